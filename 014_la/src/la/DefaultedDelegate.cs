/*
 * Passes AVDECC controller delegate events between managed code and the native library through
 * SWIG, using small static steps that share the integers b, c and e by reference. Some steps take
 * raw native pointers, wrap each one in its managed type and raise the matching overridable event
 * on a DefaultedDelegate. Others call the native handler for an event through avdeccPINVOKE, and
 * others only set a code or rethrow an exception that the native side left pending. Steps report
 * back only through these integers: c is set to 0 or 3, b to a numeric code, and e in one disposal
 * step.
 */
namespace la {
namespace avdecc {
namespace entity {
namespace controller {

public partial class DefaultedDelegate : Delegate {

  /// <summary>
  /// Calls the native default handler for the configuration-changed event through its SwigExplicit
  /// entry point, which runs the base C++ body rather than going back into a managed override. It
  /// then writes the fixed code 109 to b without checking for a pending exception.
  /// </summary>
  private static void ReadLineAsyncInternaldGetMinThreads(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n) {
    // i.swigCPtr is the native object this delegate wraps, and each argument wrapper is reduced to
    // its raw handle with getCPtr before the native call.
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onConfigurationChangedSwigExplicitDefaultedDelegate(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n);
    b = 109;
  }

  /// <summary>
  /// Leaves by throwing the exception held in SWIGPendingException, so b, c and e keep whatever
  /// values they had on entry.
  /// </summary>
  private static void ReadCharsgetEvidenceType(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  private static void MinorRevisionMyDocuments(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, AudioMappingVector p) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Only sets c to 0. It reads none of its arguments and makes no native call, and b and e stay as
  /// they were.
  /// </summary>
  private static void setNegativeSignRegistryPermissionAttribute(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, la.avdecc.entity.model.StreamInfo p, bool s) {
    c = 0;
  }

  /// <summary>
  /// Sets b from the pending flag with no native call. With no exception pending the factor is 1,
  /// so b = 1 + 386 = 387. With an exception pending the factor is 0, so b = 386.
  /// </summary>
  private static void SerializationEventHandlerAppendData(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, la.avdecc.entity.model.DescriptorType n, ushort p, ushort s, ushort v) {
    int x = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 386;
    b = x;
  }

  /// <summary>
  /// Explicit base call for the stream-port output audio mappings event, which carries three ushort
  /// indices and the mapping vector. It then sets the fixed code 133 in b.
  /// </summary>
  private static void getSetActorAsReferenceWhenCopyingClaimsIdentityOnlyOnCanceled(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ushort p, ushort s, AudioMappingVector v) {
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onStreamPortOutputAudioMappingsChangedSwigExplicitDefaultedDelegate(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n, p, s, AudioMappingVector.getCPtr(v));
    b = 133;
  }

  private static void MixedCallback(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ushort p, la.avdecc.entity.model.AvdeccFixedString s) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Entry point from native code for the stream-port output mappings event. It turns the raw
  /// pointers into managed wrappers, calls the overridable onStreamPortOutputAudioMappingsChanged
  /// on f, then sets c to 0.
  /// </summary>
  private static void getKeyNumberObject(ref int b, ref int c, ref int e, DefaultedDelegate f, nint i, nint j, ushort m, ushort n, ushort p, nint s) {
    // A zero interface pointer becomes null rather than a wrapper around address zero. The second
    // constructor argument is SWIG's memory-ownership flag: the UniqueIdentifier wrapper is
    // created as owner of its native object, while the Interface and AudioMappingVector wrappers
    // are not.
    f.onStreamPortOutputAudioMappingsChanged(i == global::System.IntPtr.Zero ? null : new Interface(i, false), new UniqueIdentifier(j, true), m, n, p, new AudioMappingVector(s, false));
    c = 0;
  }

  private static void GeneratedgetAppDomainManagerAssembly(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, la.avdecc.entity.model.DescriptorType n, ushort p, ushort s, ushort v) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Explicit base call for the output-stopped event with the fixed code 307. The step at 123
  /// reaches the same event through the non-explicit entry and computes its code instead.
  /// </summary>
  private static void StoreOperationSetCanonicalizationContextTokenPrimary(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n) {
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onStreamOutputStoppedSwigExplicitDefaultedDelegate(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n);
    b = 307;
  }

  private static void CategoryMembershipDataXmlgetExternalProcessMgmt(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ushort p, la.avdecc.entity.model.AvdeccFixedString s) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  private static void CopyToAsyncInternaldRequireDashes(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// After the native AvbInfo-changed call, b is 315 if no exception was left pending and 314 if
  /// one was. The step at 284 makes the same choice without calling native code.
  /// </summary>
  private static void ResourceSetTypeISponsor(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, la.avdecc.entity.model.AvbInfo p) {
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onAvbInfoChanged(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n, la.avdecc.entity.model.AvbInfo.getCPtr(p));
    int s = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 314;
    b = s;
  }

  /// <summary>
  /// Native-side entry for the PTP port name event. The AvdeccFixedString is wrapped without
  /// ownership, and c is set to 0 after the managed handler returns.
  /// </summary>
  private static void appendNewLineRightToLeft(ref int b, ref int c, ref int e, DefaultedDelegate f, nint i, nint j, ushort m, ushort n, nint p) {
    f.onPtpPortNameChanged(i == global::System.IntPtr.Zero ? null : new Interface(i, false), new UniqueIdentifier(j, true), m, n, new la.avdecc.entity.model.AvdeccFixedString(p, false));
    c = 0;
  }

  private static void SetReturnTypeMax(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, la.avdecc.entity.model.StreamFormat p) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Only sets c to 0. It makes no native call and raises no managed event.
  /// </summary>
  private static void getLabelGetBooleanArray(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ushort p, la.avdecc.entity.model.AvdeccFixedString s) {
    c = 0;
  }

  private static void MethodAttributesgetDefaultInterface(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, la.avdecc.entity.model.AvdeccFixedString n) {
    c = 0;
  }

  private static void UTFBeginExceptionBlock(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ushort p, la.avdecc.entity.model.AvdeccFixedString s) {
    // Uses the non-explicit native entry for the AVB interface name. The code derived below is 201
    // without a pending exception and 200 with one.
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onAvbInterfaceNameChanged(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n, p, la.avdecc.entity.model.AvdeccFixedString.getCPtr(s));
    int v = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 200;
    b = v;
  }

  private static void ThreadPoolDequeueWorkObjectCurrencyPositivePattern(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, AudioMappingVector p) {
    c = 0;
  }

  /// <summary>
  /// Sets b from the pending flag, 423 or 422. The milliseconds argument is not passed anywhere.
  /// </summary>
  private static void getPermissionSetSectionInlineField(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, std.chrono.milliseconds n) {
    int p = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 422;
    b = p;
  }

  private static void GetPackagePropertyFlagsgetIsSpecialName(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, StreamOutputCounterValidFlags p, DescriptorCounterArray s) {
    c = 0;
  }

  private static void getGenericParameterPositionElementType(ref int b, ref int c, ref int e, DefaultedDelegate f, nint i, nint j, nint m, nint n) {
    // The EntityCounterValidFlags wrapper is created as owner of its native object, while the
    // DescriptorCounterArray wrapper is not. The Interface gets the same null check as the other
    // native-side entries.
    f.onEntityCountersChanged(i == global::System.IntPtr.Zero ? null : new Interface(i, false), new UniqueIdentifier(j, true), new EntityCounterValidFlags(m, true), new DescriptorCounterArray(n, false));
    c = 0;
  }

  private static void setGrantedSetHaveMonth(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, la.avdecc.entity.model.StreamIdentification m, la.avdecc.entity.model.StreamIdentification n, ushort p, ConnectionFlags s, LocalEntity.ControlStatus v) {
    // LocalEntity.ControlStatus is cast to int because the native entry takes the status as a
    // plain integer. The two StreamIdentification values and the ConnectionFlags go across as
    // handles.
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onControllerDisconnectResponseSniffed(i.swigCPtr, Interface.getCPtr(j), la.avdecc.entity.model.StreamIdentification.getCPtr(m), la.avdecc.entity.model.StreamIdentification.getCPtr(n), p, ConnectionFlags.getCPtr(s), (int)v);
    // After the disconnect-response call, b becomes 51 when nothing is pending and 50 when an
    // exception is pending.
    int x = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 50;
    b = x;
  }

  private static void ProcessorFallbackListValidIServerChannelSinkStack(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, AudioMappingVector p) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Makes no native call and gives b 45 or 44. These are the same two codes that the
  /// connect-response step at 201 produces after its native call.
  /// </summary>
  private static void setCursorVisibleDBCSDecoder(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, la.avdecc.entity.model.StreamIdentification m, la.avdecc.entity.model.StreamIdentification n, ushort p, ConnectionFlags s, LocalEntity.ControlStatus v) {
    int x = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 44;
    b = x;
  }

  private static void SetLastWriteTimeEntryPointCommandLineFile(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, AudioMappingVector p) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Control name change through the non-explicit entry. b ends as 225 without a pending exception
  /// and 224 with one.
  /// </summary>
  private static void CheckSumAlgorithmIdBadData(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ushort p, la.avdecc.entity.model.AvdeccFixedString s) {
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onControlNameChanged(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n, p, la.avdecc.entity.model.AvdeccFixedString.getCPtr(s));
    int v = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 224;
    b = v;
  }

  private static void SetPublicKeyTokengetCompletedSynchronously(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, la.avdecc.entity.model.AvdeccFixedString n) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  private static void getDeclaredPropertiesSubscribe(ref int b, ref int c, ref int e, DefaultedDelegate f, nint i, nint j, ushort m, nint n) {
    // The SamplingRate wrapper is created as owner of its native object, like the
    // UniqueIdentifier. That differs from the AvdeccFixedString and AudioMappingVector arguments
    // elsewhere in this class.
    f.onAudioUnitSamplingRateChanged(i == global::System.IntPtr.Zero ? null : new Interface(i, false), new UniqueIdentifier(j, true), m, new la.avdecc.entity.model.SamplingRate(n, true));
    c = 0;
  }

  /// <summary>
  /// After the call, b is 309 when no exception is pending and 308 when one is. The explicit-call
  /// step at 41 uses the fixed code 307.
  /// </summary>
  private static void DigestValueWriteArray(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n) {
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onStreamOutputStopped(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n);
    int p = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 308;
    b = p;
  }

  private static void setKeySpecICustomPropertyProviderImpl(ref int b, ref int c, ref int e, DefaultedDelegate f, nint i, nint j, nint m) {
    // Unlike the other native-side entries, this AECP response-time step wraps the
    // UniqueIdentifier without ownership. The milliseconds wrapper is also created without
    // ownership.
    f.onAecpResponseTime(i == global::System.IntPtr.Zero ? null : new Interface(i, false), new UniqueIdentifier(j, false), new std.chrono.milliseconds(m, false));
    c = 0;
  }

  private static void EBCDICCodePagegetIsPointer(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ushort p) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  private static void StringArrayopExplicit(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ushort p, la.avdecc.entity.model.AvdeccFixedString s) {
    // Only chooses the code: 213 when no exception is pending, 212 otherwise.
    int v = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 212;
    b = v;
  }

  private static void HEBREWAceType(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, la.avdecc.entity.model.SamplingRate p) {
    // Sets b to 267 or 266 from the pending flag and makes no native call.
    int s = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 266;
    b = s;
  }

  private static void setFaultCodeGetLastAccessTimeUtc(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, MemoryBuffer p) {
    c = 0;
  }

  /// <summary>
  /// Explicit base call for removal of stream-port input audio mappings. It sets the fixed code 367
  /// without looking at the pending flag.
  /// </summary>
  private static void ICustomAdapterFormat(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, AudioMappingVector p) {
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onStreamPortInputAudioMappingsRemovedSwigExplicitDefaultedDelegate(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n, AudioMappingVector.getCPtr(p));
    b = 367;
  }

  private static void CallerLineNumberAttributeISectionWithReferenceIdentityKey(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, la.avdecc.entity.model.AvdeccFixedString p) {
    // Explicit base call for the configuration name change, with the fixed code 163.
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onConfigurationNameChangedSwigExplicitDefaultedDelegate(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n, la.avdecc.entity.model.AvdeccFixedString.getCPtr(p));
    b = 163;
  }

  private static void getEventWaitHandleRightsSafeProcessHandle(ref int b, ref int c, ref int e, DefaultedDelegate f, nint i, nint j, ushort m) {
    // Native-side entry for output-stopped. Only the interface pointer can come back as null, and
    // the UniqueIdentifier wrapper owns its native object.
    f.onStreamOutputStopped(i == global::System.IntPtr.Zero ? null : new Interface(i, false), new UniqueIdentifier(j, true), m);
    c = 0;
  }

  private static void getXsdTypeSpecialConstraintMask(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, la.avdecc.entity.model.StreamIdentification m, la.avdecc.entity.model.StreamIdentification n, ushort p, ConnectionFlags s, LocalEntity.ControlStatus v) {
    // Sniffed get-listener-stream-state response. The status enum goes across as int, and b
    // becomes 75 or 74 depending on whether an exception is pending.
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onGetListenerStreamStateResponseSniffed(i.swigCPtr, Interface.getCPtr(j), la.avdecc.entity.model.StreamIdentification.getCPtr(m), la.avdecc.entity.model.StreamIdentification.getCPtr(n), p, ConnectionFlags.getCPtr(s), (int)v);
    int x = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 74;
    b = x;
  }

  private static void FControlSearchData(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, la.avdecc.entity.model.StreamInfo p, bool s) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  private static void RecycleStrongNameTokenFromPublicKey(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ushort p, la.avdecc.entity.model.AvdeccFixedString s) {
    // Clock domain name through the non-explicit entry. The code is 231 without a pending
    // exception and 230 with one.
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onClockDomainNameChanged(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n, p, la.avdecc.entity.model.AvdeccFixedString.getCPtr(s));
    int v = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 230;
    b = v;
  }

  /// <summary>
  /// Builds an empty HandleRef, with no wrapper object and a zero address. It returns it and sets c
  /// to 0, without reading the delegate argument.
  /// </summary>
  private static global::System.Runtime.InteropServices.HandleRef TypeUnloadedExceptionSafeLsaMemoryHandle(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i) {
    global::System.Runtime.InteropServices.HandleRef j = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    c = 0;
    return j;
  }

  /// <summary>
  /// Disposal step. It replaces swigCPtr with a zero handle before calling Dispose(n), so the
  /// object no longer refers to its native instance by the time Dispose runs. It then writes c = 3
  /// and e = 18.
  /// </summary>
  private static void DefineEnumINVOCATIONFLAGSRISKYMETHOD(ref int b, ref int c, ref int e, global::System.Exception f, ref DefaultedDelegate i, ref bool j, DefaultedDelegate m, bool n) {
    m.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    m.Dispose(n);
    c = 3;
    e = 18;
  }

  private static void RaiseOnDeserializingEventInternal(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, la.avdecc.entity.model.StreamInfo p, bool s) {
    // Explicit base call for the stream-input info change. The bool is passed through to native
    // code unchanged, and the fixed code is 139.
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onStreamInputInfoChangedSwigExplicitDefaultedDelegate(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n, la.avdecc.entity.model.StreamInfo.getCPtr(p), s);
    b = 139;
  }

  private static void InAttributeLogAlways(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, AudioMappingVector p) {
    c = 0;
  }

  private static void KeyHandlegetRequestedPermissions(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, la.avdecc.entity.model.StreamIdentification m, la.avdecc.entity.model.StreamIdentification n, ushort p, ConnectionFlags s, LocalEntity.ControlStatus v) {
    // Sniffed controller-connect response through the non-explicit entry. b is 45 if no exception
    // is pending and 44 otherwise.
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onControllerConnectResponseSniffed(i.swigCPtr, Interface.getCPtr(j), la.avdecc.entity.model.StreamIdentification.getCPtr(m), la.avdecc.entity.model.StreamIdentification.getCPtr(n), p, ConnectionFlags.getCPtr(s), (int)v);
    int x = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 44;
    b = x;
  }

  private static void getXmlNsForClrTypeWithNsResourceTableMappingEntry(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ushort p, la.avdecc.entity.model.AvdeccFixedString s) {
    int v = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 170;
    b = v;
  }

  private static void PreserveEventListnerObjectIdentityIsEnumDefined(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, AudioMappingVector p) {
    int s = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 362;
    b = s;
  }

  private static void MetadataSectionMvidValueSizeSecurityTreatAsSafeAttribute(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, la.avdecc.entity.model.StreamIdentification m, la.avdecc.entity.model.StreamIdentification n, ushort p, ConnectionFlags s, LocalEntity.ControlStatus v) {
    // Explicit base call for the listener-connect response, with the fixed code 55. Unlike the
    // non-explicit connect step at 201, it does not check for a pending exception.
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onListenerConnectResponseSniffedSwigExplicitDefaultedDelegate(i.swigCPtr, Interface.getCPtr(j), la.avdecc.entity.model.StreamIdentification.getCPtr(m), la.avdecc.entity.model.StreamIdentification.getCPtr(n), p, ConnectionFlags.getCPtr(s), (int)v);
    b = 55;
  }

  private static void GetTypesSoapAnyUri(ref int b, ref int c, ref int e, DefaultedDelegate f, nint i, nint j, nint m, int n, ushort p) {
    // The descriptor type arrives as an int and is cast to DescriptorType. Both identifiers, the
    // locked entity and the locking entity, are wrapped as owners of their native objects.
    f.onEntityLocked(i == global::System.IntPtr.Zero ? null : new Interface(i, false), new UniqueIdentifier(j, true), new UniqueIdentifier(m, true), (la.avdecc.entity.model.DescriptorType)n, p);
    c = 0;
  }

  private static void IDisposableToIClosableAdapterIsolatedStorageFile(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, la.avdecc.entity.model.StreamInfo p, bool s) {
    c = 0;
  }

  private static void DynamicTimeZoneInformationSpecialNameAttribute(ref int b, ref int c, ref int e, DefaultedDelegate f, nint i, nint j, ushort m, ushort n, nint p) {
    f.onJackInputNameChanged(i == global::System.IntPtr.Zero ? null : new Interface(i, false), new UniqueIdentifier(j, true), m, n, new la.avdecc.entity.model.AvdeccFixedString(p, false));
    c = 0;
  }

  private static void TaskAwaiterTimeoutException(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, la.avdecc.entity.model.AvdeccFixedString n) {
    // Entity name change with no descriptor index. b becomes 153 or 152 from the pending flag.
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onEntityNameChanged(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), la.avdecc.entity.model.AvdeccFixedString.getCPtr(n));
    int p = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 152;
    b = p;
  }

  private static void SinkProviderEntryTristate(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ushort p, la.avdecc.entity.model.AvdeccFixedString s) {
    int v = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 200;
    b = v;
  }

  private static void setFormatStartDTDSubset(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, la.avdecc.entity.model.AsPath p) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  private static void setInitializationFlagsgetCustomAttributeType(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, la.avdecc.entity.model.AsPath p) {
    // Explicit base call for the AS path change, with the fixed code 319.
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onAsPathChangedSwigExplicitDefaultedDelegate(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n, la.avdecc.entity.model.AsPath.getCPtr(p));
    b = 319;
  }

  private static void TrySetResultSizeOf(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ushort p, ulong s) {
    // Explicit base call for the memory object length change. The ulong length is passed by value
    // rather than as a handle, and b gets 379.
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onMemoryObjectLengthChangedSwigExplicitDefaultedDelegate(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n, p, s);
    b = 379;
  }

  private static void getValueTypeDynamicScope(ref int b, ref int c, ref int e, DefaultedDelegate f, nint i, nint j, ushort m) {
    // Native-side entry for stream input started. It needs only the interface, the entity
    // identifier and the ushort index.
    f.onStreamInputStarted(i == global::System.IntPtr.Zero ? null : new Interface(i, false), new UniqueIdentifier(j, true), m);
    c = 0;
  }

  private static void OIIDLDESC(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, AvbInterfaceCounterValidFlags p, DescriptorCounterArray s) {
    c = 0;
  }

  private static void PropertyTypegetCalendarType(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, AudioMappingVector p) {
    // Sets b to 369 or 368 from the pending flag.
    int s = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 368;
    b = s;
  }

  private static void getProduceLegacyHmacValuesLogonIdsSid(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, MemoryBuffer p) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  private static void VTVOIDInit(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, EntityCounterValidFlags n, DescriptorCounterArray p) {
    // Explicit base call for the entity counters change, with the fixed code 325.
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onEntityCountersChangedSwigExplicitDefaultedDelegate(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), EntityCounterValidFlags.getCPtr(n), DescriptorCounterArray.getCPtr(p));
    b = 325;
  }

