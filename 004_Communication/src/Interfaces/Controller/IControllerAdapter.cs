/*
 * Declares the asynchronous commands a controller adapter offers and raises entity discovery
 * events through the base adapter event. The commands cover entity naming, stream binding, clock
 * and configuration selection, exclusive access, identification, virtual entities, network state
 * export and load, and firmware upgrade. Loading network state is split across two methods:
 * PreloadNetworkState returns entity records from the bytes, and SubmitLoadNetworkState takes the
 * bytes plus an entity-to-configuration dictionary.
 */
using Communication.Dto.Controller;

namespace Communication.Interfaces.Controller;

public interface IControllerAdapter : IBaseAdapter<EntityDiscoveryEventReceivedEventArgs>
{
    Task SetEntityName(ulong entityId, string newName);

    Task BindStream(ulong listenerEntityId, ushort listenerStreamIndex, ulong talkerEntityId, ushort talkerStreamIndex);

    /// <summary>
    /// Takes only the listener side; no talker is named when unbinding.
    /// </summary>
    Task UnbindStream(ulong listenerEntityId, ushort listenerStreamIndex);

    Task SelectClockDomainReference(ulong entityId);

    /// <summary>
    /// Takes several listeners but only one talker stream index.
    /// </summary>
    Task BindFirstCommonStreamOfListeners(List<ulong> listenersEntityId, ulong talkerEntityId, ushort talkerStreamIndex);

    Task SelectClockSource(ulong entityId, ushort clockDomainIndex, ushort sourceClockIndex);

    Task SelectConfiguration(ulong entityId, uint configurationIndex);

    Task RequestExclusiveAccess(ulong entityId);

    Task ReleaseExclusiveAccess(ulong entityId);

    Task SetSamplingRate(uint samplingRate, IEnumerable<ulong> entityIdList);

    Task Identify(ulong entityId, uint durationMs);

    /// <summary>
    /// By default this loads one device at configuration index zero.
    /// </summary>
    Task LoadVirtualEntityModel(byte[] bytes, string name, uint numberOfDevices = 1, uint configurationIndex = 0);

    Task LoadVirtualEntities(byte[] bytes);

    Task UnloadVirtualEntities(IEnumerable<ulong> entityIdList, bool unbindAllStreams);

    /// <summary>
    /// The binary flag selects the export form, and the cancellation token defaults to none.
    /// </summary>
    Task<byte[]> ExportNetworkState(bool binary, CancellationToken cancellationToken = default);

    Task<List<PreloadEntityDto>> PreloadNetworkState(byte[] bytes);

    Task SubmitLoadNetworkState(byte[] bytes, Dictionary<ulong, ulong> entityIdToConfiguration);

    /// <summary>
    /// Progress is reported through the supplied IProgress handler, and the cancellation token
    /// defaults to none.
    /// </summary>
    Task FirmwareUpgrade(ulong entityId, byte[] bytes, IProgress<FirmwareUpdateProgressData> progressHandler, CancellationToken cancellationToken = default);
}
