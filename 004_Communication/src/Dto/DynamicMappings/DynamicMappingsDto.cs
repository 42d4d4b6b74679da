/*
 * Declares a record with no members, so its equality compares no data.
 */
namespace Communication.Dto.DynamicMappings;

public record DynamicMappingsDto;
