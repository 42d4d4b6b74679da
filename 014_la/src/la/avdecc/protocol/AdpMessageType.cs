/*
 * Wraps a native ADP message type behind a managed handle, with the same step-helper layout as the
 * status wrapper. Each helper writes the next step index or a control code through shared ref
 * integers. Three static getters fetch pointers to native message-type constants and wrap them
 * without ownership. Dispose locks the instance, deletes the native object only when owned, and
 * unlocks. Release hands out the pointer after dropping ownership.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Threading;

namespace la.avdecc.protocol {

[DebuggerDisplay("{toString()}")]
public partial class AdpMessageType : AdpMessageTypedDefine {
  /// <summary>
  /// Native handle. It is zeroed on disposal, and DisposeEnterLock checks it to skip cleanup on an
  /// already disposed object.
  /// </summary>
  private HandleRef swigCPtr;
  private static IntPtr[] steps;
  private static void DisposeBase(ref int step, ref int control, ref int target, Exception error, ref AdpMessageType lockTarget, ref bool lockTaken, AdpMessageType self, bool disposing) {
    self.Dispose(disposing);
    control = 5;
    target = 18;
  }
  /// <summary>
  /// Reads the native constant's pointer. A non-zero pointer selects step 26 and a zero one selects
  /// step 27; the default return value is not used.
  /// </summary>
  private static AdpMessageType GetEntityDiscoverPointer(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_protocol_AdpMessageType_EntityDiscover_get();
    cPtr = pointer;
    int next = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 26;
    step = next;
    AdpMessageType messageType = default;
    return messageType;
  }
  private static HandleRef GetCPtrNull(ref int step, ref int control, ref int target, AdpMessageType obj) {
    HandleRef pointer = new HandleRef(null, IntPtr.Zero);
    control = 0;
    return pointer;
  }
  /// <summary>
  /// An owning object goes to step 7 and a non-owning one to step 6, the reverse of
  /// DisposeCheckOwnership's offset order.
  /// </summary>
  private static HandleRef ReleaseCheckOwnership(ref int step, ref int control, ref int target, ref object exception, AdpMessageType obj) {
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
  /// Stores the instance as lock target and resets lockTaken before the monitor is entered, then
  /// goes to step 10.
  /// </summary>
  private static void DisposeBeginLock(ref int step, ref int control, ref int target, Exception error, ref AdpMessageType lockTarget, ref bool lockTaken, AdpMessageType self, bool disposing) {
    AdpMessageType instance = self;
    lockTarget = instance;
    bool taken = false;
    lockTaken = taken;
    step = 10;
  }
  private static HandleRef GetCPtrCheckNull(ref int step, ref int control, ref int target, AdpMessageType obj) {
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
  /// Clears ownership before the native delete so the object cannot be freed twice. It then zeroes
  /// the handle and calls Dispose(disposing).
  /// </summary>
  private static void DisposeDeleteOwned(ref int step, ref int control, ref int target, Exception error, ref AdpMessageType lockTarget, ref bool lockTaken, AdpMessageType self, bool disposing) {
    self.swigCMemOwn = false;
    avdeccEntityModelPINVOKE.delete_la_avdecc_protocol_AdpMessageType(self.swigCPtr);
    self.swigCPtr = new HandleRef(null, IntPtr.Zero);
    self.Dispose(disposing);
    control = 5;
    target = 18;
  }
  private static AdpMessageType NullMessageType1(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    control = 0;
    return null;
  }
  /// <summary>
  /// Sets control to 2 here, unlike the status wrapper's 4 for the same role.
  /// </summary>
  private static void DisposeLeaveLock(ref int step, ref int control, ref int target, Exception error, ref AdpMessageType lockTarget, ref bool lockTaken, AdpMessageType self, bool disposing) => control = 2;
  private static void DisposeClearPointer(ref int step, ref int control, ref int target, Exception error, ref AdpMessageType lockTarget, ref bool lockTaken, AdpMessageType self, bool disposing) {
    self.swigCPtr = new HandleRef(null, IntPtr.Zero);
    self.Dispose(disposing);
    control = 5;
    target = 18;
  }
  /// <summary>
  /// A non-null object goes to step 5 and a null one to step 8 (offset 1 times 3 plus 5).
  /// </summary>
  private static HandleRef ReleaseCheckNull(ref int step, ref int control, ref int target, ref object exception, AdpMessageType obj) {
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
  /// An owning instance goes to step 12 for deletion, and a non-owning one to step 13, which only
  /// clears the handle.
  /// </summary>
  private static void DisposeCheckOwnership(ref int step, ref int control, ref int target, Exception error, ref AdpMessageType lockTarget, ref bool lockTaken, AdpMessageType self, bool disposing) {
    int offset;
    if (self.swigCMemOwn)
      offset = 0;
    else {
      offset = 1;
    }
    int next = offset * 1 + 12;
    step = next;
  }
  /// <summary>
  /// A non-zero pointer selects step 20 and a zero pointer selects step 21.
  /// </summary>
  private static AdpMessageType GetEntityAvailablePointer(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_protocol_AdpMessageType_EntityAvailable_get();
    cPtr = pointer;
    int next = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 20;
    step = next;
    AdpMessageType messageType = default;
    return messageType;
  }
  private static void DisposeReturn(ref int step, ref int control, ref int target, Exception error, ref AdpMessageType lockTarget, ref bool lockTaken, AdpMessageType self, bool disposing) => control = 0;
  private static AdpMessageType WrapMessageType1(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    // Creates the wrapper with ownership false, so disposing it never deletes the native constant.
    AdpMessageType messageType = new AdpMessageType(cPtr, false);
    control = 0;
    return messageType;
  }
  private static AdpMessageType GetEntityDepartingPointer(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_protocol_AdpMessageType_EntityDeparting_get();
    cPtr = pointer;
    int next = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 23;
    step = next;
    AdpMessageType messageType = default;
    return messageType;
  }
  /// <summary>
  /// Captures the pointer first, then drops ownership and disposes, so the non-deleting dispose
  /// branch runs and the caller receives a still-valid pointer.
  /// </summary>
  private static HandleRef ReleaseOwnedPointer(ref int step, ref int control, ref int target, ref object exception, AdpMessageType obj) {
    HandleRef pointer = obj.swigCPtr;
    obj.swigCMemOwn = false;
    obj.Dispose();
    control = 0;
    return pointer;
  }
  private static AdpMessageType WrapMessageType2(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    AdpMessageType messageType = new AdpMessageType(cPtr, false);
    control = 0;
    return messageType;
  }
  private static AdpMessageType WrapMessageType3(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    AdpMessageType messageType = new AdpMessageType(cPtr, false);
    control = 0;
    return messageType;
  }
  /// <summary>
  /// Must follow a successful Monitor.Enter; sets control to 2.
  /// </summary>
  private static void DisposeReleaseLock(ref int step, ref int control, ref int target, Exception error, ref AdpMessageType lockTarget, ref bool lockTaken, AdpMessageType self, bool disposing) {
    Monitor.Exit(lockTarget);
    control = 2;
  }
  private static AdpMessageType NullMessageType2(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    control = 0;
    return null;
  }
  private static AdpMessageType NullMessageType3(ref int step, ref int control, ref int target, ref IntPtr cPtr) {
    control = 0;
    return null;
  }
  private static string CallToStringMethod(ref int step, ref int control, ref int target, AdpMessageType self) {
    string text = avdeccEntityModelPINVOKE.la_avdecc_protocol_AdpMessageType_toString(self.swigCPtr);
    control = 0;
    return text;
  }
  /// <summary>
  /// Enters the monitor, then sends a live handle to step 11 and a zeroed one to step 14.
  /// </summary>
  private static void DisposeEnterLock(ref int step, ref int control, ref int target, Exception error, ref AdpMessageType lockTarget, ref bool lockTaken, AdpMessageType self, bool disposing) {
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
  private static HandleRef GetCPtrOfInstance(ref int step, ref int control, ref int target, AdpMessageType obj) {
    HandleRef pointer = obj.swigCPtr;
    control = 0;
    return pointer;
  }
  private static string CallToStringOverride(ref int step, ref int control, ref int target, AdpMessageType self) {
    string text = avdeccEntityModelPINVOKE.la_avdecc_protocol_AdpMessageType_ToString(self.swigCPtr);
    control = 0;
    return text;
  }
  /// <summary>
  /// lockTaken true goes to step 16 to exit the monitor, and false to step 17.
  /// </summary>
  private static void DisposeCheckLockTaken(ref int step, ref int control, ref int target, Exception error, ref AdpMessageType lockTarget, ref bool lockTaken, AdpMessageType self, bool disposing) {
    int offset;
    if (lockTaken)
      offset = 0;
    else {
      offset = 1;
    }
    int next = offset * 1 + 16;
    step = next;
  }
  private static HandleRef ReleaseNull(ref int step, ref int control, ref int target, ref object exception, AdpMessageType obj) {
    HandleRef pointer = new HandleRef(null, IntPtr.Zero);
    control = 0;
    return pointer;
  }
  /// <summary>
  /// Initializes the step table once, before the type is first used.
  /// </summary>
  static AdpMessageType() => InitializeStepTable();
}

}
