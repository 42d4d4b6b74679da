namespace ControllerServiceModel;

/// <summary>
/// What a channel-based connection would do: the links no strategy can make, and whether an
/// existing stream connection would be interrupted.
/// </summary>
public class PreviewConnectChannelBasedResult
{
    public PreviewConnectChannelBasedResult(List<ChannelConnection> notPossibleToConect, bool streamInteruption)
    {
        NotPossibleToConect = notPossibleToConect;
        StreamInteruption = streamInteruption;
    }

    public List<ChannelConnection> NotPossibleToConect { get; }
    public bool StreamInteruption { get; }
}
