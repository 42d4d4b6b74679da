namespace Model.Controller
{
  public sealed partial class DevicesFilterSystem
  {
    /// <summary>
    /// A device without system support belongs to no system but the default one.
    /// </summary>
    private bool MatchUnsupportedDevice(IDevice device) => MatchesDefaultSystem;
  }
}
