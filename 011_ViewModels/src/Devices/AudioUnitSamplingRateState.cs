namespace ViewModels.Devices
{
	/// <summary>
	/// Specifies sampling rate state for device audio unit.
	/// </summary>
	public enum AudioUnitSamplingRateState
	{
		/// <summary>
		/// The sampling rate complies with the network.
		/// </summary>
		Complying,

		/// <summary>
		/// The SRC has been applied to stream.
		/// </summary>
		SrcApplied,

		/// <summary>
		/// Device audio unit supports the network sampling rate, but the rate is not selected.
		/// </summary>
		SupportedButNotSelected,

		/// <summary>
		/// Device audio unit doesn't support the network sampling rate.
		/// </summary>
		NotSupported
	}
}
