using ControllerServiceModel;
using ControllerServiceModel.Datastore.Model;
using la.atdeccAutomation;
using la.atdeccAutomation.SafeAecp;
using la.avdecc;
using la.avdecc.entity;
using la.avdecc.entity.model;
using la.avdecc.streams;
using la.avdecc.controller;
using NLog;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace DrasaZa
{
    public abstract partial class LaController : la.atdeccAutomation.AutomationController.Observer, ControllerService.IOnlineStatus, ILaController, IDisposable
    {
        void ILaController.Shutdown()
        {
            // Listeners are told the controller is offline before it is disposed, so a handler
            // that runs during this call still finds _controller set.
            abj?.Invoke(this, new ControllerService.OnlineStatusChangedEventArgs { IsOnline = false });
            // The null-forgiving operator means Shutdown expects _controller to be set; a second
            // call would throw NullReferenceException here.
            _controller!.Dispose();
            _controller = null;
            _virtualController?.Dispose();
            _virtualController = null;
            DestroyExecutor();
        }

        event EventHandler<ControllerService.OnlineStatusChangedEventArgs> ControllerService.IOnlineStatus.OnlineStatusChanged
        {
            add
            {
                // Lock-free subscribe: the combined delegate is published only if abj still holds
                // the snapshot taken above; otherwise another thread changed it and the loop
                // retries with the new value.
                while (true)
                {
                    EventHandler<ControllerService.OnlineStatusChangedEventArgs>? onlineStatusChanged = abj;
                    EventHandler<ControllerService.OnlineStatusChangedEventArgs>? value2 = onlineStatusChanged;
                    value2 = (EventHandler<ControllerService.OnlineStatusChangedEventArgs>?)Delegate.Combine(value2, value);
                    if (object.ReferenceEquals(Interlocked.CompareExchange(ref abj, value2, onlineStatusChanged), onlineStatusChanged))
                    {
                        break;
                    }
                }
            }
            remove
            {
                while (true)
                {
                    // Same compare-and-swap retry as add; Delegate.Remove returns null when the
                    // last handler goes, leaving abj null again.
                    EventHandler<ControllerService.OnlineStatusChangedEventArgs>? onlineStatusChanged = abj;
                    EventHandler<ControllerService.OnlineStatusChangedEventArgs>? value2 = onlineStatusChanged;
                    value2 = (EventHandler<ControllerService.OnlineStatusChangedEventArgs>?)Delegate.Remove(value2, value);
                    if (object.ReferenceEquals(Interlocked.CompareExchange(ref abj, value2, onlineStatusChanged), onlineStatusChanged))
                    {
                        break;
                    }
                }
            }
        }

        public IEnumerable<IAvdeccConnection> UnbindAllStreams(ulong entityId, bool force)
        {
            // Passes the current _controller, which is null after Shutdown.
            return UnbindAllStreams(_controller, entityId, force);
        }
    }
}
