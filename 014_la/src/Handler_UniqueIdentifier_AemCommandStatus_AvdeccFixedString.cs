/*
 * Wraps a native handler object that takes a controller interface, an entity identifier, an AEM
 * command status and a fixed string, and lets managed subclasses receive those calls through the
 * abstract Invoke. The logic is split into small static steps that share state through ref
 * parameters. Each step either writes the next state number into state or sets exit, and sometimes
 * target, to end its part of the flow. One group of steps manages the native pointer's lifetime
 * under a lock, another wires delegates into the native side, and a third scans the runtime type
 * by reflection to decide whether a named method is overridden. The nested Action subclass stores
 * a System.Action callback, forwards calls to it and pins itself with a GCHandle.
 */
using System;
using System.Runtime.InteropServices;

public abstract partial class Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString : IDisposable {
  /// <summary>
  /// Pointer to the native object. ClearPointer and DeleteNative set it to zero, and
  /// EnterLockAndCheckPointer branches on whether it is zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object. ReleaseOwnership and
  /// DeleteNative clear it, and CheckMemoryOwnership and CheckOwnsMemory branch on it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Only the nested Action allocates and frees this handle. CheckHandleAllocated branches on
  /// IsAllocated, giving state 3 when the handle is allocated and 4 when it is not.
  /// </summary>
  private GCHandle _handle;
  /// <summary>
  /// These delegates are handed to the native connect call. The fields keep them reachable, because
  /// the garbage collector does not track references held on the native side.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString_1 swigDelegate1;
  /// <summary>
  /// SetupDelegates creates only this delegate, binding it to SwigDirectorMethodInvoke.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString_2 swigDelegate2;
  /// <summary>
  /// InitMethodTypes fills these three lists. Lists 0 and 1 are empty, and list 2 repeats Invoke's
  /// four parameter types in order.
  /// </summary>
  private static Type[] swigMethodTypes0;
  private static Type[] swigMethodTypes1;
  private static Type[] swigMethodTypes2;
  private static nint[] flowTable;
  /// <summary>
  /// Receives each native call after DispatchInvoke has wrapped the raw arguments. A zero
  /// controller pointer arrives here as null.
  /// </summary>
  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.AemCommandStatus status, la.avdecc.entity.model.AvdeccFixedString name);
  /// <summary>
  /// Run through CallUnmanagedAlloc and CallUnmanagedRelease.
  /// </summary>
  protected abstract void unmanagedAlloc();
  protected abstract void unmanagedRelease();
  /// <summary>
  /// Hands the native pointer to the caller, who then becomes responsible for the native object.
  /// The pointer must be read before Dispose runs, because the dispose steps ClearPointer and
  /// DeleteNative zero swigCPtr.
  /// </summary>
  private static HandleRef ReleaseOwnership(ref int state, ref int exit, ref int target, ref object lockObject, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString handler) {
    var handle = handler.swigCPtr;
    // Must come before Dispose. The dispose path branches on this flag before DeleteNative, so
    // leaving it true could free the very pointer being returned.
    handler.swigCMemOwn = false;
    handler.Dispose();
    exit = 0;
    return handle;
  }
  private static void CallUnmanagedAlloc(ref int state, ref int exit, ref int target, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString handler) {
    handler.unmanagedAlloc();
    exit = 0;
  }
  private static void CallUnmanagedRelease(ref int state, ref int exit, ref int target, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString handler) {
    handler.unmanagedRelease();
    exit = 0;
  }
  /// <summary>
  /// Keeps only methods declared in a subclass. A subclass declaration gives state 44 (0*2+44), and
  /// anything else, including this class itself, gives 46 (1*2+44). Like every search step it
  /// returns false; only MethodOverridden returns true.
  /// </summary>
  private static bool CheckDeclaringTypeIsDerived(ref int state, ref int exit, ref int target, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self, string methodName, Type[] methodTypes) {
    int notDerived;
    if (method.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString))) notDerived = 0; else notDerived = 1;
    int nextState = notDerived * 2 + 44;
    state = nextState;
    bool result = false;
    return result;
  }
  /// <summary>
  /// Null guard before the pointer is read: a non-null handler gives state 2 and a null one gives 3
  /// (isNull*1+2). The default handle returned here is not the answer. GetHandle returns the real
  /// pointer and NullHandleForHandler returns a zero handle.
  /// </summary>
  private static HandleRef CheckHandlerNotNull(ref int state, ref int exit, ref int target, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString handler) {
    int isNull;
    if (handler != null) isNull = 0; else isNull = 1;
    int nextState = isNull * 1 + 2;
    state = nextState;
    HandleRef result = default(HandleRef);
    return result;
  }
  /// <summary>
  /// Cleanup without managed disposal: Dispose(false) runs, then exit 3 and target 11 are recorded.
  /// The exception argument is not read.
  /// </summary>
  private static void FinalizeDispose(ref int state, ref int exit, ref int target, Exception exception, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString handler) {
    handler.Dispose(false);
    exit = 3;
    target = 11;
  }
  /// <summary>
  /// Loads methods[methodIndex] into method. CheckMethodIndex and NextMethod choose state 33 only
  /// while the index is below methods.Length. A null DeclaringType gives 46 (1*12+34), and
  /// otherwise the state is 34.
  /// </summary>
  private static bool SelectMethodAt(ref int state, ref int exit, ref int target, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self, string methodName, Type[] methodTypes) {
    var current = methods[methodIndex];
    method = current;
    int nextState = (method.DeclaringType == null ? 1 : 0) * 12 + 34;
    state = nextState;
    bool result = false;
    return result;
  }
  private static bool LoadMethods(ref int state, ref int exit, ref int target, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self, string methodName, Type[] methodTypes) {
    // Gathers public and non-public instance methods of the runtime type, so a subclass's override
    // is included. Static methods are left out.
    var allMethods = self.GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
    methods = allMethods;
    var startIndex = 0;
    methodIndex = startIndex;
    state = 47;
    bool result = false;
    return result;
  }
  /// <summary>
  /// Converts raw native arguments before calling Invoke. A zero controller pointer becomes null
  /// instead of a wrapper. entityID is wrapped with true as the second constructor argument, while
  /// controller and name get false. The status integer is cast straight to AemCommandStatus, and a
  /// cast does not check the value, so an unlisted integer arrives as an unnamed enum value.
  /// </summary>
  private static void DispatchInvoke(ref int state, ref int exit, ref int target, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString handler, IntPtr controller, IntPtr entityID, int status, IntPtr name) {
    handler.Invoke(controller == IntPtr.Zero ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.AemCommandStatus)status, new la.avdecc.entity.model.AvdeccFixedString(name, false));
    exit = 0;
  }
  private static void FinalizeBase(ref int state, ref int exit, ref int target, Exception exception, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString handler) {
    // Sets exit 4 and leaves target unchanged, unlike FinalizeDispose, which also sets target 11.
    exit = 4;
  }
  /// <summary>
  /// GetBaseDefinition returns the method's first declaration in the hierarchy. If that
  /// declaration's type differs from the method's own declaring type, the method overrides
  /// something and the state is 45; otherwise it is 46. Example: a subclass override of Invoke is
  /// declared on the subclass, while its base definition is declared on this class, giving 0*1+45 =
  /// 45.
  /// </summary>
  private static bool CheckIsOverride(ref int state, ref int exit, ref int target, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self, string methodName, Type[] methodTypes) {
    int notOverride;
    if (method.DeclaringType != method.GetBaseDefinition().DeclaringType) notOverride = 0; else notOverride = 1;
    int nextState = notOverride * 1 + 45;
    state = nextState;
    bool result = false;
    return result;
  }
  /// <summary>
  /// Starts the per-parameter comparison with matches set to true and index 0, then moves to state
  /// 40. ParameterMismatch is the only step that sets matches to false.
  /// </summary>
  private static bool BeginParameterMatch(ref int state, ref int exit, ref int target, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self, string methodName, Type[] methodTypes) {
    var initialMatch = true;
    matches = initialMatch;
    var startIndex = 0;
    parameterIndex = startIndex;
    state = 40;
    bool result = false;
    return result;
  }
  private static void LeaveDisposeLock(ref int state, ref int exit, ref int target, Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString lockObject, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self) {
    // Sets exit 1 without calling Monitor.Exit. ExitDisposeLock sets the same exit but also
    // releases the monitor.
    exit = 1;
  }
  /// <summary>
  /// Locks on the wrapper itself. lockTaken starts false because Monitor.Enter(object, ref bool)
  /// throws if the flag is already true on entry.
  /// </summary>
  private static void EnterDisposeScope(ref int state, ref int exit, ref int target, Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString lockObject, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self) {
    var current = self;
    lockObject = current;
    var taken = false;
    lockTaken = taken;
    state = 14;
  }
  private static bool CheckMethodName(ref int state, ref int exit, ref int target, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self, string methodName, Type[] methodTypes) {
    // Compares names exactly and case-sensitively. A different name gives 46 (1*11+35), and an
    // equal name gives 35.
    int nextState = (method.Name != methodName ? 1 : 0) * 11 + 35;
    state = nextState;
    bool result = false;
    return result;
  }
  private static void ConnectDirector(ref int state, ref int exit, ref int target, ref object lockObject, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString handler) {
    // Registers the pointer and the three delegate fields as they stand. Unlike SetupDelegates,
    // this step creates no delegate.
    avdeccPINVOKE.Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString_director_connect(handler.swigCPtr, handler.swigDelegate0, handler.swigDelegate1, handler.swigDelegate2);
    exit = 0;
  }
  private static Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedStringNative CreateNative(ref int state, ref int exit, ref int target, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString handler) {
    var native = new Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedStringNative(handler);
    exit = 0;
    return native;
  }
  /// <summary>
  /// Advances to the next parameter. While the index is below parameters.Length the state is 37
  /// (1*-4+41), and after the last parameter it is 41. Example: with four parameters, moving the
  /// index from 3 to 4 gives 0*-4+41 = 41.
  /// </summary>
  private static bool NextParameter(ref int state, ref int exit, ref int target, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self, string methodName, Type[] methodTypes) {
    var nextIndex = parameterIndex + 1;
    parameterIndex = nextIndex;
    int nextState = (parameterIndex < parameters.Length ? 1 : 0) * -4 + 41;
    state = nextState;
    bool result = false;
    return result;
  }
  private static bool CheckMethodIndex(ref int state, ref int exit, ref int target, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self, string methodName, Type[] methodTypes) {
    // Loop guard for the method scan. An index in range gives 33 (1*-15+48), and one past the end
    // gives 48, so an empty methods array goes straight to 48.
    int nextState = (methodIndex < methods.Length ? 1 : 0) * -15 + 48;
    state = nextState;
    bool result = false;
    return result;
  }
  private static void ClearPointer(ref int state, ref int exit, ref int target, Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString lockObject, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self) {
    // Drops the wrapper's pointer without calling the native delete, so the native object itself
    // is left alone. This step uses the same exit 4 and target 22 as DeleteNative and SkipDelete.
    self.swigCPtr = new HandleRef(null, IntPtr.Zero);
    exit = 4;
    target = 22;
  }
  private static void ExitDisposeLock(ref int state, ref int exit, ref int target, Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString lockObject, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self) {
    // Monitor.Exit throws SynchronizationLockException when the lock is not held. CheckLockTaken's
    // branch on lockTaken separates this step from LeaveDisposeLock.
    System.Threading.Monitor.Exit(lockObject);
    exit = 1;
  }
  private static void SkipDelete(ref int state, ref int exit, ref int target, Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString lockObject, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self) {
    // Uses the same exit and target as DeleteNative but changes neither the flag nor the pointer.
    exit = 4;
    target = 22;
  }
  private static bool MethodNotOverridden(ref int state, ref int exit, ref int target, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self, string methodName, Type[] methodTypes) {
    // Result of the search when no matching override is found.
    bool result = false;
    exit = 0;
    return result;
  }
  private static HandleRef NullHandleForRelease(ref int state, ref int exit, ref int target, ref object lockObject, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString handler) {
    // Returns a zero handle and leaves the handler's ownership and pointer untouched.
    var handle = new HandleRef(null, IntPtr.Zero);
    exit = 0;
    return handle;
  }
  private static HandleRef CheckReleaseTarget(ref int state, ref int exit, ref int target, ref object lockObject, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString handler) {
    int isNull;
    if (handler != null) isNull = 0; else isNull = 1;
    // A non-null handler gives state 5 and a null one gives 8 (1*3+5).
    int nextState = isNull * 3 + 5;
    state = nextState;
    HandleRef result = default(HandleRef);
    return result;
  }
  private static void InitMethodTypes(ref int state, ref int exit, ref int target) {
    swigMethodTypes0 = new Type[] {  };
    swigMethodTypes1 = new Type[] {  };
    // CheckParameterType compares position by position, so this order must match Invoke's
    // parameter order for a search using this list to recognize an override of Invoke.
    swigMethodTypes2 = new Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.AemCommandStatus), typeof(la.avdecc.entity.model.AvdeccFixedString) };
    exit = 0;
  }
  private static bool ParameterMismatch(ref int state, ref int exit, ref int target, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self, string methodName, Type[] methodTypes) {
    // Records the mismatch and jumps straight to 41, skipping the remaining parameters.
    var noMatch = false;
    matches = noMatch;
    state = 41;
    bool result = false;
    return result;
  }
  private static HandleRef CheckMemoryOwnership(ref int state, ref int exit, ref int target, ref object lockObject, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString handler) {
    // An owning wrapper gives state 7 and a non-owning one gives 6.
    int nextState = (handler.swigCMemOwn ? 1 : 0) * 1 + 6;
    state = nextState;
    HandleRef result = default(HandleRef);
    return result;
  }
  private static bool CheckParameterCount(ref int state, ref int exit, ref int target, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self, string methodName, Type[] methodTypes) {
    // Stores the parameters for the later index and type steps. A count different from methodTypes
    // gives 46 (1*10+36), and an equal count gives 36. Example: Invoke's four parameters against
    // the four-entry list 2 give 36.
    var methodParameters = method.GetParameters();
    parameters = methodParameters;
    int nextState = (parameters.Length == methodTypes.Length ? 0 : 1) * 10 + 36;
    state = nextState;
    bool result = false;
    return result;
  }
  private static void FinalizeDone(ref int state, ref int exit, ref int target, Exception exception, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString handler) {
    exit = 0;
  }
  private static void SetupDelegates(ref int state, ref int exit, ref int target, ref object lockObject, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString handler) {
    // Only slot 2 is created here, and swigDelegate0 and swigDelegate1 are passed as they stand.
    // Storing the delegate in a field before the native call keeps it reachable as long as the
    // wrapper is.
    handler.swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString_2(handler.SwigDirectorMethodInvoke);
    avdeccPINVOKE.Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString_director_connect(handler.swigCPtr, handler.swigDelegate0, handler.swigDelegate1, handler.swigDelegate2);
    exit = 0;
  }
  private static bool NextMethod(ref int state, ref int exit, ref int target, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self, string methodName, Type[] methodTypes) {
    // Moves to the next method with the same bound test as CheckMethodIndex: 33 while in range and
    // 48 after the last method.
    var nextIndex = methodIndex + 1;
    methodIndex = nextIndex;
    int nextState = (methodIndex < methods.Length ? 1 : 0) * -15 + 48;
    state = nextState;
    bool result = false;
    return result;
  }
  private static bool CheckParametersMatched(ref int state, ref int exit, ref int target, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self, string methodName, Type[] methodTypes) {
    int notMatched;
    // A full match gives state 42 and any mismatch gives 46 (1*4+42).
    if (matches) notMatched = 0; else notMatched = 1;
    int nextState = notMatched * 4 + 42;
    state = nextState;
    bool result = false;
    return result;
  }
  private static bool CheckParameterIndex(ref int state, ref int exit, ref int target, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self, string methodName, Type[] methodTypes) {
    // Applies the same bound test as NextParameter without incrementing. A method with no
    // parameters goes straight to 41 with matches still true, so an empty list matches any
    // parameterless method of that name.
    int nextState = (parameterIndex < parameters.Length ? 1 : 0) * -4 + 41;
    state = nextState;
    bool result = false;
    return result;
  }
  private static HandleRef NullHandleForHandler(ref int state, ref int exit, ref int target, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString handler) {
    var handle = new HandleRef(null, IntPtr.Zero);
    exit = 0;
    return handle;
  }
  private static bool CheckParameterType(ref int state, ref int exit, ref int target, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self, string methodName, Type[] methodTypes) {
    int sameType;
    // Requires exact Type equality, so a derived or assignable parameter type still counts as
    // different. A mismatch gives state 38 and an equal type gives 39.
    if (parameters[parameterIndex].ParameterType != methodTypes[parameterIndex]) sameType = 0; else sameType = 1;
    int nextState = sameType * 1 + 38;
    state = nextState;
    bool result = false;
    return result;
  }
  private static void DeleteNative(ref int state, ref int exit, ref int target, Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString lockObject, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self) {
    // Ownership is cleared before the native delete, so a later pass through CheckOwnsMemory
    // treats the object as not owned. The pointer is zeroed afterwards, so
    // EnterLockAndCheckPointer then sees zero.
    self.swigCMemOwn = false;
    avdeccPINVOKE.delete_Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString(self.swigCPtr);
    self.swigCPtr = new HandleRef(null, IntPtr.Zero);
    exit = 4;
    target = 22;
  }
  private static void DisposeAndSuppress(ref int state, ref int exit, ref int target, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString handler) {
    // Explicit dispose path: cleanup runs with true, then GC.SuppressFinalize keeps the finalizer
    // from running a second cleanup.
    handler.Dispose(true);
    GC.SuppressFinalize(handler);
    exit = 0;
  }
  private static bool CheckIsVirtual(ref int state, ref int exit, ref int target, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self, string methodName, Type[] methodTypes) {
    int notVirtual;
    // Only virtual methods can override. A virtual method gives state 43 and a non-virtual one
    // gives 46 (1*3+43).
    if (method.IsVirtual) notVirtual = 0; else notVirtual = 1;
    int nextState = notVirtual * 3 + 43;
    state = nextState;
    bool result = false;
    return result;
  }
  private static void CheckOwnsMemory(ref int state, ref int exit, ref int target, Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString lockObject, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self) {
    int notOwned;
    // An owning wrapper gives state 16 and a non-owning one gives 17.
    if (self.swigCMemOwn) notOwned = 0; else notOwned = 1;
    int nextState = notOwned * 1 + 16;
    state = nextState;
  }
  private static bool MethodOverridden(ref int state, ref int exit, ref int target, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self, string methodName, Type[] methodTypes) {
    // The only search step that returns true.
    bool result = true;
    exit = 0;
    return result;
  }
  private static HandleRef GetHandle(ref int state, ref int exit, ref int target, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString handler) {
    var handle = handler.swigCPtr;
    exit = 0;
    return handle;
  }
  private static void DisposeDone(ref int state, ref int exit, ref int target, Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString lockObject, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self) {
    exit = 0;
  }
  private static void EnterLockAndCheckPointer(ref int state, ref int exit, ref int target, Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString lockObject, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self) {
    // The lock is taken before swigCPtr is read, so two disposals on different threads cannot both
    // see a live pointer. A zero pointer gives state 18 and a non-zero one gives 15.
    System.Threading.Monitor.Enter(lockObject, ref lockTaken);
    int nextState = (self.swigCPtr.Handle == IntPtr.Zero ? 1 : 0) * 3 + 15;
    state = nextState;
  }
  private static void CheckLockTaken(ref int state, ref int exit, ref int target, Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString lockObject, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString self) {
    int notTaken;
    // Monitor.Enter sets lockTaken only once the lock is actually acquired. A held lock gives
    // state 20 and an unheld one gives 21.
    if (lockTaken) notTaken = 0; else notTaken = 1;
    int nextState = notTaken * 1 + 20;
    state = nextState;
  }

  public partial class Action : Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString {
    /// <summary>
    /// Target of InvokeCallback. When it is null, calls are dropped.
    /// </summary>
    private readonly System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, la.avdecc.entity.model.AvdeccFixedString> _callback;
    private static nint[] actionFlowTable;
    private static void CheckHandleAllocated(ref int state, ref int exit, ref int target, Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString.Action action) {
      int notAllocated;
      // Calling GCHandle.Free on an unallocated handle throws InvalidOperationException, so this
      // branch comes first: 3 when allocated and 4 when not.
      if (action._handle.IsAllocated) notAllocated = 0; else notAllocated = 1;
      int nextState = notAllocated * 1 + 3;
      state = nextState;
    }
    private static Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString.Action CreateAction(ref int state, ref int exit, ref int target, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, la.avdecc.entity.model.AvdeccFixedString> callback) {
      var action = new Action(callback);
      exit = 0;
      return action;
    }
    private static void SkipFree(ref int state, ref int exit, ref int target, Action action) {
      // Ends with exit 0 and leaves the handle as it is.
      exit = 0;
    }
    private static void InvokeCallback(ref int state, ref int exit, ref int target, Action action, la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.AemCommandStatus status, la.avdecc.entity.model.AvdeccFixedString name) {
      // The callback is read once into a local. A null callback ends the step without making a
      // call.
      var callback = action._callback;
      if (callback == null) {
        exit = 0;
        return;
      }
      callback(controller, entityID, status, name);
      exit = 0;
    }
    private static void FreeHandle(ref int state, ref int exit, ref int target, Action action) {
      // Free is called on the field itself, not on a copy, so IsAllocated reads false afterwards.
      action._handle.Free();
      exit = 0;
    }
    private static void AllocHandle(ref int state, ref int exit, ref int target, Action action) {
      // A Normal handle keeps this Action reachable even with no managed references, until
      // FreeHandle releases it. The field holds one handle at a time.
      action._handle = GCHandle.Alloc(action, GCHandleType.Normal);
      exit = 0;
    }
    /// <summary>
    /// Runs InitializeStepTable once, before the first Action is created or any static member of
    /// Action is used.
    /// </summary>
    static Action() { InitializeStepTable(); }
  }

  /// <summary>
  /// Parameterless delegate types for director slots 0 and 1.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString_1();
  /// <summary>
  /// Native signature for slot 2: three pointer-sized values and the status integer, in the order
  /// DispatchInvoke receives them.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString_2(nint controller, nint entityID, int status, nint name);
}
