using System;
using System.Threading.Tasks;
using ViewModels.CommonObservables;

namespace ViewModels.Services.Interfaces.Dialogs;

/// <summary>
/// File picker contract; IsPickerOpen and its change event let callers block other actions while a
/// picker is shown.
/// </summary>
public interface IFilePickerDialogService
{
    /// <summary>
    /// Saves a file using FilePickerSaveOptions with the provided extensions and suggested file name.
    /// </summary>
    /// <param name="extensions">File extensions.</param>
    /// <param name="suggestedFileName">Suggested file name.</param>
    /// <returns>Selected storage file or null if no file was selected.</returns>
    Task<Uri?> ShowSaveDialog(string[] extensions, string? suggestedFileName = null, string? parentWindowTag =  null);

    /// <inheritdoc cref="ShowSaveDialog(string[],string,string)"/>
    Task<Uri?> ShowSaveDialog(DialogFileExtension[] fileExtensions, string? suggestedFileName = null, string? parentWindowTag = null);

    /// <summary>
    /// Opens a file using FilePickerOpenOptions with the provided extensions.
    /// </summary>
    /// <param name="extensions">File extensions.</param>
    /// <returns>Selected storage file or null if no file was selected.</returns>
    Task<Uri?> ShowOpenDialog(string[] extensions, string? parentWindowTag = null);

    /// <inheritdoc cref="ShowOpenDialog(string[],string)"/>
    Task<Uri?> ShowOpenDialog(DialogFileExtension[] fileExtensions, string? parentWindowTag = null);

    /// <summary>
    /// Indicates whether a file picker dialog is open.
    /// </summary>
    bool IsPickerOpen { get; }

    /// <summary>
    /// Event triggered when the IsPickerOpen property changes.
    /// </summary>
    /// <remarks>
    /// The event handler receives a boolean parameter indicating the new value of IsPickerOpen.
    /// </remarks>
    event EventHandler<bool>? IsPickerOpenChanged;
}
