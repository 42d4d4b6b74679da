/*
 * Static step routines for DefaultedDelegate that bridge managed wrappers and the native avdecc
 * controller delegate. Each routine does one thing and reports through its ref parameters: it
 * writes an integer into b, computed from a fixed base plus an offset chosen by a condition, or it
 * sets c to 0. Outbound routines pass managed wrappers to avdeccPINVOKE entry points as raw
 * handles. Inbound routines turn native IntPtr arguments back into wrappers and call the matching
 * virtual on* method. Other routines throw the pending SWIG exception, return the native handle,
 * or run one test of a reflection-based method match.
 */
namespace la.avdecc.entity.controller {

using ControllerServiceModel;
using System;
using System.Runtime.InteropServices;

public partial class DefaultedDelegate : Delegate {
  /// <summary>
  /// Makes no native call and throws whatever SWIGPendingException.Retrieve returns, so a native
  /// error recorded earlier surfaces here as a managed exception; if Retrieve yields null, the
  /// throw statement raises NullReferenceException instead.
  /// </summary>
  private static void RsaAnyFUNCDISPATCH(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ushort p, ushort s, AudioMappingVector v) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  private static void MayCorruptAppDomainmkey(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, Entity n) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Passes every argument to the native entry point as a raw pointer taken with getCPtr, so the
  /// wrappers must still be alive here, and then writes 151 to b without checking
  /// SWIGPendingException.Pending.
  /// </summary>
  private static void InterfaceMarshalerBestFitUseAssem(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, la.avdecc.entity.model.AvdeccFixedString n) {
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onEntityNameChangedSwigExplicitDefaultedDelegate(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), la.avdecc.entity.model.AvdeccFixedString.getCPtr(n));
    b = 151;
  }

