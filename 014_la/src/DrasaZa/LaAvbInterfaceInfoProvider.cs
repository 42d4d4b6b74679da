/*
 * Turns native controller notifications about AVB interfaces into .NET events. A gPTP change
 * raises AvbInterfaceGrandmasterChananged with the entity id, interface index and grandmaster id.
 * A redundant interface going online or offline raises AvbInterfaceInfoChananged with true or
 * false. Nothing is kept between callbacks, so each event carries all of its state, and with no
 * subscribers a callback does nothing.
 */
using System;
using ControllerServiceModel.Datastore;
using la.avdecc;
using la.avdecc.controller;
using NLog;

namespace DrasaZa
{
    /// <summary>
    /// Reports the gPTP grandmaster and the online state of each AVB interface of an entity, as
    /// the native controller notifies them.
    /// </summary>
    public class LaAvbInterfaceInfoProvider : ControllerObserver, IAvbInterfaceInfoProvider
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Overrides the base observer's Logger with this class's static NLog logger.
        /// </summary>
        public override Logger Logger => _logger;

        public event EventHandler<AvbInterfaceGrandmasterStatus>? AvbInterfaceGrandmasterChananged;
        public event EventHandler<AvbInterfaceInfoStatus>? AvbInterfaceInfoChananged;

        public override void onGptpChanged(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, UniqueIdentifier grandMasterID, byte grandMasterDomain)
        {
            // The grandmaster domain argument is not passed on; only the raw 64-bit value of the
            // grandmaster identifier goes into the event.
            AvbInterfaceGrandmasterChananged?.Invoke(this, new AvbInterfaceGrandmasterStatus(GetEntityId(entity), avbInterfaceIndex, grandMasterID.getValue()));
        }

        public override void onEntityRedundantInterfaceOnline(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, la.avdecc.entity.Entity.InterfaceInformation interfaceInfo)
        {
            // The interface information argument is dropped, and only the online flag reaches
            // subscribers.
            AvbInterfaceInfoChananged?.Invoke(this, new AvbInterfaceInfoStatus(GetEntityId(entity), avbInterfaceIndex, true));
        }

        public override void onEntityRedundantInterfaceOffline(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex)
        {
            AvbInterfaceInfoChananged?.Invoke(this, new AvbInterfaceInfoStatus(GetEntityId(entity), avbInterfaceIndex, false));
        }

        /// <summary>
        /// Nothing is kept per entity.
        /// </summary>
        public override void ForgetEntity(UInt64 entityId, AvdeccEntity avdeccEntity)
        {
        }
    }
}
