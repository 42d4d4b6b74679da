// Core SWIG members of Controller that none of its other pieces declares, the observer callbacks
// missing from Controller.Observer, and the director entries of Controller.DefaultedObserver that
// its SwigDirectorConnect wires and no other piece holds.
namespace la.avdecc.controller {

using System;
using System.Runtime.InteropServices;

public partial class Controller : ControllerSubject, VirtualControlledEntityInterface {
  /// <summary>
  /// Pointer to the native controller, held in a HandleRef so this wrapper stays reachable while a
  /// native call is using it. The constructor sets it once and Dispose resets it to a zero handle,
  /// after which getCPtr hands out zero for this object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native controller. The base receives the pointer as converted by the native
  /// upcast to ControllerSubject, while swigCPtr keeps cPtr unchanged, so base-class calls and
  /// Controller calls may use different addresses for the same object. cMemoryOwn decides whether
  /// Dispose deletes the native controller, and every director method below passes false.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Controller(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_Controller_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Every native call in this file that takes a controller argument, including each Observer
  /// method below, turns the managed wrapper into a raw handle through this method.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Controller obj) {
    // A null controller maps to a zero handle, which the native side receives as a null pointer. A
    // disposed controller also yields zero because Dispose resets swigCPtr. Example:
    // Observer.onClockSourceChanged(null, entity, 1, 2) passes IntPtr.Zero for the controller, and
    // 1 and 2 unchanged.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native controller only when this wrapper owns it, as the one returned by create
  /// does; the wrappers handed to observer callbacks do not.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the wrapper serializes concurrent Dispose calls, such as an explicit Dispose
    // racing with one from another thread, so the native delete runs at most once.
    lock(this) {
      // A zero handle means the wrapper was already disposed, so nothing native is released and
      // only the base disposal runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated Dispose finds it
          // false and skips the delete even if the first call is still inside it on the same
          // thread.
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_la_avdecc_controller_Controller(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the pointer, so a non-owning
        // wrapper, like those built for observer callbacks, also stops handing out the native
        // address after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, repeats included, and still under the lock, so the base sees each
      // Dispose with the same disposing flag.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Explicit interface implementation. Native code computes the address of the controller's
  /// VirtualControlledEntityInterface part from the raw controller pointer. The returned HandleRef
  /// pairs that address with this wrapper, which keeps the wrapper reachable while a native call
  /// takes the handle. No ownership of the interface pointer is taken.
  /// </summary>
  HandleRef VirtualControlledEntityInterface.GetInterfaceCPtr() {
    return new HandleRef(this, avdeccControllerPINVOKE.la_avdecc_controller_Controller_VirtualControlledEntityInterface_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// The guard keeps the entity locked until it is disposed; it is empty when the controller does
  /// not know the entity.
  /// </summary>
  public virtual ControlledEntityGuard getControlledEntityGuard(UniqueIdentifier entityID) {
    // The guard wrapper is created owning its native guard (true), so disposing it, for example at
    // the end of a using block, releases the native guard. The entity id goes in as a handle
    // through UniqueIdentifier.getCPtr.
    ControlledEntityGuard ret = new ControlledEntityGuard(avdeccControllerPINVOKE.la_avdecc_controller_Controller_getControlledEntityGuard(swigCPtr, UniqueIdentifier.getCPtr(entityID)), true);
    // Native errors do not unwind through the native frames. The interop layer records them as a
    // pending exception, and this check turns that into a managed throw on the caller's thread
    // right after the call that raised it.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public partial class Observer : global::ControllerObserver {
    /// <summary>
    /// Delegate type for a method taking a single native pointer. Like the others below, it carries
    /// only raw pointers and primitive values, the same shapes the director methods of
    /// DefaultedObserver accept before they wrap anything.
    /// </summary>
    public delegate void SwigDelegateObserver_0(global::System.IntPtr arg0);
    /// <summary>
    /// Two pointers followed by an int. Enum arguments cross the native boundary as int, as
    /// onAvbInterfaceLinkStatusChanged and onOperationProgress show with their explicit casts.
    /// </summary>
    public delegate void SwigDelegateObserver_1(global::System.IntPtr arg0, global::System.IntPtr arg1, int arg2);
    /// <summary>
    /// _2, _11 and _12 declare the same parameter list but are distinct delegate types, so an
    /// instance of one cannot be assigned to a variable of another without wrapping it.
    /// </summary>
    public delegate void SwigDelegateObserver_2(global::System.IntPtr arg0, global::System.IntPtr arg1);
    /// <summary>
    /// Four pointers and no value arguments. This is the shape of the system unique ID director
    /// method, which receives controller, entity, identifier and name as pointers.
    /// </summary>
    public delegate void SwigDelegateObserver_10(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateObserver_11(global::System.IntPtr arg0, global::System.IntPtr arg1);
    public delegate void SwigDelegateObserver_12(global::System.IntPtr arg0, global::System.IntPtr arg1);
    /// <summary>
    /// The trailing bool is a C# bool in a delegate signature, which by default marshals as a
    /// four-byte Win32 BOOL unless a MarshalAs attribute says otherwise.
    /// </summary>
    public delegate void SwigDelegateObserver_13(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3, bool arg4);
    /// <summary>
    /// _14 and _17 to _20 share this parameter list: two pointers, a 16-bit value and one more
    /// pointer. It matches director methods such as onAvbInterfaceInfoChanged and the
    /// per-descriptor counters methods.
    /// </summary>
    public delegate void SwigDelegateObserver_14(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
    /// <summary>
    /// _15 and _16 put a 32-bit int where _14 has a ushort, so the value before the final pointer
    /// is passed as four bytes rather than two.
    /// </summary>
    public delegate void SwigDelegateObserver_15(global::System.IntPtr arg0, global::System.IntPtr arg1, int arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateObserver_16(global::System.IntPtr arg0, global::System.IntPtr arg1, int arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateObserver_17(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateObserver_18(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateObserver_19(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateObserver_20(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
    /// <summary>
    /// _21 and _22 take three pointers, the shape of director methods such as
    /// onEntityCountersChanged, onAssociationIDChanged and onDiagnosticsChanged.
    /// </summary>
    public delegate void SwigDelegateObserver_21(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
    public delegate void SwigDelegateObserver_22(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);

    /// <summary>
    /// Every Observer method below follows one pattern. It calls the native method for the same
    /// event on the object behind this observer's swigCPtr, turns each managed argument into a
    /// handle with that type's getCPtr, passes value arguments unchanged, and then rethrows any
    /// pending native exception. An override in a derived class, such as a subclass of
    /// DefaultedObserver, replaces this call entirely.
    /// </summary>
    public virtual void onConfigurationNameChanged(Controller arg0, ControlledEntity arg1, ushort arg2, la.avdecc.entity.model.AvdeccFixedString arg3) {
      // arg2 goes through as a plain ushort. The name reaches native code as a handle, so no
      // managed string conversion happens here.
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onConfigurationNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg3));
      // The check follows every native call so that an error recorded by the native side surfaces
      // from this method and not from a later, unrelated call.
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The name callbacks from here through onPtpPortNameChanged take two ushorts before the name.
    /// Both are forwarded as is and in the same order.
    /// </summary>
    public virtual void onAudioUnitNameChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onAudioUnitNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// SwigDirectorMethodonStreamInputNameChanged calls this virtual method. When no subclass
    /// overrides it, a native notification ends here and goes back into the native implementation
    /// through the interop entry.
    /// </summary>
    public virtual void onStreamInputNameChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamInputNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The output counterpart of the method above, with the same argument layout. The director
    /// method for it uses named locals, but the order of the two ushorts is the same.
    /// </summary>
    public virtual void onStreamOutputNameChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamOutputNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onJackInputNameChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onJackInputNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onJackOutputNameChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onJackOutputNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onAvbInterfaceNameChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onAvbInterfaceNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onClockSourceNameChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onClockSourceNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onMemoryObjectNameChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onMemoryObjectNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Audio cluster names arrive with the same layout as the other name callbacks: controller,
    /// entity, two ushorts, then the fixed string as a handle.
    /// </summary>
    public virtual void onAudioClusterNameChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onAudioClusterNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onControlNameChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onControlNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onClockDomainNameChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onClockDomainNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onTimingNameChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onTimingNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onPtpInstanceNameChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onPtpInstanceNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onPtpPortNameChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onPtpPortNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Unlike the name callbacks, the payload is an identifier passed by handle from
    /// UniqueIdentifier.getCPtr, and there is no ushort index.
    /// </summary>
    public virtual void onAssociationIDChanged(Controller arg0, ControlledEntity arg1, UniqueIdentifier arg2) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onAssociationIDChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), UniqueIdentifier.getCPtr(arg2));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only one ushort precedes the sampling rate, which crosses as a handle from
    /// SamplingRate.getCPtr.
    /// </summary>
    public virtual void onAudioUnitSamplingRateChanged(Controller arg0, ControlledEntity arg1, ushort arg2, la.avdecc.entity.model.SamplingRate arg3) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onAudioUnitSamplingRateChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.SamplingRate.getCPtr(arg3));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both ushorts are value arguments and there is no object payload, so only the controller and
    /// entity cross as handles.
    /// </summary>
    public virtual void onClockSourceChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ushort arg3) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onClockSourceChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3);
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The flags are passed as a handle from CompatibilityFlags.getCPtr, like every class-typed
    /// argument in these methods.
    /// </summary>
    public virtual void onCompatibilityFlagsChanged(Controller arg0, ControlledEntity arg1, CompatibilityFlags arg2) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onCompatibilityFlagsChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), CompatibilityFlags.getCPtr(arg2));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The control index is a ushort and the values object crosses as a handle, so this method
    /// never reads the values itself.
    /// </summary>
    public virtual void onControlValuesChanged(Controller arg0, ControlledEntity arg1, ushort arg2, la.avdecc.entity.model.ControlValues arg3) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onControlValuesChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.ControlValues.getCPtr(arg3));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The four stream start and stop callbacks carry only the stream's ushort index besides the
    /// controller and entity.
    /// </summary>
    public virtual void onStreamInputStarted(Controller arg0, ControlledEntity arg1, ushort arg2) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamInputStarted(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onStreamOutputStarted(Controller arg0, ControlledEntity arg1, ushort arg2) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamOutputStarted(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onStreamInputStopped(Controller arg0, ControlledEntity arg1, ushort arg2) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamInputStopped(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onStreamOutputStopped(Controller arg0, ControlledEntity arg1, ushort arg2) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamOutputStopped(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Interface info is passed by handle and the ushort goes through unchanged. The matching
    /// director method wraps the info pointer without a zero check.
    /// </summary>
    public virtual void onAvbInterfaceInfoChanged(Controller arg0, ControlledEntity arg1, ushort arg2, la.avdecc.entity.model.AvbInterfaceInfo arg3) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onAvbInterfaceInfoChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.AvbInterfaceInfo.getCPtr(arg3));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onAsPathChanged(Controller arg0, ControlledEntity arg1, ushort arg2, la.avdecc.entity.model.AsPath arg3) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onAsPathChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.AsPath.getCPtr(arg3));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The link status enum is cast to int for the native call, and the director method casts the
    /// int back, so both directions use the enum's underlying numeric values.
    /// </summary>
    public virtual void onAvbInterfaceLinkStatusChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ControlledEntity.InterfaceLinkStatus arg3) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onAvbInterfaceLinkStatusChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, (int)arg3);
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Counter callbacks pass their counters object as a handle. This entity-wide one has no index,
    /// and the four after it take a ushort index first.
    /// </summary>
    public virtual void onEntityCountersChanged(Controller arg0, ControlledEntity arg1, EntityCounters arg2) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onEntityCountersChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), EntityCounters.getCPtr(arg2));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onAvbInterfaceCountersChanged(Controller arg0, ControlledEntity arg1, ushort arg2, AvbInterfaceCounters arg3) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onAvbInterfaceCountersChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, AvbInterfaceCounters.getCPtr(arg3));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onClockDomainCountersChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ClockDomainCounters arg3) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onClockDomainCountersChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, ClockDomainCounters.getCPtr(arg3));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onStreamInputCountersChanged(Controller arg0, ControlledEntity arg1, ushort arg2, StreamInputCounters arg3) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamInputCountersChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, StreamInputCounters.getCPtr(arg3));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// StreamOutputCounters is the one counters type here taken from la.avdecc.entity.model, but it
    /// crosses as a handle in the same way.
    /// </summary>
    public virtual void onStreamOutputCountersChanged(Controller arg0, ControlledEntity arg1, ushort arg2, la.avdecc.entity.model.StreamOutputCounters arg3) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamOutputCountersChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.StreamOutputCounters.getCPtr(arg3));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The 64-bit value passes through as a plain ulong with no interpretation on this side.
    /// </summary>
    public virtual void onStreamOutputSignalPresenceChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ulong arg3) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamOutputSignalPresenceChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3);
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Two ushorts precede the 64-bit length, which passes as a plain ulong.
    /// </summary>
    public virtual void onMemoryObjectLengthChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ushort arg3, ulong arg4) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onMemoryObjectLengthChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, arg4);
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The mappings callbacks deliver only an index, with no mapping data in the arguments.
    /// </summary>
    public virtual void onStreamPortInputAudioMappingsChanged(Controller arg0, ControlledEntity arg1, ushort arg2) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamPortInputAudioMappingsChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onStreamPortOutputAudioMappingsChanged(Controller arg0, ControlledEntity arg1, ushort arg2) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamPortOutputAudioMappingsChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The descriptor type is cast to int, as link status is, and the two ushorts and the float
    /// pass unchanged.
    /// </summary>
    public virtual void onOperationProgress(Controller arg0, ControlledEntity arg1, la.avdecc.entity.model.DescriptorType arg2, ushort arg3, ushort arg4, float arg5) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onOperationProgress(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), (int)arg2, arg3, arg4, arg5);
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The argument layout matches onOperationProgress, except that a bool takes the place of the
    /// float.
    /// </summary>
    public virtual void onOperationCompleted(Controller arg0, ControlledEntity arg1, la.avdecc.entity.model.DescriptorType arg2, ushort arg3, ushort arg4, bool arg5) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onOperationCompleted(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), (int)arg2, arg3, arg4, arg5);
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The chain is passed as a native deque wrapper by handle, with no copy into a managed
    /// collection on this side.
    /// </summary>
    public virtual void onMediaClockChainChanged(Controller arg0, ControlledEntity arg1, ushort arg2, MediaClockChainDeque arg3) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onMediaClockChainChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, MediaClockChainDeque.getCPtr(arg3));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The duration is a wrapped native value passed by handle, not converted to a TimeSpan.
    /// </summary>
    public virtual void onMaxTransitTimeChanged(Controller arg0, ControlledEntity arg1, ushort arg2, std.chrono.nanoseconds arg3) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onMaxTransitTimeChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, std.chrono.nanoseconds.getCPtr(arg3));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// There is no ushort index here: the identifier and the fixed string both cross as handles.
    /// </summary>
    public virtual void onSystemUniqueIDChanged(Controller arg0, ControlledEntity arg1, UniqueIdentifier arg2, la.avdecc.entity.model.AvdeccFixedString arg3) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onSystemUniqueIDChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), UniqueIdentifier.getCPtr(arg2), la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg3));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onMediaClockReferenceInfoChanged(Controller arg0, ControlledEntity arg1, ushort arg2, la.avdecc.entity.model.MediaClockReferenceInfo arg3) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onMediaClockReferenceInfoChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.MediaClockReferenceInfo.getCPtr(arg3));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The counter callbacks from here through onMvuAecpUnsolicitedLossCounterChanged carry a
    /// single ulong after the entity, passed by value. The exception is
    /// onAecpResponseAverageTimeChanged, which passes a milliseconds wrapper as a handle.
    /// </summary>
    public virtual void onAecpRetryCounterChanged(Controller arg0, ControlledEntity arg1, ulong arg2) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onAecpRetryCounterChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onAecpTimeoutCounterChanged(Controller arg0, ControlledEntity arg1, ulong arg2) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onAecpTimeoutCounterChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onAecpUnexpectedResponseCounterChanged(Controller arg0, ControlledEntity arg1, ulong arg2) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onAecpUnexpectedResponseCounterChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The average time is a wrapped native duration passed by handle, not a number.
    /// </summary>
    public virtual void onAecpResponseAverageTimeChanged(Controller arg0, ControlledEntity arg1, std.chrono.milliseconds arg2) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onAecpResponseAverageTimeChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), std.chrono.milliseconds.getCPtr(arg2));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onAemAecpUnsolicitedCounterChanged(Controller arg0, ControlledEntity arg1, ulong arg2) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onAemAecpUnsolicitedCounterChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onAemAecpUnsolicitedLossCounterChanged(Controller arg0, ControlledEntity arg1, ulong arg2) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onAemAecpUnsolicitedLossCounterChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onMvuAecpUnsolicitedCounterChanged(Controller arg0, ControlledEntity arg1, ulong arg2) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onMvuAecpUnsolicitedCounterChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onMvuAecpUnsolicitedLossCounterChanged(Controller arg0, ControlledEntity arg1, ulong arg2) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onMvuAecpUnsolicitedLossCounterChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// ControlledEntity.Diagnostics is a nested wrapper type, passed by handle through its own
    /// getCPtr.
    /// </summary>
    public virtual void onDiagnosticsChanged(Controller arg0, ControlledEntity arg1, ControlledEntity.Diagnostics arg2) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onDiagnosticsChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), ControlledEntity.Diagnostics.getCPtr(arg2));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public partial class DefaultedObserver : Controller.Observer {
    /// <summary>
    /// Director entry for stream input names. A zero controller or entity pointer becomes null and
    /// a non-zero one becomes a non-owning wrapper. The name is always wrapped, so the handler gets
    /// a non-null name object even for a zero pointer. Each call builds fresh wrappers, and none of
    /// them deletes native memory when disposed.
    /// </summary>
    private void SwigDirectorMethodonStreamInputNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4) {
      // The call goes through virtual dispatch, so an override in a subclass receives it. Without
      // an override, Observer.onStreamInputNameChanged sends it back to the native implementation.
      onStreamInputNameChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
    }

    /// <summary>
    /// Forwards the native stream-output name event. The two ushort arguments keep their native
    /// order when passed to onStreamOutputNameChanged.
    /// </summary>
    private void SwigDirectorMethodonStreamOutputNameChanged(System.IntPtr jarg2, System.IntPtr jarg3, ushort jarg4, ushort jarg5, System.IntPtr jarg6) {
      var controller = jarg2 == System.IntPtr.Zero ? null : new la.avdecc.controller.Controller(jarg2, false);
      var entity = jarg3 == System.IntPtr.Zero ? null : new la.avdecc.controller.ControlledEntity(jarg3, false);
      // The name wraps borrowed native storage and is not null-checked. It is only valid for the
      // duration of the callback.
      var name = new la.avdecc.entity.model.AvdeccFixedString(jarg6, false);
      onStreamOutputNameChanged(controller, entity, jarg4, jarg5, name);
    }

    /// <summary>
    /// Same conversion as the stream input name method. arg2 and arg3 are forwarded in native
    /// order.
    /// </summary>
    private void SwigDirectorMethodonJackInputNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4) {
      onJackInputNameChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
    }

    private void SwigDirectorMethodonJackOutputNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4) {
      onJackOutputNameChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
    }

    private void SwigDirectorMethodonAvbInterfaceNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4) {
      onAvbInterfaceNameChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
    }

    /// <summary>
    /// UInt16 is the same type as ushort, so this parameter list matches the ushort-based name
    /// methods exactly.
    /// </summary>
    private void SwigDirectorMethodonClockSourceNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, UInt16 arg2, UInt16 arg3, global::System.IntPtr arg4)
    {
        // Controller and ControlledEntity resolve through the enclosing namespace to the same
        // la.avdecc.controller types that the fully qualified methods construct.
        onClockSourceNameChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
    }

    private void SwigDirectorMethodonMemoryObjectNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, UInt16 arg2, UInt16 arg3, global::System.IntPtr arg4)
    {
        // The name string is wrapped without a zero check, so the handler always receives
        // a proxy object here, never null. It does not own the native string.
        onMemoryObjectNameChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
    }

    /// <summary>
    /// Same pattern as the stream output name handler. The two ushort arguments are forwarded in
    /// order, and the name is a borrowed, non-owning wrapper.
    /// </summary>
    private void SwigDirectorMethodonAudioClusterNameChanged(System.IntPtr jarg2, System.IntPtr jarg3, ushort jarg4, ushort jarg5, System.IntPtr jarg6) {
      var controller = jarg2 == System.IntPtr.Zero ? null : new la.avdecc.controller.Controller(jarg2, false);
      var entity = jarg3 == System.IntPtr.Zero ? null : new la.avdecc.controller.ControlledEntity(jarg3, false);
      // Built even for a zero jarg6, so the handler's name argument is never null.
      var name = new la.avdecc.entity.model.AvdeccFixedString(jarg6, false);
      onAudioClusterNameChanged(controller, entity, jarg4, jarg5, name);
    }

    /// <summary>
    /// Same shape as the other name methods: two pointer checks, two ushorts passed through, and an
    /// unconditional name wrapper.
    /// </summary>
    private void SwigDirectorMethodonControlNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4) {
      onControlNameChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
    }

    private void SwigDirectorMethodonClockDomainNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4) {
      onClockDomainNameChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
    }

    private void SwigDirectorMethodonTimingNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4) {
      onTimingNameChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
    }

    private void SwigDirectorMethodonPtpInstanceNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, UInt16 arg2, UInt16 arg3, global::System.IntPtr arg4)
    {
        onPtpInstanceNameChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
    }

    private void SwigDirectorMethodonPtpPortNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, UInt16 arg2, UInt16 arg3, global::System.IntPtr arg4)
    {
        onPtpPortNameChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
    }

    /// <summary>
    /// Three pointers and no index, with the identifier as the only payload.
    /// </summary>
    private void SwigDirectorMethodonAssociationIDChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2)
    {
        // Unlike the name strings, the identifier is null-checked, so an override must
        // handle a null identifier as well as a null controller or entity.
        onAssociationIDChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2 == System.IntPtr.Zero ? null : new UniqueIdentifier(arg2, false));
    }

    /// <summary>
    /// The index is forwarded as is, and the sampling-rate pointer is wrapped below.
    /// </summary>
    private void SwigDirectorMethodonAudioUnitSamplingRateChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, UInt16 arg2, global::System.IntPtr arg3)
    {
        // Unlike every other wrapped argument in this class, the sampling-rate proxy is
        // created owning its native memory. Disposing or finalizing it frees that native
        // value.
        onAudioUnitSamplingRateChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2, new la.avdecc.entity.model.SamplingRate(arg3, true));
    }

    /// <summary>
    /// There is no payload pointer: both ushorts pass through, so only the controller and entity
    /// need wrapping and null checks.
    /// </summary>
    private void SwigDirectorMethodonClockSourceChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3) {
      onClockSourceChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, arg3);
    }

    private void SwigDirectorMethodonControlValuesChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, UInt16 arg2, global::System.IntPtr arg3)
    {
        // Control values are wrapped without ownership and without a zero check, so the
        // handler always gets a proxy whose native data stays with the caller.
        onControlValuesChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2, new la.avdecc.entity.model.ControlValues(arg3, false));
    }

    /// <summary>
    /// The four start and stop director methods differ only in the handler they call. Each forwards
    /// the stream index unchanged.
    /// </summary>
    private void SwigDirectorMethodonStreamInputStarted(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2) {
      onStreamInputStarted((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2);
    }

    private void SwigDirectorMethodonStreamOutputStarted(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2) {
      onStreamOutputStarted((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2);
    }

    private void SwigDirectorMethodonStreamInputStopped(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2) {
      onStreamInputStopped((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2);
    }

    private void SwigDirectorMethodonStreamOutputStopped(global::System.IntPtr arg0, global::System.IntPtr arg1, UInt16 arg2)
    {
        onStreamOutputStopped(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2);
    }

    /// <summary>
    /// Director entry point that native code calls for this event. It wraps the raw pointers in
    /// managed proxies and forwards them to the overridable onAvbInterfaceInfoChanged. The ushort
    /// argument is passed through unchanged.
    /// </summary>
    private void SwigDirectorMethodonAvbInterfaceInfoChanged(System.IntPtr jarg2, System.IntPtr jarg3, ushort jarg4, System.IntPtr jarg5) {
      // Null native pointers become null managed references, so observer overrides must handle a
      // null controller or entity. The wrapper is non-owning (false): disposing it never destroys
      // the native controller.
      var controller = jarg2 == System.IntPtr.Zero ? null : new la.avdecc.controller.Controller(jarg2, false);
      var entity = jarg3 == System.IntPtr.Zero ? null : new la.avdecc.controller.ControlledEntity(jarg3, false);
      // The info pointer is wrapped without a zero check, so a zero jarg5 would yield a wrapper
      // over a null native pointer. The wrapper borrows the memory (ownership false), so observers
      // must copy anything they need after the callback returns.
      var info = new la.avdecc.entity.model.AvbInterfaceInfo(jarg5, false);
      onAvbInterfaceInfoChanged(controller, entity, jarg4, info);
    }

    /// <summary>
    /// AsPath is wrapped the same way as the interface info above, borrowing native memory and
    /// without a zero check.
    /// </summary>
    private void SwigDirectorMethodonAsPathChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {
      onAsPathChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, new la.avdecc.entity.model.AsPath(arg3, false));
    }

    /// <summary>
    /// The int is cast to ControlledEntity.InterfaceLinkStatus with no range check, so a native
    /// value outside the named members still arrives as that enum type, carrying its raw number.
    /// </summary>
    private void SwigDirectorMethodonAvbInterfaceLinkStatusChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, int arg3) {
      onAvbInterfaceLinkStatusChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, (ControlledEntity.InterfaceLinkStatus)arg3);
    }

    /// <summary>
    /// The counters wrappers in this method and the next four are created non-owning and without a
    /// zero check, so each handler always receives an object.
    /// </summary>
    private void SwigDirectorMethodonEntityCountersChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2) {
      onEntityCountersChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), new EntityCounters(arg2, false));
    }

    private void SwigDirectorMethodonAvbInterfaceCountersChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {
      onAvbInterfaceCountersChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, new AvbInterfaceCounters(arg3, false));
    }

    private void SwigDirectorMethodonClockDomainCountersChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {
      onClockDomainCountersChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, new ClockDomainCounters(arg3, false));
    }

    private void SwigDirectorMethodonStreamInputCountersChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {
      onStreamInputCountersChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, new StreamInputCounters(arg3, false));
    }

    private void SwigDirectorMethodonStreamOutputCountersChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {
      onStreamOutputCountersChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, new la.avdecc.entity.model.StreamOutputCounters(arg3, false));
    }

    /// <summary>
    /// The value is a plain ulong, so nothing is wrapped besides the controller and entity.
    /// </summary>
    private void SwigDirectorMethodonStreamOutputSignalPresenceChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ulong arg3) {
      onStreamOutputSignalPresenceChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, arg3);
    }

    /// <summary>
    /// Director callbacks: native code invokes these private methods when it fires a
    /// notification. Each wraps raw pointers in proxies, then calls the overridable
    /// handler. A zero controller or entity pointer becomes null, so handlers must accept
    /// null for both.
    /// </summary>
    private void SwigDirectorMethodonMemoryObjectLengthChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, UInt16 arg2, UInt16 arg3, UInt64 arg4)
    {
        // The proxies are created without ownership, so disposing or finalizing them never
        // frees the native controller or entity; that lifetime stays with the native side.
        // A new proxy is built on every call, so reference equality cannot tell whether
        // two notifications concern the same entity.
        onMemoryObjectLengthChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2, arg3, arg4);
    }

    /// <summary>
    /// Both mappings director methods forward only the ushort, with no payload to wrap.
    /// </summary>
    private void SwigDirectorMethodonStreamPortInputAudioMappingsChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2) {
      onStreamPortInputAudioMappingsChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2);
    }

    private void SwigDirectorMethodonStreamPortOutputAudioMappingsChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2) {
      onStreamPortOutputAudioMappingsChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2);
    }

    /// <summary>
    /// The int becomes a DescriptorType through a plain cast, the reverse of the cast in
    /// Observer.onOperationProgress. arg3, arg4 and the float are forwarded unchanged.
    /// </summary>
    private void SwigDirectorMethodonOperationProgress(global::System.IntPtr arg0, global::System.IntPtr arg1, int arg2, ushort arg3, ushort arg4, float arg5) {
      onOperationProgress((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), (la.avdecc.entity.model.DescriptorType)arg2, arg3, arg4, arg5);
    }

    /// <summary>
    /// Same conversion as onOperationProgress, with a bool last. As a delegate parameter, that bool
    /// follows the default four-byte marshalling.
    /// </summary>
    private void SwigDirectorMethodonOperationCompleted(global::System.IntPtr arg0, global::System.IntPtr arg1, int arg2, ushort arg3, ushort arg4, bool arg5) {
      onOperationCompleted((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), (la.avdecc.entity.model.DescriptorType)arg2, arg3, arg4, arg5);
    }

    /// <summary>
    /// The chain deque is wrapped without ownership or a zero check, so it reads native storage
    /// that the native side keeps owning.
    /// </summary>
    private void SwigDirectorMethodonMediaClockChainChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {
      onMediaClockChainChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, new MediaClockChainDeque(arg3, false));
    }

    /// <summary>
    /// The nanoseconds wrapper borrows the native duration and is not converted to a managed time
    /// type here.
    /// </summary>
    private void SwigDirectorMethodonMaxTransitTimeChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {
      onMaxTransitTimeChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, new std.chrono.nanoseconds(arg3, false));
    }

    /// <summary>
    /// Unlike onAssociationIDChanged, the identifier here is neither null-checked nor borrowed. It
    /// is wrapped with ownership true, so disposing or finalizing it frees the native identifier,
    /// while the name wrapper beside it stays non-owning.
    /// </summary>
    private void SwigDirectorMethodonSystemUniqueIDChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, global::System.IntPtr arg3) {
      onSystemUniqueIDChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), new UniqueIdentifier(arg2, true), new la.avdecc.entity.model.AvdeccFixedString(arg3, false));
    }

    /// <summary>
    /// Reference info is wrapped non-owning and without a zero check, like the other payload
    /// structs.
    /// </summary>
    private void SwigDirectorMethodonMediaClockReferenceInfoChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {
      onMediaClockReferenceInfoChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, new la.avdecc.entity.model.MediaClockReferenceInfo(arg3, false));
    }

    /// <summary>
    /// From here through onMvuAecpUnsolicitedLossCounterChanged, each method forwards one 64-bit
    /// counter. UInt64 and ulong are the same type, so the mixed spellings do not change any
    /// signature.
    /// </summary>
    private void SwigDirectorMethodonAecpRetryCounterChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, UInt64 arg2)
    {
        onAecpRetryCounterChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2);
    }

    private void SwigDirectorMethodonAecpTimeoutCounterChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, UInt64 arg2)
    {
        onAecpTimeoutCounterChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2);
    }

    private void SwigDirectorMethodonAecpUnexpectedResponseCounterChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ulong arg2) {
      onAecpUnexpectedResponseCounterChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2);
    }

    /// <summary>
    /// This run's only time-valued callback: the average arrives as a pointer and is wrapped in a
    /// non-owning milliseconds proxy.
    /// </summary>
    private void SwigDirectorMethodonAecpResponseAverageTimeChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2) {
      onAecpResponseAverageTimeChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), new std.chrono.milliseconds(arg2, false));
    }

    private void SwigDirectorMethodonAemAecpUnsolicitedCounterChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, UInt64 arg2)
    {
        onAemAecpUnsolicitedCounterChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2);
    }

    /// <summary>
    /// Each counter callback in this group forwards the UInt64 unchanged. Value types need
    /// no proxy and have no null case.
    /// </summary>
    private void SwigDirectorMethodonAemAecpUnsolicitedLossCounterChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, UInt64 arg2)
    {
        onAemAecpUnsolicitedLossCounterChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2);
    }

    private void SwigDirectorMethodonMvuAecpUnsolicitedCounterChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ulong arg2) {
      onMvuAecpUnsolicitedCounterChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2);
    }

    private void SwigDirectorMethodonMvuAecpUnsolicitedLossCounterChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ulong arg2) {
      onMvuAecpUnsolicitedLossCounterChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2);
    }

    /// <summary>
    /// Diagnostics is wrapped non-owning like the counters, with no zero check, using the nested
    /// ControlledEntity.Diagnostics type.
    /// </summary>
    private void SwigDirectorMethodonDiagnosticsChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2) {
      onDiagnosticsChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), new ControlledEntity.Diagnostics(arg2, false));
    }
  }
}

}
