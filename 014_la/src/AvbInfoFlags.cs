public partial class AvbInfoFlags : global::System.IDisposable {
  /// <summary>
  /// Address of the native object, kept with this wrapper as the HandleRef's owner. ClearCPtrStep
  /// and DeleteNativeStep reset it to IntPtr.Zero, and EnterLockStep tests for that zero value to
  /// choose its next state.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Records whether disposing this wrapper deletes the native object. BranchOnMemOwnStep and
  /// BranchOnSwigMemOwnStep branch on it, and DeleteNativeStep and SwigReleaseStep set it to false
  /// before giving up the object.
  /// </summary>
  protected bool swigCMemOwn;
  public static readonly ulong value_size;
  private static nint[] stepTable;

  /// <summary>
  /// The step methods share the ref parameters state, next and resume. Plain wrappers like this one
  /// make a single native call, set next to 0 and hand back the native result unchanged.
  /// </summary>
  private static ulong SizeStep(ref int state, ref int next, ref int resume, AvbInfoFlags self) {
    ulong result = avdeccEntityModelPINVOKE.AvbInfoFlags_size(self.swigCPtr);
    next = 0;
    return result;
  }

  /// <summary>
  /// Leaves next at 4 and resume at 22, the same pair that DeleteNativeStep and ClearCPtrStep
  /// leave, so all three dispose branches continue the same way.
  /// </summary>
  private static void LeaveDisposeStep(ref int state, ref int next, ref int resume, System.Exception exception, ref AvbInfoFlags lockTarget, ref bool lockTaken, AvbInfoFlags self) {
    next = 4;
    resume = 22;
  }

  /// <summary>
  /// Wraps the pointer returned by AvbInfoFlags_set in a new AvbInfoFlags and passes false as the
  /// second constructor argument. ResetStep, OrEqualStep and AndEqualStep build their results the
  /// same way.
  /// </summary>
  private static AvbInfoFlags SetStep(ref int state, ref int next, ref int resume, AvbInfoFlags self, la.avdecc.entity.AvbInfoFlag flag) {
    AvbInfoFlags result = new AvbInfoFlags(avdeccEntityModelPINVOKE.AvbInfoFlags_set(self.swigCPtr, (int)flag), false);
    next = 0;
    return result;
  }

  private static void BranchOnLockTakenStep(ref int state, ref int next, ref int resume, System.Exception exception, ref AvbInfoFlags lockTarget, ref bool lockTaken, AvbInfoFlags self) {
    // Chooses state 20 when the monitor was acquired and state 21 when it was not; multiplying by
    // 1 leaves the 0 or 1 unchanged.
    state = (lockTaken ? 0 : 1) * 1 + 20;
  }

  private static la.avdecc.entity.AvbInfoFlag AtStep(ref int state, ref int next, ref int resume, AvbInfoFlags self, ulong index) {
    // The index goes to the native call unchecked, and the native int is cast straight to
    // AvbInfoFlag without a range check.
    int result = avdeccEntityModelPINVOKE.AvbInfoFlags_at(self.swigCPtr, index);
    next = 0;
    return (la.avdecc.entity.AvbInfoFlag)result;
  }

  private static global::System.Runtime.InteropServices.HandleRef GetCPtrStep(ref int state, ref int next, ref int resume, AvbInfoFlags self) {
    // Reads self's handle directly, so self must be non-null here. NullCPtrStep returns a zero
    // handle for the null case, and BranchOnNullStep chooses state 2 for a non-null self and 3 for
    // null.
    global::System.Runtime.InteropServices.HandleRef handle = self.swigCPtr;
    next = 0;
    return handle;
  }

  private static ulong CountStep(ref int state, ref int next, ref int resume, AvbInfoFlags self) {
    ulong result = avdeccEntityModelPINVOKE.AvbInfoFlags_count(self.swigCPtr);
    next = 0;
    return result;
  }

  private static void BranchOnMemOwnStep(ref int state, ref int next, ref int resume, System.Exception exception, ref AvbInfoFlags lockTarget, ref bool lockTaken, AvbInfoFlags self) {
    // An owning wrapper goes to state 16 and a non-owning one to state 17.
    state = (self.swigCMemOwn ? 0 : 1) * 1 + 16;
  }

  private static bool IsDifferentStep(ref int state, ref int next, ref int resume, AvbInfoFlags self, AvbInfoFlags other) {
    bool result = avdeccEntityModelPINVOKE.AvbInfoFlags_isDifferent(self.swigCPtr, AvbInfoFlags.getCPtr(other));
    // Any exception the native side recorded during the call is rethrown here, before next is set.
    // IsEqualStep, EqualsStep, OrEqualStep and AndEqualStep make the same check, because they all
    // pass a second object through getCPtr.
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    next = 0;
    return result;
  }

  private static void EndDisposeStep(ref int state, ref int next, ref int resume, System.Exception exception, ref AvbInfoFlags lockTarget, ref bool lockTaken, AvbInfoFlags self) {
    next = 0;
  }

  private static void ContinueFinallyStep(ref int state, ref int next, ref int resume, System.Exception exception, ref AvbInfoFlags lockTarget, ref bool lockTaken, AvbInfoFlags self) {
    // Sets next to 3, the same value ExitLockStep leaves after releasing the monitor.
    next = 3;
  }

  private static global::System.Runtime.InteropServices.HandleRef SwigReleaseStep(ref int state, ref int next, ref int resume, ref object result, AvbInfoFlags self) {
    // The handle is copied before Dispose runs, and swigCMemOwn is cleared first. The returned
    // handle therefore still points at a native object that this wrapper no longer claims to own.
    global::System.Runtime.InteropServices.HandleRef handle = self.swigCPtr;
    self.swigCMemOwn = false;
    self.Dispose();
    next = 0;
    return handle;
  }

  private static void ExitLockStep(ref int state, ref int next, ref int resume, System.Exception exception, ref AvbInfoFlags lockTarget, ref bool lockTaken, AvbInfoFlags self) {
    // Releases the monitor that EnterLockStep acquired on lockTarget, which BeginLockStep set to
    // self.
    global::System.Threading.Monitor.Exit(lockTarget);
    next = 3;
  }

  private static void DisposeStep(ref int state, ref int next, ref int resume, AvbInfoFlags self) {
    self.Dispose(true);
    // Dispose(true) runs first, and then SuppressFinalize stops the finalizer from calling
    // Dispose(false) on an object already cleaned up.
    global::System.GC.SuppressFinalize(self);
    next = 0;
  }

  private static void EnterLockStep(ref int state, ref int next, ref int resume, System.Exception exception, ref AvbInfoFlags lockTarget, ref bool lockTaken, AvbInfoFlags self) {
    // This Monitor.Enter overload sets lockTaken to true only once the lock is held, so the later
    // branch on lockTaken can tell whether there is a lock to release.
    global::System.Threading.Monitor.Enter(lockTarget, ref lockTaken);
    // A zero handle gives 1*3+15 = 18, and a live handle gives 15. A wrapper that was already
    // cleared therefore skips the ownership check.
    state = (self.swigCPtr.Handle == global::System.IntPtr.Zero ? 1 : 0) * 3 + 15;
  }

  private static void FinalizeDisposeStep(ref int state, ref int next, ref int resume, System.Exception exception, AvbInfoFlags self) {
    // On the finalizer path this calls Dispose(false), and then sets next to 4 and resume to 11,
    // where the locked dispose path uses 22.
    self.Dispose(false);
    next = 4;
    resume = 11;
  }

  private static bool TestStep(ref int state, ref int next, ref int resume, AvbInfoFlags self, la.avdecc.entity.AvbInfoFlag flag) {
    bool result = avdeccEntityModelPINVOKE.AvbInfoFlags_test(self.swigCPtr, (int)flag);
    next = 0;
    return result;
  }

  private static ulong GetBitSetPositionStep(ref int state, ref int next, ref int resume, AvbInfoFlags self, la.avdecc.entity.AvbInfoFlag flag) {
    // Takes self, unlike GetPositionStep, which calls the static native getPosition with only the
    // flag.
    ulong result = avdeccEntityModelPINVOKE.AvbInfoFlags_getBitSetPosition(self.swigCPtr, (int)flag);
    next = 0;
    return result;
  }

  private static byte ValueStep(ref int state, ref int next, ref int resume, AvbInfoFlags self) {
    byte result = avdeccEntityModelPINVOKE.AvbInfoFlags_value(self.swigCPtr);
    next = 0;
    return result;
  }

  private static global::System.Runtime.InteropServices.HandleRef NullCPtrStep(ref int state, ref int next, ref int resume, AvbInfoFlags self) {
    // Gives a zero handle with no owner, the value getCPtr-style steps return for a null wrapper.
    global::System.Runtime.InteropServices.HandleRef handle = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    next = 0;
    return handle;
  }

  private static global::System.Runtime.InteropServices.HandleRef BranchOnSwigMemOwnStep(ref int state, ref int next, ref int resume, ref object result, AvbInfoFlags self) {
    // The polarity is reversed from BranchOnMemOwnStep: an owning wrapper goes to state 7 and a
    // non-owning one to state 6.
    state = (self.swigCMemOwn ? 1 : 0) * 1 + 6;
    return default;
  }

  private static AvbInfoFlags ResetStep(ref int state, ref int next, ref int resume, AvbInfoFlags self, la.avdecc.entity.AvbInfoFlag flag) {
    AvbInfoFlags result = new AvbInfoFlags(avdeccEntityModelPINVOKE.AvbInfoFlags_reset(self.swigCPtr, (int)flag), false);
    next = 0;
    return result;
  }

  private static void EndFinalizeStep(ref int state, ref int next, ref int resume, System.Exception exception, AvbInfoFlags self) {
    next = 0;
  }

  private static AvbInfoFlags OrEqualStep(ref int state, ref int next, ref int resume, AvbInfoFlags self, AvbInfoFlags other) {
    AvbInfoFlags result = new AvbInfoFlags(avdeccEntityModelPINVOKE.AvbInfoFlags_orEqual(self.swigCPtr, AvbInfoFlags.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    next = 0;
    return result;
  }

  private static bool IsEqualStep(ref int state, ref int next, ref int resume, AvbInfoFlags self, AvbInfoFlags other) {
    bool result = avdeccEntityModelPINVOKE.AvbInfoFlags_isEqual(self.swigCPtr, AvbInfoFlags.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    next = 0;
    return result;
  }

  private static global::System.Runtime.InteropServices.HandleRef BranchOnNullStep(ref int state, ref int next, ref int resume, AvbInfoFlags self) {
    // A non-null self goes to state 2 and a null one to state 3.
    state = (self != null ? 0 : 1) * 1 + 2;
    return default;
  }

  private static bool EqualsStep(ref int state, ref int next, ref int resume, AvbInfoFlags self, AvbInfoFlags other) {
    bool result = avdeccEntityModelPINVOKE.AvbInfoFlags_Equals(self.swigCPtr, AvbInfoFlags.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    next = 0;
    return result;
  }

  private static AvbInfoFlags AndEqualStep(ref int state, ref int next, ref int resume, AvbInfoFlags self, AvbInfoFlags other) {
    AvbInfoFlags result = new AvbInfoFlags(avdeccEntityModelPINVOKE.AvbInfoFlags_andEqual(self.swigCPtr, AvbInfoFlags.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    next = 0;
    return result;
  }

  private static ulong GetPositionStep(ref int state, ref int next, ref int resume, la.avdecc.entity.AvbInfoFlag flag) {
    ulong result = avdeccEntityModelPINVOKE.AvbInfoFlags_getPosition((int)flag);
    next = 0;
    return result;
  }

  private static void DeleteNativeStep(ref int state, ref int next, ref int resume, System.Exception exception, ref AvbInfoFlags lockTarget, ref bool lockTaken, AvbInfoFlags self) {
    // swigCMemOwn is cleared before delete_AvbInfoFlags, and the handle is zeroed after it. A
    // later EnterLockStep then sees a zero handle and chooses state 18, so the native object is
    // not deleted a second time.
    self.swigCMemOwn = false;
    avdeccEntityModelPINVOKE.delete_AvbInfoFlags(self.swigCPtr);
    self.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    next = 4;
    resume = 22;
  }

  private static void ClearCPtrStep(ref int state, ref int next, ref int resume, System.Exception exception, ref AvbInfoFlags lockTarget, ref bool lockTaken, AvbInfoFlags self) {
    // Zeroes the handle without calling delete_AvbInfoFlags, which suits a wrapper that does not
    // own its native object.
    self.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    next = 4;
    resume = 22;
  }

  private static void AssignStep(ref int state, ref int next, ref int resume, AvbInfoFlags self, byte value) {
    // Overwrites the native flags with a raw byte, the same width that ValueStep reads back.
    avdeccEntityModelPINVOKE.AvbInfoFlags_assign(self.swigCPtr, value);
    next = 0;
  }

  private static bool EmptyStep(ref int state, ref int next, ref int resume, AvbInfoFlags self) {
    bool result = avdeccEntityModelPINVOKE.AvbInfoFlags_empty(self.swigCPtr);
    next = 0;
    return result;
  }

  private static global::System.Runtime.InteropServices.HandleRef NullSwigCPtrStep(ref int state, ref int next, ref int resume, ref object result, AvbInfoFlags self) {
    global::System.Runtime.InteropServices.HandleRef handle = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    next = 0;
    return handle;
  }

  private static global::System.Runtime.InteropServices.HandleRef BranchOnNullReleaseStep(ref int state, ref int next, ref int resume, ref object result, AvbInfoFlags self) {
    // A non-null self goes to state 5 and a null one to state 8.
    state = (self != null ? 0 : 1) * 3 + 5;
    return default;
  }

  private static void ClearStep(ref int state, ref int next, ref int resume, AvbInfoFlags self) {
    avdeccEntityModelPINVOKE.AvbInfoFlags_clear(self.swigCPtr);
    next = 0;
  }

  private static void BeginLockStep(ref int state, ref int next, ref int resume, System.Exception exception, ref AvbInfoFlags lockTarget, ref bool lockTaken, AvbInfoFlags self) {
    // lockTarget is set to self, and lockTaken is reset to false so that it reflects only the
    // Monitor.Enter made in state 14.
    lockTarget = self;
    lockTaken = false;
    state = 14;
  }
}
