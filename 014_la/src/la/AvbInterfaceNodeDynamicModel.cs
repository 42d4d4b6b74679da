/*
 * Wraps a native AVB interface node dynamic model held through a handle, and forwards every
 * property get and set to a native call in avdeccPINVOKE. An ownership flag decides whether
 * disposal deletes the native object, and swigRelease passes that duty to the caller. The
 * avbInterfaceInfo, asPath and counters fields go through Opt wrapper types, where null stands for
 * an empty optional. After those native calls, any pending native exception is rethrown in managed
 * code. Getters build result objects with the ownership flag false.
 */
using System;
using System.Runtime.InteropServices;

namespace la {
	namespace avdecc {
		namespace entity {
			namespace model {

				///  <summary>
				///  This represents the dynamic model for a unique AVB Interface Node
				///  </summary>
				public class AvbInterfaceNodeDynamicModel : IDisposable {
					/// <summary>
					/// Pairs the native pointer with this wrapper so the wrapper stays reachable
					/// during a native call; reset to a zero handle once disposed.
					/// </summary>
					private HandleRef swigCPtr;
					/// <summary>
					/// True when this wrapper must delete the native object on disposal.
					/// </summary>
					protected bool swigCMemOwn;

					/// <summary>
					/// Passing cMemoryOwn true makes this wrapper responsible for deleting the
					/// native object.
					/// </summary>
					public AvbInterfaceNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) {
						swigCMemOwn = cMemoryOwn;
						swigCPtr = new HandleRef(this, cPtr);
					}

					internal static HandleRef getCPtr(AvbInterfaceNodeDynamicModel obj) {
						// A null wrapper maps to a zero handle, so the native side receives a null
						// pointer.
						return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
					}

					/// <summary>
					/// Clearing the flag before Dispose means Dispose only zeroes the handle
					/// without deleting, so the returned pointer stays valid for its new owner.
					/// Throws when the wrapper never owned the memory, since there is no ownership
					/// to hand over.
					/// </summary>
					internal static HandleRef swigRelease(AvbInterfaceNodeDynamicModel obj) {
						if (obj != null) {
							if (!obj.swigCMemOwn)
								throw new ApplicationException("Cannot release ownership as memory is not owned");
							HandleRef ptr = obj.swigCPtr;
							obj.swigCMemOwn = false;
							obj.Dispose();
							return ptr;
						} else {
							return new HandleRef(null, IntPtr.Zero);
						}
					}

					/// <summary>
					/// Finalizer path: deletes the native object only if it is still owned and not
					/// yet disposed.
					/// </summary>
					~AvbInterfaceNodeDynamicModel() {
						Dispose(false);
					}

					public void Dispose() {
						Dispose(true);
						GC.SuppressFinalize(this);
					}

					/// <summary>
					/// The lock serialises concurrent disposal, and the zero-handle check turns
					/// repeat calls into no-ops. The flag is cleared before the delete call so the
					/// delete cannot run twice.
					/// </summary>
					protected virtual void Dispose(bool disposing) {
						lock (this) {
							if (swigCPtr.Handle != IntPtr.Zero) {
								if (swigCMemOwn) {
									swigCMemOwn = false;
									avdeccPINVOKE.delete_la_avdecc_entity_model_AvbInterfaceNodeDynamicModel(swigCPtr);
								}
								swigCPtr = new HandleRef(null, IntPtr.Zero);
							}
						}
					}

					public AvdeccFixedString objectName {
						set {
							avdeccPINVOKE.la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_objectName_set(swigCPtr, AvdeccFixedString.getCPtr(value));
						}
						get {
							IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_objectName_get(swigCPtr);
							AvdeccFixedString ret = (cPtr == IntPtr.Zero) ? null : new AvdeccFixedString(cPtr, false);
							return ret;
						}
					}

					/// <summary>
					/// Read-only: no setter is exposed.
					/// </summary>
					public global::MacAddress macAddress {
						get {
							IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_macAddress_get(swigCPtr);
							return (cPtr == IntPtr.Zero) ? null : new global::MacAddress(cPtr, false);
						}
					}

					public AvbInterfaceInfo avbInterfaceInfo {
						set {
							// A null value becomes an empty optional, clearing the native field
							// instead of failing.
							OptAvbInterfaceInfo optional = (value == null) ? new OptAvbInterfaceInfo() : new OptAvbInterfaceInfo(value);
							avdeccPINVOKE.la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_avbInterfaceInfo_set(swigCPtr, OptAvbInterfaceInfo.getCPtr(optional));
							if (avdeccPINVOKE.SWIGPendingException.Pending)
								throw avdeccPINVOKE.SWIGPendingException.Retrieve();
						}
						get {
							OptAvbInterfaceInfo optional = new OptAvbInterfaceInfo(avdeccPINVOKE.la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_avbInterfaceInfo_get(swigCPtr), false);
							if (avdeccPINVOKE.SWIGPendingException.Pending)
								throw avdeccPINVOKE.SWIGPendingException.Retrieve();
							// An empty optional reads back as null, mirroring the setter.
							return optional.has_value() ? optional.value() : null;
						}
					}

					public UniqueIdentifier gptpGrandmasterID {
						set {
							avdeccPINVOKE.la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_gptpGrandmasterID_set(swigCPtr, UniqueIdentifier.getCPtr(value));
						}
						get {
							IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_gptpGrandmasterID_get(swigCPtr);
							UniqueIdentifier ret = (cPtr == IntPtr.Zero) ? null : new UniqueIdentifier(cPtr, false);
							return ret;
						}
					}

					/// <summary>
					/// Passed by value as a byte, with no wrapper object or ownership involved.
					/// </summary>
					public byte gptpDomainNumber {
						set {
							avdeccPINVOKE.la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_gptpDomainNumber_set(swigCPtr, value);
						}
						get {
							byte ret = avdeccPINVOKE.la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_gptpDomainNumber_get(swigCPtr);
							return ret;
						}
					}

					public AsPath asPath {
						set {
							OptAsPath optional = (value == null) ? new OptAsPath() : new OptAsPath(value);
							avdeccPINVOKE.la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_asPath_set(swigCPtr, OptAsPath.getCPtr(optional));
							if (avdeccPINVOKE.SWIGPendingException.Pending)
								throw avdeccPINVOKE.SWIGPendingException.Retrieve();
						}
						get {
							OptAsPath optional = new OptAsPath(avdeccPINVOKE.la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_asPath_get(swigCPtr), false);
							if (avdeccPINVOKE.SWIGPendingException.Pending)
								throw avdeccPINVOKE.SWIGPendingException.Retrieve();
							return optional.has_value() ? optional.value() : null;
						}
					}

					public AvbInterfaceCounters counters {
						set {
							OptAvbInterfaceCounters optional = (value == null) ? new OptAvbInterfaceCounters() : new OptAvbInterfaceCounters(value);
							avdeccPINVOKE.la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_counters_set(swigCPtr, OptAvbInterfaceCounters.getCPtr(optional));
							if (avdeccPINVOKE.SWIGPendingException.Pending)
								throw avdeccPINVOKE.SWIGPendingException.Retrieve();
						}
						get {
							OptAvbInterfaceCounters optional = new OptAvbInterfaceCounters(avdeccPINVOKE.la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_counters_get(swigCPtr), false);
							if (avdeccPINVOKE.SWIGPendingException.Pending)
								throw avdeccPINVOKE.SWIGPendingException.Retrieve();
							return optional.has_value() ? optional.value() : null;
						}
					}
				}
			}
		}
	}
}
