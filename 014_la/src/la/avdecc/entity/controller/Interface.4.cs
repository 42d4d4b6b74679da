/*
 * Step routines for the controller Interface binding, each taking shared next, result and spare
 * slots by reference, followed by its own arguments. Forwarding steps give an avdeccPINVOKE entry
 * the controller's swigCPtr, the entity identifier's C pointer, index or value arguments, and a
 * native-backed wrapper of the managed completion Action. They then set next to a base number plus
 * one when no SWIG exception is pending, or to the bare base when one is. Callback steps go the
 * other way: they wrap raw IntPtr arguments in managed objects, call the matching method on the
 * controller and set result to 0. Other steps only set result, rethrow the pending exception,
 * compare a reflected method with its base definition, or connect every director delegate to the
 * native object.
 */
namespace la.avdecc.entity.controller {

using global::System;
using global::System.Runtime.InteropServices;

public partial class Interface : global::System.IDisposable {
  /// <summary>
  /// Raises the exception returned by SWIGPendingException.Retrieve instead of issuing a
  /// TimingDescriptor request. Nothing reaches native code, and next and result keep the values the
  /// caller passed in, because control leaves through the throw.
  /// </summary>
  private static void UseDefaultKeyContainersetTypeInfo(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort configurationIndex, ushort descriptorIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.TimingDescriptor> handler) {throw avdeccPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Sends a start-stream-output request for descriptorIndex on entityId to the native controller.
  /// The outcome arrives later through the wrapped handler, which receives the entity identifier,
  /// the AEM command status and the descriptor index. Here, next only records whether the call
  /// itself left a native exception pending.
  /// </summary>
  private static void stackDebuggerDisplayAttribute(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort descriptorIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort> handler) {
    // The handler passes through three types. The Action is wrapped in the managed handler class,
    // converted to its native-backed counterpart, and only that object's C pointer crosses into
    // native code, next to the controller's swigCPtr and the identifier's C pointer.
    avdeccPINVOKE.la_avdecc_entity_controller_Interface_startStreamOutput(controller.swigCPtr, UniqueIdentifier.getCPtr(entityId), descriptorIndex, Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndexNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndexNative)(Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndex)new Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndex.Action(handler)));

    // The pending flag is read immediately after the native call, because that is where a native
    // failure is recorded. succeeded is 1 when nothing is pending and 0 otherwise.
    int succeeded = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    // Multiplying by 1 and adding 312 maps a clean call to 313 and a pending exception to 312, so
    // the two outcomes give adjacent next values.
    int num2 = succeeded * 1 + 312;
    next = num2;
  }

  /// <summary>
  /// Only clears result to 0. No request for streamIndex is sent, next stays as passed in, and the
  /// nanoseconds handler is never wrapped or called.
  /// </summary>
  private static void TriggerFailureMaskGenerationMethod(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort streamIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, std.chrono.nanoseconds> handler) {
    result = 0;
  }

  /// <summary>
  /// Clears result to 0 and returns. No JackDescriptor read is issued for configurationIndex or
  /// descriptorIndex, and next is not written.
  /// </summary>
  private static void ISTOREENUMFILESFLAGINCLUDEINSTALLEDFILESThreadInterrupted(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort configurationIndex, ushort descriptorIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.JackDescriptor> handler) {
    result = 0;
  }

