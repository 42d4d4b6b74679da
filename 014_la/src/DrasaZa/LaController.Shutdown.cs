/*
 * Takes the controller offline: it tells listeners, disposes the real and virtual controllers,
 * then removes the executor, and it routes stream unbinding through the current controller.
 */
using ControllerServiceModel;
using ControllerService.Datastore.Model;
using la.atdeccAutomation;
using la.avdecc;
using la.avdecc.entity;
using la.avdecc.entity.model;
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
            // Listeners hear the offline status before either controller is disposed.
            onlineStatusChanged?.Invoke(this, new ControllerService.OnlineStatusChangedEventArgs { IsOnline = false });
            // Requires _controller to be set; since it is nulled next, calling Shutdown twice
            // throws here.
            _controller!.Dispose();
            _controller = null;
            _virtualController?.Dispose();
            _virtualController = null;
            DestroyExecutor();
        }

        public IEnumerable<IAvdeccConnection> UnbindAllStreams(ulong entityId, bool force)
        {
            // Uses the current _controller, which is null once Shutdown has run.
            return UnbindAllStreams(_controller, entityId, force);
        }
    }
}
