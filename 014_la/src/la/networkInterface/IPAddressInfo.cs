/*
 * Wraps a native network-interface address record behind IDisposable, split into small static step
 * methods that each take the instance plus ref nextState, exitCode and resumeState. A branching
 * step picks the next state as a base plus 0 or 1 times a stride from a flag, and sets no exit
 * code. Terminal steps set exitCode 0 and return a value. The dispose steps lock the instance,
 * delete the native object only when swigCMemOwn is set, zero swigCPtr, and release the lock if it
 * was taken; the getters and setters pass swigCPtr to the PINVOKE helper calls.
 */
namespace la.networkInterface {
  public partial class IPAddressInfo : global::System.IDisposable {
    private static global::System.IntPtr[] jumpTable;

    /// <summary>
    /// Terminal step for a null result: sets exit code 0 and yields null without reading the
    /// pointer slot.
    /// </summary>
    private static IPAddress ReturnNoAddressFirst(ref int nextState, ref int exitCode, ref int resumeState, ref global::System.IntPtr pointer, IPAddressInfo self) {
      exitCode = 0;
      return null;
    }

    private static bool IsPrivateNetworkAddressStep(ref int nextState, ref int exitCode, ref int resumeState, IPAddressInfo self) {
      bool result = la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddressInfo_isPrivateNetworkAddress(self.swigCPtr);
      exitCode = 0;
      return result;
    }

    private static IPAddress AddressGetFetchPointer(ref int nextState, ref int exitCode, ref int resumeState, ref global::System.IntPtr pointer, IPAddressInfo self) {
      // Reads the native address field's pointer into the shared pointer slot, then only branches;
      // the returned default value is not the result.
      global::System.IntPtr fetched = la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddressInfo_address_get(self.swigCPtr);
      pointer = fetched;
      // A zero pointer picks state 26 and any other pointer picks state 25; for example,
      // IntPtr.Zero gives 1*1+25 = 26.
      int state = (pointer == global::System.IntPtr.Zero ? 1 : 0) * 1 + 25;
      nextState = state;
      return default(IPAddress);
    }

    private static IPAddress GetBroadcastAddressStep(ref int nextState, ref int exitCode, ref int resumeState, IPAddressInfo self) {
      // Passes true to the IPAddress constructor, whereas the field-getter wrap steps pass false.
      IPAddress result = new IPAddress(la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddressInfo_getBroadcastAddress(self.swigCPtr), true);
      exitCode = 0;
      return result;
    }

    private static IPAddress WrapPointerNotOwnedFirst(ref int nextState, ref int exitCode, ref int resumeState, ref global::System.IntPtr pointer, IPAddressInfo self) {
      // Wraps the pointer left by a fetch step, passing false just as WrapPointerNotOwnedSecond
      // does.
      IPAddress result = new IPAddress(pointer, false);
      exitCode = 0;
      return result;
    }

    private static global::System.Runtime.InteropServices.HandleRef SwigReleaseCheckOwnership(ref int nextState, ref int exitCode, ref int resumeState, ref object scratch, IPAddressInfo obj) {
      // An owned object picks state 7 and an unowned one picks state 6.
      int state = (obj.swigCMemOwn ? 1 : 0) * 1 + 6;
      nextState = state;
      return default(global::System.Runtime.InteropServices.HandleRef);
    }

    private static global::System.Runtime.InteropServices.HandleRef GetCPtrCheckNull(ref int nextState, ref int exitCode, ref int resumeState, IPAddressInfo obj) {
      int isNull;
      if (obj != null) isNull = 0; else {
                  isNull = 1;
              }
      // A null object picks state 3, otherwise state 2; for example, obj == null gives 1*1+2 = 3.
      int state = isNull * 1 + 2;
      nextState = state;
      return default(global::System.Runtime.InteropServices.HandleRef);
    }

    private static void DisposeInitLock(ref int nextState, ref int exitCode, ref int resumeState, global::System.Exception exception, ref IPAddressInfo lockTarget, ref bool lockTaken, IPAddressInfo self) {
      IPAddressInfo target = self;
      lockTarget = target;
      // lockTaken starts false because Monitor.Enter(object, ref bool) requires false on entry and
      // sets it true only once the lock is held; state 14 follows.
      bool taken = false;
      lockTaken = taken;
      nextState = 14;
    }

    private static IPAddress WrapPointerNotOwnedSecond(ref int nextState, ref int exitCode, ref int resumeState, ref global::System.IntPtr pointer, IPAddressInfo self) {
      IPAddress result = new IPAddress(pointer, false);
      exitCode = 0;
      return result;
    }

