/*
 * Pairs an index with an optional interface identifier string, which is null when unset.
 */
namespace ControllerService;

public struct ControllerInterfacesIdState
{
    public uint Index { get; set; }
    public string? InterfaceId { get; set; }
}
