/*
 * Builds and owns a two-interface controller stack. The constructor creates one controller per
 * supported interface with prog ids from settings or defaults, wraps each kind of per-controller
 * store in a redundant store that pairs index 0 with index 1, and wires these into the redundant
 * controller and the message center. The stores are then exposed through interface-typed
 * properties. Changing a prog id at run time rebuilds that index's controller, points the
 * per-index stores at it, carries over its interface id and saves the new id. Interface ids
 * reported by the redundant controller are saved to settings, and save failures are only logged.
 */
using System.IO;
using ControllerService.Datastore;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;

namespace ControllerService;

public class OnlineControllerService : IControllerAgregator
{
    /// <summary>
    /// Shared by every instance and set once in the static constructor. It is used only to log
    /// failed settings saves.
    /// </summary>
    private static readonly NLog.Logger _logger;
    private readonly RedundantAvdeccEntitiesController _redundantAvdeccEntitiesController;
    private readonly RedundantAvdeccConnectionsDataStore _avdeccConnectionsDataStore;
    private readonly RedundantChannelMappingsDataStore _channelMappingsDataStore;
    private readonly RedundantStreamInfoDataStore _streamInfoDataStore;
    private readonly RedundantAudioClusterDataStore _audioClusterDataStore;
    private readonly RedundantCountersDataStore _countersDataStore;
    private readonly MessageCenterService _messageCenter;
    private readonly RedundantPendingOperationsDataStore _pendingOperationsDataStore;
    private readonly ISettingsManager _settingsManager;
    private readonly IAvdeccEntitiesControllerFactory _controllerFactory;
    /// <summary>
    /// Built in the constructor and handed to the redundant controller and the message center.
    /// Assigning this property later changes only what it returns, not the instance those already
    /// hold.
    /// </summary>
    public INetworkInterfacesDataStore NetworkInterfacesDataStore { get; set; }
    static OnlineControllerService()
    {
        _logger = NLog.LogManager.GetCurrentClassLogger();
    }

