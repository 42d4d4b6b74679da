namespace ViewModels.DialogsAndWindows.Interfaces;

/// <summary>
/// Contravariant on T, so a dialog that accepts a base type can take a derived parameter.
/// </summary>
public interface IParametrizedDialogViewModel<in T>
{
	/// <summary>
	/// Sets parameter to dialog.
	/// </summary>
	/// <param name="parameter">A parameter to set.</param>
	void SetParameter(T parameter);
}
