/*
 * Owns the single online controller and a set of offline controllers keyed by program id. Offline
 * controllers are created and removed under one lock, and ids are reused from the lowest free
 * slot. Stop only stops the online controller.
 */
using ControllerServiceModel;

namespace ControllerService
{
    internal static class Consts
    {
        public static readonly ushort DEFAULT_PRIMARY_PROG_ID = 0x8A2C;
        public static readonly ushort DEFAULT_SECONDARY_PROG_ID = 0x8A2D;

        public static readonly uint SUPPORTED_NUMBER_OF_CONTROLLERS = 2;
    }

    public class ControllerManager : IControllerManager
    {
        private readonly OnlineControllerService _onlineController;
        private readonly IAvdeccEntitiesControllerFactory _controllerFactory;
        // Use SortedList to avoid Gaps in Offline Controller
        private readonly SortedList<ushort, IControllerAgregator> _offlineServices = new SortedList<ushort, IControllerAgregator>();
        /// <summary>
        /// Guards every access to _offlineServices from CreateOfflineController and
        /// RemoveOfflineController.
        /// </summary>
        private readonly Object _locker = new Object();

        public ControllerManager(ControllerServiceConfig config)
        {
            _onlineController = new OnlineControllerService(config);
            _controllerFactory = config.ControllerFactory;
        }

        public IControllerAgregator OnlineController
        {
            get { return _onlineController; }
        }

        public IControllerAgregator CreateOfflineController()
        {
            lock (_locker)
            {
                // find a free progId
                UInt16 progId = (UInt16)_offlineServices.Count;
                // Picks the lowest unused id below Count, or Count itself if none is free. With
                // ids {0, 2}, Count is 2 and id 1 is returned; with {0, 1}, id 2 is used. When
                // there is no gap, the Count keys fill every slot below Count, so the chosen id is
                // never already taken.
                for (UInt16 i = 0; i < _offlineServices.Count; i++)
                {
                    if (!_offlineServices.ContainsKey(i))
                    {
                        progId = i;
                        break;
                    }
                }
                var offlineController = new OfflineControllerService(_controllerFactory, progId);
                _offlineServices.Add(progId, offlineController);
                return offlineController;
            }
        }

        public void RemoveOfflineController(ushort progId)
        {
            lock (_locker)
            {
                IControllerAgregator? offlineController;
                // Unknown ids are ignored. A known controller is stopped before its id is freed
                // for reuse.
                if (_offlineServices.TryGetValue(progId, out offlineController))
                {
                    offlineController.Stop();
                    _offlineServices.Remove(progId);
                }
            }
        }

        public void Stop()
        {
            _onlineController.Stop();
        }
    }
}
