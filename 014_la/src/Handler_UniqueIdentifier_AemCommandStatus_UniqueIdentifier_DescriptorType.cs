/*
 * Wraps a native handler object for a managed subclass. It keeps the native pointer and an
 * ownership flag, connects three callback delegates to the native side, and passes native calls to
 * the abstract Invoke after turning raw pointers into wrapper objects. The work is split into
 * small static steps with the same calling form: each takes nextState, resultCode and exitState by
 * reference, and it either stores the number of the next step in nextState or sets resultCode, and
 * sometimes exitState. The reflection steps walk the methods of the runtime type to decide whether
 * a named method with given parameter types is overridden in a subclass, and they carry the method
 * array, indexes and match flag between steps through ref parameters. The dispose steps lock on
 * the object, branch on whether the pointer is zero and whether the object owns the native memory,
 * and then either delete the native object or just reset the pointer.
 */
using System;
using System.Runtime.InteropServices;

public abstract partial class Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType : global::System.IDisposable {
  /// <summary>
  /// Set while this wrapper owns the native object. DeleteNativeObject and ReleaseOwnership clear
  /// it, and CheckMemoryOwnership and CheckReleaseOwnership branch on it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Native pointer. ResetPointer and DeleteNativeObject replace it with a zero handle, and
  /// EnterDisposeLock tests for that zero handle once it holds the lock.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The nested Action uses this to hold a Normal GCHandle to itself. IsAllocated tells whether the
  /// handle is live.
  /// </summary>
  private global::System.Runtime.InteropServices.GCHandle  _handle;

  /// <summary>
  /// Delegates 0 and 1 take no arguments; only delegate 2 carries data.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType_1();
  /// <summary>
  /// Native-side form of Invoke: the controller and both identifiers arrive as raw pointers and
  /// both enums arrive as int, and DirectorInvoke converts them back.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType_2(global::System.IntPtr controller, global::System.IntPtr entityID, int status, global::System.IntPtr owningEntity, int descriptorType, ushort descriptorIndex);

  /// <summary>
  /// The three delegates go to director_connect together. ConnectInvokeDirector assigns
  /// swigDelegate2 before connecting, while swigDelegate0 and swigDelegate1 are passed as they
  /// stand.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType_2 swigDelegate2;

  /// <summary>
  /// Expected parameter type lists, filled by InitializeMethodTypes and compared position by
  /// position in CompareParameterType. The first two lists are empty.
  /// </summary>
  private static System.Type[] swigMethodTypes0;
  private static System.Type[] swigMethodTypes1;
  private static System.Type[] swigMethodTypes2;
  private static nint[] stateHandlers;

  /// <summary>
  /// Moves to the next method and picks the next step the same way CheckMethodIndex does. With 5
  /// methods and methodIndex going from 3 to 4, 4 &lt; 5 gives 1 * -15 + 48 = 33; going from 4 to 5
  /// gives 0 * -15 + 48 = 48.
  /// </summary>
  private static bool AdvanceMethodIndex(ref int nextState, ref int resultCode, ref int exitState, ref global::System.Reflection.MethodInfo[] methods, ref int methodIndex, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self, string methodName, global::System.Type[] methodTypes) {
    int nextIndex = methodIndex + 1;
    methodIndex = nextIndex;
    int state = (methodIndex < methods.Length ? 1 : 0) * -15 + 48;
    nextState = state;
    bool result = default;
    return result;
  }

  /// <summary>
  /// Clears the pointer without calling the native delete. resultCode 3 and exitState 22 match
  /// DeleteNativeObject and SkipDelete, so all three leave the sequence with the same codes.
  /// </summary>
  private static void ResetPointer(ref int nextState, ref int resultCode, ref int exitState, global::System.Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType lockTarget, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self) {
    self.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    resultCode = 3;
    exitState = 22;
  }

