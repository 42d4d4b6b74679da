/*
 * Carries, per device EntityId, the list of single-device update records raised together, and
 * answers property-change questions across all of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Model.Controller
{
    public class DevicesUpdatedEventArgs : EventArgs
    {
        /// <summary>
        /// Здесь будут храниться обновления для конкретных девайсов. Ключ - ID устройства, 
        /// значение - массив событий
        /// </summary>
        private IReadOnlyDictionary<EntityId, IReadOnlyList<DeviceUpdatedEventArgs>> EntityUpdatesDictionary { get; }


        /// <summary>
        /// Flattens the records of every device and returns true at the first one reporting the
        /// property; with no records the result is false.
        /// </summary>
        public bool IsPropertyChanged(string propertyName) =>
            EntityUpdatesDictionary.SelectMany(b => b.Value).Any(b => b.IsPropertyChanged(propertyName));

        public bool IsOneOfPropertiesChanged(params string[] propertyNames) =>
            EntityUpdatesDictionary.SelectMany(b => b.Value).Any(b => b.IsOneOfPropertiesChanged(propertyNames));

        /// <summary>
        /// Index 0 is read, so each list must hold at least one record, and that record's device
        /// stands for the whole list.
        /// </summary>
        public IEnumerable<IDevice> UpdatedDevices => EntityUpdatesDictionary.Values.Select(b => b[0].UpdatedDevice);
    }
}
