/*
 * Result codes for AEM commands: 0 to 12 are protocol status values, while 991 to 999 are outcomes
 * on the controller side such as timeouts and network errors; the ushort base fixes the size.
 */
namespace ControllerServiceModel
{
    public enum AemCommandStatus : ushort
    {
        Success = 0,
        NotImplemented = 1,
        NoSuchDescriptor = 2,
        LockedByOther = 3,
        AcquiredByOther = 4,
        NotAuthenticated = 5,
        AuthenticationDisabled = 6,
        BadArguments = 7,
        NoResources = 8,
        InProgress = 9,
        EntityMisbehaving = 10,
        NotSupported = 11,
        StreamIsRunning = 12,
        BaseProtocolViolation = 991,
        PartialImplementation = 992,
        Busy = 993,
        NetworkError = 995,
        ProtocolError = 996,
        TimedOut = 997,
        UnknownEntity = 998,
        InternalError = 999,
    }
}
