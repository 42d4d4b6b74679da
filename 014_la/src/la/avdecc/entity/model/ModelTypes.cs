// SWIG-style wrappers of native library types that the binding uses and no other file holds.
// Written from their call sites: each keeps only the members that compiled code calls.
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.entity.model {

public class AsPath : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AsPath(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AsPath obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AsPath() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_AsPath(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public enum AudioClusterFormat : byte {
}

public class AudioClusterNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AudioClusterNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AudioClusterNodeStaticModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AudioClusterNodeStaticModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_AudioClusterNodeStaticModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class AudioMapNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AudioMapNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AudioMapNodeStaticModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AudioMapNodeStaticModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_AudioMapNodeStaticModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class AudioUnitNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AudioUnitNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AudioUnitNodeDynamicModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AudioUnitNodeDynamicModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_AudioUnitNodeDynamicModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class AudioUnitNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AudioUnitNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AudioUnitNodeStaticModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AudioUnitNodeStaticModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_AudioUnitNodeStaticModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class AvbInterfaceInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AvbInterfaceInfo(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AvbInterfaceInfo obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AvbInterfaceInfo() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_AvbInterfaceInfo(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class AvbInterfaceNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AvbInterfaceNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AvbInterfaceNodeStaticModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AvbInterfaceNodeStaticModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_AvbInterfaceNodeStaticModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class AvdeccFixedString : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AvdeccFixedString(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AvdeccFixedString obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AvdeccFixedString() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_AvdeccFixedString(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class ClockDomainNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ClockDomainNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ClockDomainNodeDynamicModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ClockDomainNodeDynamicModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_ClockDomainNodeDynamicModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class ClockDomainNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ClockDomainNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ClockDomainNodeStaticModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ClockDomainNodeStaticModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_ClockDomainNodeStaticModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class ClockSourceDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ClockSourceDescriptor(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ClockSourceDescriptor obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ClockSourceDescriptor() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_ClockSourceDescriptor(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class ClockSourceNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ClockSourceNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ClockSourceNodeDynamicModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ClockSourceNodeDynamicModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_ClockSourceNodeDynamicModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class ClockSourceNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ClockSourceNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ClockSourceNodeStaticModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ClockSourceNodeStaticModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_ClockSourceNodeStaticModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class ConfigurationNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ConfigurationNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ConfigurationNodeDynamicModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ConfigurationNodeDynamicModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_ConfigurationNodeDynamicModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class ConfigurationNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ConfigurationNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ConfigurationNodeStaticModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ConfigurationNodeStaticModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_ConfigurationNodeStaticModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class ControlNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ControlNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ControlNodeDynamicModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ControlNodeDynamicModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_ControlNodeDynamicModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class ControlNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ControlNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ControlNodeStaticModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ControlNodeStaticModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_ControlNodeStaticModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class ControlValues : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ControlValues(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ControlValues obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ControlValues() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_ControlValues(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public enum DescriptorType : ushort {
}

public class EntityTree : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public EntityTree(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(EntityTree obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~EntityTree() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_EntityTree(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class LocalizedStringReference : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public LocalizedStringReference(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(LocalizedStringReference obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~LocalizedStringReference() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_LocalizedStringReference(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class MediaClockReferenceInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public MediaClockReferenceInfo(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(MediaClockReferenceInfo obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~MediaClockReferenceInfo() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_MediaClockReferenceInfo(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class MilanVersion : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public MilanVersion(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(MilanVersion obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~MilanVersion() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_MilanVersion(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public enum MsrpFailureCode : byte {
}

public enum ProbingStatus : byte {
}

public class PtpInstanceNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public PtpInstanceNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(PtpInstanceNodeDynamicModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~PtpInstanceNodeDynamicModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_PtpInstanceNodeDynamicModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class PtpInstanceNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public PtpInstanceNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(PtpInstanceNodeStaticModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~PtpInstanceNodeStaticModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_PtpInstanceNodeStaticModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class PtpPortNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public PtpPortNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(PtpPortNodeDynamicModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~PtpPortNodeDynamicModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_PtpPortNodeDynamicModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public enum PtpPortType : ushort {
}

public class SamplingRate : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public SamplingRate(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(SamplingRate obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~SamplingRate() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_SamplingRate(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class StreamFormat : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamFormat(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamFormat obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamFormat() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_StreamFormat(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class StreamIdentification : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamIdentification(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamIdentification obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamIdentification() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_StreamIdentification(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class StreamInputNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamInputNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamInputNodeDynamicModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamInputNodeDynamicModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_StreamInputNodeDynamicModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class StreamNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamNodeStaticModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamNodeStaticModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_StreamNodeStaticModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class StreamOutputCounters : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamOutputCounters(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamOutputCounters obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamOutputCounters() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_StreamOutputCounters(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class StreamOutputNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamOutputNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamOutputNodeDynamicModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamOutputNodeDynamicModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_StreamOutputNodeDynamicModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class StreamPortNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamPortNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamPortNodeDynamicModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamPortNodeDynamicModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_StreamPortNodeDynamicModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class StreamPortNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamPortNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamPortNodeStaticModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamPortNodeStaticModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_StreamPortNodeStaticModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class StringsDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StringsDescriptor(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StringsDescriptor obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StringsDescriptor() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_StringsDescriptor(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

}
