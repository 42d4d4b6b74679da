/*
 * Contract for showing a dialog, with or without an owner object, and for closing it.
 */
using System.Threading.Tasks;

namespace ViewModels.Services.Interfaces.Dialogs
{
	public interface IDialogServiceBase
	{
		Task ShowDialog();
		Task ShowDialog(object owner);

		void CloseDialog();
	}
}
