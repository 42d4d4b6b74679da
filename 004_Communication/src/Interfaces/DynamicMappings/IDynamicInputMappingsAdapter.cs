/*
 * Adapter contract that adds or removes one dynamic input mapping for each entity in a list,
 * raising input mapping events.
 */
using Communication.Dto.DynamicMappings;

namespace Communication.Interfaces.DynamicMappings;

public interface IDynamicInputMappingsAdapter : IBaseAdapter<DynamicInputMappingsReceivedEventArgs>
{
    Task AddMapping(IEnumerable<ulong> entityIdList, DynamicMappingsDto mapping);

    Task RemoveMapping(IEnumerable<ulong> entityIdList, DynamicMappingsDto mapping);
}