  private static void GetInterfacesgetIsMarshalByRef(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, la.avdecc.entity.model.SamplingRate p) {
    c = 0;
  }

  private static void NumberStylesAbortRequested(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, la.avdecc.entity.model.AvbInfo p) {
    int s = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 314;
    b = s;
  }

  private static void TokenRestrictedUserClaimAttributesGenerateAppDomainEvidence(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, UniqueIdentifier n, la.avdecc.entity.model.DescriptorType p, ushort s) {
    c = 0;
  }

  private static void FileDialogPermissionAttributeCheckPermitOnly(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m) {
    // Sets b to 405 if no exception is pending and 404 if one is.
    int n = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 404;
    b = n;
  }

  /// <summary>
  /// Chooses b from the flag j rather than the pending exception: false gives 17 and true gives 16.
  /// </summary>
  private static void FilterInTypeCountMask(ref int b, ref int c, ref int e, global::System.Exception f, ref DefaultedDelegate i, ref bool j, DefaultedDelegate m, bool n) {
    int p = (j ? 0 : 1) * 1 + 16;
    b = p;
  }

  private static void OutArgsMachine(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, la.avdecc.entity.model.StreamInfo p, bool s) {
    // Explicit base call for the stream-output info change, with the fixed code 145.
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onStreamOutputInfoChangedSwigExplicitDefaultedDelegate(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n, la.avdecc.entity.model.StreamInfo.getCPtr(p), s);
    b = 145;
  }

