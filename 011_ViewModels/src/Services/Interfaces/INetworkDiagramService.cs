/*
 * Contract for network diagram state: primary and secondary diagram devices keyed by ClockId, a
 * settable nullable error type, and an interconnected network error flag, with property change
 * notification.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Model.Controller;
using Model.Counters;
using Model.DataModel;
using Profile.Shared.Common.Counters;
using ViewModels.Network.Diagram;

namespace ViewModels.Services.Interfaces;

public interface INetworkDiagramService : INotifyPropertyChanged
{
    Dictionary<ClockId, DiagramDevice> PrimaryDiagramDevices { get; }
    Dictionary<ClockId, DiagramDevice> SecondaryDiagramDevices { get; }

    /// <summary>
    /// Nullable, so the selected error type can be cleared.
    /// </summary>
    ErrorType? SelectedErrorType { get; set; }

    bool HasInterconnectedNetworkError { get; }
}
