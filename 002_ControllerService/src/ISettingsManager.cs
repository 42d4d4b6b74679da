/*
 * Exposes the current application settings, with operations to clear them or save them
 * asynchronously.
 */
using System.Threading.Tasks;

namespace ControllerService
{
	public interface ISettingsManager
	{
		public AppSettings AppSettings { get; }

		public void ClearSettings();
		public Task<bool> SaveSettings();
	}
}
