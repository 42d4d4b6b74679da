/*
 * Lets native code call back into managed code with a controller, an entity ID, an AEM command
 * status, a stream port index and audio mappings. The parameterless constructor creates a native
 * counterpart through the Native helper. It then connects director delegates so native code can
 * call unmanagedAlloc, unmanagedRelease and Invoke on the managed object. The nested Action class
 * adapts a System.Action delegate and keeps itself alive with a GCHandle between unmanagedAlloc
 * and unmanagedRelease. Dispose deletes the native object only while this wrapper owns it;
 * swigRelease hands that ownership to the caller.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

public abstract class Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings : global::System.IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each P/Invoke call that receives
  /// the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Allocated and freed only by the Action subclass.
  /// </summary>
  private GCHandle _handle;

  public delegate void SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings_1();
  /// <summary>
  /// Raw native signature; SwigDirectorMethodInvoke converts these pointers and the int status into
  /// managed types.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings_2(System.IntPtr controller, System.IntPtr entityID, int status, ushort streamPortIndex, System.IntPtr mappings);
  /// <summary>
  /// These fields stay null unless the derived class overrides the matching method, and null is
  /// what gets passed to director_connect.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings_2 swigDelegate2;

  /// <summary>
  /// Parameter type lists that SwigDerivedClassHasMethod compares in order against each override's
  /// signature.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{  };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.AemCommandStatus), typeof(ushort), typeof(AudioMappingVector) };

  public class Action : Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings {
    private readonly global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, ushort, AudioMappingVector> _callback;

    public Action(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, ushort, AudioMappingVector> callback) {
      this._callback = callback;
    }

    /// <summary>
    /// Lets a lambda be passed directly wherever an Action handler is expected.
    /// </summary>
    public static implicit operator Action(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, ushort, AudioMappingVector> callback) {
      return new Action(callback);
    }

    protected override void unmanagedAlloc() {
      // A Normal handle keeps this object from being collected even with no other managed
      // references, so native callbacks still reach a live object.
      _handle = GCHandle.Alloc(this, GCHandleType.Normal);
    }

    protected override void unmanagedRelease() {
      // Guard makes a release without a prior alloc do nothing.
      if (_handle.IsAllocated) {
        _handle.Free();
      }
    }

    protected override void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.AemCommandStatus status, ushort streamPortIndex, AudioMappingVector mappings) {
      // A null callback makes Invoke a no-op.
      _callback?.Invoke(controller, entityID, status, streamPortIndex, mappings);
    }
  }

  /// <summary>
  /// Wraps an existing native pointer without connecting director delegates.
  /// </summary>
  protected Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
    swigCMemOwn = cMemoryOwn;
  }

  protected Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings() {
    Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappingsNative native = new Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappingsNative(this);
    swigCPtr = native.swigCPtr;
    swigCMemOwn = native.swigCMemOwn;
    // Must run after swigCPtr is set, because the connect call passes that pointer.
    SwigDirectorConnect();
  }

  internal static HandleRef getCPtr(Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings obj) {
    // A null wrapper maps to a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings obj) {
    if (obj != null) {
      // Ownership can only be transferred once; a wrapper that does not own its pointer throws.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose makes Dispose skip the native delete, so the returned
      // pointer stays valid for the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes the finalizer and an explicit Dispose, and clearing the flag before the
    // delete makes sure the delete runs only once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings(swigCPtr);
        }
        // The pointer is zeroed even when not owned, so later calls see a null native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  protected abstract void unmanagedAlloc();
  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.AemCommandStatus status, ushort streamPortIndex, AudioMappingVector mappings);
  protected abstract void unmanagedRelease();

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings_2(SwigDirectorMethodInvoke);
    avdeccPINVOKE.Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Reflects over all instance methods of the runtime type to decide whether a given abstract
  /// method is overridden.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo[] methodInfos = this.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
    for (int index = 0; index < methodInfos.Length; ++index) {
      MethodInfo methodInfo = methodInfos[index];
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int parameterIndex = 0; parameterIndex < parameterInfos.Length; ++parameterIndex) {
        if (parameterInfos[parameterIndex].ParameterType != methodTypes[parameterIndex]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // For Action, Invoke is declared in Action while its base definition is declared in this
      // class, so the check returns true. The abstract declaration itself fails the subclass test.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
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

  private void SwigDirectorMethodInvoke(System.IntPtr controller, System.IntPtr entityID, int status, ushort streamPortIndex, System.IntPtr mappings) {
    // A zero controller becomes null. The controller and mappings are wrapped without ownership,
    // while entityID is wrapped with ownership. The status goes through uint before the enum cast.
    Invoke((controller == System.IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.AemCommandStatus)(uint)status, streamPortIndex, new AudioMappingVector(mappings, false));
  }
}
