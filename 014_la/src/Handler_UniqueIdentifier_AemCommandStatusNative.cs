/*
 * Wraps a native AEM command status handler that is reached through avdeccPINVOKE, keeping its
 * native pointer and a flag for whether this wrapper owns it. Its operations are split into small
 * static steps that share three ref integers: returnValue, state and num. A branching step turns a
 * condition into a step number and stores it in returnValue. An ending step sets state to 0, 2, 3
 * or 4, and some of them also set num. Disposal locks the instance, checks the pointer and
 * ownership, may delete the native object, and then zeroes the pointer. Invoke calls native code
 * and then checks for a pending exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

public partial class Handler_UniqueIdentifier_AemCommandStatusNative : IDisposable {
  /// <summary>
  /// Native pointer for this wrapper. ClearPointer and DeleteNative reset it to a zero HandleRef,
  /// and GetPointer and ReleaseOwnership hand it out.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// ReleaseOwnership and DeleteNative set this to false, so later steps see that the wrapper no
  /// longer owns the native object.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Filled by InitializeStepTable from the static constructor, which runs before the type is first
  /// used.
  /// </summary>
  static readonly nint[] stateTable;

  static void SetDisposeFinishedState(ref int returnValue, ref int state, ref int num, Exception ex, ref Handler_UniqueIdentifier_AemCommandStatusNative @base, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatusNative other) {
    state = 4;
    num = 22;
  }
  static HandleRef BranchOnOwnershipForRelease(ref int returnValue, ref int state, ref int num, ref Object src, Handler_UniqueIdentifier_AemCommandStatusNative obj) {
    // Owned gives 1*1+6 = 7, and not owned gives 6.
    returnValue = (obj.swigCMemOwn? 1 : 0) * 1 + 6;
    return default(HandleRef);
  }
  static void InvokeNative(ref int returnValue, ref int state, ref int num, Handler_UniqueIdentifier_AemCommandStatusNative jarg1_, la.avdecc.entity.controller.Interface jarg2, la.avdecc.UniqueIdentifier jarg3, la.avdecc.entity.LocalEntity.AemCommandStatus jarg4) {
    // Passes the handler pointer, the native pointers of the interface and identifier wrappers,
    // and the status cast to int.
    avdeccPINVOKE.Handler_UniqueIdentifier_AemCommandStatusNative_Invoke(jarg1_.swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(jarg2), la.avdecc.UniqueIdentifier.getCPtr(jarg3), (int)jarg4);
    // A pending native exception gives 0*1+28 = 28, and none gives 29.
    returnValue = (avdeccPINVOKE.SWIGPendingException.Pending? 0 : 1) * 1 + 28;
  }
  static void FinishInvoke(ref int returnValue, ref int state, ref int num, Handler_UniqueIdentifier_AemCommandStatusNative jarg1_, la.avdecc.entity.controller.Interface jarg2, la.avdecc.UniqueIdentifier jarg3, la.avdecc.entity.LocalEntity.AemCommandStatus jarg4) {
    state = 0;
  }
  static void DisposeFromFinalizer(ref int returnValue, ref int state, ref int num, Exception ex, Handler_UniqueIdentifier_AemCommandStatusNative @base) {
    // Passing false takes the finalizer path of Dispose, then the step sets state 3 and num 11.
    @base.Dispose(false);
    state = 3;
    num = 11;
  }
  static void DisposeAndSuppressFinalize(ref int returnValue, ref int state, ref int num, Handler_UniqueIdentifier_AemCommandStatusNative jarg1_) {
    jarg1_.Dispose(true);
    // Dispose(true) has already released the object, so SuppressFinalize keeps the finalizer path
    // from running a second release.
    GC.SuppressFinalize(jarg1_);
    state = 0;
  }
  static HandleRef NullHandleForNullInstance(ref int returnValue, ref int state, ref int num, Handler_UniqueIdentifier_AemCommandStatusNative obj) {
    // A null wrapper becomes a zero pointer, so the native call gets a null handle instead of
    // throwing.
    HandleRef handle = new HandleRef(null, IntPtr.Zero);
    state = 0;
    return handle;
  }
  static Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus> CreateInvokeAction(ref int returnValue, ref int state, ref int num, Handler_UniqueIdentifier_AemCommandStatusNative jarg1_) {
    // The closure stores the wrapper, and the returned Action is bound to that closure.
    InvokeClosure closure = new InvokeClosure();
    closure.instance = jarg1_;
    Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus> action = closure.InvokeHandler;
    state = 0;
    return action;
  }
  static void BranchOnMemoryOwnership(ref int returnValue, ref int state, ref int num, Exception ex, ref Handler_UniqueIdentifier_AemCommandStatusNative @base, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatusNative other) {
    // Not owned gives 17, and owned gives 16.
    returnValue = (other.swigCMemOwn? 0 : 1) * 1 + 16;
  }
  static void ReleaseLock(ref int returnValue, ref int state, ref int num, Exception ex, ref Handler_UniqueIdentifier_AemCommandStatusNative @base, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatusNative other) {
    // Releases the monitor that AcquireLockAndCheckPointer took on the same object.
    Monitor.Exit(@base);
    state = 2;
  }
  static void InitializeLock(ref int returnValue, ref int state, ref int num, Exception ex, ref Handler_UniqueIdentifier_AemCommandStatusNative @base, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatusNative other) {
    // The wrapper itself is the lock object. lockTaken starts false so that Monitor.Enter can
    // report whether it acquired the lock.
    @base = other;
    lockTaken = false;
    returnValue = 14;
  }
  static HandleRef BranchOnNullForRelease(ref int returnValue, ref int state, ref int num, ref Object src, Handler_UniqueIdentifier_AemCommandStatusNative obj) {
    // Non-null gives 5, and null gives 1*3+5 = 8.
    returnValue = ((obj != null)? 0 : 1) * 3 + 5;
    return default(HandleRef);
  }
  static HandleRef NullHandleForRelease(ref int returnValue, ref int state, ref int num, ref Object src, Handler_UniqueIdentifier_AemCommandStatusNative obj) {
    HandleRef handle = new HandleRef(null, IntPtr.Zero);
    state = 0;
    return handle;
  }
  static void FinishAssign(ref int returnValue, ref int state, ref int num, Handler_UniqueIdentifier_AemCommandStatusNative jarg1_, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus> jarg2) {
    state = 0;
  }
  static void BranchOnLockTaken(ref int returnValue, ref int state, ref int num, Exception ex, ref Handler_UniqueIdentifier_AemCommandStatusNative @base, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatusNative other) {
    // Lock held gives 20, and not held gives 21. Monitor.Exit throws if the lock is not held.
    returnValue = (lockTaken? 0 : 1) * 1 + 20;
  }
  static void ClearPointer(ref int returnValue, ref int state, ref int num, Exception ex, ref Handler_UniqueIdentifier_AemCommandStatusNative @base, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatusNative other) {
    // Zeroes the pointer without any native delete call.
    other.swigCPtr = new HandleRef(null, IntPtr.Zero);
    state = 4;
    num = 22;
  }
  static void FinishDispose(ref int returnValue, ref int state, ref int num, Exception ex, ref Handler_UniqueIdentifier_AemCommandStatusNative @base, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatusNative other) {
    state = 0;
  }
  static HandleRef ReleaseOwnership(ref int returnValue, ref int state, ref int num, ref Object src, Handler_UniqueIdentifier_AemCommandStatusNative obj) {
    HandleRef swigCPtr = obj.swigCPtr;
    // Ownership is dropped before Dispose runs, so the dispose steps see swigCMemOwn as false
    // while the caller receives the pointer.
    obj.swigCMemOwn = false;
    obj.Dispose();
    state = 0;
    return swigCPtr;
  }
  /// <summary>
  /// Rethrows the exception that native code left pending in SWIGPendingException.
  /// </summary>
  static void ThrowPendingOnInvoke(ref int returnValue, ref int state, ref int num, Handler_UniqueIdentifier_AemCommandStatusNative jarg1_, la.avdecc.entity.controller.Interface jarg2, la.avdecc.UniqueIdentifier jarg3, la.avdecc.entity.LocalEntity.AemCommandStatus jarg4) { throw avdeccPINVOKE.SWIGPendingException.Retrieve(); }
  static void ThrowPendingOnAssign(ref int returnValue, ref int state, ref int num, Handler_UniqueIdentifier_AemCommandStatusNative jarg1_, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus> jarg2) { throw avdeccPINVOKE.SWIGPendingException.Retrieve(); }
  static void AcquireLockAndCheckPointer(ref int returnValue, ref int state, ref int num, Exception ex, ref Handler_UniqueIdentifier_AemCommandStatusNative @base, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatusNative other) {
    // Monitor.Enter sets lockTaken to true only when it acquires the lock, so a later step can
    // decide whether to exit. A zero pointer then gives 1*3+15 = 18, and a nonzero pointer gives
    // 15.
    Monitor.Enter(@base, ref lockTaken);
    returnValue = (((other.swigCPtr.Handle == IntPtr.Zero)? 1 : 0) * 3 + 15);
  }
  static void FinishFinalize(ref int returnValue, ref int state, ref int num, Exception ex, Handler_UniqueIdentifier_AemCommandStatusNative @base) {
    state = 0;
  }
  static void DeleteNative(ref int returnValue, ref int state, ref int num, Exception ex, ref Handler_UniqueIdentifier_AemCommandStatusNative @base, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatusNative other) {
    // Ownership is cleared before the native delete, so the object no longer counts as owned once
    // it is freed.
    other.swigCMemOwn = false;
    avdeccPINVOKE.delete_Handler_UniqueIdentifier_AemCommandStatusNative(other.swigCPtr);
    // After this the pointer is zero, so another dispose pass through AcquireLockAndCheckPointer
    // gets 18 instead of 15.
    other.swigCPtr = new HandleRef(null, IntPtr.Zero);
    state = 4;
    num = 22;
  }
  static HandleRef GetPointer(ref int returnValue, ref int state, ref int num, Handler_UniqueIdentifier_AemCommandStatusNative jarg1) {
    // Hands out the pointer but leaves swigCMemOwn and the wrapper unchanged.
    HandleRef handle = jarg1.swigCPtr;
    state = 0;
    return handle;
  }
  static void ExitDisposeLock(ref int returnValue, ref int state, ref int num, Exception ex, ref Handler_UniqueIdentifier_AemCommandStatusNative @base, ref bool lockTaken, Handler_UniqueIdentifier_AemCommandStatusNative obj) {
    state = 2;
  }
  static HandleRef BranchOnNullForPointer(ref int returnValue, ref int state, ref int num, Handler_UniqueIdentifier_AemCommandStatusNative jarg1_) {
    // Non-null gives 2, and null gives 3.
    returnValue = ((jarg1_ != null)? 0 : 1) * 1 + 2;
    return default(HandleRef);
  }

  /// <summary>
  /// Fills stateTable once, before any step runs.
  /// </summary>
  static Handler_UniqueIdentifier_AemCommandStatusNative() { InitializeStepTable(); }

  sealed partial class InvokeClosure {
    /// <summary>
    /// The wrapper that ForwardInvoke calls Invoke on.
    /// </summary>
    public Handler_UniqueIdentifier_AemCommandStatusNative instance;
    static readonly nint[] closureStateTable;

    static void ForwardInvoke(ref int returnValue, ref int state, ref int num, Handler_UniqueIdentifier_AemCommandStatusNative.InvokeClosure @base, la.avdecc.entity.controller.Interface i, la.avdecc.UniqueIdentifier u, la.avdecc.entity.LocalEntity.AemCommandStatus s) {
      // Passes the three arguments unchanged to the stored wrapper's Invoke.
      @base.instance.Invoke(i, u, s);
      state = 0;
    }

    static InvokeClosure() => InitializeStepTable();
  }
}
