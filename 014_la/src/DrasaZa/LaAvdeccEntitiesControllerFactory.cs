/*
 * Builds AVDECC entity controllers: the online path wraps a new Ethernet controller and the
 * offline path wraps a new offline controller, each inside a fresh LaAvdeccEntitiesController
 * tagged with the matching ControllerInterface value. The progId that callers pass in becomes the
 * virtual controller network interface index of the inner controller.
 */
using ControllerService;
using ControllerServiceModel;

namespace DrasaZa
{
	public class LaAvdeccEntitiesControllerFactory : IAvdeccEntitiesControllerFactory
	{
		private readonly LaLogger _laLogger = new();
		private readonly IFeatureFlagsService _featureFlagsService;

		public LaAvdeccEntitiesControllerFactory(IFeatureFlagsService featureFlagsService)
		{
			_featureFlagsService = featureFlagsService;
		}

		/// <summary>
		/// progId passes through unchanged as the interface index, because UInt16 and ushort are
		/// the same type.
		/// </summary>
		public IAvdeccEntitiesController CreateAvdeccEntitiesController(UInt16 progId) => CreateOnlineController(progId, ControllerInterface.ETHERNET);

		public IAvdeccEntitiesController CreateOfflineAvdeccEntitiesController(UInt16 progId) => CreateOfflineController(progId);

		/// <summary>
		/// Online and offline controllers take their services from the IoCContainer, while each
		/// gets its own controller.
		/// </summary>
		private IAutomationLayer CreateAutomationLayer()
		{
			return new LaAutomationLayer();
		}
		private IAvdeccEntitiesController CreateOnlineController(ushort virtualControllerNetworkInterfaceIndex, ControllerInterface controllerInterface)
		{
			return new LaAvdeccEntitiesController(controllerInterface, new LaEthController(virtualControllerNetworkInterfaceIndex));
		}

		private IAvdeccEntitiesController CreateOfflineController(ushort virtualControllerNetworkInterfaceIndex)
		{
			// OFFLINE is fixed here, so callers choose the mode only by which public method they
			// call.
			return new LaAvdeccEntitiesController(ControllerInterface.OFFLINE, new LaOfflineController(virtualControllerNetworkInterfaceIndex));
		}
	}
}
