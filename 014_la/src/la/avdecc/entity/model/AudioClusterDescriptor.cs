/*
 * Wraps a native audio cluster descriptor in a HandleRef so C# code can read and write its fields,
 * with every property forwarding to a matching avdeccEntityModelPINVOKE entry point along with the
 * stored handle. The swigCMemOwn flag decides whether this wrapper frees the native object.
 * Dispose, the finalizer and swigRelease each zero the handle, so later cleanup calls do nothing.
 * Properties that return other wrappers create them as non-owning, so disposing those never frees
 * the returned pointer.
 */
namespace la.avdecc.entity.model {
using System;
using System.Runtime.InteropServices;

public partial class AudioClusterDescriptor : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call; it becomes
  /// IntPtr.Zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must pass the handle to the native delete entry point.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, disposal just zeroes the handle and leaves the native object alone.
  /// </summary>
  internal AudioClusterDescriptor(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of C#
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(AudioClusterDescriptor obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: the flag is cleared before Dispose, so Dispose zeroes the field
  /// without deleting, and the saved handle still holds the live pointer.
  /// </summary>
  internal static HandleRef swigRelease(AudioClusterDescriptor obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer runs the same cleanup, so an owning wrapper that is never disposed still reaches
  /// the native delete.
  /// </summary>
  ~AudioClusterDescriptor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Because the handle is checked against zero, a second Dispose finds IntPtr.Zero and returns
    // at once.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so no later path can delete the same
          // pointer again.
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_la_avdecc_entity_model_AudioClusterDescriptor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A zero pointer from native code comes back as null; otherwise the result is a non-owning
  /// wrapper.
  /// </summary>
  public LocalizedStringReference localizedDescription { set { avdeccEntityModelPINVOKE.la_avdecc_entity_model_AudioClusterDescriptor_localizedDescription_set(swigCPtr, LocalizedStringReference.getCPtr(value)); }  get { global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.la_avdecc_entity_model_AudioClusterDescriptor_localizedDescription_get(swigCPtr); LocalizedStringReference ret = (cPtr == global::System.IntPtr.Zero) ? null : new LocalizedStringReference(cPtr, false);return ret; } 
  }
  public AvdeccFixedString objectName { set { avdeccEntityModelPINVOKE.la_avdecc_entity_model_AudioClusterDescriptor_objectName_set(swigCPtr, AvdeccFixedString.getCPtr(value)); } get { global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.la_avdecc_entity_model_AudioClusterDescriptor_objectName_get(swigCPtr); AvdeccFixedString ret = (cPtr == global::System.IntPtr.Zero) ? null : new AvdeccFixedString(cPtr, false);return ret; } 
  }
  public ushort channelCount { set { avdeccEntityModelPINVOKE.la_avdecc_entity_model_AudioClusterDescriptor_channelCount_set(swigCPtr, value); } get { ushort ret = avdeccEntityModelPINVOKE.la_avdecc_entity_model_AudioClusterDescriptor_channelCount_get(swigCPtr); return ret; } 
  }
  /// <summary>
  /// The enum travels as a byte, and the cast back does not check the value, so a native byte such
  /// as 200 is returned as an undefined AudioClusterFormat.
  /// </summary>
  public AudioClusterFormat format { set { avdeccEntityModelPINVOKE.la_avdecc_entity_model_AudioClusterDescriptor_format_set(swigCPtr, (byte)value); } get { AudioClusterFormat ret = (AudioClusterFormat)avdeccEntityModelPINVOKE.la_avdecc_entity_model_AudioClusterDescriptor_format_get(swigCPtr); return ret; } 
  }
  public uint blockLatency { set { avdeccEntityModelPINVOKE.la_avdecc_entity_model_AudioClusterDescriptor_blockLatency_set(swigCPtr, value); } get { uint ret = avdeccEntityModelPINVOKE.la_avdecc_entity_model_AudioClusterDescriptor_blockLatency_get(swigCPtr); return ret; } 
  }
  public uint pathLatency { set { avdeccEntityModelPINVOKE.la_avdecc_entity_model_AudioClusterDescriptor_pathLatency_set(swigCPtr, value); } get { uint ret = avdeccEntityModelPINVOKE.la_avdecc_entity_model_AudioClusterDescriptor_pathLatency_get(swigCPtr); return ret; } 
  }
  /// <summary>
  /// DescriptorType is narrowed to ushort on set and cast back unchecked on get.
  /// </summary>
  public DescriptorType signalType { set { avdeccEntityModelPINVOKE.la_avdecc_entity_model_AudioClusterDescriptor_signalType_set(swigCPtr, (ushort)value); } get { DescriptorType ret = (DescriptorType)avdeccEntityModelPINVOKE.la_avdecc_entity_model_AudioClusterDescriptor_signalType_get(swigCPtr); return ret; } 
  }
  public ushort signalIndex { set { avdeccEntityModelPINVOKE.la_avdecc_entity_model_AudioClusterDescriptor_signalIndex_set(swigCPtr, value); } get { ushort ret = avdeccEntityModelPINVOKE.la_avdecc_entity_model_AudioClusterDescriptor_signalIndex_get(swigCPtr); return ret; } 
  }
  public ushort signalOutput { set { avdeccEntityModelPINVOKE.la_avdecc_entity_model_AudioClusterDescriptor_signalOutput_set(swigCPtr, value); } get { ushort ret = avdeccEntityModelPINVOKE.la_avdecc_entity_model_AudioClusterDescriptor_signalOutput_get(swigCPtr); return ret; } 
  }
}
}
