using System;
using Newtonsoft.Json;
using ViewModels.Teaching;

namespace ViewModels.Utils.JsonConverters;

/// <summary>
/// Stores a teaching tip as its number, so renaming a member keeps saved settings readable.
/// </summary>
public class TeachingTipEnumConverter : JsonConverter<TeachingTip>
{
    public override void WriteJson(JsonWriter writer, TeachingTip value, JsonSerializer serializer)
    {
        writer.WriteValue((int)value);
    }

    public override TeachingTip ReadJson(JsonReader reader, Type objectType, TeachingTip existingValue, bool hasExistingValue, JsonSerializer serializer)
    {
        return (TeachingTip)Convert.ToInt32(reader.Value);
    }
}
