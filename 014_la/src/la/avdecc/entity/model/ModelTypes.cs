// SWIG-style wrappers of native library types that the binding uses and no other file holds.
// Written from their call sites: each keeps only the members that compiled code calls.
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.entity.model {

/// <summary>
/// Wraps a native AsPath. The parameterless constructor allocates one and owns it, while the
/// pointer constructor lets the caller decide whether Dispose should delete it.
/// </summary>
public class AsPath : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; it is reset to zero once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for a wrapper that must delete its native object. Dispose clears it before deleting,
  /// so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  public AsPath(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Returns a zero handle for null, which lets callers pass a missing AsPath as a null native
  /// pointer.
  /// </summary>
  public static HandleRef getCPtr(AsPath obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AsPath() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// The lock on this plus clearing the flag before the delete keep two Dispose calls from both
  /// reaching the native delete. The disposing argument does not change which steps run.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_AsPath(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Allocates a fresh native AsPath and passes true, so this wrapper is responsible for deleting
  /// it.
  /// </summary>
  public AsPath() : this(avdeccPINVOKE.new_la_avdecc_entity_model_AsPath(), true) { }
}

public partial class AudioClusterDescriptor : IDisposable {
  /// <summary>
  /// Builds a native AudioClusterDescriptor through avdeccEntityModelPINVOKE rather than
  /// avdeccPINVOKE and passes true as the ownership flag.
  /// </summary>
  public AudioClusterDescriptor() : this(avdeccEntityModelPINVOKE.new_la_avdecc_entity_model_AudioClusterDescriptor(), true) { }
}

/// <summary>
/// Byte-backed and declares no named members, so its values exist only as casts from byte, and
/// ToString prints the number.
/// </summary>
public enum AudioClusterFormat : byte {
}

/// <summary>
/// Exposes only localizedDescription beyond the lifetime members. The pointer constructor decides
/// whether disposal deletes the native model.
/// </summary>
public class AudioClusterNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AudioClusterNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AudioClusterNodeStaticModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AudioClusterNodeStaticModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_AudioClusterNodeStaticModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public LocalizedStringReference localizedDescription {
    get {
      // Fetches a pointer for the description from native code on every read; a zero pointer is
      // reported as null.
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_AudioClusterNodeStaticModel_localizedDescription_get(swigCPtr);
      // The result is wrapped with ownership false, so disposing it never deletes the native
      // description. Only disposing the owner of the underlying native object frees memory.
      return (cPtr == IntPtr.Zero) ? null : new LocalizedStringReference(cPtr, false);
    }
  }
}

