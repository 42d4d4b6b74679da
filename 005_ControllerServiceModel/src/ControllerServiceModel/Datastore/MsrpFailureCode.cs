/*
 * MSRP failure codes stored in a byte, counting up from NoFailure 0 to SrClassPriorityMismatch 19;
 * adding 200 to a nonzero value gives the connection status of the same name, e.g. StreamIDInUse 4
 * and 204.
 */
namespace ControllerServiceModel.Datastore
{
    public enum MsrpFailureCode : byte
    {
        NoFailure = 0,
        InsufficientBandwidth,
        InsufficientResources,
        InsufficientTrafficClassBandwidth,
        StreamIDInUse,
        StreamDestinationAddressInUse,
        StreamPreemptedByHigherRank,
        LatencyHasChanged,
        EgressPortNotAVBCapable,
        UseDifferentDestinationAddress,
        OutOfMSRPResources,
        OutOfMMRPResources,
        CannotStoreDestinationAddress,
        PriorityIsNotAnSRClass,
        MaxFrameSizeTooLarge,
        MaxFanInPortsLimitReached,
        FirstValueChangedForStreamID,
        VlanBlockedOnEgress,
        VlanTaggingDisabledOnEgress,
        SrClassPriorityMismatch
    }
}
