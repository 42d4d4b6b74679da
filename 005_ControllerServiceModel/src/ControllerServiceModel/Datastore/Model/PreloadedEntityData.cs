/*
 * Result of preloading a saved entity: a preview holding its summary fields (ids, names, MAC,
 * Milan flag, configuration index, sampling rate, redundancy, bound talkers), plus an optional
 * full configuration.
 */
using System.Collections.Generic;


namespace ControllerServiceModel.Datastore.Model
{
    public class PreloadedEntityData
    {
        public PreloadedEntityData(PreloadEntityPreview preview)
        {
            Preview = preview;
        }


        public PreloadEntityPreview Preview { get; }
        public IEntityConfiguration? EntityConfiguration { get; init; }
    }



    /// <summary>
    /// As a record struct it compares by value, but BoundTalkers is a HashSet, so two previews
    /// compare its references, not its contents.
    /// </summary>
    public readonly record struct PreloadEntityPreview
    {
        public ulong EntityId { get; init; }
        public ulong EntityModelId { get; init; }
        public string Name { get; init; }
        public string VendorName { get; init; }
        public string ModelType { get; init; }
        public ulong MacAddress { get; init; }
        public bool IsMilanCompilant { get; init; }
        public ushort CurrentConfigurationIndex { get; init; }
        public uint CurrentSamplingRate { get; init; }
        public bool IsRedundant { get; init; }
        public HashSet<ulong> BoundTalkers { get; init; }
    };
}
