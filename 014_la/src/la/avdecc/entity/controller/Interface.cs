/*
 * Connects a controller object in managed code to its native counterpart through avdeccPINVOKE,
 * using small static routines that each do one piece of work and report the next state through the
 * ref value swigRetCode. Outbound step routines pass swigMainObj.swigCPtr, native pointers for
 * identifiers and stream identifications, plain ushort indices, and a native handler built around
 * a managed System.Action. After the native call, each step checks
 * avdeccPINVOKE.SWIGPendingException.Pending and sets swigRetCode to the lower of two adjacent
 * numbers when an exception is waiting. Inbound callback routines wrap raw IntPtr arguments in
 * managed objects, call the matching instance method on swigMainObj, and then set swigStatusCode
 * to 0. The ThrowPending routines throw whatever SWIGPendingException.Retrieve returns, and three
 * reflection steps test a MethodInfo's name, its parameter types and an abstract-method flag.
 */
namespace la.avdecc.entity.controller {

public partial class Interface : global::System.IDisposable {
  /// <summary>
  /// Native handle of the wrapped controller object. Every outbound step passes
  /// swigMainObj.swigCPtr as the first argument of its avdeccPINVOKE call, so this value decides
  /// which native object receives each command.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Instance delegate fields numbered 0 through 122, 123 in all, each with its own
  /// SwigDelegateInterface_ type of the same number. They are held per object, unlike the static
  /// swigMethodTypes arrays that follow.
  /// </summary>
  private SwigDelegateInterface_0 swigDelegate0;
  private SwigDelegateInterface_1 swigDelegate1;
  private SwigDelegateInterface_2 swigDelegate2;
  private SwigDelegateInterface_3 swigDelegate3;
  private SwigDelegateInterface_4 swigDelegate4;
  private SwigDelegateInterface_5 swigDelegate5;
  private SwigDelegateInterface_6 swigDelegate6;
  private SwigDelegateInterface_7 swigDelegate7;
  private SwigDelegateInterface_8 swigDelegate8;
  private SwigDelegateInterface_9 swigDelegate9;
  private SwigDelegateInterface_10 swigDelegate10;
  private SwigDelegateInterface_11 swigDelegate11;
  private SwigDelegateInterface_12 swigDelegate12;
  private SwigDelegateInterface_13 swigDelegate13;
  private SwigDelegateInterface_14 swigDelegate14;
  private SwigDelegateInterface_15 swigDelegate15;
  private SwigDelegateInterface_16 swigDelegate16;
  private SwigDelegateInterface_17 swigDelegate17;
  private SwigDelegateInterface_18 swigDelegate18;
  private SwigDelegateInterface_19 swigDelegate19;
  private SwigDelegateInterface_20 swigDelegate20;
  private SwigDelegateInterface_21 swigDelegate21;
  private SwigDelegateInterface_22 swigDelegate22;
  private SwigDelegateInterface_23 swigDelegate23;
  private SwigDelegateInterface_24 swigDelegate24;
  private SwigDelegateInterface_25 swigDelegate25;
  private SwigDelegateInterface_26 swigDelegate26;
  private SwigDelegateInterface_27 swigDelegate27;
  private SwigDelegateInterface_28 swigDelegate28;
  private SwigDelegateInterface_29 swigDelegate29;
  private SwigDelegateInterface_30 swigDelegate30;
  private SwigDelegateInterface_31 swigDelegate31;
  private SwigDelegateInterface_32 swigDelegate32;
  private SwigDelegateInterface_33 swigDelegate33;
  private SwigDelegateInterface_34 swigDelegate34;
  private SwigDelegateInterface_35 swigDelegate35;
  private SwigDelegateInterface_36 swigDelegate36;
  private SwigDelegateInterface_37 swigDelegate37;
  private SwigDelegateInterface_38 swigDelegate38;
  private SwigDelegateInterface_39 swigDelegate39;
  private SwigDelegateInterface_40 swigDelegate40;
  private SwigDelegateInterface_41 swigDelegate41;
  private SwigDelegateInterface_42 swigDelegate42;
  private SwigDelegateInterface_43 swigDelegate43;
  private SwigDelegateInterface_44 swigDelegate44;
  private SwigDelegateInterface_45 swigDelegate45;
  private SwigDelegateInterface_46 swigDelegate46;
  private SwigDelegateInterface_47 swigDelegate47;
  private SwigDelegateInterface_48 swigDelegate48;
  private SwigDelegateInterface_49 swigDelegate49;
  private SwigDelegateInterface_50 swigDelegate50;
  private SwigDelegateInterface_51 swigDelegate51;
  private SwigDelegateInterface_52 swigDelegate52;
  private SwigDelegateInterface_53 swigDelegate53;
  private SwigDelegateInterface_54 swigDelegate54;
  private SwigDelegateInterface_55 swigDelegate55;
  private SwigDelegateInterface_56 swigDelegate56;
  private SwigDelegateInterface_57 swigDelegate57;
  private SwigDelegateInterface_58 swigDelegate58;
  private SwigDelegateInterface_59 swigDelegate59;
  private SwigDelegateInterface_60 swigDelegate60;
  private SwigDelegateInterface_61 swigDelegate61;
  private SwigDelegateInterface_62 swigDelegate62;
  private SwigDelegateInterface_63 swigDelegate63;
  private SwigDelegateInterface_64 swigDelegate64;
  private SwigDelegateInterface_65 swigDelegate65;
  private SwigDelegateInterface_66 swigDelegate66;
  private SwigDelegateInterface_67 swigDelegate67;
  private SwigDelegateInterface_68 swigDelegate68;
  private SwigDelegateInterface_69 swigDelegate69;
  private SwigDelegateInterface_70 swigDelegate70;
  private SwigDelegateInterface_71 swigDelegate71;
  private SwigDelegateInterface_72 swigDelegate72;
  private SwigDelegateInterface_73 swigDelegate73;
  private SwigDelegateInterface_74 swigDelegate74;
  private SwigDelegateInterface_75 swigDelegate75;
  private SwigDelegateInterface_76 swigDelegate76;
  private SwigDelegateInterface_77 swigDelegate77;
  private SwigDelegateInterface_78 swigDelegate78;
  private SwigDelegateInterface_79 swigDelegate79;
  private SwigDelegateInterface_80 swigDelegate80;
  private SwigDelegateInterface_81 swigDelegate81;
  private SwigDelegateInterface_82 swigDelegate82;
  private SwigDelegateInterface_83 swigDelegate83;
  private SwigDelegateInterface_84 swigDelegate84;
  private SwigDelegateInterface_85 swigDelegate85;
  private SwigDelegateInterface_86 swigDelegate86;
  private SwigDelegateInterface_87 swigDelegate87;
  private SwigDelegateInterface_88 swigDelegate88;
  private SwigDelegateInterface_89 swigDelegate89;
  private SwigDelegateInterface_90 swigDelegate90;
  private SwigDelegateInterface_91 swigDelegate91;
  private SwigDelegateInterface_92 swigDelegate92;
  private SwigDelegateInterface_93 swigDelegate93;
  private SwigDelegateInterface_94 swigDelegate94;
  private SwigDelegateInterface_95 swigDelegate95;
  private SwigDelegateInterface_96 swigDelegate96;
  private SwigDelegateInterface_97 swigDelegate97;
  private SwigDelegateInterface_98 swigDelegate98;
  private SwigDelegateInterface_99 swigDelegate99;
  private SwigDelegateInterface_100 swigDelegate100;
  private SwigDelegateInterface_101 swigDelegate101;
  private SwigDelegateInterface_102 swigDelegate102;
  private SwigDelegateInterface_103 swigDelegate103;
  private SwigDelegateInterface_104 swigDelegate104;
  private SwigDelegateInterface_105 swigDelegate105;
  private SwigDelegateInterface_106 swigDelegate106;
  private SwigDelegateInterface_107 swigDelegate107;
  private SwigDelegateInterface_108 swigDelegate108;
  private SwigDelegateInterface_109 swigDelegate109;
  private SwigDelegateInterface_110 swigDelegate110;
  private SwigDelegateInterface_111 swigDelegate111;
  private SwigDelegateInterface_112 swigDelegate112;
  private SwigDelegateInterface_113 swigDelegate113;
  private SwigDelegateInterface_114 swigDelegate114;
  private SwigDelegateInterface_115 swigDelegate115;
  private SwigDelegateInterface_116 swigDelegate116;
  private SwigDelegateInterface_117 swigDelegate117;
  private SwigDelegateInterface_118 swigDelegate118;
  private SwigDelegateInterface_119 swigDelegate119;
  private SwigDelegateInterface_120 swigDelegate120;
  private SwigDelegateInterface_121 swigDelegate121;
  private SwigDelegateInterface_122 swigDelegate122;
  /// <summary>
  /// Static Type arrays numbered 0 through 122, like the delegate fields above. Because they are
  /// static, every Interface instance shares them, so an array stored through one instance is seen
  /// by all.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0;
  private static global::System.Type[] swigMethodTypes1;
  private static global::System.Type[] swigMethodTypes2;
  private static global::System.Type[] swigMethodTypes3;
  private static global::System.Type[] swigMethodTypes4;
  private static global::System.Type[] swigMethodTypes5;
  private static global::System.Type[] swigMethodTypes6;
  private static global::System.Type[] swigMethodTypes7;
  private static global::System.Type[] swigMethodTypes8;
  private static global::System.Type[] swigMethodTypes9;
  private static global::System.Type[] swigMethodTypes10;
  private static global::System.Type[] swigMethodTypes11;
  private static global::System.Type[] swigMethodTypes12;
  private static global::System.Type[] swigMethodTypes13;
  private static global::System.Type[] swigMethodTypes14;
  private static global::System.Type[] swigMethodTypes15;
  private static global::System.Type[] swigMethodTypes16;
  private static global::System.Type[] swigMethodTypes17;
  private static global::System.Type[] swigMethodTypes18;
  private static global::System.Type[] swigMethodTypes19;
  private static global::System.Type[] swigMethodTypes20;
  private static global::System.Type[] swigMethodTypes21;
  private static global::System.Type[] swigMethodTypes22;
  private static global::System.Type[] swigMethodTypes23;
  private static global::System.Type[] swigMethodTypes24;
  private static global::System.Type[] swigMethodTypes25;
  private static global::System.Type[] swigMethodTypes26;
  private static global::System.Type[] swigMethodTypes27;
  private static global::System.Type[] swigMethodTypes28;
  private static global::System.Type[] swigMethodTypes29;
  private static global::System.Type[] swigMethodTypes30;
  private static global::System.Type[] swigMethodTypes31;
  private static global::System.Type[] swigMethodTypes32;
  private static global::System.Type[] swigMethodTypes33;
  private static global::System.Type[] swigMethodTypes34;
  private static global::System.Type[] swigMethodTypes35;
  private static global::System.Type[] swigMethodTypes36;
  private static global::System.Type[] swigMethodTypes37;
  private static global::System.Type[] swigMethodTypes38;
  private static global::System.Type[] swigMethodTypes39;
  private static global::System.Type[] swigMethodTypes40;
  private static global::System.Type[] swigMethodTypes41;
  private static global::System.Type[] swigMethodTypes42;
  private static global::System.Type[] swigMethodTypes43;
  private static global::System.Type[] swigMethodTypes44;
  private static global::System.Type[] swigMethodTypes45;
  private static global::System.Type[] swigMethodTypes46;
  private static global::System.Type[] swigMethodTypes47;
  private static global::System.Type[] swigMethodTypes48;
  private static global::System.Type[] swigMethodTypes49;
  private static global::System.Type[] swigMethodTypes50;
  private static global::System.Type[] swigMethodTypes51;
  private static global::System.Type[] swigMethodTypes52;
  private static global::System.Type[] swigMethodTypes53;
  private static global::System.Type[] swigMethodTypes54;
  private static global::System.Type[] swigMethodTypes55;
  private static global::System.Type[] swigMethodTypes56;
  private static global::System.Type[] swigMethodTypes57;
  private static global::System.Type[] swigMethodTypes58;
  private static global::System.Type[] swigMethodTypes59;
  private static global::System.Type[] swigMethodTypes60;
  private static global::System.Type[] swigMethodTypes61;
  private static global::System.Type[] swigMethodTypes62;
  private static global::System.Type[] swigMethodTypes63;
  private static global::System.Type[] swigMethodTypes64;
  private static global::System.Type[] swigMethodTypes65;
  private static global::System.Type[] swigMethodTypes66;
  private static global::System.Type[] swigMethodTypes67;
  private static global::System.Type[] swigMethodTypes68;
  private static global::System.Type[] swigMethodTypes69;
  private static global::System.Type[] swigMethodTypes70;
  private static global::System.Type[] swigMethodTypes71;
  private static global::System.Type[] swigMethodTypes72;
  private static global::System.Type[] swigMethodTypes73;
  private static global::System.Type[] swigMethodTypes74;
  private static global::System.Type[] swigMethodTypes75;
  private static global::System.Type[] swigMethodTypes76;
  private static global::System.Type[] swigMethodTypes77;
  private static global::System.Type[] swigMethodTypes78;
  private static global::System.Type[] swigMethodTypes79;
  private static global::System.Type[] swigMethodTypes80;
  private static global::System.Type[] swigMethodTypes81;
  private static global::System.Type[] swigMethodTypes82;
  private static global::System.Type[] swigMethodTypes83;
  private static global::System.Type[] swigMethodTypes84;
  private static global::System.Type[] swigMethodTypes85;
  private static global::System.Type[] swigMethodTypes86;
  private static global::System.Type[] swigMethodTypes87;
  private static global::System.Type[] swigMethodTypes88;
  private static global::System.Type[] swigMethodTypes89;
  private static global::System.Type[] swigMethodTypes90;
  private static global::System.Type[] swigMethodTypes91;
  private static global::System.Type[] swigMethodTypes92;
  private static global::System.Type[] swigMethodTypes93;
  private static global::System.Type[] swigMethodTypes94;
  private static global::System.Type[] swigMethodTypes95;
  private static global::System.Type[] swigMethodTypes96;
  private static global::System.Type[] swigMethodTypes97;
  private static global::System.Type[] swigMethodTypes98;
  private static global::System.Type[] swigMethodTypes99;
  private static global::System.Type[] swigMethodTypes100;
  private static global::System.Type[] swigMethodTypes101;
  private static global::System.Type[] swigMethodTypes102;
  private static global::System.Type[] swigMethodTypes103;
  private static global::System.Type[] swigMethodTypes104;
  private static global::System.Type[] swigMethodTypes105;
  private static global::System.Type[] swigMethodTypes106;
  private static global::System.Type[] swigMethodTypes107;
  private static global::System.Type[] swigMethodTypes108;
  private static global::System.Type[] swigMethodTypes109;
  private static global::System.Type[] swigMethodTypes110;
  private static global::System.Type[] swigMethodTypes111;
  private static global::System.Type[] swigMethodTypes112;
  private static global::System.Type[] swigMethodTypes113;
  private static global::System.Type[] swigMethodTypes114;
  private static global::System.Type[] swigMethodTypes115;
  private static global::System.Type[] swigMethodTypes116;
  private static global::System.Type[] swigMethodTypes117;
  private static global::System.Type[] swigMethodTypes118;
  private static global::System.Type[] swigMethodTypes119;
  private static global::System.Type[] swigMethodTypes120;
  private static global::System.Type[] swigMethodTypes121;
  private static global::System.Type[] swigMethodTypes122;
  /// <summary>
  /// Static array of native-sized integers, shared by every Interface instance rather than held per
  /// object.
  /// </summary>
  private static nint[] swigNativeHandles;
   /// <summary>
   /// Ignores all of its arguments, including the three ref codes, and throws the exception
   /// returned by SWIGPendingException.Retrieve, so it never returns normally. The step routines
   /// test Pending right after their native call to learn whether such an exception is waiting.
   /// </summary>
   private static void ThrowPendingStreamFormatQuery(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, la.avdecc.UniqueIdentifier? controllerID, ushort configurationIndex, System.Action<Interface, la.avdecc.UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.StreamFormat>? valuesDescriptor) { throw avdeccPINVOKE.SWIGPendingException.Retrieve(); }

