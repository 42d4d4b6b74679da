/*
 * Exposes a native AVDECC stream descriptor to C# through P/Invoke calls on
 * avdeccEntityModelPINVOKE, with each accessor, dispose, finalize and release routine split into
 * small static step functions. Every step takes state, action and target by reference and either
 * stores a next state number or sets action (sometimes with target) to report what it finished; no
 * step calls another step. Object-valued getters run in two stages: a fetch step stores a native
 * pointer in cPtr and picks one of two consecutive states by a null test, then a wrap step or a
 * null step yields the result. Dispose holds a Monitor lock on the instance while it decides
 * whether to delete the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.entity.model {
public partial class StreamDescriptor : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable for the length
  /// of each P/Invoke call that receives it. Dispose and release steps reset it to IntPtr.Zero, and
  /// DisposeEnterLock tests it for zero when choosing its next state.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag for the native object, read by DisposeCheckOwnership and ReleaseCheckOwnership;
  /// DisposeDeleteNative and ReleaseOwned both set it to false before anything else.
  /// </summary>
  protected bool swigCMemOwn;
  
  static private IntPtr[] pointerTable;

  /// <summary>
  /// Fetch stage for redundantStreams: the native pointer is kept in cPtr for the next step, and
  /// the null test picks the state, e.g. a non-zero pointer gives 0*1+75 = 75 and IntPtr.Zero gives
  /// 1*1+75 = 76. The default value returned here is not the getter's result; that comes from
  /// RedundantStreamsWrap or RedundantStreamsNull.
  /// </summary>
  private static RedundantStreamIndexSet RedundantStreamsGetPointer(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_redundantStreams_get(self.swigCPtr);
    cPtr = pointer;
    int nextState = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 75;
    state = nextState;
    RedundantStreamIndexSet result = default;
    return result;
  }

  /// <summary>
  /// Ends the currentFormat getter with null and action 0, building no wrapper.
  /// </summary>
  private static StreamFormat CurrentFormatNull(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    action = 0;
    return null;
  }

  /// <summary>
  /// Wraps the pointer left in cPtr; the false second argument follows the SWIG convention for a
  /// wrapper that does not own the native memory, so disposing it does not free part of this
  /// descriptor.
  /// </summary>
  private static StreamFlags StreamFlagsWrap(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    StreamFlags wrapper = new StreamFlags(cPtr, false);
    action = 0;
    return wrapper;
  }

  /// <summary>
  /// Ends the streamFlags getter with null and action 0.
  /// </summary>
  private static StreamFlags StreamFlagsNull(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    action = 0;
    return null;
  }

  /// <summary>
  /// The ushort goes straight to the native field; there is no range check on the C# side, so every
  /// value from 0 to 65535 is passed on unchanged.
  /// </summary>
  private static void SetBackupTalkerUniqueId2(ref int state, ref int action, ref int target, StreamDescriptor self, ushort value) {
    avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_backupTalkerUniqueID_2_set(self.swigCPtr, value);
    action = 0;
  }

  /// <summary>
  /// Zeroes the handle without calling the native delete, then sets action 4 with target 22, the
  /// same pair that DisposeDeleteNative and DisposeSkipDelete set, so these branches of Dispose
  /// report the same outcome.
  /// </summary>
  private static void DisposeClearPointer(ref int state, ref int action, ref int target, Exception exception, ref StreamDescriptor lockTarget, ref bool lockTaken, StreamDescriptor self) {
    self.swigCPtr = new HandleRef(null, IntPtr.Zero);
    action = 4;
    target = 22;
  }

  /// <summary>
  /// Fetch stage for backupTalkerEntityID_2: a non-zero pointer gives state 55, IntPtr.Zero gives
  /// 56.
  /// </summary>
  private static UniqueIdentifier BackupTalkerEntityId2GetPointer(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_backupTalkerEntityID_2_get(self.swigCPtr);
    cPtr = pointer;
    int nextState = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 55;
    state = nextState;
    UniqueIdentifier result = default;
    return result;
  }

  /// <summary>
  /// Scalar getters finish in a single step with action 0; a ushort needs no wrapper, so there is
  /// no pointer stage.
  /// </summary>
  private static ushort GetBackedupTalkerUnique(ref int state, ref int action, ref int target, StreamDescriptor self) {
    ushort value = avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_backedupTalkerUnique_get(self.swigCPtr);
    action = 0;
    return value;
  }

  /// <summary>
  /// Wraps the objectName pointer with ownership false, like the other wrap steps.
  /// </summary>
  private static AvdeccFixedString ObjectNameWrap(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    AvdeccFixedString wrapper = new AvdeccFixedString(cPtr, false);
    action = 0;
    return wrapper;
  }

  /// <summary>
  /// The four numbered UniqueIdentifier wrap steps share this code, one per entity-ID getter; each
  /// wraps whatever its fetch step stored in cPtr.
  /// </summary>
  private static UniqueIdentifier WrapUniqueIdentifier1(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    UniqueIdentifier wrapper = new UniqueIdentifier(cPtr, false);
    action = 0;
    return wrapper;
  }

  /// <summary>
  /// Wraps the currentFormat pointer from cPtr with ownership false.
  /// </summary>
  private static StreamFormat CurrentFormatWrap(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    StreamFormat wrapper = new StreamFormat(cPtr, false);
    action = 0;
    return wrapper;
  }

  /// <summary>
  /// Monitor.Enter with a ref flag sets lockTaken to true once the lock is held, which
  /// DisposeCheckLockTaken reads later. The state then follows the handle: non-zero gives 0*3+15 =
  /// 15, IntPtr.Zero gives 1*3+15 = 18, so a wrapper already cleared is routed away from the
  /// ownership check.
  /// </summary>
  private static void DisposeEnterLock(ref int state, ref int action, ref int target, Exception exception, ref StreamDescriptor lockTarget, ref bool lockTaken, StreamDescriptor self) {
    System.Threading.Monitor.Enter(lockTarget, ref lockTaken);
    int nextState = (self.swigCPtr.Handle == System.IntPtr.Zero ? 1 : 0) * 3 + 15;
    state = nextState;
  }

  /// <summary>
  /// Hands the native setter the pointer of the given UniqueIdentifier, obtained through getCPtr,
  /// rather than the C# wrapper.
  /// </summary>
  private static void SetBackupTalkerEntityId2(ref int state, ref int action, ref int target, StreamDescriptor self, UniqueIdentifier value) {
    avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_backupTalkerEntityID_2_set(self.swigCPtr, UniqueIdentifier.getCPtr(value));
    action = 0;
  }

  /// <summary>
  /// Writes the clock domain index through to the native field.
  /// </summary>
  private static void SetClockDomainIndex(ref int state, ref int action, ref int target, StreamDescriptor self, ushort value) {
    avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_clockDomainIndex_set(self.swigCPtr, value);
    action = 0;
  }

  /// <summary>
  /// Ends an entity-ID getter with null and action 0.
  /// </summary>
  private static UniqueIdentifier NullUniqueIdentifier1(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    action = 0;
    return null;
  }

  /// <summary>
  /// Chooses state 20 when the lock was taken and 21 when it was not; Monitor.Exit throws if the
  /// calling thread does not hold the lock, so the two outcomes need separate states.
  /// </summary>
  private static void DisposeCheckLockTaken(ref int state, ref int action, ref int target, Exception exception, ref StreamDescriptor lockTarget, ref bool lockTaken, StreamDescriptor self) {
    int notTaken;
    if (lockTaken) notTaken = 0; else {
      notTaken = 1;
    }
    int nextState = notTaken * 1 + 20;
    state = nextState;
  }

  /// <summary>
  /// Returns the native 32-bit buffer length in one step.
  /// </summary>
  private static uint GetBufferLength(ref int state, ref int action, ref int target, StreamDescriptor self) {
    uint value = avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_bufferLength_get(self.swigCPtr);
    action = 0;
    return value;
  }

  /// <summary>
  /// Fetch stage for objectName: non-zero pointer gives state 25, IntPtr.Zero gives 26.
  /// </summary>
  private static AvdeccFixedString ObjectNameGetPointer(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_objectName_get(self.swigCPtr);
    cPtr = pointer;
    int nextState = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 25;
    state = nextState;
    AvdeccFixedString result = default;
    return result;
  }

  /// <summary>
  /// Sets action 3 only; no native state is touched.
  /// </summary>
  private static void FinalizeBase(ref int state, ref int action, ref int target, Exception exception, StreamDescriptor self) {
    action = 3;
  }

  /// <summary>
  /// Null check that lets a null StreamDescriptor be turned into a handle: a non-null self gives
  /// 0*1+2 = 2, null gives 1*1+2 = 3. The returned default is not the result.
  /// </summary>
  private static HandleRef GetCPtrCheckNull(ref int state, ref int action, ref int target, StreamDescriptor self) {
    int isNull;
    if (self != null) isNull = 0; else {
      isNull = 1;
    }
    int nextState = isNull * 1 + 2;
    state = nextState;
    HandleRef result = default;
    return result;
  }

  /// <summary>
  /// Ends the formats getter with null and action 0.
  /// </summary>
  private static StreamFormatSet FormatsNull(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    action = 0;
    return null;
  }

  /// <summary>
  /// Passes the native pointer of the given set, obtained through getCPtr, to the native setter.
  /// </summary>
  private static void SetRedundantStreams(ref int state, ref int action, ref int target, StreamDescriptor self, RedundantStreamIndexSet value) {
    avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_redundantStreams_set(self.swigCPtr, RedundantStreamIndexSet.getCPtr(value));
    action = 0;
  }

  /// <summary>
  /// Leaves both the native object and swigCPtr untouched, then reports action 4 with target 22
  /// like the other branches.
  /// </summary>
  private static void DisposeSkipDelete(ref int state, ref int action, ref int target, Exception exception, ref StreamDescriptor lockTarget, ref bool lockTaken, StreamDescriptor self) {
    action = 4;
    target = 22;
  }

  /// <summary>
  /// Sets action 1, as DisposeExitLock does, but without releasing any lock.
  /// </summary>
  private static void DisposeFinish(ref int state, ref int action, ref int target, Exception exception, ref StreamDescriptor lockTarget, ref bool lockTaken, StreamDescriptor self) {
    action = 1;
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef over IntPtr.Zero, which the native side receives as a null
  /// pointer.
  /// </summary>
  private static HandleRef GetCPtrNull(ref int state, ref int action, ref int target, StreamDescriptor self) {
    HandleRef result = new HandleRef(null, IntPtr.Zero);
    action = 0;
    return result;
  }

  /// <summary>
  /// Writes the buffer length through without validation.
  /// </summary>
  private static void SetBufferLength(ref int state, ref int action, ref int target, StreamDescriptor self, uint value) {
    avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_bufferLength_set(self.swigCPtr, value);
    action = 0;
  }

  /// <summary>
  /// Reads the native ushort directly.
  /// </summary>
  private static ushort GetBackupTalkerUniqueId2(ref int state, ref int action, ref int target, StreamDescriptor self) {
    ushort value = avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_backupTalkerUniqueID_2_get(self.swigCPtr);
    action = 0;
    return value;
  }

  private static UniqueIdentifier NullUniqueIdentifier2(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    action = 0;
    return null;
  }

  /// <summary>
  /// Ownership branch of release: an owning wrapper gives 1*1+6 = 7, a non-owning one gives 6.
  /// </summary>
  private static HandleRef ReleaseCheckOwnership(ref int state, ref int action, ref int target, ref object context, StreamDescriptor self) {
    int nextState = (self.swigCMemOwn ? 1 : 0) * 1 + 6;
    state = nextState;
    HandleRef result = default;
    return result;
  }

  /// <summary>
  /// Writes the AVB interface index through to the native field.
  /// </summary>
  private static void SetAvbInterfaceIndex(ref int state, ref int action, ref int target, StreamDescriptor self, ushort value) {
    avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_avbInterfaceIndex_set(self.swigCPtr, value);
    action = 0;
  }

  /// <summary>
  /// Ownership is cleared before the native delete, so a later pass through DisposeCheckOwnership
  /// sees the object as not owned; the handle is zeroed afterwards so later calls pass IntPtr.Zero
  /// rather than the freed address.
  /// </summary>
  private static void DisposeDeleteNative(ref int state, ref int action, ref int target, Exception exception, ref StreamDescriptor lockTarget, ref bool lockTaken, StreamDescriptor self) {
    self.swigCMemOwn = false;
    avdeccEntityModelPINVOKE.delete_la_avdecc_entity_model_StreamDescriptor(self.swigCPtr);
    self.swigCPtr = new HandleRef(null, IntPtr.Zero);
    action = 4;
    target = 22;
  }

  /// <summary>
  /// Ends the redundantStreams getter with null and action 0.
  /// </summary>
  private static RedundantStreamIndexSet RedundantStreamsNull(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    action = 0;
    return null;
  }

  /// <summary>
  /// Returns the stored handle as it is, which is IntPtr.Zero once a dispose step has cleared it.
  /// </summary>
  private static HandleRef GetCPtrValue(ref int state, ref int action, ref int target, StreamDescriptor self) {
    HandleRef result = self.swigCPtr;
    action = 0;
    return result;
  }

  /// <summary>
  /// Wraps cPtr as an entity ID with ownership false.
  /// </summary>
  private static UniqueIdentifier WrapUniqueIdentifier2(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    UniqueIdentifier wrapper = new UniqueIdentifier(cPtr, false);
    action = 0;
    return wrapper;
  }

  /// <summary>
  /// Passes the native pointer of the given reference to the native setter.
  /// </summary>
  private static void SetLocalizedDescription(ref int state, ref int action, ref int target, StreamDescriptor self, LocalizedStringReference value) {
    avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_localizedDescription_set(self.swigCPtr, LocalizedStringReference.getCPtr(value));
    action = 0;
  }

  /// <summary>
  /// Release of a null wrapper returns a zero handle and deletes nothing.
  /// </summary>
  private static HandleRef ReleaseNull(ref int state, ref int action, ref int target, ref object context, StreamDescriptor self) {
    HandleRef result = new HandleRef(null, IntPtr.Zero);
    action = 0;
    return result;
  }

  /// <summary>
  /// Null check for release: a non-null self gives 0*3+5 = 5, null gives 1*3+5 = 8.
  /// </summary>
  private static HandleRef ReleaseCheckNull(ref int state, ref int action, ref int target, ref object context, StreamDescriptor self) {
    int isNull;
    if (self != null) isNull = 0; else {
      isNull = 1;
    }
    int nextState = isNull * 3 + 5;
    state = nextState;
    HandleRef result = default;
    return result;
  }

  /// <summary>
  /// Sets action 0 to end Dispose.
  /// </summary>
  private static void DisposeReturn(ref int state, ref int action, ref int target, Exception exception, ref StreamDescriptor lockTarget, ref bool lockTaken, StreamDescriptor self) {
    action = 0;
  }

  /// <summary>
  /// Ends the objectName getter with null and action 0.
  /// </summary>
  private static AvdeccFixedString ObjectNameNull(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    action = 0;
    return null;
  }

  /// <summary>
  /// The handle is copied before Dispose runs, because the dispose steps can reset swigCPtr to
  /// IntPtr.Zero. Ownership is cleared first, so the returned pointer stays live while this wrapper
  /// stops managing it.
  /// </summary>
  private static HandleRef ReleaseOwned(ref int state, ref int action, ref int target, ref object context, StreamDescriptor self) {
    HandleRef result = self.swigCPtr;
    self.swigCMemOwn = false;
    self.Dispose();
    action = 0;
    return result;
  }

  /// <summary>
  /// Passes the native pointer of the given UniqueIdentifier to the native setter.
  /// </summary>
  private static void SetBackupTalkerEntityId1(ref int state, ref int action, ref int target, StreamDescriptor self, UniqueIdentifier value) {
    avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_backupTalkerEntityID_1_set(self.swigCPtr, UniqueIdentifier.getCPtr(value));
    action = 0;
  }

  /// <summary>
  /// Fetch stage for streamFlags: non-zero pointer gives state 35, IntPtr.Zero gives 36.
  /// </summary>
  private static StreamFlags StreamFlagsGetPointer(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_streamFlags_get(self.swigCPtr);
    cPtr = pointer;
    int nextState = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 35;
    state = nextState;
    StreamFlags result = default;
    return result;
  }

  /// <summary>
  /// Ends an entity-ID getter with null and action 0.
  /// </summary>
  private static UniqueIdentifier NullUniqueIdentifier3(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    action = 0;
    return null;
  }

  /// <summary>
  /// Reads the native ushort directly.
  /// </summary>
  private static ushort GetBackupTalkerUniqueId0(ref int state, ref int action, ref int target, StreamDescriptor self) {
    ushort value = avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_backupTalkerUniqueID_0_get(self.swigCPtr);
    action = 0;
    return value;
  }

  /// <summary>
  /// Dispose(true) runs before GC.SuppressFinalize, so the finalizer's Dispose(false) in
  /// FinalizeDispose does not run again on an object already cleaned up.
  /// </summary>
  private static void DisposeAndSuppressFinalize(ref int state, ref int action, ref int target, StreamDescriptor self) {
    self.Dispose(true);
    GC.SuppressFinalize(self);
    action = 0;
  }

  /// <summary>
  /// Fetch stage for currentFormat: non-zero pointer gives state 39, IntPtr.Zero gives 40.
  /// </summary>
  private static StreamFormat CurrentFormatGetPointer(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_currentFormat_get(self.swigCPtr);
    cPtr = pointer;
    int nextState = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 39;
    state = nextState;
    StreamFormat result = default;
    return result;
  }

  /// <summary>
  /// Fetch stage for backedupTalkerEntityID: non-zero pointer gives state 61, IntPtr.Zero gives 62.
  /// </summary>
  private static UniqueIdentifier BackedupTalkerEntityIdGetPointer(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_backedupTalkerEntityID_get(self.swigCPtr);
    cPtr = pointer;
    int nextState = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 61;
    state = nextState;
    UniqueIdentifier result = default;
    return result;
  }

  /// <summary>
  /// Sets action 0 to end finalization.
  /// </summary>
  private static void FinalizeReturn(ref int state, ref int action, ref int target, Exception exception, StreamDescriptor self) {
    action = 0;
  }

  /// <summary>
  /// Passes the native pointer of the given UniqueIdentifier to the native setter.
  /// </summary>
  private static void SetBackedupTalkerEntityId(ref int state, ref int action, ref int target, StreamDescriptor self, UniqueIdentifier value) {
    avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_backedupTalkerEntityID_set(self.swigCPtr, UniqueIdentifier.getCPtr(value));
    action = 0;
  }

  /// <summary>
  /// Monitor.Enter(object, ref bool) throws ArgumentException unless lockTaken starts false, so it
  /// is reset here; the lock object is the instance itself, and the step always moves on to state
  /// 14.
  /// </summary>
  private static void DisposeInitLock(ref int state, ref int action, ref int target, Exception exception, ref StreamDescriptor lockTarget, ref bool lockTaken, StreamDescriptor self) {
    StreamDescriptor lockObject = self;
    lockTarget = lockObject;
    bool taken = false;
    lockTaken = taken;
    state = 14;
  }

  /// <summary>
  /// Fetch stage for formats: non-zero pointer gives state 71, IntPtr.Zero gives 72.
  /// </summary>
  private static StreamFormatSet FormatsGetPointer(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_formats_get(self.swigCPtr);
    cPtr = pointer;
    int nextState = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 71;
    state = nextState;
    StreamFormatSet result = default;
    return result;
  }

  /// <summary>
  /// Passes the native pointer of the given format to the native setter.
  /// </summary>
  private static void SetCurrentFormat(ref int state, ref int action, ref int target, StreamDescriptor self, StreamFormat value) {
    avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_currentFormat_set(self.swigCPtr, StreamFormat.getCPtr(value));
    action = 0;
  }

  /// <summary>
  /// Reads the native ushort directly.
  /// </summary>
  private static ushort GetBackupTalkerUniqueId1(ref int state, ref int action, ref int target, StreamDescriptor self) {
    ushort value = avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_backupTalkerUniqueID_1_get(self.swigCPtr);
    action = 0;
    return value;
  }

  /// <summary>
  /// Reads the native AVB interface index directly.
  /// </summary>
  private static ushort GetAvbInterfaceIndex(ref int state, ref int action, ref int target, StreamDescriptor self) {
    ushort value = avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_avbInterfaceIndex_get(self.swigCPtr);
    action = 0;
    return value;
  }

  /// <summary>
  /// Writes the ushort through unchanged.
  /// </summary>
  private static void SetBackupTalkerUniqueId0(ref int state, ref int action, ref int target, StreamDescriptor self, ushort value) {
    avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_backupTalkerUniqueID_0_set(self.swigCPtr, value);
    action = 0;
  }

  /// <summary>
  /// Wraps the redundantStreams pointer from cPtr with ownership false.
  /// </summary>
  private static RedundantStreamIndexSet RedundantStreamsWrap(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    RedundantStreamIndexSet wrapper = new RedundantStreamIndexSet(cPtr, false);
    action = 0;
    return wrapper;
  }

  /// <summary>
  /// Passes the native pointer of the given UniqueIdentifier to the native setter.
  /// </summary>
  private static void SetBackupTalkerEntityId0(ref int state, ref int action, ref int target, StreamDescriptor self, UniqueIdentifier value) {
    avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_backupTalkerEntityID_0_set(self.swigCPtr, UniqueIdentifier.getCPtr(value));
    action = 0;
  }

  /// <summary>
  /// Writes the ushort through unchanged.
  /// </summary>
  private static void SetBackupTalkerUniqueId1(ref int state, ref int action, ref int target, StreamDescriptor self, ushort value) {
    avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_backupTalkerUniqueID_1_set(self.swigCPtr, value);
    action = 0;
  }

  /// <summary>
  /// An owning wrapper gives 0*1+16 = 16, a non-owning one gives 1*1+16 = 17.
  /// </summary>
  private static void DisposeCheckOwnership(ref int state, ref int action, ref int target, Exception exception, ref StreamDescriptor lockTarget, ref bool lockTaken, StreamDescriptor self) {
    int notOwned;
    if (self.swigCMemOwn) notOwned = 0; else {
      notOwned = 1;
    }
    int nextState = notOwned * 1 + 16;
    state = nextState;
  }

  /// <summary>
  /// Wraps the localizedDescription pointer from cPtr with ownership false.
  /// </summary>
  private static LocalizedStringReference LocalizedDescriptionWrap(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    LocalizedStringReference wrapper = new LocalizedStringReference(cPtr, false);
    action = 0;
    return wrapper;
  }

  /// <summary>
  /// Releases the lock on lockTarget, the same instance locked in DisposeInitLock, then sets action
  /// 1.
  /// </summary>
  private static void DisposeExitLock(ref int state, ref int action, ref int target, Exception exception, ref StreamDescriptor lockTarget, ref bool lockTaken, StreamDescriptor self) {
    System.Threading.Monitor.Exit(lockTarget);
    action = 1;
  }

  /// <summary>
  /// Reads the native clock domain index directly.
  /// </summary>
  private static ushort GetClockDomainIndex(ref int state, ref int action, ref int target, StreamDescriptor self) {
    ushort value = avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_clockDomainIndex_get(self.swigCPtr);
    action = 0;
    return value;
  }

  /// <summary>
  /// Wraps the formats pointer from cPtr with ownership false.
  /// </summary>
  private static StreamFormatSet FormatsWrap(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    StreamFormatSet wrapper = new StreamFormatSet(cPtr, false);
    action = 0;
    return wrapper;
  }

  /// <summary>
  /// Fetch stage for backupTalkerEntityID_0: non-zero pointer gives state 43, IntPtr.Zero gives 44.
  /// </summary>
  private static UniqueIdentifier BackupTalkerEntityId0GetPointer(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_backupTalkerEntityID_0_get(self.swigCPtr);
    cPtr = pointer;
    int nextState = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 43;
    state = nextState;
    UniqueIdentifier result = default;
    return result;
  }

  /// <summary>
  /// Wraps cPtr as an entity ID with ownership false.
  /// </summary>
  private static UniqueIdentifier WrapUniqueIdentifier3(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    UniqueIdentifier wrapper = new UniqueIdentifier(cPtr, false);
    action = 0;
    return wrapper;
  }

  /// <summary>
  /// Ends the localizedDescription getter with null and action 0.
  /// </summary>
  private static LocalizedStringReference LocalizedDescriptionNull(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    action = 0;
    return null;
  }

  /// <summary>
  /// Ends an entity-ID getter with null and action 0.
  /// </summary>
  private static UniqueIdentifier NullUniqueIdentifier4(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    action = 0;
    return null;
  }

  /// <summary>
  /// Wraps cPtr as an entity ID with ownership false.
  /// </summary>
  private static UniqueIdentifier WrapUniqueIdentifier4(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    UniqueIdentifier wrapper = new UniqueIdentifier(cPtr, false);
    action = 0;
    return wrapper;
  }

  /// <summary>
  /// Fetch stage for backupTalkerEntityID_1: non-zero pointer gives state 49, IntPtr.Zero gives 50.
  /// </summary>
  private static UniqueIdentifier BackupTalkerEntityId1GetPointer(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_backupTalkerEntityID_1_get(self.swigCPtr);
    cPtr = pointer;
    int nextState = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 49;
    state = nextState;
    UniqueIdentifier result = default;
    return result;
  }

  /// <summary>
  /// Passes the native pointer of the given set to the native setter.
  /// </summary>
  private static void SetFormats(ref int state, ref int action, ref int target, StreamDescriptor self, StreamFormatSet value) {
    avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_formats_set(self.swigCPtr, StreamFormatSet.getCPtr(value));
    action = 0;
  }

  /// <summary>
  /// Passes the native pointer of the given flags to the native setter.
  /// </summary>
  private static void SetStreamFlags(ref int state, ref int action, ref int target, StreamDescriptor self, StreamFlags value) {
    avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_streamFlags_set(self.swigCPtr, StreamFlags.getCPtr(value));
    action = 0;
  }

  /// <summary>
  /// Writes the ushort through unchanged.
  /// </summary>
  private static void SetBackedupTalkerUnique(ref int state, ref int action, ref int target, StreamDescriptor self, ushort value) {
    avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_backedupTalkerUnique_set(self.swigCPtr, value);
    action = 0;
  }

  /// <summary>
  /// Passes the native pointer of the given string to the native setter.
  /// </summary>
  private static void SetObjectName(ref int state, ref int action, ref int target, StreamDescriptor self, AvdeccFixedString value) {
    avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_objectName_set(self.swigCPtr, AvdeccFixedString.getCPtr(value));
    action = 0;
  }

  /// <summary>
  /// Passes false to Dispose, so the dispose path can tell a finalizer call from an explicit one,
  /// then sets action 5 with target 11.
  /// </summary>
  private static void FinalizeDispose(ref int state, ref int action, ref int target, Exception exception, StreamDescriptor self) {
    self.Dispose(false);
    action = 5;
    target = 11;
  }

  /// <summary>
  /// Fetch stage for localizedDescription: non-zero pointer gives state 29, IntPtr.Zero gives 30.
  /// </summary>
  private static LocalizedStringReference LocalizedDescriptionGetPointer(ref int state, ref int action, ref int target, ref IntPtr cPtr, StreamDescriptor self) {
    IntPtr pointer = avdeccEntityModelPINVOKE.la_avdecc_entity_model_StreamDescriptor_localizedDescription_get(self.swigCPtr);
    cPtr = pointer;
    int nextState = (cPtr == System.IntPtr.Zero ? 1 : 0) * 1 + 29;
    state = nextState;
    LocalizedStringReference result = default;
    return result;
  }


  /// <summary>
  /// The static constructor runs before any instance is used, so the setup done by InitializeStepTable
  /// is complete before the first accessor call.
  /// </summary>
  static StreamDescriptor() {
    InitializeStepTable();
  }

}

}