  private static void DarkMagentaGenGcCallback(ref int b, ref int c, ref int e, DefaultedDelegate f, nint i, nint j, ushort m, ushort n, nint p) {
    // Native-side entry for the PTP instance name, built the same way as the port-name entry at
    // 56.
    f.onPtpInstanceNameChanged(i == global::System.IntPtr.Zero ? null : new Interface(i, false), new UniqueIdentifier(j, true), m, n, new la.avdecc.entity.model.AvdeccFixedString(p, false));
    c = 0;
  }

  private static void NSgetNextSpinWillYield(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m) {
    // Sets b to 411 or 410 from the pending flag.
    int n = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 410;
    b = n;
  }

  private static void GetTimeSpanArrayfilterList(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m) {
    // Entity offline through the non-explicit entry. The code is 39 when nothing is pending and 38
    // when an exception is pending.
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onEntityOffline(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m));
    int n = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 38;
    b = n;
  }

  private static void getAuthenticationTypeContinuationTaskFromTask(ref int b, ref int c, ref int e, DefaultedDelegate f, nint i, nint j, ushort m, nint n) {
    // Native-side entry for the configuration name. The AvdeccFixedString wrapper is created
    // without ownership.
    f.onConfigurationNameChanged(i == global::System.IntPtr.Zero ? null : new Interface(i, false), new UniqueIdentifier(j, true), m, new la.avdecc.entity.model.AvdeccFixedString(n, false));
    c = 0;
  }

  private static void CategoryMembershipSubcategoryMembershipgetIsAnonymous(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  private static void SendManifestsetVersionCompatibility(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, la.avdecc.entity.model.StreamFormat p) {
    // Explicit base call for the stream-output format change, with the fixed code 121.
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onStreamOutputFormatChangedSwigExplicitDefaultedDelegate(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n, la.avdecc.entity.model.StreamFormat.getCPtr(p));
    b = 121;
  }

  private static void AllowCurrencySymbolDateMarshaler(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m) {
    // Entity identify notification through the non-explicit entry. b ends as 399 without a pending
    // exception and 398 with one.
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onEntityIdentifyNotification(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m));
    int n = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 398;
    b = n;
  }

}

}
}
}
}
