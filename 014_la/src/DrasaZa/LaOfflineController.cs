using System.Dynamic;
using ControllerServiceModel.Datastore.Model;
using Network = ControllerServiceModel.Datastore.Model.Network;
using Device = la.controller.Device;
using NetworkInterface = ControllerServiceModel.Datastore.Model.NetworkInterface;

namespace DrasaZa
{
    /// <summary>
    /// Adds nothing of its own; every member comes from LaController.
    /// </summary>
    public class LaOfflineController : LaController
    {
    }
}
