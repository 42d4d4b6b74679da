/*
 * Switches the controller connection between online and offline mode by stopping reconnectable
 * services, repointing the adapters and then restarting the services. SetOnlineMode and
 * SetOfflineMode both go through SetMode. SetMode ignores a request for the current mode, or one
 * made while a switch is already running. It raises the progress event around the work and
 * publishes the new mode between the setup step and the restart step.
 */
using Communication.Interfaces;
using Communication.Interfaces.Controller;
using System;
using System.Threading.Tasks;
using Model.Utils;

namespace Model.ControllerProxy
{
    public interface IOnlineModeStateService
    {
        bool IsOnlineMode { get; }
        bool IsOnlineModeChangeInProgress { get; }

        Task SetOnlineMode();
        Task SetOfflineMode(bool loadDevices);

        event EventHandler<bool> IsOnlineModeChanged;
        event EventHandler<bool> IsOnlineModeChangeInProgressChanged;
    }

    public class OnlineModeStateService : IOnlineModeStateService
    {
        private readonly IServicesManager _servicesManager;
        private readonly IAdaptersManager _adaptersManager;

        public event EventHandler<bool> IsOnlineModeChanged;
        public event EventHandler<bool> IsOnlineModeChangeInProgressChanged;

        private bool _isOnlineModeChangeProcessing;
        /// <summary>
        /// Starts true, so calling SetOnlineMode before any switch to offline mode does nothing.
        /// </summary>
        private bool _isOnlineMode = true;

        public bool IsOnlineMode => _isOnlineMode;
        public bool IsOnlineModeChangeInProgress => _isOnlineModeChangeProcessing;

        public OnlineModeStateService(IServicesManager servicesManager, IAdaptersManager adaptersManager)
        {
            _servicesManager = servicesManager;
            _adaptersManager = adaptersManager;
        }

        public Task SetOnlineMode()
        {
            return SetMode(true);
        }

        public Task SetOfflineMode(bool loadCurrentDevices)
        {
            return SetMode(false, loadCurrentDevices);
        }

        private async Task SetMode(bool onlineMode, bool loadCurrentDevices = false)
        {
            // A request for the mode already in effect, or one made during a running switch,
            // completes without raising any event.
            if (_isOnlineMode != onlineMode && !_isOnlineModeChangeProcessing)
            {
                _isOnlineModeChangeProcessing = true;
                IsOnlineModeChangeInProgressChanged?.Invoke(this, true);
                try
                {
                    await Task.Run(() => StopAndSetupServices(onlineMode, loadCurrentDevices));

                    // Set only after stop and setup finish, so if they throw, IsOnlineMode keeps
                    // its old value. Subscribers are told of the new mode before the services
                    // start again.
                    _isOnlineMode = onlineMode;
                    IsOnlineModeChanged?.Invoke(this, onlineMode);

                    await Task.Run(() => StartServices());
                }
                finally
                {
                    // This flag is cleared once services restart, or when a step throws, so a failed
                    // switch does not block later ones.
                    _isOnlineModeChangeProcessing = false;
                    IsOnlineModeChangeInProgressChanged?.Invoke(this, false);
                }
            }
        }

        private async Task StopAndSetupServices(bool online, bool loadCurrentDevices)
        {
            // Services are stopped before any adapter address changes.
            await _servicesManager.StopReconnectableServices();
            if (online)
                _adaptersManager.SetOnlineAddressForAdapters();
            else
            {
                OfflineEndpointInfo ans = await _adaptersManager.NetworkStateAdapter.CreateOfflineEndpoint(loadCurrentDevices);

                // Builds the offline address from the stored online address and the port returned
                // for the newly created offline endpoint.
                _adaptersManager.SetNewAddressForAdapters(StringUtils.AddressWithReplacedPort(_adaptersManager.OnlineAddress, ans.Port));
            }
        }

        private Task StartServices()
        {
            return _servicesManager.StartReconnectableServices();
        }
    }
}
