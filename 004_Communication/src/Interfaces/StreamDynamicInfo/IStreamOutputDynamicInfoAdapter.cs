/*
 * Adapter that sets an output stream's presentation time by entity and index and raises dynamic
 * info update events.
 */
namespace Communication.Interfaces.StreamDynamicInfo;

public interface IStreamOutputDynamicInfoAdapter : IBaseAdapter<OutputStreamDynamicInfoUpdateReceivedEventArgs>
{
    Task SetPresentationTime(ulong entityId, ushort index, uint presentationTime);
}
