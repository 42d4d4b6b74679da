/*
 * Test helper contract with a single awaitable FlushAsync method.
 */
using System.Threading.Tasks;

namespace ViewModels.Services.Interfaces;

public interface IRedundantConnectionsServiceTestHelper
{
	public Task FlushAsync();
}
