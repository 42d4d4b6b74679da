// P/Invoke declarations of the native AVDECC library's avdeccEntityModel module: one per entry point the
// binding calls, typed from its call sites, plus the registration of the SWIG glue (SwigGlue.cs)
// that carries native exceptions and strings back into managed code.
using System;
using System.Runtime.InteropServices;

class avdeccEntityModelPINVOKE {
  public const string Library = "la_avdecc_cxx";

  public class SWIGPendingException : SwigPendingException {
  }

  static avdeccEntityModelPINVOKE() {
    SWIGRegisterExceptionCallbacks_avdeccEntityModel(SwigCallbacks.Application, SwigCallbacks.InvalidOperation, SwigCallbacks.OutOfMemory);
    SWIGRegisterExceptionArgumentCallbacks_avdeccEntityModel(SwigCallbacks.Argument, SwigCallbacks.ArgumentNull, SwigCallbacks.ArgumentOutOfRange);
    SWIGRegisterStringCallback_avdeccEntityModel(SwigCallbacks.String);
  }

  [DllImport(Library)] static extern void SWIGRegisterExceptionCallbacks_avdeccEntityModel(SwigCallbacks.ExceptionDelegate applicationDelegate, SwigCallbacks.ExceptionDelegate invalidOperationDelegate, SwigCallbacks.ExceptionDelegate outOfMemoryDelegate);
  [DllImport(Library)] static extern void SWIGRegisterExceptionArgumentCallbacks_avdeccEntityModel(SwigCallbacks.ExceptionArgumentDelegate argumentDelegate, SwigCallbacks.ExceptionArgumentDelegate argumentNullDelegate, SwigCallbacks.ExceptionArgumentDelegate argumentOutOfRangeDelegate);
  [DllImport(Library)] static extern void SWIGRegisterStringCallback_avdeccEntityModel(SwigCallbacks.SWIGStringDelegate stringDelegate);

