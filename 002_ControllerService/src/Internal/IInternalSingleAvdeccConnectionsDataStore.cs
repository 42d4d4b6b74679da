using System.Collections.Concurrent;
using ControllerServiceModel.Datastore.Model;


namespace ControllerService.Internal
{
	/// <summary>
	/// Adds no members; it only joins the internal connections store contract under this name.
	/// </summary>
	public partial interface IInternalSingleAvdeccConnectionsDataStore : IInternalAvdeccConnectionsDataStore
	{
	}
}
