/*
 * Adapter that renames a stream by entity and index; updating the redundant stream is opt-in and
 * defaults to false.
 */
namespace Communication.Interfaces.StreamName;

public interface IStreamNameAdapter : IBaseAdapter<StreamNameReceivedEventArgs>
{
    Task SetStreamName(ulong entityId, uint streamIndex, string name, bool updateRedundant = false);
}
