/*
 * Holds five optional feature flag values and converts between them and a dictionary keyed by
 * FeatureFlag. A flag missing from the dictionary becomes null, and a null property is left out
 * when the dictionary is built. An absent flag therefore stays absent across a round trip rather
 * than turning into false. The setters are private, so values are filled only through the
 * dictionary-based factory inside the class.
 */
using Communication.Dto.FeatureFlags;

namespace Model.FeatureFlags
{
    public class FeatureFlagsState
    {
        /// <summary>
        /// Null means the flag had no entry in the source dictionary, not that it is disabled.
        /// </summary>
        public bool? IsSystemIdeFeatureEnabled { get; private set; }

        public bool? IsSignalingFeatureEnabled { get; private set; }

        public bool? IsFastEnumerationFeatureEnabled { get; private set; }

        public bool? IsAemCacheFeatureEnabled { get; private set; }

        public bool? IsRedundantControllerEnabled { get; private set; }

        private static FeatureFlagsState CreateFeatureFlagsStateFromDictionary(IReadOnlyDictionary<FeatureFlag, bool> featureFlagsDictionary) =>
            new()
            {
                IsSystemIdeFeatureEnabled = GetValueOrNull(featureFlagsDictionary, FeatureFlag.SystemIde),
                IsSignalingFeatureEnabled = GetValueOrNull(featureFlagsDictionary, FeatureFlag.Signaling),
                IsFastEnumerationFeatureEnabled = GetValueOrNull(featureFlagsDictionary, FeatureFlag.FastEnumeration),
                IsAemCacheFeatureEnabled = GetValueOrNull(featureFlagsDictionary, FeatureFlag.AemCache),
                IsRedundantControllerEnabled = GetValueOrNull(featureFlagsDictionary, FeatureFlag.RedundantController)
            };
        
        /// <summary>
        /// Only flags with a value get an entry; for example, a state with only Signaling set to
        /// true yields a one-entry dictionary.
        /// </summary>
        private static IReadOnlyDictionary<FeatureFlag, bool> CreateFeatureFlagsDictionaryFromState(FeatureFlagsState featureFlagsState)
        {
            var featureFlagsDictionary = new Dictionary<FeatureFlag, bool>();

            if (featureFlagsState.IsSystemIdeFeatureEnabled is not null)
            {
                featureFlagsDictionary[FeatureFlag.SystemIde] = featureFlagsState.IsSystemIdeFeatureEnabled.Value;
            }
            if (featureFlagsState.IsSignalingFeatureEnabled is not null)
            {
                featureFlagsDictionary[FeatureFlag.Signaling] = featureFlagsState.IsSignalingFeatureEnabled.Value;
            }
            if (featureFlagsState.IsFastEnumerationFeatureEnabled is not null)
            {
                featureFlagsDictionary[FeatureFlag.FastEnumeration] = featureFlagsState.IsFastEnumerationFeatureEnabled.Value;
            }
            if (featureFlagsState.IsAemCacheFeatureEnabled is not null)
            {
                featureFlagsDictionary[FeatureFlag.AemCache] = featureFlagsState.IsAemCacheFeatureEnabled.Value;
            }
            if (featureFlagsState.IsRedundantControllerEnabled is not null)
            {
                featureFlagsDictionary[FeatureFlag.RedundantController] = featureFlagsState.IsRedundantControllerEnabled.Value;
            }
            
            // Returned as a read-only wrapper so callers cannot add or change flags through it.
            return featureFlagsDictionary.AsReadOnly();
        }

        /// <summary>
        /// TryGetValue avoids an exception for missing keys, mapping them to null.
        /// </summary>
        private static bool? GetValueOrNull(IReadOnlyDictionary<FeatureFlag, bool> dictionary, FeatureFlag key) =>
            dictionary.TryGetValue(key, out var value) ? value : null;
    }
}
