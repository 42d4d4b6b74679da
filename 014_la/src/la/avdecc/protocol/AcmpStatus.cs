/*
 * Wraps a native ACMP status value behind a managed handle and splits each wrapper operation into
 * small static step helpers. The helpers share three ref integers, and a caller reads them to pick
 * the next step. `step` gets the index of the next helper, computed from a branch offset.
 * `control` and `target` are written alongside returned values. The static getters fetch a pointer
 * to a native status constant and wrap it without taking ownership. The dispose helpers lock the
 * instance, free the native object only when it is owned, and then unlock. The release helpers
 * hand the native pointer out and drop ownership first.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Threading;

namespace la.avdecc.protocol {

[DebuggerDisplay("{toString()}")]
public partial class AcmpStatus : AcmpStatusTypedDefine {
  /// <summary>
  /// Handle to the native object. It is zeroed after disposal, and DisposeEnterLock tests it for
  /// non-zero to decide whether any native cleanup is still due.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Static table of IntPtr entries shared by every instance. The static constructor runs
  /// InitializeStepTable before the type is first used.
  /// </summary>
  private static IntPtr[] steps;
  /// <summary>
  /// Branch of the get-pointer sequence taken when the object passed in is null: it returns a zero
  /// handle, so native calls receive a null pointer instead of failing on a null reference.
  /// </summary>
  private static HandleRef GetCPtrNull(ref int step, ref int control, ref int target, AcmpStatus obj) {
    HandleRef pointer = new HandleRef(null, IntPtr.Zero);
    control = 0;
    return pointer;
  }
  private static AcmpStatus NullStatus1(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    control = 0;
    return null;
  }
  /// <summary>
  /// Builds the managed wrapper with ownership set to false, so DisposeCheckOwnership later takes
  /// its non-deleting branch and the native constant is never freed through this wrapper.
  /// </summary>
  private static AcmpStatus WrapStatus1(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    AcmpStatus status = new AcmpStatus(cPtr, false);
    control = 0;
    return status;
  }
  private static AcmpStatus NullStatus2(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    control = 0;
    return null;
  }
  /// <summary>
  /// First dispose step: it records the instance as the monitor target and resets lockTaken to
  /// false before Monitor.Enter can set it. It then always moves to step 10.
  /// </summary>
  private static void DisposeBeginLock(ref int step, ref int control, ref int target, Exception error, ref AcmpStatus lockTarget, ref bool lockTaken, AcmpStatus self, bool disposing) {
    AcmpStatus instance = self;
    lockTarget = instance;
    bool taken = false;
    lockTaken = taken;
    step = 10;
  }
  private static AcmpStatus NullStatus3(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    control = 0;
    return null;
  }
  /// <summary>
  /// Static getter pattern: it reads the native constant's pointer into cPtr and branches on null.
  /// A non-zero pointer selects step 35 (the wrapping step) and a zero pointer selects step 36 (the
  /// null-returning step); the returned default value is discarded.
  /// </summary>
  private static AcmpStatus GetTalkerNoBandwidthPointer(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_protocol_AcmpStatus_TalkerNoBandwidth_get();
    cPtr = pointer;
    int next = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 35;
    step = next;
    AcmpStatus status = default;
    return status;
  }
  /// <summary>
  /// Decides whether the native object must be deleted: an owning wrapper goes to step 12, a
  /// non-owning one to step 13.
  /// </summary>
  private static void DisposeCheckOwnership(ref int step, ref int control, ref int target, Exception error, ref AcmpStatus lockTarget, ref bool lockTaken, AcmpStatus self, bool disposing) {
    int offset;
    if (self.swigCMemOwn)
      offset = 0;
    else {
      offset = 1;
    }
    int next = offset * 1 + 12;
    step = next;
  }
  private static AcmpStatus NullStatus4(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    control = 0;
    return null;
  }
  private static AcmpStatus NullStatus5(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    control = 0;
    return null;
  }
  /// <summary>
  /// Same as WrapStatus1: a non-owning wrapper over the pointer found by one of the getters.
  /// </summary>
  private static AcmpStatus WrapStatus2(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    AcmpStatus status = new AcmpStatus(cPtr, false);
    control = 0;
    return status;
  }
  /// <summary>
  /// Leaves the monitor entered in DisposeEnterLock and sets control to 4. It must only be reached
  /// when lockTaken is true, or Monitor.Exit throws SynchronizationLockException.
  /// </summary>
  private static void DisposeReleaseLock(ref int step, ref int control, ref int target, Exception error, ref AcmpStatus lockTarget, ref bool lockTaken, AcmpStatus self, bool disposing) {
    Monitor.Exit(lockTarget);
    control = 4;
  }
  /// <summary>
  /// Null check for the get-pointer sequence: a non-null object goes to step 2 and a null one to
  /// step 3, so `obj.swigCPtr` is never read through a null reference.
  /// </summary>
  private static HandleRef GetCPtrCheckNull(ref int step, ref int control, ref int target, AcmpStatus obj) {
    int offset;
    if (obj != null)
      offset = 0;
    else {
      offset = 1;
    }
    int next = offset * 1 + 2;
    step = next;
    HandleRef pointer = default;
    return pointer;
  }
  /// <summary>
  /// First release step: a non-null object goes to step 5 for the ownership check, and a null one
  /// jumps three further to step 8. For example, with obj null the offset is 1 and 1*3+5 gives 8.
  /// </summary>
  private static HandleRef ReleaseCheckNull(ref int step, ref int control, ref int target, ref object exception, AcmpStatus obj) {
    int offset;
    if (obj != null)
      offset = 0;
    else {
      offset = 1;
    }
    int next = offset * 3 + 5;
    step = next;
    HandleRef pointer = default;
    return pointer;
  }
  /// <summary>
  /// Returns the native lowercase toString text, which the DebuggerDisplay attribute shows for this
  /// object.
  /// </summary>
  private static string CallToStringMethod(ref int step, ref int control, ref int target, AcmpStatus self) {
    string text = avdeccEntityModelPINVOKE.la_avdecc_protocol_AcmpStatus_toString(self.swigCPtr);
    control = 0;
    return text;
  }
  /// <summary>
  /// Same getter pattern: a non-zero pointer selects step 53 and a zero pointer selects step 54.
  /// </summary>
  private static AcmpStatus GetNoSuchConnectionPointer(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_protocol_AcmpStatus_NoSuchConnection_get();
    cPtr = pointer;
    int next = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 53;
    step = next;
    AcmpStatus status = default;
    return status;
  }
  private static AcmpStatus NullStatus6(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    control = 0;
    return null;
  }
  private static AcmpStatus GetIncompatibleRequestPointer(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_protocol_AcmpStatus_IncompatibleRequest_get();
    cPtr = pointer;
    int next = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 68;
    step = next;
    AcmpStatus status = default;
    return status;
  }
  private static AcmpStatus NullStatus7(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    control = 0;
    return null;
  }
  private static AcmpStatus GetNotConnectedPointer(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_protocol_AcmpStatus_NotConnected_get();
    cPtr = pointer;
    int next = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 50;
    step = next;
    AcmpStatus status = default;
    return status;
  }
  private static AcmpStatus GetListenerUnknownIdPointer(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_protocol_AcmpStatus_ListenerUnknownID_get();
    cPtr = pointer;
    int next = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 23;
    step = next;
    AcmpStatus status = default;
    return status;
  }
  private static AcmpStatus WrapStatus3(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    AcmpStatus status = new AcmpStatus(cPtr, false);
    control = 0;
    return status;
  }
  /// <summary>
  /// Calls the separate native ToString entry point, distinct from the lowercase toString one
  /// above.
  /// </summary>
  private static string CallToStringOverride(ref int step, ref int control, ref int target, AcmpStatus self) {
    string text = avdeccEntityModelPINVOKE.la_avdecc_protocol_AcmpStatus_ToString(self.swigCPtr);
    control = 0;
    return text;
  }
  private static AcmpStatus GetStateUnavailablePointer(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_protocol_AcmpStatus_StateUnavailable_get();
    cPtr = pointer;
    int next = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 47;
    step = next;
    AcmpStatus status = default;
    return status;
  }
  private static AcmpStatus WrapStatus4(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    AcmpStatus status = new AcmpStatus(cPtr, false);
    control = 0;
    return status;
  }
  private static AcmpStatus WrapStatus5(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    AcmpStatus status = new AcmpStatus(cPtr, false);
    control = 0;
    return status;
  }
  /// <summary>
  /// Owned-object cleanup. It clears the ownership flag before the native delete so no later path
  /// deletes the object twice. It then zeroes the handle so a repeated dispose finds nothing to
  /// free, and finally calls Dispose(disposing). It sets control to 5 and target to 18.
  /// </summary>
  private static void DisposeDeleteOwned(ref int step, ref int control, ref int target, Exception error, ref AcmpStatus lockTarget, ref bool lockTaken, AcmpStatus self, bool disposing) {
    self.swigCMemOwn = false;
    avdeccEntityModelPINVOKE.delete_la_avdecc_protocol_AcmpStatus(self.swigCPtr);
    self.swigCPtr = new HandleRef(null, IntPtr.Zero);
    self.Dispose(disposing);
    control = 5;
    target = 18;
  }
  private static AcmpStatus WrapStatus6(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    AcmpStatus status = new AcmpStatus(cPtr, false);
    control = 0;
    return status;
  }
  private static AcmpStatus GetControllerNotAuthorizedPointer(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_protocol_AcmpStatus_ControllerNotAuthorized_get();
    cPtr = pointer;
    int next = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 65;
    step = next;
    AcmpStatus status = default;
    return status;
  }
  private static AcmpStatus GetTalkerDestMacFailPointer(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_protocol_AcmpStatus_TalkerDestMacFail_get();
    cPtr = pointer;
    int next = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 29;
    step = next;
    AcmpStatus status = default;
    return status;
  }
  /// <summary>
  /// Release result for a null object: a zero handle, with nothing disposed.
  /// </summary>
  private static HandleRef ReleaseNull(ref int step, ref int control, ref int target, ref object exception, AcmpStatus obj) {
    HandleRef pointer = new HandleRef(null, IntPtr.Zero);
    control = 0;
    return pointer;
  }
  private static AcmpStatus GetTalkerNoStreamIndexPointer(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_protocol_AcmpStatus_TalkerNoStreamIndex_get();
    cPtr = pointer;
    int next = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 32;
    step = next;
    AcmpStatus status = default;
    return status;
  }
  private static AcmpStatus NullStatus8(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    control = 0;
    return null;
  }
  /// <summary>
  /// Dispose path with no native work: it only calls Dispose(disposing) and sets the same control 5
  /// and target 18 as the deleting branches.
  /// </summary>
  private static void DisposeBase(ref int step, ref int control, ref int target, Exception error, ref AcmpStatus lockTarget, ref bool lockTaken, AcmpStatus self, bool disposing) {
    self.Dispose(disposing);
    control = 5;
    target = 18;
  }
  private static AcmpStatus WrapStatus7(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    AcmpStatus status = new AcmpStatus(cPtr, false);
    control = 0;
    return status;
  }
  /// <summary>
  /// Passes the string to the native parser, then checks for a pending native exception. If one is
  /// pending it goes to step 75 to rethrow it, otherwise to step 76 to return normally.
  /// </summary>
  private static void CallFromString(ref int step, ref int control, ref int target, AcmpStatus self, string value) {
    avdeccEntityModelPINVOKE.la_avdecc_protocol_AcmpStatus_fromString(self.swigCPtr, value);
    int offset;
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending)
      offset = 0;
    else {
      offset = 1;
    }
    int next = offset * 1 + 75;
    step = next;
  }
  private static AcmpStatus NullStatus9(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    control = 0;
    return null;
  }
  private static AcmpStatus NullStatus10(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    control = 0;
    return null;
  }
  private static AcmpStatus NullStatus11(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    control = 0;
    return null;
  }
  private static AcmpStatus WrapStatus8(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    AcmpStatus status = new AcmpStatus(cPtr, false);
    control = 0;
    return status;
  }
  private static void DisposeReturn(ref int step, ref int control, ref int target, Exception error, ref AcmpStatus lockTarget, ref bool lockTaken, AcmpStatus self, bool disposing) => control = 0;
  /// <summary>
  /// Rethrows the exception the native fromString call left pending, so a parse failure surfaces as
  /// a managed exception instead of being lost.
  /// </summary>
  private static void ThrowPendingFromString(ref int step, ref int control, ref int target, AcmpStatus self, string value) => throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
  private static AcmpStatus GetListenerTalkerTimeoutPointer(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_protocol_AcmpStatus_ListenerTalkerTimeout_get();
    cPtr = pointer;
    int next = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 41;
    step = next;
    AcmpStatus status = default;
    return status;
  }
  private static AcmpStatus WrapStatus9(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    AcmpStatus status = new AcmpStatus(cPtr, false);
    control = 0;
    return status;
  }
  private static AcmpStatus GetCouldNotSendMessagePointer(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_protocol_AcmpStatus_CouldNotSendMessage_get();
    cPtr = pointer;
    int next = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 56;
    step = next;
    AcmpStatus status = default;
    return status;
  }
  private static AcmpStatus WrapStatus10(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    AcmpStatus status = new AcmpStatus(cPtr, false);
    control = 0;
    return status;
  }
  private static AcmpStatus WrapStatus11(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    AcmpStatus status = new AcmpStatus(cPtr, false);
    control = 0;
    return status;
  }
  private static AcmpStatus NullStatus12(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    control = 0;
    return null;
  }
  private static AcmpStatus GetListenerExclusivePointer(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_protocol_AcmpStatus_ListenerExclusive_get();
    cPtr = pointer;
    int next = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 44;
    step = next;
    AcmpStatus status = default;
    return status;
  }
  private static AcmpStatus GetTalkerMisbehavingPointer(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_protocol_AcmpStatus_TalkerMisbehaving_get();
    cPtr = pointer;
    int next = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 59;
    step = next;
    AcmpStatus status = default;
    return status;
  }
  /// <summary>
  /// Same getter pattern: a non-zero pointer selects step 20 and a zero pointer selects step 21.
  /// </summary>
  private static AcmpStatus GetSuccessPointer(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_protocol_AcmpStatus_Success_get();
    cPtr = pointer;
    int next = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 20;
    step = next;
    AcmpStatus status = default;
    return status;
  }
  private static AcmpStatus NullStatus13(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    control = 0;
    return null;
  }
  private static AcmpStatus NullStatus14(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    control = 0;
    return null;
  }
  private static AcmpStatus WrapStatus12(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    AcmpStatus status = new AcmpStatus(cPtr, false);
    control = 0;
    return status;
  }
  /// <summary>
  /// Non-owning cleanup: it zeroes the handle without deleting the native object, then calls
  /// Dispose(disposing).
  /// </summary>
  private static void DisposeClearPointer(ref int step, ref int control, ref int target, Exception error, ref AcmpStatus lockTarget, ref bool lockTaken, AcmpStatus self, bool disposing) {
    self.swigCPtr = new HandleRef(null, IntPtr.Zero);
    self.Dispose(disposing);
    control = 5;
    target = 18;
  }
  private static AcmpStatus WrapStatus13(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    AcmpStatus status = new AcmpStatus(cPtr, false);
    control = 0;
    return status;
  }
  private static AcmpStatus WrapStatus14(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    AcmpStatus status = new AcmpStatus(cPtr, false);
    control = 0;
    return status;
  }
  private static AcmpStatus GetTalkerExclusivePointer(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_protocol_AcmpStatus_TalkerExclusive_get();
    cPtr = pointer;
    int next = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 38;
    step = next;
    AcmpStatus status = default;
    return status;
  }
  /// <summary>
  /// Returns the handle of a non-null object. Reached from step 2 after GetCPtrCheckNull.
  /// </summary>
  private static HandleRef GetCPtrOfInstance(ref int step, ref int control, ref int target, AcmpStatus obj) {
    HandleRef pointer = obj.swigCPtr;
    control = 0;
    return pointer;
  }
  /// <summary>
  /// Successful end of the fromString sequence; there is no return value.
  /// </summary>
  private static void FromStringReturn(ref int step, ref int control, ref int target, AcmpStatus self, string value) => control = 0;
  /// <summary>
  /// The offset is inverted compared with DisposeCheckOwnership: an owning object goes to step 7
  /// (ReleaseOwnedPointer) and a non-owning one to step 6.
  /// </summary>
  private static HandleRef ReleaseCheckOwnership(ref int step, ref int control, ref int target, ref object exception, AcmpStatus obj) {
    int offset;
    if (obj.swigCMemOwn)
      offset = 1;
    else {
      offset = 0;
    }
    int next = offset * 1 + 6;
    step = next;
    HandleRef pointer = default;
    return pointer;
  }
  /// <summary>
  /// Reads the pointer before clearing ownership and disposing. Because ownership is false by the
  /// time Dispose runs, the dispose steps take the non-deleting branch and the returned pointer
  /// stays valid for its new owner.
  /// </summary>
  private static HandleRef ReleaseOwnedPointer(ref int step, ref int control, ref int target, ref object exception, AcmpStatus obj) {
    HandleRef pointer = obj.swigCPtr;
    obj.swigCMemOwn = false;
    obj.Dispose();
    control = 0;
    return pointer;
  }
  private static AcmpStatus NullStatus15(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    control = 0;
    return null;
  }
  private static void DisposeLeaveLock(ref int step, ref int control, ref int target, Exception error, ref AcmpStatus lockTarget, ref bool lockTaken, AcmpStatus self, bool disposing) => control = 4;
  /// <summary>
  /// Enters the monitor and records success in lockTaken. A live handle goes to step 11 for the
  /// ownership check, and a zeroed handle (already disposed) jumps to step 14. For example, with a
  /// zero handle the offset is 1 and 1*3+11 gives 14.
  /// </summary>
  private static void DisposeEnterLock(ref int step, ref int control, ref int target, Exception error, ref AcmpStatus lockTarget, ref bool lockTaken, AcmpStatus self, bool disposing) {
    Monitor.Enter(lockTarget, ref lockTaken);
    int offset;
    if (self.swigCPtr.Handle != IntPtr.Zero)
      offset = 0;
    else {
      offset = 1;
    }
    int next = offset * 3 + 11;
    step = next;
  }
  private static AcmpStatus NullStatus16(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    control = 0;
    return null;
  }
  /// <summary>
  /// Only a taken lock is released: lockTaken true goes to step 16 (Monitor.Exit) and false goes to
  /// step 17.
  /// </summary>
  private static void DisposeCheckLockTaken(ref int step, ref int control, ref int target, Exception error, ref AcmpStatus lockTarget, ref bool lockTaken, AcmpStatus self, bool disposing) {
    int offset;
    if (lockTaken)
      offset = 0;
    else {
      offset = 1;
    }
    int next = offset * 1 + 16;
    step = next;
  }
  private static AcmpStatus WrapStatus15(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    AcmpStatus status = new AcmpStatus(cPtr, false);
    control = 0;
    return status;
  }
  private static AcmpStatus NullStatus17(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    control = 0;
    return null;
  }
  private static AcmpStatus GetTalkerUnknownIdPointer(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_protocol_AcmpStatus_TalkerUnknownID_get();
    cPtr = pointer;
    int next = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 26;
    step = next;
    AcmpStatus status = default;
    return status;
  }
  private static AcmpStatus GetNotSupportedPointer(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_protocol_AcmpStatus_NotSupported_get();
    cPtr = pointer;
    int next = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 71;
    step = next;
    AcmpStatus status = default;
    return status;
  }
  private static AcmpStatus WrapStatus16(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    AcmpStatus status = new AcmpStatus(cPtr, false);
    control = 0;
    return status;
  }
  private static AcmpStatus WrapStatus17(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    AcmpStatus status = new AcmpStatus(cPtr, false);
    control = 0;
    return status;
  }
  private static AcmpStatus NullStatus18(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    control = 0;
    return null;
  }
  private static AcmpStatus GetListenerMisbehavingPointer(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_protocol_AcmpStatus_ListenerMisbehaving_get();
    cPtr = pointer;
    int next = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 62;
    step = next;
    AcmpStatus status = default;
    return status;
  }
  private static AcmpStatus WrapStatus18(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    AcmpStatus status = new AcmpStatus(cPtr, false);
    control = 0;
    return status;
  }
  /// <summary>
  /// Runs InitializeStepTable once per process, before any static getter or instance member of the
  /// type is used.
  /// </summary>
  static AcmpStatus() => InitializeStepTable();
  static partial void InitializeStepTable();
}

}
