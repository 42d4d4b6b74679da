/*
 * Static step routines for the AEM controller Interface that do one small unit of work and report
 * back only through the ref integers param, call and @out, plus a few other ref values, instead of
 * through fields. Director steps turn raw IntPtr arguments into managed UniqueIdentifier,
 * fixed-string, sampling-rate and handler-wrapper objects, then call the matching virtual method
 * on self. Forwarding steps pass self.swigCPtr, the getCPtr of each argument and a freshly built
 * native handler to an avdeccPINVOKE entry point, then set param from whether a SWIG exception is
 * pending. ThrowPending steps rethrow that exception, and the remaining steps inspect reflection
 * metadata or release the native object.
 */
namespace la.avdecc.entity.controller {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// AEM controller interface
/// </summary>
public partial class Interface : IDisposable {

  /// <summary>
  /// Wraps entityID as a UniqueIdentifier built with true, which in the SWIG constructor convention
  /// marks the native memory as owned by the wrapper. arg5 and arg6 are wrapped with false, so the
  /// string and the native handler stay owned by the caller. It then calls the virtual
  /// setStreamOutputName with these objects.
  /// </summary>
  private static void DirectorSetStreamOutputNameStep(ref int param, ref int call, ref int @out, Interface self, IntPtr entityID, ushort configurationIndex, ushort descriptorIndex, global::System.IntPtr arg5, global::System.IntPtr arg6) {
    {
      // The native handler wrapper is cast to the Action delegate type that setStreamOutputName
      // expects, so the managed override can complete the request by invoking a plain delegate.
      self.setStreamOutputName(new UniqueIdentifier(entityID, true), configurationIndex, descriptorIndex, new la.avdecc.entity.model.AvdeccFixedString(arg5, false), (global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>)new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(arg6, false));
      // call is written only after setStreamOutputName returns; if the override throws, this
      // assignment is skipped and the exception leaves the step.
      call = 0;
    }
  }

  /// <summary>
  /// Throws the exception held by SWIGPendingException, which Retrieve hands back. None of the
  /// other parameters are read.
  /// </summary>
  private static void ThrowPendingPortAudioMappingsStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, ushort port, AudioMappingVector mappings, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, AudioMappingVector> handler) {
    throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a HandleRef with no wrapper object and IntPtr.Zero as its handle, then sets call to 0.
  /// The ref result argument is not touched.
  /// </summary>
  private static HandleRef NullHandleStep(ref int param, ref int call, ref int @out, ref object result, Interface self) {
    {
      HandleRef handle = new HandleRef(null, IntPtr.Zero);
      call = 0;
      return handle;
    }
  }

  /// <summary>
  /// Both entityID and arg4 are wrapped with true, so the UniqueIdentifier and the SamplingRate
  /// each take ownership of their native memory. The fixed-string setters in this class instead
  /// wrap their value argument with false. Only arg5, the handler, stays non-owning before dispatch
  /// to setSensorClusterSamplingRate.
  /// </summary>
  private static void DirectorSetSensorClusterSamplingRateStep(ref int param, ref int call, ref int @out, Interface self, IntPtr entityID, ushort streamIndex, global::System.IntPtr arg4, global::System.IntPtr arg5) {
    {
      self.setSensorClusterSamplingRate(new UniqueIdentifier(entityID, true), streamIndex, new la.avdecc.entity.model.SamplingRate(arg4, true), (global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.SamplingRate>)new Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndex_SamplingRateNative(arg5, false));
      call = 0;
    }
  }

  /// <summary>
  /// Sets call to 0 and reads none of its arguments, whose list matches the audio cluster
  /// descriptor request.
  /// </summary>
  private static void FinishAudioClusterDescriptorStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, ushort streamIndex, ushort streamFormatIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AudioClusterDescriptor> handler) {
    {
      call = 0;
    }
  }

