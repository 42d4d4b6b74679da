/*
 * Breaks the AudioMapNode wrapper into static steps that share swigCPtr and swigCMemOwn and pass
 * control through the ref parameters pc_, retval_ and numArgs_. The steps cover three jobs: handle
 * lookup for a possibly null wrapper, ownership release that copies the handle before disposing,
 * and a Dispose run under a monitor on the node. In that Dispose, the native node is deleted only
 * while owned. Only the staticModel field is read and written, either wrapped or returned as null.
 */
namespace la.avdecc.controller.model {
using System;
using System.Runtime.InteropServices;
using la.avdecc.entity.model;

public partial class AudioMapNode : EntityModelNode {
  
  /// <summary>
  /// Null when the class loads; the static constructor calls InitializeStepTable.
  /// </summary>
  private static IntPtr[] _stateTable = null;
  /// <summary>
  /// Non-null obj_ sets pc_ to 2, null to 1*1+2 = 3.
  /// </summary>
  private static HandleRef GetCPtrCheckNull(ref int pc_, ref int retval_, ref int numArgs_, AudioMapNode obj_) {
    int nextPc = (obj_ != null ? 0 : 1) * 1 + 2;
    pc_ = nextPc;
    HandleRef jarg1 = default;
    return jarg1;
  }
  /// <summary>
  /// Wraps cPtr_ with SWIG's ownership flag false, so the model borrows memory that belongs to the
  /// node.
  /// </summary>
  private static AudioMapNodeStaticModel WrapStaticModel(ref int pc_, ref int retval_, ref int numArgs_, ref IntPtr cPtr_, AudioMapNode self_) {
    AudioMapNodeStaticModel model = new AudioMapNodeStaticModel(cPtr_, false);
    retval_ = 0;
    return model;
  }
  /// <summary>
  /// Copies the handle before Dispose zeroes it, and clears swigCMemOwn first so Dispose does not
  /// delete the object being handed to the caller.
  /// </summary>
  private static HandleRef SwigReleaseOwned(ref int pc_, ref int retval_, ref int numArgs_, ref object state_, AudioMapNode self_) {
    HandleRef jarg1 = self_.swigCPtr;
    self_.swigCMemOwn = false;
    self_.Dispose();
    retval_ = 0;
    return jarg1;
  }
  /// <summary>
  /// Lock acquired sets pc_ to 16, not acquired to 17.
  /// </summary>
  private static void DisposeCheckLockTaken(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioMapNode lockObject_, ref bool lockTaken_, AudioMapNode self_, bool disposing_) {
    int nextPc = (lockTaken_ ? 0 : 1) * 1 + 16;
    pc_ = nextPc;
  }
  private static HandleRef SwigReleaseNullHandle(ref int pc_, ref int retval_, ref int numArgs_, ref object state_, AudioMapNode self_) {
    HandleRef jarg1 = new HandleRef(null, IntPtr.Zero);
    retval_ = 0;
    return jarg1;
  }
  /// <summary>
  /// Monitor.Enter(object, ref bool) needs lockTaken_ false on entry, so it is reset here before
  /// pc_ moves to 10.
  /// </summary>
  private static void DisposeInitLock(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioMapNode lockObject_, ref bool lockTaken_, AudioMapNode self_, bool disposing_) {
    lockObject_ = self_;
    lockTaken_ = false;
    pc_ = 10;
  }
  /// <summary>
  /// Releases the monitor taken on self_ and ends with retval_ 4.
  /// </summary>
  private static void DisposeExitLock(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioMapNode lockObject_, ref bool lockTaken_, AudioMapNode self_, bool disposing_) {
    System.Threading.Monitor.Exit(lockObject_);
    retval_ = 4;
  }
  /// <summary>
  /// Converts the wrapper with getCPtr and writes it into the native staticModel field.
  /// </summary>
  private static void SetStaticModel(ref int pc_, ref int retval_, ref int numArgs_, AudioMapNode self_, AudioMapNodeStaticModel value) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_AudioMapNode_staticModel_set(self_.swigCPtr, AudioMapNodeStaticModel.getCPtr(value));
    retval_ = 0;
  }
  /// <summary>
  /// Null wrapper maps to a HandleRef holding IntPtr.Zero.
  /// </summary>
  private static HandleRef GetCPtrNullHandle(ref int pc_, ref int retval_, ref int numArgs_, AudioMapNode obj_) {
    HandleRef handle = new HandleRef(null, IntPtr.Zero);
    retval_ = 0;
    return handle;
  }
  /// <summary>
  /// Ending step that frees nothing native; it calls Dispose(disposing_) on self_ with codes 3 and
  /// 18.
  /// </summary>
  private static void DisposeBase(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioMapNode lockObject_, ref bool lockTaken_, AudioMapNode self_, bool disposing_) {
    self_.Dispose(disposing_);
    retval_ = 3;
    numArgs_ = 18;
  }
  /// <summary>
  /// Owned sets pc_ to 1*1+6 = 7, not owned to 6.
  /// </summary>
  private static HandleRef SwigReleaseCheckOwned(ref int pc_, ref int retval_, ref int numArgs_, ref object state_, AudioMapNode self_) {
    int nextPc = (self_.swigCMemOwn ? 1 : 0) * 1 + 6;
    pc_ = nextPc;
    HandleRef jarg1 = default;
    return jarg1;
  }
  /// <summary>
  /// swigCMemOwn is cleared before the native delete, and swigCPtr is zeroed after it, so repeating
  /// Dispose cannot delete again.
  /// </summary>
  private static void DisposeDeleteNative(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioMapNode lockObject_, ref bool lockTaken_, AudioMapNode self_, bool disposing_) {
    self_.swigCMemOwn = false;
    avdeccControllerPINVOKE.delete_la_avdecc_controller_model_AudioMapNode(self_.swigCPtr);
    self_.swigCPtr = new HandleRef(null, IntPtr.Zero);
    self_.Dispose(disposing_);
    retval_ = 3;
    numArgs_ = 18;
  }
  /// <summary>
  /// Owned sets pc_ to 12, not owned to 13.
  /// </summary>
  private static void DisposeCheckOwned(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioMapNode lockObject_, ref bool lockTaken_, AudioMapNode self_, bool disposing_) {
    int nextPc = (self_.swigCMemOwn ? 0 : 1) * 1 + 12;
    pc_ = nextPc;
  }
  /// <summary>
  /// Non-null self_ sets pc_ to 5, null to 8.
  /// </summary>
  private static HandleRef SwigReleaseCheckNull(ref int pc_, ref int retval_, ref int numArgs_, ref object state_, AudioMapNode self_) {
    int nextPc = (self_ != null ? 0 : 1) * 3 + 5;
    pc_ = nextPc;
    HandleRef jarg1 = default;
    return jarg1;
  }
  private static void DisposeReturnAfterLock(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioMapNode lockObject_, ref bool lockTaken_, AudioMapNode self_, bool disposing_) {
    retval_ = 4;
  }
  private static void DisposeReturn(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioMapNode lockObject_, ref bool lockTaken_, AudioMapNode self_, bool disposing_) {
    retval_ = 0;
  }
  private static void DisposeEnterLock(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioMapNode lockObject_, ref bool lockTaken_, AudioMapNode self_, bool disposing_) {
    // The handle test runs under the lock: zero sets pc_ to 14, otherwise 11.
    System.Threading.Monitor.Enter(lockObject_, ref lockTaken_);
    int nextPc = (self_.swigCPtr.Handle == IntPtr.Zero ? 1 : 0) * 3 + 11;
    pc_ = nextPc;
  }
  /// <summary>
  /// Chosen when the native getter returned IntPtr.Zero.
  /// </summary>
  private static AudioMapNodeStaticModel GetStaticModelNull(ref int pc_, ref int retval_, ref int numArgs_, ref IntPtr cPtr_, AudioMapNode self_) {
    retval_ = 0;
    return null;
  }
  private static HandleRef GetCPtrHandle(ref int pc_, ref int retval_, ref int numArgs_, AudioMapNode obj_) {
    HandleRef handle = obj_.swigCPtr;
    retval_ = 0;
    return handle;
  }
  /// <summary>
  /// Drops a handle this wrapper does not own, without calling the native delete.
  /// </summary>
  private static void DisposeClearHandle(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioMapNode lockObject_, ref bool lockTaken_, AudioMapNode self_, bool disposing_) {
    self_.swigCPtr = new HandleRef(null, IntPtr.Zero);
    self_.Dispose(disposing_);
    retval_ = 3;
    numArgs_ = 18;
  }
  /// <summary>
  /// Stores the native pointer in cPtr_: non-zero sets pc_ to 21, zero to 22.
  /// </summary>
  private static AudioMapNodeStaticModel GetStaticModelPointer(ref int pc_, ref int retval_, ref int numArgs_, ref IntPtr cPtr_, AudioMapNode self_) {
    IntPtr nativePtr = avdeccControllerPINVOKE.la_avdecc_controller_model_AudioMapNode_staticModel_get(self_.swigCPtr);
    cPtr_ = nativePtr;
    int nextPc = (cPtr_ == IntPtr.Zero ? 1 : 0) * 1 + 21;
    pc_ = nextPc;
    AudioMapNodeStaticModel ret = default;
    return ret;
  }
  /// <summary>
  /// Runs InitializeStepTable once, when the type is first used.
  /// </summary>
  static AudioMapNode() {
    InitializeStepTable();
  }
  static partial void InitializeStepTable();
}
}
