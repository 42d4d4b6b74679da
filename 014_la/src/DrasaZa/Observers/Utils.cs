using ControllerServiceModel.Datastore;
using la.avdecc.controller;
using la.avdecc.entity.model;
using System;

namespace DrasaZa.Observers
{
    /// <summary>
    /// Log lines of the controller observer callbacks, and the conversion of the library's stream
    /// dynamic info into the data store's.
    /// </summary>
    static class Utils
    {
        /// <summary>
        /// Callback name, controller id and entity id; details follow when given.
        /// </summary>
        public static string ControllerObserverSimpleCallbackLog(string callbackName, Controller controller, ControlledEntity? entity, object? details)
        {
            var log = $"{callbackName} controller: {ControllerObserver.GetControllerId(controller)}";
            if (entity != null)
            {
                log += $", entity: {ControllerServiceModel.Utils.EntityIdToHex(entity.getEntity().getEntityID().getValue())}";
            }

            if (details != null)
            {
                // The fixed-length device string shows its text, not its type name.
                log += $", {(details is AvdeccFixedString text ? text.toString() : details)}";
            }

            return log;
        }

        public static string ControllerObserverStreamCallbackLog(string callbackName, Controller controller, ControlledEntity entity, UInt16 streamIndex, StreamFormat? streamFormat = null, object? details = null)
        {
            var log = $"{ControllerObserverSimpleCallbackLog(callbackName, controller, entity, null)}, streamIndex: {streamIndex}";
            if (streamFormat != null)
            {
                log += $", streamFormat: 0x{streamFormat.getValue():X16}";
            }

            return details == null ? log : $"{log}, {(details is AvdeccFixedString text ? text.toString() : details)}";
        }

        /// <summary>
        /// Without a format of its own the format of streamInfo is logged.
        /// </summary>
        public static string ControllerObserverStreamInfoCallbackLog(string callbackName, Controller controller, ControlledEntity entity, UInt16? streamIndex, StreamFormat? streamFormat, la.avdecc.entity.model.StreamInfo streamInfo)
        {
            var log = ControllerObserverSimpleCallbackLog(callbackName, controller, entity, null);
            if (streamIndex != null)
            {
                log += $", streamIndex: {streamIndex}";
            }

            return $"{log}, streamFormat: 0x{(streamFormat ?? streamInfo.streamFormat).getValue():X16}";
        }

        /// <summary>
        /// Values the entity does not report keep the data store's defaults (probing disabled, no
        /// failure).
        /// </summary>
        public static StreamInputDynamicInfo AdaptStreamInputDynamicInfo(la.avdecc.entity.model.StreamDynamicInfo streamDynamicInfo)
        {
            return new StreamInputDynamicInfo
            {
                HasTalkerFailed = streamDynamicInfo.hasSrpRegistrationFailed,
                ProbingStatus = (ControllerServiceModel.Datastore.ProbingStatus)(streamDynamicInfo.probingStatus ?? default),
                AcmpStatus = streamDynamicInfo.acmpStatus == null ? default : (ControllerServiceModel.Datastore.AcmpStatus)streamDynamicInfo.acmpStatus.getValue(),
                MsrpFailureCode = (ControllerServiceModel.Datastore.MsrpFailureCode)(streamDynamicInfo.msrpFailureCode ?? default),
            };
        }

        public static StreamOutputDynamicInfo AdaptStreamOutputDynamicInfo(la.avdecc.entity.model.StreamDynamicInfo streamDynamicInfo)
        {
            return new StreamOutputDynamicInfo
            {
                MsrpAccumulatedLatency = streamDynamicInfo.msrpAccumulatedLatency ?? 0,
            };
        }
    }
}
