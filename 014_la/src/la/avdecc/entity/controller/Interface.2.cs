/*
 * Static helpers on the partial Interface class, each taking three integers by reference plus an
 * Interface instance, that reach controller operations in one of two directions or do almost
 * nothing. Helpers given a UniqueIdentifier and an Action wrap the Action in a new handler object
 * and pass native pointers from getCPtr to an avdeccPINVOKE function. They then set napId from
 * avdeccPINVOKE.SWIGPendingException.Pending plus a fixed offset. Helpers given IntPtr arguments
 * build managed wrappers around those pointers, call the matching instance method on self_, and
 * then write zero to contextSwitchDeadline. The remaining helpers either only write that zero or
 * throw what SWIGPendingException.Retrieve returns.
 */
namespace la.avdecc.entity.controller {

    using global::System;
    using global::System.Runtime.InteropServices;

    public partial class Interface : IDisposable {

    /// <summary>
    /// Builds a UniqueIdentifier from entityID with flag true, an AvdeccFixedString from str and a
    /// handler from arg5 with flag false, and passes them to self_.setTimingName. The empty finally
    /// does no cleanup, so if setTimingName throws, the exception propagates and
    /// contextSwitchDeadline keeps the caller's value.
    /// </summary>
    static private void CrossContextDelegateIsEvent(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, IntPtr entityID, ushort configurationIndex, ushort descriptorIndex, IntPtr str, IntPtr arg5) { try { self_.setTimingName(new UniqueIdentifier(entityID, true), configurationIndex, descriptorIndex, new la.avdecc.entity.model.AvdeccFixedString(str, false), new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(arg5, false)); contextSwitchDeadline = (int)0;} finally { } }




    /// <summary>
    /// Wraps entityID and arg4 and passes them with configurationIndex to self_.stopStreamOutput;
    /// contextSwitchDeadline is zeroed only after that call returns normally.
    /// </summary>
    static private void ConfigureMemberInfoCache(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, IntPtr entityID, ushort configurationIndex, IntPtr arg4) { try { self_.stopStreamOutput(new UniqueIdentifier(entityID, true), configurationIndex, new Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndexNative(arg4, false)); contextSwitchDeadline = (int)0;} finally { } }




    /// <summary>
    /// Calls setEntityGroupName through avdeccPINVOKE. The Action arg4 is wrapped in a new handler
    /// object, and that handler's native pointer travels with the pointers of self_, entityID and
    /// str.
    /// </summary>
    static private void ICustomAdaptergetChangeAccessControl(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, la.avdecc.entity.model.AvdeccFixedString str, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,la.avdecc.entity.model.AvdeccFixedString> arg4) { try { avdeccPINVOKE.la_avdecc_entity_controller_Interface_setEntityGroupName(self_.swigCPtr, UniqueIdentifier.getCPtr(entityID), la.avdecc.entity.model.AvdeccFixedString.getCPtr(str), Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedStringNative.getCPtr(new Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString(arg4)));
    // Pending is read right after the native call returns, so napId records whether that call left
    // an exception waiting.
    if (avdeccPINVOKE.SWIGPendingException.Pending) napId = 0; else napId = 1;
        // Worked example: with nothing pending, napId = 1 * 1 + 177 = 178; with an exception
        // pending, napId = 0 * 1 + 177 = 177. The caller can tell the outcomes apart by the
        // difference from 177.
        napId = napId * 1 + (int)177;} finally { } }




