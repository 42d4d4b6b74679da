// The AEM and ACMP commands LaController sends to one entity (LaController.Commands.cs). Each
// answers through its handler with the library's AEM status.
using System;

namespace la.avdecc.controller {

public partial class Controller {
  /// <summary>
  /// Like the other commands here, the handler is wrapped by swigCommandCallback. That wrapper
  /// releases itself on its first call, then passes the converted entity and the int status, cast
  /// to AemCommandStatus, to the handler, which may be null. This command targets a talker stream
  /// identification rather than an entity ID.
  /// </summary>
  public void getTalkerStreamState(la.avdecc.entity.model.StreamIdentification talkerStream, AutomationCommandHandler handler) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_getTalkerStreamState(swigCPtr, la.avdecc.entity.model.StreamIdentification.getCPtr(talkerStream), swigCommandCallback(handler));
    // Runs after the native call returns. An error the native side recorded while sending is
    // rethrown here, separately from any error status later delivered to the handler.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Both the entity ID and the name go to native code as handles; getCPtr turns a null for either
  /// into a zero pointer.
  /// </summary>
  public void setEntityName(UniqueIdentifier targetEntityID, la.avdecc.entity.model.AvdeccFixedString name, AutomationCommandHandler handler) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_setEntityName(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), la.avdecc.entity.model.AvdeccFixedString.getCPtr(name), swigCommandCallback(handler));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The target and the new association ID are both UniqueIdentifier wrappers, so swapped arguments
  /// still compile; the target comes first.
  /// </summary>
  public void setAssociationID(UniqueIdentifier targetEntityID, UniqueIdentifier associationID, AutomationCommandHandler handler) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_setAssociationID(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), UniqueIdentifier.getCPtr(associationID), swigCommandCallback(handler));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The handler receives only the entity and the status of this one command, never any
  /// notification content.
  /// </summary>
  public void registerUnsolicitedNotifications(UniqueIdentifier targetEntityID, AutomationCommandHandler handler) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_registerUnsolicitedNotifications(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), swigCommandCallback(handler));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Same arguments as registerUnsolicitedNotifications; only the native function called differs.
  /// </summary>
  public void unregisterUnsolicitedNotifications(UniqueIdentifier targetEntityID, AutomationCommandHandler handler) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_unregisterUnsolicitedNotifications(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), swigCommandCallback(handler));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// reboot and rebootToFirmware differ only in the native function called, and both answer through
  /// the same single-shot wrapped handler.
  /// </summary>
  public void reboot(UniqueIdentifier targetEntityID, AutomationCommandHandler handler) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_reboot(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), swigCommandCallback(handler));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  public void rebootToFirmware(UniqueIdentifier targetEntityID, AutomationCommandHandler handler) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_rebootToFirmware(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), swigCommandCallback(handler));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The output and input format setters take a stream index without a configuration index, unlike
  /// the stream name setters below.
  /// </summary>
  public void setStreamOutputFormat(UniqueIdentifier targetEntityID, ushort streamIndex, la.avdecc.entity.model.StreamFormat streamFormat, AutomationCommandHandler handler) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_setStreamOutputFormat(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), streamIndex, la.avdecc.entity.model.StreamFormat.getCPtr(streamFormat), swigCommandCallback(handler));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  public void setStreamInputFormat(UniqueIdentifier targetEntityID, ushort streamIndex, la.avdecc.entity.model.StreamFormat streamFormat, AutomationCommandHandler handler) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_setStreamInputFormat(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), streamIndex, la.avdecc.entity.model.StreamFormat.getCPtr(streamFormat), swigCommandCallback(handler));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The configuration index comes before the stream index. Both are ushort, so swapped arguments
  /// compile without warning.
  /// </summary>
  public void setStreamOutputName(UniqueIdentifier targetEntityID, ushort configurationIndex, ushort streamIndex, la.avdecc.entity.model.AvdeccFixedString name, AutomationCommandHandler handler) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_setStreamOutputName(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, streamIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name), swigCommandCallback(handler));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  public void setStreamInputName(UniqueIdentifier targetEntityID, ushort configurationIndex, ushort streamIndex, la.avdecc.entity.model.AvdeccFixedString name, AutomationCommandHandler handler) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_setStreamInputName(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, streamIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name), swigCommandCallback(handler));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Same argument order as the stream name setters: configuration index first, then audio cluster
  /// index.
  /// </summary>
  public void setAudioClusterName(UniqueIdentifier targetEntityID, ushort configurationIndex, ushort audioClusterIndex, la.avdecc.entity.model.AvdeccFixedString name, AutomationCommandHandler handler) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_setAudioClusterName(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, audioClusterIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name), swigCommandCallback(handler));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Addressed by audio unit index alone; the rate goes to native code as a SamplingRate handle.
  /// </summary>
  public void setAudioUnitSamplingRate(UniqueIdentifier targetEntityID, ushort audioUnitIndex, la.avdecc.entity.model.SamplingRate samplingRate, AutomationCommandHandler handler) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_setAudioUnitSamplingRate(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), audioUnitIndex, la.avdecc.entity.model.SamplingRate.getCPtr(samplingRate), swigCommandCallback(handler));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Clock domain index comes first and clock source index second. Both are ushort, so the compiler
  /// does not check the order.
  /// </summary>
  public void setClockSource(UniqueIdentifier targetEntityID, ushort clockDomainIndex, ushort clockSourceIndex, AutomationCommandHandler handler) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_setClockSource(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), clockDomainIndex, clockSourceIndex, swigCommandCallback(handler));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The duration in milliseconds goes as a long to the native identify variant that takes a
  /// duration.
  /// </summary>
  public void identifyEntity(UniqueIdentifier targetEntityID, long durationMS, AutomationCommandHandler handler) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_identifyEntity_duration(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), durationMS, swigCommandCallback(handler));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Sent with only the target and the configuration index. Any status other than Success arrives
  /// through the handler, not as an exception.
  /// </summary>
  public void setConfiguration(UniqueIdentifier targetEntityID, ushort configurationIndex, AutomationCommandHandler handler) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_setConfiguration(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, swigCommandCallback(handler));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Three handles go to native code: the target, the system unique ID and the system name. A null
  /// for any of them becomes a zero pointer.
  /// </summary>
  public void setSystemUniqueID(UniqueIdentifier targetEntityID, UniqueIdentifier systemUniqueID, la.avdecc.entity.model.AvdeccFixedString systemName, AutomationCommandHandler handler) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_setSystemUniqueID(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), UniqueIdentifier.getCPtr(systemUniqueID), la.avdecc.entity.model.AvdeccFixedString.getCPtr(systemName), swigCommandCallback(handler));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The mappings vector goes by handle and is the same vector type that EntityConfiguration's
  /// mapping setters take. The add and remove commands differ only in the native function called.
  /// </summary>
  public void addStreamPortOutputAudioMappings(UniqueIdentifier targetEntityID, ushort streamPortIndex, global::AudioMappingVector mappings, AutomationCommandHandler handler) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_addStreamPortOutputAudioMappings(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), streamPortIndex, global::AudioMappingVector.getCPtr(mappings), swigCommandCallback(handler));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  public void removeStreamPortOutputAudioMappings(UniqueIdentifier targetEntityID, ushort streamPortIndex, global::AudioMappingVector mappings, AutomationCommandHandler handler) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_removeStreamPortOutputAudioMappings(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), streamPortIndex, global::AudioMappingVector.getCPtr(mappings), swigCommandCallback(handler));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// isPersistent is passed unchanged to the native acquire command.
  /// </summary>
  public void acquireEntity(UniqueIdentifier targetEntityID, bool isPersistent, AutomationCommandHandler handler) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_acquireEntity(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), isPersistent, swigCommandCallback(handler));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Takes no persistence flag, unlike acquireEntity.
  /// </summary>
  public void releaseEntity(UniqueIdentifier targetEntityID, AutomationCommandHandler handler) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_releaseEntity(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), swigCommandCallback(handler));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like AutomationCommandHandler, with the counters' valid-flags mask added as a third argument.
  /// </summary>
  public delegate void CountersHandler(ControlledEntity entity, la.avdecc.entity.LocalEntity.AemCommandStatus status, uint validFlags);
  /// <summary>
  /// The raw shape that native code calls back with: an entity pointer, an int status and the flags
  /// mask.
  /// </summary>
  public delegate void SwigDelegateEntityStatusFlags(IntPtr entity, int status, uint validFlags);

  /// <summary>
  /// GET_COUNTERS on the entity's AVB interface: the handler gets the status and which counters
  /// are valid.
  /// </summary>
  public void getAvbInterfaceCounters(UniqueIdentifier targetEntityID, ushort avbInterfaceIndex, CountersHandler handler) {
    // Declared as null first so that the lambda can refer to itself when releasing.
    SwigDelegateEntityStatusFlags callback = null;
    // Releases before invoking the handler, so the release happens even if the handler throws. The
    // handler may be null, and the flags pass through unchanged.
    callback = (entity, status, validFlags) => { swigReleaseHandler(callback); handler?.Invoke(swigEntity(entity), (la.avdecc.entity.LocalEntity.AemCommandStatus)status, validFlags); };
    // Built by hand rather than through swigCommandCallback, because that helper only produces the
    // two-argument entity and status callback.
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_getAvbInterfaceCounters(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), avbInterfaceIndex, swigKeepHandler(callback));
    // As in the commands above, an error left pending by the native call is rethrown here.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