    /// <summary>
    /// One controller per supported interface, with the prog ids saved in settings or the
    /// defaults, behind the redundant controller and its redundant stores.
    /// </summary>
    public OnlineControllerService(ControllerServiceConfig config)
    {
        _controllerFactory = config.ControllerFactory;
        _settingsManager = new SettingsManager();
        NetworkInterfacesDataStore = new NetworkInterfacesDataStore(config.NetworkInterfacesProvider);

        // Index 0 holds the primary prog id and index 1 the secondary. A saved null falls back to
        // the default constant.
        ushort[] progIds =
        {
            _settingsManager.AppSettings.PrimaryProgId ?? Consts.DEFAULT_PRIMARY_PROG_ID,
            _settingsManager.AppSettings.SecondaryProgId ?? Consts.DEFAULT_SECONDARY_PROG_ID,
        };
        var controllers = new List<IAvdeccEntitiesController>();
        // Controller i is created with progIds[i]. The stores below pair controllers[0] with
        // controllers[1].
        for (int i = 0; i < Consts.SUPPORTED_NUMBER_OF_CONTROLLERS; i++)
        {
            controllers.Add(_controllerFactory.CreateAvdeccEntitiesController(progIds[i]));
        }

        // The stream info store is built first because the redundant controller takes it in its
        // constructor.
        _streamInfoDataStore = new RedundantStreamInfoDataStore(new AvdeccStreamInfoDataStore(controllers[0].StreamInfoProvider), new AvdeccStreamInfoDataStore(controllers[1].StreamInfoProvider));
        _audioClusterDataStore = new RedundantAudioClusterDataStore(controllers[0].AudioClusterDataStore, controllers[1].AudioClusterDataStore);
        _redundantAvdeccEntitiesController = new RedundantAvdeccEntitiesController(controllers, NetworkInterfacesDataStore, _streamInfoDataStore, _audioClusterDataStore);

        // The connections store needs the redundant controller, so it is built after it. Each half
        // is named by its role.
        _avdeccConnectionsDataStore = new RedundantAvdeccConnectionsDataStore(new AvdeccConnectionsDataStore(_redundantAvdeccEntitiesController, "primary"), new AvdeccConnectionsDataStore(_redundantAvdeccEntitiesController, "secondary"));
        for (int i = 0; i < controllers.Count; i++)
        {
            // For each index, the connections store reads stream info from the matching half of
            // the stream info store and reads connections from the matching controller.
            _avdeccConnectionsDataStore.SetStreamInfoDataStore(i, _streamInfoDataStore.GetDataStoreForInterface(i));
            _avdeccConnectionsDataStore.SetConnectionsProvider(i, controllers[i].ConnectionProvider);
        }
        // Lets the connections store react when the online status of the redundant controller
        // changes.
        _redundantAvdeccEntitiesController.OnlineStatusChanged += _avdeccConnectionsDataStore.OnOnlineStatusChanged;

        _channelMappingsDataStore = new RedundantChannelMappingsDataStore(controllers[0].ChannelMappingsDataStore, controllers[1].ChannelMappingsDataStore);
        _countersDataStore = new RedundantCountersDataStore(controllers[0].CountersDataStore, controllers[1].CountersDataStore);
        // These stores are given to the redundant controller through setters because the
        // connections store could only be built once that controller existed.
        _redundantAvdeccEntitiesController.SetAvdeccConnectionsDataStore(_avdeccConnectionsDataStore);
        _redundantAvdeccEntitiesController.SetChannelMappingsDataStore(_channelMappingsDataStore);

        _messageCenter = new MessageCenterService(_avdeccConnectionsDataStore, _redundantAvdeccEntitiesController, _countersDataStore);
        _messageCenter.Register(_streamInfoDataStore);
        _messageCenter.Register(NetworkInterfacesDataStore);
        // Every controller sends its debug output to the message center.
        controllers.ForEach(c => c.SetDebugLogger(_messageCenter));

        // One pending-operations store per controller, in controller order, combined with the
        // redundant controller.
        _pendingOperationsDataStore = new RedundantPendingOperationsDataStore(
            controllers.Select(c => (IPendingOperationDataStore)new PendingOperationsDataStore(c.PendingOperationProvider)).ToList(),
            _redundantAvdeccEntitiesController);

        // An empty or missing saved id leaves that index's interface as the controller has it.
        if (!string.IsNullOrEmpty(_settingsManager.AppSettings.PrimaryInterfaceId))
        {
            _redundantAvdeccEntitiesController.SetInterfaceId(0, _settingsManager.AppSettings.PrimaryInterfaceId);
        }
        if (!string.IsNullOrEmpty(_settingsManager.AppSettings.SecondaryInterfaceId))
        {
            _redundantAvdeccEntitiesController.SetInterfaceId(1, _settingsManager.AppSettings.SecondaryInterfaceId);
        }
        // Subscribed after the saved ids are applied, so applying them here does not run the
        // handler and save the same ids again.
        _redundantAvdeccEntitiesController.InterfaceIdChanged += ControllerOnlineStateManager_InterfaceIdChanged;
    }

    public IRedundantAvdeccEntitiesController RedundantAvdeccEntitiesController => _redundantAvdeccEntitiesController;

    public IAvdeccConnectionsDataStore AvdeccConnectionsDataStore => _avdeccConnectionsDataStore;

    public IChannelMappingsDataStore ChannelMappingsDataStore => _channelMappingsDataStore;

    public IAvdeccStreamInfoDataStore StreamInfoDataStore => _streamInfoDataStore;

    public IAudioClusterDataStore AudioClusterDataStore => _audioClusterDataStore;

    public IAvdeccCountersDataStore CountersDataStore => _countersDataStore;

    public IPendingOperationDataStore PendingOperationsDataStore => _pendingOperationsDataStore;

    public IMessageCenter MessageCenter => _messageCenter;

