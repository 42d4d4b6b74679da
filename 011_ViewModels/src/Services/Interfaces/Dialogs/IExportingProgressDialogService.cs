/*
 * Contract for a dialog tied to an export task, its path, a cancellation source and a parent
 * window tag, plus closing it.
 */
using System.Threading;
using System.Threading.Tasks;

namespace ViewModels.Services.Interfaces.Dialogs
{
	public interface IExportingProgressDialogService
	{
		Task ShowDialog(string path, Task exportTask, CancellationTokenSource cancellationTokenSource, string parentWindowTag);
		void CloseDialog();
	}
}
