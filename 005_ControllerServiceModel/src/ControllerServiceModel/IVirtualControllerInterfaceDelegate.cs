/*
 * Handlers for commands aimed at a virtual entity, each answering with an AEM status: rename the
 * device, a stream or a cluster, lock the entity, or change its configuration.
 */
using System;

namespace ControllerServiceModel
{
    public interface IVirtualControllerInterfaceDelegate
    {
        AemCommandStatus SetDeviceName(UInt64 entityId, string deviceName);
        AemCommandStatus SetStreamInputName(UInt64 entityId, UInt16 streamIndex, string streamName);
        AemCommandStatus SetStreamOutputName(UInt64 entityId, UInt16 streamIndex, string streamName);
        AemCommandStatus SetAudioClusterName(UInt64 entityId, UInt16 audioCluster, string clusterName);
        AemCommandStatus LockEntity(UInt64 entityId);
        AemCommandStatus SetConfiguration(UInt64 entityId, UInt16 configurationIndex);
    }
}
