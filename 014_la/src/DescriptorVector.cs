/*
 * Wraps a native vector of 16-bit unsigned values in the .NET list, collection and enumerator
 * interfaces, forwarding storage and most operations to avdeccEntityModelPINVOKE through the
 * handle in swigCPtr. Each public operation is split into small static step functions that share
 * the ref parameters state, exitKind and target: a step either does one piece of work, writes the
 * number of the next step into state (often picked by a boolean turned into an offset), or sets
 * exitKind to finish. Native calls that can report an error are followed by a check of
 * SWIGPendingException.Pending, and the retrieved exception is thrown in managed code. swigCMemOwn
 * decides whether disposal deletes the native vector, and disposal runs while holding a lock on
 * the wrapper. The nested enumerator reads elements by index and compares the live Count with a
 * saved size.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public partial class DescriptorVector : IDisposable, IEnumerable, IList<ushort>, ICollection<ushort>, IEnumerable<ushort> {
  /// <summary>
  /// Handle to the native vector that every native call receives; disposal resets it to
  /// IntPtr.Zero, and a zero handle makes later disposal skip the native work.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native vector; the delete and release
  /// steps clear it before or while giving up the handle, so the memory is never deleted twice
  /// through this wrapper.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Static array shared by all instances, set up during static construction before any instance
  /// member runs.
  /// </summary>
  private static nint[] stateHandles;

  public sealed partial class DescriptorVectorEnumerator : IEnumerator, IEnumerator<ushort>, System.IDisposable {
    /// <summary>
    /// Vector being enumerated; MoveNext reads its Count and indexer on every call, so the
    /// enumerator sees the live native contents.
    /// </summary>
    DescriptorVector collectionRef;
    /// <summary>
    /// Position of the element in currentObject, or -1 before the first MoveNext and after Reset.
    /// </summary>
    int currentIndex;
    /// <summary>
    /// Boxed copy of the current element, or null when no element has been read; Current checks
    /// this for null before unboxing it.
    /// </summary>
    object currentObject;
    /// <summary>
    /// Size saved for comparison with the live Count; an advance only succeeds while the two are
    /// equal.
    /// </summary>
    int currentSize;

    /// <summary>
    /// Static array shared by all enumerator instances, set up by the enumerator's static
    /// constructor.
    /// </summary>
    static nint[] enumeratorHandles;
    /// <summary>
    /// Reads the live Count into size and picks the next step: with currentIndex 2 and size 5, 3
    /// &lt; 5 gives ((1 - 1) * -1) + 10 = 10, and at currentIndex 4 the test fails, giving ((0 - 1)
    /// * -1) + 10 = 11.
    /// </summary>
    static bool MoveNextReadSize(ref int state, ref int exitKind, ref int target, ref int size, DescriptorVector.DescriptorVectorEnumerator enumerator) { int count = enumerator.collectionRef.Count; size = count; int nextState = ((enumerator.currentIndex + 1 < size ? 1 : 0) + -1) * -1 * 1 + 10; state = nextState; bool result = default(bool); return result; }
    /// <summary>
    /// Upper-bound check for Current: with currentSize 3, index 3 satisfies 3 &gt; 2 and leads to
    /// step 4, while index 0 to 2 leads to step 5; the returned default value is not the element.
    /// </summary>
    static ushort CurrentCheckUpperBound(ref int state, ref int exitKind, ref int target, ref object temp, DescriptorVector.DescriptorVectorEnumerator enumerator) { int nextState = ((enumerator.currentIndex > enumerator.currentSize - 1 ? 1 : 0) + -1) * -1 * 1 + 4; state = nextState; ushort result = default(ushort); return result; }
    /// <summary>
    /// Ends the Current getter once the element has been returned by an earlier step.
    /// </summary>
    static void CurrentDone(ref int state, ref int exitKind, ref int target, ref object temp, DescriptorVector.DescriptorVectorEnumerator enumerator) { exitKind = 0; }
    /// <summary>
    /// Puts the enumerator back before the first element, so the next MoveNext reads index 0.
    /// </summary>
    static void ResetPosition(ref int state, ref int exitKind, ref int target, DescriptorVector.DescriptorVectorEnumerator enumerator) { enumerator.currentIndex = -1; enumerator.currentObject = null; exitKind = 0; }
    /// <summary>
    /// Non-generic Current forwards to the typed Current, so it gets the same not-started and
    /// past-end checks; the ushort is boxed on return.
    /// </summary>
    static object NonGenericCurrent(ref int state, ref int exitKind, ref int target, DescriptorVector.DescriptorVectorEnumerator enumerator) { object current = enumerator.Current; exitKind = 0; return current; }
    /// <summary>
    /// Not-started check for Current: an index of -1 (no MoveNext yet, or just reset) gives ((1 -
    /// 1) * -1) + 2 = 2, any other index gives 3.
    /// </summary>
    static ushort CurrentCheckNotStarted(ref int state, ref int exitKind, ref int target, ref object temp, DescriptorVector.DescriptorVectorEnumerator enumerator) { int nextState = ((enumerator.currentIndex == -1 ? 1 : 0) + -1) * -1 * 1 + 2; state = nextState; ushort result = default(ushort); return result; }
    /// <summary>
    /// Unboxes the cached element; reached only after the null check, since unboxing null would
    /// throw.
    /// </summary>
    static ushort CurrentReadObject(ref int state, ref int exitKind, ref int target, ref object temp, DescriptorVector.DescriptorVectorEnumerator enumerator) { ushort current = (ushort)enumerator.currentObject; exitKind = 0; return current; }
    /// <summary>
    /// Null check on the cached element: null gives 0 * 1 + 6 = 6, a cached value gives 7.
    /// </summary>
    static ushort CurrentCheckObjectNull(ref int state, ref int exitKind, ref int target, ref object temp, DescriptorVector.DescriptorVectorEnumerator enumerator) { int isSet; if (enumerator.currentObject == null) isSet = 0; else { isSet = 1; } int nextState = isSet * 1 + 6; state = nextState; ushort result = default(ushort); return result; }
    /// <summary>
    /// Reset clears position and cached element first, then compares the live Count with
    /// currentSize: equal sizes give 14, a changed size gives 13.
    /// </summary>
    static void ResetCheckSize(ref int state, ref int exitKind, ref int target, ref object temp, DescriptorVector.DescriptorVectorEnumerator enumerator) { enumerator.currentIndex = -1; enumerator.currentObject = null; int nextState = (enumerator.collectionRef.Count == enumerator.currentSize ? 1 : 0) * 1 + 13; state = nextState; }
    /// <summary>
    /// End-of-sequence result: clears the cached element so Current cannot return a stale value
    /// after MoveNext has returned false.
    /// </summary>
    static bool MoveNextAtEnd(ref int state, ref int exitKind, ref int target, ref int size, DescriptorVector.DescriptorVectorEnumerator enumerator) { bool moved = false; enumerator.currentObject = null; exitKind = 0; return moved; }
    /// <summary>
    /// Advances only when the size read by the earlier step still equals currentSize; it then
    /// increments currentIndex and reads that element through the vector's indexer, which calls the
    /// native getter. With unequal sizes it returns false and clears the cache without moving.
    /// </summary>
    static bool MoveNextAdvance(ref int state, ref int exitKind, ref int target, ref int size, DescriptorVector.DescriptorVectorEnumerator enumerator) { bool moved = size == enumerator.currentSize; if (moved) { enumerator.currentIndex = enumerator.currentIndex + 1; enumerator.currentObject = enumerator.collectionRef[enumerator.currentIndex]; exitKind = 0; return moved; } enumerator.currentObject = null; exitKind = 0; return moved; }

    /// <summary>
    /// Runs once, before the enumerator type is first used, so the step functions are ready before
    /// any instance advances.
    /// </summary>
    static DescriptorVectorEnumerator()
    {
      InitializeStepTable();
    }
  }

  /// <summary>
  /// Rethrows the exception recorded during the native insert, raising it on the managed caller's
  /// thread.
  /// </summary>
  static void ThrowAfterInsert(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index, ushort value) { throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// Leaves the locked disposal region without further work.
  /// </summary>
  static void DisposeLeave(ref int state, ref int exitKind, ref int target, System.Exception error, ref DescriptorVector lockObject, ref bool lockTaken, DescriptorVector vector) { exitKind = 0; }
  /// <summary>
  /// Clears ownership before deleting, then deletes the native vector and zeroes the handle, so a
  /// repeated Dispose sees a zero handle and does not delete again; exitKind 5 with target 22 hands
  /// control on to step 22.
  /// </summary>
  static void DisposeDeleteNative(ref int state, ref int exitKind, ref int target, System.Exception error, ref DescriptorVector lockObject, ref bool lockTaken, DescriptorVector vector) { vector.swigCMemOwn = false; avdeccEntityModelPINVOKE.delete_DescriptorVector(vector.swigCPtr); vector.swigCPtr = new HandleRef(null, IntPtr.Zero); exitKind = 5; target = 22; }
  /// <summary>
  /// Gives up the native vector without deleting it: the handle is copied first, ownership is
  /// cleared so the Dispose call that follows only resets the wrapper, and the caller gets a handle
  /// that still points at live native memory.
  /// </summary>
  static HandleRef ReleaseHandle(ref int state, ref int exitKind, ref int target, ref object temp, DescriptorVector vector) { HandleRef pointer = vector.swigCPtr; vector.swigCMemOwn = false; vector.Dispose(); exitKind = 0; return pointer; }
  /// <summary>
  /// Disposal path taken when the wrapper does not own the native vector: nothing is deleted, and
  /// it continues at step 22 like the delete path.
  /// </summary>
  static void DisposeSkipDelete(ref int state, ref int exitKind, ref int target, System.Exception error, ref DescriptorVector lockObject, ref bool lockTaken, DescriptorVector vector) { exitKind = 5; target = 22; }
  /// <summary>
  /// Loop entry for filling from a typed sequence; jumps to the MoveNext step 39.
  /// </summary>
  static void ConstructorFromEnumerableLoop(ref int state, ref int exitKind, ref int target, System.Exception error, ref object temp, ref System.Collections.Generic.IEnumerator<ushort> enumerator, ref ushort element, DescriptorVector vector, System.Collections.Generic.IEnumerable<ushort> collection) { state = 39; }
  /// <summary>
  /// Copies the whole vector to the start of the array by passing source index 0 and the current
  /// Count to the four-argument CopyTo, which does the bounds checks.
  /// </summary>
  static void CopyToArray(ref int state, ref int exitKind, ref int target, DescriptorVector vector, ushort[] array) { vector.CopyTo(0, array, 0, vector.Count); exitKind = 0; }
  /// <summary>
  /// Loop test for CopyTo: index below count gives (1 * -2) + 75 = 73, the copy body; index equal
  /// to or past count gives 75, the finishing step.
  /// </summary>
  static void CopyToLoopCheck(ref int state, ref int exitKind, ref int target, ref object temp, ref int index, ushort[] array, int sourceIndex, int arrayIndex, int count, DescriptorVector vector) { int nextState = ((index >= count ? 0 : 1) * -2 + 75); state = nextState; }
  /// <summary>
  /// Reverses count elements starting at index in native code; a pending native error gives step
  /// 121, no error gives 122.
  /// </summary>
  static void ReverseRange(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index, int count) { avdeccEntityModelPINVOKE.DescriptorVector_Reverse__SWIG_1(vector.swigCPtr, index, count); int noPending; if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) noPending = 0; else { noPending = 1; } int nextState = noPending * 1 + 121; state = nextState; }
  /// <summary>
  /// Indexer read; getitem throws any pending native error, such as an index out of range.
  /// </summary>
  static ushort IndexerGet(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index) { ushort value = vector.getitem(index); exitKind = 0; return value; }
  /// <summary>
  /// Marks the end of the finally part of disposal.
  /// </summary>
  static void DisposeFinally(ref int state, ref int exitKind, ref int target, System.Exception error, ref DescriptorVector lockObject, ref bool lockTaken, DescriptorVector vector) { exitKind = 3; }
  static void IndexCheckDone(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index) { exitKind = 0; }
  /// <summary>
  /// Rethrows the native error raised while reading or setting an element.
  /// </summary>
  static void ThrowAfterIndexCall(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index) { throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// Disposes the non-generic enumerator (only when it implements IDisposable) after filling from a
  /// collection, including when filling stops early.
  /// </summary>
  static void ConstructorDisposeEnumerator(ref int state, ref int exitKind, ref int target, System.Exception error, ref object temp, ref System.Collections.IEnumerator enumerator, ref ushort element, ref System.IDisposable disposable, DescriptorVector vector, System.Collections.IEnumerable collection) { disposable.Dispose(); exitKind = 4; }
  /// <summary>
  /// Appends all elements of another wrapper in native code; a null argument is passed as a zero
  /// handle. A pending error gives 99, none gives 100.
  /// </summary>
  static void AddRangeNative(ref int state, ref int exitKind, ref int target, DescriptorVector vector, DescriptorVector values) { avdeccEntityModelPINVOKE.DescriptorVector_AddRange(vector.swigCPtr, DescriptorVector.getCPtr(values)); int noPending; if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) noPending = 0; else { noPending = 1; } int nextState = noPending * 1 + 99; state = nextState; }
  /// <summary>
  /// Appends one value; no pending-error check follows this call.
  /// </summary>
  static void AddNative(ref int state, ref int exitKind, ref int target, DescriptorVector vector, ushort value) { avdeccEntityModelPINVOKE.DescriptorVector_Add(vector.swigCPtr, value); exitKind = 0; }
  /// <summary>
  /// Each call creates a new enumerator bound to this vector, so independent loops do not share
  /// position.
  /// </summary>
  static System.Collections.IEnumerator GetNonGenericEnumerator(ref int state, ref int exitKind, ref int target, DescriptorVector vector) { DescriptorVectorEnumerator enumerator = new DescriptorVectorEnumerator(vector); exitKind = 0; return enumerator; }
  static void ThrowAfterSetRangeAll(ref int state, ref int exitKind, ref int target, DescriptorVector vector, DescriptorVector values) { throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// Adds the element the non-generic enumerator is on by unboxing it as ushort, which throws for
  /// elements of another type. It then advances: a further element gives (1 * -2) + 29 = 27 to add
  /// again, the end gives 29.
  /// </summary>
  static void ConstructorAddCurrent(ref int state, ref int exitKind, ref int target, System.Exception error, ref object temp, ref System.Collections.IEnumerator enumerator, ref ushort element, ref System.IDisposable disposable, DescriptorVector vector, System.Collections.IEnumerable collection) { ushort current = (ushort)enumerator.Current; element = current; vector.Add(element); int nextState = (enumerator.MoveNext() ? 1 : 0) * -2 + 29; state = nextState; }
  /// <summary>
  /// CopyTo rejects multi-dimensional arrays: Rank 2 gives ((1 - 1) * -1) + 68 = 68, a
  /// one-dimensional array gives 69.
  /// </summary>
  static void CopyToCheckRank(ref int state, ref int exitKind, ref int target, ref object temp, ref int index, ushort[] array, int sourceIndex, int arrayIndex, int count, DescriptorVector vector) { int nextState = ((array.Rank > 1 ? 1 : 0) + -1) * -1 * 1 + 68; state = nextState; }
  /// <summary>
  /// The list can grow and shrink, so it never reports a fixed size.
  /// </summary>
  static bool IsFixedSizeResult(ref int state, ref int exitKind, ref int target) { bool result = false; exitKind = 0; return result; }
  /// <summary>
  /// Capacity comes from the native ulong and is narrowed to int with an unchecked cast.
  /// </summary>
  static int CapacityGet(ref int state, ref int exitKind, ref int target, DescriptorVector vector) { int capacity = (int)vector.capacity(); exitKind = 0; return capacity; }
  static DescriptorVectorEnumerator GetTypedEnumerator(ref int state, ref int exitKind, ref int target, DescriptorVector vector) { DescriptorVectorEnumerator enumerator = new DescriptorVectorEnumerator(vector); exitKind = 0; return enumerator; }
  static void IndexerSet(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index, ushort value) { vector.setitem(index, value); exitKind = 0; }
  /// <summary>
  /// Null check used when a handle is read from a wrapper: a null wrapper gives 3, any other gives
  /// 2.
  /// </summary>
  static HandleRef GetCPtrCheckNull(ref int state, ref int exitKind, ref int target, DescriptorVector vector) { int isNull; if (vector != null) isNull = 0; else { isNull = 1; } int nextState = isNull * 1 + 2; state = nextState; HandleRef result = default(HandleRef); return result; }
  /// <summary>
  /// Asks the native vector whether it is empty instead of comparing Count with zero.
  /// </summary>
  static bool EmptyNative(ref int state, ref int exitKind, ref int target, DescriptorVector vector) { bool empty = avdeccEntityModelPINVOKE.DescriptorVector_empty(vector.swigCPtr); exitKind = 0; return empty; }
  static void CopyConstructorDone(ref int state, ref int exitKind, ref int target, DescriptorVector vector, DescriptorVector other) { exitKind = 0; }
  /// <summary>
  /// Used when the native call returned no vector: throws the pending native error if one exists,
  /// otherwise returns null.
  /// </summary>
  static DescriptorVector RepeatCheckPending(ref int state, ref int exitKind, ref int target, ref nint pointer, ushort value, int count) { if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve(); exitKind = 0; return null; }
  static void ConstructorFromCollectionLoop(ref int state, ref int exitKind, ref int target, System.Exception error, ref object temp, ref System.Collections.IEnumerator enumerator, ref ushort element, ref System.IDisposable disposable, DescriptorVector vector, System.Collections.IEnumerable collection) { state = 28; }
  /// <summary>
  /// Non-generic enumerators need not be disposable, so the step tests for IDisposable first: null
  /// gives 32, which skips disposal, and a disposable enumerator gives 31.
  /// </summary>
  static void ConstructorGetDisposable(ref int state, ref int exitKind, ref int target, System.Exception error, ref object temp, ref System.Collections.IEnumerator enumerator, ref ushort element, ref System.IDisposable disposable, DescriptorVector vector, System.Collections.IEnumerable collection) { System.IDisposable asDisposable = enumerator as System.IDisposable; disposable = asDisposable; int isNull; if (disposable != null) isNull = 0; else { isNull = 1; } int nextState = isNull * 1 + 31; state = nextState; }
  static void ThrowAfterRemoveRange(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index, int count) { throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve(); }
  static void ThrowAfterSetRange(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index, DescriptorVector values) { throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// Native capacity, returned as ulong before any narrowing.
  /// </summary>
  static ulong CapacityNative(ref int state, ref int exitKind, ref int target, DescriptorVector vector) { ulong capacity = avdeccEntityModelPINVOKE.DescriptorVector_capacity(vector.swigCPtr); exitKind = 0; return capacity; }
  static void ThrowAfterInsertRange(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index, DescriptorVector values) { throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// Creates a native vector holding count copies of value; a zero pointer gives 118, the
  /// pending-check path, and a valid pointer gives 117, which wraps it.
  /// </summary>
  static DescriptorVector RepeatNative(ref int state, ref int exitKind, ref int target, ref nint pointer, ushort value, int count) { nint created = avdeccEntityModelPINVOKE.DescriptorVector_Repeat(value, count); pointer = created; int nextState = (pointer == System.IntPtr.Zero ? 1 : 0) * 1 + 117; state = nextState; DescriptorVector result = default(DescriptorVector); return result; }
  static void ThrowAfterRemoveAt(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index, ushort value) { throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve(); }
  static void FinalizerFinally(ref int state, ref int exitKind, ref int target, System.Exception error, DescriptorVector vector) { exitKind = 1; }
  /// <summary>
  /// CopyTo source check: a negative sourceIndex gives ((1 - 1) * -1) + 62 = 62, zero or more gives
  /// 63.
  /// </summary>
  static void CopyToCheckSourceIndex(ref int state, ref int exitKind, ref int target, ref object temp, ref int index, ushort[] array, int sourceIndex, int arrayIndex, int count, DescriptorVector vector) { int nextState = ((sourceIndex < 0 ? 1 : 0) + -1) * -1 * 1 + 62; state = nextState; }
  /// <summary>
  /// Zeroes the handle without deleting anything, so a later Dispose of this wrapper takes the
  /// zero-handle path.
  /// </summary>
  static void DisposeClearHandle(ref int state, ref int exitKind, ref int target, System.Exception error, ref DescriptorVector lockObject, ref bool lockTaken, DescriptorVector vector) { vector.swigCPtr = new HandleRef(null, IntPtr.Zero); exitKind = 5; target = 22; }
  /// <summary>
  /// Removes count elements from index in native code; a pending error gives 114, none gives 115.
  /// </summary>
  static void RemoveRangeNative(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index, int count) { avdeccEntityModelPINVOKE.DescriptorVector_RemoveRange(vector.swigCPtr, index, count); int noPending; if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) noPending = 0; else { noPending = 1; } int nextState = noPending * 1 + 114; state = nextState; }
  /// <summary>
  /// Count check for CopyTo: count 0 or more gives ((0 * -1) + 1) + 66 = 67, a negative count gives
  /// (-1 + 1) + 66 = 66.
  /// </summary>
  static void CopyToCheckCount(ref int state, ref int exitKind, ref int target, ref object temp, ref int index, ushort[] array, int sourceIndex, int arrayIndex, int count, DescriptorVector vector) { int nextState = ((count >= 0 ? 0 : 1) * -1 * 1 + 1) * 1 + 66; state = nextState; }
  /// <summary>
  /// Leaves the fill-from-sequence protected region and continues at step 44.
  /// </summary>
  static void ConstructorFromEnumerableExit(ref int state, ref int exitKind, ref int target, System.Exception error, ref object temp, ref System.Collections.Generic.IEnumerator<ushort> enumerator, ref ushort element, DescriptorVector vector, System.Collections.Generic.IEnumerable<ushort> collection) { exitKind = 4; target = 44; }
  static void ThrowAfterRangeCall(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index, int count) { throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// Copies one element through getitemcopy with matching offsets on both sides, then increments
  /// index. With sourceIndex 2, arrayIndex 5 and count 3, elements 2, 3 and 4 land in slots 5, 6
  /// and 7; the loop returns to 73 while index &lt; count, else goes to 75.
  /// </summary>
  static void CopyToLoopBody(ref int state, ref int exitKind, ref int target, ref object temp, ref int index, ushort[] array, int sourceIndex, int arrayIndex, int count, DescriptorVector vector) { array.SetValue(vector.getitemcopy(sourceIndex + index), arrayIndex + index); int nextIndex = index + 1; index = nextIndex; int nextState = (index < count ? 1 : 0) * -2 + 75; state = nextState; }
  /// <summary>
  /// A null enumerator from the sequence gives 43, which skips the loop; a real one gives 42.
  /// </summary>
  static void ConstructorCheckEnumerator(ref int state, ref int exitKind, ref int target, System.Exception error, ref object temp, ref System.Collections.Generic.IEnumerator<ushort> enumerator, ref ushort element, DescriptorVector vector, System.Collections.Generic.IEnumerable<ushort> collection) { int isNull; if (enumerator != null) isNull = 0; else { isNull = 1; } int nextState = isNull * 1 + 42; state = nextState; }
  /// <summary>
  /// Wraps the new native range as an owning wrapper, so disposing it deletes the copy, and only
  /// then throws any pending native error.
  /// </summary>
  static DescriptorVector GetRangeWrap(ref int state, ref int exitKind, ref int target, ref nint pointer, DescriptorVector vector, int index, int count) { DescriptorVector range = new DescriptorVector(pointer, true); if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve(); exitKind = 0; return range; }
  /// <summary>
  /// Capacity setter rejects a negative value: value &lt; 0 gives 52, otherwise 51, the size check.
  /// </summary>
  static void CapacitySetCheckNegative(ref int state, ref int exitKind, ref int target, ref object temp, int value, DescriptorVector vector) { int nextState = (value < 0 ? 1 : 0) * 1 + 51; state = nextState; }
  /// <summary>
  /// Searches the native vector for value.
  /// </summary>
  static bool ContainsNative(ref int state, ref int exitKind, ref int target, DescriptorVector vector, ushort value) { bool contains = avdeccEntityModelPINVOKE.DescriptorVector_Contains(vector.swigCPtr, value); exitKind = 0; return contains; }
  static void CopyToDone(ref int state, ref int exitKind, ref int target, ref object temp, ref int index, ushort[] array, int sourceIndex, int arrayIndex, int count, DescriptorVector vector) { exitKind = 0; }
  static void InsertDone(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index, ushort value) { exitKind = 0; }
  static bool IsEmptyGet(ref int state, ref int exitKind, ref int target, DescriptorVector vector) { bool empty = vector.empty(); exitKind = 0; return empty; }
  /// <summary>
  /// Hands out the wrapper's handle as it stands, which is IntPtr.Zero after disposal or release.
  /// </summary>
  static HandleRef GetCPtrValue(ref int state, ref int exitKind, ref int target, DescriptorVector vector) { HandleRef pointer = vector.swigCPtr; exitKind = 0; return pointer; }
  /// <summary>
  /// Reverses the whole native vector in place.
  /// </summary>
  static void ReverseNative(ref int state, ref int exitKind, ref int target, DescriptorVector vector) { avdeccEntityModelPINVOKE.DescriptorVector_Reverse__SWIG_0(vector.swigCPtr); exitKind = 0; }
  /// <summary>
  /// Finalizer path: Dispose(false), then exitKind 4 with target 11 to leave the protected region.
  /// </summary>
  static void FinalizerDispose(ref int state, ref int exitKind, ref int target, System.Exception error, DescriptorVector vector) { vector.Dispose(false); exitKind = 4; target = 11; }
  /// <summary>
  /// Adds the current typed element, then advances: another element gives (1 * -2) + 40 = 38 to add
  /// it, the end gives 40.
  /// </summary>
  static void ConstructorFromEnumerableAdd(ref int state, ref int exitKind, ref int target, System.Exception error, ref object temp, ref System.Collections.Generic.IEnumerator<ushort> enumerator, ref ushort element, DescriptorVector vector, System.Collections.Generic.IEnumerable<ushort> collection) { ushort current = enumerator.Current; element = current; vector.Add(element); int nextState = (enumerator.MoveNext() ? 1 : 0) * -2 + 40; state = nextState; }
  /// <summary>
  /// Inserts all elements of another wrapper at index in native code; a pending error gives 108,
  /// none gives 109.
  /// </summary>
  static void InsertRangeNative(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index, DescriptorVector values) { avdeccEntityModelPINVOKE.DescriptorVector_InsertRange(vector.swigCPtr, index, DescriptorVector.getCPtr(values)); int noPending; if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) noPending = 0; else { noPending = 1; } int nextState = noPending * 1 + 108; state = nextState; }
  /// <summary>
  /// Removes the element at index in native code; a pending error gives 111, none gives 112.
  /// </summary>
  static void RemoveAtNative(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index) { avdeccEntityModelPINVOKE.DescriptorVector_RemoveAt(vector.swigCPtr, index); int noPending; if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) noPending = 0; else { noPending = 1; } int nextState = noPending * 1 + 111; state = nextState; }
  /// <summary>
  /// CopyTo destination check: arrayIndex 0 or more gives 65, a negative arrayIndex gives 64.
  /// </summary>
  static void CopyToCheckArrayIndex(ref int state, ref int exitKind, ref int target, ref object temp, ref int index, ushort[] array, int sourceIndex, int arrayIndex, int count, DescriptorVector vector) { int nextState = ((arrayIndex >= 0 ? 0 : 1) * -1 * 1 + 1) * 1 + 64; state = nextState; }
  /// <summary>
  /// Allocates an array of exactly Count elements and fills it with the whole-array CopyTo, so the
  /// result is a managed copy that later native changes do not affect.
  /// </summary>
  static ushort[] ToArrayCopy(ref int state, ref int exitKind, ref int target, ref ushort[] array, DescriptorVector vector) { ushort[] created = new ushort[vector.Count]; array = created; vector.CopyTo(array); ushort[] result = array; exitKind = 0; return result; }
  /// <summary>
  /// Room check: with array length 8, arrayIndex 5 and count 3, 5 + 3 = 8 fits and gives 72; count
  /// 4 gives 9 &gt; 8 and leads to 71.
  /// </summary>
  static void CopyToCheckArrayLength(ref int state, ref int exitKind, ref int target, ref object temp, ref int index, ushort[] array, int sourceIndex, int arrayIndex, int count, DescriptorVector vector) { int nextState = ((arrayIndex + count > array.Length ? 1 : 0) + -1) * -1 * 1 + 71; state = nextState; }
  /// <summary>
  /// Gets the typed enumerator once, then moves to the null check at step 37.
  /// </summary>
  static void ConstructorGetEnumerator(ref int state, ref int exitKind, ref int target, System.Exception error, ref object temp, ref System.Collections.Generic.IEnumerator<ushort> enumerator, ref ushort element, DescriptorVector vector, System.Collections.Generic.IEnumerable<ushort> collection) { System.Collections.Generic.IEnumerator<ushort> created = collection.GetEnumerator(); enumerator = created; state = 37; }
  /// <summary>
  /// Count is the native size narrowed to int with an unchecked cast.
  /// </summary>
  static int CountGet(ref int state, ref int exitKind, ref int target, DescriptorVector vector) { int count = (int)vector.size(); exitKind = 0; return count; }
  static void IndexSetDone(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index) { exitKind = 0; }
  /// <summary>
  /// A null wrapper maps to a HandleRef holding IntPtr.Zero, which is what native range calls
  /// receive for a null argument.
  /// </summary>
  static HandleRef GetCPtrNull(ref int state, ref int exitKind, ref int target, DescriptorVector vector) { HandleRef pointer = new HandleRef(null, IntPtr.Zero); exitKind = 0; return pointer; }
  static void SetItemDone(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index, ushort value) { exitKind = 0; }
  /// <summary>
  /// Disposes managed and native parts, then suppresses finalization so the finalizer's
  /// Dispose(false) does not run afterwards.
  /// </summary>
  static void DisposeAll(ref int state, ref int exitKind, ref int target, DescriptorVector vector) { vector.Dispose(true); GC.SuppressFinalize(vector); exitKind = 0; }
  static void RemoveRangeDone(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index, int count) { exitKind = 0; }
  /// <summary>
  /// Source range check: with Count 6, sourceIndex 2 and count 4, 2 + 4 = 6 fits and gives 70,
  /// while count 5 gives 7 &gt; 6 and leads to 71.
  /// </summary>
  static void CopyToCheckSourceRange(ref int state, ref int exitKind, ref int target, ref object temp, ref int index, ushort[] array, int sourceIndex, int arrayIndex, int count, DescriptorVector vector) { int nextState = ((sourceIndex + count <= vector.Count ? 1 : 0) + -1) * -1 * 1 + 70; state = nextState; }
  /// <summary>
  /// Native element read; any pending error, such as a bad index, is thrown before the value is
  /// returned.
  /// </summary>
  static ushort GetItemNative(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index) { ushort value = avdeccEntityModelPINVOKE.DescriptorVector_getitem(vector.swigCPtr, index); if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve(); exitKind = 0; return value; }
  static void ConstructorFromEnumerableDone(ref int state, ref int exitKind, ref int target, System.Exception error, ref object temp, ref System.Collections.Generic.IEnumerator<ushort> enumerator, ref ushort element, DescriptorVector vector, System.Collections.Generic.IEnumerable<ushort> collection) { exitKind = 0; }
  /// <summary>
  /// Takes the instance lock; Monitor.Enter sets lockTaken only once the lock is held. A zero
  /// handle gives (1 * 3) + 15 = 18, skipping native deletion, and a live handle gives 15.
  /// </summary>
  static void DisposeEnterLock(ref int state, ref int exitKind, ref int target, System.Exception error, ref DescriptorVector lockObject, ref bool lockTaken, DescriptorVector vector) { System.Threading.Monitor.Enter(lockObject, ref lockTaken); int nextState = (vector.swigCPtr.Handle == System.IntPtr.Zero ? 1 : 0) * 3 + 15; state = nextState; }
  static bool IsReadOnlyResult(ref int state, ref int exitKind, ref int target) { bool result = false; exitKind = 0; return result; }
  /// <summary>
  /// Releases the instance lock; reached only when lockTaken shows the lock was acquired.
  /// </summary>
  static void DisposeExitLock(ref int state, ref int exitKind, ref int target, System.Exception error, ref DescriptorVector lockObject, ref bool lockTaken, DescriptorVector vector) { System.Threading.Monitor.Exit(lockObject); exitKind = 3; }
  /// <summary>
  /// Reserves at least the requested capacity once the negative and below-size checks have passed.
  /// </summary>
  static void CapacitySetReserve(ref int state, ref int exitKind, ref int target, ref object temp, int value, DescriptorVector vector) { vector.reserve((ulong)value); exitKind = 0; }
  static void SetRangeDone(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index, DescriptorVector values) { exitKind = 0; }
  static ulong SizeNative(ref int state, ref int exitKind, ref int target, DescriptorVector vector) { ulong size = avdeccEntityModelPINVOKE.DescriptorVector_size(vector.swigCPtr); exitKind = 0; return size; }
  static void CopyToArrayAt(ref int state, ref int exitKind, ref int target, DescriptorVector vector, ushort[] array, int arrayIndex) { vector.CopyTo(0, array, arrayIndex, vector.Count); exitKind = 0; }
  static void ConstructorFromEnumerableMoveNext(ref int state, ref int exitKind, ref int target, System.Exception error, ref object temp, ref System.Collections.Generic.IEnumerator<ushort> enumerator, ref ushort element, DescriptorVector vector, System.Collections.Generic.IEnumerable<ushort> collection) { int nextState = (enumerator.MoveNext() ? 1 : 0) * -2 + 40; state = nextState; }
  /// <summary>
  /// CopyTo null check: a null array gives 60, the error path, and any array gives 61.
  /// </summary>
  static void CopyToCheckNull(ref int state, ref int exitKind, ref int target, ref object temp, ref int index, ushort[] array, int sourceIndex, int arrayIndex, int count, DescriptorVector vector) { int isSet; if (array == null) isSet = 0; else { isSet = 1; } int nextState = isSet * 1 + 60; state = nextState; }
  static bool IsSynchronizedResult(ref int state, ref int exitKind, ref int target) { bool result = false; exitKind = 0; return result; }
  /// <summary>
  /// Returned on the release paths that give up no live handle.
  /// </summary>
  static HandleRef ReleaseHandleNull(ref int state, ref int exitKind, ref int target, ref object temp, DescriptorVector vector) { HandleRef pointer = new HandleRef(null, IntPtr.Zero); exitKind = 0; return pointer; }
  /// <summary>
  /// Inserts value at index in native code; a pending error gives 105, none gives 106.
  /// </summary>
  static void InsertNative(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index, ushort value) { avdeccEntityModelPINVOKE.DescriptorVector_Insert(vector.swigCPtr, index, value); int noPending; if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) noPending = 0; else { noPending = 1; } int nextState = noPending * 1 + 105; state = nextState; }
  /// <summary>
  /// Native search from the end for value.
  /// </summary>
  static int LastIndexOfNative(ref int state, ref int exitKind, ref int target, DescriptorVector vector, ushort value) { int position = avdeccEntityModelPINVOKE.DescriptorVector_LastIndexOf(vector.swigCPtr, value); exitKind = 0; return position; }
  static void FinalizerDone(ref int state, ref int exitKind, ref int target, System.Exception error, DescriptorVector vector) { exitKind = 0; }
  static void InsertRangeDone(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index, DescriptorVector values) { exitKind = 0; }
  /// <summary>
  /// Decides whether the finally part must release the lock: taken gives 20, not taken gives 21, so
  /// Monitor.Exit is never called for a lock that was not acquired.
  /// </summary>
  static void DisposeCheckLockTaken(ref int state, ref int exitKind, ref int target, System.Exception error, ref DescriptorVector lockObject, ref bool lockTaken, DescriptorVector vector) { int notTaken; if (lockTaken) notTaken = 0; else { notTaken = 1; } int nextState = notTaken * 1 + 20; state = nextState; }
  static void AddRangeDone(ref int state, ref int exitKind, ref int target, DescriptorVector vector, DescriptorVector values) { exitKind = 0; }
  /// <summary>
  /// Wraps the repeated native vector as owning, then throws any pending native error.
  /// </summary>
  static DescriptorVector RepeatWrap(ref int state, ref int exitKind, ref int target, ref nint pointer, ushort value, int count) { DescriptorVector repeated = new DescriptorVector(pointer, true); if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve(); exitKind = 0; return repeated; }
  static int IndexOfNative(ref int state, ref int exitKind, ref int target, DescriptorVector vector, ushort value) { int position = avdeccEntityModelPINVOKE.DescriptorVector_IndexOf(vector.swigCPtr, value); exitKind = 0; return position; }
  /// <summary>
  /// Overwrites elements from index with the contents of another wrapper; a pending error gives
  /// 124, none gives 125.
  /// </summary>
  static void SetRangeNative(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index, DescriptorVector values) { avdeccEntityModelPINVOKE.DescriptorVector_SetRange(vector.swigCPtr, index, DescriptorVector.getCPtr(values)); int noPending; if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) noPending = 0; else { noPending = 1; } int nextState = noPending * 1 + 124; state = nextState; }
  static void ReverseRangeDone(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index, int count) { exitKind = 0; }
  /// <summary>
  /// Leaves the fill-from-collection loop and continues at step 33.
  /// </summary>
  static void ConstructorFromCollectionExit(ref int state, ref int exitKind, ref int target, System.Exception error, ref object temp, ref System.Collections.IEnumerator enumerator, ref ushort element, ref System.IDisposable disposable, DescriptorVector vector, System.Collections.IEnumerable collection) { exitKind = 3; target = 33; }
  static void ConstructorFromCollectionDone(ref int state, ref int exitKind, ref int target, System.Exception error, ref object temp, ref System.Collections.IEnumerator enumerator, ref ushort element, ref System.IDisposable disposable, DescriptorVector vector, System.Collections.IEnumerable collection) { exitKind = 0; }
  /// <summary>
  /// Throws ArgumentNullException when the source collection is null; the parameter name is built
  /// from one character at runtime.
  /// </summary>
  static void ConstructorNullArgument(ref int state, ref int exitKind, ref int target, System.Exception error, ref object temp, ref System.Collections.Generic.IEnumerator<ushort> enumerator, ref ushort element, DescriptorVector vector, System.Collections.Generic.IEnumerable<ushort> collection) { temp = new char[1]; ((char[])temp)[0] = ((char)(229 ^ 134)); throw new ArgumentNullException(new string((char[])temp)); }
  static void ConstructorFromEnumerableFinally(ref int state, ref int exitKind, ref int target, System.Exception error, ref object temp, ref System.Collections.Generic.IEnumerator<ushort> enumerator, ref ushort element, DescriptorVector vector, System.Collections.Generic.IEnumerable<ushort> collection) { exitKind = 3; }
  /// <summary>
  /// Release only hands over the handle when this wrapper owns the native vector: owning gives 7,
  /// not owning gives 6.
  /// </summary>
  static HandleRef ReleaseHandleCheckOwner(ref int state, ref int exitKind, ref int target, ref object temp, DescriptorVector vector) { int nextState = (vector.swigCMemOwn ? 1 : 0) * 1 + 6; state = nextState; HandleRef result = default(HandleRef); return result; }
  /// <summary>
  /// Native element write; a pending error such as a bad index gives 96, none gives 97.
  /// </summary>
  static void SetItemNative(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index, ushort value) { avdeccEntityModelPINVOKE.DescriptorVector_setitem(vector.swigCPtr, index, value); int noPending; if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) noPending = 0; else { noPending = 1; } int nextState = noPending * 1 + 96; state = nextState; }
  static IEnumerator<ushort> GetGenericEnumerator(ref int state, ref int exitKind, ref int target, DescriptorVector vector) { DescriptorVectorEnumerator enumerator = new DescriptorVectorEnumerator(vector); exitKind = 0; return enumerator; }
  /// <summary>
  /// Ownership test under the lock: an owning wrapper gives 16, which deletes, and a non-owning one
  /// gives 17.
  /// </summary>
  static void DisposeCheckOwner(ref int state, ref int exitKind, ref int target, System.Exception error, ref DescriptorVector lockObject, ref bool lockTaken, DescriptorVector vector) { int notOwned; if (vector.swigCMemOwn) notOwned = 0; else { notOwned = 1; } int nextState = notOwned * 1 + 16; state = nextState; }
  /// <summary>
  /// Reads one element by value for CopyTo and throws any pending native error first.
  /// </summary>
  static ushort GetItemCopyNative(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index) { ushort value = avdeccEntityModelPINVOKE.DescriptorVector_getitemcopy(vector.swigCPtr, index); if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve(); exitKind = 0; return value; }
  /// <summary>
  /// Gets the non-generic enumerator, then moves to step 26.
  /// </summary>
  static void ConstructorFromCollectionGetEnumerator(ref int state, ref int exitKind, ref int target, System.Exception error, ref object temp, ref System.Collections.IEnumerator enumerator, ref ushort element, ref System.IDisposable disposable, DescriptorVector vector, System.Collections.IEnumerable collection) { System.Collections.IEnumerator created = collection.GetEnumerator(); enumerator = created; state = 26; }
  static void ConstructorFromCollectionLeave(ref int state, ref int exitKind, ref int target, System.Exception error, ref object temp, ref System.Collections.IEnumerator enumerator, ref ushort element, ref System.IDisposable disposable, DescriptorVector vector, System.Collections.IEnumerable collection) { exitKind = 4; }
  /// <summary>
  /// Copies count elements from index into a new native vector; a zero pointer gives 103, a valid
  /// one gives 102.
  /// </summary>
  static DescriptorVector GetRangeNative(ref int state, ref int exitKind, ref int target, ref nint pointer, DescriptorVector vector, int index, int count) { nint created = avdeccEntityModelPINVOKE.DescriptorVector_GetRange(vector.swigCPtr, index, count); pointer = created; int nextState = (pointer == System.IntPtr.Zero ? 1 : 0) * 1 + 102; state = nextState; DescriptorVector result = default(DescriptorVector); return result; }
  /// <summary>
  /// First advance of the non-generic enumerator: an element gives 27 to add it, an empty source
  /// gives 29.
  /// </summary>
  static void ConstructorFromCollectionMoveNext(ref int state, ref int exitKind, ref int target, System.Exception error, ref object temp, ref System.Collections.IEnumerator enumerator, ref ushort element, ref System.IDisposable disposable, DescriptorVector vector, System.Collections.IEnumerable collection) { int nextState = (enumerator.MoveNext() ? 1 : 0) * -2 + 29; state = nextState; }
  /// <summary>
  /// Prepares the lock on the instance itself with lockTaken false, so the finally part can tell
  /// whether Enter succeeded, then moves to step 14.
  /// </summary>
  static void DisposeBeginLock(ref int state, ref int exitKind, ref int target, System.Exception error, ref DescriptorVector lockObject, ref bool lockTaken, DescriptorVector vector) { DescriptorVector locked = vector; lockObject = locked; bool taken = false; lockTaken = taken; state = 14; }
  /// <summary>
  /// Used when the native range call returned no vector: throws the pending native error, otherwise
  /// returns null.
  /// </summary>
  static DescriptorVector GetRangeCheckPending(ref int state, ref int exitKind, ref int target, ref nint pointer, DescriptorVector vector, int index, int count) { if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve(); exitKind = 0; return null; }
  /// <summary>
  /// Native reserve; capacity is already a non-negative ulong here.
  /// </summary>
  static void ReserveNative(ref int state, ref int exitKind, ref int target, DescriptorVector vector, ulong capacity) { avdeccEntityModelPINVOKE.DescriptorVector_reserve(vector.swigCPtr, capacity); exitKind = 0; }
  static void ThrowAfterReverse(ref int state, ref int exitKind, ref int target, DescriptorVector vector, DescriptorVector values) { throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve(); }
  static void ThrowAfterSetIndex(ref int state, ref int exitKind, ref int target, DescriptorVector vector, int index) { throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// Empties the native vector; capacity is left to the native side.
  /// </summary>
  static void ClearNative(ref int state, ref int exitKind, ref int target, DescriptorVector vector) { avdeccEntityModelPINVOKE.DescriptorVector_Clear(vector.swigCPtr); exitKind = 0; }
  /// <summary>
  /// Starts the copy loop at index 0 and goes to the loop test at step 74.
  /// </summary>
  static void CopyToLoopStart(ref int state, ref int exitKind, ref int target, ref object temp, ref int index, ushort[] array, int sourceIndex, int arrayIndex, int count, DescriptorVector vector) { int start = 0; index = start; state = 74; }
  /// <summary>
  /// Removes a matching value and reports whether one was found.
  /// </summary>
  static bool RemoveNative(ref int state, ref int exitKind, ref int target, DescriptorVector vector, ushort value) { bool removed = avdeccEntityModelPINVOKE.DescriptorVector_Remove(vector.swigCPtr, value); exitKind = 0; return removed; }
  /// <summary>
  /// Null check before release: a null wrapper gives (1 * 3) + 5 = 8, any other gives 5, the
  /// ownership check.
  /// </summary>
  static HandleRef ReleaseHandleCheckNull(ref int state, ref int exitKind, ref int target, ref object temp, DescriptorVector vector) { int isNull; if (vector != null) isNull = 0; else { isNull = 1; } int nextState = isNull * 3 + 5; state = nextState; HandleRef result = default(HandleRef); return result; }
  /// <summary>
  /// Disposes the typed enumerator after filling, also when filling stops early.
  /// </summary>
  static void ConstructorFromEnumerableDispose(ref int state, ref int exitKind, ref int target, System.Exception error, ref object temp, ref System.Collections.Generic.IEnumerator<ushort> enumerator, ref ushort element, DescriptorVector vector, System.Collections.Generic.IEnumerable<ushort> collection) { enumerator.Dispose(); exitKind = 3; }
  /// <summary>
  /// Capacity must not go below the current size: with size 6, value 4 gives 4 &lt; 6 and leads to
  /// 52, while value 8 gives 53, the reserve step. value is known to be non-negative here, so the
  /// cast does not wrap.
  /// </summary>
  static void CapacitySetCheckSize(ref int state, ref int exitKind, ref int target, ref object temp, int value, DescriptorVector vector) { int nextState = (((ulong)((long)value) < vector.size() ? 1 : 0) + -1) * -1 * 1 + 52; state = nextState; }

  /// <summary>
  /// Runs once, before the class is first used, so the step functions are ready before any instance
  /// or static member runs.
  /// </summary>
  static DescriptorVector()
  {
    InitializeStepTable();
  }
}
