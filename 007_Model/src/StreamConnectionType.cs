/*
 * Stream kinds with explicit numeric values: Unknown 0, CRF 1, Audio 2.
 */
namespace Model;

public enum StreamConnectionType
{
    Unknown = 0x0000,
    CRF = 0x0001,
    Audio = 0x0002
}
