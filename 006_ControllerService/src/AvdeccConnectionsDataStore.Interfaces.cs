using ControllerService.Datastore;
using ControllerService.Internal;
using ControllerServiceModel.Datastore;

namespace ControllerService
{
	public partial class AvdeccConnectionsDataStore : IInternalSingleAvdeccConnectionsDataStore, IInternalAvdeccConnectionsDataStore, IAvdeccConnectionsDataStore
	{
	}
}
