/*
 * Enumerates reasons a stream connection can fail: talker offline, format mismatch, AVB interface
 * or grandmaster problems, packets not arriving, ACMP errors and many MSRP reservation failures.
 */
namespace Model;

public enum StreamConnectionErrorType
{
    TalkerOffline,
    FormatError,
    AvbInterfaceDownError,
    DifferentAvbInterfacesError,
    DifferentGrandmastersError,
    /// <summary>
    /// These variants name which side is down, the talker, the listener or both.
    /// </summary>
    TalkerAndListenerAvbInterfaceDown,
    TalkerAvbInterfaceDown,
    ListenerAvbInterfaceDown,
    PacketsStoppedArrivingToListener,
    NoPacketArrivedToListener,
    AcmpError,
    MsrpErrorUnknown,
    MsrpErrorInsufficientResources,
    MsrpErrorInsufficientTrafficClassBandwidth,
    MsrpErrorStreamIdInUse,
    MsrpErrorStreamDestinationAddressInUse,
    MsrpErrormStreamPreemptedByHigherRank,
    MsrpErrorLatencyHasChanged,
    MsrpErrorEgressPortNotAvbCapable,
    MsrpErrorUseDifferentDestinationAddress,
    MsrpErrorOutOfMsrpResources,
    MsrpErrorOutOfMmrpResources,
    MsrpErrorCannotStoreDestinationAddress,
    MsrpErrorPriorityIsNotAnSrClass,
    MsrpErrorMaxFrameSizeTooLarge,
    MsrpErrorMaxFanInPortsLimitReached,
    MsrpErrorFirstValueChangedForStreamId,
    MsrpErrorVlanBlockedOnEgress,
    MsrpErrorVlanTaggingDisabledOnEgress,
    MsrpErrorSrClassPriorityMismatch,
    MsrpErrorInsufficientBandwidth,
    /// <summary>
    /// Fallback when the failure matches none of the listed reasons.
    /// </summary>
    Unknown
}