  [DllImport(Library)] public static extern bool AvbInfoFlags_Equals(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr AvbInfoFlags_andEqual(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void AvbInfoFlags_assign(HandleRef jarg1, byte jarg2);
  [DllImport(Library)] public static extern int AvbInfoFlags_at(HandleRef jarg1, ulong jarg2);
  [DllImport(Library)] public static extern void AvbInfoFlags_clear(HandleRef jarg1);
  [DllImport(Library)] public static extern ulong AvbInfoFlags_count(HandleRef jarg1);
  [DllImport(Library)] public static extern bool AvbInfoFlags_empty(HandleRef jarg1);
  [DllImport(Library)] public static extern ulong AvbInfoFlags_getBitSetPosition(HandleRef jarg1, int jarg2);
  [DllImport(Library)] public static extern ulong AvbInfoFlags_getPosition(int jarg1);
  [DllImport(Library)] public static extern bool AvbInfoFlags_isDifferent(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern bool AvbInfoFlags_isEqual(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr AvbInfoFlags_orEqual(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr AvbInfoFlags_reset(HandleRef jarg1, int jarg2);
  [DllImport(Library)] public static extern IntPtr AvbInfoFlags_set(HandleRef jarg1, int jarg2);
  [DllImport(Library)] public static extern ulong AvbInfoFlags_size(HandleRef jarg1);
  [DllImport(Library)] public static extern bool AvbInfoFlags_test(HandleRef jarg1, int jarg2);
  [DllImport(Library)] public static extern byte AvbInfoFlags_value(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr SWIGAaAecpStatusUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr SWIGAaModeUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern void delete_AvbInfoFlags(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_AudioClusterDescriptor(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_StreamDescriptor(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_protocol_AaAecpStatus(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_protocol_AaMode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_protocol_AaModeTypedDefine(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_protocol_AcmpStatus(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_protocol_AcmpStatusTypedDefine(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_protocol_AecpStatus(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_protocol_ProtocolInterface(HandleRef jarg1);
  [DllImport(Library)] public static extern bool isGreaterOrEqual(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern uint la_avdecc_entity_model_AudioClusterDescriptor_blockLatency_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_AudioClusterDescriptor_blockLatency_set(HandleRef jarg1, uint jarg2);
  [DllImport(Library)] public static extern ushort la_avdecc_entity_model_AudioClusterDescriptor_channelCount_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_AudioClusterDescriptor_channelCount_set(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern int la_avdecc_entity_model_AudioClusterDescriptor_format_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_AudioClusterDescriptor_format_set(HandleRef jarg1, byte jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_AudioClusterDescriptor_localizedDescription_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_AudioClusterDescriptor_localizedDescription_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_AudioClusterDescriptor_objectName_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_AudioClusterDescriptor_objectName_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern uint la_avdecc_entity_model_AudioClusterDescriptor_pathLatency_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_AudioClusterDescriptor_pathLatency_set(HandleRef jarg1, uint jarg2);
  [DllImport(Library)] public static extern ushort la_avdecc_entity_model_AudioClusterDescriptor_signalIndex_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_AudioClusterDescriptor_signalIndex_set(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern ushort la_avdecc_entity_model_AudioClusterDescriptor_signalOutput_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_AudioClusterDescriptor_signalOutput_set(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern int la_avdecc_entity_model_AudioClusterDescriptor_signalType_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_AudioClusterDescriptor_signalType_set(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern ushort la_avdecc_entity_model_StreamDescriptor_avbInterfaceIndex_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDescriptor_avbInterfaceIndex_set(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamDescriptor_backedupTalkerEntityID_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDescriptor_backedupTalkerEntityID_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern ushort la_avdecc_entity_model_StreamDescriptor_backedupTalkerUnique_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDescriptor_backedupTalkerUnique_set(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamDescriptor_backupTalkerEntityID_0_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDescriptor_backupTalkerEntityID_0_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamDescriptor_backupTalkerEntityID_1_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDescriptor_backupTalkerEntityID_1_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamDescriptor_backupTalkerEntityID_2_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDescriptor_backupTalkerEntityID_2_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern ushort la_avdecc_entity_model_StreamDescriptor_backupTalkerUniqueID_0_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDescriptor_backupTalkerUniqueID_0_set(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern ushort la_avdecc_entity_model_StreamDescriptor_backupTalkerUniqueID_1_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDescriptor_backupTalkerUniqueID_1_set(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern ushort la_avdecc_entity_model_StreamDescriptor_backupTalkerUniqueID_2_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDescriptor_backupTalkerUniqueID_2_set(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern uint la_avdecc_entity_model_StreamDescriptor_bufferLength_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDescriptor_bufferLength_set(HandleRef jarg1, uint jarg2);
  [DllImport(Library)] public static extern ushort la_avdecc_entity_model_StreamDescriptor_clockDomainIndex_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDescriptor_clockDomainIndex_set(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamDescriptor_currentFormat_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDescriptor_currentFormat_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamDescriptor_formats_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDescriptor_formats_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamDescriptor_localizedDescription_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDescriptor_localizedDescription_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamDescriptor_objectName_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDescriptor_objectName_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamDescriptor_redundantStreams_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDescriptor_redundantStreams_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamDescriptor_streamFlags_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDescriptor_streamFlags_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_protocol_AaAecpStatus_AddressInvalid_get();
  [DllImport(Library)] public static extern IntPtr la_avdecc_protocol_AaAecpStatus_AddressTooHigh_get();
  [DllImport(Library)] public static extern IntPtr la_avdecc_protocol_AaAecpStatus_AddressTooLow_get();
  [DllImport(Library)] public static extern IntPtr la_avdecc_protocol_AaAecpStatus_DataInvalid_get();
  [DllImport(Library)] public static extern IntPtr la_avdecc_protocol_AaAecpStatus_TlvInvalid_get();
  [DllImport(Library)] public static extern string la_avdecc_protocol_AaAecpStatus_ToString(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_protocol_AaAecpStatus_Unsupported_get();
  [DllImport(Library)] public static extern string la_avdecc_protocol_AaAecpStatus_toString(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_protocol_AaMode_Execute_get();
  [DllImport(Library)] public static extern IntPtr la_avdecc_protocol_AaMode_Read_get();
  [DllImport(Library)] public static extern string la_avdecc_protocol_AaMode_ToString(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_protocol_AaMode_Write_get();
  [DllImport(Library)] public static extern string la_avdecc_protocol_AaMode_toString(HandleRef jarg1);
  [DllImport(Library)] public static extern byte la_avdecc_protocol_AcmpStatusTypedDefine_getValue(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_protocol_AcmpStatus_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_avdecc_entity_model_AudioClusterDescriptor();
  [DllImport(Library)] public static extern IntPtr new_la_avdecc_entity_model_StreamDescriptor();
}