  /// <summary>
  /// Moves to the next parameter. While parameterIndex stays below parameters.Length the next step
  /// is 37; once it reaches the end, for example index 6 of 6, the next step is 41, the same step
  /// MarkParameterMismatch jumps to.
  /// </summary>
  private static bool AdvanceParameterIndex(ref int nextState, ref int resultCode, ref int exitState, ref global::System.Reflection.MethodInfo[] methods, ref int methodIndex, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self, string methodName, global::System.Type[] methodTypes) {
    int nextIndex = parameterIndex + 1;
    parameterIndex = nextIndex;
    int state = (parameterIndex < parameters.Length ? 1 : 0) * -4 + 41;
    nextState = state;
    bool result = default;
    return result;
  }

  /// <summary>
  /// Success outcome of the search: returns true with resultCode 0.
  /// </summary>
  private static bool ReturnMethodOverridden(ref int nextState, ref int resultCode, ref int exitState, ref global::System.Reflection.MethodInfo[] methods, ref int methodIndex, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self, string methodName, global::System.Type[] methodTypes) {
    bool result = true;
    resultCode = 0;
    return result;
  }

  /// <summary>
  /// Outcome when no method qualified: returns false with resultCode 0.
  /// </summary>
  private static bool ReturnMethodNotOverridden(ref int nextState, ref int resultCode, ref int exitState, ref global::System.Reflection.MethodInfo[] methods, ref int methodIndex, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self, string methodName, global::System.Type[] methodTypes) {
    bool result = false;
    resultCode = 0;
    return result;
  }

  /// <summary>
  /// Picks 5 for a non-null handler and 8 for null (1 * 3 + 5). The default HandleRef it returns
  /// holds no pointer.
  /// </summary>
  private static global::System.Runtime.InteropServices.HandleRef CheckReleaseTarget(ref int nextState, ref int resultCode, ref int exitState, ref object owner, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType handler) {
    int isNull;
    if (handler != null) isNull = 0; else {
    isNull = 1;
    }
    int state = isNull * 3 + 5;
    nextState = state;
    global::System.Runtime.InteropServices.HandleRef result = default;
    return result;
  }

  /// <summary>
  /// A non-virtual method goes to 46, the step that the failed checks in the search lead to; a
  /// virtual one goes on to 43.
  /// </summary>
  private static bool CheckMethodIsVirtual(ref int nextState, ref int resultCode, ref int exitState, ref global::System.Reflection.MethodInfo[] methods, ref int methodIndex, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self, string methodName, global::System.Type[] methodTypes) {
    int notVirtual;
    if (method.IsVirtual) notVirtual = 0; else {
    notVirtual = 1;
    }
    int state = notVirtual * 3 + 43;
    nextState = state;
    bool result = default;
    return result;
  }

  /// <summary>
  /// Sets resultCode 0 and leaves nextState as it was.
  /// </summary>
  private static void ContinueDispose(ref int nextState, ref int resultCode, ref int exitState, global::System.Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType lockTarget, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self) {
    resultCode = 0;
  }

  /// <summary>
  /// Passes the call to the subclass's unmanagedRelease.
  /// </summary>
  private static void CallUnmanagedRelease(ref int nextState, ref int resultCode, ref int exitState, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType handler) {
    handler.unmanagedRelease();
    resultCode = 0;
  }

  /// <summary>
  /// Binds swigDelegate2 to SwigDirectorMethodInvoke before connecting, so the native side receives
  /// a delegate that leads to Invoke. Storing it in the field keeps a managed reference to the
  /// delegate.
  /// </summary>
  private static void ConnectInvokeDirector(ref int nextState, ref int resultCode, ref int exitState, ref object owner, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType handler) {
    handler.swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType_2(handler.SwigDirectorMethodInvoke);
    avdeccPINVOKE.Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType_director_connect(handler.swigCPtr, handler.swigDelegate0, handler.swigDelegate1, handler.swigDelegate2);
    resultCode = 0;
  }

  /// <summary>
  /// Returns the stored pointer with resultCode 0. It reads handler.swigCPtr directly, so the
  /// handler must not be null here.
  /// </summary>
  private static global::System.Runtime.InteropServices.HandleRef GetCPtr(ref int nextState, ref int resultCode, ref int exitState, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType handler) {
    var pointer = handler.swigCPtr;
    resultCode = 0;
    return pointer;
  }

