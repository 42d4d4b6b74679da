/*
 * Splits the AudioClusterNode wrapper's native-handle operations into small static steps with one
 * shared shape. Each step reads or changes the swigCPtr handle or the swigCMemOwn flag, then
 * reports through ref parameters: it sets pc_ to pick the next step, or ends with codes in retval_
 * and numArgs_. There are chains for reading a handle from a possibly null wrapper, releasing
 * ownership, and a locked Dispose that deletes the native node only while owned. The staticModel
 * and dynamicModel getters fetch a native pointer, then either wrap it or yield null.
 */
namespace la.avdecc.controller.model {
using System;
using System.Runtime.InteropServices;
using la.avdecc.entity.model;

public partial class AudioClusterNode : EntityModelNode {
  
  /// <summary>
  /// Null when the class loads; the static constructor then calls InitializeStepTable.
  /// </summary>
  private static IntPtr[] _stateTable = null;
  /// <summary>
  /// Result for a null wrapper: a HandleRef around IntPtr.Zero, so native code receives a null
  /// pointer instead of a .NET null.
  /// </summary>
  private static HandleRef GetCPtrNullHandle(ref int pc_, ref int retval_, ref int numArgs_, AudioClusterNode obj_) {
    HandleRef handle = new HandleRef(null, IntPtr.Zero);
    retval_ = 0;
    return handle;
  }
  /// <summary>
  /// Tests whether Monitor.Enter acquired the lock: taken sets pc_ to 16, not taken to 1*1+16 = 17.
  /// </summary>
  private static void DisposeCheckLockTaken(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioClusterNode lockObject_, ref bool lockTaken_, AudioClusterNode self_, bool disposing_) {
    int nextPc = (lockTaken_ ? 0 : 1) * 1 + 16;
    pc_ = nextPc;
  }
  /// <summary>
  /// Ends a Dispose path without touching native memory: it forwards disposing_ to Dispose(bool) on
  /// self_ and sets retval_ 5 and numArgs_ 18, like the other ending steps.
  /// </summary>
  private static void DisposeBase(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioClusterNode lockObject_, ref bool lockTaken_, AudioClusterNode self_, bool disposing_) {
    self_.Dispose(disposing_);
    retval_ = 5;
    numArgs_ = 18;
  }
  /// <summary>
  /// Hands the native object to the caller. The handle is copied before Dispose because the Dispose
  /// steps zero swigCPtr, and swigCMemOwn is cleared first so DisposeCheckOwned takes its not-owned
  /// branch.
  /// </summary>
  private static HandleRef SwigReleaseOwned(ref int pc_, ref int retval_, ref int numArgs_, ref object state_, AudioClusterNode self_) {
    HandleRef jarg1 = self_.swigCPtr;
    self_.swigCMemOwn = false;
    self_.Dispose();
    retval_ = 0;
    return jarg1;
  }
  /// <summary>
  /// Non-null self_ sets pc_ to 5, null to 1*3+5 = 8; only pc_ carries this step's outcome, not the
  /// default return.
  /// </summary>
  private static HandleRef SwigReleaseCheckNull(ref int pc_, ref int retval_, ref int numArgs_, ref object state_, AudioClusterNode self_) {
    int nextPc = (self_ != null ? 0 : 1) * 3 + 5;
    pc_ = nextPc;
    HandleRef jarg1 = default;
    return jarg1;
  }
  /// <summary>
  /// Zeroes swigCPtr without calling the native delete, so the wrapper lets go of a pointer it does
  /// not own.
  /// </summary>
  private static void DisposeClearHandle(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioClusterNode lockObject_, ref bool lockTaken_, AudioClusterNode self_, bool disposing_) {
    self_.swigCPtr = new HandleRef(null, IntPtr.Zero);
    self_.Dispose(disposing_);
    retval_ = 5;
    numArgs_ = 18;
  }
  /// <summary>
  /// Runs when the native getter returned IntPtr.Zero, so a missing dynamic model reads as null.
  /// </summary>
  private static AudioClusterNodeDynamicModel GetDynamicModelNull(ref int pc_, ref int retval_, ref int numArgs_, ref IntPtr cPtr_, AudioClusterNode self_) {
    retval_ = 0;
    return null;
  }
  /// <summary>
  /// Non-null obj_ sets pc_ to 2, null to 3; obj_ is not dereferenced at this step.
  /// </summary>
  private static HandleRef GetCPtrCheckNull(ref int pc_, ref int retval_, ref int numArgs_, AudioClusterNode obj_) {
    int nextPc = (obj_ != null ? 0 : 1) * 1 + 2;
    pc_ = nextPc;
    HandleRef jarg1 = default;
    return jarg1;
  }
  /// <summary>
  /// Deletes the native node, then clears swigCMemOwn and zeroes swigCPtr, so a later Dispose finds
  /// IntPtr.Zero in DisposeEnterLock.
  /// </summary>
  private static void DisposeDeleteNative(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioClusterNode lockObject_, ref bool lockTaken_, AudioClusterNode self_, bool disposing_) {
    avdeccControllerPINVOKE.delete_la_avdecc_controller_model_AudioClusterNode(self_.swigCPtr);
    self_.swigCMemOwn = false;
    self_.swigCPtr = new HandleRef(null, IntPtr.Zero);
    self_.Dispose(disposing_);
    retval_ = 5;
    numArgs_ = 18;
  }
  /// <summary>
  /// The false second argument is the SWIG ownership flag, so the model wrapper borrows a pointer
  /// that belongs to this node.
  /// </summary>
  private static AudioClusterNodeDynamicModel WrapDynamicModel(ref int pc_, ref int retval_, ref int numArgs_, ref IntPtr cPtr_, AudioClusterNode self_) {
    AudioClusterNodeDynamicModel model = new AudioClusterNodeDynamicModel(cPtr_, false);
    retval_ = 0;
    return model;
  }
  /// <summary>
  /// Converts the wrapper to its handle with getCPtr and passes it to the native staticModel
  /// setter.
  /// </summary>
  private static void SetStaticModel(ref int pc_, ref int retval_, ref int numArgs_, AudioClusterNode self_, AudioClusterNodeStaticModel value) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_AudioClusterNode_staticModel_set(self_.swigCPtr, AudioClusterNodeStaticModel.getCPtr(value));
    retval_ = 0;
  }
  /// <summary>
  /// Opposite polarity to DisposeCheckOwned: owned sets pc_ to 7, not owned to 6.
  /// </summary>
  private static HandleRef SwigReleaseCheckOwned(ref int pc_, ref int retval_, ref int numArgs_, ref object state_, AudioClusterNode self_) {
    int nextPc = (self_.swigCMemOwn ? 1 : 0) * 1 + 6;
    pc_ = nextPc;
    HandleRef jarg1 = default;
    return jarg1;
  }
  /// <summary>
  /// Returns the live handle, which is IntPtr.Zero once a Dispose step has cleared it.
  /// </summary>
  private static HandleRef GetCPtrHandle(ref int pc_, ref int retval_, ref int numArgs_, AudioClusterNode obj_) {
    HandleRef handle = obj_.swigCPtr;
    retval_ = 0;
    return handle;
  }
  /// <summary>
  /// Releases the monitor on the object stored in lockObject_ by DisposeInitLock.
  /// </summary>
  private static void DisposeExitLock(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioClusterNode lockObject_, ref bool lockTaken_, AudioClusterNode self_, bool disposing_) {
    System.Threading.Monitor.Exit(lockObject_);
    retval_ = 3;
  }
  /// <summary>
  /// Locks on self_ and resets lockTaken_ to false, which Monitor.Enter(object, ref bool) requires;
  /// it then continues at pc_ 10.
  /// </summary>
  private static void DisposeInitLock(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioClusterNode lockObject_, ref bool lockTaken_, AudioClusterNode self_, bool disposing_) {
    lockObject_ = self_;
    lockTaken_ = false;
    pc_ = 10;
  }
  private static AudioClusterNodeStaticModel WrapStaticModel(ref int pc_, ref int retval_, ref int numArgs_, ref IntPtr cPtr_, AudioClusterNode self_) {
    AudioClusterNodeStaticModel model = new AudioClusterNodeStaticModel(cPtr_, false);
    retval_ = 0;
    return model;
  }
  private static void DisposeReturnAfterLock(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioClusterNode lockObject_, ref bool lockTaken_, AudioClusterNode self_, bool disposing_) {
    retval_ = 3;
  }
  private static HandleRef SwigReleaseNullHandle(ref int pc_, ref int retval_, ref int numArgs_, ref object state_, AudioClusterNode self_) {
    HandleRef jarg1 = new HandleRef(null, IntPtr.Zero);
    retval_ = 0;
    return jarg1;
  }
  private static void SetDynamicModel(ref int pc_, ref int retval_, ref int numArgs_, AudioClusterNode self_, AudioClusterNodeDynamicModel value) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_AudioClusterNode_dynamicModel_set(self_.swigCPtr, AudioClusterNodeDynamicModel.getCPtr(value));
    retval_ = 0;
  }
  /// <summary>
  /// Keeps the pointer in cPtr_ for the wrapping step: non-zero sets pc_ to 21, zero to 1*1+21 =
  /// 22.
  /// </summary>
  private static AudioClusterNodeStaticModel GetStaticModelPointer(ref int pc_, ref int retval_, ref int numArgs_, ref IntPtr cPtr_, AudioClusterNode self_) {
    IntPtr nativePtr = avdeccControllerPINVOKE.la_avdecc_controller_model_AudioClusterNode_staticModel_get(self_.swigCPtr);
    cPtr_ = nativePtr;
    int nextPc = (cPtr_ == IntPtr.Zero ? 1 : 0) * 1 + 21;
    pc_ = nextPc;
    AudioClusterNodeStaticModel ret = default;
    return ret;
  }
  private static AudioClusterNodeStaticModel GetStaticModelNull(ref int pc_, ref int retval_, ref int numArgs_, ref IntPtr cPtr_, AudioClusterNode self_) {
    retval_ = 0;
    return null;
  }
  /// <summary>
  /// Same shape as GetStaticModelPointer: non-zero sets pc_ to 25, zero to 26.
  /// </summary>
  private static AudioClusterNodeDynamicModel GetDynamicModelPointer(ref int pc_, ref int retval_, ref int numArgs_, ref IntPtr cPtr_, AudioClusterNode self_) {
    IntPtr nativePtr = avdeccControllerPINVOKE.la_avdecc_controller_model_AudioClusterNode_dynamicModel_get(self_.swigCPtr);
    cPtr_ = nativePtr;
    int nextPc = (cPtr_ == IntPtr.Zero ? 1 : 0) * 1 + 25;
    pc_ = nextPc;
    AudioClusterNodeDynamicModel ret = default;
    return ret;
  }
  /// <summary>
  /// Owned sets pc_ to 12, not owned to 13.
  /// </summary>
  private static void DisposeCheckOwned(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioClusterNode lockObject_, ref bool lockTaken_, AudioClusterNode self_, bool disposing_) {
    int nextPc = (self_.swigCMemOwn ? 0 : 1) * 1 + 12;
    pc_ = nextPc;
  }
  private static void DisposeReturn(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioClusterNode lockObject_, ref bool lockTaken_, AudioClusterNode self_, bool disposing_) {
    retval_ = 0;
  }
  /// <summary>
  /// Reads the handle only after the lock is taken, so concurrent Dispose calls see each other's
  /// zeroing. Zero sets pc_ to 1*3+11 = 14, otherwise 11.
  /// </summary>
  private static void DisposeEnterLock(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioClusterNode lockObject_, ref bool lockTaken_, AudioClusterNode self_, bool disposing_) {
    System.Threading.Monitor.Enter(lockObject_, ref lockTaken_);
    int nextPc = (self_.swigCPtr.Handle == IntPtr.Zero ? 1 : 0) * 3 + 11;
    pc_ = nextPc;
  }
  /// <summary>
  /// Runs InitializeStepTable once, before the type is first used.
  /// </summary>
  static AudioClusterNode() {
    InitializeStepTable();
  }
  static partial void InitializeStepTable();
}
}