  /// <summary>
  /// Wraps handler in a ...AvdeccFixedString.Action, casts it through the abstract handler type to
  /// its native form and passes its getCPtr, together with self.swigCPtr and the controller ID
  /// pointer, to the native getClockSourceName.
  /// </summary>
  private static void GetClockSourceNameStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, ushort configurationIndex, ushort clockSourceIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    {
      avdeccPINVOKE.talvoto_entity_controller_Interface_getClockSourceName(self.swigCPtr, UniqueIdentifier.getCPtr(controllerEntityID), configurationIndex, clockSourceIndex, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative)(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString)new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString.Action(handler)));
      int pending;
      // With an exception pending, pending is 0 and param becomes 0 * 1 + 228 = 228. After a clean
      // native return it becomes 229.
      if (avdeccPINVOKE.SWIGPendingException.Pending) { pending = 0; } else { pending = 1; }
      param = pending * 1 + 228;
    }
  }

  /// <summary>
  /// Only sets call to 0; the port, mappings and handler arguments are not read.
  /// </summary>
  private static void FinishPortAudioMappingsStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, ushort port, AudioMappingVector mappings, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, AudioMappingVector> handler) {
    {
      call = 0;
    }
  }

  /// <summary>
  /// Forwards to the virtual getStreamInputFormat with an owning UniqueIdentifier and a non-owning
  /// stream-format handler built from arg4. It takes no configuration index, unlike the descriptor
  /// readers.
  /// </summary>
  private static void DirectorGetStreamInputFormatStep(ref int param, ref int call, ref int @out, Interface self, IntPtr entityID, ushort streamIndex, global::System.IntPtr arg4) {
    {
      self.getStreamInputFormat(new UniqueIdentifier(entityID, true), streamIndex, (global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.StreamFormat>)new Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamFormatNative(arg4, false));
      call = 0;
    }
  }

  /// <summary>
  /// Rethrows the pending SWIG exception. The descriptor indexes and the handler are ignored.
  /// </summary>
  private static void ThrowPendingDescriptorIndexStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, ushort configurationIndex, ushort descriptorIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort> handler) {
    throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets call to 0 without reading the object name or handler.
  /// </summary>
  private static void FinishSetObjectNameStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString objectName, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    {
      call = 0;
    }
  }

  /// <summary>
  /// Checks where the inspected MethodInfo was declared. IsSubclassOf is false for Interface
  /// itself, so a method declared directly on Interface gives derived 1 and param 657, while one
  /// declared in a derived class gives param 655. The returned bool is the default false and
  /// carries no result.
  /// </summary>
  private static bool CheckDeclaringTypeStep(ref int param, ref int call, ref int @out, ref System.Reflection.MethodInfo[] method_list, ref int method_count, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool skip_param, ref int param_count, Interface self, string method_name, Type[] types) {
    {
      int derived;
      if ((method.DeclaringType.IsSubclassOf(typeof(Interface)))) { derived = 0; } else { derived = 1; }
      param = derived * 2 + 655;
      bool result = default;
      return result;
    }
  }

  /// <summary>
  /// Forwards a control values query in the same way as the name getters, but with a MemoryBuffer
  /// handler. A pending exception leaves param at 306, and a clean return leaves it at 307.
  /// </summary>
  private static void GetControlValuesStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, ushort controlIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, MemoryBuffer> handler) {
    {
      avdeccPINVOKE.talvoto_entity_controller_Interface_getControlValues(self.swigCPtr, UniqueIdentifier.getCPtr(controllerEntityID), controlIndex, Handler_UniqueIdentifier_AemCommandStatus_ControlIndex_MemoryBufferNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_ControlIndex_MemoryBufferNative)(Handler_UniqueIdentifier_AemCommandStatus_ControlIndex_MemoryBuffer)new Handler_UniqueIdentifier_AemCommandStatus_ControlIndex_MemoryBuffer.Action(handler)));
      int pending;
      if (avdeccPINVOKE.SWIGPendingException.Pending) { pending = 0; } else { pending = 1; }
      param = pending * 1 + 306;
    }
  }

  /// <summary>
  /// Sets call to 0; the entity name and handler are not used.
  /// </summary>
  private static void FinishEntityNameStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, la.avdecc.entity.model.AvdeccFixedString objectName, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, la.avdecc.entity.model.AvdeccFixedString> handler) {
    {
      call = 0;
    }
  }

  /// <summary>
  /// Sets call to 0 only.
  /// </summary>
  private static void FinishSamplingRateStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, ushort streamIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.SamplingRate> handler) {
    {
      call = 0;
    }
  }

  /// <summary>
  /// Rethrows the exception that SWIGPendingException holds, leaving the external port arguments
  /// unused.
  /// </summary>
  private static void ThrowPendingExternalPortDescriptorStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, ushort configurationIndex, ushort externalPortIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.ExternalPortDescriptor> handler) {
    throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets call to 0; none of the stream index or handler arguments are read.
  /// </summary>
  private static void FinishIndexedNameStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, ushort streamIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    {
      call = 0;
    }
  }

  /// <summary>
  /// Rethrows the pending SWIG exception for the configuration descriptor request.
  /// </summary>
  private static void ThrowPendingConfigurationDescriptorStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, ushort configurationIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.ConfigurationDescriptor> handler) {
    throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets call to 0 without reading the descriptor type or index.
  /// </summary>
  private static void FinishEntityLockStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort> handler) {
    {
      call = 0;
    }
  }

  /// <summary>
  /// Sets call to 0 only.
  /// </summary>
  private static void FinishControlDescriptorStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, ushort configurationIndex, ushort controlIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.ControlDescriptor> handler) {
    {
      call = 0;
    }
  }

  /// <summary>
  /// Wraps arg2 as an owning UniqueIdentifier and arg4 as a non-owning configuration-descriptor
  /// handler, then calls the virtual readConfigurationDescriptor.
  /// </summary>
  private static void DirectorReadConfigurationDescriptorStep(ref int param, ref int call, ref int @out, Interface self, IntPtr arg2, ushort configurationIndex, global::System.IntPtr arg4) {
    {
      self.readConfigurationDescriptor(new UniqueIdentifier(arg2, true), configurationIndex, (global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.ConfigurationDescriptor>)new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative(arg4, false));
      call = 0;
    }
  }

  /// <summary>
  /// Passes the Tlvs wrapper's raw pointer and a native handler built from handler to the native
  /// addressAccess. The delegate's status type is AaCommandStatus, but it is wrapped by the
  /// Handler_UniqueIdentifier_AemCommandStatus_Tlvs family. With an exception pending, param
  /// becomes 369; otherwise it becomes 370.
  /// </summary>
  private static void AddressAccessStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs tlvs, System.Action<Interface, UniqueIdentifier, LocalEntity.AaCommandStatus, SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs> handler) {
    {
      avdeccPINVOKE.talvoto_entity_controller_Interface_addressAccess(self.swigCPtr, UniqueIdentifier.getCPtr(controllerEntityID), SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs.getCPtr(tlvs), Handler_UniqueIdentifier_AemCommandStatus_TlvsNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_TlvsNative)(Handler_UniqueIdentifier_AemCommandStatus_Tlvs)new Handler_UniqueIdentifier_AemCommandStatus_Tlvs.Action(handler)));
      int pending;
      if (avdeccPINVOKE.SWIGPendingException.Pending) { pending = 0; } else { pending = 1; }
      param = pending * 1 + 369;
    }
  }

  /// <summary>
  /// Sets call to 0 for the status-only request shape; arg2 and handler are ignored.
  /// </summary>
  private static void FinishStatusOnlyStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier arg2, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus> handler) {
    {
      call = 0;
    }
  }

  /// <summary>
  /// Uses the same ownership split as the other name setters: the identifier is owning, while the
  /// name string from arg5 and the handler from arg6 are not. It then dispatches to the virtual
  /// setJackOutputName.
  /// </summary>
  private static void DirectorSetJackOutputNameStep(ref int param, ref int call, ref int @out, Interface self, IntPtr entityID, ushort configurationIndex, ushort jackIndex, global::System.IntPtr arg5, global::System.IntPtr arg6) {
    {
      self.setJackOutputName(new UniqueIdentifier(entityID, true), configurationIndex, jackIndex, new la.avdecc.entity.model.AvdeccFixedString(arg5, false), (global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>)new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(arg6, false));
      call = 0;
    }
  }

  /// <summary>
  /// Forwards an audio cluster name query through the shared
  /// ConfigurationIndex_DescriptorIndex_AvdeccFixedString handler type. Pending gives param 240,
  /// and a clean return gives 241.
  /// </summary>
  private static void GetAudioClusterNameStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier arg2, ushort configurationIndex, ushort streamPortIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    {
      avdeccPINVOKE.talvoto_entity_controller_Interface_getAudioClusterName(self.swigCPtr, UniqueIdentifier.getCPtr(arg2), configurationIndex, streamPortIndex, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative)(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString)new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString.Action(handler)));
      int pending;
      if (avdeccPINVOKE.SWIGPendingException.Pending) { pending = 0; } else { pending = 1; }
      param = pending * 1 + 240;
    }
  }

  /// <summary>
  /// Stores the method's parameters into the ref parameters slot so later steps can use them. With
  /// equal counts, (1 - 1) * -1 * 10 + 647 gives 647. With unequal counts, (0 - 1) * -1 * 10 + 647
  /// gives 657.
  /// </summary>
  private static bool CompareParameterCountStep(ref int param, ref int call, ref int @out, ref System.Reflection.MethodInfo[] method_list, ref int method_count, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool skip_param, ref int param_count, Interface self, string method_name, Type[] types) {
    {
      parameters = method.GetParameters();
      param = ((parameters.Length == types.Length ? 1 : 0) + -1) * -1 * 10 + 647;
      bool result = default;
      return result;
    }
  }

  /// <summary>
  /// Compares method_count with the length of method_list. While method_count is below the length,
  /// param is 1 * -15 + 659 = 644. Once method_count reaches the length, or if the list is empty,
  /// param is 659.
  /// </summary>
  private static bool CheckMethodIndexStep(ref int param, ref int call, ref int @out, ref System.Reflection.MethodInfo[] method_list, ref int method_count, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool skip_param, ref int param_count, Interface self, string method_name, Type[] types) {
    {
      param = (method_count < method_list.Length ? 1 : 0) * -15 + 659;
      bool result = default;
      return result;
    }
  }

  /// <summary>
  /// Passes the StreamIdentification pointer to the native getTalkerStreamState. The handler later
  /// receives two StreamIdentification values, a ushort, ConnectionFlags and a ControlStatus.
  /// Pending gives param 384, and a clean return gives 385.
  /// </summary>
  private static void GetTalkerStreamStateStep(ref int param, ref int call, ref int @out, Interface self, la.avdecc.entity.model.StreamIdentification streamIdentification, System.Action<Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, LocalEntity.ControlStatus> handler) {
    {
      avdeccPINVOKE.talvoto_entity_controller_Interface_getTalkerStreamState(self.swigCPtr, la.avdecc.entity.model.StreamIdentification.getCPtr(streamIdentification), Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative.getCPtr((Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative)(Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus)new Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus.Action(handler)));
      int pending;
      if (avdeccPINVOKE.SWIGPendingException.Pending) { pending = 0; } else { pending = 1; }
      param = pending * 1 + 384;
    }
  }

  /// <summary>
  /// Sets param to 7 when self owns its native memory (swigCMemOwn) and to 6 when it does not. It
  /// returns an empty HandleRef and leaves result untouched.
  /// </summary>
  private static HandleRef CheckMemoryOwnershipStep(ref int param, ref int call, ref int @out, ref object result, Interface self) {
    {
      param = (self.swigCMemOwn ? 1 : 0) * 1 + 6;
      return default(HandleRef);
    }
  }

  /// <summary>
  /// Returns the HandleRef that self holds for its native object, without changing it, and sets
  /// call to 0.
  /// </summary>
  private static HandleRef GetPointerStep(ref int param, ref int call, ref int @out, Interface self) {
    {
      HandleRef result = self.swigCPtr;
      call = 0;
      return result;
    }
  }

  /// <summary>
  /// Builds an owning identifier from arg2 and a non-owning jack-descriptor handler from arg5, then
  /// calls the virtual readJackInputDescriptor.
  /// </summary>
  private static void DirectorReadJackInputDescriptorStep(ref int param, ref int call, ref int @out, Interface self, IntPtr arg2, ushort configurationIndex, ushort jackIndex, global::System.IntPtr arg5) {
    {
      self.readJackInputDescriptor(new UniqueIdentifier(arg2, true), configurationIndex, jackIndex, (global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.JackDescriptor>)new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative(arg5, false));
      call = 0;
    }
  }

  /// <summary>
  /// Sends the entity name's raw pointer and a native handler built from the three-argument
  /// delegate type to setEntityName. A pending exception gives param 171, and a clean return gives
  /// 172.
  /// </summary>
  private static void SetEntityNameStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, la.avdecc.entity.model.AvdeccFixedString entityName, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, la.avdecc.entity.model.AvdeccFixedString> handler) {
    {
      avdeccPINVOKE.talvoto_entity_controller_Interface_setEntityName(self.swigCPtr, UniqueIdentifier.getCPtr(controllerEntityID), la.avdecc.entity.model.AvdeccFixedString.getCPtr(entityName), Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedStringNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedStringNative)(Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString)new Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString.Action(handler)));
      int pending;
      if (avdeccPINVOKE.SWIGPendingException.Pending) { pending = 0; } else { pending = 1; }
      param = pending * 1 + 171;
    }
  }

  private static void DeleteNativeObjectStep(ref int param, ref int call, ref int @out, Exception ex, ref Interface self, ref bool rethrow, Interface arg3) {
    {
      arg3.swigCMemOwn = false;
      avdeccPINVOKE.delete_talvoto_entity_controller_Interface(arg3.swigCPtr);
      arg3.swigCPtr = new HandleRef(null, IntPtr.Zero);
      call = 5;
      @out = 22;
    }
  }

  /// <summary>
  /// Rethrows the pending SWIG exception. The stream port index and handler are not used.
  /// </summary>
  private static void ThrowPendingIndexedNameStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier arg2, ushort configurationIndex, ushort streamPortIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps arg2 as an owning identifier and arg5 as a non-owning fixed-string handler, then
  /// forwards to the virtual getClockDomainName.
  /// </summary>
  private static void DirectorGetClockDomainNameStep(ref int param, ref int call, ref int @out, Interface self, IntPtr arg2, ushort configurationIndex, ushort clockDomainIndex, global::System.IntPtr arg5) {
    {
      self.getClockDomainName(new UniqueIdentifier(arg2, true), configurationIndex, clockDomainIndex, (global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>)new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(arg5, false));
      call = 0;
    }
  }

  /// <summary>
  /// Sets call to 0; the exception, rethrow flag and object arguments are left as they are.
  /// </summary>
  private static void FinishDisposeStep(ref int param, ref int call, ref int @out, Exception ex, ref Interface self, ref bool rethrow, Interface arg3) {
    {
      call = 0;
    }
  }

  /// <summary>
  /// descriptorType is narrowed to ushort before crossing to native code. The handler is wrapped in
  /// the UniqueIdentifier_DescriptorType handler type, whose delegate also receives the locking
  /// entity's identifier. Pending gives param 33, and a clean return gives 34.
  /// </summary>
  private static void UnlockEntityStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier arg2, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort> handler) {
    {
      avdeccPINVOKE.talvoto_entity_controller_Interface_unlockEntity(self.swigCPtr, UniqueIdentifier.getCPtr(arg2), (ushort)descriptorType, descriptorIndex, Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorTypeNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorTypeNative)(Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType)new Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType.Action(handler)));
      int pending;
      if (avdeccPINVOKE.SWIGPendingException.Pending) { pending = 0; } else { pending = 1; }
      param = pending * 1 + 33;
    }
  }

  /// <summary>
  /// Forwards to the virtual getConfiguration with an owning identifier and a descriptor-index
  /// handler. No configuration index is passed in.
  /// </summary>
  private static void DirectorGetConfigurationStep(ref int param, ref int call, ref int @out, Interface self, IntPtr controllerEntityID, global::System.IntPtr arg3) {
    {
      self.getConfiguration(new UniqueIdentifier(controllerEntityID, true), (global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort>)new Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndexNative(arg3, false));
      call = 0;
    }
  }

  /// <summary>
  /// Calls Dispose(true) before GC.SuppressFinalize. If Dispose throws, the suppression is skipped
  /// and the object stays registered for finalization.
  /// </summary>
  private static void DisposeStep(ref int param, ref int call, ref int @out, Interface self) {
    {
      self.Dispose(true);
      System.GC.SuppressFinalize(self);
      call = 0;
    }
  }

  /// <summary>
  /// Rethrows the pending SWIG exception for the abort request.
  /// </summary>
  private static void ThrowPendingAbortOperationStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, ushort operationID, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, la.avdecc.entity.model.DescriptorType, ushort, ushort> handler) {
    throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// descriptorType arrives as an int, is cut to ushort and then cast to the enum. Under C#'s
  /// default unchecked conversion, 65537 becomes 1. The result, together with an owning identifier
  /// and a non-owning operation handler, goes to the virtual abortOperation.
  /// </summary>
  private static void DirectorAbortOperationStep(ref int param, ref int call, ref int @out, Interface self, IntPtr controllerEntityID, int descriptorType, ushort descriptorIndex, ushort operationID, global::System.IntPtr arg6) {
    {
      self.abortOperation(new UniqueIdentifier(controllerEntityID, true), (la.avdecc.entity.model.DescriptorType)(ushort)descriptorType, descriptorIndex, operationID, (global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, la.avdecc.entity.model.DescriptorType, ushort, ushort>)new Handler_UniqueIdentifier_AemCommandStatus_DescriptorType_DescriptorIndex_OperationIDNative(arg6, false));
      call = 0;
    }
  }

  /// <summary>
  /// Wraps arg2 as owning and arg5 as a non-owning strings-descriptor handler before calling the
  /// virtual readStringsDescriptor.
  /// </summary>
  private static void DirectorReadStringsDescriptorStep(ref int param, ref int call, ref int @out, Interface self, IntPtr arg2, ushort configurationIndex, ushort stringsIndex, global::System.IntPtr arg5) {
    {
      self.readStringsDescriptor(new UniqueIdentifier(arg2, true), configurationIndex, stringsIndex, (global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.StringsDescriptor>)new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative(arg5, false));
      call = 0;
    }
  }

  /// <summary>
  /// Sets call to 0 only.
  /// </summary>
  private static void FinishMemoryObjectNameStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, ushort configurationIndex, ushort memoryIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    {
      call = 0;
    }
  }

  /// <summary>
  /// Rethrows the pending SWIG exception; the internal port arguments are unused.
  /// </summary>
  private static void ThrowPendingInternalPortDescriptorStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, ushort configurationIndex, ushort internalPortIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.InternalPortDescriptor> handler) {
    throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards a set-configuration request with a descriptor-index handler. A pending exception
  /// gives param 123, and a clean return gives 124.
  /// </summary>
  private static void SetConfigurationStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier arg2, ushort configurationIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort> handler) {
    {
      avdeccPINVOKE.talvoto_entity_controller_Interface_setConfiguration(self.swigCPtr, UniqueIdentifier.getCPtr(arg2), configurationIndex, Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndexNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndexNative)(Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndex)new Handler_UniqueIdentifier_AemCommandStatus_DescriptorIndex.Action(handler)));
      int pending;
      if (avdeccPINVOKE.SWIGPendingException.Pending) { pending = 0; } else { pending = 1; }
      param = pending * 1 + 123;
    }
  }

  /// <summary>
  /// Rethrows the pending SWIG exception for the status-only request shape.
  /// </summary>
  private static void ThrowPendingStatusOnlyStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus> handler) {
    throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets call to 0; the counters handler is not read.
  /// </summary>
  private static void FinishAvbInterfaceCountersStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, ushort streamPortIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, AvbInterfaceCounterValidFlags, DescriptorCounterArray> handler) {
    {
      call = 0;
    }
  }

  /// <summary>
  /// Sets call to 0 without touching the buffer or operation type.
  /// </summary>
  private static void FinishMemoryObjectOperationStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, la.avdecc.entity.model.MemoryObjectOperationType operationType, MemoryBuffer buff, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, la.avdecc.entity.model.DescriptorType, ushort, ushort, la.avdecc.entity.model.MemoryObjectOperationType, MemoryBuffer> handler) {
    {
      call = 0;
    }
  }

  /// <summary>
  /// Builds an owning identifier from arg2 and a non-owning external-port handler from arg5, then
  /// calls the virtual readExternalPortOutputDescriptor.
  /// </summary>
  private static void DirectorReadExternalPortOutputDescriptorStep(ref int param, ref int call, ref int @out, Interface self, IntPtr arg2, ushort configurationIndex, ushort externalPortIndex, global::System.IntPtr arg5) {
    {
      self.readExternalPortOutputDescriptor(new UniqueIdentifier(arg2, true), configurationIndex, externalPortIndex, (global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.ExternalPortDescriptor>)new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative(arg5, false));
      call = 0;
    }
  }

  /// <summary>
  /// Passes both indexes and a native PTP-instance handler to the native readPtpInstanceDescriptor.
  /// Pending gives param 117, and a clean return gives 118.
  /// </summary>
  private static void ReadPtpInstanceDescriptorStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, ushort configurationIndex, ushort ptpInstanceIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.PtpInstanceDescriptor> handler) {
    {
      avdeccPINVOKE.talvoto_entity_controller_Interface_readPtpInstanceDescriptor(self.swigCPtr, UniqueIdentifier.getCPtr(controllerEntityID), configurationIndex, ptpInstanceIndex, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative)(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor)new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor.Action(handler)));
      int pending;
      if (avdeccPINVOKE.SWIGPendingException.Pending) { pending = 0; } else { pending = 1; }
      param = pending * 1 + 117;
    }
  }

  /// <summary>
  /// Wraps arg2 as owning and arg5 as a non-owning stream-descriptor handler, then forwards to the
  /// virtual readStreamOutputDescriptor.
  /// </summary>
  private static void DirectorReadStreamOutputDescriptorStep(ref int param, ref int call, ref int @out, Interface self, IntPtr arg2, ushort configurationIndex, ushort streamIndex, global::System.IntPtr arg5) {
    {
      self.readStreamOutputDescriptor(new UniqueIdentifier(arg2, true), configurationIndex, streamIndex, (global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamDescriptor>)new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative(arg5, false));
      call = 0;
    }
  }

  /// <summary>
  /// Rethrows the pending SWIG exception; the mappings vector is ignored.
  /// </summary>
  private static void ThrowPendingConfigurationAudioMappingsStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, ushort configurationIndex, AudioMappingVector mappings, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, AudioMappingVector> handler) {
    throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the clock domain name's raw pointer along with both indexes and a native fixed-string
  /// handler. Pending gives param 249, and a clean return gives 250.
  /// </summary>
  private static void SetClockDomainNameStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, ushort configurationIndex, ushort clockDomainIndex, la.avdecc.entity.model.AvdeccFixedString clockDomainName, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    {
      avdeccPINVOKE.talvoto_entity_controller_Interface_setClockDomainName(self.swigCPtr, UniqueIdentifier.getCPtr(controllerEntityID), configurationIndex, clockDomainIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(clockDomainName), Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative)(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString)new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString.Action(handler)));
      int pending;
      if (avdeccPINVOKE.SWIGPendingException.Pending) { pending = 0; } else { pending = 1; }
      param = pending * 1 + 249;
    }
  }

  /// <summary>
  /// Reads arg3.swigCMemOwn. An owning object gives param 16, and a non-owning one gives 17.
  /// </summary>
  private static void CheckOwnershipOnDisposeStep(ref int param, ref int call, ref int @out, Exception ex, ref Interface self, ref bool rethrow, Interface arg3) {
    {
      int owned;
      if (arg3.swigCMemOwn) { owned = 0; } else { owned = 1; }
      param = owned * 1 + 16;
    }
  }

  /// <summary>
  /// Forwards an AVB interface name query through the shared fixed-string handler type. Pending
  /// gives param 222, and a clean return gives 223.
  /// </summary>
  private static void GetAvbInterfaceNameStep(ref int param, ref int call, ref int @out, Interface self, UniqueIdentifier controllerEntityID, ushort configurationIndex, ushort avbInterfaceIndex, System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    {
      avdeccPINVOKE.talvoto_entity_controller_Interface_getAvbInterfaceName(self.swigCPtr, UniqueIdentifier.getCPtr(controllerEntityID), configurationIndex, avbInterfaceIndex, Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr((Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative)(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString)new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString.Action(handler)));
      int pending;
      if (avdeccPINVOKE.SWIGPendingException.Pending) { pending = 0; } else { pending = 1; }
      param = pending * 1 + 222;
    }
  }

  /// <summary>
  /// A virtual method gives isVirtual 0 and param 654. A non-virtual one gives 1 * 3 + 654 = 657.
  /// The bool result is left at its default false.
  /// </summary>
  private static bool CheckVirtualStep(ref int param, ref int call, ref int @out, ref System.Reflection.MethodInfo[] method_list, ref int method_count, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool skip_param, ref int param_count, Interface self, string method_name, Type[] types) {
    {
      int isVirtual;
      if ((method.IsVirtual)) { isVirtual = 0; } else { isVirtual = 1; }
      param = isVirtual * 3 + 654;
      bool result = default;
      return result;
    }
  }

  /// <summary>
  /// Wraps arg2 as an owning identifier and arg5 as a non-owning fixed-string handler, then calls
  /// the virtual getStreamOutputName.
  /// </summary>
  private static void DirectorGetStreamOutputNameStep(ref int param, ref int call, ref int @out, Interface self, IntPtr arg2, ushort configurationIndex, ushort streamIndex, global::System.IntPtr arg5) {
    {
      self.getStreamOutputName(new UniqueIdentifier(arg2, true), configurationIndex, streamIndex, (global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>)new Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(arg5, false));
      call = 0;
    }
  }
}

}
