using System.Buffers;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Json;
using ControllerService.Attributes;
using ControllerService.Constants;
using ControllerService.Constants.Internal;
using ControllerService.Events;
using ControllerService.Exceptions;
using ControllerService.Helpers;
using ControllerService.Models.Serialization;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.EventArguments;
using ControllerServiceModel.Exceptions;
using Microsoft.Extensions.DependencyInjection;
using NLog;

namespace ControllerService
{
	/// <summary>
	/// Service to handle interactions and data with AVDECC entities, including local and remote, with redundant AVDECC interfaces
	/// </summary>
	public partial class RedundantAvdeccEntitiesController : RedundantControllerOnlineStateManager, IRedundantAvdeccEntitiesController
	{
		/// <summary>
		/// Because this lock object is static, one instance is shared by every instance of this
		/// class, so any section locked on it is serialized across all instances and not just
		/// within one.
		/// </summary>
		private static readonly object _lockObject = new();

		/// <summary>
		/// Holds one controller per redundant network interface. The field is readonly, so the list
		/// reference cannot be replaced after construction, though its contents can still change.
		/// </summary>
		private readonly List<IAvdeccEntitiesController> _controllers;

		/// <summary>
		/// Event raised when a discovered entity goes offline
		/// </summary>
		public override event EventHandler<EntityOfflineEventArgs> EntityWentOffline = static delegate { };

		/// <summary>
		/// Event raised when a rediscovery is sent
		/// </summary>
		public override event EventHandler<ulong> RediscoverySent = static delegate { };
	}
}
