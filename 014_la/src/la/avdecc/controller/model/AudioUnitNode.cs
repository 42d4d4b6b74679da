/*
 * Splits the AudioUnitNode wrapper into static steps that work on its swigCPtr handle and
 * swigCMemOwn flag and report through ref parameters. The pc_ parameter selects the next step,
 * while retval_ and numArgs_ carry ending codes. Five native fields follow the same get-then-wrap
 * pattern: streamPortInputs, streamPortOutputs, controls, staticModel and dynamicModel. For each,
 * a Pointer step fetches the address into cPtr_ and branches on IntPtr.Zero, then a Wrap step
 * builds a borrowing wrapper or a Null step yields null. Each field has a setter that passes
 * getCPtr of the value. Dispose runs under a monitor on the node and deletes native memory only
 * while owned.
 */
namespace la.avdecc.controller.model {
using System;
using System.Runtime.InteropServices;
using la.avdecc.entity.model;

public partial class AudioUnitNode : EntityModelNode {
  
  /// <summary>
  /// Null when the class loads; the static constructor then calls InitializeStepTable.
  /// </summary>
  private static IntPtr[] _stateTable = null;
  /// <summary>
  /// Chosen when the native controls getter returned IntPtr.Zero, so no map is created.
  /// </summary>
  private static ControlNodeMap GetControlsNull(ref int pc_, ref int retval_, ref int numArgs_, ref IntPtr cPtr_, AudioUnitNode self_) {
    retval_ = 0;
    return null;
  }
  /// <summary>
  /// Non-zero pointer sets pc_ to 25, zero to 1*1+25 = 26; cPtr_ carries the address to the next
  /// step.
  /// </summary>
  private static StreamPortOutputNodeMap GetStreamPortOutputsPointer(ref int pc_, ref int retval_, ref int numArgs_, ref IntPtr cPtr_, AudioUnitNode self_) {
    IntPtr nativePtr = avdeccControllerPINVOKE.la_avdecc_controller_model_AudioUnitNode_streamPortOutputs_get(self_.swigCPtr);
    cPtr_ = nativePtr;
    int nextPc = (cPtr_ == IntPtr.Zero ? 1 : 0) * 1 + 25;
    pc_ = nextPc;
    StreamPortOutputNodeMap ret = default;
    return ret;
  }
  /// <summary>
  /// Non-zero pointer sets pc_ to 21, zero to 22.
  /// </summary>
  private static StreamPortInputsNodeMap GetStreamPortInputsPointer(ref int pc_, ref int retval_, ref int numArgs_, ref IntPtr cPtr_, AudioUnitNode self_) {
    IntPtr nativePtr = avdeccControllerPINVOKE.la_avdecc_controller_model_AudioUnitNode_streamPortInputs_get(self_.swigCPtr);
    cPtr_ = nativePtr;
    int nextPc = (cPtr_ == IntPtr.Zero ? 1 : 0) * 1 + 21;
    pc_ = nextPc;
    StreamPortInputsNodeMap ret = default;
    return ret;
  }
  /// <summary>
  /// Owned sets pc_ to 7, not owned to 6, the reverse polarity of DisposeCheckOwned.
  /// </summary>
  private static HandleRef SwigReleaseCheckOwned(ref int pc_, ref int retval_, ref int numArgs_, ref object state_, AudioUnitNode self_) {
    int nextPc = (self_.swigCMemOwn ? 1 : 0) * 1 + 6;
    pc_ = nextPc;
    HandleRef jarg1 = default;
    return jarg1;
  }
  /// <summary>
  /// Writes the handle from getCPtr(value) into the native staticModel field.
  /// </summary>
  private static void SetStaticModel(ref int pc_, ref int retval_, ref int numArgs_, AudioUnitNode self_, AudioUnitNodeStaticModel value) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_AudioUnitNode_staticModel_set(self_.swigCPtr, AudioUnitNodeStaticModel.getCPtr(value));
    retval_ = 0;
  }
  /// <summary>
  /// Zeroes swigCPtr without the native delete, for a node this wrapper does not own, then calls
  /// Dispose(disposing_).
  /// </summary>
  private static void DisposeClearHandle(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioUnitNode lockObject_, ref bool lockTaken_, AudioUnitNode self_, bool disposing_) {
    self_.swigCPtr = new HandleRef(null, IntPtr.Zero);
    self_.Dispose(disposing_);
    retval_ = 5;
    numArgs_ = 18;
  }
  private static void DisposeReturn(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioUnitNode lockObject_, ref bool lockTaken_, AudioUnitNode self_, bool disposing_) {
    retval_ = 0;
  }
  /// <summary>
  /// Ending step that frees nothing native; it sets retval_ 5 and numArgs_ 18 like the other
  /// Dispose endings.
  /// </summary>
  private static void DisposeBase(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioUnitNode lockObject_, ref bool lockTaken_, AudioUnitNode self_, bool disposing_) {
    self_.Dispose(disposing_);
    retval_ = 5;
    numArgs_ = 18;
  }
  /// <summary>
  /// Replaces the native streamPortInputs map with the one behind value's handle.
  /// </summary>
  private static void SetStreamPortInputs(ref int pc_, ref int retval_, ref int numArgs_, AudioUnitNode self_, StreamPortInputsNodeMap value) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_AudioUnitNode_streamPortInputs_set(self_.swigCPtr, StreamPortInputsNodeMap.getCPtr(value));
    retval_ = 0;
  }
  /// <summary>
  /// Non-zero pointer sets pc_ to 29, zero to 30.
  /// </summary>
  private static ControlNodeMap GetControlsPointer(ref int pc_, ref int retval_, ref int numArgs_, ref IntPtr cPtr_, AudioUnitNode self_) {
    IntPtr nativePtr = avdeccControllerPINVOKE.la_avdecc_controller_model_AudioUnitNode_controls_get(self_.swigCPtr);
    cPtr_ = nativePtr;
    int nextPc = (cPtr_ == IntPtr.Zero ? 1 : 0) * 1 + 29;
    pc_ = nextPc;
    ControlNodeMap ret = default;
    return ret;
  }
  /// <summary>
  /// Passes SWIG's ownership flag as false, so the wrapper borrows the node's static model.
  /// </summary>
  private static AudioUnitNodeStaticModel WrapStaticModel(ref int pc_, ref int retval_, ref int numArgs_, ref IntPtr cPtr_, AudioUnitNode self_) {
    AudioUnitNodeStaticModel model = new AudioUnitNodeStaticModel(cPtr_, false);
    retval_ = 0;
    return model;
  }
  /// <summary>
  /// Monitor.Enter(object, ref bool) requires lockTaken_ to be false, so it is reset before
  /// continuing at pc_ 10.
  /// </summary>
  private static void DisposeInitLock(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioUnitNode lockObject_, ref bool lockTaken_, AudioUnitNode self_, bool disposing_) {
    lockObject_ = self_;
    lockTaken_ = false;
    pc_ = 10;
  }
  private static AudioUnitNodeDynamicModel GetDynamicModelNull(ref int pc_, ref int retval_, ref int numArgs_, ref IntPtr cPtr_, AudioUnitNode self_) {
    retval_ = 0;
    return null;
  }
  /// <summary>
  /// Releases the monitor on lockObject_, which DisposeInitLock set to self_.
  /// </summary>
  private static void DisposeExitLock(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioUnitNode lockObject_, ref bool lockTaken_, AudioUnitNode self_, bool disposing_) {
    System.Threading.Monitor.Exit(lockObject_);
    retval_ = 3;
  }
  /// <summary>
  /// Tests the handle only after locking: IntPtr.Zero sets pc_ to 1*3+11 = 14, a live handle to 11.
  /// </summary>
  private static void DisposeEnterLock(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioUnitNode lockObject_, ref bool lockTaken_, AudioUnitNode self_, bool disposing_) {
    System.Threading.Monitor.Enter(lockObject_, ref lockTaken_);
    int nextPc = (self_.swigCPtr.Handle == IntPtr.Zero ? 1 : 0) * 3 + 11;
    pc_ = nextPc;
  }
  /// <summary>
  /// Owned sets pc_ to 12, not owned to 13.
  /// </summary>
  private static void DisposeCheckOwned(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioUnitNode lockObject_, ref bool lockTaken_, AudioUnitNode self_, bool disposing_) {
    int nextPc = (self_.swigCMemOwn ? 0 : 1) * 1 + 12;
    pc_ = nextPc;
  }
  /// <summary>
  /// Replaces the native streamPortOutputs map with the one behind value's handle.
  /// </summary>
  private static void SetStreamPortOutputs(ref int pc_, ref int retval_, ref int numArgs_, AudioUnitNode self_, StreamPortOutputNodeMap value) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_AudioUnitNode_streamPortOutputs_set(self_.swigCPtr, StreamPortOutputNodeMap.getCPtr(value));
    retval_ = 0;
  }
  private static void DisposeReturnAfterLock(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioUnitNode lockObject_, ref bool lockTaken_, AudioUnitNode self_, bool disposing_) {
    retval_ = 3;
  }
  /// <summary>
  /// Copies the handle first, because the Dispose steps zero swigCPtr. It clears swigCMemOwn before
  /// Dispose so the native node survives and is returned to the caller.
  /// </summary>
  private static HandleRef SwigReleaseOwned(ref int pc_, ref int retval_, ref int numArgs_, ref object state_, AudioUnitNode self_) {
    HandleRef jarg1 = self_.swigCPtr;
    self_.swigCMemOwn = false;
    self_.Dispose();
    retval_ = 0;
    return jarg1;
  }
  /// <summary>
  /// Non-zero pointer sets pc_ to 37, zero to 38.
  /// </summary>
  private static AudioUnitNodeDynamicModel GetDynamicModelPointer(ref int pc_, ref int retval_, ref int numArgs_, ref IntPtr cPtr_, AudioUnitNode self_) {
    IntPtr nativePtr = avdeccControllerPINVOKE.la_avdecc_controller_model_AudioUnitNode_dynamicModel_get(self_.swigCPtr);
    cPtr_ = nativePtr;
    int nextPc = (cPtr_ == IntPtr.Zero ? 1 : 0) * 1 + 37;
    pc_ = nextPc;
    AudioUnitNodeDynamicModel ret = default;
    return ret;
  }
  /// <summary>
  /// Null wrapper gives a HandleRef around IntPtr.Zero for native calls.
  /// </summary>
  private static HandleRef GetCPtrNullHandle(ref int pc_, ref int retval_, ref int numArgs_, AudioUnitNode obj_) {
    HandleRef handle = new HandleRef(null, IntPtr.Zero);
    retval_ = 0;
    return handle;
  }
  /// <summary>
  /// Builds a ControlNodeMap over the borrowed pointer, with false as the ownership flag.
  /// </summary>
  private static ControlNodeMap WrapControls(ref int pc_, ref int retval_, ref int numArgs_, ref IntPtr cPtr_, AudioUnitNode self_) {
    ControlNodeMap map = new ControlNodeMap(cPtr_, false);
    retval_ = 0;
    return map;
  }
  private static AudioUnitNodeStaticModel GetStaticModelNull(ref int pc_, ref int retval_, ref int numArgs_, ref IntPtr cPtr_, AudioUnitNode self_) {
    retval_ = 0;
    return null;
  }
  /// <summary>
  /// Writes the handle from getCPtr(value) into the native dynamicModel field.
  /// </summary>
  private static void SetDynamicModel(ref int pc_, ref int retval_, ref int numArgs_, AudioUnitNode self_, AudioUnitNodeDynamicModel value) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_AudioUnitNode_dynamicModel_set(self_.swigCPtr, AudioUnitNodeDynamicModel.getCPtr(value));
    retval_ = 0;
  }
  private static StreamPortOutputNodeMap GetStreamPortOutputsNull(ref int pc_, ref int retval_, ref int numArgs_, ref IntPtr cPtr_, AudioUnitNode self_) {
    retval_ = 0;
    return null;
  }
  /// <summary>
  /// Clears ownership, deletes the native node, then zeroes swigCPtr, so a second Dispose sees
  /// IntPtr.Zero and skips the delete.
  /// </summary>
  private static void DisposeDeleteNative(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioUnitNode lockObject_, ref bool lockTaken_, AudioUnitNode self_, bool disposing_) {
    self_.swigCMemOwn = false;
    avdeccControllerPINVOKE.delete_la_avdecc_controller_model_AudioUnitNode(self_.swigCPtr);
    self_.swigCPtr = new HandleRef(null, IntPtr.Zero);
    self_.Dispose(disposing_);
    retval_ = 5;
    numArgs_ = 18;
  }
  private static StreamPortInputsNodeMap GetStreamPortInputsNull(ref int pc_, ref int retval_, ref int numArgs_, ref IntPtr cPtr_, AudioUnitNode self_) {
    retval_ = 0;
    return null;
  }
  private static HandleRef SwigReleaseNullHandle(ref int pc_, ref int retval_, ref int numArgs_, ref object state_, AudioUnitNode self_) {
    HandleRef jarg1 = new HandleRef(null, IntPtr.Zero);
    retval_ = 0;
    return jarg1;
  }
  /// <summary>
  /// Wraps the streamPortInputs pointer without taking ownership.
  /// </summary>
  private static StreamPortInputsNodeMap WrapStreamPortInputs(ref int pc_, ref int retval_, ref int numArgs_, ref IntPtr cPtr_, AudioUnitNode self_) {
    StreamPortInputsNodeMap map = new StreamPortInputsNodeMap(cPtr_, false);
    retval_ = 0;
    return map;
  }
  /// <summary>
  /// Wraps the dynamicModel pointer without taking ownership.
  /// </summary>
  private static AudioUnitNodeDynamicModel WrapDynamicModel(ref int pc_, ref int retval_, ref int numArgs_, ref IntPtr cPtr_, AudioUnitNode self_) {
    AudioUnitNodeDynamicModel model = new AudioUnitNodeDynamicModel(cPtr_, false);
    retval_ = 0;
    return model;
  }
  /// <summary>
  /// Lock acquired sets pc_ to 16, not acquired to 17.
  /// </summary>
  private static void DisposeCheckLockTaken(ref int pc_, ref int retval_, ref int numArgs_, Exception exceptionToRethrow_, ref AudioUnitNode lockObject_, ref bool lockTaken_, AudioUnitNode self_, bool disposing_) {
    int nextPc = (lockTaken_ ? 0 : 1) * 1 + 16;
    pc_ = nextPc;
  }
  /// <summary>
  /// Replaces the native controls map with the one behind value's handle.
  /// </summary>
  private static void SetControls(ref int pc_, ref int retval_, ref int numArgs_, AudioUnitNode self_, ControlNodeMap value) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_AudioUnitNode_controls_set(self_.swigCPtr, ControlNodeMap.getCPtr(value));
    retval_ = 0;
  }
  /// <summary>
  /// Wraps the streamPortOutputs pointer without taking ownership.
  /// </summary>
  private static StreamPortOutputNodeMap WrapStreamPortOutputs(ref int pc_, ref int retval_, ref int numArgs_, ref IntPtr cPtr_, AudioUnitNode self_) {
    StreamPortOutputNodeMap map = new StreamPortOutputNodeMap(cPtr_, false);
    retval_ = 0;
    return map;
  }
  /// <summary>
  /// Non-null obj_ sets pc_ to 2, null to 3.
  /// </summary>
  private static HandleRef GetCPtrCheckNull(ref int pc_, ref int retval_, ref int numArgs_, AudioUnitNode obj_) {
    int nextPc = (obj_ != null ? 0 : 1) * 1 + 2;
    pc_ = nextPc;
    HandleRef jarg1 = default;
    return jarg1;
  }
  /// <summary>
  /// Non-null self_ sets pc_ to 5, null to 1*3+5 = 8.
  /// </summary>
  private static HandleRef SwigReleaseCheckNull(ref int pc_, ref int retval_, ref int numArgs_, ref object state_, AudioUnitNode self_) {
    int nextPc = (self_ != null ? 0 : 1) * 3 + 5;
    pc_ = nextPc;
    HandleRef jarg1 = default;
    return jarg1;
  }
  /// <summary>
  /// Non-zero pointer sets pc_ to 33, zero to 34.
  /// </summary>
  private static AudioUnitNodeStaticModel GetStaticModelPointer(ref int pc_, ref int retval_, ref int numArgs_, ref IntPtr cPtr_, AudioUnitNode self_) {
    IntPtr nativePtr = avdeccControllerPINVOKE.la_avdecc_controller_model_AudioUnitNode_staticModel_get(self_.swigCPtr);
    cPtr_ = nativePtr;
    int nextPc = (cPtr_ == IntPtr.Zero ? 1 : 0) * 1 + 33;
    pc_ = nextPc;
    AudioUnitNodeStaticModel ret = default;
    return ret;
  }
  /// <summary>
  /// Returns the current handle, which is IntPtr.Zero after a Dispose step cleared it.
  /// </summary>
  private static HandleRef GetCPtrHandle(ref int pc_, ref int retval_, ref int numArgs_, AudioUnitNode obj_) {
    HandleRef handle = obj_.swigCPtr;
    retval_ = 0;
    return handle;
  }
  /// <summary>
  /// Runs InitializeStepTable once, before first use of the type.
  /// </summary>
  static AudioUnitNode() {
    InitializeStepTable();
  }
  static partial void InitializeStepTable();
}
}
