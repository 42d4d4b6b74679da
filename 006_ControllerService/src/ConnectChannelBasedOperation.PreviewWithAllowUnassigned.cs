/*
 * Builds a preview of a channel-based connect for one listener, returning the prepared connections
 * and whether the user must confirm.
 */
using System.Collections.Generic;
using System.Linq;
using ControllerServiceModel;
using ControllerServiceModel.Datastore.Model;
using ControllerService.Datastore.Model;
namespace ControllerService;

public partial class ConnectChannelBasedOperation
{
    public PreviewConnectChannelBasedResult PreviewWithAllowUnassigned(IAvdeccEntity listener, IEnumerable<IAvdeccEntity> talkers, IDictionary<uint, uint> talkerAssignments)
    {
        var listenerStreamConnections = _connectionsDataStore.GetListenerConnections(listener.EntityId);
        // Only the connections and talker state outputs are used; the configurations are discarded
        // in this preview.
        PrepareConfigurations(listener, talkers, talkerAssignments, out var connections, out var configurations, out var talkerState);
        var hasConnections = listenerStreamConnections.Any();
        // Asks only if the listener already has stored connections and mappings changed; a
        // listener with none never prompts.
        var askUser = hasConnections && talkerState.MappingsChanged;
        return new PreviewConnectChannelBasedResult(connections, askUser);
    }
}
