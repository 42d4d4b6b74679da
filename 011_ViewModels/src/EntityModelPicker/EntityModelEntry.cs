/*
 * Immutable records pairing a vendor and type with their named model configurations.
 */
namespace ViewModels.EntityModelPicker;

using System;
using System.Collections.Generic;


/// <summary>
/// Record equality compares Configurations by reference, not by its elements.
/// </summary>
public record EntityModelEntry(string Vendor, string Type, IEnumerable<EntityModelConfigEntry> Configurations);

public record EntityModelConfigEntry(uint Index, string Name, string Model, string Path);
