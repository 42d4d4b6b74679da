using System;
using ControllerService.Datastore.Model;
using NLog;
using la.avdecc;
using la.avdecc.controller;
using la.avdecc.entity;

namespace DrasaZa
{
    /// <summary>
    /// Base observer for controller events; subclasses supply the logger and decide how an entity
    /// is forgotten.
    /// </summary>
    public abstract partial class ControllerObserver : Controller.DefaultedObserver
    {
        public abstract Logger Logger { get; }
        public abstract void ForgetEntity(UInt64 entityId, AvdeccEntity avdeccEntity);

        /// <summary>
        /// Told when the controller goes offline; observers that keep nothing per controller
        /// leave it as is.
        /// </summary>
        public virtual void OnControllerOffline()
        {
        }

        /// <summary>
        /// Not a callback of the library's observer, so the library never raises it; the wrapping
        /// observers pass it on to the observer they wrap.
        /// </summary>
        public virtual void onChannelInputConnectionChanged(Controller controller, ControlledEntity entity, la.avdecc.controller.model.ClusterIdentification cluster, la.avdecc.controller.model.ChannelIdentification channel)
        {
        }

        public static bool IsMilan(ControlledEntity controlledEntity)
        {
            // A compatibility version value at or above 0x01000000 counts as Milan; lower values,
            // including zero, do not.
            return controlledEntity.getMilanCompatibilityVersion().getValue() >= 0x01000000u;
        }

        public static bool IsTalker(ControlledEntity controlledEntity)
        {
            return controlledEntity.getEntity().getTalkerCapabilities().test(TalkerCapability.Implemented);
        }

        public static bool IsListener(ControlledEntity controlledEntity)
        {
            return controlledEntity.getEntity().getListenerCapabilities().test(ListenerCapability.Implemented);
        }

        public static bool IsController(ControlledEntity controlledEntity)
        {
            return controlledEntity.getEntity().getControllerCapabilities().test(ControllerCapability.Implemented);
        }

        /// <summary>
        /// An endpoint is a Milan entity that listens or talks; a Ellelio with neither
        /// capability is not one.
        /// </summary>
        public static bool IsMilanTalkerOrListener(ControlledEntity controlledEntity)
        {
            if (!IsMilan(controlledEntity))
            {
                return false;
            }

            if (IsListener(controlledEntity))
            {
                return true;
            }

            return IsTalker(controlledEntity);
        }

        /// <summary>
        /// Same rule for the data model entity; null or no Milan conformance gives false.
        /// </summary>
        public static bool IsMilanTalkerOrListener(AvdeccEntity avdeccEntity)
        {
            if (avdeccEntity == null)
            {
                return false;
            }

            if (avdeccEntity.Milan == MilanConformance.NotSupported)
            {
                return false;
            }

            if (avdeccEntity.IsTalker)
            {
                return true;
            }

            return avdeccEntity.IsListener;
        }

        public ulong GetEntityId(ControlledEntity controlledEntity)
        {
            var entityId = controlledEntity.getEntity().getEntityID();
            // Invalid and null identifiers both become 0, so callers check a single value for no
            // id.
            if (!entityId.isValid() || entityId == UniqueIdentifier.getNullUniqueIdentifier())
            {
                return 0;
            }

            return entityId.getValue();
        }

        public static string GetControllerId(Controller controller)
        {
            return ControllerServiceModel.Utils.EntityIdToHex(controller.getControllerEID().getValue());
        }
    }
}
