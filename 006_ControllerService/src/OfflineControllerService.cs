/*
 * Builds a controller stack with no network behind it. One offline entities controller from the
 * factory is wrapped in a RedundantAvdeccEntitiesController that holds only that controller, next
 * to a dummy interface store with one connected, enabled virtual interface. Connection,
 * stream-info, channel-mapping, counter, audio-cluster and pending-operation stores are built
 * around or taken from that controller and exposed through the IControllerAgregator properties,
 * along with a MessageCenterService fed by them. Prog id index 0 is the only valid index, and the
 * prog id can't be changed. Stop shuts down the redundant controller and then disposes the one it
 * wraps.
 */
using ControllerService.Datastore;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using NLog;
using NetworkInterface = ControllerServiceModel.Datastore.Model.NetworkInterface;

namespace ControllerService
{
    public class OfflineControllerService : IControllerAgregator
    {
        private readonly Logger _logger;
        private readonly ushort _progId;
        private readonly IAvdeccEntitiesController _entitiesController;
        private readonly RedundantAvdeccEntitiesController _avdeccEntitiesController;
        private readonly AvdeccConnectionsDataStore _avdeccConnectionsDataStore;
        private readonly ControllerServiceModel.Datastore.IChannelMappingsDataStore _channelMappingsDataStore;
        private readonly AvdeccStreamInfoDataStore _streamInfoDataStore;
        private readonly IAudioClusterDataStore _audioClusterDataStore;
        private readonly ControllerServiceModel.Datastore.IAvdeccCountersDataStore _countersDataStore;
        private readonly MessageCenterService _messageCenter;
        private readonly RedundantPendingOperationsDataStore _pendingOperationsDataStore;

        private readonly INetworkInterfacesDataStore _networkInterfacesDataStore;

        public OfflineControllerService(IAvdeccEntitiesControllerFactory controllerFactory, ushort progId)
        {
            // The same id keys the dummy interface and is bound to interface index 0 at the end of
            // the constructor.
            const string interfaceId = "VirtualInterace";

            // The logger name carries the prog id, so log lines from several offline instances can
            // be told apart.
            _logger = LogManager.GetLogger($"{GetType().FullName} id={progId}");
            _progId = progId;
            _entitiesController = controllerFactory.CreateOfflineAvdeccEntitiesController(progId);
            
            _networkInterfacesDataStore = new DummyNetworkInterfaceDataStore(new Dictionary<string, NetworkInterface>()
            {
                { interfaceId, new NetworkInterface(interfaceId, true, String.Empty, NetworkInterface.InterfaceType.Virtual, "Offline") { Connected = true, Enabled = true } }
            });

            _streamInfoDataStore = new AvdeccStreamInfoDataStore(_entitiesController.StreamInfoProvider);
            _audioClusterDataStore = _entitiesController.AudioClusterDataStore;

            _avdeccEntitiesController = new RedundantAvdeccEntitiesController(new List<IAvdeccEntitiesController>() { _entitiesController }, _networkInterfacesDataStore, _streamInfoDataStore, _audioClusterDataStore, $"offline{progId}");

            // Each object is created after those its constructor takes: the redundant controller
            // needs the interface and stream-info stores, this store needs the redundant
            // controller, and the message center needs this store.
            _avdeccConnectionsDataStore = new AvdeccConnectionsDataStore(_avdeccEntitiesController, "offline");
            _avdeccConnectionsDataStore.SetStreamInfoDataStore(_streamInfoDataStore);
            _avdeccConnectionsDataStore.SetConnectionsProvider(_entitiesController.ConnectionProvider);

            _channelMappingsDataStore = _entitiesController.ChannelMappingsDataStore;
            _countersDataStore = _entitiesController.CountersDataStore;

            // The redundant controller and the connections store refer to each other, so this back
            // reference is set through a setter once both exist.
            _avdeccEntitiesController.SetAvdeccConnectionsDataStore(_avdeccConnectionsDataStore);
            _avdeccEntitiesController.SetChannelMappingsDataStore(_channelMappingsDataStore);

            // The redundant controller is passed as the entities datastore, so the message center
            // reacts to entities as that controller presents them. Only the stream-info store is
            // registered beyond the constructor's stores; interface additions are not turned into
            // logs here.
            _messageCenter = new MessageCenterService(_avdeccConnectionsDataStore, _avdeccEntitiesController, _countersDataStore);
            _messageCenter.Register(_streamInfoDataStore);

            // Debug messages from the offline controller become DebugSystemLog entries in this
            // message center.
            _entitiesController.SetDebugLogger(_messageCenter);

            List<IPendingOperationDataStore> pendingOperationDataStores = new List<IPendingOperationDataStore>()
            {
                new PendingOperationsDataStore(_entitiesController.PendingOperationProvider),
            };

            _pendingOperationsDataStore = new RedundantPendingOperationsDataStore(pendingOperationDataStores, _avdeccEntitiesController);

            // Binds interface index 0 to the virtual interface id.
            _avdeccEntitiesController.SetInterfaceId(0, interfaceId);
        }

        public ControllerServiceModel.IRedundantAvdeccEntitiesController RedundantAvdeccEntitiesController => this._avdeccEntitiesController;

        public ControllerService.Datastore.IAvdeccConnectionsDataStore AvdeccConnectionsDataStore => this._avdeccConnectionsDataStore;

        public IChannelMappingsDataStore ChannelMappingsDataStore => this._channelMappingsDataStore;

        public ControllerServiceModel.IMessageCenter MessageCenter => _messageCenter;
        public ControllerServiceModel.Datastore.IAudioClusterDataStore AudioClusterDataStore => this._audioClusterDataStore;

        public ControllerServiceModel.Datastore.IAvdeccStreamInfoDataStore StreamInfoDataStore => this._streamInfoDataStore;

        public ControllerServiceModel.Datastore.IAvdeccCountersDataStore CountersDataStore => this._countersDataStore;

        public ControllerServiceModel.Datastore.IPendingOperationDataStore PendingOperationsDataStore => this._pendingOperationsDataStore;

        public ControllerService.Datastore.INetworkInterfacesDataStore NetworkInterfacesDataStore => this._networkInterfacesDataStore;

        public UInt16 GetProgId(uint index)
        {
            // Index 0 is the only valid index, since only one controller is wrapped; any other
            // index throws.
            if (index != 0) throw new IndexOutOfRangeException();
            return _progId;
        }

        public void SetProgId(uint index, UInt16 progId)
        {
            // The prog id is fixed at construction, so every call throws.
            throw new NotSupportedException();
        }

        public void Stop()
        {
            _logger.Trace("Stop offlineControllerService " + this._progId);
            // The redundant controller is stopped before the controller it wraps is disposed.
            this._avdeccEntitiesController.Stop();
            this._entitiesController.Dispose();
        }
    }
}
