/*
 * Declares SavedDevice as a record without properties, so its value equality compares no data.
 */
namespace ViewModels.Import;

public record SavedDevice;
