/*
 * Exposes a native vector of la.networkInterface.IPAddressInfo values as a .NET list by calling
 * la_networkInterfaceHelperPINVOKE with swigCPtr. Each operation is split into small static step
 * methods that share the ref ints next, status and handler. A branching step writes the index of
 * the following step into next, computed from a condition. A closing step writes a code into
 * status, and sometimes into handler. After most native mutators, a step tests
 * SWIGPendingException.Pending and branches toward one that rethrows the retrieved exception.
 * swigCMemOwn decides whether disposal deletes the native vector, and the nested enumerator walks
 * items by index while Count matches its recorded size.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

public partial class IPAddressInfos : IDisposable, IEnumerable, IEnumerable<la.networkInterface.IPAddressInfo> {
	private static nint[] CleanUpManagedDataFileHashElements;
  /// <summary>
  /// Handle to the native vector, passed first to each native call that works on this instance. The
  /// dispose steps and ReleaseHandle leave it as a zero handle, which DisposeEnterLock tests on a
  /// later pass.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector on disposal, as DisposeCheckOwner tests.
  /// ReleaseHandle and DisposeDeleteNative clear it before the handle leaves this object's care.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Replaces the element at index with value's native pointer from getCPtr. A pending native
  /// exception gives pendingFlag 0, so target is 0*1+98 = 98. Otherwise pendingFlag is 1 and target
  /// is 99.
  /// </summary>
  private static void SetItemNative(
            ref int next,ref int status,ref int handler,IPAddressInfos self,int index,la.networkInterface.IPAddressInfo value
        ) {
            la_networkInterfaceHelperPINVOKE.IPAddressInfos_setitem(self.swigCPtr, index, la.networkInterface.IPAddressInfo.getCPtr(value));
            int pendingFlag;
            if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) pendingFlag=0;else {
pendingFlag=1;
            }
            int target=pendingFlag*1+98;
            next=target;
        }

        /// <summary>
        /// Ends the RemoveRange sequence with status 0 without touching the vector.
        /// </summary>
        private static void RemoveRangeDone(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        int index,
        int count) {
            status=0;
        }

        /// <summary>
        /// Checks that count items starting at arrayIndex fit in the destination. If they overflow,
        /// (1-1)*-1+71 gives 71; otherwise (0-1)*-1+71 gives 72. Example: arrayIndex 3, count 4 and
        /// array.Length 6 give 7 &gt; 6, so the step is 71.
        /// </summary>
        private static void CopyToCheckArrayLength(
            ref int next,ref int status,ref int handler,
            ref object scratch,
            ref int offset,
        la.networkInterface.IPAddressInfo[] array,
        int index,
        int arrayIndex,
        int count,
        IPAddressInfos self) {
            int target=((arrayIndex+count>array.Length?1:0)+-1)*-1*1+71;
            next=target;
        }

        /// <summary>
        /// Checks that the source range lies inside the vector: index+count &gt; self.Count gives
        /// 71, otherwise 70. Example: Count 5, index 2 and count 3 give 5, which is not above 5, so
        /// the step is 70. An oversized destination in CopyToCheckArrayLength also goes to 71.
        /// </summary>
        private static void CopyToCheckSourceRange(
            ref int next,ref int status,ref int handler,
            ref object scratch,
            ref int offset,
        la.networkInterface.IPAddressInfo[] array,
        int index,
        int arrayIndex,
        int count,
        IPAddressInfos self) {
            int target=(index+count>self.Count?1:0)*1+70;
            next=target;
        }

        /// <summary>
        /// A negative source index gives step 62 and a non-negative one gives 63. The (flag-1)*-1
        /// form inverts the flag, as in the other CopyTo checks.
        /// </summary>
        private static void CopyToCheckSourceIndex(
            ref int next,ref int status,ref int handler,
            ref object scratch,
            ref int offset,
        la.networkInterface.IPAddressInfo[] array,
        int index,
        int arrayIndex,
        int count,
        IPAddressInfos self) {
            int target=((index<0?1:0)+-1)*-1*1+62;
            next=target;
        }

        private static void AddDone(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        la.networkInterface.IPAddressInfo value) {
            status=0;
        }

        /// <summary>
        /// Builds a HandleRef with no wrapper object and IntPtr.Zero, the same empty form the
        /// dispose steps store in swigCPtr.
        /// </summary>
        private static HandleRef GetCPtrNull(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self) {
            HandleRef result=new HandleRef(null, IntPtr.Zero);
            status=0;
            return result;
        }

        /// <summary>
        /// Asks the native vector to reserve room for capacity elements. Unlike Add or Insert, no
        /// pending-exception test follows.
        /// </summary>
        private static void ReserveNative(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        uint capacity) {
            la_networkInterfaceHelperPINVOKE.IPAddressInfos_reserve(self.swigCPtr, capacity);
            status=0;
        }

        /// <summary>
        /// Inserts value's native pointer before position index. A pending exception leads to step
        /// 107, otherwise to 108.
        /// </summary>
        private static void InsertNative(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        int index,
        la.networkInterface.IPAddressInfo value) {
            la_networkInterfaceHelperPINVOKE.IPAddressInfos_Insert(self.swigCPtr, index, la.networkInterface.IPAddressInfo.getCPtr(value));
            int pendingFlag;
            if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) pendingFlag=0;else {
pendingFlag=1;
            }
            int target=pendingFlag*1+107;
            next=target;
        }

        /// <summary>
        /// Turns the exception recorded on the native side during RemoveAt into a managed throw.
        /// next, status and handler are left as they were.
        /// </summary>
        private static void ThrowAfterRemoveAt(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        int index) {
            throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
        }

        private static void SetRangeDone(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        int index,
        IPAddressInfos values) {
            status=0;
        }

        /// <summary>
        /// Always reports false, since the vector grows and shrinks through Add, Insert and the
        /// Remove calls.
        /// </summary>
        private static bool IsFixedSizeResult(
            ref int next,ref int status,ref int handler) {
            bool result = false;
            status=0;
            return result;
        }

        /// <summary>
        /// Reverses the whole vector in place with the range-free native overload. No
        /// pending-exception test follows.
        /// </summary>
        private static void ReverseNative(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self) {
            la_networkInterfaceHelperPINVOKE.IPAddressInfos_Reverse__SWIG_0(self.swigCPtr);
            status=0;
        }

        /// <summary>
        /// Builds a fresh enumerator on every call, so two loops over the same collection keep
        /// separate positions.
        /// </summary>
        private static IPAddressInfosEnumerator GetTypedEnumerator(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self) {
            IPAddressInfosEnumerator result=new IPAddressInfosEnumerator(self);
            status=0;
            return result;
        }

        /// <summary>
        /// Zeroes the handle without calling the native delete, then writes status 5 and handler
        /// 22. DisposeDeleteNative and DisposeSkipDelete end with the same pair.
        /// </summary>
        private static void DisposeClearHandle(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref IPAddressInfos lockTarget,ref bool lockTaken,
            IPAddressInfos self) {
            self.swigCPtr=new HandleRef(null, IntPtr.Zero);
            status=5;
            handler=22;
        }

        /// <summary>
        /// Reads the element count as uint. CountGet narrows it to int.
        /// </summary>
        private static uint SizeNative(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self) {
            uint result=la_networkInterfaceHelperPINVOKE.IPAddressInfos_size(self.swigCPtr);
            status=0;
            return result;
        }

        /// <summary>
        /// Clears swigCMemOwn before calling delete_IPAddressInfos, then zeroes swigCPtr. A later
        /// pass through DisposeEnterLock then sees IntPtr.Zero and branches to 18 rather than 15.
        /// </summary>
        private static void DisposeDeleteNative(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref IPAddressInfos lockTarget,ref bool lockTaken,
            IPAddressInfos self) {
            self.swigCMemOwn = false;
            la_networkInterfaceHelperPINVOKE.delete_IPAddressInfos(self.swigCPtr);
            self.swigCPtr=new HandleRef(null, IntPtr.Zero);
            status=5;
            handler=22;
        }

        private static void AddRangeDone(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
            IPAddressInfos values) {
            status=0;
        }

        /// <summary>
        /// Closes the construction from a non-generic collection with status 6 and handler 33. The
        /// generic-enumerable path writes 6 and 44 instead.
        /// </summary>
        private static void ConstructorFromCollectionExit(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref object scratch,
            ref IEnumerator enumerator,
            ref la.networkInterface.IPAddressInfo item,
            ref IDisposable disposable,
            IPAddressInfos self,
            IEnumerable values) {
            status=6;
            handler=33;
        }

        /// <summary>
        /// If the wrapper owns the native vector, (1)*1+6 gives 7; otherwise the step is 6. Only
        /// next carries the result of this step.
        /// </summary>
        private static HandleRef ReleaseHandleCheckOwner(
            ref int next,ref int status,ref int handler,
            ref object scratch,
            IPAddressInfos self) {
            int target=(self.swigCMemOwn?1:0)*1+6;
            next=target;
            HandleRef result = default;
            return result;
        }

        /// <summary>
        /// Leaves native memory alone and ends with status 5 and handler 22, as the deleting
        /// variant does.
        /// </summary>
        private static void DisposeSkipDelete(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref IPAddressInfos lockTarget,ref bool lockTaken,
            IPAddressInfos self) {
            status=5;
            handler=22;
        }

        /// <summary>
        /// Appends all elements of values in one native call, using values' handle from getCPtr. A
        /// pending exception leads to step 101, otherwise to 102.
        /// </summary>
        private static void AddRangeNative(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
            IPAddressInfos values) {
            la_networkInterfaceHelperPINVOKE.IPAddressInfos_AddRange(self.swigCPtr, getCPtr(values));
            int pendingFlag;
            if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) pendingFlag=0;else {
pendingFlag=1;
            }
            int target=pendingFlag*1+101;
            next=target;
        }

        private static void SetItemDone(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
            int index,
            la.networkInterface.IPAddressInfo value) {
            status=0;
        }

        /// <summary>
        /// A negative capacity gives step 52, zero or more gives 51. The test must come before
        /// CapacitySetReserve casts to uint, where -1 would turn into 4294967295.
        /// </summary>
        private static void CapacitySetCheckNegative(
            ref int next,ref int status,ref int handler,
            ref object scratch,
            int capacity,
            IPAddressInfos self) {
            int target=(capacity<0?1:0)*1+51;
            next=target;
        }

        /// <summary>
        /// ownsFlag is inverted. An owning wrapper gives 0*1+16 = 16, a non-owning one gives 17.
        /// </summary>
        private static void DisposeCheckOwner(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref IPAddressInfos lockTarget,ref bool lockTaken,
            IPAddressInfos self) {
            int ownsFlag;
            if (self.swigCMemOwn) ownsFlag = 0; else 
            {
ownsFlag=1;
            }
            int target=ownsFlag*1+16;
            next=target;
        }

        /// <summary>
        /// Disposes the non-generic enumerator through the IDisposable reference found by
        /// ConstructorGetDisposable, then writes status 4, as ConstructorFromEnumerableDispose
        /// does.
        /// </summary>
        private static void ConstructorDisposeEnumerator(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref object scratch,
            ref IEnumerator enumerator,
            ref la.networkInterface.IPAddressInfo item,
            ref IDisposable disposable,
            IPAddressInfos self,
            IEnumerable values) {
            disposable.Dispose();
            status=4;
        }

        /// <summary>
        /// Jumps to step 28 unconditionally.
        /// </summary>
        private static void ConstructorFromCollectionLoop(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref object scratch,
            ref IEnumerator enumerator,
            ref la.networkInterface.IPAddressInfo item,
            ref IDisposable disposable,
            IPAddressInfos self,
            IEnumerable values) {
            next=28;
        }

        private static void ConstructorFromEnumerableDone(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref object scratch,
            ref IEnumerator<la.networkInterface.IPAddressInfo> enumerator,
            ref la.networkInterface.IPAddressInfo item,
            IPAddressInfos self,
            IEnumerable<la.networkInterface.IPAddressInfo> values) {
            status=0;
        }

        /// <summary>
        /// Takes this instance's monitor with the lockTaken overload, which sets lockTaken true
        /// only once the lock is held. It then branches on the handle: IntPtr.Zero gives 1*3+15 =
        /// 18, a live handle gives 15. Concurrent Dispose calls on one instance therefore test the
        /// handle one at a time.
        /// </summary>
        private static void DisposeEnterLock(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref IPAddressInfos lockTarget,ref bool lockTaken,
            IPAddressInfos self) {
            Monitor.Enter(lockTarget,ref lockTaken);
            int target=((self.swigCPtr.Handle==IntPtr.Zero?1:0)*3+15);
            next=target;
        }

        private static void ConstructorFromEnumerableExit(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref object scratch,
            ref IEnumerator<la.networkInterface.IPAddressInfo> enumerator,
            ref la.networkInterface.IPAddressInfo item,
            IPAddressInfos self,
            IEnumerable<la.networkInterface.IPAddressInfo> values) {
            status=6;
            handler=44;
        }

        /// <summary>
        /// Always reports false, since the indexer setter, Add and Insert all write to the vector.
        /// </summary>
        private static bool IsReadOnlyResult(
            ref int next,ref int status,ref int handler) {
            bool result = false;
            status=0;
            return result;
        }

        /// <summary>
        /// Overwrites elements from index onward with the elements of values in one native call. A
        /// pending exception leads to step 126, otherwise to 127.
        /// </summary>
        private static void SetRangeNative(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        int index,
            IPAddressInfos values) {
            la_networkInterfaceHelperPINVOKE.IPAddressInfos_SetRange(self.swigCPtr, index, getCPtr(values));
            int pendingFlag;
            if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) pendingFlag=0;else {
pendingFlag=1;
            }
            int target=pendingFlag*1+126;
            next=target;
        }

        /// <summary>
        /// Writes status 3, the code DisposeExitLock also writes after releasing the monitor.
        /// </summary>
        private static void DisposeFinally(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref IPAddressInfos lockTarget,ref bool lockTaken,
            IPAddressInfos self) {
            status=3;
        }

        /// <summary>
        /// A negative arrayIndex gives step 64, otherwise 65.
        /// </summary>
        private static void CopyToCheckArrayIndex(
            ref int next,ref int status,ref int handler,
            ref object scratch,
            ref int offset,
        la.networkInterface.IPAddressInfo[] array,
        int index,
        int arrayIndex,
        int count,
        IPAddressInfos self) {
            int target=((arrayIndex<0?1:0)+-1)*-1*1+64;
            next=target;
        }

        /// <summary>
        /// Delegates the write to setitem, so any index checking rests with that call.
        /// </summary>
        private static void IndexerSet(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        int index,
            la.networkInterface.IPAddressInfo value) {
            self.setitem(index, value);
            status=0;
        }

        /// <summary>
        /// Reverses count elements starting at index, using the range overload. A pending exception
        /// leads to step 123, otherwise to 124.
        /// </summary>
        private static void ReverseRange(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        int index,
        int count) {
            la_networkInterfaceHelperPINVOKE.IPAddressInfos_Reverse__SWIG_1(self.swigCPtr, index, count);
            int pendingFlag;
            if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) pendingFlag=0;else {
pendingFlag=1;
            }
            int target=pendingFlag*1+123;
            next=target;
        }

        /// <summary>
        /// A negative count gives step 66, otherwise 67.
        /// </summary>
        private static void CopyToCheckCount(
            ref int next,ref int status,ref int handler,
            ref object scratch,
            ref int offset,
        la.networkInterface.IPAddressInfo[] array,
        int index,
        int arrayIndex,
        int count,
        IPAddressInfos self) {
            int target=((count<0?1:0)+-1)*-1*1+66;
            next=target;
        }

        /// <summary>
        /// Rethrows the exception recorded on the native side during setitem.
        /// </summary>
        private static void ThrowAfterSetItem(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        int index,
            la.networkInterface.IPAddressInfo value) {
            throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Hands the raw handle to the caller. The result is read before anything changes.
        /// swigCMemOwn is cleared before Dispose, so DisposeCheckOwner sees false and branches to
        /// 17. The returned HandleRef keeps the old pointer whatever Dispose does to swigCPtr.
        /// </summary>
        private static HandleRef ReleaseHandle(
            ref int next,ref int status,ref int handler,
            ref object scratch,
            IPAddressInfos self) {
            HandleRef result=self.swigCPtr;
            self.swigCMemOwn = false;
            self.Dispose();
            status=0;
            return result;
        }

        private static void ReverseRangeDone(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        int index,
        int count) {
            status=0;
        }

        /// <summary>
        /// Stores values.GetEnumerator() in the shared enumerator slot, so the MoveNext, Add and
        /// Dispose steps all work on that one instance, then continues at 37. A null values throws
        /// NullReferenceException here.
        /// </summary>
        private static void ConstructorFromEnumerableGetEnumerator(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref object scratch,
            ref IEnumerator<la.networkInterface.IPAddressInfo> enumerator,
            ref la.networkInterface.IPAddressInfo item,
            IPAddressInfos self,
            IEnumerable<la.networkInterface.IPAddressInfo> values) {
            IEnumerator<la.networkInterface.IPAddressInfo> created=values.GetEnumerator();
            enumerator=created;
            next=37;
        }

        /// <summary>
        /// Casts the non-generic Current to IPAddressInfo, so an element of another type throws
        /// InvalidCastException. After Add, MoveNext true gives 1*-2+29 = 27 and false gives 29.
        /// These are the same targets as ConstructorFromCollectionMoveNext, so adding and advancing
        /// alternate until the enumerator runs out.
        /// </summary>
        private static void ConstructorAddCurrent(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref object scratch,
            ref IEnumerator enumerator,
            ref la.networkInterface.IPAddressInfo item,
            ref IDisposable disposable,
            IPAddressInfos self,
            IEnumerable values) {
            la.networkInterface.IPAddressInfo current = (la.networkInterface.IPAddressInfo)enumerator.Current;
            item=current;
            self.Add(item);
            int target=(enumerator.MoveNext()?1:0)*-2+29;
            next=target;
        }

        private static void ConstructorFromEnumerableLeave(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref object scratch,
            ref IEnumerator<la.networkInterface.IPAddressInfo> enumerator,
            ref la.networkInterface.IPAddressInfo item,
            IPAddressInfos self,
            IEnumerable<la.networkInterface.IPAddressInfo> values) {
            status=4;
        }

        private static void CopyConstructorDone(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
            IPAddressInfos values) {
            status=0;
        }

        /// <summary>
        /// Uses an as-cast because a non-generic IEnumerator need not implement IDisposable. A
        /// disposable enumerator gives step 31, anything else leaves disposable null and gives 32.
        /// </summary>
        private static void ConstructorGetDisposable(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref object scratch,
            ref IEnumerator enumerator,
            ref la.networkInterface.IPAddressInfo item,
            ref IDisposable disposable,
            IPAddressInfos self,
            IEnumerable values) {
            IDisposable candidate=enumerator as IDisposable;
            disposable=candidate;
            int nullFlag;
            if (disposable != null) nullFlag = 0;else {
nullFlag=1;
            }
            int target=nullFlag*1+31;
            next=target;
        }

        /// <summary>
        /// Locks on the instance itself and starts lockTaken as false, as Monitor.Enter(object, ref
        /// bool) requires; that overload throws ArgumentException if lockTaken is already true.
        /// Continues at 14.
        /// </summary>
        private static void DisposeBeginLock(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref IPAddressInfos lockTarget,ref bool lockTaken,
            IPAddressInfos self) {
            IPAddressInfos target=self;
            lockTarget=target;bool taken=false;
            lockTaken=taken;
            next=14;
        }

        /// <summary>
        /// The uint cast is lossless only because CapacitySetCheckNegative has already separated
        /// out negative values.
        /// </summary>
        private static void CapacitySetReserve(
            ref int next,ref int status,ref int handler,
            ref object scratch,
            int capacity,
            IPAddressInfos self) {
            self.reserve((uint)capacity);
            status=0;
        }

        /// <summary>
        /// Removes all elements natively. No pending-exception test follows.
        /// </summary>
        private static void ClearNative(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self) {
            la_networkInterfaceHelperPINVOKE.IPAddressInfos_Clear(self.swigCPtr);
            status=0;
        }

        /// <summary>
        /// Finalizer path: calls Dispose(false), so only unmanaged cleanup is in scope, then writes
        /// status 1 and handler 11.
        /// </summary>
        private static void FinalizerDispose(
            ref int next,ref int status,ref int handler,
            Exception error,
            IPAddressInfos self) {
            self.Dispose(false);
            status=1;
            handler=11;
        }

        /// <summary>
        /// Returns null rather than an empty collection, unless a pending native exception is
        /// rethrown first.
        /// </summary>
        private static IPAddressInfos RepeatCheckPending(
            ref int next,ref int status,ref int handler,
            ref nint pointer,
            la.networkInterface.IPAddressInfo value,
        int count) {
            if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
            status=0;
            return null;
        }

        /// <summary>
        /// capacity() is unsigned, and the int cast turns values above int.MaxValue negative; for
        /// example 2147483648 becomes -2147483648.
        /// </summary>
        private static int CapacityGet(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self) {
            uint result=self.capacity();
            status=0;
            return (int)result;
        }

        /// <summary>
        /// The generic enumerator's Current is already typed, so no cast is needed. MoveNext true
        /// gives 1*-2+40 = 38, false gives 40.
        /// </summary>
        private static void ConstructorFromEnumerableAdd(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref object scratch,
            ref IEnumerator<la.networkInterface.IPAddressInfo> enumerator,
            ref la.networkInterface.IPAddressInfo item,
            IPAddressInfos self,
            IEnumerable<la.networkInterface.IPAddressInfo> values) {
            la.networkInterface.IPAddressInfo current = enumerator.Current;
            item=current;
            self.Add(item);
            int target=(enumerator.MoveNext()?1:0)*-2+40;
            next=target;
        }

        private static void CopyToDone(
            ref int next,ref int status,ref int handler,
            ref object scratch,
            ref int offset,
        la.networkInterface.IPAddressInfo[] array,
        int index,
        int arrayIndex,
        int count,
            IPAddressInfos self) {
            status=0;
        }

        /// <summary>
        /// Wraps the new native vector returned by GetRange, with true marking the wrapper as its
        /// owner. The pending-exception test runs only after the wrapper exists.
        /// </summary>
        private static IPAddressInfos GetRangeWrap(
            ref int next,ref int status,ref int handler,
            ref nint pointer,
            IPAddressInfos self,
        int index,
        int count) {
            IPAddressInfos result=new IPAddressInfos(pointer, true);
            if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
            status=0;
            return result;
        }

        /// <summary>
        /// Removes the element at index. A pending exception leads to step 113, otherwise to 114.
        /// </summary>
        private static void RemoveAtNative(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        int index) {
            la_networkInterfaceHelperPINVOKE.IPAddressInfos_RemoveAt(self.swigCPtr, index);
            int pendingFlag;
            if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) pendingFlag=0;else {
pendingFlag=1;
            }
            int target=pendingFlag*1+113;
            next=target;
        }

        /// <summary>
        /// Runs managed and unmanaged cleanup, then tells the GC to skip the finalizer, whose only
        /// work is Dispose(false).
        /// </summary>
        private static void DisposeAll(
            ref int next,ref int status,
            ref int handler,
            IPAddressInfos self) {
            self.Dispose(true);
            GC.SuppressFinalize(self);
            status=0;
        }

        private static void DisposeLeave(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref IPAddressInfos lockTarget,ref bool lockTaken,
            IPAddressInfos self) {
            status=0;
        }

        /// <summary>
        /// Starts the copy counter at 0 before the first bounds test, then continues at 74.
        /// </summary>
        private static void CopyToLoopStart(
            ref int next,ref int status,ref int handler,
            ref object scratch,
            ref int offset,
            la.networkInterface.IPAddressInfo[] array,
        int index,
        int arrayIndex,
        int count,
            IPAddressInfos self) {
            int start=0;
            offset=start;
            next=74;
        }

        /// <summary>
        /// A non-null wrapper gives 0*1+2 = 2, a null one gives 3. Only next carries the result.
        /// </summary>
        private static HandleRef GetCPtrCheckNull(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self) {
            int nullFlag;
            if (self != null) nullFlag = 0;else {
nullFlag=1;
            }
            int target=nullFlag*1+2;
            next=target;
            HandleRef result = default;
            return result;
        }

        /// <summary>
        /// Reads empty() rather than comparing Count with 0.
        /// </summary>
        private static bool IsEmptyGet(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self) {
            bool result = self.empty();
            status=0;
            return result;
        }

        private static void RemoveAtDone(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        int index) {
            status=0;
        }

        private static void InsertDone(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        int index,
            la.networkInterface.IPAddressInfo value) {
            status=0;
        }

        /// <summary>
        /// A non-null enumerator gives step 42, a null one gives 43. The test comes before any
        /// disposal step.
        /// </summary>
        private static void ConstructorCheckEnumerator(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref object scratch,
            ref IEnumerator<la.networkInterface.IPAddressInfo> enumerator,
            ref la.networkInterface.IPAddressInfo item,
            IPAddressInfos self,
            IEnumerable<la.networkInterface.IPAddressInfo> values) {
            int nullFlag;
            if (enumerator != null) nullFlag = 0;else {
nullFlag=1;
            }
            int target=nullFlag*1+42;
            next=target;
        }

        /// <summary>
        /// Sizes the array from Count, then fills it through CopyTo(array). An empty vector yields
        /// a zero-length array, not null.
        /// </summary>
        private static la.networkInterface.IPAddressInfo[] ToArrayCopy(
            ref int next,ref int status,ref int handler,
            ref la.networkInterface.IPAddressInfo[] array,
            IPAddressInfos self) {
            la.networkInterface.IPAddressInfo[] created = new la.networkInterface.IPAddressInfo[self.Count];
            array=created;
            self.CopyTo(array);la.networkInterface.IPAddressInfo[] result=array;
            status=0;
            return result;
        }

        /// <summary>
        /// Releases the monitor taken in DisposeEnterLock and writes status 3.
        /// </summary>
        private static void DisposeExitLock(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref IPAddressInfos lockTarget,ref bool lockTaken,
            IPAddressInfos self) {
            Monitor.Exit(lockTarget);
            status=3;
        }

        /// <summary>
        /// A non-null wrapper gives 0*3+5 = 5, a null one gives 8.
        /// </summary>
        private static HandleRef ReleaseHandleCheckNull(
            ref int next,ref int status,ref int handler,
            ref object scratch,
            IPAddressInfos self) {
            int nullFlag;
            if (self != null) nullFlag = 0;else {
nullFlag=1;
            }
            int target=nullFlag*3+5;
            next=target;
            HandleRef result = default;
            return result;
        }

        /// <summary>
        /// Removes count elements starting at index. A pending exception leads to step 116,
        /// otherwise to 117.
        /// </summary>
        private static void RemoveRangeNative(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        int index,
        int count) {
            la_networkInterfaceHelperPINVOKE.IPAddressInfos_RemoveRange(self.swigCPtr, index, count);
            int pendingFlag;
            if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) pendingFlag=0;else {
pendingFlag=1;
            }
            int target=pendingFlag*1+116;
            next=target;
        }

        /// <summary>
        /// Copies source element index+offset into array slot arrayIndex+offset through
        /// getitemcopy, then advances offset. While offset &lt; count, 1*-2+75 gives 73, else 75.
        /// Example: index 2, arrayIndex 0 and count 3 copy source 2, 3 and 4 into slots 0, 1 and 2,
        /// then exit with offset 3.
        /// </summary>
        private static void CopyToLoopBody(
            ref int next,ref int status,ref int handler,
            ref object scratch,
            ref int offset,
        la.networkInterface.IPAddressInfo[] array,
        int index,
        int arrayIndex,
        int count,
            IPAddressInfos self) {
            array.SetValue(self.getitemcopy(index+offset), arrayIndex+offset);
            int advanced=offset+1;
            offset=advanced;
            int target=(offset<count?1:0)*-2+75;
            next=target;
        }

        /// <summary>
        /// Wraps the pointer from getitemcopy, with true marking the wrapper as owner of that
        /// native object. GetItemNative passes false instead.
        /// </summary>
        private static la.networkInterface.IPAddressInfo GetItemCopyNative(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        int index) {
            la.networkInterface.IPAddressInfo result=new la.networkInterface.IPAddressInfo(la_networkInterfaceHelperPINVOKE.IPAddressInfos_getitemcopy(self.swigCPtr, index), true);
            if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
            status=0;
            return result;
        }

        /// <summary>
        /// Rethrows the exception recorded on the native side while copying from another
        /// IPAddressInfos.
        /// </summary>
        private static void ThrowAfterCopyConstructor(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
            IPAddressInfos values) {
            throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Hands back the same enumerator type as the generic overload, so both interfaces walk the
        /// vector the same way.
        /// </summary>
        private static IEnumerator GetNonGenericEnumerator(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self) {
            IPAddressInfosEnumerator result=new IPAddressInfosEnumerator(self);
            status=0;
            return result;
        }

        /// <summary>
        /// Disposes the generic enumerator and writes status 4.
        /// </summary>
        private static void ConstructorFromEnumerableDispose(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref object scratch,
            ref IEnumerator<la.networkInterface.IPAddressInfo> enumerator,
            ref la.networkInterface.IPAddressInfo item,
            IPAddressInfos self,
            IEnumerable<la.networkInterface.IPAddressInfo> values) {
            enumerator.Dispose();
            status=4;
        }

        /// <summary>
        /// Builds a fresh enumerator on every call, as GetTypedEnumerator does.
        /// </summary>
        private static IEnumerator<la.networkInterface.IPAddressInfo> GetGenericEnumerator(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self) {
            IPAddressInfosEnumerator result=new IPAddressInfosEnumerator(self);
            status=0;
            return result;
        }

        /// <summary>
        /// Loop entry for the non-generic constructor: MoveNext true gives 27 and false gives 29.
        /// An empty source therefore reaches 29 without adding anything.
        /// </summary>
        private static void ConstructorFromCollectionMoveNext(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref object scratch,
            ref IEnumerator enumerator,
            ref la.networkInterface.IPAddressInfo item,
            ref IDisposable disposable,
            IPAddressInfos self,
            IEnumerable values) {
            int target=(enumerator.MoveNext()?1:0)*-2+29;
            next=target;
        }

        private static void ThrowAfterAddRange(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
            IPAddressInfos values) {
            throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
        }

        private static void ConstructorFromCollectionDone(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref object scratch,
            ref IEnumerator enumerator,
            ref la.networkInterface.IPAddressInfo item,
            ref IDisposable disposable,
            IPAddressInfos self,
            IEnumerable values) {
            status=0;
        }

        /// <summary>
        /// Inserts all elements of values before position index in one native call. A pending
        /// exception leads to step 110, otherwise to 111.
        /// </summary>
        private static void InsertRangeNative(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        int index,
            IPAddressInfos values) {
            la_networkInterfaceHelperPINVOKE.IPAddressInfos_InsertRange(self.swigCPtr, index, getCPtr(values));
            int pendingFlag;
            if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) pendingFlag=0;else {
pendingFlag=1;
            }
            int target=pendingFlag*1+110;
            next=target;
        }

        /// <summary>
        /// Throws ArgumentNullException whose parameter name is a one-character string computed
        /// from a constant. The char array is also stored in scratch.
        /// </summary>
        private static void getClsidVTEMPTY(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref object scratch,
            ref IEnumerator enumerator,
            ref la.networkInterface.IPAddressInfo item,
            ref IDisposable disposable,
            IPAddressInfos self,
            IEnumerable values) {
            char[] name = new char[1];
            scratch=name;
            name[0] = unchecked((char)(166u ^ 197u));
            throw new ArgumentNullException(new string(name));
        }

        /// <summary>
        /// Reads the native capacity as uint. CapacityGet narrows it to int.
        /// </summary>
        private static uint CapacityNative(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self) {
            uint result=la_networkInterfaceHelperPINVOKE.IPAddressInfos_capacity(self.swigCPtr);
            status=0;
            return result;
        }

        /// <summary>
        /// Jumps to step 39 unconditionally.
        /// </summary>
        private static void ConstructorFromEnumerableLoop(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref object scratch,
            ref IEnumerator<la.networkInterface.IPAddressInfo> enumerator,
            ref la.networkInterface.IPAddressInfo item,
            IPAddressInfos self,
            IEnumerable<la.networkInterface.IPAddressInfo> values) {
            next=39;
        }

        /// <summary>
        /// Returns whatever getitem yields. The CopyTo loop uses getitemcopy instead.
        /// </summary>
        private static la.networkInterface.IPAddressInfo IndexerGet(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        int index) {
            la.networkInterface.IPAddressInfo result = self.getitem(index);
            status=0;
            return result;
        }

        private static void ThrowAfterRemoveRange(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        int index,
        int count) {
            throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the empty HandleRef, built the same way as in GetCPtrNull.
        /// </summary>
        private static HandleRef ReleaseHandleNull(
            ref int next,ref int status,ref int handler,
            ref object scratch,
            IPAddressInfos self) {
            HandleRef result=new HandleRef(null, IntPtr.Zero);
            status=0;
            return result;
        }

        /// <summary>
        /// Gets a new native vector for count elements from index and keeps the pointer in the
        /// shared slot for the wrapping step. IntPtr.Zero gives 1*1+104 = 105, any other pointer
        /// gives 104.
        /// </summary>
        private static IPAddressInfos GetRangeNative(
            ref int next,ref int status,ref int handler,
            ref nint pointer,
            IPAddressInfos self,
        int index,
        int count) {
            nint range=la_networkInterfaceHelperPINVOKE.IPAddressInfos_GetRange(self.swigCPtr, index, count);
            pointer=range;
            int target=(pointer==IntPtr.Zero?1:0)*1+104;
            next=target;
            IPAddressInfos result = default;
            return result;
        }

        /// <summary>
        /// Copies all Count elements, starting at arrayIndex in the destination, through the
        /// four-argument CopyTo and its checks.
        /// </summary>
        private static void CopyToArrayAt(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        la.networkInterface.IPAddressInfo[] array,
        int arrayIndex) {
            self.CopyTo(0, array, arrayIndex, self.Count);
            status=0;
        }

        /// <summary>
        /// Always reports false. Dispose takes a lock, but element access does not.
        /// </summary>
        private static bool IsSynchronizedResult(
            ref int next,ref int status,ref int handler) {
            bool result = false;
            status=0;
            return result;
        }

        /// <summary>
        /// A destination with Rank above 1 gives step 68, otherwise 69.
        /// </summary>
        private static void CopyToCheckRank(
            ref int next,ref int status,ref int handler,
            ref object scratch,
            ref int offset,
        la.networkInterface.IPAddressInfo[] array,
        int index,
        int arrayIndex,
        int count,
            IPAddressInfos self) {
            int target=((array.Rank>1?1:0)+-1)*-1*1+68;
            next=target;
        }

        /// <summary>
        /// A null destination gives 0*1+60 = 60, any other gives 61.
        /// </summary>
        private static void CopyToCheckNull(
            ref int next,ref int status,ref int handler,
            ref object scratch,
            ref int offset,
        la.networkInterface.IPAddressInfo[] array,
        int index,
        int arrayIndex,
        int count,
            IPAddressInfos self) {
            int nullFlag;
            if (array == null) nullFlag = 0;else {
nullFlag=1;
            }
            int target=nullFlag*1+60;
            next=target;
        }

        private static void ThrowAfterSetRange(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        int index,
            IPAddressInfos values) {
            throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
        }

        private static void InsertRangeDone(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        int index,
            IPAddressInfos values) {
            status=0;
        }

        /// <summary>
        /// Same test as the end of CopyToLoopBody. With count 0 the first check already gives 75,
        /// so no element is copied.
        /// </summary>
        private static void CopyToLoopCheck(
            ref int next,ref int status,ref int handler,
            ref object scratch,
            ref int offset,
        la.networkInterface.IPAddressInfo[] array,
        int index,
        int arrayIndex,
        int count,
            IPAddressInfos self) {
            int target=(offset<count?1:0)*-2+75;
            next=target;
        }

        /// <summary>
        /// Wraps the pointer from getitem with false, so the wrapper does not take ownership of
        /// that native object.
        /// </summary>
        private static la.networkInterface.IPAddressInfo GetItemNative(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        int index) {
            la.networkInterface.IPAddressInfo result=new la.networkInterface.IPAddressInfo(la_networkInterfaceHelperPINVOKE.IPAddressInfos_getitem(self.swigCPtr, index), false);
            if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
            status=0;
            return result;
        }

        private static void FinalizerDone(
            ref int next,ref int status,ref int handler,
            Exception error,
            IPAddressInfos self) {
            status=0;
        }

        /// <summary>
        /// Casting index to uint turns a negative value large; for example -1 becomes 4294967295,
        /// which fails the &lt; size() test. One comparison therefore rejects both ends. In range
        /// gives 52, out of range gives 53.
        /// </summary>
        private static void CapacitySetCheckSize(
            ref int next,ref int status,ref int handler,
            ref object scratch,
            int index,
            IPAddressInfos self) {
            int target=(((uint)index<self.size()?1:0)+-1)*-1*1+52;
            next=target;
        }

        /// <summary>
        /// Appends value's native pointer. A pending exception leads to step 86, otherwise to 87.
        /// </summary>
        private static void AddNative(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
            la.networkInterface.IPAddressInfo value) {
            la_networkInterfaceHelperPINVOKE.IPAddressInfos_Add(self.swigCPtr, la.networkInterface.IPAddressInfo.getCPtr(value));
            int pendingFlag;
            if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) pendingFlag=0;else {
pendingFlag=1;
            }
            int target=pendingFlag*1+86;
            next=target;
        }

        /// <summary>
        /// Builds a new native vector holding count entries of value without needing an existing
        /// instance. IntPtr.Zero gives 120, any other pointer gives 119.
        /// </summary>
        private static IPAddressInfos RepeatNative(
            ref int next,ref int status,ref int handler,
            ref nint pointer,
            la.networkInterface.IPAddressInfo value,
        int count) {
            nint repeated=la_networkInterfaceHelperPINVOKE.IPAddressInfos_Repeat(la.networkInterface.IPAddressInfo.getCPtr(value), count);
            pointer=repeated;
            int target=(pointer==IntPtr.Zero?1:0)*1+119;
            next=target;
            IPAddressInfos result = default;
            return result;
        }

        private static void ThrowAfterInsert(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        int index,
            la.networkInterface.IPAddressInfo value) {
            throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns this instance's handle unchanged, including a zeroed one after disposal.
        /// </summary>
        private static HandleRef GetCPtrValue(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self) {
            HandleRef result=self.swigCPtr;
            status=0;
            return result;
        }

        /// <summary>
        /// Loop entry for the generic constructor: MoveNext true gives 38, false gives 40, so an
        /// empty source adds nothing.
        /// </summary>
        private static void ConstructorFromEnumerableMoveNext(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref object scratch,
            ref IEnumerator<la.networkInterface.IPAddressInfo> enumerator,
            ref la.networkInterface.IPAddressInfo item,
            IPAddressInfos self,
            IEnumerable<la.networkInterface.IPAddressInfo> values) {
            int target=(enumerator.MoveNext()?1:0)*-2+40;
            next=target;
        }

        /// <summary>
        /// Wraps the pointer from Repeat, with true marking the wrapper as owner, before testing
        /// for a pending exception.
        /// </summary>
        private static IPAddressInfos RepeatWrap(
            ref int next,ref int status,ref int handler,
            ref nint pointer,
            la.networkInterface.IPAddressInfo value,
        int count) {
            IPAddressInfos result=new IPAddressInfos(pointer, true);
            if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
            status=0;
            return result;
        }

        /// <summary>
        /// Stores the non-generic enumerator in the shared slot and continues at 26. A null values
        /// throws NullReferenceException here.
        /// </summary>
        private static void ConstructorFromCollectionGetEnumerator(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref object scratch,
            ref IEnumerator enumerator,
            ref la.networkInterface.IPAddressInfo item,
            ref IDisposable disposable,
            IPAddressInfos self,
            IEnumerable values) {
            IEnumerator created=values.GetEnumerator();
            enumerator=created;
            next=26;
        }

        /// <summary>
        /// Copies the whole vector to the start of array through the four-argument CopyTo.
        /// </summary>
        private static void CopyToArray(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        la.networkInterface.IPAddressInfo[] array) {
            self.CopyTo(0, array, 0, self.Count);
            status=0;
        }

        private static void ThrowAfterReverseRange(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
            int index,
        int count) {
            throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Releases the monitor only if Enter actually took it: lockTaken true gives 20, false
        /// gives 21.
        /// </summary>
        private static void DisposeCheckLockTaken(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref IPAddressInfos lockTarget,ref bool lockTaken,
            IPAddressInfos self) {int takenFlag = lockTaken?0:1;
            int target=takenFlag*1+20;
            next=target;
        }

        /// <summary>
        /// Asks the native vector whether it holds no elements.
        /// </summary>
        private static bool EmptyNative(
            ref int next,ref int status,ref int handler,
        IPAddressInfos self) {
            bool result=la_networkInterfaceHelperPINVOKE.IPAddressInfos_empty(self.swigCPtr);
            status=0;
            return result;
        }

        private static void ConstructorFromCollectionLeave(
            ref int next,ref int status,ref int handler,
            Exception error,
            ref object scratch,
            ref IEnumerator enumerator,
            ref la.networkInterface.IPAddressInfo item,
            ref IDisposable disposable,
            IPAddressInfos self,
            IEnumerable values) {
            status=4;
        }

        private static void IndexCheckDone(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        int index) {
            status=0;
        }

        /// <summary>
        /// Rethrows the exception recorded on the native side while building a vector with an
        /// initial capacity.
        /// </summary>
        private static void ThrowAfterCapacityConstructor(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        int capacity) {
            throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
        }

        private static void ThrowAfterInsertRange(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
        int index,
            IPAddressInfos values) {
            throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
        }

        private static void ThrowAfterAdd(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self,
            la.networkInterface.IPAddressInfo value) {
            throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns null rather than an empty collection, unless a pending native exception is
        /// rethrown first.
        /// </summary>
        private static IPAddressInfos GetRangeCheckPending(
            ref int next,ref int status,ref int handler,
            ref nint pointer,
            IPAddressInfos self,
        int index,
        int count) {
            if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
            status=0;
            return null;
        }

        /// <summary>
        /// size() is unsigned, and a count above int.MaxValue would turn negative after the cast.
        /// </summary>
        private static int CountGet(
            ref int next,ref int status,ref int handler,
            IPAddressInfos self) {
            uint result=self.size();
            status=0;
            return (int)result;
        }

        /// <summary>
        /// Runs InitializeStepTable once, before the class is first used.
        /// </summary>
        static IPAddressInfos() => InitializeStepTable();
        static partial void InitializeStepTable();

  public sealed partial class IPAddressInfosEnumerator : System.Collections.IEnumerator, IEnumerator<la.networkInterface.IPAddressInfo>
    , IDisposable {
		private static nint[] ConstructorNameIsSecuritySafeCritical;
    /// <summary>
    /// Collection being walked. Each item is read through its indexer, and its Count is read on
    /// each MoveNext.
    /// </summary>
    private IPAddressInfos collectionRef;
    /// <summary>
    /// Position of the current item. It is -1 before the first MoveNext and after Reset.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Item last read by MoveNextAdvance. MoveNextAtEnd, a size mismatch and Reset set it back to
    /// null.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count recorded for the walk. MoveNextAdvance and ResetCheckSize compare the live Count
    /// against it.
    /// </summary>
    private int currentSize;

        /// <summary>
        /// Detects Current read before the first MoveNext: currentIndex -1 gives 0*1+2 = 2, any
        /// other index gives 3.
        /// </summary>
        private static la.networkInterface.IPAddressInfo CurrentCheckNotStarted(
            ref int next,ref int status,ref int handler,
            ref object scratch,
            IPAddressInfosEnumerator self) {
            int startFlag;
            if (self.currentIndex == -1) startFlag = 0;else {
startFlag=1;
            }
            int target=startFlag*1+2;
            next=target;
            la.networkInterface.IPAddressInfo result = default;
            return result;
        }

        /// <summary>
        /// Puts the enumerator back before the first item without touching currentSize.
        /// </summary>
        private static void ResetPosition(
            ref int next,ref int status,ref int handler,
            IPAddressInfosEnumerator self) {
            self.currentIndex = -1;
            self.currentObject = null;
            status=0;
        }

        /// <summary>
        /// Goes through the typed Current, so the non-generic property runs the same checks.
        /// </summary>
        private static object NonGenericCurrent(
            ref int next,ref int status,ref int handler,
            IPAddressInfosEnumerator self) {
            la.networkInterface.IPAddressInfo result = self.Current;
            status=0;
            return result;
        }

        /// <summary>
        /// Reports the end of the walk and drops the cached item, so Current's null test can catch
        /// a read past the end.
        /// </summary>
        private static bool MoveNextAtEnd(
            ref int next,ref int status,ref int handler,ref int size,
            IPAddressInfosEnumerator self) {
            bool result = false;
            self.currentObject = null;
            status=0;
            return result;
        }

        /// <summary>
        /// A null currentObject gives step 6, a cached item gives 7.
        /// </summary>
        private static la.networkInterface.IPAddressInfo CurrentCheckObjectNull(
            ref int next,ref int status,ref int handler,
            ref object scratch,
            IPAddressInfosEnumerator self) {
            int nullFlag;
            if (self.currentObject == null) nullFlag = 0;else {
nullFlag=1;
            }
            int target=nullFlag*1+6;
            next=target;
            la.networkInterface.IPAddressInfo result = default;
            return result;
        }

        /// <summary>
        /// Reads Count into the shared size slot, then tests for a next item. Example: currentIndex
        /// 1 and size 3 give 2 &lt; 3, so the step is 10. currentIndex 2 gives 3, not below 3, so
        /// the step is 11.
        /// </summary>
        private static bool MoveNextReadSize(
            ref int next,ref int status,ref int handler,
            ref int size,
            IPAddressInfosEnumerator self) {
            int count=self.collectionRef.Count;
            size=count;
            int moreFlag;if (self.currentIndex + 1 < size) moreFlag = 0;else{moreFlag=1;}int target=moreFlag*1+10;
            next=target;bool result = default;return result;}

        /// <summary>
        /// Casts the cached object back to IPAddressInfo. A null passes the cast unchanged.
        /// </summary>
        private static la.networkInterface.IPAddressInfo CurrentReadObject(
            ref int next,ref int status,ref int handler,
            ref object scratch,
        IPAddressInfosEnumerator self	    ) {
            la.networkInterface.IPAddressInfo result = (la.networkInterface.IPAddressInfo)self.currentObject;
            status=0;
            return result;
        }

        private static void CurrentDone(
            ref int next,ref int status,ref int handler,
            ref object scratch,
            IPAddressInfosEnumerator self) {
            status=0;
        }

    /// <summary>
    /// Advances only while Count still equals the recorded size. Example: a walk recorded at 3
    /// items, then Add makes Count 4, so MoveNext returns false and clears the cached item rather
    /// than continuing.
    /// </summary>
    private static bool MoveNextAdvance(
            ref int next,ref int status,ref int handler,ref int size,
    IPAddressInfosEnumerator self) {
      bool unchanged = size == self.currentSize;
      if (unchanged) {
        self.currentIndex = self.currentIndex + 1;
        self.currentObject = self.collectionRef[self.currentIndex];
        status=0;
        return unchanged;
      }
      
      self.currentObject = null;
      status=0;
      return unchanged;
    }

         /// <summary>
         /// Flags a position past the last recorded item. With currentSize 3, currentIndex 3 gives
         /// (1-1)*-1+4 = 4; currentIndex 2 gives 5.
         /// </summary>
         private static la.networkInterface.IPAddressInfo CurrentCheckUpperBound(
            ref int next,ref int status,ref int handler,
            ref object scratch,
            IPAddressInfosEnumerator self) {
            int target=((self.currentIndex > self.currentSize - 1?1:0)+-1)*-1*1+4;
            next=target;
            la.networkInterface.IPAddressInfo result = default;
            return result;
        }

                /// <summary>
                /// Resets the position, then compares Count with the recorded size: equal gives
                /// 1*1+13 = 14, different gives 13.
                /// </summary>
                private static void ResetCheckSize(
            ref int next,ref int status,ref int handler,
            ref object scratch,
            IPAddressInfosEnumerator self) {
            self.currentIndex = -1;
            self.currentObject = null;
            int target=(self.collectionRef.Count == self.currentSize?1:0)*1+13;
            next=target;
        }
/// <summary>
/// Runs InitializeStepTable once, before the enumerator type is first used.
/// </summary>
static IPAddressInfosEnumerator() => InitializeStepTable();
static partial void InitializeStepTable();
  }
}
