// P/Invoke declarations of the native AVDECC library's la_networkInterfaceHelper module: one per entry point the
// binding calls, typed from its call sites, plus the registration of the SWIG glue (SwigGlue.cs)
// that carries native exceptions and strings back into managed code.
using System;
using System.Runtime.InteropServices;

class la_networkInterfaceHelperPINVOKE {
  public const string Library = "la_avdecc_cxx";

  public class SWIGPendingException : SwigPendingException {
  }

  static la_networkInterfaceHelperPINVOKE() {
    SWIGRegisterExceptionCallbacks_la_networkInterfaceHelper(SwigCallbacks.Application, SwigCallbacks.InvalidOperation, SwigCallbacks.OutOfMemory);
    SWIGRegisterExceptionArgumentCallbacks_la_networkInterfaceHelper(SwigCallbacks.Argument, SwigCallbacks.ArgumentNull, SwigCallbacks.ArgumentOutOfRange);
    SWIGRegisterStringCallback_la_networkInterfaceHelper(SwigCallbacks.String);
  }

  [DllImport(Library)] static extern void SWIGRegisterExceptionCallbacks_la_networkInterfaceHelper(SwigCallbacks.ExceptionDelegate applicationDelegate, SwigCallbacks.ExceptionDelegate invalidOperationDelegate, SwigCallbacks.ExceptionDelegate outOfMemoryDelegate);
  [DllImport(Library)] static extern void SWIGRegisterExceptionArgumentCallbacks_la_networkInterfaceHelper(SwigCallbacks.ExceptionArgumentDelegate argumentDelegate, SwigCallbacks.ExceptionArgumentDelegate argumentNullDelegate, SwigCallbacks.ExceptionArgumentDelegate argumentOutOfRangeDelegate);
  [DllImport(Library)] static extern void SWIGRegisterStringCallback_la_networkInterfaceHelper(SwigCallbacks.SWIGStringDelegate stringDelegate);

