/*
 * Presents an automation ClockSource value through the data model's clock source interface. The
 * name is the value's string form, the index is its numeric value, and streaming is always
 * reported false.
 */
using System;

namespace DrasaZa
{
    public class LaClockSource : ControllerServiceModel.Datastore.Model.IClockSource
    {
        private la.atdeccAutomation.ClockSource _clockSource;

        public string Name => GetName();

        public UInt16 Index => GetIndex();

        // As for the data model's own clock sources, unless a subclass says otherwise.
        public bool KeepWhenSelectingAsMaster => false;

        public string GetName()
        {
            return _clockSource.ToString();
        }

        public bool IsStreaming()
        {
            return false;
        }

        public la.atdeccAutomation.ClockSource GetClockSource()
        {
            return _clockSource;
        }

        public UInt16 GetIndex()
        {
            // The index is the raw numeric value of the clock source.
            return (UInt16)_clockSource;
        }
    }
}
