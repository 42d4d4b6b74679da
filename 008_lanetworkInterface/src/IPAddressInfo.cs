/*
 * Wraps a native record that pairs an IP address with its netmask and computes network-level
 * values from the pair. The address and netmask properties give non-owning IPAddress views of its
 * fields, while the computed results are new owned IPAddress objects. Dispose deletes the native
 * record only when this wrapper owns it.
 */
namespace la.networkInterface;

/**
 * @brief Contains an IP Address and its netmask
 */
public partial class IPAddressInfo : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public IPAddressInfo(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(IPAddressInfo obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(IPAddressInfo obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~IPAddressInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeated calls are harmless: once the handle is zeroed, later calls skip the delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          la_networkInterfaceHelperPINVOKE.delete_la_networkInterface_IPAddressInfo(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public IPAddress address {
    // Passes the value's handle to native code, so a null value arrives there as a zero handle.
    set {
      la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddressInfo_address_set(swigCPtr, IPAddress.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddressInfo_address_get(swigCPtr);
      // The returned wrapper does not own the memory, so disposing it frees nothing; a zero
      // pointer is returned as null.
      return (cPtr == global::System.IntPtr.Zero) ? null : new IPAddress(cPtr, false);
    } 
  }

  public IPAddress netmask {
    set {
      la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddressInfo_netmask_set(swigCPtr, IPAddress.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddressInfo_netmask_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new IPAddress(cPtr, false);
    } 
  }

  /// <summary>
  /// Computed natively from the stored address and netmask; the caller owns the new result.
  /// </summary>
  public IPAddress getNetworkBaseAddress() {
    IPAddress ret = new IPAddress(la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddressInfo_getNetworkBaseAddress(swigCPtr), true);
    return ret;
  }

  public IPAddress getBroadcastAddress() {
    IPAddress ret = new IPAddress(la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddressInfo_getBroadcastAddress(swigCPtr), true);
    return ret;
  }

  public bool isPrivateNetworkAddress() {
    bool ret = la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddressInfo_isPrivateNetworkAddress(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Creates an empty native record that this wrapper owns.
  /// </summary>
  public IPAddressInfo() : this(la_networkInterfaceHelperPINVOKE.new_la_networkInterface_IPAddressInfo(), true) {
  }

}
