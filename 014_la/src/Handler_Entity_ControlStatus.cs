/*
 * Wraps a native control-status handler whose virtual calls are routed back into managed
 * subclasses. The protected constructor creates and owns the native object. It then uses
 * reflection to find which of Invoke, unmanagedAlloc and unmanagedRelease a subclass overrides,
 * and binds only those to delegates passed to the native side. The native pointer is either moved
 * out through swigRelease, as the implicit conversion to the native wrapper does, or deleted once
 * by Dispose or the finalizer. The nested Action class adapts a plain callback and pins itself
 * with a GCHandle through the alloc and release hooks.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

public abstract class Handler_Entity_ControlStatus : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle _handle;
  /// <summary>
  /// Kept in fields so the delegates handed to native code stay reachable as long as this object
  /// does; a delegate left null means the matching method is not overridden.
  /// </summary>
  private Handler_Entity_ControlStatus.SwigDelegateHandler_Entity_ControlStatus_0 swigDelegate0;
  private Handler_Entity_ControlStatus.SwigDelegateHandler_Entity_ControlStatus_1 swigDelegate1;
  private Handler_Entity_ControlStatus.SwigDelegateHandler_Entity_ControlStatus_2 swigDelegate2;
  private static Type[] swigMethodTypes0 = new Type[] { };
  private static Type[] swigMethodTypes1 = new Type[] { };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(la.avdecc.entity.LocalEntity.ControlStatus) };

  internal Handler_Entity_ControlStatus(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The chained constructor must set swigCPtr before SwigDirectorConnect passes it to native code.
  /// </summary>
  protected Handler_Entity_ControlStatus() : this(avdeccControllerPINVOKE.new_Handler_Entity_ControlStatus(), true) {
    SwigDirectorConnect();
  }

  internal static HandleRef getCPtr(Handler_Entity_ControlStatus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwn first makes the following Dispose zero the pointer without deleting the
  /// native object, so the caller becomes its owner. Null yields a zero handle, and an object that
  /// does not own its memory throws.
  /// </summary>
  internal static HandleRef swigRelease(Handler_Entity_ControlStatus obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_Entity_ControlStatus() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Repeated calls are harmless because a later call finds a zero handle; the disposing flag is
    // not consulted.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_Handler_Entity_ControlStatus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Consumes handler: its native pointer passes to the new wrapper through swigRelease, so handler
  /// must still own its memory or the conversion throws.
  /// </summary>
  public static implicit operator Handler_Entity_ControlStatusNative(Handler_Entity_ControlStatus handler) {
    return new Handler_Entity_ControlStatusNative(handler);
  }

  protected abstract void Invoke(la.avdecc.entity.LocalEntity.ControlStatus status);
  protected abstract void unmanagedAlloc();
  protected abstract void unmanagedRelease();

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_Entity_ControlStatus_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_Entity_ControlStatus_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_Entity_ControlStatus_2(SwigDirectorMethodInvoke);
    avdeccControllerPINVOKE.Handler_Entity_ControlStatus_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo[] methodInfos = GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
    for (int index = 0; index < methodInfos.Length; index++) {
      MethodInfo methodInfo = methodInfos[index];
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int p = 0; p < parameters.Length; p++) {
        if (parameters[p].ParameterType != methodTypes[p]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // Accepts only a virtual method that is declared below this class and overrides an existing
      // slot. For example, Action.Invoke has its base definition declared on
      // Handler_Entity_ControlStatus, so the declaring types differ and it matches.
      if (methodInfo.IsVirtual
          && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_Entity_ControlStatus))
          && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private void SwigDirectorMethodunmanagedAlloc() {
    unmanagedAlloc();
  }

  private void SwigDirectorMethodunmanagedRelease() {
    unmanagedRelease();
  }

  /// <summary>
  /// The native side passes the status as an int; the cast keeps values that no enum member names.
  /// </summary>
  private void SwigDirectorMethodInvoke(int status) {
    Invoke((la.avdecc.entity.LocalEntity.ControlStatus)status);
  }

  public delegate void SwigDelegateHandler_Entity_ControlStatus_0();
  public delegate void SwigDelegateHandler_Entity_ControlStatus_1();
  public delegate void SwigDelegateHandler_Entity_ControlStatus_2(int status);

  public class Action : Handler_Entity_ControlStatus {
    private readonly Action<la.avdecc.entity.LocalEntity.ControlStatus> _callback;

    public Action(Action<la.avdecc.entity.LocalEntity.ControlStatus> callback) {
      _callback = callback;
    }

    public static implicit operator Action(Action<la.avdecc.entity.LocalEntity.ControlStatus> callback) {
      return new Action(callback);
    }

    protected override void Invoke(la.avdecc.entity.LocalEntity.ControlStatus status) {
      _callback?.Invoke(status);
    }

    protected override void unmanagedAlloc() {
      // A Normal handle keeps this object, and so its delegates, from being collected while the
      // handle is allocated.
      _handle = GCHandle.Alloc(this, GCHandleType.Normal);
    }

    protected override void unmanagedRelease() {
      // Because of the IsAllocated check, a release without a prior alloc, or a second release,
      // does nothing.
      if (_handle.IsAllocated)
        _handle.Free();
    }
  }
}
