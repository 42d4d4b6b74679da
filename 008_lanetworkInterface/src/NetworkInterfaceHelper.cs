/*
 * Wraps a native network-interface helper and its observer types in managed classes. Each class
 * holds a native pointer and forwards every call through the la_networkInterfaceHelperPINVOKE
 * entry points. After most calls, any exception the native side left pending is rethrown in
 * managed code. Observer and DefaultedObserver let managed subclasses receive interface events:
 * their parameterless constructors create a native object, use reflection to find which event
 * methods the subclass overrides, and pass delegates for just those methods to the native side. A
 * wrapper deletes its native object on Dispose or finalization only while it owns it, and
 * swigRelease hands that ownership to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace la.networkInterface {

/// <summary>
/// Managed handle to a native helper object; the instance methods act on the object swigCPtr points
/// to, while the static methods need no instance.
/// </summary>
public class NetworkInterfaceHelper : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. Dispose resets it to zero, which is what lets Dispose
  /// run more than once without deleting twice.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object; protected so derived
  /// wrappers can read and clear it.
  /// </summary>
  protected bool swigCMemOwn;


  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public NetworkInterfaceHelper(global::System.IntPtr cPtr, bool cMemoryOwn) {
    // Ownership is recorded before the handle exists, so Dispose always sees both set together.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(NetworkInterfaceHelper obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer rather than
    // a managed null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(NetworkInterfaceHelper obj) {
    if (obj != null) {
      // Only an owning wrapper may give up ownership; otherwise the native object belongs
      // elsewhere and handing it out would let two parties delete it.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose only zeroes this wrapper's handle and
      // skips the delete, and the returned pointer stays valid for the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~NetworkInterfaceHelper() {
    // The finalizer passes false, but Dispose(bool) does the same work either way: it deletes an
    // owned native object and zeroes the handle.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer has nothing left to do, so it is skipped.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls on the same wrapper, so the check-then-delete
    // sequence below cannot run twice for one pointer.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a second Dispose that somehow reaches
          // this point will not delete again.
          swigCMemOwn = false;
          la_networkInterfaceHelperPINVOKE.delete_la_networkInterface_NetworkInterfaceHelper(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so later calls through this wrapper
        // pass a null pointer instead of a stale one.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }


  public static NetworkInterfaceHelper getInstance() {
    // The result is wrapped with cMemoryOwn false, so disposing or finalizing it never deletes the
    // native object. Each call creates a new managed wrapper around whatever pointer the native
    // side returns.
    NetworkInterfaceHelper ret = new NetworkInterfaceHelper(la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_getInstance(), false);
    return ret;
  }

  /// <summary>
  /// Formats a MAC address natively. A null macAddress is passed as a null pointer, and how the
  /// native side handles that is signalled only through a pending exception.
  /// </summary>
  public static string macAddressToString(MacAddress macAddress, bool upperCase, char separator) {
    string ret = la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_macAddressToString__SWIG_0(MacAddress.getCPtr(macAddress), upperCase, separator);
    // A native failure is recorded as pending rather than thrown across the boundary; checking
    // here turns it into a managed exception before the result is used.
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same native formatter, minus the separator argument; the native side decides the value it uses
  /// in its place.
  /// </summary>
  public static string macAddressToString(MacAddress macAddress, bool upperCase) {
    string ret = la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_macAddressToString__SWIG_1(MacAddress.getCPtr(macAddress), upperCase);
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same native formatter, with only the address; the native side decides the letter case and
  /// separator it uses.
  /// </summary>
  public static string macAddressToString(MacAddress macAddress) {
    string ret = la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_macAddressToString__SWIG_2(MacAddress.getCPtr(macAddress));
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static MacAddress stringToMacAddress(string macAddressAsString, char separator) {
    // The parsed address is wrapped as owned, so disposing or finalizing the returned MacAddress
    // frees the native copy. If an exception is pending, that wrapper is dropped unreturned and
    // its finalizer frees the copy.
    MacAddress ret = new MacAddress(la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_stringToMacAddress__SWIG_0(macAddressAsString, separator), true);
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static MacAddress stringToMacAddress(string macAddressAsString) {
    // Same parser without the separator argument; the native side decides the value it uses in its
    // place.
    MacAddress ret = new MacAddress(la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_stringToMacAddress__SWIG_1(macAddressAsString), true);
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isMacAddressValid(MacAddress macAddress) {
    // Validity is decided entirely by the native side; the managed code only checks for a pending
    // exception before returning.
    bool ret = la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_isMacAddressValid(MacAddress.getCPtr(macAddress));
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Interface getInterfaceByName(string name) {
    // An instance call through this helper's pointer. The returned Interface is owned, so the
    // caller should dispose it when done instead of waiting on the finalizer.
    Interface ret = new Interface(la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_getInterfaceByName(swigCPtr, name), true);
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void registerObserver(NetworkInterfaceHelper.Observer observer) {
    // Only the observer's native pointer is passed and no managed reference is kept here. The
    // caller must keep the Observer alive and undisposed until unregisterObserver, or its
    // finalizer may delete the native object while it is still registered.
    la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_registerObserver(swigCPtr, NetworkInterfaceHelper.Observer.getCPtr(observer));
  }

  public void unregisterObserver(NetworkInterfaceHelper.Observer observer) {
    // Uses the same pointer lookup as registerObserver, so it must be given the same observer
    // instance that was registered.
    la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_unregisterObserver(swigCPtr, NetworkInterfaceHelper.Observer.getCPtr(observer));
  }

  /// <summary>
  /// Base for managed event listeners. A subclass overrides the on... methods it cares about, and
  /// its constructor connects those overrides so native code calls back into them.
  /// </summary>
  public class Observer : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// The delegates handed to native code are kept in fields so they are not garbage collected
    /// while native code can still call them. A field stays null when the subclass does not
    /// override that method.
    /// </summary>
    private SwigDelegateObserver_0 swigDelegate0;
    private SwigDelegateObserver_1 swigDelegate1;
    private SwigDelegateObserver_2 swigDelegate2;
    private SwigDelegateObserver_3 swigDelegate3;
    private SwigDelegateObserver_4 swigDelegate4;
    private SwigDelegateObserver_5 swigDelegate5;
    private SwigDelegateObserver_6 swigDelegate6;


    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Observer(global::System.IntPtr cPtr, bool cMemoryOwn) {
      // This constructor does not call SwigDirectorConnect; only the parameterless constructor
      // connects callbacks.
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(NetworkInterfaceHelper.Observer obj) {
      // Returns the pointer to the native Observer part; DefaultedObserver hides this with its own
      // getCPtr.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef swigRelease(NetworkInterfaceHelper.Observer obj) {
      if (obj != null) {
        // Same ownership rule as the helper's swigRelease: only an owning wrapper can hand its
        // pointer over.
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

    ~Observer() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Virtual so DefaultedObserver can delete through its own native type first and then let this
    /// run on the handle it holds.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // Deletes through the Observer-specific native entry point; only reached while this
            // wrapper owns the object.
            la_networkInterfaceHelperPINVOKE.delete_la_networkInterface_NetworkInterfaceHelper_Observer(swigCPtr);
          }
          swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }


    /// <summary>
    /// The base event methods forward to the native implementation on the same object. A subclass
    /// that overrides one replaces this call unless it calls base.
    /// </summary>
    public virtual void onInterfaceAdded(Interface intfc) {
      la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceAdded(swigCPtr, Interface.getCPtr(intfc));
      if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onInterfaceRemoved(Interface intfc) {
      la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceRemoved(swigCPtr, Interface.getCPtr(intfc));
      if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onInterfaceEnabledStateChanged(Interface intfc, bool isEnabled) {
      la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceEnabledStateChanged(swigCPtr, Interface.getCPtr(intfc), isEnabled);
      if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onInterfaceConnectedStateChanged(Interface intfc, bool isConnected) {
      la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceConnectedStateChanged(swigCPtr, Interface.getCPtr(intfc), isConnected);
      if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onInterfaceAliasChanged(Interface intfc, string alias) {
      la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceAliasChanged(swigCPtr, Interface.getCPtr(intfc), alias);
      if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both arguments are passed as native pointers; a null IPAddressInfos becomes a zero pointer
    /// through getCPtr.
    /// </summary>
    public virtual void onInterfaceIPAddressInfosChanged(Interface intfc, IPAddressInfos ipAddressInfos) {
      la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceIPAddressInfosChanged(swigCPtr, Interface.getCPtr(intfc), IPAddressInfos.getCPtr(ipAddressInfos));
      if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onInterfaceGateWaysChanged(Interface intfc, Gateways gateways) {
      la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceGateWaysChanged(swigCPtr, Interface.getCPtr(intfc), Gateways.getCPtr(gateways));
      if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an owned native Observer, then connects callbacks. Connecting happens in the
    /// constructor body because it needs the runtime type, which is already the subclass type here.
    /// </summary>
    public Observer() : this(la_networkInterfaceHelperPINVOKE.new_la_networkInterface_NetworkInterfaceHelper_Observer(), true) {
      SwigDirectorConnect();
    }

    /// <summary>
    /// For each of the seven event methods, a delegate is created only if the runtime type
    /// overrides that method, so native code never calls back for events the subclass ignores.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("onInterfaceAdded", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateObserver_0(SwigDirectorMethodonInterfaceAdded);
      if (SwigDerivedClassHasMethod("onInterfaceRemoved", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateObserver_1(SwigDirectorMethodonInterfaceRemoved);
      if (SwigDerivedClassHasMethod("onInterfaceEnabledStateChanged", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateObserver_2(SwigDirectorMethodonInterfaceEnabledStateChanged);
      if (SwigDerivedClassHasMethod("onInterfaceConnectedStateChanged", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateObserver_3(SwigDirectorMethodonInterfaceConnectedStateChanged);
      if (SwigDerivedClassHasMethod("onInterfaceAliasChanged", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateObserver_4(SwigDirectorMethodonInterfaceAliasChanged);
      if (SwigDerivedClassHasMethod("onInterfaceIPAddressInfosChanged", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateObserver_5(SwigDirectorMethodonInterfaceIPAddressInfosChanged);
      if (SwigDerivedClassHasMethod("onInterfaceGateWaysChanged", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateObserver_6(SwigDirectorMethodonInterfaceGateWaysChanged);
      // All seven delegates are passed in a fixed order, with null for each method not overridden;
      // the delegate numbers match the swigMethodTypes arrays.
      la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_Observer_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6);
    }

    /// <summary>
    /// Scans every instance method of the runtime type for one with this name and exact parameter
    /// types that overrides the base declaration. Example: for class MyObs : Observer overriding
    /// onInterfaceAdded(Interface), the DeclaringType is MyObs, a subclass of Observer, and the
    /// base definition is declared in Observer, so the result is true. For a plain Observer the
    /// DeclaringType is Observer itself, so the result is false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
        if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
          continue;
        System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
        // Overloads with a different parameter count are skipped before the per-parameter
        // comparison.
        if (parameterInfos.Length != methodTypes.Length)
          continue;
        bool typesMatch = true;
        for (int index = 0; index < parameterInfos.Length; index++) {
          // Parameter types must match exactly, so an overload taking a derived or base type does
          // not count as an override.
          if (parameterInfos[index].ParameterType != methodTypes[index]) {
            typesMatch = false;
            break;
          }
        }
        // Requiring a declaring type below Observer and different from the base definition's type
        // means a new method that hides the base one does not count, since its own declaration is
        // its base definition.
        if (typesMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(NetworkInterfaceHelper.Observer))
          && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
          return true;
      }
      return false;
    }

    private void SwigDirectorMethodonInterfaceAdded(global::System.IntPtr intfc) {
      // The callback's pointer is wrapped with cMemoryOwn false, so neither disposing nor
      // finalizing this Interface deletes the native object the caller passed in.
      onInterfaceAdded(new Interface(intfc, false));
    }

    private void SwigDirectorMethodonInterfaceRemoved(global::System.IntPtr intfc) {
      onInterfaceRemoved(new Interface(intfc, false));
    }

    private void SwigDirectorMethodonInterfaceEnabledStateChanged(global::System.IntPtr intfc, bool isEnabled) {
      onInterfaceEnabledStateChanged(new Interface(intfc, false), isEnabled);
    }

    private void SwigDirectorMethodonInterfaceConnectedStateChanged(global::System.IntPtr intfc, bool isConnected) {
      onInterfaceConnectedStateChanged(new Interface(intfc, false), isConnected);
    }

    private void SwigDirectorMethodonInterfaceAliasChanged(global::System.IntPtr intfc, string alias) {
      onInterfaceAliasChanged(new Interface(intfc, false), alias);
    }

    private void SwigDirectorMethodonInterfaceIPAddressInfosChanged(global::System.IntPtr intfc, global::System.IntPtr ipAddressInfos) {
      // Both arguments are wrapped as non-owning, for the same reason as the interface pointer.
      onInterfaceIPAddressInfosChanged(new Interface(intfc, false), new IPAddressInfos(ipAddressInfos, false));
    }

    private void SwigDirectorMethodonInterfaceGateWaysChanged(global::System.IntPtr intfc, global::System.IntPtr gateways) {
      onInterfaceGateWaysChanged(new Interface(intfc, false), new Gateways(gateways, false));
    }

    /// <summary>
    /// Parameter lists used by SwigDerivedClassHasMethod; entry N matches event N and delegate N.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{ typeof(Interface) };
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[]{ typeof(Interface) };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[]{ typeof(Interface), typeof(bool) };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[]{ typeof(Interface), typeof(bool) };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[]{ typeof(Interface), typeof(string) };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[]{ typeof(Interface), typeof(IPAddressInfos) };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[]{ typeof(Interface), typeof(Gateways) };
    /// <summary>
    /// Delegate signatures seen by native code: managed wrapper types are replaced by raw pointers,
    /// while bool and string stay as they are.
    /// </summary>
    public delegate void SwigDelegateObserver_0(global::System.IntPtr intfc);
    public delegate void SwigDelegateObserver_1(global::System.IntPtr intfc);
    public delegate void SwigDelegateObserver_2(global::System.IntPtr intfc, bool isEnabled);
    public delegate void SwigDelegateObserver_3(global::System.IntPtr intfc, bool isConnected);
    public delegate void SwigDelegateObserver_4(global::System.IntPtr intfc, string alias);
    public delegate void SwigDelegateObserver_5(global::System.IntPtr intfc, global::System.IntPtr ipAddressInfos);
    public delegate void SwigDelegateObserver_6(global::System.IntPtr intfc, global::System.IntPtr gateways);
  }

  /// <summary>
  /// Observer whose native object has its own default handling of each event; subclasses override
  /// only the events they need.
  /// </summary>
  public class DefaultedObserver : Observer {
    /// <summary>
    /// Holds the pointer to the native DefaultedObserver, while the base class holds the upcast
    /// pointer to its Observer part; the two may differ.
    /// </summary>
    private HandleRef swigCPtr;
    private SwigDelegateDefaultedObserver_0 swigDelegate0;
    private SwigDelegateDefaultedObserver_1 swigDelegate1;
    private SwigDelegateDefaultedObserver_2 swigDelegate2;
    private SwigDelegateDefaultedObserver_3 swigDelegate3;
    private SwigDelegateDefaultedObserver_4 swigDelegate4;
    private SwigDelegateDefaultedObserver_5 swigDelegate5;
    private SwigDelegateDefaultedObserver_6 swigDelegate6;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public DefaultedObserver(global::System.IntPtr cPtr, bool cMemoryOwn) : base(la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static new HandleRef getCPtr(NetworkInterfaceHelper.DefaultedObserver obj) {
      // Declared with new so callers holding a DefaultedObserver get this pointer and not the base
      // class's upcast one.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static new HandleRef swigRelease(NetworkInterfaceHelper.DefaultedObserver obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
        global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
        // Clearing the inherited flag stops both this Dispose and the base Dispose from deleting.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }

      protected override void Dispose(bool disposing) {
        lock(this) {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            // Deletes through the DefaultedObserver entry point and clears the shared flag first,
            // so the base Dispose called below only zeroes its own handle and does not delete a
            // second time.
            if (swigCMemOwn) {
              swigCMemOwn = false;
              la_networkInterfaceHelperPINVOKE.delete_la_networkInterface_NetworkInterfaceHelper_DefaultedObserver(swigCPtr);
            }
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
          }
          // Runs inside the same lock, so both handles are cleared together.
          base.Dispose(disposing);
        }
      }


    public override void onInterfaceAdded(Interface arg0) {
      // When the runtime type overrides this method, the call goes to the SwigExplicit entry
      // point, which a subclass reaches through base.onInterfaceAdded; otherwise it goes to the
      // plain entry point. The reflection scan runs on every call.
      if (SwigDerivedClassHasMethod("onInterfaceAdded", swigMethodTypes0))
        la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceAddedSwigExplicitDefaultedObserver(swigCPtr, Interface.getCPtr(arg0));
      else la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceAdded(swigCPtr, Interface.getCPtr(arg0));
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void onInterfaceRemoved(Interface arg0) {
      // Same selection between the SwigExplicit and plain entry points, for interface removal.
      if (SwigDerivedClassHasMethod("onInterfaceRemoved", swigMethodTypes1))
        la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceRemovedSwigExplicitDefaultedObserver(swigCPtr, Interface.getCPtr(arg0));
      else la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceRemoved(swigCPtr, Interface.getCPtr(arg0));
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void onInterfaceEnabledStateChanged(Interface arg0, bool arg1) {
      // Same selection, with the enabled flag passed through unchanged.
      if (SwigDerivedClassHasMethod("onInterfaceEnabledStateChanged", swigMethodTypes2))
        la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceEnabledStateChangedSwigExplicitDefaultedObserver(swigCPtr, Interface.getCPtr(arg0), arg1);
      else la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceEnabledStateChanged(swigCPtr, Interface.getCPtr(arg0), arg1);
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void onInterfaceConnectedStateChanged(Interface arg0, bool arg1) {
      if (SwigDerivedClassHasMethod("onInterfaceConnectedStateChanged", swigMethodTypes3))
        la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceConnectedStateChangedSwigExplicitDefaultedObserver(swigCPtr, Interface.getCPtr(arg0), arg1);
      else la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceConnectedStateChanged(swigCPtr, Interface.getCPtr(arg0), arg1);
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void onInterfaceAliasChanged(Interface arg0, string arg1) {
      // Same selection; the alias string is passed through as given.
      if (SwigDerivedClassHasMethod("onInterfaceAliasChanged", swigMethodTypes4))
        la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceAliasChangedSwigExplicitDefaultedObserver(swigCPtr, Interface.getCPtr(arg0), arg1);
      else la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceAliasChanged(swigCPtr, Interface.getCPtr(arg0), arg1);
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void onInterfaceIPAddressInfosChanged(Interface arg0, IPAddressInfos arg1) {
      // Same selection; a null IPAddressInfos reaches native code as a zero pointer.
      if (SwigDerivedClassHasMethod("onInterfaceIPAddressInfosChanged", swigMethodTypes5))
        la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceIPAddressInfosChangedSwigExplicitDefaultedObserver(swigCPtr, Interface.getCPtr(arg0), IPAddressInfos.getCPtr(arg1));
      else la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceIPAddressInfosChanged(swigCPtr, Interface.getCPtr(arg0), IPAddressInfos.getCPtr(arg1));
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void onInterfaceGateWaysChanged(Interface arg0, Gateways arg1) {
      // Same selection for gateway changes; a null Gateways reaches native code as a zero pointer.
      if (SwigDerivedClassHasMethod("onInterfaceGateWaysChanged", swigMethodTypes6))
        la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceGateWaysChangedSwigExplicitDefaultedObserver(swigCPtr, Interface.getCPtr(arg0), Gateways.getCPtr(arg1));
      else la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceGateWaysChanged(swigCPtr, Interface.getCPtr(arg0), Gateways.getCPtr(arg1));
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an owned native DefaultedObserver. The chained constructors do not call the base
    /// class's connect, so only the connect below registers callbacks.
    /// </summary>
    public DefaultedObserver() : this(la_networkInterfaceHelperPINVOKE.new_la_networkInterface_NetworkInterfaceHelper_DefaultedObserver(), true) {
      SwigDirectorConnect();
    }

    /// <summary>
    /// Same scheme as Observer's connect, but through the DefaultedObserver entry point and with
    /// this class's own delegate fields.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("onInterfaceAdded", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDefaultedObserver_0(SwigDirectorMethodonInterfaceAdded);
      if (SwigDerivedClassHasMethod("onInterfaceRemoved", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDefaultedObserver_1(SwigDirectorMethodonInterfaceRemoved);
      if (SwigDerivedClassHasMethod("onInterfaceEnabledStateChanged", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDefaultedObserver_2(SwigDirectorMethodonInterfaceEnabledStateChanged);
      if (SwigDerivedClassHasMethod("onInterfaceConnectedStateChanged", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDefaultedObserver_3(SwigDirectorMethodonInterfaceConnectedStateChanged);
      if (SwigDerivedClassHasMethod("onInterfaceAliasChanged", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDefaultedObserver_4(SwigDirectorMethodonInterfaceAliasChanged);
      if (SwigDerivedClassHasMethod("onInterfaceIPAddressInfosChanged", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDefaultedObserver_5(SwigDirectorMethodonInterfaceIPAddressInfosChanged);
      if (SwigDerivedClassHasMethod("onInterfaceGateWaysChanged", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDefaultedObserver_6(SwigDirectorMethodonInterfaceGateWaysChanged);
      // Passes seven delegates in fixed order, null for any event not overridden below
      // DefaultedObserver.
      la_networkInterfaceHelperPINVOKE.la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6);
    }

    /// <summary>
    /// Same scan as Observer's, but an override counts only if it is declared below
    /// DefaultedObserver. DefaultedObserver's own overrides of Observer's methods therefore do not
    /// count: for a plain DefaultedObserver every check returns false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
        if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
          continue;
        System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
        if (parameterInfos.Length != methodTypes.Length)
          continue;
        bool typesMatch = true;
        for (int index = 0; index < parameterInfos.Length; index++) {
          if (parameterInfos[index].ParameterType != methodTypes[index]) {
            typesMatch = false;
            break;
          }
        }
        if (typesMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(NetworkInterfaceHelper.DefaultedObserver))
          && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
          return true;
      }
      return false;
    }

    private void SwigDirectorMethodonInterfaceAdded(global::System.IntPtr arg0) {
      // Wraps the callback pointer as non-owning and dispatches virtually, so a subclass override
      // receives the event.
      onInterfaceAdded(new Interface(arg0, false));
    }

    private void SwigDirectorMethodonInterfaceRemoved(global::System.IntPtr arg0) {
      onInterfaceRemoved(new Interface(arg0, false));
    }

    private void SwigDirectorMethodonInterfaceEnabledStateChanged(global::System.IntPtr arg0, bool arg1) {
      onInterfaceEnabledStateChanged(new Interface(arg0, false), arg1);
    }

    private void SwigDirectorMethodonInterfaceConnectedStateChanged(global::System.IntPtr arg0, bool arg1) {
      onInterfaceConnectedStateChanged(new Interface(arg0, false), arg1);
    }

    private void SwigDirectorMethodonInterfaceAliasChanged(global::System.IntPtr arg0, string arg1) {
      onInterfaceAliasChanged(new Interface(arg0, false), arg1);
    }

    private void SwigDirectorMethodonInterfaceIPAddressInfosChanged(global::System.IntPtr arg0, global::System.IntPtr arg1) {
      // Both pointers are wrapped as non-owning before the virtual call.
      onInterfaceIPAddressInfosChanged(new Interface(arg0, false), new IPAddressInfos(arg1, false));
    }

    private void SwigDirectorMethodonInterfaceGateWaysChanged(global::System.IntPtr arg0, global::System.IntPtr arg1) {
      onInterfaceGateWaysChanged(new Interface(arg0, false), new Gateways(arg1, false));
    }

    /// <summary>
    /// Parameter lists for this class's override checks; the entries mirror Observer's, with the
    /// same order and numbering.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{ typeof(Interface) };
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[]{ typeof(Interface) };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[]{ typeof(Interface), typeof(bool) };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[]{ typeof(Interface), typeof(bool) };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[]{ typeof(Interface), typeof(string) };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[]{ typeof(Interface), typeof(IPAddressInfos) };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[]{ typeof(Interface), typeof(Gateways) };
    /// <summary>
    /// Raw-pointer signatures for native callbacks, numbered like the type arrays above.
    /// </summary>
    public delegate void SwigDelegateDefaultedObserver_0(global::System.IntPtr arg0);
    public delegate void SwigDelegateDefaultedObserver_1(global::System.IntPtr arg0);
    public delegate void SwigDelegateDefaultedObserver_2(global::System.IntPtr arg0, bool arg1);
    public delegate void SwigDelegateDefaultedObserver_3(global::System.IntPtr arg0, bool arg1);
    public delegate void SwigDelegateDefaultedObserver_4(global::System.IntPtr arg0, string arg1);
    public delegate void SwigDelegateDefaultedObserver_5(global::System.IntPtr arg0, global::System.IntPtr arg1);
    public delegate void SwigDelegateDefaultedObserver_6(global::System.IntPtr arg0, global::System.IntPtr arg1);
  }
}
}
