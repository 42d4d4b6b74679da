namespace ViewModels.Navigation;

/// <summary>
/// Implemented by view models that react when navigation reaches them.
/// </summary>
public interface INavigationAware
{
	/// <summary>
	/// Processes the navigation request.
	/// </summary>
	/// <param name="request">Navigation request.</param>
	void ProcessNavigation(NavigationRequest request);
}
