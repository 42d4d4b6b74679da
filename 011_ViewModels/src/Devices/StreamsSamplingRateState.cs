namespace ViewModels.Devices
{
	/// <summary>
	/// Specifies state of all device streams sampling rate possibilities.
	/// </summary>
	public enum StreamsSamplingRateState
	{
		/// <summary>
		/// All streams supports the network sampling rate and the sampling rate of whole device could be globally changed.
		/// </summary>
		Complying,

		/// <summary>
		/// All streams supports the network sampling rate, but the rate is not selected and the sampling rate of whole device could be globally changed.
		/// </summary>
		SupportedButNotSelected,

		/// <summary>
		/// Only some of streams supports the network sampling rate. The sampling rate of the device could be changed only for the supported streams.
		/// </summary>
		SupportedButNotForAllStreams,

		/// <summary>
		/// None of streams supports the network sampling rate.
		/// </summary>
		NotSupported
	}
}
