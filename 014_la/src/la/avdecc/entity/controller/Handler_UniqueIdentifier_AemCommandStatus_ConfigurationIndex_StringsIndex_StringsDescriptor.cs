/*
 * Lets managed code receive a native result callback carrying a controller, an entity ID, a
 * command status, a configuration index, a strings index and a strings descriptor. The public
 * constructor creates the native handler, marks it as owned and then connects director delegates.
 * A delegate is built only for each abstract member that a derived class overrides, and all three
 * slots are handed to the native side. Disposal deletes the native object only while this wrapper
 * owns it. The nested Action subclass forwards Invoke to a System.Action and pins itself with a
 * GCHandle between unmanagedAlloc and unmanagedRelease.
 */
namespace la.avdecc.entity.controller {
  using System;
  using System.Reflection;
  using System.Runtime.InteropServices;
  using la.avdecc.entity.model;

  public abstract class Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor : IDisposable {
    /// <summary>
    /// Native pointer paired with this wrapper, so the wrapper stays reachable during P/Invoke
    /// calls that take it; reset to zero once disposed.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// When true, Dispose deletes the native object; swigRelease and Dispose clear it so deletion
    /// happens at most once.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Written and freed only by the nested Action class, which can reach this private field.
    /// </summary>
    private GCHandle _handle;

    /// <summary>
    /// Wraps an existing pointer without connecting director delegates, so overrides are not wired
    /// to the native side on this path.
    /// </summary>
    internal Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor obj) {
      // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
      // dereference failing here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Hands ownership to the caller: it throws unless owned, then clears the flag before Dispose
    /// so Dispose zeroes the pointer without deleting it, and returns the still-valid original
    /// handle.
    /// </summary>
    internal static HandleRef swigRelease(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor obj) {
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

    ~Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor() {
      // The disposing flag is not read, so finalization takes the same path as an explicit
      // Dispose.
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The lock serializes concurrent Dispose calls; a second call sees a zero handle and does
      // nothing.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            avdeccPINVOKE.delete_Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The native object must exist before SwigDirectorConnect, because the connect call passes
    /// swigCPtr.
    /// </summary>
    public Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor(), true) {
      SwigDirectorConnect();
    }

    protected abstract void unmanagedRelease();

    protected abstract void unmanagedAlloc();

    protected abstract void Invoke(Interface controller, UniqueIdentifier entityID, LocalEntity.AemCommandStatus status, ushort configurationIndex, ushort stringsIndex, StringsDescriptor descriptor);

    public static implicit operator Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor handler) {
      return new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative(handler);
    }

    /// <summary>
    /// A method not overridden leaves its delegate field null. The delegates live in fields, so
    /// they last as long as this wrapper.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_0(SwigDirectorMethodunmanagedRelease);
      if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_1(SwigDirectorMethodunmanagedAlloc);
      if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_2(SwigDirectorMethodInvoke);
      avdeccPINVOKE.Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
    }

    /// <summary>
    /// Searches the runtime type's instance methods for one whose name and exact parameter types
    /// match and that a subclass overrides.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      MethodInfo[] methodInfos = this.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
      foreach (MethodInfo methodInfo in methodInfos) {
        if (methodInfo.DeclaringType == null)
          continue;

        if (methodInfo.Name != methodName)
          continue;

        ParameterInfo[] parameters = methodInfo.GetParameters();
        if (parameters.Length != methodTypes.Length)
          continue;

        bool parametersMatch = true;
        for (int i = 0; i < parameters.Length; i++) {
          if (parameters[i].ParameterType != methodTypes[i]) {
            parametersMatch = false;
            break;
          }
        }

        if (!parametersMatch)
          continue;

        // For Action.Invoke the declaring type is Action, a subclass, while its base definition is
        // declared here, so this is true; the abstract declaration itself is declared here and
        // fails the subclass test.
        if (methodInfo.IsVirtual && (methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor))) &&
          methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
          return true;
        }
      }

      return false;
    }

    private void SwigDirectorMethodunmanagedRelease() {
      unmanagedRelease();
    }

    private void SwigDirectorMethodunmanagedAlloc() {
      unmanagedAlloc();
    }

    /// <summary>
    /// A zero controller pointer becomes null. The entity ID wrapper is created as owning, while
    /// the controller and descriptor wrappers are not. The int status is cast straight to the enum.
    /// </summary>
    private void SwigDirectorMethodInvoke(IntPtr controller, IntPtr entityID, int status, ushort configurationIndex, ushort stringsIndex, IntPtr descriptor) {
      Invoke((controller == IntPtr.Zero) ? null : new Interface(controller, false), new UniqueIdentifier(entityID, true), (LocalEntity.AemCommandStatus)status, configurationIndex, stringsIndex, new StringsDescriptor(descriptor, false));
    }

    public delegate void SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_0();
    public delegate void SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_1();
    public delegate void SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_2(IntPtr controller, IntPtr entityID, int status, ushort configurationIndex, ushort stringsIndex, IntPtr descriptor);

    private SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_0 swigDelegate0;
    private SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_1 swigDelegate1;
    private SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_2 swigDelegate2;

    /// <summary>
    /// These lists must match the abstract signatures exactly, or SwigDerivedClassHasMethod finds
    /// no override and that delegate stays null.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] {  };
    private static Type[] swigMethodTypes1 = new Type[] {  };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(Interface), typeof(UniqueIdentifier), typeof(LocalEntity.AemCommandStatus), typeof(ushort), typeof(ushort), typeof(StringsDescriptor) };
  
    /// <summary>
    /// Adapts a plain delegate into a handler, so callers need not subclass.
    /// </summary>
    public class Action : Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor {
      private readonly System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, StringsDescriptor> _callback;

      public Action(System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, StringsDescriptor> callback) {
        _callback = callback;
      }

      /// <summary>
      /// Lets a lambda with the six-argument shape be passed wherever an Action handler is
      /// expected.
      /// </summary>
      public static implicit operator Action(System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, StringsDescriptor> callback) {
        return new Action(callback);
      }

      protected override void unmanagedAlloc() {
        // A normal handle keeps this object alive even when no managed reference remains, until
        // unmanagedRelease frees it.
        _handle = GCHandle.Alloc(this, GCHandleType.Normal);
      }

      protected override void unmanagedRelease() {
        // The guard makes release a no-op when no handle was allocated.
        if (_handle.IsAllocated) {
          _handle.Free();
        }
      }

      protected override void Invoke(Interface controller, UniqueIdentifier entityID, LocalEntity.AemCommandStatus status, ushort configurationIndex, ushort stringsIndex, StringsDescriptor descriptor) {
        // With a null callback the result is dropped.
        _callback?.Invoke(controller, entityID, status, configurationIndex, stringsIndex, descriptor);
      }
    }
  }
}
