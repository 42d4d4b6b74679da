using ControllerServiceModel;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Exceptions;
using NLog;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace ControllerService
{
    /// <summary>
    /// A controller for AVDECC entities that supports multiple instances for redundancy.
    /// Allows to add/remove/change AVDECC entities that are managed by this controller.
    /// </summary>
    public partial class RedundantAvdeccEntitiesController : RedundantControllerOnlineStateManager, IRedundantAvdeccEntitiesController
    {
        /// <summary>
        /// Pending operation on one entity, identified by the entity id and a name. Record value
        /// equality makes two instances with the same id and name equal, so a set or dictionary
        /// keyed by this type holds at most one entry per pair.
        /// </summary>
        private sealed record EntityPendingOperation(ulong EntityId, string Name) { }

        /// <summary>
        /// Result of identifying the difference between two sets of mapping (connected or added)
        /// </summary>
        /// <param name="RemovedConnections">List of connections that were removed</param>
        /// <param name="RemovedMappings">Dictionary of removed mappings by entity id.</param>
        /// <param name="Configurations">Dictionary of entity configurations by entity id.</param>
        private record CalculateChannelsDisconnectedResult(List<IAvdeccConnection> RemovedConnections, IDictionary<ulong, List<ChannelMapping>> RemovedMappings, Dictionary<ulong, IEntityConfiguration> Configurations) { }
    }
}
