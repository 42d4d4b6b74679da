/*
 * Stream information in two layers. IAvdeccStreamInfoProvider only raises events: entity online
 * and offline, and changes to stream name, format, dynamic info and MSRP error.
 * IAvdeccStreamInfoDataStore adds reads of the current values for one entity, each keyed by stream
 * index. Formats come back as raw 64-bit values and MSRP error state as a per-stream flag.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using System.Diagnostics.CodeAnalysis;


namespace ControllerServiceModel.Datastore
{
    public interface IAvdeccStreamInfoProvider
    {
        // Events
        event EventHandler<UInt64> EntityOnline;
        event EventHandler<UInt64> EntityOffline;

        /// <summary>
        /// Duplicated AVDECC Event handling for AvdeccStreamsInfo
        /// </summary>
        event EventHandler<StreamNameChangedEvent> InputStreamNameChanged;
        event EventHandler<StreamNameChangedEvent> OutputStreamNameChanged;
        event EventHandler<StreamCurrentFormatChangedEvent> InputStreamFormatChanged;
        event EventHandler<StreamCurrentFormatChangedEvent> OutputStreamFormatChanged;
        event EventHandler<StreamInputDynamicInfoChangedEvent> InputStreamDynamicInfoChanged;
        event EventHandler<StreamOutputDynamicInfoChangedEvent> OutputStreamDynamicInfoChanged;
        /// <summary>
        /// MSRP error changes exist for input streams only; there is no output counterpart.
        /// </summary>
        event EventHandler<StreamMsrpLatencyErrorChangedEvent> InputStreamMSRPErrorChanged;
    }

    /// <summary>
    /// A consumer that only reacts to changes needs the provider; one that needs the starting state
    /// reads it from this store.
    /// </summary>
    public interface IAvdeccStreamInfoDataStore : IAvdeccStreamInfoProvider
    {
        // Members
        IDictionary<ushort, string> GetInputStreamNames(UInt64 entityId);
        IDictionary<ushort, string> GetOutputStreamNames(UInt64 entityId);
        IDictionary<ushort, StreamInputDynamicInfo> GetInputStreamDynamicInfo(UInt64 entityId);
        IDictionary<ushort, StreamOutputDynamicInfo> GetOutputStreamDynamicInfo(UInt64 entityId);
        ICollection<ulong> GetEntityIds();
        IDictionary<ushort, UInt64> GetInputStreamFormats(UInt64 entityId);
        IDictionary<ushort, UInt64> GetOutputStreamFormats(UInt64 entityId);
        IDictionary<ushort, bool> GetInputStreamMSRPErrors(UInt64 entityId);
    }
}
