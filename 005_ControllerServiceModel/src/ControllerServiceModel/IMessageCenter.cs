using ControllerServiceModel.MessageCenter;
using System.Collections.Generic;

namespace ControllerServiceModel
{
    /// <summary>
    /// Keeps existing errors so that late subscribers can still fetch them.
    /// </summary>
    public interface IMessageCenter
    {
        event EventHandler<MessageCenterLog> NewLogEntry;

        void TriggerDummyNotificaitons(UInt32 v);
        ICollection<MessageCenterLog> GetExistingErrors();

        /// <summary>
        /// Each new log entry reaches the observer's OnNext, as it reaches NewLogEntry, until the
        /// observer is removed.
        /// </summary>
        void AddObserver(IObserver<MessageCenterLog> observer);
        void RemoveObserver(IObserver<MessageCenterLog> observer);
    }
}
