using ControllerServiceModel.Datastore.Model;

using NLog;

namespace DrasaZa;

#pragma warning disable CA1859

// There are callbacks taking ControlledEntity as argument
#pragma warning disable CS0618

/// <summary>
/// Controller implemented using LA lib
/// </summary>
public abstract partial class LaController : la.atdeccAutomation.AutomationController.Observer, ILaController, ControllerService.IOnlineStatus, System.IDisposable
{
}

#pragma warning restore CA1859
#pragma warning restore CS0618