    /// <summary>
    /// Sends readAudioMapDescriptor for swigMainObj. The controller identifier goes as a native
    /// pointer from UniqueIdentifier.getCPtr, and the configuration and map indices go as plain
    /// ushorts. The managed callback valuesDescriptor is wrapped first in a
    /// Handler_..._AudioMapDescriptor.Action and then in its Native form, and only the resulting
    /// pointer crosses into native code.
    /// </summary>
    private static void ReadAudioMapDescriptorStep(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, la.avdecc.UniqueIdentifier? controllerID, ushort configurationIndex, ushort mapIndex, System.Action<Interface, la.avdecc.UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AudioMapDescriptor>? valuesDescriptor) {
      avdeccPINVOKE.la_avdecc_entity_controller_Interface_readAudioMapDescriptor(swigMainObj.swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(controllerID), configurationIndex, mapIndex, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptorNative.getCPtr(new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptor.Action(valuesDescriptor)));
int pendingState;
// Pending is read immediately after the native call so that it reflects only that call:
// pendingState is 0 when an exception is waiting and 1 when none is.
if (avdeccPINVOKE.SWIGPendingException.Pending) pendingState = 0; else pendingState = 1 ;
// pendingState picks between 105 (exception pending) and 106 (call completed); the multiplier of 1
// keeps the two outcomes on adjacent numbers.
swigRetCode = pendingState * 1 + 105;
    }

