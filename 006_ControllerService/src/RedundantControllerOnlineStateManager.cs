/*
 * Presents a list of controller online-state managers as one indexed set. Each controller's
 * online-status and interface-id events are re-raised with that controller's position in the list,
 * and interface ids are read and assigned by that same index. Assigning ids keeps non-empty ids
 * unique among online controllers and always forces the controller at index 1 to an empty id.
 * Dispose removes the handlers from the controllers currently in the list.
 */
using ControllerServiceModel;

namespace ControllerService;

public class RedundantControllerOnlineStateManager : IRedundantControllerOnlineStateManager, IDisposable
{
    private readonly List<IControllerOnlineStateManager> _controllers;

    public event EventHandler<ControllerInterfacesIdState>? InterfaceIdChanged;
    public event EventHandler<ControllerOnlineStatusState>? OnlineStatusChanged;

    public int InterfacesCount => _controllers.Count;

    protected bool _disposed;

    public RedundantControllerOnlineStateManager (List<IControllerOnlineStateManager> controllers)
    {
        // The caller's list is kept by reference, so later changes to it alter which index a
        // controller's events report.
        _controllers = controllers;
        foreach (var controller in _controllers)
        {
            SubscribeController(controller);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        // Repeated Dispose calls return here, so handlers are removed only once.
        if (_disposed) return;
        if (disposing)
        {
            foreach (var controller in _controllers)
            {
                UnsubscribeController(controller);
            }
        }
        _disposed = true;
    }

    private void SubscribeController(IControllerOnlineStateManager controller)
    {
        controller.OnlineStatusChanged += OnOnlineStatusChanged;
        controller.InterfaceIdChanged += OnInterfaceIdChanged;
    }

    private void UnsubscribeController(IControllerOnlineStateManager controller)
    {
        controller.OnlineStatusChanged -= OnOnlineStatusChanged;
        controller.InterfaceIdChanged -= OnInterfaceIdChanged;
    }

    protected void SetController(int index, IControllerOnlineStateManager controller)
    {
        // An out-of-range index yields null here, but the assignment below then throws, so this
        // can only replace existing slots.
        var previosController = _controllers.ElementAtOrDefault(index);
        if (previosController != null)
        {
            UnsubscribeController(previosController);
        }

        _controllers[index] = controller;
        SubscribeController(controller);
    }

    private void OnOnlineStatusChanged(object? sender, bool e)
    {
        // Events from a sender that is not in the list are dropped; IndexOf gives the first
        // position if a controller appears twice.
        var index = sender is IControllerOnlineStateManager controller ? _controllers.IndexOf(controller) : -1;
        if (index != -1)
        {
            OnlineStatusChanged?.Invoke(this, new ControllerOnlineStatusState(){Index = (uint)index, IsOnline = e});
        }
    }

    private void OnInterfaceIdChanged(object? sender, string interfaceId)
    {
        var index = sender is IControllerOnlineStateManager controller ? _controllers.IndexOf(controller) : -1;
        if (index != -1)
        {
            InterfaceIdChanged?.Invoke(this, new ControllerInterfacesIdState(){Index = (uint)index, InterfaceId = interfaceId});
        }
    }

    internal void SetInterfaceId(UInt32 index, string interfaceId)
    {
        // Index 1 always receives an empty id, whatever was requested.
        if(index == 1 )
        {
            interfaceId = "";
        }
        
        var changedController = _controllers.ElementAtOrDefault((int)index);
        if (changedController != null)
        {
            foreach (var controller in _controllers)
            {
                // Only a non-empty id already held by another online controller is rejected; empty
                // ids and ids held by offline controllers are allowed.
                if ((controller != changedController) && interfaceId.Length > 0 && controller.InterfaceId == interfaceId && controller.IsOnline)
                {
                    throw new ArgumentException("Could not set interfaceId with the same name as other" );
                }
            }
            changedController.InterfaceId = interfaceId;
        }
        else
        {
            throw new ArgumentException("index of interface is out of range");
        }
    }

    public string GetInterfaceId(UInt32 index)
    {
        var controller = _controllers.ElementAtOrDefault((int)index);
        if (controller == null)
        {
            throw new ArgumentException("index of interface is out of range");
        }
        else
        {
            return controller.InterfaceId;
        }
    }


    public void SetInterfacesId(Dictionary<UInt32, string> interfacesId)
    {
        var interfacesIdSet = new HashSet<string>();
        // Writes into the caller's dictionary, adding key 1 if absent; with fewer than two
        // controllers, the check below then throws for index 1.
        interfacesId[1] = "";
        // This first pass validates every entry before anything changes, so a bad index or a
        // repeated non-empty id leaves all controllers untouched.
        foreach (var (index, interfaceId) in interfacesId)
        {
            if (_controllers.ElementAtOrDefault((int)index) == null)
            {
                throw new ArgumentException("index of interface is out of range");
            }
            if (!interfacesIdSet.Add(interfaceId) && interfaceId.Length > 0)
            {
                throw new ArgumentException("Could not set same interfaceId for more then one controller");
            }
        }

        // Controllers whose id changes are taken offline before any id is set, so a swap passes
        // the online-only check in SetInterfaceId: with index 0 on "a" and index 2 on "b", asking
        // for 0→"b" and 2→"a" takes both offline first.
        foreach (var (index, interfaceId) in interfacesId)
        {
            var controller = _controllers.ElementAtOrDefault((int)index);
            if (GetInterfaceId(index) != interfaceId)
            {
                controller.SetOffline();
            }
        }
        // This pass can still throw partway if a requested non-empty id matches an online
        // controller left out of the request.
        foreach (var (index, interfaceId) in interfacesId)
        {
            SetInterfaceId(index, interfaceId);
        }
    }

    public bool IsInterfaceOnline(UInt32 index)
    {
        // Out-of-range indexes report offline instead of throwing.
        return _controllers.ElementAtOrDefault((int)index)?.IsOnline ?? false;
    }
}
