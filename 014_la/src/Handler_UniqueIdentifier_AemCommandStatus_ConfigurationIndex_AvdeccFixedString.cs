using System;
using System.Runtime.InteropServices;

public abstract partial class Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString : global::System.IDisposable {
  /// <summary>
  /// Native object pointer; GetHandle returns it as is, and EnterLockAndCheckHandle treats a zero
  /// Handle as having no native object left to dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag tested by CheckOwnsMemory and CheckOwnsMemoryForRelease; DeleteNative and
  /// ReleaseOwnership set it to false, so a later check takes the non-owning branch.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only by Action.AllocHandle and released by Action.FreeHandle; a nested class can reach
  /// this private field because it is declared inside this type.
  /// </summary>
  private GCHandle _handle;

  /// <summary>
  /// All three delegate fields are passed to director_connect; keeping them in fields keeps them
  /// reachable for as long as the native side may call through them.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString_2 swigDelegate2;

  public delegate void SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString_1();
  /// <summary>
  /// Marshalled shape of the director callback: pointers and an int status cross the boundary, and
  /// DirectorInvoke converts them into the typed arguments of Invoke.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString_2(
    IntPtr controller, IntPtr entityID, int status, ushort configurationIndex, IntPtr name);

  /// <summary>
  /// Called through AllocUnmanaged; subclasses decide what native allocation it performs.
  /// </summary>
  protected abstract void unmanagedAlloc();
  /// <summary>
  /// Called through ReleaseUnmanaged; it is the counterpart of unmanagedAlloc in subclasses.
  /// </summary>
  protected abstract void unmanagedRelease();

  /// <summary>
  /// Receives the wrappers built by DirectorInvoke; controller is null when the native controller
  /// pointer was zero.
  /// </summary>
  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.AemCommandStatus status, ushort configurationIndex, la.avdecc.entity.model.AvdeccFixedString name);

  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { };
  /// <summary>
  /// Parameter types, in order, that the reflection search compares one by one; they match the
  /// Invoke signature exactly. InitializeMethodTypes assigns the same three arrays again.
  /// </summary>
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.AemCommandStatus), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };

  public partial class Action : Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString {
    /// <summary>
    /// Readonly, so it is fixed when the Action is created; InvokeCallback still copes with a null
    /// value.
    /// </summary>
    private readonly global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.AvdeccFixedString> _callback;

    /// <summary>
    /// Writes 3 when _handle is allocated and 4 otherwise; GCHandle.Free throws on a handle that is
    /// not allocated, so this test tells whether FreeHandle may be used.
    /// </summary>
    private static void CheckHandleAllocated(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, Action action) {
      caseVariable = action._handle.IsAllocated ? 3 : 4;
    }

    /// <summary>
    /// Reads _callback into a local once, so the null check and the call see the same delegate; a
    /// null callback just ends the step with staticCase 0 and calls nothing.
    /// </summary>
    private static void InvokeCallback(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, Action action, la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.AemCommandStatus status, ushort configurationIndex, la.avdecc.entity.model.AvdeccFixedString name) {
      var callback = action._callback;
      if (callback == null) {
        staticCase = 0;
        return;
      }
      callback(controller, entityID, status, configurationIndex, name);
      staticCase = 0;
    }

    /// <summary>
    /// Does no work of its own and only ends the step with staticCase 0.
    /// </summary>
    private static void FinishRelease(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, Action action) {
      staticCase = 0;
    }

    /// <summary>
    /// Frees the GCHandle, which makes this Action collectable again once nothing else references
    /// it.
    /// </summary>
    private static void FreeHandle(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, Action action) {
      action._handle.Free();
      staticCase = 0;
    }

    /// <summary>
    /// Builds a new Action around callback and hands it back, ending the step with staticCase 0.
    /// </summary>
    private static Action Create(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.AvdeccFixedString> callback) {
      Action result = new Action(callback);
      staticCase = 0;
      return result;
    }

    /// <summary>
    /// A Normal GCHandle keeps the Action alive even when no managed reference to it remains, so
    /// every AllocHandle needs a matching FreeHandle or the object is never collected.
    /// </summary>
    private static void AllocHandle(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, Action action) {
      action._handle = GCHandle.Alloc(action, GCHandleType.Normal);
      staticCase = 0;
    }
  }
  
  /// <summary>
  /// A parameter type did not match: found is cleared and the walk goes to step 41, the same step
  /// CheckMoreParameters and NextParameter choose when the parameter list is used up.
  /// </summary>
  private static bool SetNotFound(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, ref global::System.Reflection.MethodInfo[] methods, ref int i, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool found, ref int p, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler, string name, global::System.Type[] types) {
    found = false;
    caseVariable = 41;
    return false;
  }
  
  /// <summary>
  /// GetBaseDefinition gives the first declaration of the method in the hierarchy, so differing
  /// declaring types mean the method is an override; for example, an Invoke override in a subclass
  /// gets 45, and a method first declared where it is defined gets 46.
  /// </summary>
  private static bool CheckIsOverride(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, ref global::System.Reflection.MethodInfo[] methods, ref int i, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool found, ref int p, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler, string name, global::System.Type[] types) {
    caseVariable = (method.DeclaringType != method.GetBaseDefinition().DeclaringType) ? 45 : 46;
    return false;
  }
  
  /// <summary>
  /// Non-virtual methods cannot be overrides, so they are rejected with 46 before the override
  /// test.
  /// </summary>
  private static bool CheckIsVirtual(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, ref global::System.Reflection.MethodInfo[] methods, ref int i, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool found, ref int p, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler, string name, global::System.Type[] types) {
    caseVariable = method.IsVirtual ? 43 : 46;
    return false;
  }
  
  /// <summary>
  /// Monitor.Enter with a ref flag sets lockTaken to true only when the lock was actually acquired;
  /// the step then becomes 18 for a zero native pointer and 15 otherwise.
  /// </summary>
  private static void EnterLockAndCheckHandle(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, global::System.Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString lockObject, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
    global::System.Threading.Monitor.Enter(lockObject, ref lockTaken);
    caseVariable = (handler.swigCPtr.Handle == global::System.IntPtr.Zero) ? 18 : 15;
  }
  
  /// <summary>
  /// Runs Dispose(false), as opposed to the Dispose(true) used by DisposeAndSuppressFinalize, and
  /// records staticCase 4 and contextSpecificCase 11 as its outcome.
  /// </summary>
  private static void DisposeUnmanaged(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, global::System.Exception exception, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
    handler.Dispose(false);
    staticCase = 4;
    contextSpecificCase = 11;
  }
  
  /// <summary>
  /// Compares parameter types by exact Type equality, so a parameter whose type derives from the
  /// expected one, or is assignable to it, still counts as a mismatch (38); an equal type gives 39.
  /// </summary>
  private static bool CheckParameterType(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, ref global::System.Reflection.MethodInfo[] methods, ref int i, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool found, ref int p, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler, string name, global::System.Type[] types) {
    caseVariable = (parameters[p].ParameterType != types[p]) ? 38 : 39;
    return false;
  }
  
  /// <summary>
  /// Uses handler's runtime type, so methods of subclasses are included; public and non-public
  /// instance methods are collected, the index i starts at 0 and the step becomes 47.
  /// </summary>
  private static bool GetAllMethods(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, ref global::System.Reflection.MethodInfo[] methods, ref int i, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool found, ref int p, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler, string name, global::System.Type[] types) {
    methods = handler.GetType().GetMethods( global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public );
    i = 0;
    caseVariable = 47;
    return false;
  }
  
  /// <summary>
  /// Result for the case with no handler to read from: a HandleRef with no wrapper object and a
  /// zero pointer.
  /// </summary>
  private static global::System.Runtime.InteropServices.HandleRef GetNullHandle(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
    global::System.Runtime.InteropServices.HandleRef smethodResult = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    staticCase = 0;
    return smethodResult;
  }
  
  /// <summary>
  /// Name comparison is ordinal and case-sensitive; 46 is the value that every rejecting check in
  /// this search writes.
  /// </summary>
  private static bool CheckMethodName(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, ref global::System.Reflection.MethodInfo[] methods, ref int i, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool found, ref int p, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler, string name, global::System.Type[] types) {
    caseVariable = (method.Name != name) ? 46 : 35;
    return false;
  }
  
  /// <summary>
  /// The returned HandleRef is a placeholder; only the step written into caseVariable matters, 2
  /// for a handler and 3 for null.
  /// </summary>
  private static global::System.Runtime.InteropServices.HandleRef CheckHandlerForHandle(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
    caseVariable = (handler != null) ? 2 : 3;
    return default(global::System.Runtime.InteropServices.HandleRef);
  }
  
  /// <summary>
  /// Assumes the method matches until a parameter proves otherwise; p restarts at 0 so each
  /// candidate is checked from its first parameter.
  /// </summary>
  private static bool SetFoundAndResetParameterIndex(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, ref global::System.Reflection.MethodInfo[] methods, ref int i, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool found, ref int p, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler, string name, global::System.Type[] types) {
    found = true;
    p = 0;
    caseVariable = 40;
    return false;
  }
  
  /// <summary>
  /// After the parameter walk, a still-true found leads to 42 and a mismatch rejects the method
  /// with 46.
  /// </summary>
  private static bool CheckFound(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, ref global::System.Reflection.MethodInfo[] methods, ref int i, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool found, ref int p, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler, string name, global::System.Type[] types) {
    caseVariable = found ? 42 : 46;
    return false;
  }
  
  /// <summary>
  /// Clears ownership before deleting, so no later path deletes the native object a second time,
  /// then zeroes the pointer so a repeat dispose sees a zero Handle in EnterLockAndCheckHandle.
  /// </summary>
  private static void DeleteNative(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, global::System.Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString lockObject, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
    handler.swigCMemOwn = false;
    avdeccPINVOKE.delete_Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString(handler.swigCPtr);
    handler.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    staticCase = 4;
    contextSpecificCase = 22;
  }
  
  /// <summary>
  /// Leads to 20 when the monitor is held and 21 when it is not, so ExitLock is reached only when
  /// there is a lock to release.
  /// </summary>
  private static void CheckLockTaken(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, global::System.Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString lockObject, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
    caseVariable = lockTaken ? 20 : 21;
  }
  
  /// <summary>
  /// Returns the stored HandleRef itself without checking whether its pointer is zero.
  /// </summary>
  private static global::System.Runtime.InteropServices.HandleRef GetHandle(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
    global::System.Runtime.InteropServices.HandleRef smethodResult = handler.swigCPtr;
    staticCase = 0;
    return smethodResult;
  }
  
  private static void FinishDispose(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, global::System.Exception exception, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
    staticCase = 0;
  }
  
  /// <summary>
  /// Monitor.Exit throws SynchronizationLockException when the current thread does not hold the
  /// lock, which is why it depends on lockTaken.
  /// </summary>
  private static void ExitLock(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, global::System.Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString lockObject, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
    global::System.Threading.Monitor.Exit(lockObject);
    staticCase = 3;
  }
  
  /// <summary>
  /// Ends the search with false after every method has been tried without a match.
  /// </summary>
  private static bool ReturnNotFound(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, ref global::System.Reflection.MethodInfo[] methods, ref int i, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool found, ref int p, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler, string name, global::System.Type[] types) {
    staticCase = 0;
    return false;
  }
  
  /// <summary>
  /// IsSubclassOf is false for the type itself, so methods declared on this abstract class are
  /// rejected and only those declared in subclasses go on to 44.
  /// </summary>
  private static bool CheckIsDerivedMethod(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, ref global::System.Reflection.MethodInfo[] methods, ref int i, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool found, ref int p, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler, string name, global::System.Type[] types) {
    caseVariable = method.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString)) ? 44 : 46;
    return false;
  }
  
  /// <summary>
  /// Advances to the next method; for example, with 3 methods and i at 2, i becomes 3, which is not
  /// below Length, so the step is 48 and the search ends.
  /// </summary>
  private static bool NextMethod(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, ref global::System.Reflection.MethodInfo[] methods, ref int i, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool found, ref int p, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler, string name, global::System.Type[] types) {
    i = i + 1;
    caseVariable = (i < methods.Length) ? 33 : 48;
    return false;
  }
  
  /// <summary>
  /// Records the same outcome pair as DeleteNative and ClearHandle, staticCase 4 and
  /// contextSpecificCase 22, without touching the handler.
  /// </summary>
  private static void LeaveDisposeLock(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, global::System.Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString lockObject, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
    staticCase = 4;
    contextSpecificCase = 22;
  }
  
  /// <summary>
  /// Builds the companion Native object from this handler and ends the step with staticCase 0.
  /// </summary>
  private static Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedStringNative CreateNative(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
    Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedStringNative result = new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedStringNative(handler);
    staticCase = 0;
    return result;
  }

  /// <summary>
  /// Assigns the same type arrays as the field initializers; swigMethodTypes2 has to stay in step
  /// with the parameter order of Invoke for the search to match.
  /// </summary>
  private static void InitializeMethodTypes(ref int caseVariable, ref int staticCase, ref int contextSpecificCase) {
    swigMethodTypes0 = new global::System.Type[] { };
    swigMethodTypes1 = new global::System.Type[] { };
    swigMethodTypes2 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.AemCommandStatus), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
    staticCase = 0;
  }

  /// <summary>
  /// Same bounds test as NextMethod but without incrementing, so an empty method array goes
  /// straight to 48 and the search reports not found.
  /// </summary>
  private static bool CheckMoreMethods(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, ref global::System.Reflection.MethodInfo[] methods, ref int i, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool found, ref int p, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler, string name, global::System.Type[] types) {
    caseVariable = (i < methods.Length) ? 33 : 48;
    return false;
  }
  
  /// <summary>
  /// Binds swigDelegate2 to this instance's SwigDirectorMethodInvoke and stores it in the field
  /// before connecting, so the native side gets a delegate that stays reachable.
  /// </summary>
  private static void ConnectDirectorWithInvoke(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, ref object director, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
    handler.swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString_2(handler.SwigDirectorMethodInvoke);
    avdeccPINVOKE.Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString_director_connect(handler.swigCPtr, handler.swigDelegate0, handler.swigDelegate1, handler.swigDelegate2);
    staticCase = 0;
  }
  
  /// <summary>
  /// A zero controller pointer becomes null rather than a wrapper around zero. The int status is
  /// cast to the enum without a range check, so a value not defined in the enum still comes through
  /// as that number. The wrappers get false for controller and name and true for entityID as their
  /// second constructor argument.
  /// </summary>
  private static void DirectorInvoke(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler, global::System.IntPtr controller, global::System.IntPtr entityID, int status, ushort configurationIndex, global::System.IntPtr name) {
    handler.Invoke((controller == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.AemCommandStatus)status, configurationIndex, new la.avdecc.entity.model.AvdeccFixedString(name, false));
    staticCase = 0;
  }
  
  /// <summary>
  /// Forwards to the subclass's unmanagedAlloc and ends the step with staticCase 0.
  /// </summary>
  private static void AllocUnmanaged(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
    handler.unmanagedAlloc();
    staticCase = 0;
  }
  
  /// <summary>
  /// Ends with staticCase 3, the same value ExitLock writes, without deleting anything or clearing
  /// the pointer.
  /// </summary>
  private static void SkipDispose(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, global::System.Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString lockObject, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
    staticCase = 3;
  }
  
  /// <summary>
  /// Zeroes the pointer without deleting the native object, unlike DeleteNative, and records the
  /// same outcome pair 4 and 22.
  /// </summary>
  private static void ClearHandle(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, global::System.Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString lockObject, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
    handler.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    staticCase = 4;
    contextSpecificCase = 22;
  }
  
  /// <summary>
  /// A method with no parameters reaches 41 at once with found still true, because it only has to
  /// pass the count check against an empty type list.
  /// </summary>
  private static bool CheckMoreParameters(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, ref global::System.Reflection.MethodInfo[] methods, ref int i, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool found, ref int p, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler, string name, global::System.Type[] types) {
    caseVariable = (p < parameters.Length) ? 37 : 41;
    return false;
  }
  
  /// <summary>
  /// Copies the pointer before Dispose, which may zero swigCPtr, and clears swigCMemOwn first so
  /// the dispose path sees a non-owned object and leaves the native object to the caller.
  /// </summary>
  private static global::System.Runtime.InteropServices.HandleRef ReleaseOwnership(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, ref object director, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
    global::System.Runtime.InteropServices.HandleRef smethodResult = handler.swigCPtr;
    handler.swigCMemOwn = false;
    handler.Dispose();
    staticCase = 0;
    return smethodResult;
  }
  
  /// <summary>
  /// Forwards to the subclass's unmanagedRelease and ends the step with staticCase 0.
  /// </summary>
  private static void ReleaseUnmanaged(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
    handler.unmanagedRelease();
    staticCase = 0;
  }
  
  /// <summary>
  /// Moves to the next parameter; for example, with 5 parameters, p going from 4 to 5 fails the
  /// bound and the walk ends at 41.
  /// </summary>
  private static bool NextParameter(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, ref global::System.Reflection.MethodInfo[] methods, ref int i, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool found, ref int p, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler, string name, global::System.Type[] types) {
    int tmp = p;
    p = tmp + 1;
    caseVariable = (p < parameters.Length) ? 37 : 41;
    return false;
  }
  
  private static void FinishLockedDispose(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, global::System.Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString lockObject, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
    staticCase = 0;
  }
  
  /// <summary>
  /// A match was found; the search returns true.
  /// </summary>
  private static bool ReturnFound(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, ref global::System.Reflection.MethodInfo[] methods, ref int i, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool found, ref int p, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler, string name, global::System.Type[] types) {
    staticCase = 0;
    return true;
  }
  
  /// <summary>
  /// Reads the parameters once into the shared array; for Invoke, 5 parameters against the 5
  /// entries of swigMethodTypes2 gives 36, and any other count rejects the method with 46.
  /// </summary>
  private static bool GetParametersAndCheckCount(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, ref global::System.Reflection.MethodInfo[] methods, ref int i, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool found, ref int p, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler, string name, global::System.Type[] types) {
    parameters = method.GetParameters();
    caseVariable = (parameters.Length == types.Length) ? 36 : 46;
    return false;
  }
  
  /// <summary>
  /// The placeholder return is ignored; an owned handler leads to 7 and a non-owned one to 6.
  /// </summary>
  private static global::System.Runtime.InteropServices.HandleRef CheckOwnsMemoryForRelease(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, ref object director, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
    caseVariable = handler.swigCMemOwn ? 7 : 6;
    return default(global::System.Runtime.InteropServices.HandleRef);
  }
  
  /// <summary>
  /// A handler leads to 5 and null to 8; the returned value is a placeholder.
  /// </summary>
  private static global::System.Runtime.InteropServices.HandleRef CheckHandlerForRelease(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, ref object director, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
    caseVariable = (handler != null) ? 5 : 8;
    return default(global::System.Runtime.InteropServices.HandleRef);
  }
  
  /// <summary>
  /// Passes the delegate fields as they are, without assigning any, unlike
  /// ConnectDirectorWithInvoke.
  /// </summary>
  private static void ConnectDirector(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, ref object director, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
    avdeccPINVOKE.Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString_director_connect(handler.swigCPtr, handler.swigDelegate0, handler.swigDelegate1, handler.swigDelegate2);
    staticCase = 0;
  }
  
  /// <summary>
  /// Follows the usual IDisposable pattern: Dispose(true), then SuppressFinalize so the finalizer
  /// does not run for an already disposed handler.
  /// </summary>
  private static void DisposeAndSuppressFinalize(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
    handler.Dispose(true);
    global::System.GC.SuppressFinalize(handler);
    staticCase = 0;
  }
  
  /// <summary>
  /// Result of the release path when there is nothing to hand back: a HandleRef with a zero
  /// pointer.
  /// </summary>
  private static global::System.Runtime.InteropServices.HandleRef GetNullHandleForRelease(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, ref object director, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
    global::System.Runtime.InteropServices.HandleRef smethodResult = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    staticCase = 0;
    return smethodResult;
  }
  
  /// <summary>
  /// DeclaringType can be null for module-level methods; those are rejected with 46 before the name
  /// check.
  /// </summary>
  private static bool SelectMethod(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, ref global::System.Reflection.MethodInfo[] methods, ref int i, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool found, ref int p, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler, string name, global::System.Type[] types) {
    method = methods[i];
    caseVariable = (method.DeclaringType == null) ? 46 : 34;
    return false;
  }
  
  /// <summary>
  /// The handler itself is the monitor object; lockTaken must start as false because Monitor.Enter
  /// only sets it and never clears it.
  /// </summary>
  private static void PrepareLock(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, global::System.Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString lockObject, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
    Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString tmp = handler;
    lockObject = tmp;
    lockTaken = false;
    caseVariable = 14;
  }
  
  /// <summary>
  /// An owned native object leads to 16 and a non-owned one to 17; this test decides between
  /// deleting the native object and only clearing the pointer.
  /// </summary>
  private static void CheckOwnsMemory(ref int caseVariable, ref int staticCase, ref int contextSpecificCase, global::System.Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString lockObject, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
    caseVariable = handler.swigCMemOwn ? 16 : 17;
  }
}