    /// <summary>
    /// Issues startStreamInput with the controller identifier and configurationIndex. The parameter
    /// named audioMappingsDynamicInfoFlags is the completion callback; it is wrapped as a
    /// DescriptorIndex handler, whose Action receives the interface, an identifier, the command
    /// status and one ushort.
    /// </summary>
    private static void StartStreamInputStep(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, la.avdecc.UniqueIdentifier? controllerID, ushort configurationIndex, System.Action<Interface, la.avdecc.UniqueIdentifier, LocalEntity.AemCommandStatus, ushort>? audioMappingsDynamicInfoFlags) {
      avdeccPINVOKE.la_avdecc_entity_controller_Interface_startStreamInput(swigMainObj.swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(controllerID), configurationIndex, Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndexNative.getCPtr(new Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndex.Action(audioMappingsDynamicInfoFlags)));
int pendingState;
if (avdeccPINVOKE.SWIGPendingException.Pending) pendingState = 0; else pendingState = 1 ;
// Yields 309 when the native call left an exception pending and 310 otherwise.
swigRetCode = pendingState * 1 + 309;
    }

    /// <summary>
    /// Issues setAssociation with two identifiers, controllerID and targetID, each converted by
    /// UniqueIdentifier.getCPtr. The callback valueDescriptor becomes a handler whose Action
    /// reports a UniqueIdentifier back.
    /// </summary>
    private static void SetAssociationStep(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, la.avdecc.UniqueIdentifier? controllerID, la.avdecc.UniqueIdentifier? targetID, System.Action<Interface, la.avdecc.UniqueIdentifier, LocalEntity.AemCommandStatus, la.avdecc.UniqueIdentifier>? valueDescriptor) {
      avdeccPINVOKE.la_avdecc_entity_controller_Interface_setAssociation(swigMainObj.swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(controllerID), la.avdecc.UniqueIdentifier.getCPtr(targetID), Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifierNative.getCPtr(new Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier.Action(valueDescriptor)));
int pendingState;
if (avdeccPINVOKE.SWIGPendingException.Pending) pendingState = 0; else pendingState = 1 ;
// Yields 273 when an exception is pending after setAssociation and 274 when none is.
swigRetCode = pendingState * 1 + 273;
    }

