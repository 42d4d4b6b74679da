/*
 * Debug log sink taking a message, optionally tied to an entity id.
 */
using System;

namespace ControllerServiceModel
{
    public interface IMessageCenterDebugLogger
    {
        void DebugLog(string message);
        void DebugLog(UInt64 entityId, string message);
    }
}
