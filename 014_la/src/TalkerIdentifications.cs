/*
 * Presents a native map of ushort keys to StreamIdentification values as a .NET dictionary,
 * forwarding size, emptiness, lookup, insert, remove, clear and key iteration to
 * atdeccAutomationPINVOKE calls that receive the handle in swigCPtr. Each operation is split into
 * small static step methods that share ref parameters: state picks the next step number, jumpState
 * is set by steps that finish or leave a region (0 ends the operation), and current holds the step
 * that follows such a leave. Keys and Values build fresh managed lists on every call, Keys through
 * a native iterator and Values through this type's enumerator. Dispose locks on the instance and
 * deletes the native object only when swigCMemOwn is set, then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

public partial class TalkerIdentifications : IDisposable, IDictionary<ushort, la.avdecc.entity.model.StreamIdentification>, ICollection<KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>>, IEnumerable<KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>>, IEnumerable {
  /// <summary>
  /// Native map pointer passed to every PINVOKE call. DeleteNative and ClearHandle replace it with
  /// a zero handle, and ReleaseOwnership hands out its value before disposing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native object: BranchOnMemOwn picks the deleting step
  /// only when this is true. ReleaseOwnership clears it first, so the following Dispose only drops
  /// the handle.
  /// </summary>
  protected bool swigCMemOwn;

  private static IntPtr[] EventRegistrationTokenTableIsReady;

  /// <summary>
  /// Gives a fixed false result and ends the operation with jumpState 0, without making any native
  /// call.
  /// </summary>
  private static bool ReturnFalse(ref int state, ref int jumpState, ref int current) {
    bool value = false;
    jumpState = 0;
    return value;
  }

  /// <summary>
  /// Native element count as ulong. SizeAsInt narrows it for Count, and Keys and CopyTo size their
  /// loops from that Count.
  /// </summary>
  private static ulong NativeSize(ref int state, ref int jumpState, ref int current, TalkerIdentifications self) {
    ulong value = atdeccAutomationPINVOKE.TalkerIdentifications_size(self.swigCPtr);
    jumpState = 0;
    return value;
  }

  /// <summary>
  /// Final step of Add. It only ends the operation, so the native insert in NativeAdd is the whole
  /// effect.
  /// </summary>
  private static void LeaveAdd(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, ushort key, la.avdecc.entity.model.StreamIdentification value) {
    jumpState = 0;
  }

  /// <summary>
  /// Final step of the dispose sequence, reached after the lock region has been left.
  /// </summary>
  private static void ReturnFromDispose(ref int state, ref int jumpState, ref int current, Exception ex, ref TalkerIdentifications lockTarget, ref bool lockWasTaken, TalkerIdentifications self) {
    jumpState = 0;
  }

  /// <summary>
  /// Only chooses the next step: when Contains(item) is true, state becomes 0*1+48 = 48; otherwise
  /// it becomes 1*1+48 = 49. The returned default is not the operation's result.
  /// </summary>
  private static bool BranchOnContains(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, ref KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> item) {
    state = (self.Contains(item) ? 0 : 1) * 1 + 48;
    bool value = default;
    return value;
  }

  /// <summary>
  /// Leaves the Values loop with jumpState 1 and stores 45 in current as the step where control
  /// continues after the enumerator cleanup.
  /// </summary>
  private static ICollection<la.avdecc.entity.model.StreamIdentification> LeaveValuesFinally(ref int state, ref int jumpState, ref int current, Exception ex, ref ICollection<la.avdecc.entity.model.StreamIdentification> values, ref TalkerIdentificationsEnumerator enumerator, ref KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> entry, TalkerIdentifications self) {
    jumpState = 1;
    current = 45;
    ICollection<la.avdecc.entity.model.StreamIdentification> value = default;
    return value;
  }

  /// <summary>
  /// Branch step of TryGetValue. A present key gives state 26 and a missing key gives 27.
  /// TryGetValueFound and TryGetValueMissing supply the two outcomes.
  /// </summary>
  private static bool BranchOnContainsKey(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, ushort key, ref la.avdecc.entity.model.StreamIdentification value) {
    state = (self.ContainsKey(key) ? 0 : 1) * 1 + 26;
    bool value2 = default;
    return value2;
  }

  /// <summary>
  /// Final step of the indexer setter, taken once NativeSetItem has found no pending native
  /// exception.
  /// </summary>
  private static void LeaveSetter(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, ushort index, la.avdecc.entity.model.StreamIdentification value) {
    jumpState = 0;
  }

  /// <summary>
  /// Worked trace with size 2: index 0 gives 1*-2+35 = 33, index 1 gives 33 again, and index 2
  /// gives 0*-2+35 = 35, so AddNextKey runs exactly twice.
  /// </summary>
  private static ICollection<ushort> CheckKeysLoop(ref int state, ref int jumpState, ref int current, ref ICollection<ushort> keys, ref int size, ref IntPtr iterator, ref int index, TalkerIdentifications self) {
    // The loop runs while index < size (state 33) and exits to state 35 when the count is
    // reached. size is the Count taken before the loop, so exactly that many keys are read.
    state = (index < size ? 1 : 0) * -2 + 35;
    ICollection<ushort> value = default;
    return value;
  }

  /// <summary>
  /// Non-generic IEnumerable entry point. Every call builds a new enumerator over this map, so
  /// separate foreach loops do not share position.
  /// </summary>
  private static IEnumerator CreateNonGenericEnumerator(ref int state, ref int jumpState, ref int current, TalkerIdentifications self) {
    TalkerIdentificationsEnumerator value = new TalkerIdentificationsEnumerator(self);
    jumpState = 0;
    return value;
  }

  /// <summary>
  /// Worked trace with three keys: index 0, 1 and 2 each give state 63. Index 3 gives 0*-2+65 = 65
  /// and ends the copy.
  /// </summary>
  private static void CheckCopyToLoop(ref int state, ref int jumpState, ref int current, ref object local0, ref IList<ushort> keyList, ref int index, ref ushort currentKey, KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>[] array, int arrayIndex, TalkerIdentifications self) {
    // The copy loop runs while index is less than the key count (state 63) and ends at state 65.
    state = (index < keyList.Count ? 1 : 0) * -2 + 65;
  }

  /// <summary>
  /// Native removal by key. The bool comes straight from the native call, and RemovePairKey reaches
  /// it through Remove(item.Key).
  /// </summary>
  private static bool NativeRemove(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, ushort key) {
    bool value = atdeccAutomationPINVOKE.TalkerIdentifications_Remove(self.swigCPtr, key);
    jumpState = 0;
    return value;
  }

  /// <summary>
  /// Clears the ownership flag before calling the native delete, then zeroes the handle. jumpState
  /// 3 with current 22 leaves the locked region toward step 22, the same exit ClearHandle and
  /// LeaveToDisposeEnd use.
  /// </summary>
  private static void DeleteNative(ref int state, ref int jumpState, ref int current, Exception ex, ref TalkerIdentifications lockTarget, ref bool lockWasTaken, TalkerIdentifications self) {
    self.swigCMemOwn = false;
    atdeccAutomationPINVOKE.delete_TalkerIdentifications(self.swigCPtr);
    self.swigCPtr = new HandleRef(null, IntPtr.Zero);
    jumpState = 3;
    current = 22;
  }

  /// <summary>
  /// Public Dispose. It runs Dispose(true) and then suppresses finalization, so FinalizerDispose's
  /// Dispose(false) does not run later for this instance.
  /// </summary>
  private static void DisposeAndSuppress(ref int state, ref int jumpState, ref int current, TalkerIdentifications self) {
    self.Dispose(true);
    GC.SuppressFinalize(self);
    jumpState = 0;
  }

  /// <summary>
  /// Null test for the ownership-release path: a non-null self gives (0)*3+5 = 5, and null gives
  /// (1)*3+5 = 8.
  /// </summary>
  private static HandleRef BranchOnNullForRelease(ref int state, ref int jumpState, ref int current, ref object local0, TalkerIdentifications self) {
    state = (self != null ? 0 : 1) * 3 + 5;
    HandleRef value = default;
    return value;
  }

  /// <summary>
  /// Result used on the release path when there is no instance: a zero handle, with no ownership
  /// flag or Dispose touched.
  /// </summary>
  private static HandleRef NullHandleForRelease(ref int state, ref int jumpState, ref int current, ref object tempEnumerable, TalkerIdentifications self) {
    HandleRef value = new HandleRef(null, IntPtr.Zero);
    jumpState = 0;
    return value;
  }

  /// <summary>
  /// Native emptiness test. IsEmpty forwards to it through empty().
  /// </summary>
  private static bool NativeEmpty(ref int state, ref int jumpState, ref int current, TalkerIdentifications self) {
    bool value = atdeccAutomationPINVOKE.TalkerIdentifications_empty(self.swigCPtr);
    jumpState = 0;
    return value;
  }

  /// <summary>
  /// Indexer setter. It delegates to setitem, whose native step throws if the native side left an
  /// exception pending.
  /// </summary>
  private static void IndexerSet(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, ushort index, la.avdecc.entity.model.StreamIdentification value) {
    self.setitem(index, value);
    jumpState = 0;
  }

  /// <summary>
  /// Loop body of Values. It copies the current pair's value into the list, then advances. MoveNext
  /// true gives 1*-2+41 = 39 to repeat, and false gives 41 to leave.
  /// </summary>
  private static ICollection<la.avdecc.entity.model.StreamIdentification> AddCurrentValue(ref int state, ref int jumpState, ref int current, Exception ex, ref ICollection<la.avdecc.entity.model.StreamIdentification> values, ref TalkerIdentificationsEnumerator enumerator, ref KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> entry, TalkerIdentifications self) {
    entry = enumerator.Current;
    values.Add(entry.Value);
    state = (enumerator.MoveNext() ? 1 : 0) * -2 + 41;
    ICollection<la.avdecc.entity.model.StreamIdentification> value = default;
    return value;
  }

  /// <summary>
  /// Native key test used by ContainsKey. TryGetValue branches on it before reading the value.
  /// </summary>
  private static bool NativeContainsKey(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, ushort key) {
    bool value = atdeccAutomationPINVOKE.TalkerIdentifications_ContainsKey(self.swigCPtr, key);
    jumpState = 0;
    return value;
  }

  /// <summary>
  /// Rank check for CopyTo. Rank 2 gives ((1)-1)*-1+59 = 59, and rank 1 gives ((0)-1)*-1+59 = 60.
  /// </summary>
  private static void CheckArrayRank(ref int state, ref int jumpState, ref int current, ref object local0, ref IList<ushort> keyList, ref int index, ref ushort currentKey, KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>[] array, int arrayIndex, TalkerIdentifications self) {
    state = ((array.Rank > 1 ? 1 : 0) + -1) * -1 * 1 + 59;
  }

  /// <summary>
  /// Fixed false outcome for an operation taking a KeyValuePair, chosen by an earlier branch step.
  /// </summary>
  private static bool ReturnFalseForPair(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, ref KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> item) {
    bool value = false;
    jumpState = 0;
    return value;
  }

  /// <summary>
  /// Rethrows the exception that the native side left pending, taken from
  /// SWIGPendingException.Retrieve.
  /// </summary>
  private static void ThrowPendingForItem(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, ushort index, la.avdecc.entity.model.StreamIdentification value) { throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Space check for CopyTo. With Length 4, arrayIndex 2 and Count 3, 5 &gt; 4 gives state 61. With
  /// Length 5 the sum fits and the state is 62.
  /// </summary>
  private static void CheckArrayLength(ref int state, ref int jumpState, ref int current, ref object local0, ref IList<ushort> keyList, ref int index, ref ushort currentKey, KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>[] array, int arrayIndex, TalkerIdentifications self) {
    state = ((arrayIndex + self.Count > array.Length ? 1 : 0) + -1) * -1 * 1 + 61;
  }

  /// <summary>
  /// Removes by item.Key alone; item.Value is not compared in this step.
  /// </summary>
  private static bool RemovePairKey(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, ref KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> item) {
    bool value = self.Remove(item.Key);
    jumpState = 0;
    return value;
  }

  /// <summary>
  /// CopyTo(array) overload: forwards with arrayIndex 0, so all bounds checks run through the full
  /// CopyTo steps.
  /// </summary>
  private static void CopyToStart(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>[] array) {
    self.CopyTo(array, 0);
    jumpState = 0;
  }

  /// <summary>
  /// Non-null case of the handle accessor. It returns swigCPtr as it currently stands, which is
  /// zero after disposal.
  /// </summary>
  private static HandleRef HandleOf(ref int state, ref int jumpState, ref int current, TalkerIdentifications self) {
    HandleRef value = self.swigCPtr;
    jumpState = 0;
    return value;
  }

  /// <summary>
  /// Reads a key from the native iterator iter. AddNextKey calls it once per loop pass, so the key
  /// count equals the size taken at the start.
  /// </summary>
  private static ushort NativeGetNextKey(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, IntPtr iter) {
    ushort value = atdeccAutomationPINVOKE.TalkerIdentifications_get_next_key(self.swigCPtr, iter);
    jumpState = 0;
    return value;
  }

  /// <summary>
  /// Indexer getter. It goes through getitem to NativeGetItem, which rethrows a pending native
  /// exception.
  /// </summary>
  private static la.avdecc.entity.model.StreamIdentification IndexerGet(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, ushort key) {
    la.avdecc.entity.model.StreamIdentification value = self.getitem(key);
    jumpState = 0;
    return value;
  }

  /// <summary>
  /// Frees a native iterator made by create_iterator_begin. EndKeys calls it once the key loop
  /// finishes.
  /// </summary>
  private static void NativeDestroyIterator(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, IntPtr iter) {
    atdeccAutomationPINVOKE.TalkerIdentifications_destroy_iterator(self.swigCPtr, iter);
    jumpState = 0;
  }

  /// <summary>
  /// Non-owning disposal: only the handle is zeroed and no native delete is made. It takes the same
  /// exit as DeleteNative (jumpState 3, current 22).
  /// </summary>
  private static void ClearHandle(ref int state, ref int jumpState, ref int current, Exception ex, ref TalkerIdentifications lockTarget, ref bool lockWasTaken, TalkerIdentifications self) {
    self.swigCPtr = new HandleRef(null, IntPtr.Zero);
    jumpState = 3;
    current = 22;
  }

  /// <summary>
  /// Reached only when StartKeys found size &gt; 0. It opens the native iterator, starts index at 0
  /// and jumps to step 34.
  /// </summary>
  private static ICollection<ushort> BeginKeysIteration(ref int state, ref int jumpState, ref int current, ref ICollection<ushort> keys, ref int size, ref IntPtr iterator, ref int index, TalkerIdentifications self) {
    iterator = self.create_iterator_begin();
    index = 0;
    state = 34;
    ICollection<ushort> value = default;
    return value;
  }

  /// <summary>
  /// Releases the monitor taken in EnterDisposeLock. BranchOnLockTaken sends control here only when
  /// lockWasTaken is true.
  /// </summary>
  private static void ExitDisposeLock(ref int state, ref int jumpState, ref int current, Exception ex, ref TalkerIdentifications lockTarget, ref bool lockWasTaken, TalkerIdentifications self) {
    Monitor.Exit(lockTarget);
    jumpState = 4;
  }

  /// <summary>
  /// Returns the key list without touching an iterator. EndKeys is the variant that destroys one
  /// first.
  /// </summary>
  private static ICollection<ushort> ReturnKeys(ref int state, ref int jumpState, ref int current, ref ICollection<ushort> keys, ref int size, ref IntPtr iterator, ref int index, TalkerIdentifications self) {
    ICollection<ushort> tempCollection = keys;
    jumpState = 0;
    return tempCollection;
  }

  /// <summary>
  /// Copies Keys into a List so keys can be read by index. Each entry's value is then fetched
  /// through the indexer, one native getitem per key.
  /// </summary>
  private static void StartCopyTo(ref int state, ref int jumpState, ref int current, ref object local0, ref IList<ushort> keyList, ref int index, ref ushort currentKey, KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>[] array, int arrayIndex, TalkerIdentifications self) {
    keyList = new List<ushort>(self.Keys);
    index = 0;
    state = 64;
  }

  /// <summary>
  /// Null test in the Values cleanup: a non-null enumerator gives state 43, and null gives 44.
  /// </summary>
  private static ICollection<la.avdecc.entity.model.StreamIdentification> BranchOnValuesEnumerator(ref int state, ref int jumpState, ref int current, Exception ex, ref ICollection<la.avdecc.entity.model.StreamIdentification> values, ref TalkerIdentificationsEnumerator enumerator, ref KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> entry, TalkerIdentifications self) {
    state = (enumerator != null ? 0 : 1) * 1 + 43;
    ICollection<la.avdecc.entity.model.StreamIdentification> value = default;
    return value;
  }

  /// <summary>
  /// Final step of the copy constructor, taken when no native exception is pending.
  /// ThrowPendingForCopy is the other outcome.
  /// </summary>
  private static void LeaveCopyConstructor(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, TalkerIdentifications enumerable) {
    jumpState = 0;
  }

  private static void LeaveCopyTo(ref int state, ref int jumpState, ref int current, ref object local0, ref IList<ushort> keyList, ref int index, ref ushort currentKey, KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>[] array, int arrayIndex, TalkerIdentifications self) {
    jumpState = 0;
  }

  /// <summary>
  /// Compares self[item.Key] with item.Value as object references, not by content. Equal gives
  /// ((1)-1)*-1+51 = 51, and different gives 52.
  /// </summary>
  private static bool BranchOnValueMatch(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, ref KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> item) {
    state = (((object)self[item.Key] == (object)item.Value ? 1 : 0) + -1) * -1 * 1 + 51;
    bool value = default;
    return value;
  }

  /// <summary>
  /// Disposes the enumerator used by Values, then leaves the cleanup with jumpState 3.
  /// </summary>
  private static ICollection<la.avdecc.entity.model.StreamIdentification> DisposeValuesEnumerator(ref int state, ref int jumpState, ref int current, Exception ex, ref ICollection<la.avdecc.entity.model.StreamIdentification> values, ref TalkerIdentificationsEnumerator enumerator, ref KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> entry, TalkerIdentifications self) {
    enumerator.Dispose();
    jumpState = 3;
    ICollection<la.avdecc.entity.model.StreamIdentification> value = default;
    return value;
  }

  /// <summary>
  /// Count: the native size narrowed to int with an explicit cast.
  /// </summary>
  private static int SizeAsInt(ref int state, ref int jumpState, ref int current, TalkerIdentifications self) {
    int value = (int)self.size();
    jumpState = 0;
    return value;
  }

  /// <summary>
  /// Hands back the list that Values filled.
  /// </summary>
  private static ICollection<la.avdecc.entity.model.StreamIdentification> ReturnValues(ref int state, ref int jumpState, ref int current, Exception ex, ref ICollection<la.avdecc.entity.model.StreamIdentification> values, ref TalkerIdentificationsEnumerator enumerator, ref KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> entry, TalkerIdentifications self) {
    ICollection<la.avdecc.entity.model.StreamIdentification> tempCollection = values;
    jumpState = 0;
    return tempCollection;
  }

  /// <summary>
  /// ICollection Add(pair): forwards to Add(key, value), so duplicate keys get whatever the native
  /// insert does.
  /// </summary>
  private static void AddPair(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, ref KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> item) {
    self.Add(item.Key, item.Value);
    jumpState = 0;
  }

  /// <summary>
  /// First MoveNext of Values. For an empty map it returns false, giving state 41, and the list
  /// comes back empty.
  /// </summary>
  private static ICollection<la.avdecc.entity.model.StreamIdentification> CheckValuesLoop(ref int state, ref int jumpState, ref int current, Exception ex, ref ICollection<la.avdecc.entity.model.StreamIdentification> values, ref TalkerIdentificationsEnumerator enumerator, ref KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> entry, TalkerIdentifications self) {
    state = (enumerator.MoveNext() ? 1 : 0) * -2 + 41;
    ICollection<la.avdecc.entity.model.StreamIdentification> value = default;
    return value;
  }

  /// <summary>
  /// Lock-region exit used when the handle was already zero, so nothing is deleted or cleared.
  /// </summary>
  private static void LeaveToDisposeEnd(ref int state, ref int jumpState, ref int current, Exception ex, ref TalkerIdentifications lockTarget, ref bool lockWasTaken, TalkerIdentifications self) {
    jumpState = 3;
    current = 22;
  }

  /// <summary>
  /// CopyTo index check: a negative arrayIndex gives ((1)-1)*-1+57 = 57, and any other value gives
  /// 58.
  /// </summary>
  private static void CheckArrayIndex(ref int state, ref int jumpState, ref int current, ref object local0, ref IList<ushort> keyList, ref int index, ref ushort currentKey, KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>[] array, int arrayIndex, TalkerIdentifications self) {
    state = ((arrayIndex < 0 ? 1 : 0) + -1) * -1 * 1 + 57;
  }

  /// <summary>
  /// CopyTo null check: a null array gives state 55, and a non-null array gives 56.
  /// </summary>
  private static void CheckArrayNull(ref int state, ref int jumpState, ref int current, ref object local0, ref IList<ushort> keyList, ref int index, ref ushort currentKey, KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>[] array, int arrayIndex, TalkerIdentifications self) {
    state = (array == null ? 0 : 1) * 1 + 55;
  }

  /// <summary>
  /// Null case of the handle accessor: a zero handle.
  /// </summary>
  private static HandleRef NullHandle(ref int state, ref int jumpState, ref int current, TalkerIdentifications self) {
    HandleRef value = new HandleRef(null, IntPtr.Zero);
    jumpState = 0;
    return value;
  }

  /// <summary>
  /// Final step of the finalizer after Dispose(false).
  /// </summary>
  private static void ReturnFromFinalizer(ref int state, ref int jumpState, ref int current, Exception ex, TalkerIdentifications self) {
    jumpState = 0;
  }

  /// <summary>
  /// Fixed true outcome for an operation taking a KeyValuePair, chosen by an earlier branch step.
  /// </summary>
  private static bool ReturnTrueForPair(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, ref KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> item) {
    bool value = true;
    jumpState = 0;
    return value;
  }

  /// <summary>
  /// Takes the monitor with a ref flag so the exit step runs only if the lock is held. The handle
  /// is tested inside the lock: a zero handle gives (1)*3+15 = 18, otherwise 15. A second Dispose
  /// that waits on the lock therefore sees the zero handle and skips the native delete.
  /// </summary>
  private static void EnterDisposeLock(ref int state, ref int jumpState, ref int current, Exception ex, ref TalkerIdentifications lockTarget, ref bool lockWasTaken, TalkerIdentifications self) {
    Monitor.Enter(lockTarget, ref lockWasTaken);
    state = (self.swigCPtr.Handle == IntPtr.Zero ? 1 : 0) * 3 + 15;
  }

  /// <summary>
  /// Found branch of TryGetValue. It reads through the indexer, so a hit costs a second native
  /// lookup after ContainsKey.
  /// </summary>
  private static bool TryGetValueFound(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, ushort key, ref la.avdecc.entity.model.StreamIdentification value) {
    value = self[key];
    bool value2 = true;
    jumpState = 0;
    return value2;
  }

  /// <summary>
  /// Wraps the pointer from the native getitem in a new StreamIdentification on every call. It then
  /// checks for a pending native exception and rethrows it before returning.
  /// </summary>
  private static la.avdecc.entity.model.StreamIdentification NativeGetItem(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, ushort key) {
    la.avdecc.entity.model.StreamIdentification value = new la.avdecc.entity.model.StreamIdentification(atdeccAutomationPINVOKE.TalkerIdentifications_getitem(self.swigCPtr, key), false);
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    jumpState = 0;
    return value;
  }

  /// <summary>
  /// Copy-constructor path: rethrows the pending native exception.
  /// </summary>
  private static void ThrowPendingForCopy(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, TalkerIdentifications other) { throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Chooses whether to exit the monitor: lockWasTaken true gives 20, and false gives 21.
  /// </summary>
  private static void BranchOnLockTaken(ref int state, ref int jumpState, ref int current, Exception ex, ref TalkerIdentifications lockTarget, ref bool lockWasTaken, TalkerIdentifications self) {
    state = (lockWasTaken ? 0 : 1) * 1 + 20;
  }

  private static void EndDisposeFinally(ref int state, ref int jumpState, ref int current, Exception ex, ref TalkerIdentifications lockTarget, ref bool lockWasTaken, TalkerIdentifications self) {
    jumpState = 4;
  }

  /// <summary>
  /// Copies one entry to arrayIndex + index. With arrayIndex 2 and three keys, entries land at 2, 3
  /// and 4. It then advances and re-tests the loop as CheckCopyToLoop does.
  /// </summary>
  private static void CopyNextEntry(ref int state, ref int jumpState, ref int current, ref object local0, ref IList<ushort> keyList, ref int index, ref ushort currentKey, KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>[] array, int arrayIndex, TalkerIdentifications self) {
    currentKey = keyList[index];
    array.SetValue(new KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>(currentKey, self[currentKey]), arrayIndex + index);
    index = index + 1;
    state = (index < keyList.Count ? 1 : 0) * -2 + 65;
  }

  /// <summary>
  /// Missing branch of TryGetValue: value is set to null and the result is false.
  /// </summary>
  private static bool TryGetValueMissing(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, ushort key, ref la.avdecc.entity.model.StreamIdentification value) {
    value = null;
    bool value2 = false;
    jumpState = 0;
    return value2;
  }

  private static void ThrowPendingForEntry(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, ushort index, la.avdecc.entity.model.StreamIdentification value) { throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Typed GetEnumerator. StartValues uses it, and each call starts a new enumeration.
  /// </summary>
  private static TalkerIdentificationsEnumerator CreateEnumerator(ref int state, ref int jumpState, ref int current, TalkerIdentifications self) {
    TalkerIdentificationsEnumerator value = new TalkerIdentificationsEnumerator(self);
    jumpState = 0;
    return value;
  }

  /// <summary>
  /// Generic IEnumerable entry point. Like the others, it returns a new enumerator over this map.
  /// </summary>
  private static IEnumerator<KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>> CreateGenericEnumerator(ref int state, ref int jumpState, ref int current, TalkerIdentifications self) {
    TalkerIdentificationsEnumerator value = new TalkerIdentificationsEnumerator(self);
    jumpState = 0;
    return value;
  }

  /// <summary>
  /// One pass of the Keys loop: reads a key from the iterator, counts it and re-tests against the
  /// size fixed in StartKeys.
  /// </summary>
  private static ICollection<ushort> AddNextKey(ref int state, ref int jumpState, ref int current, ref ICollection<ushort> keys, ref int size, ref IntPtr iterator, ref int index, TalkerIdentifications self) {
    keys.Add(self.get_next_key(iterator));
    index = index + 1;
    state = (index < size ? 1 : 0) * -2 + 35;
    ICollection<ushort> value = default;
    return value;
  }

  /// <summary>
  /// Reads the handle before clearing ownership and calling Dispose, because Dispose replaces
  /// swigCPtr with a zero handle. The caller receives the native pointer and the native object is
  /// not deleted.
  /// </summary>
  private static HandleRef ReleaseOwnership(ref int state, ref int jumpState, ref int current, ref object local0, TalkerIdentifications self) {
    HandleRef value = self.swigCPtr;
    self.swigCMemOwn = false;
    self.Dispose();
    jumpState = 0;
    return value;
  }

  /// <summary>
  /// Start of Values: creates the result list and an enumerator, then jumps to step 38.
  /// </summary>
  private static ICollection<la.avdecc.entity.model.StreamIdentification> StartValues(ref int state, ref int jumpState, ref int current, Exception ex, ref ICollection<la.avdecc.entity.model.StreamIdentification> values, ref TalkerIdentificationsEnumerator enumerator, ref KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> entry, TalkerIdentifications self) {
    ICollection<la.avdecc.entity.model.StreamIdentification> tempCollection = new List<la.avdecc.entity.model.StreamIdentification>();
    values = tempCollection;
    TalkerIdentificationsEnumerator tempEnumerator = self.GetEnumerator();
    enumerator = tempEnumerator;
    state = 38;
    ICollection<la.avdecc.entity.model.StreamIdentification> value = default;
    return value;
  }

  /// <summary>
  /// Start of Dispose: the lock object is the instance itself and lockWasTaken starts false, then
  /// control goes to step 14 (EnterDisposeLock).
  /// </summary>
  private static void StartDispose(ref int state, ref int jumpState, ref int current, Exception ex, ref TalkerIdentifications lockTarget, ref bool lockWasTaken, TalkerIdentifications self) {
    TalkerIdentifications tempLock = self;
    lockTarget = tempLock;
    bool hasLockBeenTaken = false;
    lockWasTaken = hasLockBeenTaken;
    state = 14;
  }

  /// <summary>
  /// Start of Keys: the size is taken once from Count. Size &gt; 0 gives ((1)-1)*-1*4+32 = 32. Size
  /// 0 gives ((0)-1)*-1*4+32 = 36, so no iterator is created for an empty map.
  /// </summary>
  private static ICollection<ushort> StartKeys(ref int state, ref int jumpState, ref int current, ref ICollection<ushort> keys, ref int size, ref IntPtr iterator, ref int index, TalkerIdentifications self) {
    ICollection<ushort> tempCollection = new List<ushort>();
    keys = tempCollection;
    int collectionSize = self.Count;
    size = collectionSize;
    state = ((size > 0 ? 1 : 0) + -1) * -1 * 4 + 32;
    ICollection<ushort> value = default;
    return value;
  }

  /// <summary>
  /// Null test for the handle accessor: a non-null self gives state 2, and null gives 3.
  /// </summary>
  private static HandleRef BranchOnNullForHandle(ref int state, ref int jumpState, ref int current, TalkerIdentifications self) {
    state = (self != null ? 0 : 1) * 1 + 2;
    HandleRef value = default;
    return value;
  }

  /// <summary>
  /// End of the finalizer's protected region (jumpState 4).
  /// </summary>
  private static void EndFinalizerFinally(ref int state, ref int jumpState, ref int current, Exception ex, TalkerIdentifications self) {
    jumpState = 4;
  }

  /// <summary>
  /// Native insert with the value's pointer. A pending native exception gives state 82, otherwise
  /// 83.
  /// </summary>
  private static void NativeAdd(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, ushort key, la.avdecc.entity.model.StreamIdentification value) {
    atdeccAutomationPINVOKE.TalkerIdentifications_Add(self.swigCPtr, key, la.avdecc.entity.model.StreamIdentification.getCPtr(value));
    state = (atdeccAutomationPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 82;
  }

  /// <summary>
  /// Opens a native iterator at the first key. It must be paired with destroy_iterator, as EndKeys
  /// does.
  /// </summary>
  private static IntPtr NativeCreateIteratorBegin(ref int state, ref int jumpState, ref int current, TalkerIdentifications self) {
    IntPtr value = atdeccAutomationPINVOKE.TalkerIdentifications_create_iterator_begin(self.swigCPtr);
    jumpState = 0;
    return value;
  }

  /// <summary>
  /// Ownership branch inside the lock: swigCMemOwn true gives 16, and false gives 17.
  /// </summary>
  private static void BranchOnMemOwn(ref int state, ref int jumpState, ref int current, Exception ex, ref TalkerIdentifications lockTarget, ref bool lockWasTaken, TalkerIdentifications self) {
    state = (self.swigCMemOwn ? 0 : 1) * 1 + 16;
  }

  /// <summary>
  /// IsEmpty forwards to empty(), which calls the native emptiness test.
  /// </summary>
  private static bool IsEmpty(ref int state, ref int jumpState, ref int current, TalkerIdentifications self) {
    bool value = self.empty();
    jumpState = 0;
    return value;
  }

  /// <summary>
  /// Jumps to step 40 to enter the Values loop test.
  /// </summary>
  private static ICollection<la.avdecc.entity.model.StreamIdentification> JumpToValuesLoop(ref int state, ref int jumpState, ref int current, Exception ex, ref ICollection<la.avdecc.entity.model.StreamIdentification> values, ref TalkerIdentificationsEnumerator enumerator, ref KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> entry, TalkerIdentifications self) {
    state = 40;
    ICollection<la.avdecc.entity.model.StreamIdentification> value = default;
    return value;
  }

  /// <summary>
  /// Leaves the Values loop with jumpState 3, heading into the enumerator cleanup.
  /// </summary>
  private static ICollection<la.avdecc.entity.model.StreamIdentification> LeaveValuesLoop(ref int state, ref int jumpState, ref int current, Exception ex, ref ICollection<la.avdecc.entity.model.StreamIdentification> values, ref TalkerIdentificationsEnumerator enumerator, ref KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> entry, TalkerIdentifications self) {
    jumpState = 3;
    ICollection<la.avdecc.entity.model.StreamIdentification> value = default;
    return value;
  }

  /// <summary>
  /// Fixed false outcome for the branch where a pair's value check fails.
  /// </summary>
  private static bool ReturnFalseForPairValue(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, ref KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> item) {
    bool value = false;
    jumpState = 0;
    return value;
  }

  /// <summary>
  /// Native clear. Enumerators created earlier see the Count change and stop moving.
  /// </summary>
  private static void NativeClear(ref int state, ref int jumpState, ref int current, TalkerIdentifications self) {
    atdeccAutomationPINVOKE.TalkerIdentifications_Clear(self.swigCPtr);
    jumpState = 0;
  }

  /// <summary>
  /// Ownership test on the release path. Unlike the other branches, true gives 1+6 = 7 and false
  /// gives 6.
  /// </summary>
  private static HandleRef BranchOnReleaseOwnership(ref int state, ref int jumpState, ref int current, ref object local0, TalkerIdentifications self) {
    state = (self.swigCMemOwn ? 1 : 0) * 1 + 6;
    HandleRef value = default;
    return value;
  }

  /// <summary>
  /// Native setitem with the value's pointer. A pending native exception gives 78
  /// (ThrowPendingForItem or ThrowPendingForEntry), otherwise 79.
  /// </summary>
  private static void NativeSetItem(ref int state, ref int jumpState, ref int current, TalkerIdentifications self, ushort index, la.avdecc.entity.model.StreamIdentification value) {
    atdeccAutomationPINVOKE.TalkerIdentifications_setitem(self.swigCPtr, index, la.avdecc.entity.model.StreamIdentification.getCPtr(value));
    state = (atdeccAutomationPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 78;
  }

  /// <summary>
  /// Finalizer body: Dispose(false), then leaves the protected region with jumpState 5 toward step
  /// 11.
  /// </summary>
  private static void FinalizerDispose(ref int state, ref int jumpState, ref int current, Exception ex, TalkerIdentifications self) {
    self.Dispose(false);
    jumpState = 5;
    current = 11;
  }

  /// <summary>
  /// Destroys the native iterator before returning the collected keys.
  /// </summary>
  private static ICollection<ushort> EndKeys(ref int state, ref int jumpState, ref int current, ref ICollection<ushort> keys, ref int size, ref IntPtr iterator, ref int index, TalkerIdentifications self) {
    self.destroy_iterator(iterator);
    ICollection<ushort> tempCollection = keys;
    jumpState = 0;
    return tempCollection;
  }

  /// <summary>
  /// Sets up the static step table before any member runs.
  /// </summary>
  static TalkerIdentifications() {
    InitializeStepTable();
  }

  public sealed partial class TalkerIdentificationsEnumerator : System.Collections.IEnumerator, IEnumerator<KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>>, IDisposable {
    /// <summary>
    /// Map whose indexer supplies each value and whose Count is compared on every MoveNext and
    /// Reset.
    /// </summary>
    private TalkerIdentifications collectionRef;
    /// <summary>
    /// Keys indexed by currentIndex when MoveNext builds a pair.
    /// </summary>
    private IList<ushort> keyCollection;
    /// <summary>
    /// Position in keyCollection: -1 before the first MoveNext and after Reset or ClearState.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Boxed current pair, or null when MoveNext has failed or the enumerator was reset.
    /// BranchOnCurrentObject tests it.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Size the enumerator compares against the live Count and uses to detect moving past the end.
    /// </summary>
    private int currentSize;

    private static IntPtr[] ContextInArraysetPMDesignator;

    /// <summary>
    /// On success the pair's value is read fresh through collectionRef's indexer, so it reflects
    /// the native map at the moment MoveNext runs.
    /// </summary>
    private static bool AdvanceIfUnchanged(ref int state, ref int jumpState, ref int current, ref int size, ref ushort currentKey, TalkerIdentificationsEnumerator self) {
      // MoveNext only advances when size, the live Count, still equals currentSize, the size
      // recorded for this enumerator. A table that grew or shrank since then yields false instead
      // of stepping through a stale key list.
      bool value = size == self.currentSize;
      if (value) {
        self.currentIndex = self.currentIndex + 1;
        currentKey = self.keyCollection[self.currentIndex];
        self.currentObject = new KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>[] { new KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>(currentKey, self.collectionRef[currentKey]) }
        [0];
        jumpState = 0;
        return value;
      }
      self.currentObject = null;
      jumpState = 0;
      return value;
    }

    /// <summary>
    /// Reads the live Count into size. Then currentIndex + 1 &lt; size gives state 10, otherwise
    /// 11. For example, currentIndex -1 with size 0 gives 11, so an empty map never yields an item.
    /// </summary>
    private static bool CheckHasNext(ref int state, ref int jumpState, ref int current, ref int size, ref ushort currentKey, TalkerIdentificationsEnumerator self) {
      int collectionSize = self.collectionRef.Count;
      size = collectionSize;
      state = ((self.currentIndex + 1 < size ? 1 : 0) + -1) * -1 * 1 + 10;
      bool value = default;
      return value;
    }

    /// <summary>
    /// Puts the enumerator back before its first item: index -1 and no current pair.
    /// </summary>
    private static void ClearState(ref int state, ref int jumpState, ref int current, TalkerIdentificationsEnumerator self) {
      self.currentIndex = -1;
      self.currentObject = null;
      jumpState = 0;
    }

    /// <summary>
    /// Ends MoveNext with false and clears the current pair.
    /// </summary>
    private static bool FailMove(ref int state, ref int jumpState, ref int current, ref int size, ref ushort currentKey, TalkerIdentificationsEnumerator self) {
      bool value = false;
      self.currentObject = null;
      jumpState = 0;
      return value;
    }

    /// <summary>
    /// Unboxes currentObject as the typed pair.
    /// </summary>
    private static KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> UnboxCurrent(ref int state, ref int jumpState, ref int current, ref object tempEnumerable, TalkerIdentificationsEnumerator self) {
      KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> value = (KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>)self.currentObject;
      jumpState = 0;
      return value;
    }

    /// <summary>
    /// Not-started check for Current: currentIndex -1 gives ((1)-1)*-1+2 = 2, and any other index
    /// gives 3.
    /// </summary>
    private static KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> BranchOnNotStarted(ref int state, ref int jumpState, ref int current, ref object tempEnumerable, TalkerIdentificationsEnumerator self) {
      state = ((self.currentIndex == -1 ? 1 : 0) + -1) * -1 * 1 + 2;
      KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> value = default;
      return value;
    }

    /// <summary>
    /// Reset: clears the position, then branches on whether Count still equals currentSize. Equal
    /// gives 1+13 = 14, and different gives 13.
    /// </summary>
    private static void ResetAndCheckSize(ref int state, ref int jumpState, ref int current, ref object tempEnumerable, TalkerIdentificationsEnumerator self) {
      self.currentIndex = -1;
      self.currentObject = null;
      state = (self.collectionRef.Count == self.currentSize ? 1 : 0) * 1 + 13;
    }

    /// <summary>
    /// Past-end check for Current. With currentSize 3, index 3 is above 2 and gives state 4, while
    /// index 2 gives 5.
    /// </summary>
    private static KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> BranchOnPastEnd(ref int state, ref int jumpState, ref int current, ref object tempEnumerable, TalkerIdentificationsEnumerator self) {
      state = ((self.currentIndex > self.currentSize - 1 ? 1 : 0) + -1) * -1 * 1 + 4;
      KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> value = default;
      return value;
    }

    /// <summary>
    /// Non-generic Current: boxes the typed Current, so it goes through the same not-started and
    /// past-end checks.
    /// </summary>
    private static object BoxedCurrent(ref int state, ref int jumpState, ref int current, TalkerIdentificationsEnumerator self) {
      object value = self.Current;
      jumpState = 0;
      return value;
    }

    /// <summary>
    /// Branch on currentObject: null gives state 6, and a pair gives 7.
    /// </summary>
    private static KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> BranchOnCurrentObject(ref int state, ref int jumpState, ref int current, ref object tempEnumerable, TalkerIdentificationsEnumerator self) {
      state = (self.currentObject == null ? 0 : 1) * 1 + 6;
      KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> value = default;
      return value;
    }

    /// <summary>
    /// Final step of the Current getter.
    /// </summary>
    private static void LeaveCurrent(ref int state, ref int jumpState, ref int current, ref object tempEnumerable, TalkerIdentificationsEnumerator self) {
      jumpState = 0;
    }

    /// <summary>
    /// Sets up the enumerator's static step table before its members run.
    /// </summary>
    static TalkerIdentificationsEnumerator() {
      InitializeStepTable();
    }
  }
}
