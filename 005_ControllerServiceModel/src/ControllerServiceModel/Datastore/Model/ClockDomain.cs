/*
 * Clock domain model holding its index, the available clock sources, the selected source and a
 * settable media clock reference that the constructor leaves at zero.
 */
using System.Collections.Generic;

namespace ControllerServiceModel.Datastore.Model;

public class ClockDomain
{
    public ClockDomain(ushort index, List<IClockSource> clockSources, IClockSource selectedClockSource)
    {
        Index = index;
        ClockSources = clockSources;
        SelectedClockSource = selectedClockSource;
    }

    public ushort Index { get; }
    public ulong MediaClockReference { get; set; }
    public List<IClockSource> ClockSources { get; init; }
    public IClockSource SelectedClockSource { get; set; }
}
