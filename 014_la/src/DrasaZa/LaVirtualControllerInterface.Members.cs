using System;
using ControllerServiceModel;

namespace DrasaZa
{
    /// <summary>
    /// The members LaController uses. The replies to virtual entity commands exist only as steps
    /// (LaVirtualControllerInterface.cs), so no native interface stands behind this one
    /// and the controller gets none for its virtual entities.
    /// </summary>
    public partial class LaVirtualControllerInterface : la.avdecc.entity.controller.Interface
    {
        private readonly bool _isNative;

        public LaVirtualControllerInterface(IVirtualControllerInterfaceDelegate virtualControllerInterfaceDelegate, bool isNative)
            : base(IntPtr.Zero, false)
        {
            _virtualControllerInterfaceDelegate = virtualControllerInterfaceDelegate;
            _isNative = isNative;
        }

        /// <summary>
        /// A native controller is built only on an interface the online state manager found
        /// connected; a virtual one has no network behind it.
        /// </summary>
        public bool isConnected => _isNative;

        /// <summary>
        /// With no native interface behind this one there is nothing to give the id to.
        /// </summary>
        public void setInterfaceId(string interfaceId)
        {
        }

        static partial void InitializeStepTable();
    }
}