  /// <summary>
  /// Asks the native controller to read the CONTROL descriptor at controlIndex inside
  /// configurationIndex. The descriptor is delivered afterwards to the wrapped handler, together
  /// with both indices, not returned here.
  /// </summary>
  private static void GetFramesFirst(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort configurationIndex, ushort controlIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.ControlDescriptor> handler) {
    avdeccPINVOKE.la_avdecc_entity_controller_Interface_readControlDescriptor(controller.swigCPtr, UniqueIdentifier.getCPtr(entityId), configurationIndex, controlIndex, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative)(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor)new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor.Action(handler)));

    // Checked straight after the native call, so it reflects this request only.
    int succeeded = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    // With base 108, a call that leaves nothing pending gives next 109 and a pending native
    // exception gives next 108.
    int num6 = succeeded * 1 + 108;
    next = num6;
  }

  /// <summary>
  /// Rethrows the pending SWIG exception for a fixed-string read. Neither next nor result is
  /// written, because the throw ends the step before any assignment.
  /// </summary>
  private static void LoadFromgetCanTransformMultipleBlocks(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort configurationIndex, ushort descriptorIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {throw avdeccPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Sets result to 0 without passing the DynamicInfoParameter vector or the handler to native
  /// code.
  /// </summary>
  private static void VTBSTROem(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t parameters, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t> handler) {
    result = 0;
  }

  /// <summary>
  /// Sets result to 0. The descriptor index, the entity identifier and the handler play no part in
  /// it.
  /// </summary>
  private static void GetRootElementHebrewToken(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort descriptorIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort> handler) {
    result = 0;
  }

  /// <summary>
  /// Throws the exception from SWIGPendingException.Retrieve. The name string is never handed to
  /// native code, and the ref slots stay untouched.
  /// </summary>
  private static void pAttributeVNamedPermissionSets(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {throw avdeccPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Writes 0 to result and nothing else. No JackDescriptor is requested.
  /// </summary>
  private static void GetAsciiProgIdRedirectionEntry(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort configurationIndex, ushort descriptorIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.JackDescriptor> handler) {
    result = 0;
  }

  /// <summary>
  /// Sends a new sampling rate for the video cluster at descriptorIndex. The SamplingRate object
  /// crosses by its C pointer, and the handler later receives the index and the rate reported back.
  /// </summary>
  private static void ObjectEndCHINESELUNISOLAR(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort descriptorIndex, la.avdecc.entity.model.SamplingRate samplingRate, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.SamplingRate> handler) {
    avdeccPINVOKE.la_avdecc_entity_controller_Interface_setVideoClusterSamplingRate(controller.swigCPtr, UniqueIdentifier.getCPtr(entityId), descriptorIndex, la.avdecc.entity.model.SamplingRate.getCPtr(samplingRate), Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndex_SamplingRateNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndex_SamplingRateNative)(Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndex_SamplingRate)new Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndex_SamplingRate.Action(handler)));

    // Pending is examined only after setVideoClusterSamplingRate returns, so a failure inside that
    // call turns succeeded to 0.
    int succeeded = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    // Base 285: a clean call gives 286, and a pending exception leaves 285.
    int num15 = succeeded * 1 + 285;
    next = num15;
  }

  /// <summary>
  /// Asks the native controller to register for unsolicited notifications from entityId. The
  /// wrapped handler receives only the entity identifier and the AEM command status, so no
  /// descriptor index is involved.
  /// </summary>
  private static void HasSecuritySuspendRequested(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus> handler) {
    avdeccPINVOKE.la_avdecc_entity_controller_Interface_registerUnsolicitedNotifications(controller.swigCPtr, UniqueIdentifier.getCPtr(entityId), Handler_UniqueIdentifier_AemCommandStatusNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatusNative)(Handler_UniqueIdentifier_AemCommandStatus)new Handler_UniqueIdentifier_AemCommandStatus.Action(handler)));

    int succeeded = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    // Base 42 yields 43 after a clean call and 42 when a native exception is pending.
    int num4 = succeeded * 1 + 42;
    next = num4;
  }

  /// <summary>
  /// Sets result to 0. No stream output counter request is made for streamIndex.
  /// </summary>
  private static void GetImplTypeCustDatagetIsCancellationRequested(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort streamIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, StreamOutputCounterValidFlags, DescriptorCounterArray> handler) {
    result = 0;
  }

  /// <summary>
  /// Forwards an acquire request for the descriptor named by descriptorType and descriptorIndex on
  /// entityId. flag is passed through unchanged as the native boolean argument.
  /// </summary>
  private static void IsStoppedSoapNotation(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, bool flag, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort> handler) {
    // The DescriptorType enum is narrowed to ushort for the native call, and its numeric value
    // crosses unchanged. The handler later reports the identifier returned by the entity along
    // with the descriptor type and index.
    avdeccPINVOKE.la_avdecc_entity_controller_Interface_acquireEntity(controller.swigCPtr, UniqueIdentifier.getCPtr(entityId), flag, (ushort)descriptorType, descriptorIndex, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorTypeNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorTypeNative)(Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType)new Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType.Action(handler)));

    // Reads the pending flag set by the acquire call just made.
    int succeeded = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    // Base 24: next becomes 25 on a clean call and 24 on a pending exception.
    int num5 = succeeded * 1 + 24;
    next = num5;
  }

  /// <summary>
  /// Rethrows the pending SWIG exception in place of a PTP instance descriptor read. Control never
  /// returns normally from this step.
  /// </summary>
  private static void UnrecognizedSoapAction(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort configurationIndex, ushort descriptorIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.PtpInstanceDescriptor> handler) {throw avdeccPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Handles a call arriving with raw pointers. The entity identifier pointer is wrapped with true
  /// as the ownership argument and the handler pointer with false, in SWIG's (pointer, ownership)
  /// form, and then the controller's own getMaxTransitTime receives them.
  /// </summary>
  private static void MemberReferenceAppDomainInitializerInfo(ref int next, ref int result, ref int spare, Interface controller, global::System.IntPtr entityIdPtr, ushort streamIndex, global::System.IntPtr handlerPtr) {
    // The native-backed handler is cast to the Action type the managed method expects, so the
    // managed side calls it like any other Action.
    controller.getMaxTransitTime(new UniqueIdentifier(entityIdPtr, true), streamIndex, (Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, std.chrono.nanoseconds>)new Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_nanosecondsNative(handlerPtr, false));
    // result is set to 0 only after getMaxTransitTime returns. If that call throws, result keeps
    // its earlier value.
    result = 0;
  }

  /// <summary>
  /// Wraps the raw identifier and handler pointers, then calls the controller's
  /// readClockSourceDescriptor with configurationIndex and clockSourceIndex unchanged.
  /// </summary>
  private static void DefineTypeTokenElevation(ref int next, ref int result, ref int spare, Interface controller, global::System.IntPtr entityIdPtr, ushort configurationIndex, ushort clockSourceIndex, global::System.IntPtr handlerPtr) {
    controller.readClockSourceDescriptor(new UniqueIdentifier(entityIdPtr, true), configurationIndex, clockSourceIndex, (Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.ClockSourceDescriptor>)new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative(handlerPtr, false));
    // Reached only if readClockSourceDescriptor returns without throwing.
    result = 0;
  }

  /// <summary>
  /// Throws the retrieved pending exception. No sampling rate request is issued and the ref slots
  /// are left as passed.
  /// </summary>
  private static void addReflectionOnlyAssemblyResolvegetDeniedPermissions(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort descriptorIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.SamplingRate> handler) {throw avdeccPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Sends streamInfo for the stream input at streamIndex to the native controller, passing the
  /// StreamInfo by its C pointer. The handler later receives the index and a StreamInfo.
  /// </summary>
  private static void NameIdentifierDebuggerStepperBoundaryAttribute(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort streamIndex, la.avdecc.entity.model.StreamInfo streamInfo, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.StreamInfo> handler) {
    avdeccPINVOKE.la_avdecc_entity_controller_Interface_setStreamInputInfo(controller.swigCPtr, UniqueIdentifier.getCPtr(entityId), streamIndex, la.avdecc.entity.model.StreamInfo.getCPtr(streamInfo), Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInfoNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInfoNative)(Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInfo)new Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInfo.Action(handler)));

    // The flag refers to the setStreamInputInfo call immediately above.
    int succeeded = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    // Base 159 gives 160 when nothing is pending and 159 when an exception is pending.
    int num12 = succeeded * 1 + 159;
    next = num12;
  }

  /// <summary>
  /// Clears result to 0. No fixed-string read is issued for either index.
  /// </summary>
  private static void AccountEnterpriseAdminsSidActivityControl(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort configurationIndex, ushort descriptorIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    result = 0;
  }

  /// <summary>
  /// Rethrows the pending SWIG exception. next and result are never assigned on this path.
  /// </summary>
  private static void VTSTORAGESByte(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort configurationIndex, ushort descriptorIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {throw avdeccPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Tells whether method is declared in the same type as its base definition and reports it
  /// through next only. The return is false on the single path through the body, and none of the
  /// ref arrays, index, flag or token slots are read or written. method must be non-null, or the
  /// first line throws NullReferenceException.
  /// </summary>
  private static bool EnumSubcategoriesFlagsTrySteal(ref int next, ref int result, ref int spare, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool found, ref int metadataToken, Interface controller, string methodName, Type[] argTypes) {
    // GetBaseDefinition returns the method itself when it overrides nothing, so the declaring
    // types then match and isBaseDefinition is 1. For an override, it returns the first
    // declaration in a parent type, whose declaring type differs, giving 0.
    int isBaseDefinition = method.DeclaringType != method.GetBaseDefinition().DeclaringType ? 0 : 1;
    // Base 656: a method declared where its base definition lives gives 657, and an override
    // declared in a derived type gives 656.
    int num1 = isBaseDefinition * 1 + 656;
    next = num1;
    
    // Both outcomes return false, so callers must read next rather than the return value.
    return false;
  }

  /// <summary>
  /// Sets result to 0. No stream input counter request is sent.
  /// </summary>
  private static void IDefinitionIdentityCategoryMembershipDataEntry(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort streamIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, StreamInputCounterValidFlags, DescriptorCounterArray> handler) {
    result = 0;
  }

  /// <summary>
  /// Wraps the raw identifier and handler pointers and calls the controller's
  /// readMemoryObjectDescriptor, passing configurationIndex and memoryObjectIndex as received.
  /// </summary>
  private static void InterruptKind(ref int next, ref int result, ref int spare, Interface controller, global::System.IntPtr entityIdPtr, ushort configurationIndex, ushort memoryObjectIndex, global::System.IntPtr handlerPtr) {
    controller.readMemoryObjectDescriptor(new UniqueIdentifier(entityIdPtr, true), configurationIndex, memoryObjectIndex, (Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.MemoryObjectDescriptor>)new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative(handlerPtr, false));
    // Reached only after readMemoryObjectDescriptor returns normally.
    result = 0;
  }

  /// <summary>
  /// Requests the counters of the stream output at streamIndex. The handler later gets the
  /// valid-flags value and a DescriptorCounterArray alongside the index.
  /// </summary>
  private static void PrepareForExecutionAuthorizationRule(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort streamIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, StreamOutputCounterValidFlags, DescriptorCounterArray> handler) {
    avdeccPINVOKE.la_avdecc_entity_controller_Interface_getStreamOutputCounters(controller.swigCPtr, UniqueIdentifier.getCPtr(entityId), streamIndex, Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative)(Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters)new Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters.Action(handler)));

    // Captures whether getStreamOutputCounters left a native exception pending.
    int succeeded = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    // Base 339 maps a clean call to 340 and a pending exception to 339.
    int num8 = succeeded * 1 + 339;
    next = num8;
  }

  /// <summary>
  /// Sets result to 4, the one value other than 0 written to result in these steps. The exception,
  /// controller, flag and other arguments are not read.
  /// </summary>
  private static void getAccessFindInterfaces(ref int next, ref int result, ref int spare, Exception ex, ref Interface controller, ref bool flag, Interface other) {
    result = 4;
  }

  /// <summary>
  /// Wraps the identifier pointer with ownership true, and the name and handler pointers with
  /// false. It then calls the controller's setStreamInputName with both indices passed through
  /// unchanged.
  /// </summary>
  private static void SafeAccessTokenHandlegetEncodedArrayType(ref int next, ref int result, ref int spare, Interface controller, global::System.IntPtr entityIdPtr, ushort configurationIndex, ushort descriptorIndex, global::System.IntPtr namePtr, global::System.IntPtr handlerPtr) {
    controller.setStreamInputName(new UniqueIdentifier(entityIdPtr, true), configurationIndex, descriptorIndex, new la.avdecc.entity.model.AvdeccFixedString(namePtr, false), (Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>)new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handlerPtr, false));
    // Written only once setStreamInputName returns without an exception.
    result = 0;
  }

  /// <summary>
  /// Rethrows the pending SWIG exception before any name is sent, leaving the ref slots unchanged.
  /// </summary>
  private static void MAXPARAMSAvailableFreeSpace(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {throw avdeccPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Throws the retrieved pending exception instead of requesting AVB interface counters.
  /// </summary>
  private static void AsyncTaskCacheReadCache(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort avbInterfaceIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, AvbInterfaceCounterValidFlags, DescriptorCounterArray> handler) {throw avdeccPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Wraps the raw pointers and calls the controller's getStreamOutputFormat for streamIndex. The
  /// handler arrives as a native-backed object cast to the StreamFormat Action type.
  /// </summary>
  private static void setRNGgetIsEnabled(ref int next, ref int result, ref int spare, Interface controller, global::System.IntPtr entityIdPtr, ushort streamIndex, global::System.IntPtr handlerPtr) {
    controller.getStreamOutputFormat(new UniqueIdentifier(entityIdPtr, true), streamIndex, (Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.StreamFormat>)new Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamFormatNative(handlerPtr, false));
    // Set after getStreamOutputFormat returns. An exception from that call skips this assignment.
    result = 0;
  }

  /// <summary>
  /// Clears result to 0. No stream descriptor read is issued.
  /// </summary>
  private static void ThreadPoolWorkQueueParallelForReplicaTask(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort configurationIndex, ushort streamIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamDescriptor> handler) {
    result = 0;
  }

  /// <summary>
  /// Rethrows the pending SWIG exception. Neither Interface argument is used before the throw.
  /// </summary>
  private static void AdjustToUniversalLowestBreakIteration(ref int next, ref int result, ref int spare, Interface controller, Interface other) {throw avdeccPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Sets result to 0. The configuration descriptor request is not made.
  /// </summary>
  private static void RightWindowsInstalledWinCultures(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort configurationIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.ConfigurationDescriptor> handler) {
    result = 0;
  }

  /// <summary>
  /// Sets result to 0 and leaves next as passed in. No PTP port descriptor is requested.
  /// </summary>
  private static void ThreadStartGetUIntArray(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort configurationIndex, ushort ptpPortIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.PtpPortDescriptor> handler) {
    result = 0;
  }

  /// <summary>
  /// Writes 0 to result. No AudioUnit descriptor read is issued.
  /// </summary>
  private static void KerbWorkstationUnlockLogonISTOREENUMFILESFLAGINCLUDEINSTALLEDFILES(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort configurationIndex, ushort audioUnitIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AudioUnitDescriptor> handler) {
    result = 0;
  }

  /// <summary>
  /// Throws the exception from SWIGPendingException.Retrieve in place of a jack descriptor read.
  /// </summary>
  private static void getDisallowApplicationBaseProbingDecryptValue(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort configurationIndex, ushort jackIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.JackDescriptor> handler) {throw avdeccPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Sets result to 0. No AVB interface descriptor request is sent.
  /// </summary>
  private static void RemotingSurrogateSelectorgetCurrentTimeZone(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort configurationIndex, ushort avbInterfaceIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvbInterfaceDescriptor> handler) {
    result = 0;
  }

  /// <summary>
  /// Wraps the raw pointers and calls the controller's getAvbInterfaceName. The handler type is the
  /// shared fixed-string handler that also serves the stream and jack name calls here.
  /// </summary>
  private static void getViewEND(ref int next, ref int result, ref int spare, Interface controller, global::System.IntPtr entityIdPtr, ushort configurationIndex, ushort avbInterfaceIndex, global::System.IntPtr handlerPtr) {
    controller.getAvbInterfaceName(new UniqueIdentifier(entityIdPtr, true), configurationIndex, avbInterfaceIndex, (Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>)new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handlerPtr, false));
    // Set only after getAvbInterfaceName completes normally.
    result = 0;
  }

  /// <summary>
  /// Rethrows the pending SWIG exception. Control leaves before next or result could change.
  /// </summary>
  private static void DefineSequencePointsTokenAuditPolicy(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort configurationIndex, ushort descriptorIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {throw avdeccPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Wraps mappingsPtr as an AudioMappingVector with ownership false, and the identifier with true.
  /// It then calls the controller's addStreamPortOutputAudioMappings for streamPortIndex.
  /// </summary>
  private static void IgnoreCaseCurrentSystemTimeZone(ref int next, ref int result, ref int spare, Interface controller, global::System.IntPtr entityIdPtr, ushort streamPortIndex, global::System.IntPtr mappingsPtr, global::System.IntPtr handlerPtr) {
    controller.addStreamPortOutputAudioMappings(new UniqueIdentifier(entityIdPtr, true), streamPortIndex, new AudioMappingVector(mappingsPtr, false), (Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, AudioMappingVector>)new Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappingsNative(handlerPtr, false));
    // Reached only if addStreamPortOutputAudioMappings returns without throwing.
    result = 0;
  }

  /// <summary>
  /// Callback counterpart of the acquire request: it converts the raw arguments and calls the
  /// controller's acquireEntity.
  /// </summary>
  private static void GetSrcItfTypeXmlElement(ref int next, ref int result, ref int spare, Interface controller, global::System.IntPtr entityIdPtr, bool flag, int descriptorType, ushort descriptorIndex, global::System.IntPtr handlerPtr) {
    // descriptorType arrives as int and is cast to ushort before becoming the enum. In the default
    // unchecked context only the low 16 bits survive, so 65541 becomes 5 and values 0 to 65535
    // pass unchanged.
    controller.acquireEntity(new UniqueIdentifier(entityIdPtr, true), flag, (la.avdecc.entity.model.DescriptorType)(ushort)descriptorType, descriptorIndex, (Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort>)new Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorTypeNative(handlerPtr, false));
    // Set after acquireEntity returns normally.
    result = 0;
  }

  /// <summary>
  /// Sets result to 0. No strings descriptor read is issued.
  /// </summary>
  private static void AuditRuleIsolationDllName(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort configurationIndex, ushort stringsIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.StringsDescriptor> handler) {
    result = 0;
  }

  /// <summary>
  /// Wraps the raw pointers and calls the controller's getJackInputName with configurationIndex and
  /// jackIndex as received.
  /// </summary>
  private static void CreateFromNamegetSelfAffectingThreading(ref int next, ref int result, ref int spare, Interface controller, global::System.IntPtr entityIdPtr, ushort configurationIndex, ushort jackIndex, global::System.IntPtr handlerPtr) {
    controller.getJackInputName(new UniqueIdentifier(entityIdPtr, true), configurationIndex, jackIndex, (Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>)new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handlerPtr, false));
    // Written only if getJackInputName returns without an exception.
    result = 0;
  }

  /// <summary>
  /// Forwards a max-transit-time query for streamIndex to the native controller, the opposite
  /// direction to the pointer-based getMaxTransitTime step. The handler later receives the value as
  /// std.chrono.nanoseconds.
  /// </summary>
  private static void HasIdentitiesCreateDefinition(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort streamIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, std.chrono.nanoseconds> handler) {
    avdeccPINVOKE.la_avdecc_entity_controller_Interface_getMaxTransitTime(controller.swigCPtr, UniqueIdentifier.getCPtr(entityId), streamIndex, Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_nanosecondsNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_nanosecondsNative)(Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_nanoseconds)new Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_nanoseconds.Action(handler)));

    // Reads the pending state left by getMaxTransitTime.
    int succeeded = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    // Base 366: 367 after a clean call, 366 if an exception is pending.
    int num7 = succeeded * 1 + 366;
    next = num7;
  }

  /// <summary>
  /// Rethrows the pending SWIG exception before the name or handler is used.
  /// </summary>
  private static void BitArrayEnumeratorSimpleSEPHourSuff(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {throw avdeccPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Throws the retrieved pending exception. The second identifier is never sent.
  /// </summary>
  private static void ReadSBytegetAsI(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, UniqueIdentifier otherId, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, UniqueIdentifier> handler) {throw avdeccPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Rethrows the pending SWIG exception in place of a request for descriptorType and
  /// descriptorIndex.
  /// </summary>
  private static void ClassgetRootCodeGroup(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort> handler) {throw avdeccPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Wraps the raw identifier and handler pointers and calls the controller's readTimingDescriptor
  /// for timingIndex within configurationIndex.
  /// </summary>
  private static void ThreeLetterISOLanguageNamegetCharUnknown(ref int next, ref int result, ref int spare, Interface controller, global::System.IntPtr entityIdPtr, ushort configurationIndex, ushort timingIndex, global::System.IntPtr handlerPtr) {
    controller.readTimingDescriptor(new UniqueIdentifier(entityIdPtr, true), configurationIndex, timingIndex, (Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.TimingDescriptor>)new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative(handlerPtr, false));
    // Assigned only after readTimingDescriptor returns.
    result = 0;
  }

  /// <summary>
  /// Asks the native controller to read the configuration descriptor at configurationIndex. The
  /// descriptor reaches the wrapped handler later, together with that index.
  /// </summary>
  private static void GetAllParamCustDataPushr(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort configurationIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.ConfigurationDescriptor> handler) {
    avdeccPINVOKE.la_avdecc_entity_controller_Interface_readConfigurationDescriptor(controller.swigCPtr, UniqueIdentifier.getCPtr(entityId), configurationIndex, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative)(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ConfigurationDescriptor)new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ConfigurationDescriptor.Action(handler)));

    // Reflects whether readConfigurationDescriptor left a native exception pending.
    int succeeded = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    // Base 51 gives 52 when nothing is pending and 51 otherwise.
    int num2 = succeeded * 1 + 51;
    next = num2;
  }

  /// <summary>
  /// Requests the StreamInfo of the stream output at streamIndex. The handler later receives the
  /// index and the info.
  /// </summary>
  private static void HasSameRulesStateManagerRunningState(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, ushort streamIndex, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.StreamInfo> handler) {
    avdeccPINVOKE.la_avdecc_entity_controller_Interface_getStreamOutputInfo(controller.swigCPtr, UniqueIdentifier.getCPtr(entityId), streamIndex, Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInfoNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInfoNative)(Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInfo)new Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInfo.Action(handler)));

    // Pending is sampled after getStreamOutputInfo, so it covers that call alone.
    int succeeded = avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    // Base 168 yields 169 on a clean call and 168 on a pending exception.
    int num11 = succeeded * 1 + 168;
    next = num11;
  }

  /// <summary>
  /// Creates the last director delegate and then connects all 123 delegate fields, swigDelegate0
  /// through swigDelegate122, to the native object behind swigCPtr. The obj argument is not read.
  /// </summary>
  private static void setControlAppDomainIsCOMObject(ref int next, ref int result, ref int spare, ref object obj, Interface controller) {
    // Assigned before the connect call, because that call reads swigDelegate122 and would
    // otherwise receive the field's earlier value.
    controller.swigDelegate122 = new SwigDelegateInterface_122(controller.SwigDirectorMethodgetTalkerStreamConnection);
    // Native code matches delegates by argument position, so the fields are passed in index order
    // from 0 to 122.
    avdeccPINVOKE.la_avdecc_entity_controller_Interface_director_connect(controller.swigCPtr, controller.swigDelegate0, controller.swigDelegate1, controller.swigDelegate2, controller.swigDelegate3, controller.swigDelegate4, controller.swigDelegate5, controller.swigDelegate6, controller.swigDelegate7, controller.swigDelegate8, controller.swigDelegate9, controller.swigDelegate10, controller.swigDelegate11, controller.swigDelegate12, controller.swigDelegate13, controller.swigDelegate14, controller.swigDelegate15, controller.swigDelegate16, controller.swigDelegate17, controller.swigDelegate18, controller.swigDelegate19, controller.swigDelegate20, controller.swigDelegate21, controller.swigDelegate22, controller.swigDelegate23, controller.swigDelegate24, controller.swigDelegate25, controller.swigDelegate26, controller.swigDelegate27, controller.swigDelegate28, controller.swigDelegate29, controller.swigDelegate30, controller.swigDelegate31, controller.swigDelegate32, controller.swigDelegate33, controller.swigDelegate34, controller.swigDelegate35, controller.swigDelegate36, controller.swigDelegate37, controller.swigDelegate38, controller.swigDelegate39, controller.swigDelegate40, controller.swigDelegate41, controller.swigDelegate42, controller.swigDelegate43, controller.swigDelegate44, controller.swigDelegate45, controller.swigDelegate46, controller.swigDelegate47, controller.swigDelegate48, controller.swigDelegate49, controller.swigDelegate50, controller.swigDelegate51, controller.swigDelegate52, controller.swigDelegate53, controller.swigDelegate54, controller.swigDelegate55, controller.swigDelegate56, controller.swigDelegate57, controller.swigDelegate58, controller.swigDelegate59, controller.swigDelegate60, controller.swigDelegate61, controller.swigDelegate62, controller.swigDelegate63, controller.swigDelegate64, controller.swigDelegate65, controller.swigDelegate66, controller.swigDelegate67, controller.swigDelegate68, controller.swigDelegate69, controller.swigDelegate70, controller.swigDelegate71, controller.swigDelegate72, controller.swigDelegate73, controller.swigDelegate74, controller.swigDelegate75, controller.swigDelegate76, controller.swigDelegate77, controller.swigDelegate78, controller.swigDelegate79, controller.swigDelegate80, controller.swigDelegate81, controller.swigDelegate82, controller.swigDelegate83, controller.swigDelegate84, controller.swigDelegate85, controller.swigDelegate86, controller.swigDelegate87, controller.swigDelegate88, controller.swigDelegate89, controller.swigDelegate90, controller.swigDelegate91, controller.swigDelegate92, controller.swigDelegate93, controller.swigDelegate94, controller.swigDelegate95, controller.swigDelegate96, controller.swigDelegate97, controller.swigDelegate98, controller.swigDelegate99, controller.swigDelegate100, controller.swigDelegate101, controller.swigDelegate102, controller.swigDelegate103, controller.swigDelegate104, controller.swigDelegate105, controller.swigDelegate106, controller.swigDelegate107, controller.swigDelegate108, controller.swigDelegate109, controller.swigDelegate110, controller.swigDelegate111, controller.swigDelegate112, controller.swigDelegate113, controller.swigDelegate114, controller.swigDelegate115, controller.swigDelegate116, controller.swigDelegate117, controller.swigDelegate118, controller.swigDelegate119, controller.swigDelegate120, controller.swigDelegate121, controller.swigDelegate122);
    // Set only after director_connect returns without throwing.
    result = 0;
  }

  /// <summary>
  /// Throws the exception from SWIGPendingException.Retrieve. The DynamicInfoParameter vector never
  /// reaches native code.
  /// </summary>
  private static void CultureListValidIMethodCallMessage(ref int next, ref int result, ref int spare, Interface controller, UniqueIdentifier entityId, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t parameters, Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t> handler) {throw avdeccPINVOKE.SWIGPendingException.Retrieve();
}

}
}
