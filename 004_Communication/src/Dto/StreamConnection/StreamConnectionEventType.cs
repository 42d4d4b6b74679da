/*
 * Enumerates the outcomes reported for a stream connection: Unknown at zero, Connected, then
 * talker, format, interface and grandmaster errors, a run of Msrp-prefixed errors, and finally
 * Disconnected.
 */
namespace Communication.Dto.StreamConnection;

public enum StreamConnectionEventType
{
	Unknown,
	Connected,
	TalkerOffline,
	FormatError,
	DifferentAvbInterfacesError,
	AvbInterfaceDownError,
	DifferentGrandmastersError,
	AcmpError,
	/// <summary>
	/// All values are implicit, so inserting a member here shifts the numeric value of every member
	/// after it.
	/// </summary>
	MsrpErrorUnknown,
	MsrpErrorInsufficientBandwidth,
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
    /// <summary>
    /// Takes the next implicit value after the last Msrp error, which is 28.
    /// </summary>
    Disconnected
}
