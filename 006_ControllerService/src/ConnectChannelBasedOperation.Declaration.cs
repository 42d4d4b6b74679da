using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

namespace ControllerService
{
    public partial class ConnectChannelBasedOperation
    {
    }
}