    /// <summary>
    /// Reads a jack input descriptor natively; configurationIndex and jackIndex pass straight
    /// through as ushort, and arg5 is wrapped in the jack-descriptor handler.
    /// </summary>
    static private void DaylightDeltaTypes(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort configurationIndex, ushort jackIndex, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,ushort,la.avdecc.entity.model.JackDescriptor> arg5) { try { avdeccPINVOKE.la_avdecc_entity_controller_Interface_readJackInputDescriptor(self_.swigCPtr, UniqueIdentifier.getCPtr(entityID), configurationIndex, jackIndex, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative.getCPtr(new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor(arg5)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) napId = 0; else napId = 1;
        // With offset 63, napId ends as 64 when nothing is pending and 63 when an exception is
        // pending.
        napId = napId * 1 + (int)63;} finally { } }




    /// <summary>
    /// Its only effect is writing zero to contextSwitchDeadline; napId and pendingExceptionGuard
    /// keep whatever values the caller passed in.
    /// </summary>
    static private void RuntimeParameterInfoOpenExistingResult(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort streamIndex, la.avdecc.entity.model.StreamFormat streamFormat, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,la.avdecc.entity.model.StreamFormat> arg5) { try { contextSwitchDeadline = (int)0;} finally { } }




    /// <summary>
    /// Wraps the raw entityID and arg5 pointers and calls self_.readClockDomainDescriptor. This is
    /// the pointer-to-managed direction of the clock-domain read that getFullPathRootSetObjectData
    /// sends natively.
    /// </summary>
    static private void AnyCurrentSize(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, IntPtr entityID, ushort configurationIndex, ushort clockDomainIndex, IntPtr arg5) { try { self_.readClockDomainDescriptor(new UniqueIdentifier(entityID, true), configurationIndex, clockDomainIndex, new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative(arg5, false)); contextSwitchDeadline = (int)0;} finally { } }




    /// <summary>
    /// Removes stream port output audio mappings natively. The mapping vector goes by the pointer
    /// from AudioMappingVector.getCPtr, and arg5 is wrapped in a StreamPortIndex/AudioMappings
    /// handler.
    /// </summary>
    static private void getIsNetFxLegacyManagedDeflateStreamIsProperty(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort streamPortIndex, AudioMappingVector mapping, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,AudioMappingVector> arg5) { try { avdeccPINVOKE.la_avdecc_entity_controller_Interface_removeStreamPortOutputAudioMappings(self_.swigCPtr, UniqueIdentifier.getCPtr(entityID), streamPortIndex, AudioMappingVector.getCPtr(mapping), Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappingsNative.getCPtr(new Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings(arg5)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) napId = 0; else napId = 1;
        // napId becomes 157 when no exception is pending after the removal call, and 156 when one
        // is.
        napId = napId * 1 + (int)156;} finally { } }




    /// <summary>
    /// Sets a configuration name natively, passing configurationIndex plus the pointers of str and
    /// the newly wrapped arg5 handler.
    /// </summary>
    static private void encoderEnumAssemblyFilesFlags(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort configurationIndex, la.avdecc.entity.model.AvdeccFixedString str, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,la.avdecc.entity.model.AvdeccFixedString> arg5) { try { avdeccPINVOKE.la_avdecc_entity_controller_Interface_setConfigurationName(self_.swigCPtr, UniqueIdentifier.getCPtr(entityID), configurationIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(str), Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedStringNative.getCPtr(new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString(arg5)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) napId = 0; else napId = 1;
        // napId is 184 on a clear pending flag and 183 otherwise.
        napId = napId * 1 + (int)183;} finally { } }




    /// <summary>
    /// Only zeroes contextSwitchDeadline; no descriptor read is issued, and napId stays as passed.
    /// </summary>
    static private void ApartmentStategetid(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort configurationIndex, ushort clockSourceIndex, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,ushort,la.avdecc.entity.model.ClockSourceDescriptor> arg5) { try { contextSwitchDeadline = (int)0;} finally { } }




    /// <summary>
    /// Writes zero to contextSwitchDeadline and returns; napId and pendingExceptionGuard are left
    /// as given.
    /// </summary>
    static private void BeginChildrenCallbackISTOREENUMASSEMBLIESFLAGFORCELIBRARYSEMANTICS(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort configurationIndex, ushort audioClusterIndex, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,ushort,la.avdecc.entity.model.AvdeccFixedString> arg5) { try { contextSwitchDeadline = (int)0;} finally { } }




    /// <summary>
    /// Writes zero to contextSwitchDeadline and returns without touching the other by-reference
    /// integers.
    /// </summary>
    static private void OAVariantLibDefineMethodOverride(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort descriptorIndex, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,la.avdecc.entity.model.StreamFormat> arg4) { try { contextSwitchDeadline = (int)0;} finally { } }




    /// <summary>
    /// Reads a stream output descriptor natively for the given configuration and stream index,
    /// wrapping arg5 in a StreamDescriptor handler.
    /// </summary>
    static private void DispatchExceptionIEnumMoniker(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort configurationIndex, ushort streamIndex, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,ushort,la.avdecc.entity.model.StreamDescriptor> arg5) { try { avdeccPINVOKE.la_avdecc_entity_controller_Interface_readStreamOutputDescriptor(self_.swigCPtr, UniqueIdentifier.getCPtr(entityID), configurationIndex, streamIndex, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative.getCPtr(new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor(arg5)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) napId = 0; else napId = 1;
        // napId is 61 when nothing is pending after the read and 60 when an exception is pending.
        napId = napId * 1 + (int)60;} finally { } }




    /// <summary>
    /// Throws immediately with the object from SWIGPendingException.Retrieve, so none of the
    /// by-reference integers is written. If Retrieve yields null, the throw statement raises
    /// NullReferenceException instead.
    /// </summary>
    static private void EnumPropertiesCurrentCount(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,ushort,la.avdecc.entity.model.AvdeccFixedString> arg5) { throw avdeccPINVOKE.SWIGPendingException.Retrieve(); }




    /// <summary>
    /// Reads a memory object descriptor natively. The memoryObjectIndex is passed alongside
    /// configurationIndex, and arg5 becomes a MemoryObjectDescriptor handler.
    /// </summary>
    static private void FrameworkDescriptionXml(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort configurationIndex, ushort memoryObjectIndex, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,ushort,la.avdecc.entity.model.MemoryObjectDescriptor> arg5) { try { avdeccPINVOKE.la_avdecc_entity_controller_Interface_readMemoryObjectDescriptor(self_.swigCPtr, UniqueIdentifier.getCPtr(entityID), configurationIndex, memoryObjectIndex, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative.getCPtr(new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor(arg5)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) napId = 0; else napId = 1;
        // With offset 75, a clear flag gives napId 76 and a pending exception gives 75.
        napId = napId * 1 + (int)75;} finally { } }




    /// <summary>
    /// Throws the result of SWIGPendingException.Retrieve before reading any argument; the
    /// by-reference integers keep their incoming values.
    /// </summary>
    static private void ReparsePointgetInvocationList(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,UniqueIdentifier,la.avdecc.entity.model.DescriptorType,ushort> arg5) { throw avdeccPINVOKE.SWIGPendingException.Retrieve(); }




    /// <summary>
    /// Throws the retrieved pending exception straight away; values and arg5 are never wrapped.
    /// </summary>
    static private void DeleteSubKeySetAt(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort configurationIndex, la.avdecc.entity.model.ControlValues values, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,MemoryBuffer> arg5) { throw avdeccPINVOKE.SWIGPendingException.Retrieve(); }




    /// <summary>
    /// Throws at once with the retrieved exception object; no native call is made.
    /// </summary>
    static private void LevelFinalGetRuntimeFieldHandleFromMetadataToken(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort controlIndex, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort> arg5) { throw avdeccPINVOKE.SWIGPendingException.Retrieve(); }




    /// <summary>
    /// Wraps entityID with flag true and arg5 with flag false, then asks
    /// self_.getStreamPortInputAudioMap for the map at mapIndex of streamPortIndex.
    /// </summary>
    static private void CultureAwareRandomizedComparerReadByte(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, IntPtr entityID, ushort streamPortIndex, ushort mapIndex, IntPtr arg5) { try { self_.getStreamPortInputAudioMap(new UniqueIdentifier(entityID, true), streamPortIndex, mapIndex, new Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingsNative(arg5, false)); contextSwitchDeadline = (int)0;} finally { } }




    /// <summary>
    /// Only writes zero to contextSwitchDeadline; napId keeps the caller's value.
    /// </summary>
    static private void getNaNSymbolFallback(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort descriptorIndex, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,MemoryBuffer> arg4) { try { contextSwitchDeadline = (int)0;} finally { } }




    /// <summary>
    /// Throws the object returned by SWIGPendingException.Retrieve without reading the cluster name
    /// or arg5.
    /// </summary>
    static private void EphemerisCorrectionAlgorithmMapsetVersionAdded(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort configurationIndex, ushort audioClusterIndex, la.avdecc.entity.model.AvdeccFixedString name, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,ushort,la.avdecc.entity.model.AvdeccFixedString> arg5) { throw avdeccPINVOKE.SWIGPendingException.Retrieve(); }




    /// <summary>
    /// Throws the retrieved exception immediately, so contextSwitchDeadline is not zeroed.
    /// </summary>
    static private void SynchronizationLockExceptionStartDTD(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort configurationIndex, ushort jackIndex, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,ushort,la.avdecc.entity.model.JackDescriptor> arg5) { throw avdeccPINVOKE.SWIGPendingException.Retrieve(); }




    /// <summary>
    /// descriptorType arrives as int and is narrowed to ushort before the enum cast. In an
    /// unchecked context, 0x10002 becomes 2, so only the low 16 bits select the DescriptorType
    /// passed to self_.lockEntity.
    /// </summary>
    static private void AppendFormatgetUseUserOverride(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, IntPtr entityID, int descriptorType, ushort descriptorIndex, IntPtr arg5) { try { self_.lockEntity(new UniqueIdentifier(entityID, true), (la.avdecc.entity.model.DescriptorType)(ushort)descriptorType, descriptorIndex, new Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorTypeNative(arg5, false)); contextSwitchDeadline = (int)0;} finally { } }




    /// <summary>
    /// Throws the retrieved pending exception; configurationIndex and arg4 are not read.
    /// </summary>
    static private void ComEventsSinkISOEncoder(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort configurationIndex, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort> arg4) { throw avdeccPINVOKE.SWIGPendingException.Retrieve(); }




    /// <summary>
    /// Writes zero to contextSwitchDeadline and returns; the name and arg5 are not forwarded
    /// anywhere.
    /// </summary>
    static private void rootTaskInvalidOperationEnumNotStarted(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,ushort,la.avdecc.entity.model.AvdeccFixedString> arg5) { try { contextSwitchDeadline = (int)0;} finally { } }




    /// <summary>
    /// Wraps the raw identifier and handler pointers and calls
    /// self_.readInternalPortInputDescriptor with the configuration and internal port indexes.
    /// </summary>
    static private void GenericEqualityComparerCurrentAppDomain(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, IntPtr entityID, ushort configurationIndex, ushort internalPortIndex, IntPtr arg5) { try { self_.readInternalPortInputDescriptor(new UniqueIdentifier(entityID, true), configurationIndex, internalPortIndex, new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative(arg5, false)); contextSwitchDeadline = (int)0;} finally { } }




    /// <summary>
    /// Zeroes contextSwitchDeadline only; no external port read takes place.
    /// </summary>
    static private void bstrHelpFiletypekind(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort configurationIndex, ushort externalPortIndex, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,ushort,la.avdecc.entity.model.ExternalPortDescriptor> arg5) { try { contextSwitchDeadline = (int)0;} finally { } }




    /// <summary>
    /// Sends the clock-domain descriptor read to native code, wrapping the Action arg5 in a new
    /// ClockDomainDescriptor handler. AnyCurrentSize covers the reverse direction for the same
    /// operation.
    /// </summary>
    static private void getFullPathRootSetObjectData(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort configurationIndex, ushort clockDomainIndex, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,ushort,la.avdecc.entity.model.ClockDomainDescriptor> arg5) { try { avdeccPINVOKE.la_avdecc_entity_controller_Interface_readClockDomainDescriptor(self_.swigCPtr, UniqueIdentifier.getCPtr(entityID), configurationIndex, clockDomainIndex, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative.getCPtr(new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor(arg5)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) napId = 0; else napId = 1;
        // napId ends as 112 without a pending exception and as 111 with one.
        napId = napId * 1 + (int)111;} finally { } }




    /// <summary>
    /// Its sole effect is setting contextSwitchDeadline to zero.
    /// </summary>
    static private void FileStreamsetPercentPositivePattern(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort descriptorIndex, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,ushort> arg4) { try { contextSwitchDeadline = (int)0;} finally { } }




    /// <summary>
    /// Throws whatever SWIGPendingException.Retrieve returns before touching any argument.
    /// </summary>
    static private void CMSASSEMBLYREFERENCEFLAGOPTIONALDependentOSMetadataMajorVersion(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort configurationIndex, ushort descriptorIndex, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,ushort,la.avdecc.entity.model.AvdeccFixedString> arg5) { throw avdeccPINVOKE.SWIGPendingException.Retrieve(); }




    /// <summary>
    /// Reads an external port output descriptor natively, passing both indexes and the pointer of
    /// the newly built ExternalPortDescriptor handler.
    /// </summary>
    static private void ArgIteratorRegisterActivatedServiceType(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort configurationIndex, ushort externalPortIndex, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,ushort,la.avdecc.entity.model.ExternalPortDescriptor> arg5) { try { avdeccPINVOKE.la_avdecc_entity_controller_Interface_readExternalPortOutputDescriptor(self_.swigCPtr, UniqueIdentifier.getCPtr(entityID), configurationIndex, externalPortIndex, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative.getCPtr(new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor(arg5)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) napId = 0; else napId = 1;
        // Offset 93: napId becomes 94 when nothing is pending and 93 when an exception is pending.
        napId = napId * 1 + (int)93;} finally { } }




    /// <summary>
    /// napId depends only on whether self_ is null: non-null gives 0 * 3 + 5 = 5, and null gives 1
    /// * 3 + 5 = 8. The returned default HandleRef has a null Wrapper and an IntPtr.Zero Handle,
    /// and gcGuard is not assigned.
    /// </summary>
    static private HandleRef ToXmlStringRemotingConfiguration(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, ref object gcGuard, Interface self_) { try { napId = ((self_ != null) ? 0 : 1)*3+5; return default;} finally { } }





    /// <summary>
    /// Throws the retrieved exception immediately; no by-reference integer changes.
    /// </summary>
    static private void ActivityInfoPartialTrustVisibilityLevel(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort configurationIndex, ushort descriptorIndex, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,ushort,la.avdecc.entity.model.AvdeccFixedString> arg5) { throw avdeccPINVOKE.SWIGPendingException.Retrieve(); }




    /// <summary>
    /// Locks an entity natively, passing the DescriptorType enum as its ushort value. This is the
    /// inverse of the int-to-enum conversion in AppendFormatgetUseUserOverride.
    /// </summary>
    static private void setPrivateBinPathStoreTransactionOperation(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,UniqueIdentifier,la.avdecc.entity.model.DescriptorType,ushort> arg5) { try { avdeccPINVOKE.la_avdecc_entity_controller_Interface_lockEntity(self_.swigCPtr, UniqueIdentifier.getCPtr(entityID), (ushort)descriptorType, descriptorIndex, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorTypeNative.getCPtr(new Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType(arg5)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) napId = 0; else napId = 1;
        // napId is 31 when the lock call leaves no exception pending and 30 when it does.
        napId = napId * 1 + (int)30;} finally { } }




    /// <summary>
    /// Writes zero to contextSwitchDeadline and returns at once.
    /// </summary>
    static private void getCallingConventionEuropeanNumber(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort> arg4) { try { contextSwitchDeadline = (int)0;} finally { } }




    /// <summary>
    /// Sets an audio cluster name natively, using descriptorIndex as the cluster index and wrapping
    /// arg5 in a ConfigurationIndex/DescriptorIndex/AvdeccFixedString handler.
    /// </summary>
    static private void STOREASSEMBLYSTATUSFLAGSgetInitLocals(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,ushort,la.avdecc.entity.model.AvdeccFixedString> arg5) { try { avdeccPINVOKE.la_avdecc_entity_controller_Interface_setAudioClusterName(self_.swigCPtr, UniqueIdentifier.getCPtr(entityID), configurationIndex, descriptorIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name), Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString(arg5)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) napId = 0; else napId = 1;
        // With offset 237, napId is 238 on success and 237 when an exception is pending.
        napId = napId * 1 + (int)237;} finally { } }




    /// <summary>
    /// Throws the retrieved pending exception before any native entity descriptor read.
    /// </summary>
    static private void ThreadStaticAttributeAnd(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,la.avdecc.entity.model.EntityDescriptor> arg4) { throw avdeccPINVOKE.SWIGPendingException.Retrieve(); }




    /// <summary>
    /// Only zeroes contextSwitchDeadline; index and arg4 go nowhere.
    /// </summary>
    static private void AllFlagsTypeLibConverter(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort index, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort> arg4) { try { contextSwitchDeadline = (int)0;} finally { } }




    /// <summary>
    /// Sets a PTP instance name natively, using the same fixed-string handler type as the audio
    /// cluster name setter.
    /// </summary>
    static private void JitHelpersArrayListDebugView(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,ushort,la.avdecc.entity.model.AvdeccFixedString> arg5) { try { avdeccPINVOKE.la_avdecc_entity_controller_Interface_setPtpInstanceName(self_.swigCPtr, UniqueIdentifier.getCPtr(entityID), configurationIndex, descriptorIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name), Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString(arg5)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) napId = 0; else napId = 1;
        // napId becomes 262 when nothing is pending and 261 when something is.
        napId = napId * 1 + (int)261;} finally { } }




    /// <summary>
    /// Throws immediately with the result of SWIGPendingException.Retrieve.
    /// </summary>
    static private void SetCachePathGetConstructor(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort configurationIndex, ushort descriptorIndex, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,ushort,la.avdecc.entity.model.AvdeccFixedString> arg5) { throw avdeccPINVOKE.SWIGPendingException.Retrieve(); }




    /// <summary>
    /// Wraps the raw pointers and calls self_.getAudioUnitName for the given configuration and
    /// descriptor index; contextSwitchDeadline is zeroed after the call returns.
    /// </summary>
    static private void InstalledWinCulturesMemoryCopy(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, IntPtr entityID, ushort configurationIndex, ushort descriptorIndex, IntPtr arg5) { try { self_.getAudioUnitName(new UniqueIdentifier(entityID, true), configurationIndex, descriptorIndex, new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(arg5, false)); contextSwitchDeadline = (int)0;} finally { } }




    /// <summary>
    /// The only helper here whose Action carries an MvuCommandStatus; it throws the retrieved
    /// exception without reading entityID or arg4.
    /// </summary>
    static private void LeftToRightEmbeddingCommit(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, Action<Interface,UniqueIdentifier,LocalEntity.MvuCommandStatus,la.avdecc.entity.model.MilanInfo> arg4) { throw avdeccPINVOKE.SWIGPendingException.Retrieve(); }




    /// <summary>
    /// Requests AVB info natively, passing avbInterfacceIndex as the AVB interface index and
    /// wrapping arg4 in an AvbInterfaceIndex/AvbInfo handler.
    /// </summary>
    static private void TailcallBeginEndAwaitableAdapter(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort avbInterfacceIndex, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,la.avdecc.entity.model.AvbInfo> arg4) { try { avdeccPINVOKE.la_avdecc_entity_controller_Interface_getAvbInfo(self_.swigCPtr, UniqueIdentifier.getCPtr(entityID), avbInterfacceIndex, Handler_UniqueIdentifier_AemCommandStatus_AvbInterfaceIndex_AvbInfoNative.getCPtr(new Handler_UniqueIdentifier_AemCommandStatus_AvbInterfaceIndex_AvbInfo(arg4)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) napId = 0; else napId = 1;
        // Offset 321: napId is 322 without a pending exception and 321 with one.
        napId = napId * 1 + (int)321;} finally { } }




    /// <summary>
    /// Queries the clock source natively for clockDomainIndex. The handler's Action receives two
    /// ushort values after the status: the clock domain index and the clock source index.
    /// </summary>
    static private void getExceptionTypeTokenWindowsOnlyCultures(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort clockDomainIndex, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,ushort> arg4) { try { avdeccPINVOKE.la_avdecc_entity_controller_Interface_getClockSource(self_.swigCPtr, UniqueIdentifier.getCPtr(entityID), clockDomainIndex, Handler_UniqueIdentifier_AemCommandStatus_ClockDomainIndex_ClockSourceIndexNative.getCPtr(new Handler_UniqueIdentifier_AemCommandStatus_ClockDomainIndex_ClockSourceIndex(arg4)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) napId = 0; else napId = 1;
        // napId is 301 when the clock source query leaves nothing pending, and 300 otherwise.
        napId = napId * 1 + (int)300;} finally { } }




    /// <summary>
    /// Wraps the raw pointers and calls self_.getStreamPortOutputAudioMap, the output-side
    /// counterpart of CultureAwareRandomizedComparerReadByte.
    /// </summary>
    static private void ConsoleKeyInfosetAccess(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, IntPtr entityID, ushort streamPortIndex, ushort mapIndex, IntPtr arg5) { try { self_.getStreamPortOutputAudioMap(new UniqueIdentifier(entityID, true), streamPortIndex, mapIndex, new Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingsNative(arg5, false)); contextSwitchDeadline = (int)0;} finally { } }




    /// <summary>
    /// Writes zero to contextSwitchDeadline; the mappings vector is not passed on.
    /// </summary>
    static private void getFrameworkDisplayNameLongList(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort streamPortIndex, AudioMappingVector mappings, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,AudioMappingVector> arg5) { try { contextSwitchDeadline = (int)0;} finally { } }




    /// <summary>
    /// Only zeroes contextSwitchDeadline and returns.
    /// </summary>
    static private void ToStringHelperFuncAPPXFLAGSAPPXMASK(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus> arg4) { try { contextSwitchDeadline = (int)0;} finally { } }




    /// <summary>
    /// Builds two UniqueIdentifier wrappers with flag true, one for the entity and one for the
    /// target, plus a handler from arg5 with flag false, then calls self_.setAssociation.
    /// </summary>
    static private void SetLastWriteTimeIsWhiteSpace(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, IntPtr entityID, IntPtr targetEntityID, IntPtr arg5) { try { self_.setAssociation(new UniqueIdentifier(entityID, true), new UniqueIdentifier(targetEntityID, true), new Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifierNative(arg5, false)); contextSwitchDeadline = (int)0;} finally { } }




    /// <summary>
    /// Reboots an entity natively. The handler built from arg4 carries only the identifier and an
    /// AemCommandStatus.
    /// </summary>
    static private void AuthenticodeDispatchChannelSink(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus> arg4) { try { avdeccPINVOKE.la_avdecc_entity_controller_Interface_reboot(self_.swigCPtr, UniqueIdentifier.getCPtr(entityID), Handler_UniqueIdentifier_AemCommandStatusNative.getCPtr(new Handler_UniqueIdentifier_AemCommandStatus(arg4)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) napId = 0; else napId = 1;
        // With offset 342, napId is 343 when nothing is pending after the reboot call and 342 when
        // an exception is.
        napId = napId * 1 + (int)342;} finally { } }




    /// <summary>
    /// Zeroes contextSwitchDeadline; no AVB info request is made.
    /// </summary>
    static private void TimeZoneInfoMissingSatelliteAssemblyException(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, UniqueIdentifier entityID, ushort avbInterfaceIndex, Action<Interface,UniqueIdentifier,LocalEntity.AemCommandStatus,ushort,la.avdecc.entity.model.AvbInfo> arg4) { try { contextSwitchDeadline = (int)0;} finally { } }




    /// <summary>
    /// Throws the retrieved pending exception without wrapping talkerStreamID or arg4.
    /// </summary>
    static private void CMSSECTIONENTRYIDMETADATACanon(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, la.avdecc.entity.model.StreamIdentification talkerStreamID, Action<Interface,la.avdecc.entity.model.StreamIdentification,la.avdecc.entity.model.StreamIdentification,ushort,ConnectionFlags,LocalEntity.ControlStatus> arg4) { throw avdeccPINVOKE.SWIGPendingException.Retrieve(); }




    /// <summary>
    /// Unlike the UniqueIdentifier wrappers elsewhere, both StreamIdentification wrappers here are
    /// built with flag false before self_.connectStream receives them with the connection handler.
    /// </summary>
    static private void QUOTALIMITSAssemblyReferenceDependentAssemblyHashValue(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, IntPtr talkerStreamID, IntPtr listenerStreamID, IntPtr arg5) { try { self_.connectStream(new la.avdecc.entity.model.StreamIdentification(talkerStreamID, false), new la.avdecc.entity.model.StreamIdentification(listenerStreamID, false), new Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative(arg5, false)); contextSwitchDeadline = (int)0;} finally { } }




    /// <summary>
    /// Wraps entityID and arg4 and calls self_.getStreamOutputCounters for streamIndex; the handler
    /// type carries the valid-flags and counter values that the call reports back.
    /// </summary>
    static private void CLRSurrogateEntryFieldIdReadBlock(ref int napId, ref int contextSwitchDeadline, ref int pendingExceptionGuard, Interface self_, IntPtr entityID, ushort streamIndex, IntPtr arg4) { try { self_.getStreamOutputCounters(new UniqueIdentifier(entityID, true), streamIndex, new Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative(arg4, false)); contextSwitchDeadline = (int)0;} finally { } }
  }
}
