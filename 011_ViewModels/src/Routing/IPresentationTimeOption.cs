using Model.StreamInfo;

namespace ViewModels.Routing
{
	/// <summary>
	/// One presentation time option in a selection list; a disabled option cannot be checked by the
	/// user.
	/// </summary>
	public interface IPresentationTimeOption
	{
		/// <summary>
		/// Gets the presentation time.
		/// </summary>
		PresentationTime PresentationTime { get; }

		/// <summary>
		/// Determines whether the option is enabled.
		/// </summary>
		bool IsEnabled { get; }

		/// <summary>
		/// Determines whether the option is checked.
		/// </summary>
		bool IsChecked { get; }
	}
}
