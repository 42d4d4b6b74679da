using ControllerServiceModel;
using ControllerServiceModel.Core;
using ControllerServiceModel.Core.BCL;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

namespace ControllerService
{
    public partial class ConnectChannelBasedOperation
    {
    }
}