  [DllImport(Library)] public static extern IntPtr IPAddressInfos_getitem(HandleRef jarg1, int jarg2);
  [DllImport(Library)] public static extern int IPAddressInfos_size(HandleRef jarg1);
  [DllImport(Library)] public static extern byte MacAddress_getitem(HandleRef jarg1, int jarg2);
  [DllImport(Library)] public static extern int MacAddress_size(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_Gateways(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_IPAddressInfos(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_IPAddressPackedV6(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_IPAddressV4(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_IPAddressV6(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_MacAddress(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_networkInterface_IPAddress(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_networkInterface_IPAddressInfo(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_networkInterface_IPAddress_CompatibleV6Tag(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_networkInterface_IPAddress_MappedV6Tag(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_networkInterface_Interface(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_networkInterface_NetworkInterfaceHelper(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_networkInterface_NetworkInterfaceHelper_DefaultedObserver(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_networkInterface_NetworkInterfaceHelper_Observer(HandleRef jarg1);
  [DllImport(Library)] public static extern string getLibraryCopyright();
  [DllImport(Library)] public static extern string getLibraryName();
  [DllImport(Library)] public static extern string getLibraryVersion();
  [DllImport(Library)] public static extern IntPtr la_networkInterface_IPAddressInfo_address_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_networkInterface_IPAddressInfo_address_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_networkInterface_IPAddressInfo_getBroadcastAddress(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_networkInterface_IPAddressInfo_getNetworkBaseAddress(HandleRef jarg1);
  [DllImport(Library)] public static extern bool la_networkInterface_IPAddressInfo_isPrivateNetworkAddress(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_networkInterface_IPAddressInfo_netmask_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_networkInterface_IPAddressInfo_netmask_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_networkInterface_IPAddress_Add(HandleRef jarg1, uint jarg2);
  [DllImport(Library)] public static extern IntPtr la_networkInterface_IPAddress_And(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern bool la_networkInterface_IPAddress_Equals(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_networkInterface_IPAddress_Or(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_networkInterface_IPAddress_Sub(HandleRef jarg1, uint jarg2);
  [DllImport(Library)] public static extern string la_networkInterface_IPAddress_ToString(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_networkInterface_IPAddress_decrement(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_networkInterface_IPAddress_getIPV4(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_networkInterface_IPAddress_getIPV4Compatible(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_networkInterface_IPAddress_getIPV4Mapped(HandleRef jarg1);
  [DllImport(Library)] public static extern uint la_networkInterface_IPAddress_getIPV4Packed(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_networkInterface_IPAddress_getIPV6(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_networkInterface_IPAddress_getIPV6Packed(HandleRef jarg1);
  [DllImport(Library)] public static extern int la_networkInterface_IPAddress_getType(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_networkInterface_IPAddress_increment(HandleRef jarg1);
  [DllImport(Library)] public static extern bool la_networkInterface_IPAddress_isIPV4Compatible(HandleRef jarg1);
  [DllImport(Library)] public static extern bool la_networkInterface_IPAddress_isIPV4Mapped(HandleRef jarg1);
  [DllImport(Library)] public static extern bool la_networkInterface_IPAddress_isValid(HandleRef jarg1);
  [DllImport(Library)] public static extern uint la_networkInterface_IPAddress_pack__SWIG_0(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_networkInterface_IPAddress_pack__SWIG_1(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_networkInterface_IPAddress_packedV6FromPrefixLength(byte jarg1);
  [DllImport(Library)] public static extern byte la_networkInterface_IPAddress_prefixLengthFromPackedV6(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_networkInterface_IPAddress_setValue__SWIG_0(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void la_networkInterface_IPAddress_setValue__SWIG_1(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void la_networkInterface_IPAddress_setValue__SWIG_2(HandleRef jarg1, uint jarg2);
  [DllImport(Library)] public static extern void la_networkInterface_IPAddress_setValue__SWIG_3(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern string la_networkInterface_IPAddress_toString(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_networkInterface_IPAddress_unpack__SWIG_0(uint jarg1);
  [DllImport(Library)] public static extern IntPtr la_networkInterface_IPAddress_unpack__SWIG_1(HandleRef jarg1);
  [DllImport(Library)] public static extern string la_networkInterface_Interface_alias_get(HandleRef jarg1);
  [DllImport(Library)] public static extern string la_networkInterface_Interface_description_get(HandleRef jarg1);
  [DllImport(Library)] public static extern string la_networkInterface_Interface_id_get(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_networkInterface_Interface_ipAddressInfos_get(HandleRef jarg1);
  [DllImport(Library)] public static extern bool la_networkInterface_Interface_isConnected_get(HandleRef jarg1);
  [DllImport(Library)] public static extern bool la_networkInterface_Interface_isEnabled_get(HandleRef jarg1);
  [DllImport(Library)] public static extern bool la_networkInterface_Interface_isVirtual_get(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_networkInterface_Interface_macAddress_get(HandleRef jarg1);
  [DllImport(Library)] public static extern int la_networkInterface_Interface_type_get(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern void la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_director_connect(HandleRef jarg1, global::la.networkInterface.NetworkInterfaceHelper.DefaultedObserver.SwigDelegateDefaultedObserver_0 jarg2, global::la.networkInterface.NetworkInterfaceHelper.DefaultedObserver.SwigDelegateDefaultedObserver_1 jarg3, global::la.networkInterface.NetworkInterfaceHelper.DefaultedObserver.SwigDelegateDefaultedObserver_2 jarg4, global::la.networkInterface.NetworkInterfaceHelper.DefaultedObserver.SwigDelegateDefaultedObserver_3 jarg5, global::la.networkInterface.NetworkInterfaceHelper.DefaultedObserver.SwigDelegateDefaultedObserver_4 jarg6, global::la.networkInterface.NetworkInterfaceHelper.DefaultedObserver.SwigDelegateDefaultedObserver_5 jarg7, global::la.networkInterface.NetworkInterfaceHelper.DefaultedObserver.SwigDelegateDefaultedObserver_6 jarg8);
  [DllImport(Library)] public static extern void la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceAdded(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceAddedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceAliasChanged(HandleRef jarg1, HandleRef jarg2, string jarg3);
  [DllImport(Library)] public static extern void la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceAliasChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, string jarg3);
  [DllImport(Library)] public static extern void la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceConnectedStateChanged(HandleRef jarg1, HandleRef jarg2, bool jarg3);
  [DllImport(Library)] public static extern void la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceConnectedStateChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, bool jarg3);
  [DllImport(Library)] public static extern void la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceEnabledStateChanged(HandleRef jarg1, HandleRef jarg2, bool jarg3);
  [DllImport(Library)] public static extern void la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceEnabledStateChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, bool jarg3);
  [DllImport(Library)] public static extern void la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceGateWaysChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceGateWaysChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceIPAddressInfosChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceIPAddressInfosChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceRemoved(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceRemovedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void la_networkInterface_NetworkInterfaceHelper_Observer_director_connect(HandleRef jarg1, global::la.networkInterface.NetworkInterfaceHelper.Observer.SwigDelegateObserver_0 jarg2, global::la.networkInterface.NetworkInterfaceHelper.Observer.SwigDelegateObserver_1 jarg3, global::la.networkInterface.NetworkInterfaceHelper.Observer.SwigDelegateObserver_2 jarg4, global::la.networkInterface.NetworkInterfaceHelper.Observer.SwigDelegateObserver_3 jarg5, global::la.networkInterface.NetworkInterfaceHelper.Observer.SwigDelegateObserver_4 jarg6, global::la.networkInterface.NetworkInterfaceHelper.Observer.SwigDelegateObserver_5 jarg7, global::la.networkInterface.NetworkInterfaceHelper.Observer.SwigDelegateObserver_6 jarg8);
  [DllImport(Library)] public static extern void la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceAdded(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceAliasChanged(HandleRef jarg1, HandleRef jarg2, string jarg3);
  [DllImport(Library)] public static extern void la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceConnectedStateChanged(HandleRef jarg1, HandleRef jarg2, bool jarg3);
  [DllImport(Library)] public static extern void la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceEnabledStateChanged(HandleRef jarg1, HandleRef jarg2, bool jarg3);
  [DllImport(Library)] public static extern void la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceGateWaysChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceIPAddressInfosChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceRemoved(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_networkInterface_NetworkInterfaceHelper_getInstance();
  [DllImport(Library)] public static extern IntPtr la_networkInterface_NetworkInterfaceHelper_getInterfaceByName(HandleRef jarg1, string jarg2);
  [DllImport(Library)] public static extern bool la_networkInterface_NetworkInterfaceHelper_isMacAddressValid(HandleRef jarg1);
  [DllImport(Library)] public static extern string la_networkInterface_NetworkInterfaceHelper_macAddressToString__SWIG_0(HandleRef jarg1, bool jarg2, char jarg3);
  [DllImport(Library)] public static extern string la_networkInterface_NetworkInterfaceHelper_macAddressToString__SWIG_1(HandleRef jarg1, bool jarg2);
  [DllImport(Library)] public static extern string la_networkInterface_NetworkInterfaceHelper_macAddressToString__SWIG_2(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_networkInterface_NetworkInterfaceHelper_registerObserver(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_networkInterface_NetworkInterfaceHelper_stringToMacAddress__SWIG_0(string jarg1, char jarg2);
  [DllImport(Library)] public static extern IntPtr la_networkInterface_NetworkInterfaceHelper_stringToMacAddress__SWIG_1(string jarg1);
  [DllImport(Library)] public static extern void la_networkInterface_NetworkInterfaceHelper_unregisterObserver(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr new_MacAddress(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_networkInterface_IPAddressInfo();
  [DllImport(Library)] public static extern IntPtr new_la_networkInterface_IPAddress_CompatibleV6Tag();
  [DllImport(Library)] public static extern IntPtr new_la_networkInterface_IPAddress_MappedV6Tag();
  [DllImport(Library)] public static extern IntPtr new_la_networkInterface_IPAddress__SWIG_0();
  [DllImport(Library)] public static extern IntPtr new_la_networkInterface_IPAddress__SWIG_1(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_networkInterface_IPAddress__SWIG_2(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_networkInterface_IPAddress__SWIG_3(uint jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_networkInterface_IPAddress__SWIG_4(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_networkInterface_IPAddress__SWIG_5(string jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_networkInterface_IPAddress__SWIG_6(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr new_la_networkInterface_IPAddress__SWIG_7(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr new_la_networkInterface_IPAddress__SWIG_8(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_networkInterface_NetworkInterfaceHelper_DefaultedObserver();
  [DllImport(Library)] public static extern IntPtr new_la_networkInterface_NetworkInterfaceHelper_Observer();
}
