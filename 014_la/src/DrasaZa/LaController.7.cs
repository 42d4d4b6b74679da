/*
 * Ties an automation controller to one device: it reports whether entities are online, drives
 * device identification, and runs a memory-object firmware upload followed by a store-and-reboot.
 * Callback-style library calls are made blocking by waiting on an AutoResetEvent that the callback
 * sets. Any failure status is captured in the closure and examined after the wait. Several library
 * lookups are made while holding the lock on Controller.CLibAccess, and the long delays run
 * outside it. AssemblyWithDescription prepares the image and starts the upload, then passes the
 * bytes to WriteMemoryObjectAndStoreWithRestart, which writes memory and waits for the
 * store-and-reboot observer to finish.
 */
using ControllerService;
using ControllerServiceModel;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Datastore.Table;
using ControllerServiceModel.EntityModel;
using ControllerServiceModel.KeyedGuiModel.Datastore;
using DrasaZa;
using LaVersionHelper;
using la.atdeccAutomation;
using la.avdecc;
using la.avdecc.controller;
using la.avdecc.entity;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace DrasaZa {
	public abstract partial class LaController : AutomationController.Observer, IOnlineStatus, ILaController, IDisposable {
		private bool disposed_;

		// IOnlineStatus
		public bool IsOnline { get => !Empty; }
		public abstract List<byte> RawMac { get; }

		// Event Subscriptions
		protected object[]? visibilityEventSubscription_ = null;

		#region OpenAvnLibrary Enums
		public enum ControlType
		{
			Blue = 0x99,
			Green = 0x9A
		}
		public enum AudioMappingType : byte
		{
			Single = 0,
			Aggregated = 1,
			Stereo = 2
		}
		/// <summary>
		/// ProblemPortAB is ProblemPortA | ProblemPortB (1 | 2 = 3), Ok is the separate value 4,
		/// and Nok is zero.
		/// </summary>
		public enum RedundancySwitchStatus : int {
			Nok = 0,
			ProblemPortA = 0x1,
			ProblemPortB = 0x2,
			ProblemPortAB = 0x3,
			Ok = 0x4,
		}
		#endregion
		#region OpenAvnLibrary Structs
		/// <summary>
		/// A class, so every holder of an instance shares it. A new register starts as Nok on port
		/// 0 with tag 0 and an empty switch table.
		/// </summary>
		public class RedundancySwitchRegister
		{
			public RedundancySwitchStatus status = RedundancySwitchStatus.Nok;
			public byte port = 0;
			public ushort tag = 0;
			public List<SwitchTableEntry> switchTable = new List<SwitchTableEntry>();

			/// <summary>
			/// This struct has no initializers, so entryMac and entryCounter stay null until they
			/// are assigned.
			/// </summary>
			public struct SwitchTableEntry
			{
				public byte entryBlock;
				public byte[] entryMac;
				public ushort entryTag;
				public byte[] entryCounter;
			}
		}
		/// <summary>
		/// Field initializers run only through the declared parameterless constructor, so
		/// default(ObjectDetectionType) and array elements get all zeros and a null sink_mac.
		/// Copies of the struct share one sink_mac array.
		/// </summary>
		public struct ObjectDetectionType
		{
			public byte src = 0;
			public byte dst = 0;
			public byte ct = (byte)ControlType.Blue;
			public byte pl_bf = 0xff;
			public byte pl_mf = 0xff;
			public byte pl_ff = 0xff;
			public byte meas_mode = 0;
			public byte meas_count = 0;
			public ushort meas_timer = 0;
			public byte src_map = 0;
			public byte sink_map = 0;
			public byte[] sink_mac = [0xfc, 0xac, 0xb9, 0, 0, 0];
			public ushort sink_tag = 1280;
			public UInt32 errors = 0;
			public ObjectDetectionType()
			{
			}
		}
		/// <summary>
		/// Follows the same pattern as ObjectDetectionType but differs in ct, sink_mac and
		/// sink_tag. default(ObjectName) likewise skips every initializer.
		/// </summary>
		public struct ObjectName
		{
			public byte src = 0;			// PTP Master, Switch
			public byte dst = 0;			// Endpoint
			public byte ct = (byte)ControlType.Green;
			public byte pl_bf = 0xff;
			public byte pl_mf = 0xff;
			public byte pl_ff = 0xff;
			public byte meas_mode = 0;
			public byte meas_count = 0;
			public ushort meas_timer = 0;
			public byte src_map = 0;
			public byte sink_map = 0;
			public byte[] sink_mac = [0x01, 0x00, 0x5E, 1, 1, 50];
			public ushort sink_tag = 0;
			public UInt32 errors = 0;
			public ObjectName()
			{
			}
		}
		public struct RelatedEntity
		{
			public byte src = 0;			// Endpoint
			public byte dst = 0;			// Endpoint
			public byte ct = (byte)ControlType.Green;
			public byte pl_bf = 0xff;
			public byte pl_mf = 0xff;
			public byte pl_ff = 0xff;
			public byte meas_mode = 0;
			public byte meas_count = 0;
			public ushort meas_timer = 0;
			public byte src_map = 0;
			public byte sink_map = 0;
			public byte[] sink_mac = new byte[6];
			public ushort sink_tag = 0;
			public UInt32 errors = 0;
			/// <summary>
			/// The initializer allocates the six-byte sink_mac before this body runs. modelId then
			/// fills the last two bytes high byte first, so modelId 0x1234 gives sink_mac[4] = 0x12
			/// and sink_mac[5] = 0x34.
			/// </summary>
			public RelatedEntity(ushort modelId)
			{
				sink_mac[0] = 0x01;
				sink_mac[1] = 0x00;
				sink_mac[2] = 0x5E;
				sink_mac[3] = 0x01;
				sink_mac[4] = (byte)(modelId >> 8);
				sink_mac[5] = (byte)(modelId & 0xff);
			}
		}
		/// <summary>
		/// ObjectMatter and ObjectControlResponse have identical defaults. ObjectControlRequest
		/// differs from them only in the last byte of sink_mac.
		/// </summary>
		public struct ObjectMatter
		{
			public byte src = 0;			// PTP Master, Switch
			public byte dst = 0;			// Endpoint
			public byte ct = (byte)ControlType.Blue;
			public byte pl_bf = 0x13;
			public byte pl_mf = 0x13;
			public byte pl_ff = 0x13;
			public byte meas_mode = 0;
			public byte meas_count = 0;
			public ushort meas_timer = 0;
			public byte src_map = 0;
			public byte sink_map = 0;
			public byte[] sink_mac = [0x01, 0x00, 0x5E, 0x00, 0x99, 0x72];
			public ushort sink_tag = 0;
			public UInt32 errors = 0;
			public ObjectMatter()
			{
			}
		}
		public struct ObjectControlRequest
		{
			public byte src = 0;			// Endpoint
			public byte dst = 0;			// PTP Master, Switch
			public byte ct = (byte)ControlType.Blue;
			public byte pl_bf = 0x13;
			public byte pl_mf = 0x13;
			public byte pl_ff = 0x13;
			public byte meas_mode = 0;
			public byte meas_count = 0;
			public ushort meas_timer = 0;
			public byte src_map = 0;
			public byte sink_map = 0;
			public byte[] sink_mac = [0x01, 0x00, 0x5E, 0x00, 0x99, 0x70];
			public ushort sink_tag = 0;
			public UInt32 errors = 0;
			public ObjectControlRequest()
			{
			}
		}
		public struct ObjectControlResponse
		{
			public byte src = 0;			// PTP Master, Switch
			public byte dst = 0;			// Endpoint
			public byte ct = (byte)ControlType.Blue;
			public byte pl_bf = 0x13;
			public byte pl_mf = 0x13;
			public byte pl_ff = 0x13;
			public byte meas_mode = 0;
			public byte meas_count = 0;
			public ushort meas_timer = 0;
			public byte src_map = 0;
			public byte sink_map = 0;
			public byte[] sink_mac = [0x01, 0x00, 0x5E, 0x00, 0x99, 0x72];
			public ushort sink_tag = 0;
			public UInt32 errors = 0;
			public ObjectControlResponse()
			{
			}
		}
		/// <summary>
		/// Has no initializers, so ClockDomainName stays null unless it is set.
		/// </summary>
		public struct XuMediaClockDomain
		{
			public byte ClockDomainIndex;
			public byte ClockDomainType;
			public string ClockDomainName;
		}
		#endregion

		protected LaController()
		{
		}

		protected void ControllerConstructed()
		{
			controllerConstructed();
		}

		/// <summary>
		/// The subscription reference is dropped before controllerDestructed is called.
		/// </summary>
		protected void ControllerDestructed()
		{
			visibilityEventSubscription_ = null;

			controllerDestructed();
		}

		#region ILaController

		/// <summary>
		/// A found entity reports isOnline() and leaves err at whatever a new fval holds. An
		/// unknown id reports false together with the gOffline error code.
		/// </summary>
		public fval getEntityOnline(UInt64 id)
		{
			var f = new fval();
			var retval = _controller.getControlledEntity(id);

			if (retval != null)
			{
				// Found it
				f.val = retval.isOnline();
			}
			else
			{
				// Didn't find it
				f.val = false;
				f.err = (int)CaptureHardwareStateError.gOffline;
			}

			return f;
		}

		#endregion

		#region IOnlineStatus

		public abstract event IOnlineStatus.OnlineStatusChangedHandler OnlineStatusChanged;
		#endregion

		#region notifyvisibility
		/// <summary>
		/// Only data "1" (identify on) and "2" (identify off) are acted on, and any other value
		/// returns at once. The work runs on a pool task, so the caller is never blocked by the
		/// delays below.
		/// </summary>
		protected virtual void notifyvisibilityHandler(string subject, string data)
		{
			if (data != "1" && data != "2")
				return;

			Task.Run(() => {
				ulong entityId;

				// The lock covers only the lookups. The delay and the identify request run after
				// it is released, so other library users are not held up for seconds.
				lock (Controller.CLibAccess)
				{
					int channel;
					// The channel number comes from the subject's hash code. A null result means
					// no receiver matches, and the task logs and ends.
					var avdeccMacId = SeLaApi.getMacAndChannelFromIndex(_controller, RawMac, GetChannelNumberFromAutomationHashCode(subject), out channel);

					if (avdeccMacId == null)
					{
						Y(Observability.fine, ObsImpact.Operational, $"Receiver not present '{RedundantName}/{ChannelName}'");
						return;
					}

					var lastAdpEntity = _controller.getEntityLastAdvertised(avdeccMacId.entityId);

					if (lastAdpEntity == null) 
					{
						Y(Observability.fine, ObsImpact.Operational, $"Receiver not present '{RedundantName}/{ChannelName}'");
						return;
					}

					// The id used later comes from the last advertisement, not from the looked-up
					// MAC record.
					entityId = lastAdpEntity.getEntityId();
				}
				if (data == "1")
				{
					// Identify is requested after 500 ms and reset after 3000 ms.
					// Task.Delay(...).Wait() blocks the pool thread for that time.
					Task.Delay(500).Wait();
					requestIdentify(entityId);
				}
				else
				{
					Task.Delay(3000).Wait();
					resetIdentify(entityId);
				}
			});
		}
		#endregion

		/// <summary>
		/// Blocks until the identify callback fires. A nonzero status is turned into an exception
		/// inside the callback and rethrown here on the calling thread after the wait.
		/// </summary>
		private bool requestIdentify(ulong entityId)
		{
			var waitHandle = new AutoResetEvent(false);
			Exception? ex = null;
			_controller.identifyEntity(entityId, (cntler, status) =>
			{
				if (status != 0)
				{
					String eMsg = "Error: Automation setEnabled(true) of entity: " + entityId + " returns status code 0x" + ((int)status).ToString("X8");
					// Throw exception if status is not successfully handled
					ex = new Exception(eMsg);
					Y(Observability.none, ObsImpact.Operational, eMsg);
				}
				waitHandle.Set();
			});
			waitHandle.WaitOne();
			if (ex != null)
				throw ex;

			return true;
		}

		/// <summary>
		/// Same as requestIdentify, but the extra false argument turns identification off.
		/// </summary>
		private bool resetIdentify(ulong entityId)
		{
			var waitHandle = new AutoResetEvent(false);
			Exception? ex = null;
			_controller.identifyEntity(entityId, (cntler, status) =>
			{
				if (status != 0)
				{
					String eMsg = "Error: Automation setEnabled(false) of entity: " + entityId + " returns status code 0x" + ((int)status).ToString("X8");
					// Throw exception if status is not successfully handled
					ex = new Exception(eMsg);
					Y(Observability.none, ObsImpact.Operational, eMsg);
				}
				waitHandle.Set();
			}, false);
			waitHandle.WaitOne();
			if (ex != null)
				throw ex;

			return true;
		}

		#region Observer overrides
		public override void onTransportError(AutomationController controller)
		{
			Y(Observability.none, ObsImpact.Unknown, DeviceName);

			markOffline();
		}

		#endregion Observer overrides

		/// <summary>
		/// Makes the same call as requestIdentify but returns false instead of throwing when the
		/// status is nonzero.
		/// </summary>
		public bool LocateDevice(UInt64 entityId)
		{
			var waitHandle = new AutoResetEvent(false);
			Exception? ex = null;
			_controller.identifyEntity(entityId, (cntler, status) =>
			{
				if (status != 0)
				{
					String eMsg = "Error: Automation setEnabled(true) of entity: " + entityId + " returns status code 0x" + ((int)status).ToString("X8");
					// Throw exception if status is not successfully handled
					ex = new Exception(eMsg);
					Y(Observability.none, ObsImpact.Operational, eMsg);
				}
				waitHandle.Set();
			});
			waitHandle.WaitOne();

			return ex == null;
		}

		/// <summary>
		/// Does not wait for any result. It replaces the controller's identify callback with one
		/// that logs only for this entityId.
		/// </summary>
		public void ShowDeviceIdentification(UInt64 entityId)
		{
			// Check that entityId is valid.
			if (FindControlledEntity(entityId) == null) return;

			var overlayText = Label;

			_controller.setIdentifyCallback((controller, entity, enabled) =>
			{
				if (entity.getEntityId() == entityId)
					Y(Observability.verbose, ObsImpact.None, enabled ? $"Device '{DeviceName}' now identifies." : $"Device '{DeviceName}' has stopped identifying.");
			});
			// The duration grows with the label: the label "Stage" (5 characters) gives 4000 + 5 *
			// 100 = 4500.
			_controller.enableEntityIdentify(entityId, 4000+overlayText.Length*100);
		}

		/// <summary>
		/// An unknown entityId returns silently. Otherwise this blocks until the device answers and
		/// throws on a nonzero status.
		/// </summary>
		public void StopShowDeviceIdentification(UInt64 entityId)
		{
			// Check that entityId is valid.
			if (FindControlledEntity(entityId) == null) return;

			var waitHandle = new AutoResetEvent(false);
			Exception? ex = null;

			_controller.identifyEntity(entityId, (cntler, status) =>
			{
				if (status != 0)
				{
					String eMsg = "Error: Automation setEnabled(false) of entity: " + entityId + " returns status code 0x" + ((int)status).ToString("X8");
					// Throw exception if status is not successfully handled
					ex = new Exception(eMsg);
					Y(Observability.none, ObsImpact.Operational, eMsg);
				}
				waitHandle.Set();
			}, false);
			waitHandle.WaitOne();

			if (ex != null)
				throw ex;
		}

		/// <summary>
		/// Async fire-and-forget high-level routine to do firmware upgrade if necessary and to apply pertinent settings.
		/// </summary>
		public virtual async Task UpgradeFirmwareAndApplySettings(UInt64 entityId, CancellationToken cancellationToken, IProgress<(int, double, double, string)> ProgressFirmware, IProgress<string> ProgressEvent) { await Task.Delay(0); }

#region AsyncFire and Forget wrappers on UpgradeFirmwareAndApplySettings()
		/// <summary>
		/// Async fire-and-forget high-level routine to do firmware upgrade if necessary and to apply pertinent settings.
		/// </summary>
		public virtual async Task UpgradeFirmwareAndApplySettings(UInt64 entityId, CancellationToken cancellationToken) => await UpgradeFirmwareAndApplySettings(entityId, cancellationToken, progressFirmware, progressEvent);
		/// <summary>
		/// Async fire-and-forget high-level routine to do firmware upgrade if necessary and to apply pertinent settings.
		/// </summary>
		public virtual async Task UpgradeFirmwareAndApplySettings(UInt64 entityId, CancellationToken cancellationToken, IProgress<(int, double, double, string)> ProgressFirmware) => await UpgradeFirmwareAndApplySettings(entityId, cancellationToken, ProgressFirmware, progressEvent);
		/// <summary>
		/// Async fire-and-forget high-level routine to do firmware upgrade if necessary and to apply pertinent settings.
		/// </summary>
		public virtual async Task UpgradeFirmwareAndApplySettings(UInt64 entityId, CancellationToken cancellationToken, IProgress<string> ProgressEvent) => await UpgradeFirmwareAndApplySettings(entityId, cancellationToken, progressFirmware, ProgressEvent);
		/// <summary>
		/// Async fire-and-forget high-level routine to do firmware upgrade if necessary and to apply pertinent settings.
		/// </summary>
		public virtual async Task UpgradeFirmwareAndApplySettings(UInt64 entityId, CancellationToken cancellationToken, IProgress<string>? ProgressEvent, IProgress<(int, double, double, string)> ProgressFirmware) => await UpgradeFirmwareAndApplySettings(entityId, cancellationToken, ProgressFirmware, ProgressEvent);
#endregion

		public virtual fvalbool? _downloadInProgress { get; set; } = null;
		#region IControllerService

		/// <summary>
		/// Ignores all of its arguments and returns an already completed task.
		/// </summary>
		public Task forUpgradeFirmwareAndApplySettings(UInt64 entityId, CancellationToken cancellationToken, IProgress<double> progressFirmware, IProgress<string> progressEvent) => Task.CompletedTask;


		/// <summary>
		/// Being async, the NotSupportedException is stored in the returned task instead of being
		/// thrown at the call.
		/// </summary>
		public async Task<File2WriteBin> GetDevicesSoftware(ulong entityId, File2WriteBin file, IProgress<FirmwareUpgradeProgressData> progressHandle, CancellationToken cancellationToken) {
			throw new NotSupportedException();
		}

		/// <summary>
		/// Supports only CdBootRecordFileOffset. The finally block runs on every exit, including
		/// the Offline and Error returns, so each exit reports Idle and, when errors is unset,
		/// dispatches the upgrade event.
		/// </summary>
		public virtual async Task AssemblyWithDescription(UInt64 entityId, FirmwareImageFilter filter, CancellationToken cancellationToken, IProgress<FirmwareUpgradeProgressData> progressHandle) {
			switch (filter) {
			case FirmwareImageFilter.CdBootRecordFileOffset: {                                                                            // Automation Protocol deviceSoftware download.

					LocalEntity.AemCommandStatus? errors = null;

					try {
						progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.RetrievingMemoryData, 0F));

						File2WriteBin file_cdbuffer;
						// Builds the file descriptor and stamps it with the parsed version while
						// holding the library lock.
						lock (Controller.CLibAccess) {
							var versionString = VersionInfo.GetFirmwareAsTuple(AssemblyVersionString);
							file_cdbuffer = AdditionalGetFactory(entityId, "Program", (int)LocalEntity.ControlValueAmountCode.Client, VersionInfo.GetFirmwareAsTuple(AssemblyVersionString));
							file_cdbuffer.firmware_v = versionString.Version;
						}

						FirmwareUpgradeMemoryObject deviceMemoryDescriptor;
						ControlledEntity? lockedEntity;
						lock (Controller.CLibAccess) {
							deviceMemoryDescriptor = firstMemoryObject(entityId);
							lockedEntity = _controller.getControlledEntity(entityId);
						}
						// An entity that is no longer controlled ends the upgrade with Offline
						// before anything is written.
						if (lockedEntity == null) {
							progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.Offline, 0F));
							return;
						}
						progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.MemoryDataRetrieved, 0F));

						var startUploadWaitHandle = new AutoResetEvent(false);
						Exception? ex;
						LocalEntity.AemCommandStatus startUploadMemoryStatus = default;

						lock (Controller.CLibAccess) {
							// The callback stores the status for the check after the wait. The
							// lambda's ex is separate from the ex caught later and is not read.
							_controller.startFirmwareUpgradeOperation(lockedEntity.getEntity().entityId, deviceMemoryDescriptor.DescriptorIndex, (cont, etit, entry, stat) =>
							{
								startUploadMemoryStatus = stat;
								if (startUploadMemoryStatus != LocalEntity.AemCommandStatus.Success) {
									String eMsg = $"Error: Automation start firmware upload for entity: '{entityId}' returns status code ({startUploadMemoryStatus}) 0x{(int)startUploadMemoryStatus:X8}";
									// Throw exception if status is not successfully handled
									ex = new Exception(eMsg);
									Y(Observability.none, ObsImpact.Operational, eMsg);
								}
								startUploadWaitHandle.Set();
							});
						}
						// The wait happens after the lock is released, so the callback can take
						// the lock if it needs to.
						startUploadWaitHandle.WaitOne();

						// EntityMisbehaving is treated as success after a 2000 ms pause. Any other
						// non-success status reports Error and returns.
						if (startUploadMemoryStatus == LocalEntity.AemCommandStatus.EntityMisbehaving) {
							await Task.Delay(2000);																		// workaround race condition
							Y(Observability.fine, ObsImpact.Operational, "workaround race condition");
							startUploadMemoryStatus = LocalEntity.AemCommandStatus.Success;
						}
						if (startUploadMemoryStatus == LocalEntity.AemCommandStatus.Success) {
							XXSfwImageVersionString = file_cdbuffer.file_ver;
							// The image bytes are built from the descriptor's path and version,
							// and they are awaited before any write starts.
							Task<byte[]> src_milan = AdditionalPlatformSpecificAssemblyBuilder(file_cdbuffer.full_path,file_cdbuffer.firmware_v);
							XXSfwImage = await src_milan;
						}
						else {
							progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.Error, 0F));
							Y(Observability.none, ObsImpact.Operational, $"Interface '{DevicePortName}' Error: {startUploadMemoryStatus}");
							return;
						}

						// Delegate upgrade firmware
						try {
							// An InvalidOperationException is reported as Timeout and sets errors,
							// which suppresses the dispatch in finally. A cancellation is reported
							// as TimeoutWaitingForDevice and still dispatches.
							await WriteMemoryObjectAndStoreWithRestart(entityId, deviceMemoryDescriptor, XXSfwImage, progressHandle, cancellationToken);
						}
						catch (InvalidOperationException ex2) {
							errors = LocalEntity.AemCommandStatus.TimedOut;
							progressHandle.Report(new ControllerServiceModel.FirmwareUpgradeProgressData(ControllerServiceModel.FirmwareUpgradeProgressState.Timeout, 0F));
							Y(Observability.none, ObsImpact.Operational, ex2.Message);
							return;
						}
						catch (OperationCanceledException) {
							progressHandle.Report(new ControllerServiceModel.FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.TimeoutWaitingForDevice, 0F));
							return;
						}
					}
					finally {
						// Delegate ended
						if (errors.HasValue == false) {
							// The event carries the firmware of the first key in listOfController.
							// First() throws if that collection is empty.
							_ = _eventsDispatcher.DispatchEvent(EventFactory.EventChange(new EntityUpgradeInformation(listOfController.Keys.First().GetFirmware().ToString())));
						}

						progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.Idle, 0F));
					}
				}
				break;

			default:
				// Any filter other than CdBootRecordFileOffset is rejected.
				throw new ArgumentOutOfRangeException(nameof(filter), filter, null);
			}
		}

		/// <summary>
		/// Returns a fixed table at once without contacting the device.
		/// </summary>
		public virtual async Task<BoardTable> WaitForDeviceSoftwareAndReboot(ulong entityId, CancellationToken cancellationToken) {
			await Task.Delay(0);
			return new BoardTable { Board = 1, BootMode = 0, Image = 1, ImageSize = 1 };
		}

		/// <summary>
		/// These async members return faulted tasks carrying NotSupportedException rather than
		/// throwing synchronously.
		/// </summary>
		public virtual async Task RebootDevice(ulong entityId) => throw new NotSupportedException();

		public virtual async Task<VersionModelData[]> ReadDeviceSoftwareAndModelIdentifier(ulong entityId, CancellationToken cancellationToken) => throw new NotSupportedException();

		public virtual async Task setFirmware(CancellationToken cancellationToken, VersionModelData argVersionFirmware) => throw new NotSupportedException();

		#endregion IControllerService

		#region IDisposable
		/// <summary>
		/// Forwards to Dispose.
		/// </summary>
		protected void dispose()
		{
			Dispose();
		}
		#endregion

		/// <summary>
		/// Runs in two phases, each blocking on its own wait handle: first a memory write, then a
		/// store-and-reboot tracked by an observer. The observer is always unregistered and
		/// disposed in finally, even when the first phase fails.
		/// </summary>
		public virtual async Task WriteMemoryObjectAndStoreWithRestart(UInt64 entityId, FirmwareUpgradeMemoryObject descriptor, byte[] bytes, IProgress<FirmwareUpgradeProgressData> progressHandle, CancellationToken cancellationToken)
		{
			AutoResetEvent? storeAndRebootWaitHandle = null;
			float lastProgress = 0;

			StoreOperationObserver? observer = null;
			UniqueIdentifier macId = new UniqueIdentifier(entityId);

			var waitHandle = new AutoResetEvent(false);
			LocalEntity.AaCommandStatus lastStatus = LocalEntity.AaCommandStatus.Success;

			try
			{
				var memoryBuffer = new MemoryBuffer(bytes);
				_controller.writeDeviceMemory(macId, descriptor.StartAddress, memoryBuffer, (entity, progressValue) =>
				{
					// Progress is reported only when it rises more than
					// _firmwareUpgradeProgressStep above the last reported value. With a step of 5
					// and a last value of 10, a value of 15 is skipped and 15.5 is reported.
					if (lastProgress + _firmwareUpgradeProgressStep < progressValue)
					{
						progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.UploadingFirmware, progressValue));
						lastProgress = progressValue;
						// Both branches return the token's cancellation state, so a cancellation
						// is passed back to writeDeviceMemory at the next progress tick whether or
						// not progress was reported.
						return cancellationToken.IsCancellationRequested;
					}
					return cancellationToken.IsCancellationRequested;
				}, (entity, status) =>
				{
					// The status is saved for the check after WaitOne. Only success moves the
					// reported state to FlashingFirmware.
					lastStatus = status;
					if (status == LocalEntity.AaCommandStatus.Success)
					{
						progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.FlashingFirmware, 0F));
					}
					waitHandle.Set();
				});
				waitHandle.WaitOne();

				// A failed write reports Error and returns before the store phase, so observer is
				// still null when finally runs.
				if (lastStatus != LocalEntity.AaCommandStatus.Success)
				{
					progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.Error, 0F));
					return;
				}

				await Task.Delay(100);

				storeAndRebootWaitHandle = new AutoResetEvent(false);
				// The observer is created per call and keyed to this entity. OperationId is filled
				// in later by the start callback.
				observer = new StoreOperationObserver(entityId);
				observer.ProgressUpdated += (source, value) =>
				{
					// Update progress
					progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.FlashingFirmware, value));
				};
				_controller.registerObserver(observer);
				// The Finished handler is attached before the start request, so an early Finished
				// is not missed. A rejected start reports Error and releases the wait below.
				// Set Finished event to fire signal
				observer.Finished += (source, value) =>
				{
					// true reports FlashingFinished at 100, and false reports Error at 0. Either
					// result releases the wait.
					progressHandle.Report(new FirmwareUpgradeProgressData(value ? FirmwareUpgradeProgressState.FlashingFinished : FirmwareUpgradeProgressState.Error, value ? 100f : 0f));
					storeAndRebootWaitHandle.Set();
				};
				_controller.startStoreAndRebootMemoryObjectOperation(macId, descriptor.DescriptorIndex, (entity, status, operationId) => {
					// Update operationId
					observer.OperationId = operationId;
					if (status != LocalEntity.AemCommandStatus.Success)
					{
						progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.Error, 0F));
						storeAndRebootWaitHandle.Set();
					}
				});
				// This blocks until Finished fires or the start is rejected. No timeout is applied
				// here.
				storeAndRebootWaitHandle.WaitOne();

				await Task.Delay(100);
			}
			finally
			{
				if (_controller.isObserverRegistered(observer))
				{
					_controller.unregisterObserver(observer);
				}
				observer?.Dispose();
			}
		}

		/// <summary>
		/// Stereo and any value outside the enum both map to "enabled".
		/// </summary>
		public static string GetTextMapping(AudioMappingType type)
		{
			return type switch
			{
				AudioMappingType.Single => "mute/invert",
				AudioMappingType.Aggregated => "aggregate",
				_ => "enabled",
			};
		}

		/// <summary>
		/// Acts only on the Controller's ObserverProcessing event, and only after the
		/// LaControllerService reports that the controller has started.
		/// </summary>
		protected override void it_changed(SubjectMode subject, object? obj = null)
		{
			if (subject.isType<Controller>() && subject.isEvent(EventableMode.ObserverProcessing) && SubjectWarpCore.Instance.GetInstance<LaControllerService>().ControllerStarted)
			{
				// When obj is null or not an ErrorableMode, ?. gives null, and null != 0 is true,
				// so those cases also mark the controller offline.
				if ((obj as ErrorableMode)?.ResultCode != 0)
					markOffline();
			}
		}

	}
}
