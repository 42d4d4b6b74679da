using System.Collections.Generic;
using ControllerServiceModel.Datastore.Model;

namespace DrasaZa
{
    /// <summary>
    /// A name and the value shown beside it in an entity's debug data.
    /// </summary>
    public record StringValue(string Name, string Value);

    /// <summary>
    /// An entity that can list its state as named values for debugging.
    /// </summary>
    public interface IDebugAvdeccEntity
    {
        List<StringValue> GenerateDebugData(Configuration configuration);
    }
}
