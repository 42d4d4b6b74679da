/*
 * Contract for a dialog that can be requested through an event, shown with a nullable bool result,
 * closed with a result and a don't-show-again flag, and suppressed or unsuppressed.
 */
using System;
using System.Threading.Tasks;

namespace ViewModels.Services.Interfaces.Dialogs
{
	public interface IDifferentClockDomainsDialogService
	{
		event EventHandler<EventArgs> DialogOpenRequest;

		bool TryShowDialog();

		Task<bool?> ShowDialog();

		void Close(bool result, bool dontShowAgain);

		bool Suppress();

		bool Unsuppress();
	}
}
