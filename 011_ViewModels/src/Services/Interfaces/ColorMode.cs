/*
 * Light, dark or automatic color mode. Newtonsoft serializes it to JSON by name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ViewModels.Services.Interfaces;

[JsonConverter(converterType: typeof(StringEnumConverter))]
public enum ColorMode
{
	Light,
	Dark,
	Auto
}