    public ushort GetProgId(uint index)
    {
        // Reads the id from the redundant controller, not from settings.
        return _redundantAvdeccEntitiesController.GetProgId(index);
    }

    public void SetProgId(uint index, ushort progId)
    {
        // Ids of 0 and of 65534 or more are ignored without notice, so every accepted id fits in a
        // ushort for the casts below.
        if (progId == 0 || progId >= 65534)
        {
            return;
        }

        // An unchanged id neither rebuilds the controller nor saves settings.
        if (_redundantAvdeccEntitiesController.GetProgId(index) == progId)
        {
            return;
        }

        // Example: SetProgId(1, 200) while index 1 runs 100 rebuilds controller 1, sets
        // SecondaryProgId to 200 and saves. Settings change only after the controller has been
        // replaced.
        CreateNewController((int)index, progId);
        UpdateProgIdSettings(index, (ushort)progId);
    }

    public void Stop()
    {
        _redundantAvdeccEntitiesController.Stop();
    }

    public void ClearSettings()
    {
        _settingsManager.ClearSettings();
    }

    private void CreateNewController(int index, uint progId)
    {
        // The cast keeps the value, because SetProgId passes only ids from 1 to 65533.
        IAvdeccEntitiesController controller = _controllerFactory.CreateAvdeccEntitiesController((ushort)progId);
        controller.SetDebugLogger((IMessageCenterDebugLogger)_messageCenter);
        // Read the interface id before SetController replaces the controller, then give it to the
        // new one below. Null means there is no id to carry over.
        string interfaceId = _redundantAvdeccEntitiesController.GetInterfaceId((uint)index);
        // From here on, the channel mapping, counters and audio cluster stores for this index are
        // switched to the new controller's stores.
        _redundantAvdeccEntitiesController.SetController(index, controller);
        _channelMappingsDataStore.SetChannelMappingsDataStore(index, controller.ChannelMappingsDataStore);
        _countersDataStore.SetCountersDataStore(index, controller.CountersDataStore);
        // This store comes from the shared stream info store for this index, not from the new
        // controller.
        _avdeccConnectionsDataStore.SetStreamInfoDataStore(index, _streamInfoDataStore.GetDataStoreForInterface(index));
        _audioClusterDataStore.SetAudioClusterDataStore(index, controller.AudioClusterDataStore);
        // The id read before the swap is applied to the new controller. A null id leaves the new
        // controller's interface as it is.
        if (interfaceId != null)
        {
            _redundantAvdeccEntitiesController.SetInterfaceId((uint)index, interfaceId);
        }
    }

    private void UpdateProgIdSettings(uint index, ushort progId)
    {
        // Indexes other than 0 and 1 change no setting but still trigger a save.
        if (index == 0)
        {
            _settingsManager.AppSettings.PrimaryProgId = progId;
        }
        else if (index == 1)
        {
            _settingsManager.AppSettings.SecondaryProgId = progId;
        }

        // A failed save is only logged. The in-memory setting and the running controller keep the
        // new value.
        try
        {
            _settingsManager.SaveSettings();
        }
        catch (IOException ex)
        {
            _logger.Error(ex);
        }
    }

    /// <summary>
    /// Stores the reported interface id for the primary (0) or secondary (1) slot and saves it;
    /// other indexes change no setting.
    /// </summary>
    private void ControllerOnlineStateManager_InterfaceIdChanged(object? sender, ControllerInterfacesIdState state)
    {
        if (state.Index == 0)
        {
            _settingsManager.AppSettings.PrimaryInterfaceId = state.InterfaceId;
        }
        else if (state.Index == 1)
        {
            _settingsManager.AppSettings.SecondaryInterfaceId = state.InterfaceId;
        }

        // Failures follow the same rule as prog id saves: an IOException is logged, and the
        // in-memory interface id stays set.
        try
        {
            _settingsManager.SaveSettings();
        }
        catch (IOException ex)
        {
            _logger.Error(ex);
        }
    }
}
