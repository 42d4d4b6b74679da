/*
 * Extends start and stop listening with asynchronous stop and start of reconnectable services.
 */
using System.Threading.Tasks;

namespace Model;

public interface IServicesManager: IStartableService
{
    Task StopReconnectableServices();
    Task StartReconnectableServices();
}
