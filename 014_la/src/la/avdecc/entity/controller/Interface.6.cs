/*
 * Splits the work of the controller Interface into small static steps that a dispatcher runs one
 * at a time. Steps share state only through the ref parameters nextBlock, flow and handlerBlock,
 * plus any locals passed in as ref arguments. The ...Call steps wrap managed arguments and a
 * completion delegate into native avdeccPINVOKE calls on self.swigCPtr, then branch on whether a
 * native exception is pending. The OnDirector... steps go the other way: they wrap incoming native
 * pointers as managed objects and pass them to the instance's overridable methods. Other steps
 * cover locked disposal, a null check on the wrapper, and a reflection scan over a method list.
 */
namespace la.avdecc.entity.controller {

using System;
using System.Runtime.InteropServices;

public partial class Interface : IDisposable {

  /// <summary>
  /// Director entry for the AVB info query. It wraps the native entity id and handler pointer, then
  /// passes them to the instance's getAvbInfo, so a managed override receives the native request.
  /// </summary>
  private static void OnDirectorGetAvbInfo(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, nint entityIdPtr, ushort avbInterfaceIndex, nint handlerPtr) {
    // The entity id wrapper is built with the flag true, which by SWIG's convention makes the
    // managed object the owner of that native memory. The handler wrapper is built with false, so
    // it borrows the pointer; the cast turns it into the delegate type that getAvbInfo takes.
    self.getAvbInfo(new UniqueIdentifier(entityIdPtr, true), avbInterfaceIndex, (System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, global::la.avdecc.entity.model.AvbInfo>)new
                                                                              Handler_UniqueIdentifier_AemCommandStatus_AvbInterfaceIndex_AvbInfoNative(handlerPtr, false));
    // Setting flow to 0 tells the dispatcher that this step ends the call; the director steps
    // below finish the same way.
    flow = 0;
  }

  /// <summary>
  /// Same director pattern as OnDirectorGetAvbInfo, but forwards a configuration index and a stream
  /// index to getStreamInputName. The borrowed handler is typed for a fixed-string result.
  /// </summary>
  private static void OnDirectorGetStreamInputName(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, nint entityIdPtr, ushort configurationIndex, ushort streamIndex, nint handlerPtr) {
    self.getStreamInputName(new UniqueIdentifier(entityIdPtr, true), configurationIndex, streamIndex, (System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, global::la.avdecc.entity.model.AvdeccFixedString>)new
                                                                                    Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handlerPtr, false));
    flow = 0;
  }

  /// <summary>
  /// Chooses the next step from whether the wrapper passed in is null. For a null obj, isNull is 1
  /// and nextBlock becomes 1*1+2 = 3; otherwise it is 0*1+2 = 2.
  /// </summary>
  private static HandleRef GetCPtrNullCheck(ref int nextBlock, ref int flow, ref int handlerBlock, Interface obj) {
    int isNull;
    if (obj != null) isNull = 0; else {
      isNull = 1;
    }
    // The branch is encoded arithmetically rather than with an if, so each outcome maps to a fixed
    // step number that the dispatcher jumps to.
    int block = isNull * 1 + 2;
    nextBlock = block;
    // Only nextBlock carries the result here; the returned HandleRef is always the default value.
    HandleRef result = default;
    return result;
  }

  /// <summary>
  /// Director entry for querying a talker stream's state. The talker stream pointer is wrapped with
  /// the flag false, so the managed StreamIdentification does not take ownership. The handler is
  /// typed for stream connection results rather than an AEM status.
  /// </summary>
  private static void OnDirectorGetTalkerStreamState(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, nint talkerStreamPtr, nint handlerPtr) {
    self.getTalkerStreamState(new global::la.avdecc.entity.model.StreamIdentification(talkerStreamPtr, false), (System.Action<Interface, global::la.avdecc.entity.model.StreamIdentification, global::la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, LocalEntity.ControlStatus>)new
                                                                                         Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative(handlerPtr, false));
    flow = 0;
  }

  /// <summary>
  /// Terminal step for a command taking only an entity id and a status handler: it does nothing
  /// except end the call with flow 0.
  /// </summary>
  private static void EntityCommandReturn(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus> handler) {
    flow = 0;
  }

