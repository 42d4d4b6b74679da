/*
 * Keeps an online-status object in step with one selected network interface. Interface events from
 * the data store and changes to InterfaceId all go through HandleChange. HandleChange switches the
 * object online when the selected interface exists, is enabled and is connected, and offline
 * otherwise. InterfaceIdChanged reports a new selection and OnlineStatusChanged reports a flip of
 * the online state. Store subscriptions are made in the constructor and removed in the finalizer.
 */
using ControllerService.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Exceptions;
using NLog;

namespace ControllerService
{
    public class ControllerOnlineStateManager : IControllerOnlineStateManager
    {
        private readonly IOnlineStatus _onlineStatusObject;
        private string? _interfaceId;
        private readonly INetworkInterfacesDataStore _networkInterfacesDataStore;

        public event EventHandler<string?>? InterfaceIdChanged;
        public event EventHandler<bool>? OnlineStatusChanged;

        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        public ControllerOnlineStateManager(IOnlineStatus objectToManage, INetworkInterfacesDataStore networkInterfacesDataStore)
        {
            _networkInterfacesDataStore = networkInterfacesDataStore;
            _networkInterfacesDataStore.InterfaceAdded += OnInterfaceAdded;
            _networkInterfacesDataStore.InterfaceRemoved += OnInterfaceRemoved;
            _networkInterfacesDataStore.InterfaceChanged += OnInterfaceChanged;
            _onlineStatusObject = objectToManage;
        }

        /// <summary>
        /// Detaches the three store handlers when the manager is finalized.
        /// </summary>
        ~ControllerOnlineStateManager()
        {
            _networkInterfacesDataStore.InterfaceAdded -= OnInterfaceAdded;
            _networkInterfacesDataStore.InterfaceRemoved -= OnInterfaceRemoved;
            _networkInterfacesDataStore.InterfaceChanged -= OnInterfaceChanged;
        }

        private void NotifyInterfacesIdStateChanged()
        {
            InterfaceIdChanged?.Invoke(this, _interfaceId);
        }

        private void NotifyOnlineStatusChanged()
        {
            OnlineStatusChanged?.Invoke(this, IsOnline);
        }

        /// <summary>
        /// With no interface selected nothing happens. Otherwise only transitions are acted on:
        /// online with a missing, disabled or disconnected interface goes offline, and offline with
        /// a present, enabled and connected interface goes online.
        /// </summary>
        private void HandleChange()
        {
            if (_interfaceId == null) return;
            var networkInterface = _networkInterfacesDataStore.GetInterface(_interfaceId);
            if (IsOnline)
            {
                if (networkInterface == null || !networkInterface.Enabled || !networkInterface.Connected)
                {
                    SetOffline();
                }
            }
            else
            {
                if (networkInterface != null && networkInterface.Enabled && networkInterface.Connected)
                {
                    SetOnline();
                }
            }
        }

        /// <summary>
        /// All three store handlers ignore which interface the event names and re-evaluate only the
        /// selected one.
        /// </summary>
        public void OnInterfaceAdded(Object? sender, NetworkInterface networkInterface)
        {
            HandleChange();
        }

        public void OnInterfaceRemoved(Object? sender, NetworkInterface networkInterface)
        {
            HandleChange();
        }

        public void OnInterfaceChanged(Object? sender, NetworkInterface networkInterface)
        {
            HandleChange();
        }

        public virtual bool IsOnline
        {
            get { return _onlineStatusObject.IsOnline; }
        }

        public virtual string? InterfaceId
        {
            set
            {
                // A new selection first drops any online state tied to the old interface, so
                // listeners see offline, before HandleChange may bring the controller online on
                // the new one. Setting null leaves it offline, since HandleChange returns early.
                if (_interfaceId != value)
                {
                    _logger.Debug("setInterfaceId " + (value ?? "NULL"));
                    _interfaceId = value;
                    NotifyInterfacesIdStateChanged();
                    if (IsOnline)
                    {
                        // this check avoid to notify interface changed evnet when state don't changed.
                        // in the case we are online
                        SetOffline();
                    }

                    HandleChange();
                }
                else
                {
                    // this check avoid to notify interface changed evnet when state don't changed.
                    // in the case we are offline
                    if (!IsOnline)
                    {
                        // Re-setting the same id while offline re-runs the check, so the
                        // controller can come online once the interface qualifies. While online, a
                        // repeat is ignored.
                        HandleChange();
                    }
                }
            }
            get
            {
                return _interfaceId;
            }
        }

        protected virtual void SetOnline()
        {
            _logger.Info("Set Controller ONLINE");
            if (_interfaceId != null)
            {
                // The state is read before the attempt so OnlineStatusChanged fires only on an
                // offline-to-online step.
                bool currentState = _onlineStatusObject.IsOnline;
                try
                {
                    _onlineStatusObject.SetOnline(_interfaceId);
                }
                catch (AvdeccControllerException) { }
                // An AvdeccControllerException is swallowed and the event is still raised when the
                // prior state was offline. The event carries IsOnline read afresh, so listeners
                // get false if the attempt failed.
                if (!currentState) NotifyOnlineStatusChanged();
            }
        }

        public void SetOffline()
        {
            _logger.Info("Set primary Controller offline");
            // OnlineStatusChanged is raised only when the object was actually online, so repeated
            // calls are silent.
            if (_onlineStatusObject.IsOnline)
            {
                _onlineStatusObject.SetOffline();
                NotifyOnlineStatusChanged();
            }
        }
    }
}
