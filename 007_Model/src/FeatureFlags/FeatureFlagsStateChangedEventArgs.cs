/*
 * Event data exposing a FeatureFlagsState through a get-only property.
 */
namespace Model.FeatureFlags
{
    public class FeatureFlagsStateChangedEventArgs : EventArgs
    {
        public FeatureFlagsState FeatureFlagsState { get; }
    }
}
