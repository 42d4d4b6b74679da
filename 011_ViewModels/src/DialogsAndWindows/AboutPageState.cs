/*
 * Two states of the about page: the about view and the credits.
 */
namespace ViewModels.DialogsAndWindows;

public enum AboutPageState { About, Credits }
