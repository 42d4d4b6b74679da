/*
 * Wraps a native IP address object behind a managed IDisposable class, with each operation
 * forwarded through la_networkInterfaceHelperPINVOKE using the HandleRef in swigCPtr. Every
 * wrapper records in swigCMemOwn whether it must delete its native object, and Dispose or the
 * finalizer acts on that flag once. The nested CompatibleV6Tag and MappedV6Tag follow the same
 * ownership pattern and only serve to choose between two constructor overloads. Calls that can
 * fail natively are followed by a check of SWIGPendingException, which rethrows the stored error
 * as a managed exception.
 */
namespace la.networkInterface;

/**
 * @brief IP Address
 */
[global::System.Diagnostics.DebuggerDisplay("{toString()}")]
public class IPAddress : global::System.IDisposable {
  /// <summary>
  /// Handle to the native address; it holds this wrapper as its managed owner so the wrapper stays
  /// reachable during a native call, and Dispose resets it to a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on Dispose; false for views of memory
  /// owned elsewhere, such as the results of increment and decrement.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without copying it; cMemoryOwn decides whether Dispose will
  /// later delete that object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public IPAddress(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Unwraps for native calls; a null wrapper becomes a zero handle, so the native side receives a
  /// null pointer instead of the call throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(IPAddress obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to a new owner: it returns the current handle and leaves this wrapper
  /// empty. It throws if this wrapper does not own the memory, and returns a zero handle for null.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(IPAddress obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the Dispose below only zero the handle, so the returned
      // pointer is not deleted and stays usable by the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization; the native
  /// object is then deleted on the finalizer thread.
  /// </summary>
  ~IPAddress() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native object only when it is owned, then zeroes the handle in either case. A
  /// second call finds a zero handle and does nothing, so repeated Dispose is harmless.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // The lock keeps a Dispose call and the finalizer from both passing the zero check and
    // deleting the same native object twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          la_networkInterfaceHelperPINVOKE.delete_la_networkInterface_IPAddress(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Carries no data of its own; passing an instance to the matching IPAddress constructor selects
  /// the compatible-form conversion, and it must be disposed like any other wrapper.
  /// </summary>
  public class CompatibleV6Tag : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public CompatibleV6Tag(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(IPAddress.CompatibleV6Tag obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef swigRelease(IPAddress.CompatibleV6Tag obj) {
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

    ~CompatibleV6Tag() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            la_networkInterfaceHelperPINVOKE.delete_la_networkInterface_IPAddress_CompatibleV6Tag(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Creates a new native tag and takes ownership of it.
    /// </summary>
    public CompatibleV6Tag() : this(la_networkInterfaceHelperPINVOKE.new_la_networkInterface_IPAddress_CompatibleV6Tag(), true) {
    }
  }

  /// <summary>
  /// Same ownership pattern as CompatibleV6Tag; passing an instance selects the mapped-form
  /// constructor overload.
  /// </summary>
  public class MappedV6Tag : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public MappedV6Tag(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(IPAddress.MappedV6Tag obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef swigRelease(IPAddress.MappedV6Tag obj) {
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

    ~MappedV6Tag() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            la_networkInterfaceHelperPINVOKE.delete_la_networkInterface_IPAddress_MappedV6Tag(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }

    public MappedV6Tag() : this(la_networkInterfaceHelperPINVOKE.new_la_networkInterface_IPAddress_MappedV6Tag(), true) {
    }
  }

  /// <summary>
  /// Values must line up with the integers returned by the native getType: None is 0, V4 is 1 and
  /// V6 is 2.
  /// </summary>
  public enum Type {
    None = 0,
    V4,
    V6
  }


  /// <summary>
  /// Creates a new native address that this wrapper owns; it never checks for a pending exception.
  /// </summary>
  public IPAddress() : this(la_networkInterfaceHelperPINVOKE.new_la_networkInterface_IPAddress__SWIG_0(), true) {
  }

  /// <summary>
  /// The base constructor runs first, so the wrapper already owns the native result when a pending
  /// exception is found and thrown; that wrapper is left to the finalizer.
  /// </summary>
  public IPAddress(IPAddressV4 ipv4) : this(la_networkInterfaceHelperPINVOKE.new_la_networkInterface_IPAddress__SWIG_1(IPAddressV4.getCPtr(ipv4)), true) {
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
  }

  public IPAddress(IPAddressV6 ipv6) : this(la_networkInterfaceHelperPINVOKE.new_la_networkInterface_IPAddress__SWIG_2(IPAddressV6.getCPtr(ipv6)), true) {
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the address as a single 32-bit value; like the parameterless form, this path does not
  /// check for a pending native exception.
  /// </summary>
  public IPAddress(uint ipv4) : this(la_networkInterfaceHelperPINVOKE.new_la_networkInterface_IPAddress__SWIG_3(ipv4), true) {
  }

  public IPAddress(IPAddressPackedV6 ipv6) : this(la_networkInterfaceHelperPINVOKE.new_la_networkInterface_IPAddress__SWIG_4(IPAddressPackedV6.getCPtr(ipv6)), true) {
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parses the text natively; a failure is reported through the pending-exception check below
  /// instead of a return value.
  /// </summary>
  public IPAddress(string ipString) : this(la_networkInterfaceHelperPINVOKE.new_la_networkInterface_IPAddress__SWIG_5(ipString), true) {
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload is chosen by the tag type alone, and both arguments are passed as handles, so a
  /// null ipv4 reaches native code as a null pointer.
  /// </summary>
  public IPAddress(IPAddress ipv4, IPAddress.CompatibleV6Tag arg1) : this(la_networkInterfaceHelperPINVOKE.new_la_networkInterface_IPAddress__SWIG_6(IPAddress.getCPtr(ipv4), IPAddress.CompatibleV6Tag.getCPtr(arg1)), true) {
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
  }

  public IPAddress(IPAddress ipv4, IPAddress.MappedV6Tag arg1) : this(la_networkInterfaceHelperPINVOKE.new_la_networkInterface_IPAddress__SWIG_7(IPAddress.getCPtr(ipv4), IPAddress.MappedV6Tag.getCPtr(arg1)), true) {
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the value of this native object in place; every wrapper that shares this handle sees
  /// the change.
  /// </summary>
  public void setValue(IPAddressV4 ipv4) {
    la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_setValue__SWIG_0(swigCPtr, IPAddressV4.getCPtr(ipv4));
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(IPAddressV6 ipv6) {
    la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_setValue__SWIG_1(swigCPtr, IPAddressV6.getCPtr(ipv6));
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(uint ipv4) {
    la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_setValue__SWIG_2(swigCPtr, ipv4);
  }

  public void setValue(IPAddressPackedV6 ipv6) {
    la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_setValue__SWIG_3(swigCPtr, IPAddressPackedV6.getCPtr(ipv6));
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casts the raw native integer to the enum; for example a returned 2 becomes Type.V6. A value
  /// outside 0 to 2 is kept as an unnamed enum value, not rejected.
  /// </summary>
  public IPAddress.Type getType() {
    IPAddress.Type ret = (IPAddress.Type)la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_getType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call wraps a new native object that the caller owns and should dispose.
  /// </summary>
  public IPAddressV4 getIPV4() {
    IPAddressV4 ret = new IPAddressV4(la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_getIPV4(swigCPtr), true);
    return ret;
  }

  public IPAddressV6 getIPV6() {
    IPAddressV6 ret = new IPAddressV6(la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_getIPV6(swigCPtr), true);
    return ret;
  }

  public uint getIPV4Packed() {
    uint ret = la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_getIPV4Packed(swigCPtr);
    return ret;
  }

  public IPAddressPackedV6 getIPV6Packed() {
    IPAddressPackedV6 ret = new IPAddressPackedV6(la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_getIPV6Packed(swigCPtr), true);
    return ret;
  }

  public bool isValid() {
    bool ret = la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_isValid(swigCPtr);
    return ret;
  }

  public bool isIPV4Compatible() {
    bool ret = la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_isIPV4Compatible(swigCPtr);
    return ret;
  }

  public bool isIPV4Mapped() {
    bool ret = la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_isIPV4Mapped(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a new owned wrapper, so the result is independent of this address.
  /// </summary>
  public IPAddress getIPV4Compatible() {
    IPAddress ret = new IPAddress(la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_getIPV4Compatible(swigCPtr), true);
    return ret;
  }

  public IPAddress getIPV4Mapped() {
    IPAddress ret = new IPAddress(la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_getIPV4Mapped(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// DebuggerDisplay calls this method; it goes to a different native function than the ToString
  /// override further down.
  /// </summary>
  public string toString() {
    string ret = la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_toString(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Static helper that needs no instance; the pending-exception check covers a rejected argument,
  /// such as a null ipv4 passed as a zero handle.
  /// </summary>
  public static uint pack(IPAddressV4 ipv4) {
    uint ret = la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_pack__SWIG_0(IPAddressV4.getCPtr(ipv4));
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IPAddressV4 unpack(uint ipv4) {
    IPAddressV4 ret = new IPAddressV4(la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_unpack__SWIG_0(ipv4), true);
    return ret;
  }

  public static IPAddressPackedV6 pack(IPAddressV6 ipv6) {
    IPAddressPackedV6 ret = new IPAddressPackedV6(la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_pack__SWIG_1(IPAddressV6.getCPtr(ipv6)), true);
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IPAddressV6 unpack(IPAddressPackedV6 ipv6) {
    IPAddressV6 ret = new IPAddressV6(la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_unpack__SWIG_1(IPAddressPackedV6.getCPtr(ipv6)), true);
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a packed value from a prefix length; the byte type limits the input to 0 to 255, and no
  /// pending exception is checked here.
  /// </summary>
  public static IPAddressPackedV6 packedV6FromPrefixLength(byte length) {
    IPAddressPackedV6 ret = new IPAddressPackedV6(la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_packedV6FromPrefixLength(length), true);
    return ret;
  }

  public static byte prefixLengthFromPackedV6(IPAddressPackedV6 packed) {
    byte ret = la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_prefixLengthFromPackedV6(IPAddressPackedV6.getCPtr(packed));
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copy constructor: asks the native side for a new object built from arg0 and owns it, so
  /// disposing either wrapper leaves the other usable.
  /// </summary>
  public IPAddress(IPAddress arg0) : this(la_networkInterfaceHelperPINVOKE.new_la_networkInterface_IPAddress__SWIG_8(IPAddress.getCPtr(arg0)), true) {
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped with ownership false, so disposing it never deletes the native object it
  /// points to.
  /// </summary>
  public IPAddress increment() {
    IPAddress ret = new IPAddress(la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_increment(swigCPtr), false);
    return ret;
  }

  public IPAddress decrement() {
    IPAddress ret = new IPAddress(la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_decrement(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Static and non-mutating: lhs is only read, and the caller owns and should dispose the returned
  /// new address.
  /// </summary>
  public static IPAddress Add(IPAddress lhs, uint value) {
    IPAddress ret = new IPAddress(la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_Add(IPAddress.getCPtr(lhs), value), true);
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IPAddress Sub(IPAddress lhs, uint value) {
    IPAddress ret = new IPAddress(la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_Sub(IPAddress.getCPtr(lhs), value), true);
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Combines two addresses into a new owned result; either argument may be null, and then reaches
  /// native code as a zero handle.
  /// </summary>
  public static IPAddress And(IPAddress lhs, IPAddress rhs) {
    IPAddress ret = new IPAddress(la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_And(IPAddress.getCPtr(lhs), IPAddress.getCPtr(rhs)), true);
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IPAddress Or(IPAddress lhs, IPAddress rhs) {
    IPAddress ret = new IPAddress(la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_Or(IPAddress.getCPtr(lhs), IPAddress.getCPtr(rhs)), true);
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides Object.ToString, so string formatting and interpolation use this native conversion.
  /// </summary>
  public override string ToString() {
    string ret = la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_ToString(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This overload does not override Object.Equals and GetHashCode stays unchanged, so == and
  /// hash-based collections still compare references.
  /// </summary>
  public bool Equals(IPAddress other) {
    bool ret = la_networkInterfaceHelperPINVOKE.la_networkInterface_IPAddress_Equals(swigCPtr, IPAddress.getCPtr(other));
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
