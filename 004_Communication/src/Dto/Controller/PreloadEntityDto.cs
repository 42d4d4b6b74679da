/*
 * Positional record for one preloaded entity; in record equality its HashSet member compares by
 * reference, not by contents.
 */
namespace Communication.Dto.Controller;

public record PreloadEntityDto(
	ulong Id,
	string Name,
	string Vendor,
	string Model,
	ulong MacAddress,
	bool IsMilanCompilant,
	bool IsRedundant,
	HashSet<ulong> BoundTalkersId,
	ulong EntityModelId,
	uint AudioUnitSamplingRate,
	uint ConfigurationIndex
    );
