using ControllerServiceModel.Datastore.Model;
using ControllerService.Datastore.Model;


namespace ControllerServiceModel.Datastore.Model
{
    /// <summary>
    /// Listener side of a saved configuration, with stream names keyed by stream index.
    /// </summary>
    public interface IListenerConfiguration
    {
        ICollection<IAvdeccConnection> Connections { get; }
        ICollection<ChannelMapping> ChannelMappings { get; }
        Dictionary<ushort, string> StreamNames { get; init; }

        /// <summary>
        /// Adds the mapping; a mapping into the same cluster is replaced and given back.
        /// </summary>
        void AddChannelMapping(ChannelMapping mapping, out ChannelMapping? replacedMapping);
        void RemoveAllChannelMappingToStream(ushort streamIndex);
    }
}
