// SWIG-style wrappers of native library types that the binding uses and no other file holds.
// Written from their call sites: each keeps only the members that compiled code calls.
using System;
using System.Runtime.InteropServices;

namespace la.networkInterface {

public partial class Interface : IDisposable {
  /// <summary>
  /// When cMemoryOwn is true, this wrapper deletes the native Interface on release. When it is
  /// false, it only forgets the pointer.
  /// </summary>
  public Interface(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Interface obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Interface() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Deletes through the network-interface helper's PINVOKE class, not the entity-model one.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; la_networkInterfaceHelperPINVOKE.delete_la_networkInterface_Interface(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public string id {
    get {
      // The native getter records a failure instead of returning one, so the pending check on the
      // next line turns it into a managed exception before ret is used.
      string ret = la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_id_get(swigCPtr);
      if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
  public string description {
    get {
      // Same pending-exception check as id: a native failure throws here rather than returning
      // ret.
      string ret = la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_description_get(swigCPtr);
      if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
  public string alias {
    get {
      // Same pending-exception check as id: a native failure throws here rather than returning
      // ret.
      string ret = la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_alias_get(swigCPtr);
      if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
  /// <summary>
  /// The address lists and the MAC address belong to this interface: keep it alive while using them.
  /// </summary>
  public MacAddress macAddress {
    get {
      // A zero pointer yields null. Otherwise the wrapper is non-owning, so disposing it never
      // frees the address; it lives as long as this Interface.
      IntPtr cPtr = la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_macAddress_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new MacAddress(cPtr, false);
    }
  }
  public IPAddressInfos ipAddressInfos {
    get {
      // Non-owning like macAddress. Each info it lists is read through this Interface's native
      // storage.
      IntPtr cPtr = la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_ipAddressInfos_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new IPAddressInfos(cPtr, false);
    }
  }
  public Type type {
    get {
      // The native integer is cast straight to Type, so a value Type does not name still comes
      // through unchanged.
      Type ret = (Type)la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_type_get(swigCPtr);
      return ret;
    }
  }
  public bool isEnabled {
    get {
      // Unlike the string getters, the bool getters do no pending-exception check after the native
      // call.
      bool ret = la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_isEnabled_get(swigCPtr);
      return ret;
    }
  }
  public bool isConnected {
    get {
      bool ret = la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_isConnected_get(swigCPtr);
      return ret;
    }
  }
  public bool isVirtual {
    get {
      bool ret = la_networkInterfaceHelperPINVOKE.la_networkInterface_Interface_isVirtual_get(swigCPtr);
      return ret;
    }
  }
}

}
