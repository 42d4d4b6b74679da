/*
 * Wraps a native network interface record through SWIG P/Invoke calls, exposing its id, alias,
 * description, type, flag values, MAC address, gateways and IP address information, plus native
 * equality and disposal. Accessors and disposal are split into small static step methods that
 * share three ref integers: a step either sets state to pick the next step, or sets action (0 in
 * each step that yields a final result, otherwise 3, 4 or 5, sometimes with a target). Disposal
 * steps also share a lock object and a lockTaken flag, so the native delete and the handle reset
 * run under Monitor on the instance. The only instance state is swigCPtr and swigCMemOwn.
 */
namespace la.networkInterface {
public partial class Interface : global::System.IDisposable {
  /// <summary>
  /// Native object pointer. Every accessor passes it to the P/Invoke layer. Disposal resets it to
  /// IntPtr.Zero, and the locked disposal step checks for that value so a repeat disposal skips the
  /// teardown.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object. The delete step clears
  /// it before calling the native destructor, and ReleaseOwnership clears it before disposing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Static array shared by all instances; no step in this class reads or writes it directly.
  /// </summary>
  static private global::System.IntPtr[] stateTable;


  /// <summary>
  /// Completion step of a string setter once no native exception is pending.
  /// </summary>
  static  void CompleteStringSet1(ref int state, ref int action, ref int target, Interface self, string value) {
    action=0;
  }
/// <summary>
/// Public disposal disposes with true and then suppresses finalization, because the native object
/// has already been handled and the finalizer would only repeat the work.
/// </summary>
static  void DisposeAndSuppressFinalize(ref int state, ref int action, ref int target, Interface self) {
    self.Dispose(true);
    global::System.GC.SuppressFinalize(self);
    action=0;
  }
static  Gateways  FetchGatewaysPointer(ref int state, ref int action, ref int target, ref global::System.IntPtr cPtr, Interface self) {
    global::System.IntPtr pointer = la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_gateways_get(self.swigCPtr);
    cPtr = pointer;
    // A null pointer gives 1*1+45 = 46 and a non-null pointer gives 45, choosing between the step
    // that returns null and the one that wraps the pointer.
    int next=(cPtr == System.IntPtr.Zero?1:0)*1+45;
    state=next;
    Gateways result = default(Gateways ) ;
    return result;
  }
/// <summary>
/// Branch for a wrapper that does not own its native object. The handle is zeroed without a native
/// delete, then it leaves with action 4 toward target 22, the same as the delete branch.
/// </summary>
static  void ClearHandleAndLeave(ref int state, ref int action, ref int target, System.Exception error, ref Interface lockObject, ref bool lockTaken, Interface self) {
    self.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    action = 4;
    target = 22;
  }
/// <summary>
/// A string marshalled from native code can queue a SWIGPendingException, so the queue is checked
/// and rethrown before the value is returned.
/// </summary>
static  string GetId(ref int state, ref int action, ref int target, Interface self) {
    string result = la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_id_get(self.swigCPtr);
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    action=0;
    return result;
  }
static  Gateways  WrapGateways(ref int state, ref int action, ref int target, ref global::System.IntPtr cPtr, Interface self) {
    // The false argument means the Gateways wrapper does not own the pointer, so disposing it
    // leaves memory that belongs to this interface alone.
    Gateways result = new Gateways(cPtr, false);
    action=0;
    return result;
  }
/// <summary>
/// Finalizer continuation after disposing with false; nothing remains to do.
/// </summary>
static  void FinalizerNoOp(ref int state, ref int action, ref int target, System.Exception error, Interface self) {
    action=0;
  }
/// <summary>
/// Boolean getters and setters skip the pending-exception check that the string members perform.
/// </summary>
static  bool GetIsConnected(ref int state, ref int action, ref int target, Interface self) {
    bool result = la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_isConnected_get(self.swigCPtr);
    action=0;
    return result;
  }
static  global::System.Runtime.InteropServices.HandleRef ReleaseOwnership(ref int state, ref int action, ref int target, ref global::System.Object owner, Interface self) {
    // The handle is copied first because disposal zeroes swigCPtr. Clearing swigCMemOwn before
    // Dispose makes the ownership check in disposal see false (state 17), so the caller receives
    // the pointer without the delete step running through state 16.
    global::System.Runtime.InteropServices.HandleRef handle = self.swigCPtr;
    self.swigCMemOwn = false;
    self.Dispose();
    action=0;
    return handle;
  }
/// <summary>
/// First disposal step. The instance itself is the Monitor lock, and lockTaken must start false
/// because Monitor.Enter(object, ref bool) rejects a flag that is already true.
/// </summary>
static  void InitDisposeLock(ref int state, ref int action, ref int target, System.Exception error, ref Interface lockObject, ref bool lockTaken, Interface self) {
    global::la.networkInterface.Interface current = self;
    lockObject = current;
    bool taken = false;
    lockTaken = taken;
    state=14;
  }
static  bool GetIsVirtual(ref int state, ref int action, ref int target, Interface self) {
    bool result = la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_isVirtual_get(self.swigCPtr);
    action=0;
    return result;
  }
/// <summary>
/// Rethrows the exception queued by the native Equals call.
/// </summary>
static  void ThrowPendingOnEquals(ref int state, ref int action, ref int target, Interface self, Interface other) => throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
/// <summary>
/// Branch for a handle that is already zero. Nothing is deleted or cleared, and it exits with the
/// same action 4 and target 22 as the other branches.
/// </summary>
static  void LeaveDispose(ref int state, ref int action, ref int target, System.Exception error, ref Interface lockObject, ref bool lockTaken, Interface self) {
    action = 4;
    target = 22;
  }
static  bool GetIsEnabled(ref int state, ref int action, ref int target, Interface self) {
    bool result = la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_isEnabled_get(self.swigCPtr);
    action=0;
    return result;
  }
static  MacAddress  WrapMacAddress(ref int state, ref int action, ref int target, ref global::System.IntPtr cPtr, Interface self) {
    // Non-owning wrapper, as with gateways.
    MacAddress result = new MacAddress(cPtr, false);
    action=0;
    return result;
  }
static  void EnterDisposeLock(ref int state, ref int action, ref int target, System.Exception error, ref Interface lockObject, ref bool lockTaken, Interface self) {
    // Monitor.Enter sets lockTaken only when it acquires the lock, and the exit path relies on
    // that flag.
    System.Threading.Monitor.Enter(lockObject, ref lockTaken);
    // A zero handle gives 1*3+15 = 18 and a live handle gives 15, so a second disposal skips both
    // the ownership check and the delete.
    int next=(self.swigCPtr.Handle == System.IntPtr.Zero?1:0)*3+15;
    state=next;
  }
static  void SetIsEnabled(ref int state, ref int action, ref int target, Interface self, bool value) {
    la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_isEnabled_set(self.swigCPtr, value);
    action=0;
  }
static  void SetInterfaceType(ref int state, ref int action, ref int target, Interface self, Type value) {
    // The enum travels to native code as its int value.
    la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_type_set(self.swigCPtr, (int)value);
    action=0;
  }
static  global::System.Runtime.InteropServices.HandleRef CheckOwnershipForRelease(ref int state, ref int action, ref int target, ref global::System.Object owner, Interface self) {
    // Owned gives 1*1+6 = 7 and not owned gives 6.
    int next=(self.swigCMemOwn?1:0)*1+6;
    state=next;
    global::System.Runtime.InteropServices.HandleRef result = default(global::System.Runtime.InteropServices.HandleRef) ;
    return result;
  }
static  void ThrowPendingStringSet1(ref int state, ref int action, ref int target, Interface self, string value) => throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
/// <summary>
/// Releasing a null reference yields an empty HandleRef instead of dereferencing it.
/// </summary>
static  global::System.Runtime.InteropServices.HandleRef NullHandleForRelease(ref int state, ref int action, ref int target, ref global::System.Object owner, Interface self) {
    global::System.Runtime.InteropServices.HandleRef handle = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    action=0;
    return handle;
  }
static  string GetAlias(ref int state, ref int action, ref int target, Interface self) {
    string result = la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_alias_get(self.swigCPtr);
    // Same pending-exception rethrow as the id getter.
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    action=0;
    return result;
  }
static  void CheckLockTaken(ref int state, ref int action, ref int target, System.Exception error, ref Interface lockObject, ref bool lockTaken, Interface self) {
    int offset;
    if (lockTaken) offset = 0; else {  offset = 1;}
    // Taken gives 20 and not taken gives 21, so the exit path knows whether a Monitor.Exit is
    // owed.
    int next=offset*1+20;
    state=next;
  }
static  IPAddressInfos  WrapIPAddressInfos(ref int state, ref int action, ref int target, ref global::System.IntPtr cPtr, Interface self) {
    // Non-owning wrapper over the IP address information pointer.
    IPAddressInfos result = new IPAddressInfos(cPtr, false);
    action=0;
    return result;
  }
static  void DeleteNative(ref int state, ref int action, ref int target, System.Exception error, ref Interface lockObject, ref bool lockTaken, Interface self) {
    // Ownership is cleared before the native delete. The handle is then zeroed, so later accessors
    // and repeat disposals see IntPtr.Zero instead of a freed pointer.
    self.swigCMemOwn = false;
    la_networkInterfaceHelperPINVOKE.delete_la_networkInterface_Interface(self.swigCPtr);
    self.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    action = 4;
    target = 22;
  }
static  void CompleteStringSet2(ref int state, ref int action, ref int target, Interface self, string value) {
    action=0;
  }
static  void SetGateways(ref int state, ref int action, ref int target, Interface self, Gateways value) {
    // Passes the native pointer held by the value's wrapper, obtained through Gateways.getCPtr,
    // not the managed object.
    la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_gateways_set(self.swigCPtr, Gateways.getCPtr(value));
    action=0;
  }
static  string GetDescription(ref int state, ref int action, ref int target, Interface self) {
    string result = la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_description_get(self.swigCPtr);
    // Same pending-exception rethrow as the other string getters.
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    action=0;
    return result;
  }
static  MacAddress  NullMacAddress(ref int state, ref int action, ref int target, ref global::System.IntPtr cPtr, Interface self) {
    // A null native MAC pointer is surfaced as null, not as an empty wrapper.
    action=0;
    return null;
  }
static  void ExitDisposeTry(ref int state, ref int action, ref int target, System.Exception error, ref Interface lockObject, ref bool lockTaken, Interface self) {
    // Ends the protected disposal region with action 3 without calling Monitor.Exit.
    action=3;
  }
static  void CompleteStringSet3(ref int state, ref int action, ref int target, Interface self, string value) {
    action=0;
  }
static  void ThrowPendingStringSet2(ref int state, ref int action, ref int target, Interface self, string value) => throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
static  global::System.Runtime.InteropServices.HandleRef GetHandle(ref int state, ref int action, ref int target, Interface self) {
    // Handle of a non-null instance, which other wrappers pass to native calls.
    global::System.Runtime.InteropServices.HandleRef handle = self.swigCPtr;
    action=0;
    return handle;
  }
static  void CheckMemOwn(ref int state, ref int action, ref int target, System.Exception error, ref Interface lockObject, ref bool lockTaken, Interface self) {
    int offset;
    if (self.swigCMemOwn) offset = 0; else {  offset = 1;}
    // Owned gives 16 (native delete) and not owned gives 17.
    int next=offset*1+16;
    state=next;
  }
static  MacAddress  FetchMacAddressPointer(ref int state, ref int action, ref int target, ref global::System.IntPtr cPtr, Interface self) {
    global::System.IntPtr pointer = la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_macAddress_get(self.swigCPtr);
    cPtr = pointer;
    // A non-null pointer goes to step 37 and a null pointer goes to step 38.
    int next=(cPtr == System.IntPtr.Zero?1:0)*1+37;
    state=next;
    MacAddress result = default(MacAddress ) ;

    return result;
  }
static  void ExitDisposeLock(ref int state, ref int action, ref int target, System.Exception error, ref Interface lockObject, ref bool lockTaken, Interface self) {
    // Releases the monitor acquired in the enter step.
    System.Threading.Monitor.Exit(lockObject);
    action=3;
  }
static  void SetIPAddressInfos(ref int state, ref int action, ref int target, Interface self, IPAddressInfos value) {
    la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_ipAddressInfos_set(self.swigCPtr, IPAddressInfos.getCPtr(value));
    action=0;
  }
static  void SetId(ref int state, ref int action, ref int target, Interface self, string value) {
    la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_id_set(self.swigCPtr, value);
    int offset;
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) offset = 0; else {  offset = 1;}
    // A pending exception gives 0*1+24 = 24 and none gives 25, splitting between the rethrow step
    // and the completion step.
    int next=offset*1+24;
    state=next;
  }
static  void SetIsConnected(ref int state, ref int action, ref int target, Interface self, bool value) {
    la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_isConnected_set(self.swigCPtr, value);
    action=0;
  }
static  Gateways  NullGateways(ref int state, ref int action, ref int target, ref global::System.IntPtr cPtr, Interface self) {
    action=0;
    return null;
  }
static  global::System.Runtime.InteropServices.HandleRef NullHandle(ref int state, ref int action, ref int target, Interface self) {
    // A null instance maps to a zero HandleRef, so native calls receive a null pointer.
    global::System.Runtime.InteropServices.HandleRef handle = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    action=0;
    return handle;
  }
static  void FinalizeDispose(ref int state, ref int action, ref int target, System.Exception error, Interface self) {
    // Finalizer path: disposes with false, then continues with action 5 toward target 11.
    self.Dispose(false);
    action = 5;
    target = 11;
  }
static  void SetIsVirtual(ref int state, ref int action, ref int target, Interface self, bool value) {
    la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_isVirtual_set(self.swigCPtr, value);
    action=0;
  }
static  bool CompareNative(ref int state, ref int action, ref int target, Interface self, Interface other) {
    // Equality is decided by native code, and any pending exception is rethrown before the result
    // is returned.
    bool result = la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_Equals(self.swigCPtr, Interface.getCPtr(other));
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    action=0;
    return result;
  }
static  Type GetInterfaceType(ref int state, ref int action, ref int target, Interface self) {
    int value = la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_type_get(self.swigCPtr);
    action=0;
    // The cast back is unchecked, so a native value outside 0 to 4 arrives as an unnamed Type
    // value and is not rejected.
    return (Type)value;
  }
static  global::System.Runtime.InteropServices.HandleRef CheckNullForHandle(ref int state, ref int action, ref int target, Interface self) {
    int offset;
    if (self != null) offset = 0; else {  offset = 1;}
    // Non-null gives 2 and null gives 1*1+2 = 3.
    int next=offset*1+2;
    state=next;
    global::System.Runtime.InteropServices.HandleRef result = default(global::System.Runtime.InteropServices.HandleRef) ;
    return result;
  }
static  void SetMacAddress(ref int state, ref int action, ref int target, Interface self, MacAddress value) {
    la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_macAddress_set(self.swigCPtr, MacAddress.getCPtr(value));
    action=0;
  }
static  void ThrowPendingStringSet3(ref int state, ref int action, ref int target, Interface self, string value) => throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
static  global::System.Runtime.InteropServices.HandleRef CheckNullForRelease(ref int state, ref int action, ref int target, ref global::System.Object owner, Interface self) {
    int offset;
    if (self != null) offset = 0; else {  offset = 1;}
    // Non-null gives 5 (the ownership check) and null gives 1*3+5 = 8.
    int next=offset*3+5;
    state=next;
    global::System.Runtime.InteropServices.HandleRef result = default(global::System.Runtime.InteropServices.HandleRef) ;
    return result;
  }
static  void CompleteDispose(ref int state, ref int action, ref int target, System.Exception error, ref Interface lockObject, ref bool lockTaken, Interface self) {
    // Last disposal step; it completes the call.
    action=0;
  }
static  void SetDescription(ref int state, ref int action, ref int target, Interface self, string value) {
    la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_description_set(self.swigCPtr, value);
    int offset;
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) offset = 0; else {  offset = 1;}
    // A pending exception gives 28 and none gives 29.
    int next=offset*1+28;
    state=next;
  }
