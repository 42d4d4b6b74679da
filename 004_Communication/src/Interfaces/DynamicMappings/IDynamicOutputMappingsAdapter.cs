/*
 * Adapter contract that sets several output mappings on a single entity, whereas the input adapter
 * takes many entities and one mapping.
 */
using Communication.Dto.DynamicMappings;

namespace Communication.Interfaces.DynamicMappings;

public interface IDynamicOutputMappingsAdapter : IBaseAdapter<DynamicOutputMappingsReceivedEventArgs>
{
    Task SetMappings(ulong entityId, IEnumerable<DynamicMappingsDto> mappings);
}