    /// <summary>
    /// Runs in the native-to-managed direction: it turns the raw pointers into wrappers and
    /// forwards them to swigMainObj.setStreamOutputInfo. Only the controller identifier wrapper is
    /// built with true; the StreamInfo and handler wrappers are built with false. swigStatusCode is
    /// cleared only after the instance method returns, so if that method throws, the status code
    /// keeps its earlier value.
    /// </summary>
    private static void SetStreamOutputInfoCallback(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, System.IntPtr controllerIDPtr, ushort streamIndex, System.IntPtr streamInfoPtr, System.IntPtr handlerBackingData) {
    swigMainObj.setStreamOutputInfo(new la.avdecc.UniqueIdentifier(controllerIDPtr, true), streamIndex, new la.avdecc.entity.model.StreamInfo(streamInfoPtr, false), new Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInfoNative(handlerBackingData, false));
    swigStatusCode = 0;
    }

    /// <summary>
    /// Throws the pending exception recorded for the stream output counters path; none of the
    /// arguments, including the callback named audioMappings, is used.
    /// </summary>
    private static void ThrowPendingStreamOutputCounters(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, la.avdecc.UniqueIdentifier? controllerID, ushort streamIndex, System.Action<Interface, la.avdecc.UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, StreamOutputCounterValidFlags, DescriptorCounterArray>? audioMappings) { throw avdeccPINVOKE.SWIGPendingException.Retrieve(); }