static  void SetAlias(ref int state, ref int action, ref int target, Interface self, string value) {
    la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_alias_set(self.swigCPtr, value);
    int offset;
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) offset = 0; else {  offset = 1;}
    // A pending exception gives 32 and none gives 33.
    int next=offset*1+32;
    state=next;
  }
static  IPAddressInfos  NullIPAddressInfos(ref int state, ref int action, ref int target, ref global::System.IntPtr cPtr, Interface self) {
    action=0;
    return null;
  }
static  IPAddressInfos  FetchIPAddressInfosPointer(ref int state, ref int action, ref int target, ref global::System.IntPtr cPtr, Interface self) {
    global::System.IntPtr pointer = la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_ipAddressInfos_get(self.swigCPtr);
    cPtr = pointer;
    // A non-null pointer gives 41 and a null pointer gives 42.
    int next=(cPtr == System.IntPtr.Zero?1:0)*1+41;
    state=next;
    IPAddressInfos result = default(IPAddressInfos ) ;

    return result;
  }
static  void CompleteEqualsStep(ref int state, ref int action, ref int target, Interface self, Interface other) {
    action=0;
  }
/// <summary>
/// The static constructor runs InitializeStepTable once, before the first instance is created or
/// any static member of Interface is used.
/// </summary>
static  Interface()  =>InitializeStepTable();
static partial void InitializeStepTable();

  /// <summary>
  /// Interface kind, stored natively as an int. Inside this class the name Type hides System.Type.
  /// </summary>
  public enum Type {
    None = 0,
    Loopback = 1,
    Ethernet = 2,
    WiFi = 3,
    AWDL = 4
  }
}

}
