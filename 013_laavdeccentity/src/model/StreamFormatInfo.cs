/*
 * Wraps a native stream-format decoder. create turns a StreamFormat value into a StreamFormatInfo,
 * or null when the native call returns no object, and the virtual getters then read type, channel
 * count, sampling rate and sample layout from the native side. The static helpers work on
 * StreamFormat values directly: they build IEC 61883-6 or AAF formats from parameters, test a
 * listener format against a talker format, and produce an adapted pair. getStreamFormat,
 * getSamplingRate, getAdaptedStreamFormat and the static builders return new wrappers that own
 * their native memory and free it on Dispose or finalization.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class StreamFormatInfo : IDisposable {
  /// <summary>
  /// Native pointer, zeroed after disposal or release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object, as for objects returned by create.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamFormatInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamFormatInfo obj) {
    // A null wrapper becomes a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(StreamFormatInfo obj) {
    if (obj != null) {
      // Only an owning wrapper can give up its pointer.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before Dispose so the handed-over object is not deleted.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~StreamFormatInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Guards the delete-and-reset step against a concurrent finalizer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_la_avdecc_entity_model_StreamFormatInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// getType casts the raw native uint straight to this enum, so these numbers must match the
  /// native values exactly; a value outside the list comes through as an unnamed enum value.
  /// </summary>
  public enum Type : uint {
    None = 0,
    IEC_61883_6 = 1,
    AAF = 2,
    ClockReference = 3,
    Unsupported = 4,
    AaficMpeg = 5,
    AaficIec = 6,
    Saf = 7,
    AaficCc = 8
  }

  /// <summary>
  /// The builders pass this enum as its int value and getSampleFormat casts the raw value back, so
  /// the numbering must match the native side.
  /// </summary>
  public enum SampleFormat : uint {
    Int8 = 0,
    Int16 = 1,
    Int24 = 2,
    Int32 = 3,
    Int64 = 4,
    FixedPoint32 = 5,
    FloatingPoint32 = 6,
    Unknown = 7
  }

  public virtual StreamFormat getStreamFormat() {
    // Wrapped with ownership true, so each call returns a separate object that frees its own copy.
    StreamFormat ret = new StreamFormat(avdeccPINVOKE.la_avdecc_entity_model_StreamFormatInfo_getStreamFormat(swigCPtr), true);
    return ret;
  }

  public virtual StreamFormat getAdaptedStreamFormat(ushort channelsCount) {
    // channelsCount is passed through unchanged, and the result is a newly owned StreamFormat.
    StreamFormat ret = new StreamFormat(avdeccPINVOKE.la_avdecc_entity_model_StreamFormatInfo_getAdaptedStreamFormat(swigCPtr, channelsCount), true);
    return ret;
  }

  public virtual StreamFormatInfo.Type getType() {
    StreamFormatInfo.Type ret = (StreamFormatInfo.Type)avdeccPINVOKE.la_avdecc_entity_model_StreamFormatInfo_getType(swigCPtr);
    return ret;
  }

  public virtual byte getSubtype() {
    byte ret = avdeccPINVOKE.la_avdecc_entity_model_StreamFormatInfo_getSubtype(swigCPtr);
    return ret;
  }

  public virtual ushort getChannelsCount() {
    ushort ret = avdeccPINVOKE.la_avdecc_entity_model_StreamFormatInfo_getChannelsCount(swigCPtr);
    return ret;
  }

  public virtual bool isUpToChannelsCount() {
    bool ret = avdeccPINVOKE.la_avdecc_entity_model_StreamFormatInfo_isUpToChannelsCount(swigCPtr);
    return ret;
  }

  public virtual SamplingRate getSamplingRate() {
    // The sampling rate comes back as a new owned wrapper rather than a view into this object.
    global::la.avdecc.entity.model.SamplingRate ret = new global::la.avdecc.entity.model.SamplingRate(avdeccPINVOKE.la_avdecc_entity_model_StreamFormatInfo_getSamplingRate(swigCPtr), true);
    return ret;
  }

  public virtual StreamFormatInfo.SampleFormat getSampleFormat() {
    StreamFormatInfo.SampleFormat ret = (StreamFormatInfo.SampleFormat)avdeccPINVOKE.la_avdecc_entity_model_StreamFormatInfo_getSampleFormat(swigCPtr);
    return ret;
  }

  public virtual bool useSynchronousClock() {
    bool ret = avdeccPINVOKE.la_avdecc_entity_model_StreamFormatInfo_useSynchronousClock(swigCPtr);
    return ret;
  }

  public virtual ushort getSampleSize() {
    ushort ret = avdeccPINVOKE.la_avdecc_entity_model_StreamFormatInfo_getSampleSize(swigCPtr);
    return ret;
  }

  public virtual ushort getSampleBitDepth() {
    ushort ret = avdeccPINVOKE.la_avdecc_entity_model_StreamFormatInfo_getSampleBitDepth(swigCPtr);
    return ret;
  }

  public static bool isListenerFormatCompatibleWithTalkerFormat(StreamFormat listenerStreamFormat, StreamFormat talkerStreamFormat) {
    // Both formats go through getCPtr, so a null argument is passed as a zero handle; a native
    // error is rethrown after the call.
    bool ret = avdeccPINVOKE.la_avdecc_entity_model_StreamFormatInfo_isListenerFormatCompatibleWithTalkerFormat(StreamFormat.getCPtr(listenerStreamFormat), StreamFormat.getCPtr(talkerStreamFormat));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static global::StreamFormatPair getAdaptedCompatibleFormats(StreamFormat listenerStreamFormat, StreamFormat talkerStreamFormat) {
    // The pair is wrapped with ownership true, and a pending native error is thrown before it is
    // returned.
    global::StreamFormatPair ret = new global::StreamFormatPair(avdeccPINVOKE.la_avdecc_entity_model_StreamFormatInfo_getAdaptedCompatibleFormats(StreamFormat.getCPtr(listenerStreamFormat), StreamFormat.getCPtr(talkerStreamFormat)), true);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static StreamFormat buildFormat_IEC_61883_6(ushort channelsCount, bool isUpToChannelsCount, global::la.avdecc.entity.model.SamplingRate samplingRate, StreamFormatInfo.SampleFormat sampleFormat, bool useSynchronousClock) {
    // sampleFormat crosses as its int value; the other arguments pass through unchanged.
    StreamFormat ret = new StreamFormat(avdeccPINVOKE.la_avdecc_entity_model_StreamFormatInfo_buildFormat_IEC_61883_6(channelsCount, isUpToChannelsCount, global::la.avdecc.entity.model.SamplingRate.getCPtr(samplingRate), (int)sampleFormat, useSynchronousClock), true);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static StreamFormat buildFormat_AAF(ushort channelsCount, bool isUpToChannelsCount, global::la.avdecc.entity.model.SamplingRate samplingRate, StreamFormatInfo.SampleFormat sampleFormat, ushort sampleBitDepth, ushort samplesPerFrame) {
    // Same pattern as the IEC 61883-6 builder, with sampleBitDepth and samplesPerFrame passed
    // through as ushort values.
    StreamFormat ret = new StreamFormat(avdeccPINVOKE.la_avdecc_entity_model_StreamFormatInfo_buildFormat_AAF(channelsCount, isUpToChannelsCount, global::la.avdecc.entity.model.SamplingRate.getCPtr(samplingRate), (int)sampleFormat, sampleBitDepth, samplesPerFrame), true);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static StreamFormatInfo create(StreamFormat streamFormat) {
    IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_StreamFormatInfo_create(StreamFormat.getCPtr(streamFormat));
    // A zero pointer from the native factory gives null, so callers must check before use. If an
    // exception is pending, the owned wrapper built here is dropped and later freed by its
    // finalizer.
    StreamFormatInfo ret = (cPtr == IntPtr.Zero) ? null : new StreamFormatInfo(cPtr, true);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