    /// <summary>
    /// The next state depends only on noAbstractMethodFound. When the flag is true, abstractState
    /// is 0 and the result is 653; when it is false, abstractState is 1 and 1 × 4 + 653 gives 657.
    /// The reflection refs pass through unchanged, and the return value is always false (default of
    /// bool).
    /// </summary>
    private static bool CheckAbstractMethodStep(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, ref global::System.Reflection.MethodInfo[]? swigMethods, ref int swigMethodCount, ref global::System.Reflection.MethodInfo? methodInfo, ref global::System.Reflection.ParameterInfo[]? methodParameters, ref bool noAbstractMethodFound, ref int numParams, Interface swigMainObj, string methodName, System.Type[]? methodParamList) {
int abstractState;
if (noAbstractMethodFound) abstractState = 0; else abstractState = 1 ;
swigRetCode = abstractState * 4 + 653;
return default;
    }

    /// <summary>
    /// Throws the pending exception for the stream format change path. The supportedFormat value
    /// and the callback named audioMappingsDynamicInfoFlags are never forwarded.
    /// </summary>
    private static void ThrowPendingStreamFormatChange(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, la.avdecc.UniqueIdentifier? controllerID, ushort configurationIndex, la.avdecc.entity.model.StreamFormat supportedFormat, System.Action<Interface, la.avdecc.UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.StreamFormat>? audioMappingsDynamicInfoFlags) { throw avdeccPINVOKE.SWIGPendingException.Retrieve(); }

    /// <summary>
    /// Forwards a native readExternalPortInputDescriptor request to swigMainObj. The pointer named
    /// descriptorPtr is wrapped as a ..._ExternalPortDescriptorNative handler with flag false and
    /// is passed as the handler argument, after the two indices.
    /// </summary>
    private static void ReadExternalPortInputDescriptorCallback(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, System.IntPtr controllerIDPtr, ushort configurationIndex, ushort portIndex, System.IntPtr descriptorPtr) {
    swigMainObj.readExternalPortInputDescriptor(new la.avdecc.UniqueIdentifier(controllerIDPtr, true), configurationIndex, portIndex, new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative(descriptorPtr, false));
    swigStatusCode = 0;
    }

