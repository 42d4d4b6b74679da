/*
 * Describes one stream connection, identified by listener entity and stream index, with the talker
 * entity and stream that feed it, a status code and whether it carries clock or audio.
 */
using System.Diagnostics.CodeAnalysis;


namespace ControllerService.Datastore.Model
{
    /// <summary>
    /// CRF marks a clock reference stream and Audio a media stream; Unknown has no explicit value,
    /// so it is 0 and the default.
    /// </summary>
    public enum AvdeccConnectionType
    {
        Unknown,
        CRF,
        Audio
    }


    public interface IAvdeccConnection
    {
        /// <summary>
        /// Codes fall into ranges: 0 and 1 for normal states, 200 to 219 for MSRP failures, 901 and
        /// 903 for errors, and 999 for disconnect; each MSRP code above 200 is 200 plus the
        /// MsrpFailureCode of the same name.
        /// </summary>
        public enum AvdeccConnectionStatus
        {
            CONNECTED = 0,
            TALKER_OFFLINE = 1,
            MSRP_ERROR_UNKNOWN = 200,
            MSRP_ERROR_INSUFFICIENT_BANDWIDTH = 201,
            MSRP_ERROR_INSUFFICIENT_RESOURCES = 202,
            MSRP_ERROR_INSUFFICIENT_TRAFFIC_CLASS_BANDWIDTH = 203,
            MSRP_ERROR_STREAM_ID_IN_USE = 204,
            MSRP_ERROR_STREAM_DESTINATION_ADDRESS_IN_USE = 205,
            MSRP_ERROR_STREAM_PREEMPTED_BY_HIGHER_RANK = 206,
            MSRP_ERROR_LATENCY_HAS_CHANGED = 207,
            MSRP_ERROR_EGRESS_PORT_NOT_AVB_CAPABLE = 208,
            MSRP_ERROR_USE_DIFFERENT_DESTINATION_ADDRESS = 209,
            MSRP_ERROR_OUT_OF_MSRP_RESOURCES = 210,
            MSRP_ERROR_OUT_OF_MMRP_RESOURCES = 211,
            MSRP_ERROR_CANNOT_STORE_DESTINATION_ADDRESS = 212,
            MSRP_ERROR_PRIORITY_IS_NOT_AN_SR_CLASS = 213,
            MSRP_ERROR_MAX_FRAME_SIZE_TOO_LARGE = 214,
            MSRP_ERROR_MAX_FAN_IN_PORTS_LIMIT_REACHED = 215,
            MSRP_ERROR_FIRST_VALUE_CHANGED_FOR_STREAM_ID = 216,
            MSRP_ERROR_VLAN_BLOCKED_ON_EGRESS = 217,
            MSRP_ERROR_VLAN_TAGGING_DISABLED_ON_EGRESS = 218,
            MSRP_ERROR_SR_CLASS_PRIORITY_MISMATCH = 219,
            ACMP_ERROR = 901,
            UNKNOWN_ERROR = 903,
            DISCONNECT = 999
        }

        // Properties
        UInt64 ListenerEntityId { get; }
        UInt16 ListenerStreamIndex { get; }
        UInt64 TalkerEntityId { get; }
        UInt16 TalkerStreamIndex { get; }
        AvdeccConnectionStatus Status { get; }
        AvdeccConnectionType ConnectionType { get; }
    }
}
