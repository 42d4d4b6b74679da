/*
 * ACMP status codes; members without values count up from Success, so ListenerUnknownId is 1 and
 * ListenerMisbehaving 14, while 15 and 18 to 30 have no member.
 */
using System;

namespace ControllerServiceModel.Datastore
{
    public enum AcmpStatus : Int32
    {
        Success = 0,
        ListenerUnknownId,
        TalkerUnknownId,
        TalkerDestMacFail,
        TalkerNoStreamIndex,
        TalkerNoBandwidth,
        TalkerExclusive,
        ListenerTalkerTimeout,
        ListenerExclusive,
        StateUnavailable,
        NotConnected,
        NoSuchConnection,
        CouldNotSendMessage,
        TalkerMisbehaving,
        ListenerMisbehaving,
        ControllerNotAuthorized = 16,
        IncompatibleRequest = 17,
        NotSupported = 31
    }
}