  /// <summary>
  /// Implemented by subclasses; CallUnmanagedAlloc is the caller in this class.
  /// </summary>
  protected abstract void unmanagedAlloc();

  /// <summary>
  /// Releases the monitor taken in EnterDisposeLock and sets resultCode 1, the same code
  /// EndDisposeHandler sets.
  /// </summary>
  private static void ExitDisposeLock(ref int nextState, ref int resultCode, ref int exitState, global::System.Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType lockTarget, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self) {
    global::System.Threading.Monitor.Exit(lockTarget);
    resultCode = 1;
  }

  /// <summary>
  /// Passes the call to the subclass's unmanagedAlloc.
  /// </summary>
  private static void CallUnmanagedAlloc(ref int nextState, ref int resultCode, ref int exitState, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType handler) {
    handler.unmanagedAlloc();
    resultCode = 0;
  }

  /// <summary>
  /// Clears ownership before the native delete and then zeroes the pointer. A later dispose then
  /// finds a zero handle in EnterDisposeLock and takes the other branch there (18 instead of 15).
  /// </summary>
  private static void DeleteNativeObject(ref int nextState, ref int resultCode, ref int exitState, global::System.Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType lockTarget, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self) {
    self.swigCMemOwn = false;
    avdeccPINVOKE.delete_Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType(self.swigCPtr);
    self.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    resultCode = 3;
    exitState = 22;
  }

  private static void EndDisposeHandler(ref int nextState, ref int resultCode, ref int exitState, global::System.Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType lockTarget, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self) {
    resultCode = 1;
  }

  /// <summary>
  /// Owned objects go to 16 and unowned ones to 17 (1 * 1 + 16).
  /// </summary>
  private static void CheckMemoryOwnership(ref int nextState, ref int resultCode, ref int exitState, global::System.Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType lockTarget, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self) {
    int notOwned;
    if (self.swigCMemOwn) notOwned = 0; else {
    notOwned = 1;
    }
    int state = notOwned * 1 + 16;
    nextState = state;
  }

  /// <summary>
  /// Finalizer path: calls Dispose(false), not Dispose(true), and sets resultCode 5 and exitState
  /// 11, which differ from the codes the dispose steps use.
  /// </summary>
  private static void FinalizerDispose(ref int nextState, ref int resultCode, ref int exitState, global::System.Exception exception, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType handler) {
    handler.Dispose(false);
    resultCode = 5;
    exitState = 11;
  }

  /// <summary>
  /// Loop test for the method search: 33 while methodIndex &lt; methods.Length, and 48 once the
  /// index passes the end. An empty method array leads straight to 48.
  /// </summary>
  private static bool CheckMethodIndex(ref int nextState, ref int resultCode, ref int exitState, ref global::System.Reflection.MethodInfo[] methods, ref int methodIndex, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self, string methodName, global::System.Type[] methodTypes) {
    int state = (methodIndex < methods.Length ? 1 : 0) * -15 + 48;
    nextState = state;
    bool result = default;
    return result;
  }

  /// <summary>
  /// Wraps this handler in the companion Native type and returns it.
  /// </summary>
  private static Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorTypeNative CreateNativeHandler(ref int nextState, ref int resultCode, ref int exitState, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType handler) {
    var native = new Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorTypeNative(handler);
    resultCode = 0;
    return native;
  }

