/*
 * Marker interface for the entity model picker dialog, holding only a tag constant.
 */
namespace ViewModels.DialogsAndWindows;

public interface IEntityModelPickerDialogViewModel
{
    public const string TAG = "IEntityModelPickerDialogViewModel";
}