/// <summary>
/// Declares no getCPtr, so code outside the class has no way to read its native handle.
/// </summary>
public class AudioMapDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AudioMapDescriptor(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~AudioMapDescriptor() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_AudioMapDescriptor(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Owning constructor: the new native descriptor is deleted on Dispose or by the finalizer.
  /// </summary>
  public AudioMapDescriptor() : this(avdeccPINVOKE.new_la_avdecc_entity_model_AudioMapDescriptor(), true) { }
}

/// <summary>
/// Each property reads or writes the native mapping directly on every access. Nothing is cached on
/// the managed side, so a get always reflects the native field.
/// </summary>
public class AudioMapping : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AudioMapping(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AudioMapping obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AudioMapping() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_AudioMapping(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Creates an owned native mapping whose four fields are then set through the properties below.
  /// </summary>
  public AudioMapping() : this(avdeccPINVOKE.new_la_avdecc_entity_model_AudioMapping(), true) { }
  /// <summary>
  /// Any ushort from 0 to 65535 is passed through unchanged; this wrapper does no range check.
  /// </summary>
  public ushort streamIndex {
    set { avdeccPINVOKE.la_avdecc_entity_model_AudioMapping_streamIndex_set(swigCPtr, value); }
    get { return avdeccPINVOKE.la_avdecc_entity_model_AudioMapping_streamIndex_get(swigCPtr); }
  }
  /// <summary>
  /// Goes through its own native setter and getter, so setting it calls nothing that belongs to
  /// streamIndex.
  /// </summary>
  public ushort streamChannel {
    set { avdeccPINVOKE.la_avdecc_entity_model_AudioMapping_streamChannel_set(swigCPtr, value); }
    get { return avdeccPINVOKE.la_avdecc_entity_model_AudioMapping_streamChannel_get(swigCPtr); }
  }
  /// <summary>
  /// Set and read separately from clusterChannel; each property calls only its own native accessor.
  /// </summary>
  public ushort clusterOffset {
    set { avdeccPINVOKE.la_avdecc_entity_model_AudioMapping_clusterOffset_set(swigCPtr, value); }
    get { return avdeccPINVOKE.la_avdecc_entity_model_AudioMapping_clusterOffset_get(swigCPtr); }
  }
  /// <summary>
  /// Like the other three, a get after a set goes back through native code rather than a managed
  /// copy.
  /// </summary>
  public ushort clusterChannel {
    set { avdeccPINVOKE.la_avdecc_entity_model_AudioMapping_clusterChannel_set(swigCPtr, value); }
    get { return avdeccPINVOKE.la_avdecc_entity_model_AudioMapping_clusterChannel_get(swigCPtr); }
  }
}

/// <summary>
/// Carries only the lifetime members: ownership flag, getCPtr, finalizer and Dispose.
/// </summary>
public class AudioMapNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AudioMapNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AudioMapNodeStaticModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AudioMapNodeStaticModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_AudioMapNodeStaticModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Declares no getCPtr, and its parameterless constructor makes an owning wrapper that deletes the
/// native descriptor on disposal.
/// </summary>
public class AudioUnitDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AudioUnitDescriptor(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~AudioUnitDescriptor() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_AudioUnitDescriptor(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public AudioUnitDescriptor() : this(avdeccPINVOKE.new_la_avdecc_entity_model_AudioUnitDescriptor(), true) { }
}

/// <summary>
/// Its only member beyond lifetime handling is currentSamplingRate, read from the native model on
/// demand.
/// </summary>
public class AudioUnitNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AudioUnitNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AudioUnitNodeDynamicModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AudioUnitNodeDynamicModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_AudioUnitNodeDynamicModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public SamplingRate currentSamplingRate {
    get {
      // Asks native code for the rate object's pointer; zero becomes null.
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_AudioUnitNodeDynamicModel_currentSamplingRate_get(swigCPtr);
      // Wrapped with ownership false, so disposing the returned SamplingRate deletes nothing. Its
      // getters read through the pointer taken here.
      return (cPtr == IntPtr.Zero) ? null : new SamplingRate(cPtr, false);
    }
  }
}

/// <summary>
/// Holds only the lifetime members. Disposing a non-owning instance just zeroes its handle.
/// </summary>
public class AudioUnitNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AudioUnitNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AudioUnitNodeStaticModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AudioUnitNodeStaticModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_AudioUnitNodeStaticModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Owning when built by its parameterless constructor. Without getCPtr, code outside the class
/// cannot hand its pointer to a native call.
/// </summary>
public class AvbInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AvbInfo(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~AvbInfo() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_AvbInfo(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public AvbInfo() : this(avdeccPINVOKE.new_la_avdecc_entity_model_AvbInfo(), true) { }
}

/// <summary>
/// Creatable from managed code. Its native object is deleted on disposal only when the wrapper was
/// created that way or with cMemoryOwn true.
/// </summary>
public class AvbInterfaceDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AvbInterfaceDescriptor(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~AvbInterfaceDescriptor() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_AvbInterfaceDescriptor(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public AvbInterfaceDescriptor() : this(avdeccPINVOKE.new_la_avdecc_entity_model_AvbInterfaceDescriptor(), true) { }
}

/// <summary>
/// Has getCPtr but no allocating constructor, so every instance wraps an existing native pointer.
/// </summary>
public class AvbInterfaceInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AvbInterfaceInfo(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AvbInterfaceInfo obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AvbInterfaceInfo() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_AvbInterfaceInfo(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Lifetime members only; whoever calls the pointer constructor chooses whether disposal deletes
/// the native model.
/// </summary>
public class AvbInterfaceNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AvbInterfaceNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AvbInterfaceNodeStaticModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AvbInterfaceNodeStaticModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_AvbInterfaceNodeStaticModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Wraps a native fixed string; text crosses the boundary as a managed string in both directions.
/// </summary>
public class AvdeccFixedString : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AvdeccFixedString(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AvdeccFixedString obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AvdeccFixedString() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_AvdeccFixedString(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Allocates a native string with its default content and owns it.
  /// </summary>
  public AvdeccFixedString() : this(avdeccPINVOKE.new_la_avdecc_entity_model_AvdeccFixedString(), true) { }
  /// <summary>
  /// Passes str to the __SWIG_1 overload of the native constructor and owns the object that comes
  /// back.
  /// </summary>
  public AvdeccFixedString(string str) : this(avdeccPINVOKE.new_la_avdecc_entity_model_AvdeccFixedString__SWIG_1(str), true) { }
  /// <summary>
  /// Each call asks native code again, so later changes to the native string show up in the next
  /// result.
  /// </summary>
  public string str() { return avdeccPINVOKE.la_avdecc_entity_model_AvdeccFixedString_str(swigCPtr); }
  /// <summary>
  /// Calls the same native function as str, so both methods return identical text.
  /// </summary>
  public string toString() { return avdeccPINVOKE.la_avdecc_entity_model_AvdeccFixedString_str(swigCPtr); }
}

/// <summary>
/// Declares no getCPtr; only the parameterless constructor allocates, and that wrapper owns the
/// result.
/// </summary>
public class ClockDomainDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ClockDomainDescriptor(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~ClockDomainDescriptor() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_ClockDomainDescriptor(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public ClockDomainDescriptor() : this(avdeccPINVOKE.new_la_avdecc_entity_model_ClockDomainDescriptor(), true) { }
}

/// <summary>
/// Lifetime-only wrapper; a non-owning instance frees nothing when disposed.
/// </summary>
public class ClockDomainNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ClockDomainNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ClockDomainNodeDynamicModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ClockDomainNodeDynamicModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_ClockDomainNodeDynamicModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Lifetime-only wrapper. getCPtr lets other code pass it to native calls, and a null wrapper
/// becomes a null pointer.
/// </summary>
public class ClockDomainNodeModels : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ClockDomainNodeModels(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ClockDomainNodeModels obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ClockDomainNodeModels() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_ClockDomainNodeModels(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Lifetime-only. The delete function it calls is specific to this type, so a pointer of another
/// type must not be wrapped here with ownership true.
/// </summary>
public class ClockDomainNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ClockDomainNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ClockDomainNodeStaticModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ClockDomainNodeStaticModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_ClockDomainNodeStaticModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Unlike AudioMapDescriptor and ClockDomainDescriptor, this one also has getCPtr. It can therefore
/// be created in managed code and also passed into native calls.
/// </summary>
public class ClockSourceDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ClockSourceDescriptor(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ClockSourceDescriptor obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ClockSourceDescriptor() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_ClockSourceDescriptor(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Owning construction of a default native clock source descriptor.
  /// </summary>
  public ClockSourceDescriptor() : this(avdeccPINVOKE.new_la_avdecc_entity_model_ClockSourceDescriptor(), true) { }
}

/// <summary>
/// Lifetime-only; ownership is chosen by the caller of the pointer constructor.
/// </summary>
public class ClockSourceNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ClockSourceNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ClockSourceNodeDynamicModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ClockSourceNodeDynamicModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_ClockSourceNodeDynamicModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Lifetime-only; with cMemoryOwn false, Dispose only forgets the pointer.
/// </summary>
public class ClockSourceNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ClockSourceNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ClockSourceNodeStaticModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ClockSourceNodeStaticModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_ClockSourceNodeStaticModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Declares no getCPtr. It is owning when created with the parameterless constructor.
/// </summary>
public class ConfigurationDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ConfigurationDescriptor(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~ConfigurationDescriptor() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_ConfigurationDescriptor(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public ConfigurationDescriptor() : this(avdeccPINVOKE.new_la_avdecc_entity_model_ConfigurationDescriptor(), true) { }
}

/// <summary>
/// Exposes the configuration's object name as a non-owning string view.
/// </summary>
public class ConfigurationNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ConfigurationNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ConfigurationNodeDynamicModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ConfigurationNodeDynamicModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_ConfigurationNodeDynamicModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public AvdeccFixedString objectName {
    get {
      // A zero pointer from native code yields null rather than an empty string.
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_ConfigurationNodeDynamicModel_objectName_get(swigCPtr);
      // Ownership false: disposing the returned AvdeccFixedString leaves the native name
      // untouched.
      return (cPtr == IntPtr.Zero) ? null : new AvdeccFixedString(cPtr, false);
    }
  }
}

/// <summary>
/// Lifetime members only.
/// </summary>
public class ConfigurationNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ConfigurationNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ConfigurationNodeStaticModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ConfigurationNodeStaticModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_ConfigurationNodeStaticModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Creatable control descriptor; it has no getCPtr.
/// </summary>
public class ControlDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ControlDescriptor(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~ControlDescriptor() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_ControlDescriptor(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public ControlDescriptor() : this(avdeccPINVOKE.new_la_avdecc_entity_model_ControlDescriptor(), true) { }
}

/// <summary>
/// Lifetime-only control dynamic model.
/// </summary>
public class ControlNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ControlNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ControlNodeDynamicModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ControlNodeDynamicModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_ControlNodeDynamicModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Lifetime-only control static model.
/// </summary>
public class ControlNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ControlNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ControlNodeStaticModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ControlNodeStaticModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_ControlNodeStaticModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Has getCPtr, so values can be passed into native calls, and null passes a zero pointer. No
/// constructor allocates, so instances wrap existing native pointers.
/// </summary>
public class ControlValues : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ControlValues(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ControlValues obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ControlValues() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_ControlValues(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// ushort-backed with no named members, so any 16-bit value can be held and ToString shows the
/// number.
/// </summary>
public enum DescriptorType : ushort {
}

/// <summary>
/// Owning when built without arguments; there is no getCPtr.
/// </summary>
public class EntityDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public EntityDescriptor(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~EntityDescriptor() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_EntityDescriptor(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public EntityDescriptor() : this(avdeccPINVOKE.new_la_avdecc_entity_model_EntityDescriptor(), true) { }
}

/// <summary>
/// Three read-only string properties, each returning a fresh non-owning wrapper on every get.
/// </summary>
public class EntityNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public EntityNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(EntityNodeDynamicModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~EntityNodeDynamicModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_EntityNodeDynamicModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public AvdeccFixedString entityName {
    get {
      // Each access creates a new wrapper. Two reads give two distinct C# objects, and since == is
      // not overloaded here, comparing them with == compares references and is false.
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_EntityNodeDynamicModel_entityName_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new AvdeccFixedString(cPtr, false);
    }
  }
  /// <summary>
  /// Same pattern as entityName: a zero pointer yields null.
  /// </summary>
  public AvdeccFixedString groupName {
    get {
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_EntityNodeDynamicModel_groupName_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new AvdeccFixedString(cPtr, false);
    }
  }
  /// <summary>
  /// The returned wrapper does not snapshot the text; calling str() on it reads the native value at
  /// that moment.
  /// </summary>
  public AvdeccFixedString firmwareVersion {
    get {
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_EntityNodeDynamicModel_firmwareVersion_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new AvdeccFixedString(cPtr, false);
    }
  }
}

/// <summary>
/// Has getCPtr for passing the tree to native calls, but no constructor that allocates one from
/// managed code.
/// </summary>
public class EntityTree : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public EntityTree(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(EntityTree obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~EntityTree() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_EntityTree(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Owning parameterless constructor; there is no getCPtr.
/// </summary>
public class ExternalPortDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ExternalPortDescriptor(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~ExternalPortDescriptor() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_ExternalPortDescriptor(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public ExternalPortDescriptor() : this(avdeccPINVOKE.new_la_avdecc_entity_model_ExternalPortDescriptor(), true) { }
}

/// <summary>
/// Same shape as ExternalPortDescriptor, but it deletes through its own native delete function.
/// </summary>
public class InternalPortDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public InternalPortDescriptor(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~InternalPortDescriptor() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_InternalPortDescriptor(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public InternalPortDescriptor() : this(avdeccPINVOKE.new_la_avdecc_entity_model_InternalPortDescriptor(), true) { }
}

/// <summary>
/// Creatable and owning when built without arguments; there is no getCPtr.
/// </summary>
public class JackDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public JackDescriptor(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~JackDescriptor() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_JackDescriptor(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public JackDescriptor() : this(avdeccPINVOKE.new_la_avdecc_entity_model_JackDescriptor(), true) { }
}

/// <summary>
/// Creatable and owning when built without arguments; there is no getCPtr.
/// </summary>
public class LocaleDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public LocaleDescriptor(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~LocaleDescriptor() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_LocaleDescriptor(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public LocaleDescriptor() : this(avdeccPINVOKE.new_la_avdecc_entity_model_LocaleDescriptor(), true) { }
}

/// <summary>
/// Reference wrapper whose validity is asked of native code on each isValid call.
/// </summary>
public class LocalizedStringReference : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public LocalizedStringReference(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(LocalizedStringReference obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~LocalizedStringReference() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_LocalizedStringReference(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// The result comes straight from native code; no flag is cached in the wrapper.
  /// </summary>
  public bool isValid() { return avdeccPINVOKE.la_avdecc_entity_model_LocalizedStringReference_isValid(swigCPtr); }
}

/// <summary>
/// Lifetime-only, with getCPtr for native calls.
/// </summary>
public class MediaClockReferenceInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public MediaClockReferenceInfo(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(MediaClockReferenceInfo obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~MediaClockReferenceInfo() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_MediaClockReferenceInfo(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Creatable and owning; there is no getCPtr.
/// </summary>
public class MemoryObjectDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public MemoryObjectDescriptor(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~MemoryObjectDescriptor() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_MemoryObjectDescriptor(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public MemoryObjectDescriptor() : this(avdeccPINVOKE.new_la_avdecc_entity_model_MemoryObjectDescriptor(), true) { }
}

/// <summary>
/// ushort-backed enum without named members; callers cast raw values into it.
/// </summary>
public enum MemoryObjectOperationType : ushort {
}

/// <summary>
/// Creatable and owning when built without arguments. Both of its properties return non-owning
/// views.
/// </summary>
public class MilanInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public MilanInfo(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(MilanInfo obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~MilanInfo() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_MilanInfo(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public MilanInfo() : this(avdeccPINVOKE.new_la_avdecc_entity_model_MilanInfo(), true) { }
  /// <summary>
  /// Uses the global-namespace flags type. A zero pointer becomes null; otherwise the result is a
  /// view whose disposal never deletes the native flags.
  /// </summary>
  public global::MilanInfoFeaturesFlags featuresFlags {
    get {
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_MilanInfo_featuresFlags_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new global::MilanInfoFeaturesFlags(cPtr, false);
    }
  }
  /// <summary>
  /// Non-owning version view; getNumberAsInt on it follows the byte packing described on
  /// MilanVersion.
  /// </summary>
  public MilanVersion specificationVersion {
    get {
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_MilanInfo_specificationVersion_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new MilanVersion(cPtr, false);
    }
  }
}

/// <summary>
/// No setters are declared, so a version is fixed by its constructor and only read afterwards.
/// </summary>
public class MilanVersion : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public MilanVersion(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(MilanVersion obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~MilanVersion() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_MilanVersion(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Builds an owned native version from two bytes. For example, (1, 2) is the version whose
  /// getNumberAsInt gives 0x0102, which is 258.
  /// </summary>
  public MilanVersion(byte major, byte minor) : this(avdeccPINVOKE.new_la_avdecc_entity_model_MilanVersion(major, minor), true) { }
  /// <summary>
  /// Returned unchanged from native code as a uint on every call.
  /// </summary>
  public uint getValue() { return avdeccPINVOKE.la_avdecc_entity_model_MilanVersion_getValue(swigCPtr); }
  /// <summary>
  /// The major number in the high byte and the minor in the low byte: 1.2 is 0x0102.
  /// </summary>
  public int getNumberAsInt() { return avdeccPINVOKE.la_avdecc_entity_model_MilanVersion_getNumberAsInt(swigCPtr); }
}

/// <summary>
/// byte-backed with no named members, so ToString prints the numeric value.
/// </summary>
public enum MsrpFailureCode : byte {
}

/// <summary>
/// byte-backed with no named members; any of the 256 byte values can be held.
/// </summary>
public enum ProbingStatus : byte {
}

/// <summary>
/// Creatable and owning; there is no getCPtr.
/// </summary>
public class PtpInstanceDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public PtpInstanceDescriptor(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~PtpInstanceDescriptor() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_PtpInstanceDescriptor(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public PtpInstanceDescriptor() : this(avdeccPINVOKE.new_la_avdecc_entity_model_PtpInstanceDescriptor(), true) { }
}

/// <summary>
/// Lifetime-only dynamic model.
/// </summary>
public class PtpInstanceNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public PtpInstanceNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(PtpInstanceNodeDynamicModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~PtpInstanceNodeDynamicModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_PtpInstanceNodeDynamicModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Lifetime-only static model.
/// </summary>
public class PtpInstanceNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public PtpInstanceNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(PtpInstanceNodeStaticModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~PtpInstanceNodeStaticModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_PtpInstanceNodeStaticModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Creatable and owning; there is no getCPtr.
/// </summary>
public class PtpPortDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public PtpPortDescriptor(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~PtpPortDescriptor() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_PtpPortDescriptor(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public PtpPortDescriptor() : this(avdeccPINVOKE.new_la_avdecc_entity_model_PtpPortDescriptor(), true) { }
}

/// <summary>
/// Lifetime-only; a non-owning instance only zeroes its handle on Dispose.
/// </summary>
public class PtpPortNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public PtpPortNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(PtpPortNodeDynamicModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~PtpPortNodeDynamicModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_PtpPortNodeDynamicModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// ushort-backed with no named members.
/// </summary>
public enum PtpPortType : ushort {
}

/// <summary>
/// Wraps a native rate built from a uint. Both getters go back to native code on each call.
/// </summary>
public class SamplingRate : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public SamplingRate(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(SamplingRate obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~SamplingRate() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_SamplingRate(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Passes true, so disposing the returned wrapper deletes whatever native code returned. Each
  /// call yields a separate wrapper that needs its own disposal.
  /// </summary>
  public static SamplingRate getNullSamplingRate() { return new SamplingRate(avdeccPINVOKE.la_avdecc_entity_model_SamplingRate_getNullSamplingRate(), true); }
  /// <summary>
  /// The uint is handed to native code as it is, and this wrapper owns the result.
  /// </summary>
  public SamplingRate(uint value) : this(avdeccPINVOKE.new_la_avdecc_entity_model_SamplingRate(value), true) { }
  /// <summary>
  /// Forwarded to native code on every call; the wrapper stores no copy of either value.
  /// </summary>
  public uint getNominalSampleRate() { return avdeccPINVOKE.la_avdecc_entity_model_SamplingRate_getNominalSampleRate(swigCPtr); }
  public uint getValue() { return avdeccPINVOKE.la_avdecc_entity_model_SamplingRate_getValue(swigCPtr); }
}

public partial class StreamDescriptor : IDisposable {
  /// <summary>
  /// Same ownership rule as the other wrappers: true means Dispose deletes the native descriptor.
  /// </summary>
  public StreamDescriptor(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~StreamDescriptor() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Deletes through avdeccEntityModelPINVOKE, the same class the parameterless constructor below
  /// uses to allocate.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccEntityModelPINVOKE.delete_la_avdecc_entity_model_StreamDescriptor(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public StreamDescriptor() : this(avdeccEntityModelPINVOKE.new_la_avdecc_entity_model_StreamDescriptor(), true) { }
  static partial void InitializeStepTable();
}

/// <summary>
/// Wraps a stream format that native code holds as a 64-bit value.
/// </summary>
public class StreamFormat : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamFormat(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamFormat obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamFormat() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_StreamFormat(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Owning wrapper around the null format; each call gives a separate wrapper to dispose.
  /// </summary>
  public static StreamFormat getNullStreamFormat() { return new StreamFormat(avdeccPINVOKE.la_avdecc_entity_model_StreamFormat_getNullStreamFormat(), true); }
  /// <summary>
  /// The ulong goes to native code unchanged, and the wrapper owns the new object.
  /// </summary>
  public StreamFormat(ulong value) : this(avdeccPINVOKE.new_la_avdecc_entity_model_StreamFormat(value), true) { }
  /// <summary>
  /// Read back from native code as a ulong on each call.
  /// </summary>
  public ulong getValue() { return avdeccPINVOKE.la_avdecc_entity_model_StreamFormat_getValue(swigCPtr); }
}

/// <summary>
/// Pairs an entity identifier with a stream index. Both fields live in native memory and are
/// reached through the properties.
/// </summary>
public class StreamIdentification : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamIdentification(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamIdentification obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamIdentification() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_StreamIdentification(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// The __SWIG_0 overload builds a default native identification, owned by this wrapper.
  /// </summary>
  public StreamIdentification() : this(avdeccPINVOKE.new_la_avdecc_entity_model_StreamIdentification__SWIG_0(), true) { }
  /// <summary>
  /// getCPtr turns a null entityID into a zero pointer before the native constructor sees it.
  /// </summary>
  public StreamIdentification(UniqueIdentifier entityID, ushort streamIndex) : this(avdeccPINVOKE.new_la_avdecc_entity_model_StreamIdentification__SWIG_1(UniqueIdentifier.getCPtr(entityID), streamIndex), true) {
    // A native exception left pending is thrown here, after the wrapper already owns the returned
    // pointer. If that pointer is nonzero, the finalizer can still release it.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }
  public UniqueIdentifier entityID {
    set {
      // Passes the new identifier's handle; null becomes a zero pointer for the native setter.
      avdeccPINVOKE.la_avdecc_entity_model_StreamIdentification_entityID_set(swigCPtr, UniqueIdentifier.getCPtr(value));
    }
    get {
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_StreamIdentification_entityID_get(swigCPtr);
      // Non-owning: the returned UniqueIdentifier reads through the native pointer and deletes
      // nothing when disposed.
      return (cPtr == IntPtr.Zero) ? null : new UniqueIdentifier(cPtr, false);
    }
  }
  /// <summary>
  /// A plain ushort forwarded to and from native code without checks.
  /// </summary>
  public ushort streamIndex {
    set {
      avdeccPINVOKE.la_avdecc_entity_model_StreamIdentification_streamIndex_set(swigCPtr, value);
    }
    get {
      return avdeccPINVOKE.la_avdecc_entity_model_StreamIdentification_streamIndex_get(swigCPtr);
    }
  }
}

/// <summary>
/// Keeps two handles: the base class holds the upcast pointer and this class holds the original
/// one. Both rely on the single swigCMemOwn flag inherited from the base.
/// </summary>
public class StreamInputNodeDynamicModel : StreamNodeDynamicModel {
  /// <summary>
  /// The derived-type pointer. Input-specific native calls use this handle, while inherited members
  /// use the base handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The pointer is converted to the base type before the base constructor stores it, so inherited
  /// getters such as objectName and streamFormat receive a base-type pointer.
  /// </summary>
  public StreamInputNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) : base(avdeccPINVOKE.la_avdecc_entity_model_StreamInputNodeDynamicModel_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamInputNodeDynamicModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// Deletes through the input-specific function and clears swigCMemOwn first. base.Dispose then
  /// sees the flag false and only zeroes its own handle, so the native object is deleted once. If
  /// the base call ran first, the delete would go through the base type's function instead.
  /// </summary>
  protected override void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_StreamInputNodeDynamicModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } base.Dispose(disposing); } }
  /// <summary>
  /// Global-namespace counters view; it is non-owning and null when native code returns zero.
  /// </summary>
  public global::StreamInputCounters counters {
    get {
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_StreamInputNodeDynamicModel_counters_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new global::StreamInputCounters(cPtr, false);
    }
  }
  /// <summary>
  /// Non-owning view of the connection info; disposing it frees nothing.
  /// </summary>
  public StreamInputConnectionInfo connectionInfo {
    get {
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_StreamInputNodeDynamicModel_connectionInfo_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new StreamInputConnectionInfo(cPtr, false);
    }
  }
}

/// <summary>
/// Creatable stream info that exposes its format as a non-owning StreamFormat.
/// </summary>
public class StreamInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamInfo(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamInfo obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamInfo() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_StreamInfo(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public StreamInfo() : this(avdeccPINVOKE.new_la_avdecc_entity_model_StreamInfo(), true) { }
  public StreamFormat streamFormat {
    get {
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_StreamInfo_streamFormat_get(swigCPtr);
      // The returned StreamFormat has ownership false, so its getValue reads the native format
      // through the pointer fetched here.
      return (cPtr == IntPtr.Zero) ? null : new StreamFormat(cPtr, false);
    }
  }
}

/// <summary>
/// Creatable and owning; there is no getCPtr.
/// </summary>
public class StreamInputInfoEx : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamInputInfoEx(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~StreamInputInfoEx() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_StreamInputInfoEx(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public StreamInputInfoEx() : this(avdeccPINVOKE.new_la_avdecc_entity_model_StreamInputInfoEx(), true) { }
}

/// <summary>
/// Base for the input and output dynamic models, whose constructors hand it an upcast pointer and
/// their ownership flag.
/// </summary>
public class StreamNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamNodeDynamicModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamNodeDynamicModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_StreamNodeDynamicModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Non-owning name view; null when native code returns zero.
  /// </summary>
  public AvdeccFixedString objectName {
    get {
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_StreamNodeDynamicModel_objectName_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new AvdeccFixedString(cPtr, false);
    }
  }
  /// <summary>
  /// Each get builds a new non-owning StreamFormat; disposing it does not affect this model.
  /// </summary>
  public StreamFormat streamFormat {
    get {
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_StreamNodeDynamicModel_streamFormat_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new StreamFormat(cPtr, false);
    }
  }
  /// <summary>
  /// StreamDynamicInfo view with ownership false.
  /// </summary>
  public StreamDynamicInfo streamDynamicInfo {
    get {
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_StreamNodeDynamicModel_streamDynamicInfo_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new StreamDynamicInfo(cPtr, false);
    }
  }
  /// <summary>
  /// The offset comes back as a std.chrono.nanoseconds wrapper rather than a TimeSpan, and that
  /// wrapper does not own its native value.
  /// </summary>
  public std.chrono.nanoseconds presentationTimeOffset {
    get {
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_StreamNodeDynamicModel_presentationTimeOffset_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new std.chrono.nanoseconds(cPtr, false);
    }
  }
}

/// <summary>
/// Static stream model exposing a description reference and a set of formats.
/// </summary>
public class StreamNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamNodeStaticModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamNodeStaticModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_StreamNodeStaticModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// A null check on the result only covers a zero pointer; whether the reference itself is usable
  /// is reported by its isValid.
  /// </summary>
  public LocalizedStringReference localizedDescription {
    get {
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_StreamNodeStaticModel_localizedDescription_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new LocalizedStringReference(cPtr, false);
    }
  }
  /// <summary>
  /// Global-namespace StreamFormatSet view, non-owning; null when native code returns zero.
  /// </summary>
  public global::StreamFormatSet formats {
    get {
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_StreamNodeStaticModel_formats_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new global::StreamFormatSet(cPtr, false);
    }
  }
}

/// <summary>
/// Exposes only Count over the native container.
/// </summary>
public class StreamOutputCounters : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamOutputCounters(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamOutputCounters obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamOutputCounters() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_StreamOutputCounters(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public int Count {
    // Asked of native code on every read, then cast to int; for example, a native size of 3 gives
    // Count 3.
    get { return (int)avdeccPINVOKE.la_avdecc_entity_model_StreamOutputCounters_size(swigCPtr); }
  }
}

/// <summary>
/// Same two-handle layout as StreamInputNodeDynamicModel, but it uses the output upcast and delete
/// functions.
/// </summary>
public class StreamOutputNodeDynamicModel : StreamNodeDynamicModel {
  private HandleRef swigCPtr;
  public StreamOutputNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) : base(avdeccPINVOKE.la_avdecc_entity_model_StreamOutputNodeDynamicModel_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamOutputNodeDynamicModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// Same ordering rule: the output delete runs first with the flag cleared, and then base.Dispose
  /// only zeroes the base handle.
  /// </summary>
  protected override void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_StreamOutputNodeDynamicModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } base.Dispose(disposing); } }
  /// <summary>
  /// Maps a native optional to ulong?: has_value is checked first, and the value is only fetched
  /// when it is present.
  /// </summary>
  public ulong? signalPresence {
    get {
      // When native code reports no value, null is returned and the value getter is never called.
      if (!avdeccPINVOKE.la_avdecc_entity_model_StreamOutputNodeDynamicModel_signalPresence_has_value(swigCPtr))
        return null;
      // The ulong converts implicitly to ulong?, so a native 0 comes back as 0, which is distinct
      // from null.
      return avdeccPINVOKE.la_avdecc_entity_model_StreamOutputNodeDynamicModel_signalPresence_get(swigCPtr);
    }
  }
}

/// <summary>
/// Creatable and owning; there is no getCPtr.
/// </summary>
public class StreamPortDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamPortDescriptor(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~StreamPortDescriptor() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_StreamPortDescriptor(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public StreamPortDescriptor() : this(avdeccPINVOKE.new_la_avdecc_entity_model_StreamPortDescriptor(), true) { }
}

/// <summary>
/// Exposes the dynamic audio map as a vector view over native data.
/// </summary>
public class StreamPortNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamPortNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamPortNodeDynamicModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamPortNodeDynamicModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_StreamPortNodeDynamicModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public global::AudioMappingVector dynamicAudioMap {
    get {
      // The map pointer is fetched again on each read, so no stale vector is kept.
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_StreamPortNodeDynamicModel_dynamicAudioMap_get(swigCPtr);
      // Ownership false: the AudioMappingVector wraps native data, and disposing it deletes
      // nothing.
      return (cPtr == IntPtr.Zero) ? null : new global::AudioMappingVector(cPtr, false);
    }
  }
}

/// <summary>
/// Static stream port model with one read-only field.
/// </summary>
public class StreamPortNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamPortNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamPortNodeStaticModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamPortNodeStaticModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_StreamPortNodeStaticModel(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public ushort baseCluster {
    // Read-only from managed code, because no setter is declared.
    get { return avdeccPINVOKE.la_avdecc_entity_model_StreamPortNodeStaticModel_baseCluster_get(swigCPtr); }
  }
}

/// <summary>
/// Has both getCPtr and an owning constructor, so an instance can be created here and then passed
/// into native calls.
/// </summary>
public class StringsDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StringsDescriptor(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StringsDescriptor obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StringsDescriptor() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_StringsDescriptor(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Allocates an owned native strings descriptor.
  /// </summary>
  public StringsDescriptor() : this(avdeccPINVOKE.new_la_avdecc_entity_model_StringsDescriptor(), true) { }
}

/// <summary>
/// Creatable and owning; there is no getCPtr.
/// </summary>
public class TimingDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public TimingDescriptor(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~TimingDescriptor() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_model_TimingDescriptor(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Owning constructor; disposal deletes through the timing descriptor's own delete function.
  /// </summary>
  public TimingDescriptor() : this(avdeccPINVOKE.new_la_avdecc_entity_model_TimingDescriptor(), true) { }
}

}
