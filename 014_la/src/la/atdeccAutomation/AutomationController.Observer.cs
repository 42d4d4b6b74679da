namespace la.atdeccAutomation {

public partial class AutomationController {
  public partial class Observer {
    /// <summary>
    /// Called by a controller this observer is registered with (Controller.registerObserver) when
    /// it goes online.
    /// </summary>
    public virtual void onControllerOnline(la.avdecc.controller.Controller controller) {
    }

    public virtual void onControllerOffline(la.avdecc.controller.Controller controller) {
    }
  }
}

}
