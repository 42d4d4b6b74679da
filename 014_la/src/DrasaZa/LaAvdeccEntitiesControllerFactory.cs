using ControllerService;
using ControllerServiceModel;

namespace DrasaZa
{
	public class LaAvdeccEntitiesControllerFactory : IAvdeccEntitiesControllerFactory
	{
		private readonly LaLogger _laLogger = new();
		private readonly IFeatureFlagsService _featureFlagsService;

		/// <summary>
		/// Online and offline controllers are given the same feature flags service, while each gets
		/// its own controller and delegate.
		/// </summary>
		private IAutomationLayer CreateAutomationLayer()
		{
			return new LaAutomationLayer();
		}
		private IAvdeccEntitiesController CreateOnlineController(ushort virtualControllerNetworkInterfaceIndex, ControllerInterface controllerInterface)
		{
			return new LaAvdeccEntitiesController(new LaEthController(virtualControllerNetworkInterfaceIndex, new VirtualControllerInterfaceDelegate(), _featureFlagsService), controllerInterface, _featureFlagsService);
		}

		private IAvdeccEntitiesController CreateOfflineController(ushort virtualControllerNetworkInterfaceIndex)
		{
			// Offline controllers are always tagged ControllerInterface.OFFLINE; only online ones
			// take the caller's interface.
			return new LaAvdeccEntitiesController(new LaOfflineController(virtualControllerNetworkInterfaceIndex, new VirtualControllerInterfaceDelegate(), _featureFlagsService), ControllerInterface.OFFLINE, _featureFlagsService);
		}
	}
}
