/*
 * Events for a change in an AVB interface's grandmaster and in its other interface info.
 */
using ControllerServiceModel.Datastore.Model;
using System;

namespace ControllerServiceModel.Datastore
{
    public interface IAvbInterfaceInfoProvider
    {
        event EventHandler<AvbInterfaceGrandmasterStatus> AvbInterfaceGrandmasterChananged;
        event EventHandler<AvbInterfaceInfoStatus> AvbInterfaceInfoChananged;
    }
}