  /// <summary>
  /// Finalizer path. It disposes with false, the standard IDisposable pattern argument for a call
  /// that comes from the finalizer rather than from user code.
  /// </summary>
  private static void FinalizerDispose(ref int nextBlock, ref int flow, ref int handlerBlock, Exception exception, Interface obj) {
    obj.Dispose(false);
    // Unlike the steps that set flow to 0, this one sets flow to 5 and names handlerBlock 11 as
    // where the dispatcher continues.
    flow = 5;
    handlerBlock = 11;
  }

  /// <summary>
  /// Forwards getAvbInterfaceCounters to the native object. The delegate is wrapped in the nested
  /// Action handler type, cast to its Native counterpart, and handed over as that object's C
  /// pointer. The native side keeps only the pointer, so the handler object's lifetime matters
  /// until the callback fires.
  /// </summary>
  private static void GetAvbInterfaceCountersCall(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, ushort avbInterfaceIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, AvbInterfaceCounterValidFlags, DescriptorCounterArray> handler) {
    avdeccPINVOKE.la_avdecc_entity_controller_Interface_getAvbInterfaceCounters(self.swigCPtr, UniqueIdentifier.getCPtr(entityId), avbInterfaceIndex, Handler_UniqueIdentifier_AemCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCountersNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCountersNative)(Handler_UniqueIdentifier_AemCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCounters)
           new Handler_UniqueIdentifier_AemCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCounters.Action(handler)));
    // After every native call, the pending flag reports whether the native side recorded an
    // exception that still has to be raised in managed code.
    int notPending;
    if (avdeccPINVOKE.SWIGPendingException.Pending) notPending = 0; else {
      notPending = 1;
    }
    // When an exception is pending, notPending is 0 and nextBlock is 330. Otherwise nextBlock is
    // 331. Each later ...Call step uses the same formula with its own base number.
    int block = notPending * 1 + 330;
    nextBlock = block;
  }

  /// <summary>
  /// Sets the same flow 5 and handlerBlock 22 as DisposeClearHandle. Neither the lock variables nor
  /// the handle are read or changed in this step.
  /// </summary>
  private static void DisposeLockExit(ref int nextBlock, ref int flow, ref int handlerBlock, Exception exception, ref Interface lockTarget, ref bool lockTaken, Interface self) {
    flow = 5;
    handlerBlock = 22;
  }

  /// <summary>
  /// Terminal step for an audio-mappings command with a stream port index and a map index. It only
  /// sets flow to 0.
  /// </summary>
  private static void AudioMappingsCommandReturn1(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, ushort streamPortIndex, ushort mapIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, ushort, AudioMappingVector> handler) {
    flow = 0;
  }

  /// <summary>
  /// Forwards readEntityDescriptor with just the entity id and a wrapped entity-descriptor handler.
  /// A pending exception leads to block 48, none to block 49.
  /// </summary>
  private static void ReadEntityDescriptorCall(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, global::la.avdecc.entity.model.EntityDescriptor> handler) {
    avdeccPINVOKE.la_avdecc_entity_controller_Interface_readEntityDescriptor(self.swigCPtr, UniqueIdentifier.getCPtr(entityId), Handler_UniqueIdentifier_AemCommandStatus_EntityDescriptorNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_EntityDescriptorNative)(Handler_UniqueIdentifier_AemCommandStatus_EntityDescriptor)
           new Handler_UniqueIdentifier_AemCommandStatus_EntityDescriptor.Action(handler)));
    int notPending;
    if (avdeccPINVOKE.SWIGPendingException.Pending) notPending = 0; else {
      notPending = 1;
    }
    int block = notPending * 1 + 48;
    nextBlock = block;
  }

  /// <summary>
  /// Forwards getAudioUnitName with configuration and audio unit indexes. It reuses the generic
  /// configuration/descriptor-index fixed-string handler type that the other name getters and
  /// setters here use.
  /// </summary>
  private static void GetAudioUnitNameCall(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, ushort configurationIndex, ushort audioUnitIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, global::la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.la_avdecc_entity_controller_Interface_getAudioUnitName(self.swigCPtr, UniqueIdentifier.getCPtr(entityId), configurationIndex, audioUnitIndex, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative)(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString)
           new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString.Action(handler)));
    int notPending;
    if (avdeccPINVOKE.SWIGPendingException.Pending) notPending = 0; else {
      notPending = 1;
    }
    // Pending exception gives 0+192 = 192; no exception gives 193.
    int block = notPending * 1 + 192;
    nextBlock = block;
  }

  /// <summary>
  /// First step of the reflection scan over methodInfos. It resets hasDerivedMethod to false before
  /// any method is examined, so a match has to be found again on each run.
  /// </summary>
  private static bool HasMethodClearFlag(ref int nextBlock, ref int flow, ref int handlerBlock, ref System.Reflection.MethodInfo[] methodInfos, ref int methodIndex, ref System.Reflection.MethodInfo methodInfo, ref System.Reflection.ParameterInfo[] parameters, ref bool hasDerivedMethod, ref int parameterIndex, Interface self, string methodName, Type[] methodTypes) {
    bool cleared = false;
    hasDerivedMethod = cleared;
    // The scan always continues at block 652 from here. The bool return is a placeholder default,
    // and the real outcome travels in hasDerivedMethod.
    nextBlock = 652;
    bool result = default;
    return result;
  }

  /// <summary>
  /// Forwards getStreamInputInfo for one stream index. The delegate is wrapped in the
  /// stream-index/StreamInfo handler type before its pointer crosses to native code.
  /// </summary>
  private static void GetStreamInputInfoCall(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, ushort streamIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, global::la.avdecc.entity.model.StreamInfo> handler) {
    avdeccPINVOKE.la_avdecc_entity_controller_Interface_getStreamInputInfo(self.swigCPtr, UniqueIdentifier.getCPtr(entityId), streamIndex, Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInfoNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInfoNative)(Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInfo)
           new Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInfo.Action(handler)));
    int notPending;
    if (avdeccPINVOKE.SWIGPendingException.Pending) notPending = 0; else {
      notPending = 1;
    }
    // Branches to 165 when an exception is pending and to 166 when none is.
    int block = notPending * 1 + 165;
    nextBlock = block;
  }

  /// <summary>
  /// Raises, as a managed throw, the exception that the native stream-descriptor read recorded.
  /// Retrieve hands back the stored exception so that it escapes the dispatcher here.
  /// </summary>
  private static void ThrowPendingStreamDescriptorRead(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, ushort configurationIndex, ushort streamIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, global::la.avdecc.entity.model.StreamDescriptor> handler) {
    throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Director entry for disconnecting a talker stream. Both stream identifications are wrapped
  /// without ownership, and the handler is typed for connection results.
  /// </summary>
  private static void OnDirectorDisconnectTalkerStream(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, nint talkerStreamPtr, nint listenerStreamPtr, nint handlerPtr) {
    self.disconnectTalkerStream(new global::la.avdecc.entity.model.StreamIdentification(talkerStreamPtr, false), new global::la.avdecc.entity.model.StreamIdentification(listenerStreamPtr, false), (System.Action<Interface, global::la.avdecc.entity.model.StreamIdentification, global::la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, LocalEntity.ControlStatus>)new
                                                                                                                                                             Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative(handlerPtr, false));
    flow = 0;
  }

  /// <summary>
  /// Director entry for reading an audio map descriptor, addressed by configuration index and map
  /// index. It passes the entity id as an owning wrapper and the handler as a borrowed one.
  /// </summary>
  private static void OnDirectorReadAudioMapDescriptor(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, nint entityIdPtr, ushort configurationIndex, ushort mapIndex, nint handlerPtr) {
    self.readAudioMapDescriptor(new UniqueIdentifier(entityIdPtr, true), configurationIndex, mapIndex, (System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, global::la.avdecc.entity.model.AudioMapDescriptor>)new
                                                                                    Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptorNative(handlerPtr, false));
    flow = 0;
  }

  /// <summary>
  /// Forwards startOperation on a memory object. The descriptor type and operation type enums are
  /// cast to ushort because the native call takes them as 16-bit values. The memory buffer is
  /// passed by its C pointer, so the native side works on the same buffer the caller supplied.
  /// </summary>
  private static void StartOperationCall(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, global::la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, global::la.avdecc.entity.model.MemoryObjectOperationType operationType, MemoryBuffer memoryBuffer, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, global::la.avdecc.entity.model.DescriptorType, ushort, ushort, global::la.avdecc.entity.model.MemoryObjectOperationType, MemoryBuffer> handler) {
    avdeccPINVOKE.la_avdecc_entity_controller_Interface_startOperation(self.swigCPtr, UniqueIdentifier.getCPtr(entityId), (ushort)descriptorType, descriptorIndex, (ushort)operationType, MemoryBuffer.getCPtr(memoryBuffer), Handler_UniqueIdentifier_AemCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative)(Handler_UniqueIdentifier_AemCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer)
           new Handler_UniqueIdentifier_AemCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer.Action(handler)));
    int notPending;
    if (avdeccPINVOKE.SWIGPendingException.Pending) notPending = 0; else {
      notPending = 1;
    }
    // 348 follows a pending exception, 349 the normal path.
    int block = notPending * 1 + 348;
    nextBlock = block;
  }

  /// <summary>
  /// Director entry for disconnecting a stream. It has the same shape as
  /// OnDirectorDisconnectTalkerStream but calls disconnectStream.
  /// </summary>
  private static void OnDirectorDisconnectStream(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, nint talkerStreamPtr, nint listenerStreamPtr, nint handlerPtr) {
    self.disconnectStream(new global::la.avdecc.entity.model.StreamIdentification(talkerStreamPtr, false), new global::la.avdecc.entity.model.StreamIdentification(listenerStreamPtr, false), (System.Action<Interface, global::la.avdecc.entity.model.StreamIdentification, global::la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, LocalEntity.ControlStatus>)new
                                                                                                                                                       Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative(handlerPtr, false));
    flow = 0;
  }

  /// <summary>
  /// Throws the pending native exception after a talker/listener stream connection call.
  /// </summary>
  private static void ThrowPendingStreamConnection(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, global::la.avdecc.entity.model.StreamIdentification talkerStream, global::la.avdecc.entity.model.StreamIdentification listenerStream, System.Action<Interface, global::la.avdecc.entity.model.StreamIdentification, global::la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, LocalEntity.ControlStatus> handler) {
    throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Runs during construction. SwigDirectorConnect hooks this instance's overridable methods up to
  /// the native object, so native code can call back into managed overrides. It has to run before
  /// such callbacks are expected.
  /// </summary>
  private static void ConstructorDirectorConnect(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, Interface instance) {
    self.SwigDirectorConnect();
    flow = 0;
  }

  /// <summary>
  /// Terminal step after readEntityDescriptor; it only ends the call.
  /// </summary>
  private static void EntityDescriptorReadReturn(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, global::la.avdecc.entity.model.EntityDescriptor> handler) {
    flow = 0;
  }

  /// <summary>
  /// Director entry for queryControllerAvailable. It forwards only an owning entity id wrapper and
  /// a borrowed plain-status handler.
  /// </summary>
  private static void OnDirectorQueryControllerAvailable(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, nint entityIdPtr, nint handlerPtr) {
    self.queryControllerAvailable(new UniqueIdentifier(entityIdPtr, true), (System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus>)new
                                                                             Handler_UniqueIdentifier_AemCommandStatusNative(handlerPtr, false));
    flow = 0;
  }

  /// <summary>
  /// Loads methodInfos[methodIndex] into the shared methodInfo slot. methodIndex must lie within
  /// the array, or the indexer throws IndexOutOfRangeException.
  /// </summary>
  private static bool HasMethodCheckDeclaringType(ref int nextBlock, ref int flow, ref int handlerBlock, ref System.Reflection.MethodInfo[] methodInfos, ref int methodIndex, ref System.Reflection.MethodInfo methodInfo, ref System.Reflection.ParameterInfo[] parameters, ref bool hasDerivedMethod, ref int parameterIndex, Interface self, string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo current = methodInfos[methodIndex];
    methodInfo = current;
    // With no declaring type, the next step is 1*12+645 = 657. With a declaring type, it is
    // 0*12+645 = 645.
    int block = (methodInfo.DeclaringType == (Type)null ? 1 : 0) * 12 + 645;
    nextBlock = block;
    // As in HasMethodClearFlag, the returned bool is always default; the branch is decided through
    // nextBlock.
    bool result = default;
    return result;
  }

  /// <summary>
  /// Throws the pending native exception for a descriptor request that is addressed by descriptor
  /// type and index.
  /// </summary>
  private static void ThrowPendingDescriptorRequest(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, global::la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, UniqueIdentifier, global::la.avdecc.entity.model.DescriptorType, ushort> handler) {
    throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards getSensorClusterSamplingRate. It shares the descriptor-index/SamplingRate handler
  /// type with the audio unit and video cluster rate calls.
  /// </summary>
  private static void GetSensorClusterSamplingRateCall(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, ushort sensorClusterIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, global::la.avdecc.entity.model.SamplingRate> handler) {
    avdeccPINVOKE.la_avdecc_entity_controller_Interface_getSensorClusterSamplingRate(self.swigCPtr, UniqueIdentifier.getCPtr(entityId), sensorClusterIndex, Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndex_SamplingRateNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndex_SamplingRateNative)(Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndex_SamplingRate)
           new Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndex_SamplingRate.Action(handler)));
    int notPending;
    if (avdeccPINVOKE.SWIGPendingException.Pending) notPending = 0; else {
      notPending = 1;
    }
    // Goes to 294 when an exception is pending and to 295 otherwise.
    int block = notPending * 1 + 294;
    nextBlock = block;
  }

  /// <summary>
  /// Throws the pending native exception raised by a set-name command that carries configuration
  /// index, descriptor index and name.
  /// </summary>
  private static void ThrowPendingSetName1(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, ushort configurationIndex, ushort descriptorIndex, global::la.avdecc.entity.model.AvdeccFixedString name, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, global::la.avdecc.entity.model.AvdeccFixedString> handler) {
    throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards readJackOutputDescriptor for one jack within a configuration. A pending exception
  /// leads to 66, none to 67.
  /// </summary>
  private static void ReadJackOutputDescriptorCall(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, ushort configurationIndex, ushort jackIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, global::la.avdecc.entity.model.JackDescriptor> handler) {
    avdeccPINVOKE.la_avdecc_entity_controller_Interface_readJackOutputDescriptor(self.swigCPtr, UniqueIdentifier.getCPtr(entityId), configurationIndex, jackIndex, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative)(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor)
           new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor.Action(handler)));
    int notPending;
    if (avdeccPINVOKE.SWIGPendingException.Pending) notPending = 0; else {
      notPending = 1;
    }
    int block = notPending * 1 + 66;
    nextBlock = block;
  }

  /// <summary>
  /// Director entry for setting a PTP port name. The name pointer is wrapped with false, so the
  /// managed AvdeccFixedString views native memory it does not own.
  /// </summary>
  private static void OnDirectorSetPtpPortName(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, nint entityIdPtr, ushort configurationIndex, ushort ptpPortIndex, nint namePtr, nint handlerPtr) {
    self.setPtpPortName(new UniqueIdentifier(entityIdPtr, true), configurationIndex, ptpPortIndex, new global::la.avdecc.entity.model.AvdeccFixedString(namePtr, false), (System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, global::la.avdecc.entity.model.AvdeccFixedString>)new
                                                                           Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handlerPtr, false));
    flow = 0;
  }

  /// <summary>
  /// Director entry for setEntityName. It takes only the entity id, the borrowed name and a
  /// fixed-string handler, with no configuration or descriptor index.
  /// </summary>
  private static void OnDirectorSetEntityName(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, nint entityIdPtr, nint namePtr, nint handlerPtr) {
    self.setEntityName(new UniqueIdentifier(entityIdPtr, true), new global::la.avdecc.entity.model.AvdeccFixedString(namePtr, false), (System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, global::la.avdecc.entity.model.AvdeccFixedString>)new
                                                                                    Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedStringNative(handlerPtr, false));
    flow = 0;
  }

  /// <summary>
  /// Part of disposal. It replaces swigCPtr with a null-wrapper HandleRef over IntPtr.Zero.
  /// </summary>
  private static void DisposeClearHandle(ref int nextBlock, ref int flow, ref int handlerBlock, Exception exception, ref Interface lockTarget, ref bool lockTaken, Interface self) {
    // Leaving the handle at zero lets a later pass through DisposeEnterLock see the zero handle
    // and take its already-released branch.
    self.swigCPtr = new HandleRef(null, IntPtr.Zero);
    flow = 5;
    handlerBlock = 22;
  }

  /// <summary>
  /// Terminal step after setStreamInfo; it only ends the call.
  /// </summary>
  private static void SetStreamInfoReturn(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, ushort streamIndex, global::la.avdecc.entity.model.StreamInfo info, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, global::la.avdecc.entity.model.StreamInfo> handler) {
    flow = 0;
  }

  /// <summary>
  /// Terminal step after a name getter addressed by configuration and descriptor index.
  /// </summary>
  private static void GetNameReturn1(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, ushort configurationIndex, ushort descriptorIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, global::la.avdecc.entity.model.AvdeccFixedString> handler) {
    flow = 0;
  }

  /// <summary>
  /// Throws the pending native exception raised while reading a clock domain descriptor.
  /// </summary>
  private static void ThrowPendingClockDomainDescriptorRead(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, ushort configurationIndex, ushort clockDomainIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, global::la.avdecc.entity.model.ClockDomainDescriptor> handler) {
    throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Terminal step after a set-name command; it ends the call with flow 0.
  /// </summary>
  private static void SetNameReturn1(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, ushort configurationIndex, ushort descriptorIndex, global::la.avdecc.entity.model.AvdeccFixedString name, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, global::la.avdecc.entity.model.AvdeccFixedString> handler) {
    flow = 0;
  }

  /// <summary>
  /// Director entry for getTalkerStreamConnection. It adds a connection index to the non-owning
  /// talker stream wrapper.
  /// </summary>
  private static void OnDirectorGetTalkerStreamConnection(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, nint talkerStreamPtr, ushort connectionIndex, nint handlerPtr) {
    self.getTalkerStreamConnection(new global::la.avdecc.entity.model.StreamIdentification(talkerStreamPtr, false), connectionIndex, (System.Action<Interface, global::la.avdecc.entity.model.StreamIdentification, global::la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, LocalEntity.ControlStatus>)new
                                                                             Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative(handlerPtr, false));
    flow = 0;
  }

  /// <summary>
  /// Director entry for reading an audio unit's sampling rate.
  /// </summary>
  private static void OnDirectorGetAudioUnitSamplingRate(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, nint entityIdPtr, ushort audioUnitIndex, nint handlerPtr) {
    self.getAudioUnitSamplingRate(new UniqueIdentifier(entityIdPtr, true), audioUnitIndex, (System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, global::la.avdecc.entity.model.SamplingRate>)new
                                                                                  Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndex_SamplingRateNative(handlerPtr, false));
    flow = 0;
  }

  /// <summary>
  /// Throws the pending exception for another set-name command shape with the same parameters as
  /// ThrowPendingSetName1.
  /// </summary>
  private static void ThrowPendingSetName2(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, ushort configurationIndex, ushort descriptorIndex, global::la.avdecc.entity.model.AvdeccFixedString name, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, global::la.avdecc.entity.model.AvdeccFixedString> handler) {
    throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Director entry for setting an audio unit's sampling rate.
  /// </summary>
  private static void OnDirectorSetAudioUnitSamplingRate(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, nint entityIdPtr, ushort audioUnitIndex, nint samplingRatePtr, nint handlerPtr) {
    // Unlike most value arguments in the director steps, the SamplingRate is wrapped with the flag
    // true, so the managed object takes ownership of that native value.
    self.setAudioUnitSamplingRate(new UniqueIdentifier(entityIdPtr, true), audioUnitIndex, new global::la.avdecc.entity.model.SamplingRate(samplingRatePtr, true), (System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, global::la.avdecc.entity.model.SamplingRate>)new
                                                                            Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndex_SamplingRateNative(handlerPtr, false));
    flow = 0;
  }

  /// <summary>
  /// Director entry for reading a video cluster's sampling rate. It reuses the
  /// descriptor-index/SamplingRate handler.
  /// </summary>
  private static void OnDirectorGetVideoClusterSamplingRate(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, nint entityIdPtr, ushort videoClusterIndex, nint handlerPtr) {
    self.getVideoClusterSamplingRate(new UniqueIdentifier(entityIdPtr, true), videoClusterIndex, (System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, global::la.avdecc.entity.model.SamplingRate>)new
                                                                               Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndex_SamplingRateNative(handlerPtr, false));
    flow = 0;
  }

  /// <summary>
  /// Terminal step after readAudioMapDescriptor.
  /// </summary>
  private static void AudioMapDescriptorReadReturn(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, ushort configurationIndex, ushort mapIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, global::la.avdecc.entity.model.AudioMapDescriptor> handler) {
    flow = 0;
  }

  /// <summary>
  /// Director entry for getEntityCounters. Its handler carries entity counter validity flags and a
  /// counter array.
  /// </summary>
  private static void OnDirectorGetEntityCounters(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, nint entityIdPtr, nint handlerPtr) {
    self.getEntityCounters(new UniqueIdentifier(entityIdPtr, true), (System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, EntityCounterValidFlags, DescriptorCounterArray>)new
                                                                         Handler_UniqueIdentifier_AemCommandStatus_EntityCounterValidFlags_DescriptorCountersNative(handlerPtr, false));
    flow = 0;
  }

  /// <summary>
  /// Terminal step for an address access command. Its handler reports an AaCommandStatus rather
  /// than an AemCommandStatus, together with the TLV list.
  /// </summary>
  private static void AddressAccessReturn(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs tlvs, System.Action<Interface, UniqueIdentifier, LocalEntity.AaCommandStatus, SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs> handler) {
    flow = 0;
  }

  /// <summary>
  /// Terminal step for a set-name command; it only sets flow to 0.
  /// </summary>
  private static void SetNameReturn2(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, ushort configurationIndex, ushort descriptorIndex, global::la.avdecc.entity.model.AvdeccFixedString name, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, global::la.avdecc.entity.model.AvdeccFixedString> handler) {
    flow = 0;
  }

  /// <summary>
  /// Forwards getMemoryObjectName for one memory object in a configuration.
  /// </summary>
  private static void GetMemoryObjectNameCall(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, ushort configurationIndex, ushort memoryObjectIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, global::la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.la_avdecc_entity_controller_Interface_getMemoryObjectName(self.swigCPtr, UniqueIdentifier.getCPtr(entityId), configurationIndex, memoryObjectIndex, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative)(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString)
           new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString.Action(handler)));
    int notPending;
    if (avdeccPINVOKE.SWIGPendingException.Pending) notPending = 0; else {
      notPending = 1;
    }
    // 234 follows a pending exception and 235 a clean native return.
    int block = notPending * 1 + 234;
    nextBlock = block;
  }

  /// <summary>
  /// Throws the pending native exception raised while reading an audio cluster descriptor.
  /// </summary>
  private static void ThrowPendingAudioClusterDescriptorRead(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, ushort configurationIndex, ushort clusterIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, global::la.avdecc.entity.model.AudioClusterDescriptor> handler) {
    throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Terminal step for yet another set-name command with the same signature.
  /// </summary>
  private static void SetNameReturn3(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, ushort configurationIndex, ushort descriptorIndex, global::la.avdecc.entity.model.AvdeccFixedString name, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, global::la.avdecc.entity.model.AvdeccFixedString> handler) {
    flow = 0;
  }

  /// <summary>
  /// Forwards setJackOutputName. It passes the new name as the C pointer of its AvdeccFixedString
  /// together with the wrapped handler.
  /// </summary>
  private static void SetJackOutputNameCall(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, ushort configurationIndex, ushort jackIndex, global::la.avdecc.entity.model.AvdeccFixedString name, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, global::la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.la_avdecc_entity_controller_Interface_setJackOutputName(self.swigCPtr, UniqueIdentifier.getCPtr(entityId), configurationIndex, jackIndex, global::la.avdecc.entity.model.AvdeccFixedString.getCPtr(name), Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative)(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString)
           new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString.Action(handler)));
    int notPending;
    if (avdeccPINVOKE.SWIGPendingException.Pending) notPending = 0; else {
      notPending = 1;
    }
    // Branches to 213 when an exception is pending and to 214 otherwise.
    int block = notPending * 1 + 213;
    nextBlock = block;
  }

  /// <summary>
  /// Terminal step for a second audio-mappings command with the same parameters as
  /// AudioMappingsCommandReturn1.
  /// </summary>
  private static void AudioMappingsCommandReturn2(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, ushort streamPortIndex, ushort mapIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, ushort, AudioMappingVector> handler) {
    flow = 0;
  }

  /// <summary>
  /// Terminal step for a second name getter with the same parameters as GetNameReturn1.
  /// </summary>
  private static void GetNameReturn2(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, ushort configurationIndex, ushort descriptorIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, global::la.avdecc.entity.model.AvdeccFixedString> handler) {
    flow = 0;
  }

  /// <summary>
  /// Director entry for getStreamInputInfo. It is the native-to-managed counterpart of
  /// GetStreamInputInfoCall.
  /// </summary>
  private static void OnDirectorGetStreamInputInfo(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, nint entityIdPtr, ushort streamIndex, nint handlerPtr) {
    self.getStreamInputInfo(new UniqueIdentifier(entityIdPtr, true), streamIndex, (System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, global::la.avdecc.entity.model.StreamInfo>)new
                                                                         Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInfoNative(handlerPtr, false));
    flow = 0;
  }

  /// <summary>
  /// Forwards getAsPath for one AVB interface. The handler delivers an AsPath result.
  /// </summary>
  private static void GetAsPathCall(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, ushort avbInterfaceIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, global::la.avdecc.entity.model.AsPath> handler) {
    avdeccPINVOKE.la_avdecc_entity_controller_Interface_getAsPath(self.swigCPtr, UniqueIdentifier.getCPtr(entityId), avbInterfaceIndex, Handler_UniqueIdentifier_AemCommandStatus_AvbInterfaceIndex_AsPathNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_AvbInterfaceIndex_AsPathNative)(Handler_UniqueIdentifier_AemCommandStatus_AvbInterfaceIndex_AsPath)
           new Handler_UniqueIdentifier_AemCommandStatus_AvbInterfaceIndex_AsPath.Action(handler)));
    int notPending;
    if (avdeccPINVOKE.SWIGPendingException.Pending) notPending = 0; else {
      notPending = 1;
    }
    // A pending exception gives 324; no exception gives 325.
    int block = notPending * 1 + 324;
    nextBlock = block;
  }

  /// <summary>
  /// Terminal step for a command whose handler delivers a 64-bit unsigned value for a configuration
  /// and descriptor index.
  /// </summary>
  private static void UInt64ValueReturn(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, ushort configurationIndex, ushort descriptorIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, ulong> handler) {
    flow = 0;
  }

  /// <summary>
  /// Throws the pending native exception raised by a query on a single stream.
  /// </summary>
  private static void ThrowPendingStreamQuery(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, global::la.avdecc.entity.model.StreamIdentification stream, System.Action<Interface, global::la.avdecc.entity.model.StreamIdentification, global::la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, LocalEntity.ControlStatus> handler) {
    throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the lock on lockTarget for disposal. The ref overload of Monitor.Enter sets lockTaken
  /// only once the lock is really held, so a later step can tell whether it must release it.
  /// </summary>
  private static void DisposeEnterLock(ref int nextBlock, ref int flow, ref int handlerBlock, Exception exception, ref Interface lockTarget, ref bool lockTaken, Interface self) {
    System.Threading.Monitor.Enter(lockTarget, ref lockTaken);
    // Checks the handle only after the lock is held, so another thread cannot clear it between the
    // check and the release. A zero handle gives 1*3+15 = 18; a live handle gives 15.
    int block = (self.swigCPtr.Handle == IntPtr.Zero?1:0) * 3 + 15;
    nextBlock = block;
  }

  /// <summary>
  /// Throws the pending native exception raised by setStreamInfo.
  /// </summary>
  private static void ThrowPendingSetStreamInfo(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, UniqueIdentifier entityId, ushort streamIndex, global::la.avdecc.entity.model.StreamInfo info, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, global::la.avdecc.entity.model.StreamInfo> handler) {
    throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards disconnectStream with talker and listener identifications passed as C pointers. The
  /// handler is typed for connection results.
  /// </summary>
  private static void DisconnectStreamCall(ref int nextBlock, ref int flow, ref int handlerBlock, Interface self, global::la.avdecc.entity.model.StreamIdentification talkerStream, global::la.avdecc.entity.model.StreamIdentification listenerStream, System.Action<Interface, global::la.avdecc.entity.model.StreamIdentification, global::la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, LocalEntity.ControlStatus> handler) {
    avdeccPINVOKE.la_avdecc_entity_controller_Interface_disconnectStream(self.swigCPtr, global::la.avdecc.entity.model.StreamIdentification.getCPtr(talkerStream), global::la.avdecc.entity.model.StreamIdentification.getCPtr(listenerStream), Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative.getCPtr((Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative)(Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus)
           new Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus.Action(handler)));
    int notPending;
    if (avdeccPINVOKE.SWIGPendingException.Pending) notPending = 0; else {
      notPending = 1;
    }
    // The pending-exception path continues at 378 and the normal path at 379.
    int block = notPending * 1 + 378;
    nextBlock = block;
  }
}

}