    private static global::System.Runtime.InteropServices.HandleRef SwigReleaseNullHandle(ref int nextState, ref int exitCode, ref int resumeState, ref object scratch, IPAddressInfo obj) {
      // Yields a zero handle with no wrapper object, so releasing null produces a null native
      // pointer.
      global::System.Runtime.InteropServices.HandleRef handle = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      exitCode = 0;
      return handle;
    }

    private static void DisposeExit(ref int nextState, ref int exitCode, ref int resumeState, global::System.Exception exception, ref IPAddressInfo lockTarget, ref bool lockTaken, IPAddressInfo self) {
      exitCode = 0;
    }

    private static IPAddress ReturnNoAddressSecond(ref int nextState, ref int exitCode, ref int resumeState, ref global::System.IntPtr pointer, IPAddressInfo self) {
      exitCode = 0;
      return null;
    }

    private static void DisposeCheckMemOwn(ref int nextState, ref int exitCode, ref int resumeState, global::System.Exception exception, ref IPAddressInfo lockTarget, ref bool lockTaken, IPAddressInfo self) {
      int notOwned;
      if (self.swigCMemOwn) notOwned = 0; else notOwned = 1;
      // An owned object picks state 16 and an unowned one picks state 17.
      int state = notOwned * 1 + 16;
      nextState = state;
    }

    private static void FinalizeExit(ref int nextState, ref int exitCode, ref int resumeState, global::System.Exception exception, IPAddressInfo self) {
      exitCode = 0;
    }

    private static void DisposeStep(ref int nextState, ref int exitCode, ref int resumeState, IPAddressInfo self) {
      self.Dispose(true);
      // Suppresses finalization after the explicit dispose, so FinalizeDispose's Dispose(false)
      // does not run later for this instance.
      global::System.GC.SuppressFinalize(self);
      exitCode = 0;
    }

    private static void DisposeEnterLock(ref int nextState, ref int exitCode, ref int resumeState, global::System.Exception exception, ref IPAddressInfo lockTarget, ref bool lockTaken, IPAddressInfo self) {
      // The instance itself is the lock object, so concurrent disposals of one instance are
      // serialized.
      global::System.Threading.Monitor.Enter(lockTarget, ref lockTaken);
      // An already-zero handle picks state 18 and a live one picks state 15; for example, after an
      // earlier dispose zeroed swigCPtr, a repeat dispose gives 1*3+15 = 18.
      int state = (self.swigCPtr.Handle == global::System.IntPtr.Zero ? 1 : 0) * 3 + 15;
      nextState = state;
    }

    private static global::System.Runtime.InteropServices.HandleRef SwigReleaseCheckNull(ref int nextState, ref int exitCode, ref int resumeState, ref object scratch, IPAddressInfo obj) {
      int isNull;
      if (obj != null) isNull = 0; else {
                  isNull = 1;
              }
      // A null object picks state 8 and a non-null one picks state 5, using a stride of 3 rather
      // than 1.
      int state = isNull * 3 + 5;
      nextState = state;
      return default(global::System.Runtime.InteropServices.HandleRef);
    }

    private static void DisposeLeaveTry(ref int nextState, ref int exitCode, ref int resumeState, global::System.Exception exception, ref IPAddressInfo lockTarget, ref bool lockTaken, IPAddressInfo self) {
      // Sets the same exit code 5 and resume state 22 pair that DisposeDeleteNative and
      // DisposeClearPointer set.
      exitCode = 5;
      resumeState = 22;
    }

    private static IPAddress NetmaskGetFetchPointer(ref int nextState, ref int exitCode, ref int resumeState, ref global::System.IntPtr pointer, IPAddressInfo self) {
      global::System.IntPtr fetched = la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddressInfo_netmask_get(self.swigCPtr);
      pointer = fetched;
      // A zero pointer picks state 30 and any other pointer picks state 29.
      int state = (pointer == global::System.IntPtr.Zero ? 1 : 0) * 1 + 29;
      nextState = state;
      return default(IPAddress);
    }

    private static void DisposeCheckLockTaken(ref int nextState, ref int exitCode, ref int resumeState, global::System.Exception exception, ref IPAddressInfo lockTarget, ref bool lockTaken, IPAddressInfo self) {
      int notTaken;
      if (lockTaken) notTaken = 0; else notTaken = 1;
      // Monitor.Exit may only follow a successful Enter, so lockTaken true picks state 20 and
      // false picks state 21.
      int state = notTaken * 1 + 20;
      nextState = state;
    }

