namespace ViewModels.Services.Interfaces;

/// <summary>
/// Represents service that you can request to restart or exit from app.
/// </summary>
public interface IAppLifecycleService
{
	/// <summary>
	/// Restarts the application.
	/// </summary>
	void Restart();

	/// <summary>
	/// Closes the application.
	/// </summary>
	void Exit();
}
