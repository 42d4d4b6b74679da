using la.avdecc;
using la.avdecc.controller;
using la.avdecc.entity.model;
using la.avdecc.protocol;

namespace DrasaZa
{
    /// <summary>
    /// The online controller: the native controller runs on the host's network interface.
    /// </summary>
    public class LaEthController : LaController
    {
        public LaEthController(UInt16 progId) : base(progId)
        {
        }

        protected override Controller BuildController(string interfaceId, LaVirtualControllerInterface virtualController, ref EntityTree? model)
        {
            return Controller.create(ProtocolInterface.Type.PCap, interfaceId, _progId, UniqueIdentifier.getNullUniqueIdentifier(), "en", model, _executorName, null);
        }
    }
}
