using System;
using la.avdecc.controller;
using la.avdecc.entity.model;

namespace DrasaZa
{
    /// <summary>
    /// What LaController itself tells its observers about entity models (onEntityModelChanged).
    /// Observers that keep no entity model leave both as they are.
    /// </summary>
    public abstract partial class ControllerObserver
    {
        /// <summary>
        /// A value raised for an entity, or for all of them with entity id 0, such as the model
        /// the controller was created with (EntitySignalTypes.EntityModelChanged).
        /// </summary>
        public virtual void onValueDetailsChanged(ControlledEntity? entity, EntityPropertyValue value)
        {
        }

        public virtual void onEntityModelReceived(UInt64 entityId, ref EntityTree modelTree)
        {
        }
    }

    public partial class SafeControllerObserver
    {
        /// <summary>
        /// The observer this wrapper forwards to.
        /// </summary>
        public ControllerObserver controllerObserver => _wrapped;

        public override void onValueDetailsChanged(ControlledEntity? entity, EntityPropertyValue value)
        {
            SafeInvoke(() => _wrapped.onValueDetailsChanged(entity, value), nameof(onValueDetailsChanged));
        }
    }
}
