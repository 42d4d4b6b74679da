/*
 * Pairs an index with an online flag; a default value reads as index zero, offline.
 */
namespace ControllerService;

public struct ControllerOnlineStatusState
{
    public uint Index { get; set; }
    public bool IsOnline { get; set; }
}
