namespace DrasaZa.Model
{
    public enum ClockDomainLeaderState
    {
        Unknown,
    }

    /// <summary>
    /// An entity's clock domain as last worked out: its name, the leader state and whether the
    /// entity is locked to a media stream.
    /// </summary>
    public record ClockDomainState(string Name, ClockDomainLeaderState LeaderState, bool IsLockedToMediaStream);
}
