/*
 * Describes a stream by its AVB interface, supported format codes, index, redundant stream indexes
 * and default name, and defines the subtype codes that Utils matches against.
 */
namespace ControllerService.Datastore.Model;

public interface IAvdeccStream
{
    public static readonly char CRF_SUBTYPE = (char)4;
    public static readonly char AAF_SUBTYPE = (char)2;
    public static readonly char IEC_61883_6_SUBTYPE = (char)0;

    ushort AvbInterfaceIndex { get; }
    ICollection<UInt64> Formats { get; }
    ushort Index { get; }
    ICollection<ushort> RedundantStreamIndexes { get; }
    string DefaultName { get; }
}