    /// <summary>
    /// Forwards a native setClockSource request to swigMainObj with the identifier wrapper built
    /// with true, the two ushort arguments in the order received, and the handler pointer wrapped
    /// with false. swigStatusCode becomes 0 only once setClockSource returns.
    /// </summary>
    private static void SetClockSourceCallback(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, System.IntPtr controllerIDPtr, ushort configurationIndex, ushort sourceIndex, System.IntPtr handlerBackingData) {
    swigMainObj.setClockSource(new la.avdecc.UniqueIdentifier(controllerIDPtr, true), configurationIndex, sourceIndex, new Handler_UniqueIdentifier_AemCommandStatus_ClockDomainIndex_ClockSourceIndexNative(handlerBackingData, false));
    swigStatusCode = 0;
    }

    /// <summary>
    /// Throws the pending exception for the entity name path; the entityName argument is never sent
    /// to native code.
    /// </summary>
    private static void ThrowPendingEntityName(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, la.avdecc.UniqueIdentifier? controllerID, la.avdecc.entity.model.AvdeccFixedString? entityName, System.Action<Interface, la.avdecc.UniqueIdentifier, LocalEntity.AemCommandStatus, la.avdecc.entity.model.AvdeccFixedString>? valuesDescriptor) { throw avdeccPINVOKE.SWIGPendingException.Retrieve(); }

    /// <summary>
    /// Forwards a native readAudioClusterDescriptor request to swigMainObj, wrapping descriptorPtr
    /// as an AudioClusterDescriptor handler with flag false. As in the other callbacks, the status
    /// is cleared only after a normal return.
    /// </summary>
    private static void ReadAudioClusterDescriptorCallback(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, System.IntPtr controllerIDPtr, ushort configurationIndex, ushort clusterIndex, System.IntPtr descriptorPtr) {
    swigMainObj.readAudioClusterDescriptor(new la.avdecc.UniqueIdentifier(controllerIDPtr, true), configurationIndex, clusterIndex, new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ClusterIndex_AudioClusterDescriptorNative(descriptorPtr, false));
    swigStatusCode = 0;
    }

    /// <summary>
    /// Compares methodInfo.Name with methodName using C# string ==, which is ordinal and
    /// case-sensitive. Equal names give 646, and different names give 1 × 11 + 646 = 657, the same
    /// number CheckAbstractMethodStep yields when its flag is false. methodInfo is dereferenced
    /// without a check, so a null value throws NullReferenceException.
    /// </summary>
    private static bool CompareMethodNameStep(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, ref global::System.Reflection.MethodInfo[]? swigMethods, ref int swigMethodCount, ref global::System.Reflection.MethodInfo? methodInfo, ref global::System.Reflection.ParameterInfo[]? methodParameters, ref bool noAbstractMethodFound, ref int numParams, Interface swigMainObj, string methodName, System.Type[]? methodParamList) {
      swigRetCode = (!(methodInfo.Name == methodName) ? 1 : 0) * 11 + 646;
return default;
    }

    /// <summary>
    /// Only resets swigStatusCode to 0. swigRetCode is left as the caller set it, and none of the
    /// notification arguments is read.
    /// </summary>
    private static void ClearStatusForNotification(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, la.avdecc.UniqueIdentifier? controllerID, bool enableStartOperation, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, System.Action<Interface, la.avdecc.UniqueIdentifier, LocalEntity.AemCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort>? notifDescriptor) {
      swigStatusCode = 0;
    }

    /// <summary>
    /// Compares the parameter at position numParams against methodParamList[numParams] with Type
    /// ==, so only an identical Type counts; a base, derived or assignable type is a mismatch. A
    /// match gives 650 and a mismatch gives 649. numParams must be a valid index into both arrays,
    /// or IndexOutOfRangeException is thrown, and a null array throws NullReferenceException.
    /// </summary>
    private static bool CompareParameterTypeStep(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, ref global::System.Reflection.MethodInfo[]? swigMethods, ref int swigMethodCount, ref global::System.Reflection.MethodInfo? methodInfo, ref global::System.Reflection.ParameterInfo[]? methodParameters, ref bool noAbstractMethodFound, ref int numParams, Interface swigMainObj, string methodName, System.Type[]? methodParamList) {
      swigRetCode = (methodParameters[numParams].ParameterType == methodParamList[numParams] ? 1 : 0) * 1 + 649;
return default;
    }

    /// <summary>
    /// Issues queryControllerAvailable with the controller identifier and a handler whose Action
    /// receives only the interface, an identifier and the command status. The parameter named
    /// audioMappingsDynamicInfoFlags is that callback.
    /// </summary>
    private static void QueryControllerAvailableStep(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, la.avdecc.UniqueIdentifier? controllerID, System.Action<Interface, la.avdecc.UniqueIdentifier, LocalEntity.AemCommandStatus>? audioMappingsDynamicInfoFlags) {
      avdeccPINVOKE.la_avdecc_entity_controller_Interface_queryControllerAvailable(swigMainObj.swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(controllerID), Handler_UniqueIdentifier_AemCommandStatusNative.getCPtr(new Handler_UniqueIdentifier_AemCommandStatus.Action(audioMappingsDynamicInfoFlags)));
int pendingState;
if (avdeccPINVOKE.SWIGPendingException.Pending) pendingState = 0; else pendingState = 1 ;
// Yields 39 when the native call left an exception pending and 40 otherwise.
swigRetCode = pendingState * 1 + 39;
    }

