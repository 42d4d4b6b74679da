/*
 * Exposes the current tab errors and an ErrorsChanged event that signals changes.
 */
using System;

namespace ViewModels.Services.Interfaces;

public interface IAppTabErrorsNotificationService
{
	event EventHandler<AppTabErrorsChangedEventArgs> ErrorsChanged;
	AppTabErrors TabErrors { get; }
}
