using ControllerServiceModel.Exceptions;

namespace ControllerService;

using ControllerServiceLogger;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

using NLog;

using System.Collections.Concurrent;
using ControllerServiceLogger.Metrics;

public partial class LoadEntityDataStateMachine : IPendingOperationDataStore
{
}
