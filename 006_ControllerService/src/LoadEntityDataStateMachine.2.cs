using ControllerServiceModel.Exceptions;

namespace ControllerService;

using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

using NLog;

using System.Collections.Concurrent;

public partial class LoadEntityDataStateMachine : IPendingOperationDataStore
{
}
