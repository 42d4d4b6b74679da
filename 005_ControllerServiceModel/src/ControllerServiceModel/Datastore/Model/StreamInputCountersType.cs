/*
 * Stream input counter kinds as single-bit values, each with its own bit; 0x10 through 0x80 have
 * no member.
 */
namespace ControllerServiceModel.Datastore.Model
{
    public enum StreamInputCountersType
    {
        None = 0x00,
        MediaLocked = 0x01,
        MediaUnlocked = 0x02,
        StreamInterrupted = 0x04,
        SeqNumMismatch = 0x08,
        UnsupportedFormat = 0x100,
        LateTimestamp = 0x200,
        EarlyTimestamp = 0x400,
        FramesRx = 0x800,
    }
}
