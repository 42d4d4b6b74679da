// SWIG-style wrappers of the native library's executors: the named work queues a controller runs
// its commands and notifications on, and the manager that registers them by name.
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using la.atdeccAutomation;
using la.avdecc.controller;
using la.avdecc.entity;

namespace la.avdecc {

public class Executor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public Executor(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Executor obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Executor() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_Executor(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Detaches what the named registration wired to this executor, so no further job reaches it.
  /// </summary>
  public void detach(string name) { avdeccPINVOKE.la_avdecc_Executor_detach(swigCPtr, name); }
  /// <summary>
  /// Waits for the executor's running job to finish.
  /// </summary>
  public void join() { avdeccPINVOKE.la_avdecc_Executor_join(swigCPtr); }
}

public class ExecutorWithDispatchQueue : Executor {
  public ExecutorWithDispatchQueue(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public static ExecutorWithDispatchQueue create(string name) {
    ExecutorWithDispatchQueue ret = new ExecutorWithDispatchQueue(avdeccPINVOKE.la_avdecc_ExecutorWithDispatchQueue_create(name), true);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

public class ExecutorManager {
  private static readonly ExecutorManager instance = new ExecutorManager();

  public static ExecutorManager getInstance() { return instance; }

  /// <summary>
  /// Registers an executor under the name and wires the observer to it; false when the name is
  /// already taken.
  /// </summary>
  public bool registerExecutor(string name, AutomationController.Observer observer) {
    bool ret = avdeccPINVOKE.la_avdecc_ExecutorManager_registerObserverExecutor(name, AutomationController.Observer.getCPtr(observer));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers the executor under the name; null when the name is already taken. The wrapper
  /// has no controller to send commands to.
  /// </summary>
  public ExecutorWrapper registerExecutor(string name, Executor executor) {
    bool ret = avdeccPINVOKE.la_avdecc_ExecutorManager_registerExecutor(name, Executor.getCPtr(executor));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret ? new ExecutorWrapper(name, null) : null;
  }

  /// <summary>
  /// The executor that was registered under the name, now owned by the caller; null when none was.
  /// </summary>
  public Executor unregisterExecutor(string name) {
    IntPtr cPtr = avdeccPINVOKE.la_avdecc_ExecutorManager_unregisterExecutor(name);
    return (cPtr == IntPtr.Zero) ? null : new Executor(cPtr, true);
  }

  public bool isExecutorRegistered(string name) {
    return name != null && avdeccPINVOKE.la_avdecc_ExecutorManager_isExecutorRegistered(name);
  }

  /// <summary>
  /// The result of a memory data upload so far: the status of the last block and the bytes sent.
  /// </summary>
  public struct UploadProgress {
    public LocalEntity.ControlStatus statusCode;
    public ulong curImageUploadedBytes;
  }

  /// <summary>
  /// Hash validation progress in percent.
  /// </summary>
  public struct ValidateHashProgress {
    public int progress;
  }

  /// <summary>
  /// Runs the automation commands of one controller on its registered executor. Each Execute*
  /// command sends the controller command and completes with its answer: Success for the
  /// library's Success status, Error with the status otherwise. An exception thrown while sending
  /// sets the wrapper as in error (SetAsError) and completes with Error.
  /// </summary>
  public class ExecutorWrapper {
    private readonly string executorName;
    private readonly Controller controller;
    private int pendingWorkUnits;

    public event EventHandler<Exception> SetAsError;

    public ExecutorWrapper(string executorName, Controller controller) {
      this.executorName = executorName;
      this.controller = controller;
    }

    /// <summary>
    /// Runs the jobs already queued on the executor.
    /// </summary>
    public void Flush() { avdeccPINVOKE.la_avdecc_ExecutorManager_flush(executorName); }

    /// <summary>
    /// Whether a command sent through this wrapper still waits for its answer.
    /// </summary>
    public bool hasPendingWorkUnits() { return Volatile.Read(ref pendingWorkUnits) > 0; }

    public Task<AutomationCommandResult> ExecuteAddDownloadMemoryObject(ulong entityID, ushort configurationIndex, ulong address, uint length) {
      return Execute(handler => controller.addDownloadMemoryObject(entityID, configurationIndex, address, length, handler));
    }

    /// <summary>
    /// Starts sending the data and returns at once; progress reports each block's status and the
    /// bytes sent so far.
    /// </summary>
    public void BeginUploadDownloadMemoryData(ulong entityID, ushort configurationIndex, ulong address, byte[] data, Action<UploadProgress> progress) {
      Send(() => controller.uploadMemoryData(entityID, configurationIndex, address, data,
        (status, uploadedBytes) => progress?.Invoke(new UploadProgress { statusCode = status, curImageUploadedBytes = uploadedBytes })));
    }

    public Task<AutomationCommandResult> ExecuteValidateHash(ulong entityID, ushort configurationIndex, ulong address, uint length, Action<ValidateHashProgress> progress) {
      return Execute(handler => controller.validateMemoryHash(entityID, configurationIndex, address, length,
        percent => progress?.Invoke(new ValidateHashProgress { progress = percent }), handler));
    }

    public Task<AutomationCommandResult> ExecuteStoreDownloadMemoryObjectInFlashMemory(ulong entityID, ushort configurationIndex, ulong address) {
      return Execute(handler => controller.storeMemoryObject(entityID, configurationIndex, address, handler));
    }

    public Task<AutomationCommandResult> ExecuteClearConfiguration(ulong entityID, ushort configurationIndex) {
      return Execute(handler => controller.clearConfiguration(entityID, configurationIndex, handler));
    }

    private Task<AutomationCommandResult> Execute(Action<Controller.AutomationCommandHandler> send) {
      var completion = new TaskCompletionSource<AutomationCommandResult>(TaskCreationOptions.RunContinuationsAsynchronously);
      Interlocked.Increment(ref pendingWorkUnits);
      var sent = Send(() => send((entity, status) => {
        Interlocked.Decrement(ref pendingWorkUnits);
        completion.TrySetResult(status == LocalEntity.AemCommandStatus.Success
          ? new AutomationCommandResult(AutomationCommandResult.CommandResultType.Success, string.Empty)
          : new AutomationCommandResult(AutomationCommandResult.CommandResultType.Error, status.ToString()));
      }));
      if (sent != null) {
        Interlocked.Decrement(ref pendingWorkUnits);
        completion.TrySetResult(new AutomationCommandResult(AutomationCommandResult.CommandResultType.Error, sent.Message));
      }
      return completion.Task;
    }

    private Exception Send(Action send) {
      try {
        send();
        return null;
      } catch (Exception e) {
        SetAsError?.Invoke(this, e);
        return e;
      }
    }
  }
}

}