    /// <summary>
    /// Only success decides the result: true gives 0 × 1 + 20 = 20, and false gives 21. The
    /// exception and the ref interfaceInstance are accepted alongside it but do not affect
    /// swigRetCode.
    /// </summary>
    private static void CheckInstanceCreatedStep(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, global::System.Exception swigException, ref Interface interfaceInstance, ref bool success, Interface swigMainObj) {
      swigRetCode = (!(success) ? 1 : 0) * 1 + 20;
    }

    /// <summary>
    /// Forwards a native registerUnsolicitedNotifications request to swigMainObj. valueHandlerPtr
    /// is wrapped as a plain AemCommandStatus handler with flag false, and the identifier wrapper
    /// is built with true.
    /// </summary>
    private static void RegisterUnsolicitedNotificationsCallback(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, System.IntPtr controllerIDPtr, System.IntPtr valueHandlerPtr) {
    swigMainObj.registerUnsolicitedNotifications(new la.avdecc.UniqueIdentifier(controllerIDPtr, true), new Handler_UniqueIdentifier_AemCommandStatusNative(valueHandlerPtr, false));
    swigStatusCode = 0;
    }

    /// <summary>
    /// Forwards a native queryEntityAvailable request the same way: the identifier is wrapped with
    /// true and the handler pointer with false, then the status is cleared after the call returns.
    /// </summary>
    private static void QueryEntityAvailableCallback(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, System.IntPtr controllerIDPtr, System.IntPtr valueHandlerPtr) {
    swigMainObj.queryEntityAvailable(new la.avdecc.UniqueIdentifier(controllerIDPtr, true), new Handler_UniqueIdentifier_AemCommandStatusNative(valueHandlerPtr, false));
    swigStatusCode = 0;
    }

    /// <summary>
    /// Only sets swigStatusCode to 0; swigRetCode and all the descriptor-index arguments stay
    /// untouched.
    /// </summary>
    private static void ClearStatusForDescriptorIndex(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, la.avdecc.UniqueIdentifier? controllerID, ushort configurationIndex, System.Action<Interface, la.avdecc.UniqueIdentifier, LocalEntity.AemCommandStatus, ushort>? audioMappingsDynamicInfo) {
      swigStatusCode = 0;
    }

    /// <summary>
    /// Throws the pending exception for the indexed name path. The AvdeccFixedString named
    /// audioCluster and the callback named audioMappings are never forwarded.
    /// </summary>
    private static void ThrowPendingIndexedName(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, la.avdecc.UniqueIdentifier? controllerID, ushort configurationIndex, ushort streamPortIndex, la.avdecc.entity.model.AvdeccFixedString? audioCluster, System.Action<Interface, la.avdecc.UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>? audioMappings) { throw avdeccPINVOKE.SWIGPendingException.Retrieve(); }

    /// <summary>
    /// Issues removeStreamPortInputAudioMappings. The AudioMappingVector mapping is passed as its
    /// native pointer from AudioMappingVector.getCPtr, and the callback named index becomes a
    /// StreamPortIndex_AudioMappings handler that reports a ushort and an AudioMappingVector.
    /// </summary>
    private static void RemoveStreamPortInputAudioMappingsStep(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, la.avdecc.UniqueIdentifier? controllerID, ushort configurationIndex, AudioMappingVector mapping, System.Action<Interface, la.avdecc.UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, AudioMappingVector>? index) {
      avdeccPINVOKE.la_avdecc_entity_controller_Interface_removeStreamPortInputAudioMappings(swigMainObj.swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(controllerID), configurationIndex, AudioMappingVector.getCPtr(mapping), Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappingsNative.getCPtr(new Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings.Action(index)));
int pendingState;
if (avdeccPINVOKE.SWIGPendingException.Pending) pendingState = 0; else pendingState = 1 ;
// Yields 153 when an exception is pending after the removal call and 154 when none is.
swigRetCode = pendingState * 1 + 153;
    }

    /// <summary>
    /// Only resets swigStatusCode to 0; the mappings vector and callback are not read or sent
    /// anywhere.
    /// </summary>
    private static void ClearStatusForAudioMappings(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, la.avdecc.UniqueIdentifier? controllerID, ushort configurationIndex, AudioMappingVector mappings, System.Action<Interface, la.avdecc.UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, AudioMappingVector>? index) {
      swigStatusCode = 0;
    }

