/*
 * Wraps a native map from ushort keys to ClockDomainNodeModels objects as an IDictionary, sending
 * each lookup, insert, removal, size query and iteration through avdeccPINVOKE calls on the handle
 * in swigCPtr. Each operation is split into small static step methods that share locals through
 * ref parameters. A step that finishes an operation sets exit to 0 and returns its result; a
 * branching or looping step instead writes the number of the next step into state, using a 0/1
 * condition folded into arithmetic, and returns a default value. Disposal takes a Monitor lock on
 * the map, deletes the native map only when this wrapper owns it, and then zeroes the handle so
 * later steps can tell it has been released. The nested enumerator walks a list of keys by index
 * and reads each value back through the map's indexer.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public partial class ClockDomainNodeModelMap : IDisposable, IDictionary<ushort, la.avdecc.entity.model.ClockDomainNodeModels> {
  /// <summary>
  /// Handle to the native map; every native call passes it, and it is set to a zero handle once the
  /// map has been disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposal deletes the native map; both release and delete clear it first, so the
  /// native map is freed at most once through this wrapper.
  /// </summary>
  protected bool swigCMemOwn;
  private static IntPtr[] nativeSlots;

private static bool ReturnFalseForPair(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, ref global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> pair)
{
// Fixed false result that ends the operation without touching the map.
var result = false;
exit = 0;
return result;
}

/// <summary>
/// Runs after the disposal work; only releases the Monitor if Enter actually took it.
/// </summary>
private static void BranchOnLockTaken(ref int state, ref int exit, ref int target, global::System.Exception error, ref ClockDomainNodeModelMap lockObject, ref bool lockTaken, ClockDomainNodeModelMap map)
{
int branch;
if (lockTaken) branch = 0; else {
branch = 1;
}
// lockTaken true gives 0*1+20 = 20, false gives 1*1+20 = 21.
int next = branch * 1 + 20;
state = next;
}

/// <summary>
/// Handle returned for a null map, so native calls receive a zero pointer instead of dereferencing
/// null.
/// </summary>
private static global::System.Runtime.InteropServices.HandleRef NullHandle(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map)
{
 var handle = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero); exit = 0; return handle;
}

/// <summary>
/// Chooses between deleting the native map and only clearing the handle, based on ownership.
/// </summary>
private static void BranchOnMemOwn(ref int state, ref int exit, ref int target, global::System.Exception error, ref ClockDomainNodeModelMap lockObject, ref bool lockTaken, ClockDomainNodeModelMap map)
{
int branch;
if (map.swigCMemOwn) branch = 0; else {
branch = 1;
}
// Owning wrapper goes to state 16 (0+16), non-owning to 17.
int next = branch * 1 + 16;
state = next;
}

/// <summary>
/// A pair is removed by its key alone once the pair has been found; the native Remove result is
/// passed back.
/// </summary>
private static bool RemovePairKey(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, ref global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> pair)
{
var result = map.Remove(pair.Key); exit = 0; return result;
}

/// <summary>
/// Sends the values loop to state 40 without adding anything.
/// </summary>
private static global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> JumpToValuesLoop(ref int state, ref int exit, ref int target, global::System.Exception error, ref global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> values, ref ClockDomainNodeModelMapEnumerator enumerator, ref global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> entry, ClockDomainNodeModelMap map)
{
state = 40;
global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> unused = default(global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels>);
return unused;
}

/// <summary>
/// Count is the native size narrowed from ulong to int.
/// </summary>
private static int SizeAsInt(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map)
{
var result = (int)map.size(); exit = 0; return result;
}

/// <summary>
/// Selects found or missing handling for TryGetValue: ContainsKey true gives state 26, false gives
/// 27.
/// </summary>
private static bool BranchOnContainsKey(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, ushort key, ref la.avdecc.entity.model.ClockDomainNodeModels value)
{
int branch;
if (map.ContainsKey(key)) branch = 0; else {
branch = 1;
}
int next = branch * 1 + 26;
state = next;
bool unused = default(bool);
return unused;
}

/// <summary>
/// Asks the native map whether it has no entries.
/// </summary>
private static bool NativeEmpty(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map)
{
var result = avdeccPINVOKE.ClockDomainNodeModelMap_empty(map.swigCPtr); exit = 0; return result;
}

/// <summary>
/// Rethrows, as a managed exception, the error the native call left pending.
/// </summary>
private static void ThrowPendingForItem(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, ushort key, la.avdecc.entity.model.ClockDomainNodeModels value)
{
 throw avdeccPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// First step of building Keys: creates an empty list and records the current size as the loop
/// bound.
/// </summary>
private static global::System.Collections.Generic.ICollection<ushort> StartKeys(ref int state, ref int exit, ref int target, ref global::System.Collections.Generic.ICollection<ushort> keys, ref int size, ref IntPtr iterator, ref int index, ClockDomainNodeModelMap map)
{
global::System.Collections.Generic.ICollection<ushort> created = new global::System.Collections.Generic.List<ushort>(); keys = created;
int count = map.Count; size = count;
// Size 3 gives ((1-1)*-1*4)+32 = 32; size 0 gives ((0-1)*-1*4)+32 = 36, so an empty map takes a
// different path from a map that needs a native iterator.
int next = ((size > 0 ? 1 : 0) + -1) * -1 * 4 + 32;
state = next;
global::System.Collections.Generic.ICollection<ushort> unused = default(global::System.Collections.Generic.ICollection<ushort>);
return unused;
}

/// <summary>
/// Fixed false result with no map access.
/// </summary>
private static bool ReturnFalse(ref int state, ref int exit, ref int target)
{
var result = false; exit = 0; return result;
}

/// <summary>
/// First CopyTo step after the argument checks: copies the keys into a list so that the loop uses a
/// fixed key order and count.
/// </summary>
private static void StartCopyTo(ref int state, ref int exit, ref int target, ref object lockObject, ref global::System.Collections.Generic.IList<ushort> keyList, ref int index, ref ushort currentKey, global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>[] array, int arrayIndex, ClockDomainNodeModelMap map)
{
// The key list is filled before any array slot is written; later reads use the map's indexer per
// key.
global::System.Collections.Generic.IList<ushort> created = new global::System.Collections.Generic.List<ushort>(map.Keys); keyList = created;
int start = 0; index = start;
state = 64;
}

private static bool ReturnFalseForPairValue(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, ref global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> pair)
{
var result = false; exit = 0; return result;
}

/// <summary>
/// Loop body for Keys: appends the key the native iterator yields and advances the counter.
/// </summary>
private static global::System.Collections.Generic.ICollection<ushort> AddNextKey(ref int state, ref int exit, ref int target, ref global::System.Collections.Generic.ICollection<ushort> keys, ref int size, ref IntPtr iterator, ref int index, ClockDomainNodeModelMap map)
{
// Each get_next_key call moves the native iterator one entry on, so the call count must match
// size.
keys.Add(map.get_next_key(iterator));
int incremented = index + 1; index = incremented;
// With size 2: after the first key index is 1, 1<2 gives 1*-2+35 = 33 (loop again); after the
// second index is 2, giving 35 (leave the loop).
int next = (index < size ? 1 : 0) * -2 + 35;
state = next;
global::System.Collections.Generic.ICollection<ushort> unused = default(global::System.Collections.Generic.ICollection<ushort>);
return unused;
}

/// <summary>
/// Copies the whole map into the array starting at slot 0, with all of CopyTo's checks.
/// </summary>
private static void CopyToStart(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>[] array)
{
map.CopyTo(array, 0); exit = 0;
}

/// <summary>
/// Pair removal or lookup first tests Contains: found gives state 48, not found gives 49.
/// </summary>
private static bool BranchOnContains(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, ref global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> pair)
{
int branch;
if (map.Contains(pair)) branch = 0; else {
branch = 1;
}
int next = branch * 1 + 48;
state = next;
bool unused = default(bool);
return unused;
}

/// <summary>
/// Inserts through the native Add and then checks whether the native side raised an error.
/// </summary>
private static void NativeAdd(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, ushort key, la.avdecc.entity.model.ClockDomainNodeModels value)
{
avdeccPINVOKE.ClockDomainNodeModelMap_Add(map.swigCPtr, key, la.avdecc.entity.model.ClockDomainNodeModels.getCPtr(value));
int branch;
// A pending native exception gives state 82 (0+82); a clean call gives 83.
if (avdeccPINVOKE.SWIGPendingException.Pending) branch = 0; else {
branch = 1;
}
int next = branch * 1 + 82;
state = next;
}

/// <summary>
/// Values loop body: reads the enumerator's current pair and keeps only its value.
/// </summary>
private static global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> AddCurrentValue(ref int state, ref int exit, ref int target, global::System.Exception error, ref global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> values, ref ClockDomainNodeModelMapEnumerator enumerator, ref global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> entry, ClockDomainNodeModelMap map)
{
global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> current = enumerator.Current; entry = current;
values.Add(entry.Value);
// MoveNext true gives 1*-2+41 = 39 (add another value); false gives 41 (leave the loop).
int next = (enumerator.MoveNext() ? 1 : 0) * -2 + 41;
state = next;
global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> unused = default(global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels>);
return unused;
}

/// <summary>
/// Frees a native iterator made by create_iterator_begin; Keys calls it once its loop ends.
/// </summary>
private static void NativeDestroyIterator(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, IntPtr iterator)
{
avdeccPINVOKE.ClockDomainNodeModelMap_destroy_iterator(map.swigCPtr, iterator); exit = 0;
}

/// <summary>
/// Takes the map's Monitor before checking the handle, so two concurrent Dispose calls cannot both
/// delete the native map.
/// </summary>
private static void EnterDisposeLock(ref int state, ref int exit, ref int target, global::System.Exception error, ref ClockDomainNodeModelMap lockObject, ref bool lockTaken, ClockDomainNodeModelMap map)
{
// Monitor.Enter sets lockTaken to true only once the lock is held; the later Exit step relies on
// it.
global::System.Threading.Monitor.Enter(lockObject, ref lockTaken);
// A zero handle gives 1*3+15 = 18 and skips the delete; a live handle gives 15 and goes on to the
// ownership check.
int next = (map.swigCPtr.Handle == global::System.IntPtr.Zero ? 1 : 0) * 3 + 15;
state = next;
}

private static void LeaveSetter(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, ushort key, la.avdecc.entity.model.ClockDomainNodeModels value)
{
 exit = 0;
}

private static global::System.Collections.Generic.ICollection<ushort> CheckKeysLoop(ref int state, ref int exit, ref int target, ref global::System.Collections.Generic.ICollection<ushort> keys, ref int size, ref IntPtr iterator, ref int index, ClockDomainNodeModelMap map)
{
int next = (index < size ? 1 : 0) * -2 + 35;
state = next;
global::System.Collections.Generic.ICollection<ushort> unused = default(global::System.Collections.Generic.ICollection<ushort>);
return unused;
}

/// <summary>
/// Non-generic GetEnumerator also returns a new ClockDomainNodeModelMapEnumerator over this map.
/// </summary>
private static global::System.Collections.IEnumerator CreateNonGenericEnumerator(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map)
{
ClockDomainNodeModelMapEnumerator enumerator = new ClockDomainNodeModelMapEnumerator(map); exit = 0; return enumerator;
}

/// <summary>
/// Fixed true result that ends the operation.
/// </summary>
private static bool ReturnTrueForPair(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, ref global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> pair)
{
bool result = true; exit = 0; return result;
}

/// <summary>
/// Disposes the enumerator used to gather Values whether or not the loop finished.
/// </summary>
private static global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> DisposeValuesEnumerator(ref int state, ref int exit, ref int target, global::System.Exception error, ref global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> values, ref ClockDomainNodeModelMapEnumerator enumerator, ref global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> entry, ClockDomainNodeModelMap map)
{
enumerator.Dispose(); exit = 4;
global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> unused = default(global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels>);
return unused;
}

/// <summary>
/// Assigns through the native setitem, then checks for a pending native error: pending gives state
/// 78, clean gives 79.
/// </summary>
private static void NativeSetItem(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, ushort key, la.avdecc.entity.model.ClockDomainNodeModels value)
{
avdeccPINVOKE.ClockDomainNodeModelMap_setitem(map.swigCPtr, key, la.avdecc.entity.model.ClockDomainNodeModels.getCPtr(value));
int branch;
if (avdeccPINVOKE.SWIGPendingException.Pending) branch = 0; else {
branch = 1;
}
int next = branch * 1 + 78;
state = next;
}

/// <summary>
/// Hands the native pointer to the caller and gives up this wrapper's ownership of it.
/// </summary>
private static global::System.Runtime.InteropServices.HandleRef ReleaseOwnership(ref int state, ref int exit, ref int target, ref object lockObject, ClockDomainNodeModelMap map)
{
 // Ownership is cleared before Dispose runs, so Dispose zeroes the handle without deleting the
 // native map, while the handle saved beforehand still points at it.
 var handle = map.swigCPtr; map.swigCMemOwn = false; map.Dispose(); exit = 0; return handle;
}

/// <summary>
/// Finalizer path: Dispose(false) then carries on to the step numbered by target.
/// </summary>
private static void FinalizerDispose(ref int state, ref int exit, ref int target, global::System.Exception error, ClockDomainNodeModelMap map)
{
map.Dispose(false); exit = 4; target = 11;
}

/// <summary>
/// TryGetValue for a missing key: out value is null and the result is false.
/// </summary>
private static bool TryGetValueMissing(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, ushort key, ref la.avdecc.entity.model.ClockDomainNodeModels value)
{
value = null;
bool result = false; exit = 0; return result;
}

private static void EndDisposeFinally(ref int state, ref int exit, ref int target, global::System.Exception error, ref ClockDomainNodeModelMap lockObject, ref bool lockTaken, ClockDomainNodeModelMap map)
{
 exit = 3;
}

/// <summary>
/// IsEmpty forwards to empty(), which queries the native map.
/// </summary>
private static bool IsEmpty(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map)
{
var result = map.empty(); exit = 0; return result;
}

/// <summary>
/// Returns the native entry count as ulong; Count narrows it to int.
/// </summary>
private static ulong NativeSize(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map)
{
var result = avdeccPINVOKE.ClockDomainNodeModelMap_size(map.swigCPtr); exit = 0; return result;
}

private static void LeaveCopyTo(ref int state, ref int exit, ref int target, ref object lockObject, ref global::System.Collections.Generic.IList<ushort> keyList, ref int index, ref ushort currentKey, global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>[] array, int arrayIndex, ClockDomainNodeModelMap map)
{
exit = 0;
}

/// <summary>
/// Zeroes the handle without deleting the native map; used when this wrapper does not own it.
/// </summary>
private static void ClearHandle(ref int state, ref int exit, ref int target, global::System.Exception error, ref ClockDomainNodeModelMap lockObject, ref bool lockTaken, ClockDomainNodeModelMap map)
{
 map.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero); exit = 4; target = 22;
}

private static void LeaveToDisposeEnd(ref int state, ref int exit, ref int target, global::System.Exception error, ref ClockDomainNodeModelMap lockObject, ref bool lockTaken, ClockDomainNodeModelMap map)
{
 exit = 4; target = 22;
}

private static void ReturnFromDispose(ref int state, ref int exit, ref int target, global::System.Exception error, ref ClockDomainNodeModelMap lockObject, ref bool lockTaken, ClockDomainNodeModelMap map)
{
 exit = 0;
}

/// <summary>
/// Returns the key at the native iterator's position and advances the iterator.
/// </summary>
private static ushort NativeGetNextKey(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, IntPtr iterator)
{
var result = avdeccPINVOKE.ClockDomainNodeModelMap_get_next_key(map.swigCPtr, iterator); exit = 0; return result;
}

/// <summary>
/// Sets the map itself as the lock object and starts with lockTaken false, as Monitor.Enter with a
/// ref flag requires.
/// </summary>
private static void StartDispose(ref int state, ref int exit, ref int target, global::System.Exception error, ref ClockDomainNodeModelMap lockObject, ref bool lockTaken, ClockDomainNodeModelMap map)
{
ClockDomainNodeModelMap self = map; lockObject = self;
bool taken = false; lockTaken = taken;
state = 14;
}

/// <summary>
/// Loop test for CopyTo: index below the key count gives state 63, otherwise 65.
/// </summary>
private static void CheckCopyToLoop(ref int state, ref int exit, ref int target, ref object lockObject, ref global::System.Collections.Generic.IList<ushort> keyList, ref int index, ref ushort currentKey, global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>[] array, int arrayIndex, ClockDomainNodeModelMap map)
{
int next = (index < keyList.Count ? 1 : 0) * -2 + 65;
state = next;
}

private static void ReturnFromFinalizer(ref int state, ref int exit, ref int target, global::System.Exception error, ClockDomainNodeModelMap map)
{
 exit = 0;
}

/// <summary>
/// Asks the native map whether the key exists; no wrapper object is created.
/// </summary>
private static bool NativeContainsKey(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, ushort key)
{
var result = avdeccPINVOKE.ClockDomainNodeModelMap_ContainsKey(map.swigCPtr, key); exit = 0; return result;
}

/// <summary>
/// Finally-style check for the Values loop: a non-null enumerator gives state 43, null gives 44.
/// </summary>
private static global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> BranchOnValuesEnumerator(ref int state, ref int exit, ref int target, global::System.Exception error, ref global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> values, ref ClockDomainNodeModelMapEnumerator enumerator, ref global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> entry, ClockDomainNodeModelMap map)
{
int branch;
if (enumerator != null) branch = 0; else {
branch = 1;
}
int next = branch * 1 + 43;
state = next;
global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> unused = default(global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels>);
return unused;
}

private static global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>> CreateGenericEnumerator(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map)
{
ClockDomainNodeModelMapEnumerator enumerator = new ClockDomainNodeModelMapEnumerator(map); exit = 0; return enumerator;
}

/// <summary>
/// Indexer get forwards to getitem, which reads the native map.
/// </summary>
private static la.avdecc.entity.model.ClockDomainNodeModels IndexerGet(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, ushort key)
{
var result = map.getitem(key); exit = 0; return result;
}

private static void ExitDisposeLock(ref int state, ref int exit, ref int target, global::System.Exception error, ref ClockDomainNodeModelMap lockObject, ref bool lockTaken, ClockDomainNodeModelMap map)
{
global::System.Threading.Monitor.Exit(lockObject); exit = 3;
}

/// <summary>
/// Reads a value by key from the native map.
/// </summary>
private static la.avdecc.entity.model.ClockDomainNodeModels NativeGetItem(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, ushort key)
{
// The wrapper is built with false as its second argument, which in SWIG wrappers means it will not
// delete the native object, and a new wrapper is made on each read; a pending native error is
// thrown before the result is returned.
var result = new la.avdecc.entity.model.ClockDomainNodeModels(avdeccPINVOKE.ClockDomainNodeModelMap_getitem(map.swigCPtr, key), false); if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve(); exit = 0; return result;
}

/// <summary>
/// CopyTo bounds check: the array must hold all entries from arrayIndex onward.
/// </summary>
private static void CheckArrayLength(ref int state, ref int exit, ref int target, ref object lockObject, ref global::System.Collections.Generic.IList<ushort> keyList, ref int index, ref ushort currentKey, global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>[] array, int arrayIndex, ClockDomainNodeModelMap map)
{
// arrayIndex 2 with Count 3 and Length 4: 5>4 gives (1-1)*-1+61 = 61, the too-small case; Length 5
// gives 62.
int next = ((arrayIndex + map.Count > array.Length ? 1 : 0) + -1) * -1 * 1 + 61;
state = next;
}

/// <summary>
/// Owning wrapper gives state 7 (1+6), non-owning gives 6.
/// </summary>
private static global::System.Runtime.InteropServices.HandleRef BranchOnReleaseOwnership(ref int state, ref int exit, ref int target, ref object lockObject, ClockDomainNodeModelMap map)
{
int next = (map.swigCMemOwn ? 1 : 0) * 1 + 6;
state = next;
global::System.Runtime.InteropServices.HandleRef unused = default(global::System.Runtime.InteropServices.HandleRef);
return unused;
}

/// <summary>
/// Public Dispose path: frees native state and tells the GC not to run the finalizer afterwards.
/// </summary>
private static void DisposeAndSuppress(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map)
{
map.Dispose(true); global::System.GC.SuppressFinalize(map); exit = 0;
}

/// <summary>
/// Pair lookup: compares the stored value with the pair's value as object references, not by
/// contents.
/// </summary>
private static bool BranchOnValueMatch(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, ref global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> pair)
{
// Same reference gives (1-1)*-1+51 = 51; a different reference gives 52.
int next = (((object)map[pair.Key] == (object)pair.Value ? 1 : 0) + -1) * -1 * 1 + 51;
state = next;
bool unused = default(bool);
return unused;
}

private static void LeaveCopyConstructor(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, ClockDomainNodeModelMap other)
{
 exit = 0;
}

/// <summary>
/// Initial loop test for Values: the first MoveNext call decides whether any value is added (true
/// gives 39, false gives 41).
/// </summary>
private static global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> CheckValuesLoop(ref int state, ref int exit, ref int target, global::System.Exception error, ref global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> values, ref ClockDomainNodeModelMapEnumerator enumerator, ref global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> entry, ClockDomainNodeModelMap map)
{
int next = (enumerator.MoveNext() ? 1 : 0) * -2 + 41;
state = next;
global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> unused = default(global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels>);
return unused;
}

/// <summary>
/// Null check before reading a map's handle: non-null gives state 2, null gives 3.
/// </summary>
private static global::System.Runtime.InteropServices.HandleRef BranchOnNullForHandle(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map)
{
int branch;
if (map != null) branch = 0; else {
branch = 1;
}
int next = branch * 1 + 2;
state = next;
global::System.Runtime.InteropServices.HandleRef unused = default(global::System.Runtime.InteropServices.HandleRef);
return unused;
}

/// <summary>
/// TryGetValue for a present key: reads it through the indexer and returns true.
/// </summary>
private static bool TryGetValueFound(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, ushort key, ref la.avdecc.entity.model.ClockDomainNodeModels value)
{
value = map[key];
bool result = true; exit = 0; return result;
}

/// <summary>
/// Returns the stored handle as is; ownership is unchanged.
/// </summary>
private static global::System.Runtime.InteropServices.HandleRef HandleOf(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map)
{
 var handle = map.swigCPtr; exit = 0; return handle;
}

private static global::System.Collections.Generic.ICollection<ushort> ReturnKeys(ref int state, ref int exit, ref int target, ref global::System.Collections.Generic.ICollection<ushort> keys, ref int size, ref IntPtr iterator, ref int index, ClockDomainNodeModelMap map)
{
global::System.Collections.Generic.ICollection<ushort> result = keys; exit = 0; return result;
}

/// <summary>
/// Indexer set forwards to setitem, which assigns in the native map.
/// </summary>
private static void IndexerSet(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, ushort key, la.avdecc.entity.model.ClockDomainNodeModels value)
{
map.setitem(key, value); exit = 0;
}

/// <summary>
/// Starts a native iterator at the first entry; it must be freed with destroy_iterator.
/// </summary>
private static IntPtr NativeCreateIteratorBegin(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map)
{
var result = avdeccPINVOKE.ClockDomainNodeModelMap_create_iterator_begin(map.swigCPtr); exit = 0; return result;
}

private static global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> LeaveValuesLoop(ref int state, ref int exit, ref int target, global::System.Exception error, ref global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> values, ref ClockDomainNodeModelMapEnumerator enumerator, ref global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> entry, ClockDomainNodeModelMap map)
{
 exit = 4;
global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> unused = default(global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels>);
return unused;
}

/// <summary>
/// CopyTo loop body: writes one key/value pair and advances.
/// </summary>
private static void CopyNextEntry(ref int state, ref int exit, ref int target, ref object lockObject, ref global::System.Collections.Generic.IList<ushort> keyList, ref int index, ref ushort currentKey, global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>[] array, int arrayIndex, ClockDomainNodeModelMap map)
{
ushort key = keyList[index]; currentKey = key;
// Slot arrayIndex+index: with arrayIndex 2 and keys [5, 9], slot 2 receives (5, map[5]) and slot 3
// receives (9, map[9]).
array.SetValue(new global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>(currentKey, map[currentKey]), arrayIndex + index);
int incremented = index + 1; index = incremented;
int next = (index < keyList.Count ? 1 : 0) * -2 + 65;
state = next;
}

private static void LeaveAdd(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, ushort key, la.avdecc.entity.model.ClockDomainNodeModels value)
{
 exit = 0;
}

private static global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> LeaveValuesFinally(ref int state, ref int exit, ref int target, global::System.Exception error, ref global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> values, ref ClockDomainNodeModelMapEnumerator enumerator, ref global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> entry, ClockDomainNodeModelMap map)
{
 exit = 3; target = 45;
global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> unused = default(global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels>);
return unused;
}

/// <summary>
/// GetEnumerator returns a new enumerator bound to this map.
/// </summary>
private static ClockDomainNodeModelMapEnumerator CreateEnumerator(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map)
{
ClockDomainNodeModelMapEnumerator enumerator = new ClockDomainNodeModelMapEnumerator(map); exit = 0; return enumerator;
}

/// <summary>
/// Rethrows a native error raised while copying another map.
/// </summary>
private static void ThrowPendingForCopy(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, ClockDomainNodeModelMap other)
{
 throw avdeccPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Pair insertion adds key and value through Add, so the native Add and its error check apply.
/// </summary>
private static void AddPair(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, ref global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> pair)
{
map.Add(pair.Key, pair.Value); exit = 0;
}

private static global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> ReturnValues(ref int state, ref int exit, ref int target, global::System.Exception error, ref global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> values, ref ClockDomainNodeModelMapEnumerator enumerator, ref global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> entry, ClockDomainNodeModelMap map)
{
global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> result = values; exit = 0; return result;
}

/// <summary>
/// Release on a null map returns a zero handle.
/// </summary>
private static global::System.Runtime.InteropServices.HandleRef NullHandleForRelease(ref int state, ref int exit, ref int target, ref object lockObject, ClockDomainNodeModelMap map)
{
var handle = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero); exit = 0; return handle;
}

/// <summary>
/// Removes every entry from the native map.
/// </summary>
private static void NativeClear(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map)
{
 avdeccPINVOKE.ClockDomainNodeModelMap_Clear(map.swigCPtr); exit = 0;
}

/// <summary>
/// Values starts with a new empty list and an enumerator over the map, then continues at state 38.
/// </summary>
private static global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> StartValues(ref int state, ref int exit, ref int target, global::System.Exception error, ref global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> values, ref ClockDomainNodeModelMapEnumerator enumerator, ref global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> entry, ClockDomainNodeModelMap map)
{
global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> created = new global::System.Collections.Generic.List<la.avdecc.entity.model.ClockDomainNodeModels>(); values = created;
// Values are read through the enumerator, which calls the map's indexer for each key.
ClockDomainNodeModelMapEnumerator started = map.GetEnumerator(); enumerator = started;
state = 38;
global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> unused = default(global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels>);
return unused;
}

/// <summary>
/// Removes a key from the native map and returns the native result.
/// </summary>
private static bool NativeRemove(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, ushort key)
{
var result = avdeccPINVOKE.ClockDomainNodeModelMap_Remove(map.swigCPtr, key); exit = 0; return result;
}

/// <summary>
/// arrayIndex below 0 gives (1-1)*-1+57 = 57; 0 or above gives 58.
/// </summary>
private static void CheckArrayIndex(ref int state, ref int exit, ref int target, ref object lockObject, ref global::System.Collections.Generic.IList<ushort> keyList, ref int index, ref ushort currentKey, global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>[] array, int arrayIndex, ClockDomainNodeModelMap map)
{
int next = ((arrayIndex < 0 ? 1 : 0) + -1) * -1 * 1 + 57;
state = next;
}

private static void ThrowPendingForEntry(ref int state, ref int exit, ref int target, ClockDomainNodeModelMap map, ushort key, la.avdecc.entity.model.ClockDomainNodeModels value)
{
 throw avdeccPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Release null check: non-null gives 0*3+5 = 5, null gives 1*3+5 = 8.
/// </summary>
private static global::System.Runtime.InteropServices.HandleRef BranchOnNullForRelease(ref int state, ref int exit, ref int target, ref object lockObject, ClockDomainNodeModelMap map)
{
int branch;
if (map != null) branch = 0; else {
branch = 1;
}
int next = branch * 3 + 5;
state = next;
global::System.Runtime.InteropServices.HandleRef unused = default(global::System.Runtime.InteropServices.HandleRef);
return unused;
}

/// <summary>
/// Null array gives state 55; otherwise 56 leads to the index check.
/// </summary>
private static void CheckArrayNull(ref int state, ref int exit, ref int target, ref object lockObject, ref global::System.Collections.Generic.IList<ushort> keyList, ref int index, ref ushort currentKey, global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>[] array, int arrayIndex, ClockDomainNodeModelMap map)
{
int branch;
if (array == null) branch = 0; else {
branch = 1;
}
int next = branch * 1 + 55;
state = next;
}

/// <summary>
/// Frees the native iterator before handing back the collected keys.
/// </summary>
private static global::System.Collections.Generic.ICollection<ushort> EndKeys(ref int state, ref int exit, ref int target, ref global::System.Collections.Generic.ICollection<ushort> keys, ref int size, ref IntPtr iterator, ref int index, ClockDomainNodeModelMap map)
{
// Needed after a non-empty key walk; the iterator is native memory that is freed only here.
map.destroy_iterator(iterator);
global::System.Collections.Generic.ICollection<ushort> result = keys; exit = 0; return result;
}

/// <summary>
/// Creates the native iterator and resets the counter, then goes to the loop test at state 34.
/// </summary>
private static global::System.Collections.Generic.ICollection<ushort> BeginKeysIteration(ref int state, ref int exit, ref int target, ref global::System.Collections.Generic.ICollection<ushort> keys, ref int size, ref IntPtr iterator, ref int index, ClockDomainNodeModelMap map)
{
// Created only after the size check, so with size 3 exactly 3 get_next_key calls follow.
IntPtr begin = map.create_iterator_begin(); iterator = begin;
int start = 0; index = start;
state = 34;
global::System.Collections.Generic.ICollection<ushort> unused = default(global::System.Collections.Generic.ICollection<ushort>);
return unused;
}

/// <summary>
/// Owned-map disposal: deletes the native map.
/// </summary>
private static void DeleteNative(ref int state, ref int exit, ref int target, global::System.Exception error, ref ClockDomainNodeModelMap lockObject, ref bool lockTaken, ClockDomainNodeModelMap map)
{
 // Ownership is cleared before the delete, and the handle is zeroed after it, so a second Dispose
 // finds a zero handle and skips the delete.
 map.swigCMemOwn = false; avdeccPINVOKE.delete_ClockDomainNodeModelMap(map.swigCPtr); map.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero); exit = 4; target = 22;
}

/// <summary>
/// Multi-dimensional array gives state 59; rank 1 gives 60.
/// </summary>
private static void CheckArrayRank(ref int state, ref int exit, ref int target, ref object lockObject, ref global::System.Collections.Generic.IList<ushort> keyList, ref int index, ref ushort currentKey, global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>[] array, int arrayIndex, ClockDomainNodeModelMap map)
{
int next = ((array.Rank > 1 ? 1 : 0) + -1) * -1 * 1 + 59;
state = next;
}

/// <summary>
/// Runs InitializeStepTable once, before the type is first used.
/// </summary>
static ClockDomainNodeModelMap() {
InitializeStepTable();
}


  public sealed partial class ClockDomainNodeModelMapEnumerator : IEnumerator, IEnumerator<KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>> {
  /// <summary>
  /// The map being enumerated; each value is read through its indexer.
  /// </summary>
  private ClockDomainNodeModelMap collectionRef;
  /// <summary>
  /// Keys indexed by currentIndex to pick the next entry.
  /// </summary>
  private IList<ushort> keyCollection;
  /// <summary>
  /// -1 means before the first entry; reset returns it to -1.
  /// </summary>
  private int currentIndex;
  /// <summary>
  /// Boxed current pair, or null when there is no current entry.
  /// </summary>
  private object currentObject;
  /// <summary>
  /// Entry count remembered for the walk; a different live Count makes MoveNext return false.
  /// </summary>
  private int currentSize;
  private static IntPtr[] nativeSlots;

private static void LeaveCurrent(ref int state, ref int exit, ref int target, ref object lockObject, ClockDomainNodeModelMapEnumerator enumerator)
{
 exit = 0;
}

/// <summary>
/// Current with no current pair (null) gives state 6; otherwise 7 unboxes it.
/// </summary>
private static global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> BranchOnCurrentObject(ref int state, ref int exit, ref int target, ref object lockObject, ClockDomainNodeModelMapEnumerator enumerator)
{
int branch;
if (enumerator.currentObject == null) branch = 0; else {
branch = 1;
}
int next = branch * 1 + 6;
state = next;
global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> unused = default(global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>);
return unused;
}

/// <summary>
/// Non-generic Current boxes the pair from the generic Current, with all its checks.
/// </summary>
private static object BoxedCurrent(ref int state, ref int exit, ref int target, ClockDomainNodeModelMapEnumerator enumerator)
{
var result = (object)enumerator.Current; exit = 0; return result;
}

/// <summary>
/// currentIndex of -1 (MoveNext never called or Reset) gives (1-1)*-1+2 = 2; otherwise 3.
/// </summary>
private static global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> BranchOnNotStarted(ref int state, ref int exit, ref int target, ref object lockObject, ClockDomainNodeModelMapEnumerator enumerator)
{
int next = ((enumerator.currentIndex == -1 ? 1 : 0) + -1) * -1 * 1 + 2;
state = next;
global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> unused = default(global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>);
return unused;
}

/// <summary>
/// Past-end test for Current.
/// </summary>
private static global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> BranchOnPastEnd(ref int state, ref int exit, ref int target, ref object lockObject, ClockDomainNodeModelMapEnumerator enumerator)
{
// With currentSize 3, index 3 is above 2 and gives 4; index 2 gives 5.
int next = ((enumerator.currentIndex > enumerator.currentSize - 1 ? 1 : 0) + -1) * -1 * 1 + 4;
state = next;
global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> unused = default(global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>);
return unused;
}

/// <summary>
/// MoveNext body once an entry is known to follow: advances only if the map's size still matches.
/// </summary>
private static bool AdvanceIfUnchanged(ref int state, ref int exit, ref int target, ref int size, ref ushort currentKey, ClockDomainNodeModelMapEnumerator enumerator)
{
// With currentSize 3 and live Count 3 it advances; if Count is 4 it stops, returns false and
// clears the current pair.
bool moved = size == enumerator.currentSize;
if (moved) {
enumerator.currentIndex = enumerator.currentIndex + 1;
ushort key = enumerator.keyCollection[enumerator.currentIndex]; currentKey = key;
enumerator.currentObject = new KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>(currentKey, enumerator.collectionRef[currentKey]); exit = 0; return moved;
}
enumerator.currentObject = null;
 exit = 0; return moved;
}

/// <summary>
/// MoveNext past the last entry: returns false and leaves no current pair.
/// </summary>
private static bool FailMove(ref int state, ref int exit, ref int target, ref int size, ref ushort currentKey, ClockDomainNodeModelMapEnumerator enumerator)
{
bool moved = false;
enumerator.currentObject = null;
 exit = 0; return moved;
}

/// <summary>
/// Returns the stored pair after the not-started and past-end checks have passed.
/// </summary>
private static global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> UnboxCurrent(ref int state, ref int exit, ref int target, ref object lockObject, ClockDomainNodeModelMapEnumerator enumerator)
{
global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> result = (KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>)enumerator.currentObject; exit = 0; return result;
}

/// <summary>
/// Puts the enumerator back before the first entry.
/// </summary>
private static void ClearState(ref int state, ref int exit, ref int target, ClockDomainNodeModelMapEnumerator enumerator)
{
 enumerator.currentIndex = -1; enumerator.currentObject = null; exit = 0;
}

/// <summary>
/// Reset also compares the live Count with currentSize: equal gives 1+13 = 14, different gives 13.
/// </summary>
private static void ResetAndCheckSize(ref int state, ref int exit, ref int target, ref object lockObject, ClockDomainNodeModelMapEnumerator enumerator)
{
enumerator.currentIndex = -1;
enumerator.currentObject = null;
int next = (enumerator.collectionRef.Count == enumerator.currentSize ? 1 : 0) * 1 + 13;
state = next;
}

/// <summary>
/// Reads the live Count into size for the bound check and for AdvanceIfUnchanged.
/// </summary>
private static bool CheckHasNext(ref int state, ref int exit, ref int target, ref int size, ref ushort currentKey, ClockDomainNodeModelMapEnumerator enumerator)
{
int count = enumerator.collectionRef.Count; size = count;
// currentIndex 1 with size 3: 2<3 gives 10 (advance); currentIndex 2: 3<3 fails and gives 11.
int next = ((enumerator.currentIndex + 1 < size ? 1 : 0) + -1) * -1 * 1 + 10;
state = next;
bool unused = default(bool);
return unused;
}

/// <summary>
/// Runs InitializeStepTable once for the enumerator type.
/// </summary>
static ClockDomainNodeModelMapEnumerator() {
InitializeStepTable();
}


  }
}
