/*
 * Exposes the current AppSettings and lets callers clear them or save them asynchronously, with
 * the save returning a bool.
 */
using ControllerService.Datastore;
using ControllerService.Datastore.Model;
using ControllerService.MessageCenter;
using ControllerServiceModel;
using NLog;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace ControllerService
{
	public interface ISettingsManager
	{
		AppSettings AppSettings { get; }
		void ClearSettings();
		Task<bool> SaveSettings();
	}
}