  /// <summary>
  /// Turns native arguments into managed values. A zero controller pointer becomes null; otherwise
  /// an Interface wrapper is built with false as its second argument, while both identifiers get
  /// true. The enums are narrowed first, status through uint and descriptorType through ushort, so
  /// an int of 0x10005 becomes descriptor type 5.
  /// </summary>
  private static void DirectorInvoke(ref int nextState, ref int resultCode, ref int exitState, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType handler, nint controller, nint entityID, int status, nint owningEntity, int descriptorType, ushort descriptorIndex) {
    handler.Invoke(controller == System.IntPtr.Zero ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.AemCommandStatus)(uint)status, new la.avdecc.UniqueIdentifier(owningEntity, true), (la.avdecc.entity.model.DescriptorType)(ushort)descriptorType, descriptorIndex);
    resultCode = 0;
  }

  /// <summary>
  /// Returns a HandleRef with no wrapper object and a zero pointer.
  /// </summary>
  private static global::System.Runtime.InteropServices.HandleRef GetNullCPtr(ref int nextState, ref int resultCode, ref int exitState, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType handler) {
    var pointer = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    resultCode = 0;
    return pointer;
  }

  /// <summary>
  /// Starts the parameter comparison by assuming a match at index 0, then goes to 40.
  /// </summary>
  private static bool BeginParameterComparison(ref int nextState, ref int resultCode, ref int exitState, ref global::System.Reflection.MethodInfo[] methods, ref int methodIndex, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self, string methodName, global::System.Type[] methodTypes) {
    bool allMatch = true;
    matches = allMatch;
    int firstIndex = 0;
    parameterIndex = firstIndex;
    nextState = 40;
    bool result = default;
    return result;
  }

  /// <summary>
  /// Counts a method as overriding when its declaring type differs from the declaring type of its
  /// base definition; that case goes to 45. A method that is its own base definition goes to 46.
  /// </summary>
  private static bool CheckMethodOverridesBase(ref int nextState, ref int resultCode, ref int exitState, ref global::System.Reflection.MethodInfo[] methods, ref int methodIndex, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self, string methodName, global::System.Type[] methodTypes) {
    int sameDeclaringType;
    if (method.DeclaringType != method.GetBaseDefinition().DeclaringType) sameDeclaringType = 0; else {
    sameDeclaringType = 1;
    }
    int state = sameDeclaringType * 1 + 45;
    nextState = state;
    bool result = default;
    return result;
  }

  /// <summary>
  /// Compares one parameter type with the expected type at the same index: unequal goes to 38 and
  /// equal goes to 39. parameterIndex indexes both arrays. LoadMethodParameters sends methods whose
  /// parameter count differs from methodTypes to 46.
  /// </summary>
  private static bool CompareParameterType(ref int nextState, ref int resultCode, ref int exitState, ref global::System.Reflection.MethodInfo[] methods, ref int methodIndex, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self, string methodName, global::System.Type[] methodTypes) {
    int sameType;
    if (parameters[parameterIndex].ParameterType != methodTypes[parameterIndex]) sameType = 0; else {
    sameType = 1;
    }
    int state = sameType * 1 + 38;
    nextState = state;
    bool result = default;
    return result;
  }

  /// <summary>
  /// Same result as GetNullCPtr, but with the signature of the release steps, which also take the
  /// owner by reference.
  /// </summary>
  private static global::System.Runtime.InteropServices.HandleRef GetNullCPtrForRelease(ref int nextState, ref int resultCode, ref int exitState, ref object owner, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType handler) {
    var pointer = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    resultCode = 0;
    return pointer;
  }

  /// <summary>
  /// After the parameter loop, a full match goes to 42 and any mismatch goes to 46.
  /// </summary>
  private static bool CheckParametersMatched(ref int nextState, ref int resultCode, ref int exitState, ref global::System.Reflection.MethodInfo[] methods, ref int methodIndex, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self, string methodName, global::System.Type[] methodTypes) {
    int mismatch;
    if (matches) mismatch = 0; else {
    mismatch = 1;
    }
    int state = mismatch * 4 + 42;
    nextState = state;
    bool result = default;
    return result;
  }

  /// <summary>
  /// Builds the expected parameter lists. swigMethodTypes2 lists the six parameter types of Invoke
  /// in declaration order, and this is what the reflection search compares against.
  /// </summary>
  private static void InitializeMethodTypes(ref int nextState, ref int resultCode, ref int exitState) {
    swigMethodTypes0 = new global::System.Type[0];
    swigMethodTypes1 = new global::System.Type[0];
    swigMethodTypes2 = new global::System.Type[] {typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.AemCommandStatus), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort)};
    resultCode = 0;
  }

  /// <summary>
  /// Ends the finalizer path with resultCode 3.
  /// </summary>
  private static void EndFinalizer(ref int nextState, ref int resultCode, ref int exitState, global::System.Exception exception, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType handler) {
    resultCode = 3;
  }

  /// <summary>
  /// Owned handlers go to 7 and unowned ones to 6 (1 * 1 + 6 versus 0 * 1 + 6).
  /// </summary>
  private static global::System.Runtime.InteropServices.HandleRef CheckReleaseOwnership(ref int nextState, ref int resultCode, ref int exitState, ref object owner, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType handler) {
    int state = (handler.swigCMemOwn ? 1 : 0) * 1 + 6;
    nextState = state;
    global::System.Runtime.InteropServices.HandleRef result = default;
    return result;
  }

  /// <summary>
  /// Only methods declared in a type derived from this class can count as overrides. Those go to
  /// 44, and all others go to 46.
  /// </summary>
  private static bool CheckDeclaredInSubclass(ref int nextState, ref int resultCode, ref int exitState, ref global::System.Reflection.MethodInfo[] methods, ref int methodIndex, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self, string methodName, global::System.Type[] methodTypes) {
    int notSubclass;
    if (method.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType))) notSubclass = 0; else {
    notSubclass = 1;
    }
    int state = notSubclass * 2 + 44;
    nextState = state;
    bool result = default;
    return result;
  }

  /// <summary>
  /// Sets resultCode 0 and leaves nextState as it was.
  /// </summary>
  private static void ContinueFinalizer(ref int nextState, ref int resultCode, ref int exitState, global::System.Exception exception, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType handler) {
    resultCode = 0;
  }

  /// <summary>
  /// Same test as AdvanceParameterIndex but without the increment. A method with no parameters goes
  /// straight to 41.
  /// </summary>
  private static bool CheckParameterIndex(ref int nextState, ref int resultCode, ref int exitState, ref global::System.Reflection.MethodInfo[] methods, ref int methodIndex, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self, string methodName, global::System.Type[] methodTypes) {
    int state = (parameterIndex < parameters.Length ? 1 : 0) * -4 + 41;
    nextState = state;
    bool result = default;
    return result;
  }

  /// <summary>
  /// Branches on whether Monitor.Enter set lockTaken: 20 when it did, 21 when it did not.
  /// </summary>
  private static void CheckLockTaken(ref int nextState, ref int resultCode, ref int exitState, global::System.Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType lockTarget, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self) {
    int notTaken;
    if (lockTaken) notTaken = 0; else {
    notTaken = 1;
    }
    int state = notTaken * 1 + 20;
    nextState = state;
  }

  /// <summary>
  /// Collects the public and non-public instance methods of the runtime type rather than of this
  /// base class. This way methods declared in a subclass are found along with the inherited
  /// non-private ones.
  /// </summary>
  private static bool BeginMethodSearch(ref int nextState, ref int resultCode, ref int exitState, ref global::System.Reflection.MethodInfo[] methods, ref int methodIndex, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self, string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo[] allMethods = self.GetType().GetMethods(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic);
    methods = allMethods;
    int firstIndex = 0;
    methodIndex = firstIndex;
    nextState = 47;
    bool result = default;
    return result;
  }

  /// <summary>
  /// A name that differs goes to 46; a matching name goes to 35.
  /// </summary>
  private static bool CheckMethodName(ref int nextState, ref int resultCode, ref int exitState, ref global::System.Reflection.MethodInfo[] methods, ref int methodIndex, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self, string methodName, global::System.Type[] methodTypes) {
    int state = (method.Name != methodName ? 1 : 0) * 11 + 35;
    nextState = state;
    bool result = default;
    return result;
  }

  /// <summary>
  /// Connects the delegates as they stand, without rebinding swigDelegate2 as ConnectInvokeDirector
  /// does.
  /// </summary>
  private static void ConnectDirector(ref int nextState, ref int resultCode, ref int exitState, ref object owner, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType handler) {
    avdeccPINVOKE.Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType_director_connect(handler.swigCPtr, handler.swigDelegate0, handler.swigDelegate1, handler.swigDelegate2);
    resultCode = 0;
  }

  /// <summary>
  /// Loads the method at methodIndex. A method with no declaring type goes to 46; otherwise the
  /// next step is 34.
  /// </summary>
  private static bool LoadCurrentMethod(ref int nextState, ref int resultCode, ref int exitState, ref global::System.Reflection.MethodInfo[] methods, ref int methodIndex, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self, string methodName, global::System.Type[] methodTypes) {
    var current = methods[methodIndex];
    method = current;
    int state = (method.DeclaringType == null ? 1 : 0) * 12 + 34;
    nextState = state;
    bool result = default;
    return result;
  }

  /// <summary>
  /// Locks on the object itself. lockTaken starts false so that Monitor.Enter can report whether it
  /// got the lock; the next step is 14.
  /// </summary>
  private static void BeginDisposeLock(ref int nextState, ref int resultCode, ref int exitState, global::System.Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType lockTarget, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self) {
    Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType target = self;
    lockTarget = target;
    bool taken = false;
    lockTaken = taken;
    nextState = 14;
  }

  /// <summary>
  /// A non-null handler goes to 2 and a null one goes to 3 (1 * 1 + 2).
  /// </summary>
  private static global::System.Runtime.InteropServices.HandleRef CheckCPtrTarget(ref int nextState, ref int resultCode, ref int exitState, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType handler) {
    int isNull;
    if (handler != null) isNull = 0; else {
    isNull = 1;
    }
    int state = isNull * 1 + 2;
    nextState = state;
    global::System.Runtime.InteropServices.HandleRef result = default;
    return result;
  }

  /// <summary>
  /// Leaves without deleting anything, using the same resultCode and exitState as
  /// DeleteNativeObject.
  /// </summary>
  private static void SkipDelete(ref int nextState, ref int resultCode, ref int exitState, global::System.Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType lockTarget, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self) {
    resultCode = 3;
    exitState = 22;
  }

  /// <summary>
  /// Records the mismatch and jumps to 41, the step after the loop, skipping the remaining
  /// parameters because one wrong type already rules the method out.
  /// </summary>
  private static bool MarkParameterMismatch(ref int nextState, ref int resultCode, ref int exitState, ref global::System.Reflection.MethodInfo[] methods, ref int methodIndex, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self, string methodName, global::System.Type[] methodTypes) {
    bool allMatch = false;
    matches = allMatch;
    nextState = 41;
    bool result = default;
    return result;
  }

  /// <summary>
  /// The zero-pointer test runs only after the lock is held, so a second dispose waits for the
  /// first and sees the pointer it reset. A zero pointer goes to 18 and a nonzero one goes to 15.
  /// </summary>
  private static void EnterDisposeLock(ref int nextState, ref int resultCode, ref int exitState, global::System.Exception exception, ref Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType lockTarget, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self) {
    global::System.Threading.Monitor.Enter(lockTarget,ref lockTaken);
    int state = (self.swigCPtr.Handle == global::System.IntPtr.Zero ? 1 : 0) * 3 + 15;
    nextState = state;
  }

  /// <summary>
  /// Copies the pointer before clearing ownership and calling Dispose, because the dispose steps
  /// reset swigCPtr. The caller gets the original pointer, which this wrapper no longer marks as
  /// owned.
  /// </summary>
  private static global::System.Runtime.InteropServices.HandleRef ReleaseOwnership(ref int nextState, ref int resultCode, ref int exitState, ref object owner, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType handler) {
    var pointer = handler.swigCPtr;
    handler.swigCMemOwn = false;
    handler.Dispose();
    resultCode = 0;
    return pointer;
  }

  /// <summary>
  /// Calls Dispose(true) and then SuppressFinalize, so the finalizer does not dispose a second
  /// time.
  /// </summary>
  private static void DisposeAndSuppressFinalize(ref int nextState, ref int resultCode, ref int exitState, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType handler) {
    handler.Dispose(true);
    global::System.GC.SuppressFinalize(handler);
    resultCode = 0;
  }

  /// <summary>
  /// The parameter count must equal methodTypes.Length. Equal counts give (1 - 1) * -1 * 10 + 36 =
  /// 36, and unequal counts give (0 - 1) * -1 * 10 + 36 = 46.
  /// </summary>
  private static bool LoadMethodParameters(ref int nextState, ref int resultCode, ref int exitState, ref global::System.Reflection.MethodInfo[] methods, ref int methodIndex, ref global::System.Reflection.MethodInfo method, ref global::System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType self, string methodName, global::System.Type[] methodTypes) {
    var methodParameters = method.GetParameters();
    parameters = methodParameters;
    int state = ((parameters.Length == methodTypes.Length? 1 : 0) - 1) * -1 * 10 + 36;
    nextState = state;
    bool result = default;
    return result;
  }

  public partial class Action : Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType {
    /// <summary>
    /// The user callback. InvokeCallback reads it once into a local and does nothing when it is
    /// null.
    /// </summary>
    private readonly global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort> _callback;
    private static nint[] actionStateHandlers;

    /// <summary>
    /// Builds an Action around the given callback, with resultCode 0.
    /// </summary>
    private static Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType.Action CreateAction(ref int nextState, ref int resultCode, ref int exitState, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort> callback) {
      var action = new Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType.Action(callback);
      resultCode = 0;
      return action;
    }

    /// <summary>
    /// Sets resultCode 0 and leaves nextState as it was.
    /// </summary>
    private static void ContinueRelease(ref int nextState, ref int resultCode, ref int exitState, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType.Action action) {
      resultCode = 0;
    }

    /// <summary>
    /// Frees the GCHandle. Free needs an allocated handle, and CheckHandleAllocated provides the
    /// branch for that.
    /// </summary>
    private static void FreeHandle(ref int nextState, ref int resultCode, ref int exitState, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType.Action action) {
      action._handle.Free();
      resultCode = 0;
    }

    /// <summary>
    /// A Normal handle keeps the Action reachable for the garbage collector until FreeHandle runs.
    /// </summary>
    private static void AllocateHandle(ref int nextState, ref int resultCode, ref int exitState, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType.Action action) {
      action._handle = global::System.Runtime.InteropServices.GCHandle.Alloc(action, global::System.Runtime.InteropServices.GCHandleType.Normal);
      resultCode = 0;
    }

    /// <summary>
    /// An allocated handle goes to 3 and an unallocated one goes to 4 (1 * 1 + 3).
    /// </summary>
    private static void CheckHandleAllocated(ref int nextState, ref int resultCode, ref int exitState, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType.Action action) {
      int notAllocated;
      if (action._handle.IsAllocated) notAllocated = 0; else {
      notAllocated = 1;
      }
      int state = notAllocated * 1 + 3;
      nextState = state;
    }

    /// <summary>
    /// Copies the callback to a local before the null check and calls that same reference. With a
    /// null callback the step ends with resultCode 0 and calls nothing.
    /// </summary>
    private static void InvokeCallback(ref int nextState, ref int resultCode, ref int exitState, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType.Action action, la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.AemCommandStatus status, la.avdecc.UniqueIdentifier owningEntity, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex) {
      global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort> callback = action._callback;
      if (callback == null) {
      resultCode = 0;
      return;
      }
      callback.Invoke(controller, entityID, status, owningEntity, descriptorType, descriptorIndex);
      resultCode = 0;
    }

    /// <summary>
    /// The static constructor runs InitializeStepTable once, before Action is first used.
    /// </summary>
    static Action() => InitializeStepTable();
  }

  /// <summary>
  /// DirectorInvoke calls this with the converted arguments. The parameter order matches
  /// swigMethodTypes2.
  /// </summary>
  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.AemCommandStatus status, la.avdecc.UniqueIdentifier owningEntity, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex);
  /// <summary>
  /// Implemented by subclasses; CallUnmanagedRelease is the caller in this class.
  /// </summary>
  protected abstract void unmanagedRelease();
}
