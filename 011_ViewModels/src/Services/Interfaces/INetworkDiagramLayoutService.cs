/*
 * Contract that arranges a list of diagram devices and returns the resulting layout info.
 */
using System.Collections.Generic;
using ViewModels.Network.Diagram;

namespace ViewModels.Services.Interfaces;

public interface INetworkDiagramLayoutService
{
    public DiagramLayoutInfo Arrange(List<DiagramDevice> devices);
}
