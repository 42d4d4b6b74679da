/*
 * Answers whether a feature is enabled by checking whether the flag is in a fixed set given when
 * the service is built; EnumeratePerChannelLabels is the only flag defined.
 */
using System.Collections.Generic;

namespace DrasaZa
{
    public enum FeatureFlag
    {
        EnumeratePerChannelLabels,
    }

    public interface IFeatureFlagsService
    {
        bool CheckIsFeatureSupported(FeatureFlag flag);
    }

    /// <summary>
    /// Supports exactly the flags it was given.
    /// </summary>
    public class FeatureFlagsService : IFeatureFlagsService
    {
        private readonly HashSet<FeatureFlag> _supported;

        public FeatureFlagsService(params FeatureFlag[] supported)
        {
            // Duplicate arguments collapse into one set entry, and passing no flags leaves every
            // flag unsupported.
            _supported = new HashSet<FeatureFlag>(supported);
        }

        public bool CheckIsFeatureSupported(FeatureFlag flag) => _supported.Contains(flag);
    }
}
