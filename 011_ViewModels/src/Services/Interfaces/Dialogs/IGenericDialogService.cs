/*
 * Two dialog contracts keyed by a view model type parameter: one shows a dialog without a result,
 * and the other takes an optional parameter and owner and returns a typed result.
 */
using System.Threading.Tasks;

namespace ViewModels.Services.Interfaces.Dialogs
{
	public interface IGenericDialogService<TViewModel>
	{
		Task ShowDialog();
		Task ShowDialog(object owner);

		void CloseDialog();
	}
	
	public interface IGenericDialogService<TViewModel, TParam, TResult>
	{
		Task<TResult> ShowDialog();
		Task<TResult> ShowDialog(TParam param);
		Task<TResult> ShowDialog(object owner, TParam param);

		void CloseDialog();
	}
}
