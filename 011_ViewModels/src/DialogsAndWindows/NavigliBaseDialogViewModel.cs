using System.Collections.Generic;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ViewModels.DialogsAndWindows.Interfaces;

namespace ViewModels.DialogsAndWindows;

/// <summary>
/// Core implementation of the <see cref="INavigliBaseDialogViewModel"/> interface, containing the properties and
/// methods to build dialogs.
/// </summary>
public class NavigliBaseDialogViewModelCore : ObservableObject, INavigliBaseDialogViewModel
{
    #region Properties

    /// <summary>
    /// Gets or sets the content/headline of the dialog
    /// </summary>
    public object? Content
    {
        get;
        set
        {
            // Equal values are skipped, so bindings get no redundant PropertyChanged. Objects
            // compare through their own Equals, so an equal but distinct instance is not stored
            // and the old one stays.
            if (Equals(
                    value,
                    field))
            {
                return;
            }

            field = value;
            // This is raised only after the backing field is written, so handlers reading Content
            // already see the new value.
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Gets or sets the description of the dialog
    /// </summary>
    public object? Description
    {
        get;
        set
        {
            if (Equals(
                    value,
                    field))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Gets or sets the button list of the dialog
    /// </summary>
    public object? ButtonList
    {
        get;
        set
        {
            if (Equals(
                    value,
                    field))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Gets or sets the icon of the dialog
    /// </summary>
    public object? Icon
    {
        get;
        set
        {
            // The same equality rule applies to every property below: equal values leave the field
            // untouched and notify nothing.
            if (Equals(
                    value,
                    field))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Gets or sets the footer of the dialog
    /// </summary>
    public object? Footer
    {
        get;
        set
        {
            if (Equals(
                    value,
                    field))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    #endregion // Properties

    #region Commands

    /// <summary>
    /// Gets or sets the command to decline the dialog
    /// </summary>
    public ICommand? DeclineCommand
    {
        get;
        set
        {
            // Replacing a command notifies bindings so a button rebinds to the new instance.
            // Assigning the same command again does nothing.
            if (Equals(
                    value,
                    field))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Gets or sets the command to accept the dialog
    /// </summary>
    public ICommand? AcceptCommand
    {
        get;
        set
        {
            if (Equals(
                    value,
                    field))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Gets or sets the command to close the dialog
    /// </summary>
    public ICommand? CloseCommand
    {
        get;
        set
        {
            if (Equals(
                    value,
                    field))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    #endregion // Commands

    /// <summary>
    /// Gets or sets a value indicating whether the user has confirmed the action
    /// </summary>
    public bool IsDialogConfirmed
    {
        get;
        set
        {
            // Equals compares the boxed bools by value, so setting true twice raises only one
            // notification.
            if (Equals(
                    value,
                    field))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Gets or sets the result of the dialog
    /// </summary>
    public string? DialogResult
    {
        get;
        set
        {
            // Strings compare by value with an ordinal comparison. Null against null counts as
            // equal and raises nothing.
            if (Equals(
                    value,
                    field))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Gets or sets a value whether the dialog is enabled
    /// </summary>
    public bool IsEnabled
    {
        // This starts true through the initializer, which writes the backing field directly and
        // raises no PropertyChanged.
        get;
        set
        {
            if (Equals(
                    value,
                    field))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    } = true;

    /// <summary>
    /// Gets or sets a value indicating whether the dialog is visible in GUI
    /// </summary>
    public bool IsVisible
    {
        // Like IsEnabled, this starts true without a notification, so a view reads true on its
        // first binding.
        get;
        set
        {
            if (Equals(
                    value,
                    field))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    } = true;

    /// <summary>
    /// Gets a value indicating whether the ViewModel description shall be hidden
    /// </summary>
    public bool IsDescriptionHidden
    {
        // There is no setter and this class never assigns it, so this stays false.
        get;
    } = false;

    /// <summary>
    /// Gets or sets additional content of the dialog
    /// </summary>
    public object? ExtraContent
    {
        get;
        set
        {
            if (Equals(
                    value,
                    field))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Gets or sets the tool tip of the dialog
    /// </summary>
    public object? ToolTip
    {
        get;
        set
        {
            if (Equals(
                    value,
                    field))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Gets the width of the dialog
    /// </summary>
    public int Width { get; init; }

    /// <summary>
    /// Gets the height of the dialog
    /// </summary>
    public int Height { get; init; }

    /// <summary>
    /// Gets the minimum width of the dialog
    /// </summary>
    public int MinWidth { get; init; }

    /// <summary>
    /// Gets the minimum height of the dialog
    /// </summary>
    public int MinHeight { get; init; }

    /// <summary>
    /// ctor
    /// </summary>
    protected NavigliBaseDialogViewModelCore()
    {
        // Every derived dialog gets this default: closing through it marks the dialog confirmed. A
        // subclass can replace it through the setter. This assignment raises PropertyChanged
        // before any view can have subscribed.
        CloseCommand = new RelayCommand(() => IsDialogConfirmed = true);
    }
}

/// <summary>
/// Content displayed in the button list of the dialog.
/// </summary>
public class NavigliDialogButtonListContent
{
    /// <summary>
    /// Gets or sets the separator displayed between the entries
    /// </summary>
    public object? Separator { get; set; }

    /// <summary>
    /// Gets or sets the entries of the button list
    /// </summary>
    public IEnumerable<NavigliDialogButtonListEntry>? Entries { get; set; }
}

/// <summary>
/// Entry displayed in the button list of the dialog.
/// </summary>
/// <param name="Content">Content to display</param>
/// <param name="Command">Command to execute, when the button is clicked</param>
/// <param name="PrimaryStyle">Whether the button is displayed in the primary style</param>
public readonly record struct NavigliDialogButtonListEntry(
    object? Content,
    ICommand? Command,
    bool PrimaryStyle = false);

/// <summary>
/// A simple base ViewModel for a CommonBaseDialog.
/// </summary>
public partial class NavigliBaseDialogViewModel : NavigliBaseDialogViewModelCore;
