using System.IO;
using ControllerService.Datastore;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;

namespace ControllerService;

public class ControllerService : IControllerManager
{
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
    public INetworkInterfacesDataStore NetworkInterfacesDataStore { get; set; }
    static ControllerService()
    {
        _logger = NLog.LogManager.GetCurrentClassLogger();
    }

    public IRedundantAvdeccEntitiesController EntitiesController => _redundantAvdeccEntitiesController;

    public IAvdeccConnectionsDataStore ConnectionsDataStore => _avdeccConnectionsDataStore;

    public IChannelMappingsDataStore ChannelMappingsDataStore => _channelMappingsDataStore;

    public IAvdeccStreamInfoDataStore StreamInfoDataStore => _streamInfoDataStore;

    public IAudioClusterDataStore AudioClusterDataStore => _audioClusterDataStore;

    public IAvdeccCountersDataStore CountersDataStore => _countersDataStore;

    public IPendingOperationDataStore PendingOperationDataStore => _pendingOperationsDataStore;

    public IMessageCenter MessageCenter => _messageCenter;

    public uint GetProgId(uint index)
    {
        return _redundantAvdeccEntitiesController.GetProgId(index);
    }

    public void SetProgId(uint index, uint progId)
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
        IAvdeccEntitiesController controller = _controllerFactory.CreateAvdeccEntitiesController((ushort)progId);
        controller.SetDebugLogger((IMessageCenterDebugLogger)_messageCenter);
        // Read the interface id before SetController replaces the controller, then give it to the
        // new one below. Null means there is no id to carry over.
        string interfaceId = _redundantAvdeccEntitiesController.GetInterfaceId((uint)index);
        _redundantAvdeccEntitiesController.SetController(index, controller);
        _channelMappingsDataStore.SetChannelMappingsDataStore(index, controller.ChannelMappingsDataStore);
        _countersDataStore.SetCountersDataStore(index, controller.CountersDataStore);
        // This store comes from the shared stream info store for this index, not from the new
        // controller.
        _avdeccConnectionsDataStore.SetStreamInfoDataStore(index, _streamInfoDataStore.GetDataStoreForInterface(index));
        _audioClusterDataStore.SetAudioClusterDataStore(index, controller.AudioClusterDataStore);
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
