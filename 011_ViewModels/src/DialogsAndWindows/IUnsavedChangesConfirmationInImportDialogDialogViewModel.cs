/*
 * Unsaved-changes confirmation for the import dialog, extending the base dialog with a settable
 * source file.
 */
namespace ViewModels.DialogsAndWindows;
public interface IUnsavedChangesConfirmationInImportDialogDialogViewModel : INavigliBaseDialogViewModel
{
    string SourceFile { get; set; }
}