    private static void DisposeDeleteNative(ref int nextState, ref int exitCode, ref int resumeState, global::System.Exception exception, ref IPAddressInfo lockTarget, ref bool lockTaken, IPAddressInfo self) {
      // Clearing swigCMemOwn before the delete call means a later DisposeCheckMemOwn sees the
      // object as not owned.
      self.swigCMemOwn = false;
      la_networkInterfaceHelperPINVOKE.delete_la_networkInterface_IPAddressInfo(self.swigCPtr);
      // A zeroed handle makes the handle check in DisposeEnterLock route any later dispose away
      // from this delete.
      self.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      exitCode = 5;
      resumeState = 22;
    }

    private static void DisposeReleaseLock(ref int nextState, ref int exitCode, ref int resumeState, global::System.Exception exception, ref IPAddressInfo lockTarget, ref bool lockTaken, IPAddressInfo self) {
      // Releases the monitor taken in DisposeEnterLock; exit code 4 is also what
      // DisposeFinallyExit sets.
      global::System.Threading.Monitor.Exit(lockTarget);
      exitCode = 4;
    }

    private static void AddressSetStep(ref int nextState, ref int exitCode, ref int resumeState, IPAddressInfo self, IPAddress value) {
      // Stores the given address's native pointer into the record's address field through the
      // PINVOKE helper.
      la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddressInfo_address_set(self.swigCPtr, IPAddress.getCPtr(value));
      exitCode = 0;
    }

    private static void DisposeFinallyExit(ref int nextState, ref int exitCode, ref int resumeState, global::System.Exception exception, ref IPAddressInfo lockTarget, ref bool lockTaken, IPAddressInfo self) {
      exitCode = 4;
    }

    private static void FinalizeDispose(ref int nextState, ref int exitCode, ref int resumeState, global::System.Exception exception, IPAddressInfo self) {
      // Disposes with false from the finalization path, then sets exit code 5 and resume state 11.
      self.Dispose(false);
      exitCode = 5;
      resumeState = 11;
    }

    private static void DisposeClearPointer(ref int nextState, ref int exitCode, ref int resumeState, global::System.Exception exception, ref IPAddressInfo lockTarget, ref bool lockTaken, IPAddressInfo self) {
      // Zeroes the handle without the native delete call that DisposeDeleteNative makes.
      self.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      exitCode = 5;
      resumeState = 22;
    }

    private static global::System.Runtime.InteropServices.HandleRef GetCPtrReturnHandle(ref int nextState, ref int exitCode, ref int resumeState, IPAddressInfo obj) {
      // Returns the stored handle as it is, which is a zero handle if a dispose has already run.
      global::System.Runtime.InteropServices.HandleRef handle = obj.swigCPtr;
      exitCode = 0;
      return handle;
    }

    private static global::System.Runtime.InteropServices.HandleRef SwigReleaseTakeHandle(ref int nextState, ref int exitCode, ref int resumeState, ref object scratch, IPAddressInfo obj) {
      global::System.Runtime.InteropServices.HandleRef handle = obj.swigCPtr;
      // The handle is read before Dispose, and swigCMemOwn is cleared first so DisposeCheckMemOwn
      // sees the object as not owned; the caller still receives the original native pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      exitCode = 0;
      return handle;
    }

    private static void NetmaskSetStep(ref int nextState, ref int exitCode, ref int resumeState, IPAddressInfo self, IPAddress value) {
      // Stores the given address's native pointer into the record's netmask field, in the same way
      // AddressSetStep sets the address.
      la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddressInfo_netmask_set(self.swigCPtr, IPAddress.getCPtr(value));
      exitCode = 0;
    }

    private static global::System.Runtime.InteropServices.HandleRef GetCPtrNullHandle(ref int nextState, ref int exitCode, ref int resumeState, IPAddressInfo obj) {
      global::System.Runtime.InteropServices.HandleRef handle = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      exitCode = 0;
      return handle;
    }

    private static IPAddress GetNetworkBaseAddressStep(ref int nextState, ref int exitCode, ref int resumeState, IPAddressInfo self) {
      // Passes true to the IPAddress constructor for the pointer the helper returns, as the
      // broadcast step does.
      IPAddress result = new IPAddress(la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddressInfo_getNetworkBaseAddress(self.swigCPtr), true);
      exitCode = 0;
      return result;
    }

    static IPAddressInfo() {
      // The static constructor runs once for the type before its first use, so InitializeStepTable
      // runs before any member of this class is used.
      InitializeStepTable();
    }
    static partial void InitializeStepTable();
  }
}