    /// <summary>
    /// Only resets swigStatusCode to 0; neither currentPayload nor the MemoryBuffer callback is
    /// used.
    /// </summary>
    private static void ClearStatusForMemoryBuffer(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, la.avdecc.UniqueIdentifier? controllerID, ushort configurationIndex, la.avdecc.entity.model.ControlValues currentPayload, System.Action<Interface, la.avdecc.UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, MemoryBuffer>? valueDescriptor) {
      swigStatusCode = 0;
    }

    /// <summary>
    /// Throws the pending exception for the stream connection path. Its callback type matches the
    /// one DisconnectTalkerStreamStep wraps: two stream identifications, a ushort, ConnectionFlags
    /// and a ControlStatus.
    /// </summary>
    private static void ThrowPendingStreamConnection(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification listenerStream, System.Action<Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, LocalEntity.ControlStatus>? valueDescriptor) { throw avdeccPINVOKE.SWIGPendingException.Retrieve(); }

    /// <summary>
    /// Throws the pending exception for the memory buffer path; the configuration index and
    /// callback are ignored.
    /// </summary>
    private static void ThrowPendingMemoryBuffer(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, la.avdecc.UniqueIdentifier? controllerID, ushort configurationIndex, System.Action<Interface, la.avdecc.UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, MemoryBuffer>? audioMappingsDynamicInfoFlags) { throw avdeccPINVOKE.SWIGPendingException.Retrieve(); }

    /// <summary>
    /// Throws the pending exception for the descriptor name path; its parameter list matches
    /// ThrowPendingObjectName.
    /// </summary>
    private static void ThrowPendingDescriptorName(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, la.avdecc.UniqueIdentifier? controllerID, ushort configurationIndex, ushort descriptorIndex, System.Action<Interface, la.avdecc.UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>? valueObject) { throw avdeccPINVOKE.SWIGPendingException.Retrieve(); }

    /// <summary>
    /// Issues disconnectTalkerStream with the talker and listener StreamIdentification values
    /// converted by their own getCPtr. The callback named handlerBackingData is wrapped in the
    /// StreamIdentification_..._ControlStatus handler, whose result carries ControlStatus instead
    /// of AemCommandStatus.
    /// </summary>
    private static void DisconnectTalkerStreamStep(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification listenerStream, System.Action<Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, LocalEntity.ControlStatus>? handlerBackingData) {
      avdeccPINVOKE.la_avdecc_entity_controller_Interface_disconnectTalkerStream(swigMainObj.swigCPtr, la.avdecc.entity.model.StreamIdentification.getCPtr(talkerStream), la.avdecc.entity.model.StreamIdentification.getCPtr(listenerStream), Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative.getCPtr(new Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus.Action(handlerBackingData)));
int pendingState;
if (avdeccPINVOKE.SWIGPendingException.Pending) pendingState = 0; else pendingState = 1 ;
// Yields 381 when the disconnect left an exception pending and 382 otherwise.
swigRetCode = pendingState * 1 + 381;
    }

    /// <summary>
    /// Issues getConfiguration with only the controller identifier. The callback named
    /// configurationIndex is wrapped as a DescriptorIndex handler, the same handler type
    /// StartStreamInputStep uses.
    /// </summary>
    private static void GetConfigurationStep(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, la.avdecc.UniqueIdentifier? controllerID, System.Action<Interface, la.avdecc.UniqueIdentifier, LocalEntity.AemCommandStatus, ushort>? configurationIndex) {
      avdeccPINVOKE.la_avdecc_entity_controller_Interface_getConfiguration(swigMainObj.swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(controllerID), Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndexNative.getCPtr(new Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndex.Action(configurationIndex)));
int pendingState;
if (avdeccPINVOKE.SWIGPendingException.Pending) pendingState = 0; else pendingState = 1 ;
// Yields 126 when an exception is pending after getConfiguration and 127 when none is.
swigRetCode = pendingState * 1 + 126;
    }

    /// <summary>
    /// Throws the pending exception for the dynamic audio mappings path; the callback it receives
    /// would report three ushorts and an AudioMappingVector.
    /// </summary>
    private static void ThrowPendingDynamicAudioMappings(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, la.avdecc.UniqueIdentifier? controllerID, ushort configurationIndex, ushort streamPortIndex, System.Action<Interface, la.avdecc.UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, ushort, AudioMappingVector>? audioMappings) { throw avdeccPINVOKE.SWIGPendingException.Retrieve(); }

    /// <summary>
    /// Throws the pending exception for the object name path. Its signature is the same as
    /// ThrowPendingDescriptorName, so either can be passed where that parameter list is expected.
    /// </summary>
    private static void ThrowPendingObjectName(ref int swigRetCode, ref int swigStatusCode, ref int swigErrNumber, Interface swigMainObj, la.avdecc.UniqueIdentifier? controllerID, ushort configurationIndex, ushort descriptorIndex, System.Action<Interface, la.avdecc.UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>? valueObject) { throw avdeccPINVOKE.SWIGPendingException.Retrieve(); }
}

}
