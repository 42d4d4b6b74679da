using la.avdecc;
using la.avdecc.controller;
using la.avdecc.entity.model;
using la.avdecc.protocol;

namespace DrasaZa
{
    /// <summary>
    /// Adds nothing of its own beyond the native controller it builds: a virtual one, whose
    /// entities are answered through the virtual controller interface.
    /// </summary>
    public class LaOfflineController : LaController
    {
        public LaOfflineController(UInt16 progId) : base(progId)
        {
        }

        protected override Controller BuildController(string interfaceId, LaVirtualControllerInterface virtualController, ref EntityTree? model)
        {
            return Controller.create(ProtocolInterface.Type.Virtual, interfaceId, _progId, UniqueIdentifier.getNullUniqueIdentifier(), "en", model, _executorName, virtualController);
        }
    }
}