  /// <summary>
  /// Forwards counter-change arguments to the native side, then lets b record whether the call left
  /// a pending exception.
  /// </summary>
  private static void LeftToRightIsolateObjectEnd(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, EntityCounterValidFlags n, DescriptorCounterArray p) {
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onEntityCountersChanged(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), EntityCounterValidFlags.getCPtr(n), DescriptorCounterArray.getCPtr(p));
    // Pending is checked right after the native call, because that call is where the native side
    // can record an error.
    int r = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    // With nothing pending, r is 1 and b becomes 327; with an exception pending, r is 0 and b
    // becomes 326.
    int q = r * 1 + 326;
    b = q;
  }

  private static void IsClosedAssemblyFormat(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, la.avdecc.entity.model.DescriptorType n, ushort p, ushort s, ushort v) {
    // DescriptorType is cast to ushort because the native entry point receives it as a plain
    // 16-bit value; the three ushort arguments are passed through unchanged.
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onOperationStatusSwigExplicitDefaultedDelegate(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), (ushort)n, p, s, v);
    int w = 385;
    b = w;
  }

  /// <summary>
  /// One test in a reflection match: it checks whether parameter p of the candidate method has
  /// exactly the requested type x[p]. p must be a valid index into both m and x, or an
  /// IndexOutOfRangeException is raised.
  /// </summary>
  private static bool SecurityRulesAttributeSetEnvironmentVariable(ref int b, ref int c, ref int e, ref System.Reflection.MethodInfo[] f, ref int i, ref System.Reflection.MethodInfo j, ref System.Reflection.ParameterInfo[] m, ref bool n, ref int p, DefaultedDelegate s, string v, Type[] x) {
    // Types are compared by reference equality on Type; equal types give u = 1 and b = 580, and
    // different types give b = 579. The method returns false in both cases.
    int u = (m[p].ParameterType != x[p]) ? 0 : 1;
    int t = u * 1 + 579;
    b = t;
    return false;
  }

  /// <summary>
  /// Makes no native call and only records in b whether an exception is already pending: 27 when
  /// nothing is pending, 26 when one is.
  /// </summary>
  private static void XsdTypeBox(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, Entity n) {
    int h = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    int ct = h * 1 + 26;
    b = ct;
  }

  private static void addEventWrittenGetInstance(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, la.avdecc.entity.model.StreamIdentification m, la.avdecc.entity.model.StreamIdentification n, ushort p, ConnectionFlags s, LocalEntity.ControlStatus v) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Inbound callback: a null interface pointer becomes a null Interface, while the identifier and
  /// format pointers are wrapped without a null check. The Interface wrapper gets false as its
  /// second constructor argument and the other two get true.
  /// </summary>
  private static void IsCanceledbuffer(ref int b, ref int c, ref int e, DefaultedDelegate i, IntPtr j, IntPtr m, ushort n, IntPtr p) {
    i.onStreamOutputFormatChanged((j == System.IntPtr.Zero) ? null : new Interface(j, false), new UniqueIdentifier(m, true), n, new la.avdecc.entity.model.StreamFormat(p, true));
    // Only c is set here; b is left as it was, unlike in the outbound routines.
    c = 0;
  }

  private static void FilterNameStrongNameKeyDelete(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ushort p, la.avdecc.entity.model.AvdeccFixedString s) {
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onAudioUnitNameChanged(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n, p, la.avdecc.entity.model.AvdeccFixedString.getCPtr(s));
    int u = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    int t = u * 1 + 170;
    b = t;
  }

  /// <summary>
  /// The name string is wrapped with false as its second argument, unlike the identifier, which
  /// gets true.
  /// </summary>
  private static void getDriveFormatSafeBSTRHandle(ref int b, ref int c, ref int e, DefaultedDelegate f, System.IntPtr i, System.IntPtr j, ushort m, ushort n, System.IntPtr p) {
    f.onClockDomainNameChanged((i == System.IntPtr.Zero) ? null : new Interface(i, false), new UniqueIdentifier(j, true), m, n, new la.avdecc.entity.model.AvdeccFixedString(p, false));
    c = 0;
  }

  /// <summary>
  /// Name test in the reflection match: when j.Name differs from v, y is 1 and b becomes 587; on an
  /// exact, case-sensitive match, b becomes 576.
  /// </summary>
  private static bool RSAPKCSSignatureFormatterGCLargeObjectHeapCompactionMode(ref int b, ref int c, ref int e, ref System.Reflection.MethodInfo[] f, ref int i, ref System.Reflection.MethodInfo j, ref System.Reflection.ParameterInfo[] m, ref bool n, ref int p, DefaultedDelegate s, string v, Type[] x) {
    int y = (j.Name != v) ? 1 : 0;
    int z = y * 11 + 576;
    b = z;
    return false;
  }

  /// <summary>
  /// Calls the SwigExplicit variant of the stream-output-started entry point and writes 295 to b
  /// unconditionally.
  /// </summary>
  private static void setDynamicBasePreserveEventListnerObjectIdentity(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n) {
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onStreamOutputStartedSwigExplicitDefaultedDelegate(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n);
    int aa = 295;
    b = aa;
  }

  /// <summary>
  /// Same forwarding shape as the other name-change routines; the two ushort arguments precede the
  /// string handle, and b is set to 235 without any check for a pending exception.
  /// </summary>
  private static void MultiStringLeaseManagerPollTime(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ushort p, la.avdecc.entity.model.AvdeccFixedString s) {
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onTimingNameChangedSwigExplicitDefaultedDelegate(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n, p, la.avdecc.entity.model.AvdeccFixedString.getCPtr(s));
    int ab = 235;
    b = ab;
  }

  private static void AtIdrefReturnValueInArray(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ushort p, la.avdecc.entity.model.AvdeccFixedString s) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  private static void opLessThanOrEqualArgumentException(ref int b, ref int c, ref int e, DefaultedDelegate f, System.IntPtr i, System.IntPtr j, ushort m, ushort n, System.IntPtr p) {
    f.onAudioClusterNameChanged((i == System.IntPtr.Zero) ? null : new Interface(i, false), new UniqueIdentifier(j, true), m, n, new la.avdecc.entity.model.AvdeccFixedString(p, false));
    c = 0;
  }

  /// <summary>
  /// For a stream input name change: with nothing pending after the call, b is 177; with an
  /// exception pending, b is 176.
  /// </summary>
  private static void AssociatesCodeXmlNamespaceForClrTypeNamespace(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ushort p, la.avdecc.entity.model.AvdeccFixedString s) {
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onStreamInputNameChanged(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n, p, la.avdecc.entity.model.AvdeccFixedString.getCPtr(s));
    int q = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    int ad = q * 1 + 176;
    b = ad;
  }

  private static void getRequestedExecutionLevelTRACEGUIDINFO(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, la.avdecc.entity.model.AvdeccFixedString n) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  private static void ContingentPropertiesStateManagerRunningState(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ushort p, la.avdecc.entity.model.AvdeccFixedString s) {
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onClockDomainNameChangedSwigExplicitDefaultedDelegate(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n, p, la.avdecc.entity.model.AvdeccFixedString.getCPtr(s));
    int ae = 229;
    b = ae;
  }

  /// <summary>
  /// Returns the delegate's own native handle without touching ownership or disposing the wrapper.
  /// f must be non-null or the field access throws.
  /// </summary>
  private static HandleRef MakePointerTypeFControl(ref int b, ref int c, ref int e, DefaultedDelegate f) {
    HandleRef i = f.swigCPtr;
    c = 0;
    return i;
  }

  /// <summary>
  /// Inbound stream-input format change: the StreamFormat wrapper gets true as its second argument,
  /// matching the output-format callback.
  /// </summary>
  private static void getPermissionSetAssemblyIdentity(ref int b, ref int c, ref int e, DefaultedDelegate f, System.IntPtr i, System.IntPtr j, ushort m, System.IntPtr n) {
    f.onStreamInputFormatChanged((i == System.IntPtr.Zero) ? null : new Interface(i, false), new UniqueIdentifier(j, true), m, new la.avdecc.entity.model.StreamFormat(n, true));
    c = 0;
  }

  /// <summary>
  /// The native control status arrives as an int and is reinterpreted through uint before being
  /// cast to the enum, so values above int.MaxValue keep their bit pattern.
  /// </summary>
  private static void SetOnInvokeMresRunning(ref int b, ref int c, ref int e, DefaultedDelegate f, System.IntPtr i, System.IntPtr j, System.IntPtr m, ushort n, System.IntPtr p, int s) {
    f.onGetListenerStreamStateResponseSniffed((i == System.IntPtr.Zero) ? null : new Interface(i, false), new la.avdecc.entity.model.StreamIdentification(j, false), new la.avdecc.entity.model.StreamIdentification(m, false), n, new ConnectionFlags(p, true), (LocalEntity.ControlStatus)(uint)s);
    c = 0;
  }

  /// <summary>
  /// No native call; b is 351 when nothing is pending and 350 otherwise.
  /// </summary>
  private static void BlockCopyIsAsync(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, StreamOutputCounterValidFlags p, DescriptorCounterArray s) {
    int r = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    int af = r * 1 + 350;
    b = af;
  }

  /// <summary>
  /// Forwards an AvbInfo change through the SwigExplicit entry point and writes 313 to b.
  /// </summary>
  private static void getUsedSizeSetWindowSize(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, la.avdecc.entity.model.AvbInfo p) {
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onAvbInfoChangedSwigExplicitDefaultedDelegate(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n, la.avdecc.entity.model.AvbInfo.getCPtr(p));
    int ag = 313;
    b = ag;
  }

  /// <summary>
  /// Null test: a null f gives b = 3 and a non-null f gives b = 2. Either way a HandleRef with no
  /// wrapper and IntPtr.Zero is returned, which callers can use as the native null handle.
  /// </summary>
  private static HandleRef OldValueWindows(ref int b, ref int c, ref int e, DefaultedDelegate f) {
    int ai = (f == null) ? 1 : 0;
    int ah = ai * 1 + 2;
    b = ah;
    return new HandleRef((object) null, System.IntPtr.Zero);
  }

  private static void ConsistencyGuaranteeMatchAnyKeyword(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, la.avdecc.entity.model.SamplingRate p) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// No native call; b is 93 when nothing is pending and 92 when an exception is pending.
  /// </summary>
  private static void XmlNamespaceBitField(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, UniqueIdentifier n, la.avdecc.entity.model.DescriptorType p, ushort s) {
    int r = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    int aj = r * 1 + 92;
    b = aj;
  }

  private static void DefaultCharSetAttributegetIsAutoClass(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ushort p, la.avdecc.entity.model.AvdeccFixedString s) {
    int q = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    int ak = q * 1 + 248;
    b = ak;
  }

  private static void getExternalThreadinggetReturnTypeCustomAttributes(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ushort p, la.avdecc.entity.model.AvdeccFixedString s) {
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onClockSourceNameChangedSwigExplicitDefaultedDelegate(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n, p, la.avdecc.entity.model.AvdeccFixedString.getCPtr(s));
    int al = 205;
    b = al;
  }

  /// <summary>
  /// Non-explicit stream-input-started call; the Pending check after it gives b = 291 or 290.
  /// </summary>
  private static void PMLocalBuilder(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n) {
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onStreamInputStarted(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n);
    int q = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    int am = q * 1 + 290;
    b = am;
  }

  /// <summary>
  /// Entity-group name callback with no descriptor indices, only the interface, the identifier and
  /// the string.
  /// </summary>
  private static void getInnerExceptionsMbcsXml(ref int b, ref int c, ref int e, DefaultedDelegate f, System.IntPtr i, System.IntPtr j, System.IntPtr m) {
    f.onEntityGroupNameChanged((i == System.IntPtr.Zero) ? null : new Interface(i, false), new UniqueIdentifier(j, true), new la.avdecc.entity.model.AvdeccFixedString(m, false));
    c = 0;
  }

  private static void getKeyInfoElementNameIdentifier(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ushort p, la.avdecc.entity.model.AvdeccFixedString s) {
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onJackOutputNameChanged(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n, p, la.avdecc.entity.model.AvdeccFixedString.getCPtr(s));
    int q = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    int an = q * 1 + 194;
    b = an;
  }

  private static void SearchForTextOfTagLdobj(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, la.avdecc.entity.model.StreamIdentification m, la.avdecc.entity.model.StreamIdentification n, ushort p, ConnectionFlags s, LocalEntity.ControlStatus v) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Checks Pending without forwarding the AsPath; b becomes 321 or 320.
  /// </summary>
  private static void getPackingSizePriority(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, la.avdecc.entity.model.AsPath p) {
    int q = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    int ao = q * 1 + 320;
    b = ao;
  }

  /// <summary>
  /// Forwards a sniffed listener connect response; two StreamIdentification handles identify talker
  /// and listener, then b is 57 or 56 depending on Pending.
  /// </summary>
  private static void BrowserSearchPaddingHelpers(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, la.avdecc.entity.model.StreamIdentification m, la.avdecc.entity.model.StreamIdentification n, ushort p, ConnectionFlags s, LocalEntity.ControlStatus v) {
    // The status enum is converted through uint to int, the reverse of the inbound conversion, so
    // the bit pattern round-trips unchanged.
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onListenerConnectResponseSniffed(i.swigCPtr, Interface.getCPtr(j), la.avdecc.entity.model.StreamIdentification.getCPtr(m), la.avdecc.entity.model.StreamIdentification.getCPtr(n), p, ConnectionFlags.getCPtr(s), (int)(uint)v);
    int r = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    int ap = r * 1 + 56;
    b = ap;
  }

  /// <summary>
  /// Forwards a transport error with only the delegate and interface handles, then sets c rather
  /// than b.
  /// </summary>
  private static void DiscretionaryAclAutoInheritedXmlToFieldTypeMap(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j) {
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onTransportErrorSwigExplicitDefaultedDelegate(i.swigCPtr, Interface.getCPtr(j));
    c = 0;
  }

  /// <summary>
  /// Offline callback: only the interface and the identifier are wrapped; a zero interface pointer
  /// yields a null Interface.
  /// </summary>
  private static void LimitExceededGetNextArg(ref int b, ref int c, ref int e, DefaultedDelegate f, System.IntPtr i, System.IntPtr j) {
    f.onEntityOffline((i == System.IntPtr.Zero) ? null : new Interface(i, false), new UniqueIdentifier(j, true));
    c = 0;
  }

  private static void SparseFileAuthenticationInstant(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n) {
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onStreamInputStartedSwigExplicitDefaultedDelegate(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n);
    int aa = 289;
    b = aa;
  }

  /// <summary>
  /// No native call; b is 33 when nothing is pending and 32 otherwise.
  /// </summary>
  private static void IsNestedFamANDAssemSetApplicationRunningState(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, Entity n) {
    int q = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    int aq = q * 1 + 32;
    b = aq;
  }

  /// <summary>
  /// Forwards AVB interface counters through the SwigExplicit entry point and writes 331 to b.
  /// </summary>
  private static void ReadSByteIgnoreWidth(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, AvbInterfaceCounterValidFlags p, DescriptorCounterArray s) {
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onAvbInterfaceCountersChangedSwigExplicitDefaultedDelegate(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n, AvbInterfaceCounterValidFlags.getCPtr(p), DescriptorCounterArray.getCPtr(s));
    int ar = 331;
    b = ar;
  }

  /// <summary>
  /// Loop-bound test over the parameters: while p is below m.Length, b is 578, and once p reaches
  /// the end, b is 582. Only p is compared here, so x's length is not checked.
  /// </summary>
  private static bool RuntimeFieldHandleIReadOnlyList(ref int b, ref int c, ref int e, ref System.Reflection.MethodInfo[] f, ref int i, ref System.Reflection.MethodInfo j, ref System.Reflection.ParameterInfo[] m, ref bool n, ref int p, DefaultedDelegate s, string v, Type[] x) {
    int u = (p < m.Length) ? 1 : 0;
    int t = u * -4 + 582;
    b = t;
    return false;
  }

  /// <summary>
  /// Hands the native object over: the handle is captured first, and clearing swigCMemOwn before
  /// Dispose marks the wrapper as no longer owning it, so the returned HandleRef still refers to
  /// the native pointer after the managed wrapper is disposed.
  /// </summary>
  private static HandleRef SuppressIldasmAttributeStringToBSTR(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i) {
    HandleRef j = i.swigCPtr;
    i.swigCMemOwn = false;
    i.Dispose();
    c = 0;
    return j;
  }

  /// <summary>
  /// Talker stream-state callback with the same wrapping and status conversion as the listener
  /// variant.
  /// </summary>
  private static void RegisterWaitForSingleObjectGetEnvironmentVariables(ref int b, ref int c, ref int e, DefaultedDelegate f, System.IntPtr i, System.IntPtr j, System.IntPtr m, ushort n, System.IntPtr p, int s) {
    f.onGetTalkerStreamStateResponseSniffed((i == System.IntPtr.Zero) ? null : new Interface(i, false), new la.avdecc.entity.model.StreamIdentification(j, false), new la.avdecc.entity.model.StreamIdentification(m, false), n, new ConnectionFlags(p, true), (LocalEntity.ControlStatus)(uint)s);
    c = 0;
  }

  /// <summary>
  /// Unlike most inbound routines, the identifier here is wrapped with false as its second
  /// argument.
  /// </summary>
  private static void DelegateSerializationHolderDispIdAttribute(ref int b, ref int c, ref int e, DefaultedDelegate f, System.IntPtr i, System.IntPtr j) {
    f.onAecpRetry((i == System.IntPtr.Zero) ? null : new Interface(i, false), new UniqueIdentifier(j, false));
    c = 0;
  }

  /// <summary>
  /// Forwards a nanoseconds value by handle through getCPtr, then writes 391 to b.
  /// </summary>
  private static void VersionliveSessionList(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, std.chrono.nanoseconds p) {
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onMaxTransitTimeChangedSwigExplicitDefaultedDelegate(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n, std.chrono.nanoseconds.getCPtr(p));
    int at = 391;
    b = at;
  }

  /// <summary>
  /// Ignores every argument and only sets c to 0; no native call is made.
  /// </summary>
  private static void RemotingMethodCachedDataGetUserString(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, AudioMappingVector p) {
    c = 0;
  }

  /// <summary>
  /// Forwards a sniffed controller connect response through the SwigExplicit entry point and writes
  /// 43 to b without a Pending check.
  /// </summary>
  private static void HostExecutionContextSwitcherInsufficientMemoryException(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, la.avdecc.entity.model.StreamIdentification m, la.avdecc.entity.model.StreamIdentification n, ushort p, ConnectionFlags s, LocalEntity.ControlStatus v) {
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onControllerConnectResponseSniffedSwigExplicitDefaultedDelegate(i.swigCPtr, Interface.getCPtr(j), la.avdecc.entity.model.StreamIdentification.getCPtr(m), la.avdecc.entity.model.StreamIdentification.getCPtr(n), p, ConnectionFlags.getCPtr(s), (int)(uint)v);
    int at = 43;
    b = at;
  }

  private static void ReadAttributesTaskSchedulerException(ref int b, ref int c, ref int e, DefaultedDelegate f, System.IntPtr i, System.IntPtr j, ushort m, ushort n, System.IntPtr p) {
    f.onStreamOutputNameChanged((i == System.IntPtr.Zero) ? null : new Interface(i, false), new UniqueIdentifier(j, true), m, n, new la.avdecc.entity.model.AvdeccFixedString(p, false));
    c = 0;
  }

  private static void AclRevisionDSSetPermission(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ushort p, la.avdecc.entity.model.AvdeccFixedString s) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  private static void ISerializableTokenRestrictedSids(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, UniqueIdentifier n) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Passes the control values as a MemoryBuffer handle, then sets b to 283.
  /// </summary>
  private static void getCompareInfogetYearMonthPattern(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, MemoryBuffer p) {
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onControlValuesChangedSwigExplicitDefaultedDelegate(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n, MemoryBuffer.getCPtr(p));
    int au = 283;
    b = au;
  }

  private static void RuntimeVersionOnlyReferenceRegistered(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m) {
    c = 0;
  }

  /// <summary>
  /// Virtual test: a virtual method gives u = 0 and b = 584, and a non-virtual one gives b = 587.
  /// </summary>
  private static bool AddHostGetUserStoreForApplication(ref int b, ref int c, ref int e, ref System.Reflection.MethodInfo[] f, ref int i, ref System.Reflection.MethodInfo j, ref System.Reflection.ParameterInfo[] m, ref bool n, ref int p, DefaultedDelegate s, string v, Type[] x) {
    int u = j.IsVirtual ? 0 : 1;
    int t = u * 3 + 584;
    b = t;
    return false;
  }

  private static void BeginChildrenInvocationList(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, la.avdecc.entity.model.StreamFormat p) {
    c = 0;
  }

  private static void FieldTypesetParentWindowHandle(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, AudioMappingVector p) {
    // Forwards removed input audio mappings as a vector handle; b is 369 or 368 depending on
    // Pending.
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onStreamPortInputAudioMappingsRemoved(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n, AudioMappingVector.getCPtr(p));
    int q = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    int av = q * 1 + 368;
    b = av;
  }

  private static void TKINDCOCLASSObfuscationAttribute(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ushort p, la.avdecc.entity.model.AvdeccFixedString s) {
    c = 0;
  }

  /// <summary>
  /// No native call; b is 291 when nothing is pending and 290 otherwise.
  /// </summary>
  private static void SafeLsaMemoryHandleERRORREFTOINVALIDTYPELIB(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n) {
    int q = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    int aw = q * 1 + 290;
    b = aw;
  }

  private static void DescriptionMetadataProductGetDynamicPartitions(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, std.chrono.milliseconds n) {
    // Reports an AECP response time in milliseconds; b is 423 when nothing is pending and 422
    // otherwise.
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onAecpResponseTime(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), std.chrono.milliseconds.getCPtr(n));
    int q = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    int ax = q * 1 + 422;
    b = ax;
  }

  private static void SyncHashtableIEnumReferenceIdentity(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, la.avdecc.entity.model.AvdeccFixedString p) {
    c = 0;
  }

  private static void GetMonthNameGetInteropFieldTypeAndNameFromXmlAttribute(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, UniqueIdentifier n, la.avdecc.entity.model.DescriptorType p, ushort s) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Advances to the next parameter before repeating the bound test, so p changes even though the
  /// method returns false. For example, p = 2 with three parameters becomes 3, which fails the test
  /// and gives b = 582.
  /// </summary>
  private static bool RestrictedMemberAccessRemotingIdentityIDGuid(ref int b, ref int c, ref int e, ref System.Reflection.MethodInfo[] f, ref int i, ref System.Reflection.MethodInfo j, ref System.Reflection.ParameterInfo[] m, ref bool n, ref int p, DefaultedDelegate s, string v, Type[] x) {
    p++;
    int u = (p < m.Length) ? 1 : 0;
    int t = u * -4 + 582;
    b = t;
    return false;
  }

  private static void CompatibleFrameworksMetadataEntryGetMethodSignature(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, la.avdecc.entity.model.StreamInfo p, bool s) {
    // The trailing bool is passed by value next to the StreamInfo handle; b is 147 or 146
    // depending on Pending.
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onStreamOutputInfoChanged(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n, la.avdecc.entity.model.StreamInfo.getCPtr(p), s);
    int q = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    int ay = q * 1 + 146;
    b = ay;
  }

  private static void MngdNativeArrayMarshalersetTypeNameConverter(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ushort p, la.avdecc.entity.model.AvdeccFixedString s) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// No native call; b is 141 when nothing is pending and 140 otherwise.
  /// </summary>
  private static void getNamespaceCommonOemLinks(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, la.avdecc.entity.model.StreamInfo p, bool s) {
    int q = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    int az = q * 1 + 140;
    b = az;
  }

  private static void RijndaelManagedTransformDup(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m) {
    c = 0;
  }

  private static void GetAttributesgetChannelPriority(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ushort p, la.avdecc.entity.model.AvdeccFixedString s) {
    // Memory-object name change; b is 213 or 212 depending on Pending.
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onMemoryObjectNameChanged(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m), n, p, la.avdecc.entity.model.AvdeccFixedString.getCPtr(s));
    int q = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    int ba = q * 1 + 212;
    b = ba;
  }

  /// <summary>
  /// Control name callback: the interface pointer is null-checked, the identifier is wrapped with
  /// true and the name with false.
  /// </summary>
  private static void ERRORMRMMAPNOTFOUNDGetRegisteredActivatedServiceTypes(ref int b, ref int c, ref int e, DefaultedDelegate f, System.IntPtr i, System.IntPtr j, ushort m, ushort n, System.IntPtr p) {
    f.onControlNameChanged((i == System.IntPtr.Zero) ? null : new Interface(i, false), new UniqueIdentifier(j, true), m, n, new la.avdecc.entity.model.AvdeccFixedString(p, false));
    c = 0;
  }

  private static void CheckLevelgetDay(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m) {
    // Forwards deregistration from unsolicited notifications using only the interface and
    // identifier; b is 81 or 80 depending on Pending.
    avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onDeregisteredFromUnsolicitedNotifications(i.swigCPtr, Interface.getCPtr(j), UniqueIdentifier.getCPtr(m));
    int o = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    int bb = o * 1 + 80;
    b = bb;
  }

  private static void RemoveAccessgetIsConsoleEnabled(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n) {
    c = 0;
  }

  /// <summary>
  /// No native call is made and the counters are not read; b is 339 when nothing is pending and 338
  /// when an exception is pending.
  /// </summary>
  private static void RemotingConfigInfoCancel(ref int b, ref int c, ref int e, ref object f, DefaultedDelegate i, Interface j, UniqueIdentifier m, ushort n, ClockDomainCounterValidFlags p, DescriptorCounterArray s) {
    int q = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    int bc = q * 1 + 338;
    b = bc;
  }

}

}
