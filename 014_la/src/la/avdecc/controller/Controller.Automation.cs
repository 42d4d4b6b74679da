// The controller commands that the automation executor (ExecutorManager.ExecutorWrapper) and the
// firmware upgrade send, and the registration of automation observers on a controller.
using System;
using System.Collections.Generic;
using la.avdecc.entity;

namespace la.avdecc.controller {

/// <summary>
/// The answer to an OTA update start.
/// </summary>
public enum OtaUpdateStatusCode {
  Success = 0,
  ImageUpgradeOngoing = 1,
  InvalidDestinationAddress = 2,
  UnknownEntity = 998
}

public partial class Controller {
  public delegate void AutomationCommandHandler(ControlledEntity entity, LocalEntity.AemCommandStatus status);
  public delegate void UploadProgressHandler(LocalEntity.ControlStatus status, ulong uploadedBytes);
  public delegate void StartOtaUpdateHandler(in ControlledEntity entity, OtaUpdateStatusCode status);
  public delegate void SwigDelegateStatusBytes(int status, ulong uploadedBytes);
  public delegate void SwigDelegateProgress(int progress);
  public delegate void SwigDelegateController();

  /// <summary>
  /// The online and offline callbacks given to the native controller for each automation
  /// observer, kept from the collector while it is registered.
  /// </summary>
  private readonly Dictionary<la.atdeccAutomation.AutomationController.Observer, SwigDelegateController[]> automationObservers = new Dictionary<la.atdeccAutomation.AutomationController.Observer, SwigDelegateController[]>();

  private static SwigDelegateEntityStatus swigCommandCallback(AutomationCommandHandler handler, params Delegate[] keptWith) {
    SwigDelegateEntityStatus callback = null;
    callback = (entity, status) => {
      swigReleaseHandler(callback);
      foreach (var kept in keptWith) swigReleaseHandler(kept);
      handler?.Invoke(swigEntity(entity), (LocalEntity.AemCommandStatus)status);
    };
    return swigKeepHandler(callback);
  }

  /// <summary>
  /// Adds a memory object of the given length at the address, to download an image into.
  /// </summary>
  public void addDownloadMemoryObject(ulong targetEntityID, ushort configurationIndex, ulong address, uint length, AutomationCommandHandler handler) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_addDownloadMemoryObject(swigCPtr, targetEntityID, configurationIndex, address, length, swigCommandCallback(handler));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes the data at the address block by block; progress is called after each block, and a
  /// status other than Success ends the upload.
  /// </summary>
  public void uploadMemoryData(ulong targetEntityID, ushort configurationIndex, ulong address, byte[] data, UploadProgressHandler progress) {
    SwigDelegateStatusBytes callback = null;
    callback = (status, uploadedBytes) => {
      if (status != (int)LocalEntity.ControlStatus.Success || uploadedBytes >= (ulong)data.Length) swigReleaseHandler(callback);
      progress?.Invoke((LocalEntity.ControlStatus)status, uploadedBytes);
    };
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_uploadMemoryData(swigCPtr, targetEntityID, configurationIndex, address, data, (uint)data.Length, swigKeepHandler(callback));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public void validateMemoryHash(ulong targetEntityID, ushort configurationIndex, ulong address, uint length, Action<int> progress, AutomationCommandHandler handler) {
    SwigDelegateProgress progressCallback = swigKeepHandler<SwigDelegateProgress>(percent => progress?.Invoke(percent));
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_validateMemoryHash(swigCPtr, targetEntityID, configurationIndex, address, length, progressCallback, swigCommandCallback(handler, progressCallback));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stores the validated memory object at the address in the entity's flash memory.
  /// </summary>
  public void storeMemoryObject(ulong targetEntityID, ushort configurationIndex, ulong address, AutomationCommandHandler handler) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_storeMemoryObject(swigCPtr, targetEntityID, configurationIndex, address, swigCommandCallback(handler));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearConfiguration(ulong targetEntityID, ushort configurationIndex, AutomationCommandHandler handler) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_clearConfiguration(swigCPtr, targetEntityID, configurationIndex, swigCommandCallback(handler));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Announces an image of the given length for the memory object; the data follows separately
  /// when data is IntPtr.Zero.
  /// </summary>
  public void startOtaUpdate(ulong targetEntityID, ushort configurationIndex, ushort memoryObjectIndex, IntPtr data, uint length, StartOtaUpdateHandler handler) {
    SwigDelegateEntityStatus callback = null;
    callback = (entity, status) => { swigReleaseHandler(callback); handler?.Invoke(swigEntity(entity), (OtaUpdateStatusCode)status); };
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_startOtaUpdate(swigCPtr, targetEntityID, configurationIndex, memoryObjectIndex, data, length, swigKeepHandler(callback));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The observer is told when this controller goes online or offline.
  /// </summary>
  public void registerObserver(la.atdeccAutomation.AutomationController.Observer observer) {
    var callbacks = new SwigDelegateController[] { () => observer.onControllerOnline(this), () => observer.onControllerOffline(this) };
    lock (automationObservers) automationObservers[observer] = callbacks;
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_registerAutomationObserver(swigCPtr, la.atdeccAutomation.AutomationController.Observer.getCPtr(observer), callbacks[0], callbacks[1]);
  }

  public void unregisterObserver(la.atdeccAutomation.AutomationController.Observer observer) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_unregisterAutomationObserver(swigCPtr, la.atdeccAutomation.AutomationController.Observer.getCPtr(observer));
    lock (automationObservers) automationObservers.Remove(observer);
  }
}

/// <summary>
/// Destroys the controllers the library created.
/// </summary>
public class ControllerManager {
  private static readonly ControllerManager instance = new ControllerManager();

  public static ControllerManager getInstance() { return instance; }

  public void destroyControllerEndStation(Controller controller) {
    controller.Dispose();
  }
}

}
