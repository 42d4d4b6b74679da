// SWIG-style wrappers of native library types that the binding uses and no other file holds.
// Written from their call sites: each keeps only the members that compiled code calls.
using System;
using System.Runtime.InteropServices;

namespace la.atdeccAutomation {

/// <summary>
/// Holds a native configuration object by pointer. Each setter passes that pointer and its
/// arguments to the native function of the matching name. The native object is freed by Dispose or
/// by the finalizer, but only while this wrapper owns it.
/// </summary>
public class EntityConfiguration : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared just before the delete, so
  /// a second Dispose never deletes it again.
  /// </summary>
  protected bool swigCMemOwn;
  public EntityConfiguration(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a zero pointer rather than
  /// failing here.
  /// </summary>
  public static HandleRef getCPtr(EntityConfiguration obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~EntityConfiguration() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Under a lock on this object, deletes the native object only if it is owned, then zeroes the
  /// handle either way. The disposing flag is never read, so explicit disposal and finalizer
  /// disposal behave alike.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; atdeccAutomationPINVOKE.delete_la_atdeccAutomation_EntityConfiguration(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public void setEntityName(string name) { atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_setEntityName(swigCPtr, name); }
  public void setClockSource(ushort clockSourceIndex) { atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_setClockSource(swigCPtr, clockSourceIndex); }
  public void setAudioClusterName(ushort clusterIndex, string name) { atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_setAudioClusterName(swigCPtr, clusterIndex, name); }
  public void setStreamOutputName(ushort streamIndex, string name) { atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_setStreamOutputName(swigCPtr, streamIndex, name); }
  /// <summary>
  /// Setters that take a wrapped native object check for an exception the native side left pending
  /// and rethrow it here. The setters that take only plain values make no such check.
  /// </summary>
  public void setStreamOutputFormat(ushort streamIndex, la.avdecc.entity.model.StreamFormat streamFormat) {
    atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_setStreamOutputFormat(swigCPtr, streamIndex, la.avdecc.entity.model.StreamFormat.getCPtr(streamFormat));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }
  public void setStreamOutputPresentationTime(ushort streamIndex, uint presentationTime) { atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_setStreamOutputPresentationTime(swigCPtr, streamIndex, presentationTime); }
  public void setStreamPortOutputAudioMappings(global::AudioMappingVector mappings) {
    atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_setStreamPortOutputAudioMappings(swigCPtr, global::AudioMappingVector.getCPtr(mappings));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }
  public void setStreamInputName(ushort streamIndex, string name) { atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_setStreamInputName(swigCPtr, streamIndex, name); }
  public void setStreamInputConnection(ushort streamIndex, la.avdecc.entity.model.StreamIdentification talkerStream) {
    atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_setStreamInputConnection(swigCPtr, streamIndex, la.avdecc.entity.model.StreamIdentification.getCPtr(talkerStream));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }
  public void setStreamPortInputAudioMappings(global::AudioMappingVector mappings) {
    atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_setStreamPortInputAudioMappings(swigCPtr, global::AudioMappingVector.getCPtr(mappings));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Numbered from 0 in declared order, so Unknown is 0 and Offline is 6.
  /// </summary>
  public enum Status {
    Unknown,
    Idle,
    InProgress,
    Pending,
    Configured,
    Failed,
    Offline
  }
  public enum ProcessingStep {
  }
  public enum Error {
  }
  /// <summary>
  /// None is 0, which is also the default value of the type.
  /// </summary>
  public enum PendingReason {
    None,
    EntityOffline,
    EntityNotAcquired,
    EntityLockedByOther,
    MissingDependency,
    IncompatibleConfiguration,
    Unsupported
  }
}

/// <summary>
/// Stored as ushort, the same type as the index that setClockSource takes. It declares no named
/// values, so any value is kept as a bare number.
/// </summary>
public enum ClockSource : ushort {
}

}
