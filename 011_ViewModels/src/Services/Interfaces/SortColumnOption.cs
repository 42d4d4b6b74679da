/*
 * Declares SortColumnOption as a record with no properties of its own.
 */
namespace ViewModels.Services.Interfaces;

public record SortColumnOption;
