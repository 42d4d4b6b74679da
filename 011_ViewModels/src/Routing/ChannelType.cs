namespace ViewModels.Routing;

/// <summary>
/// Represents channel type of stream.
/// </summary>
public enum ChannelType 
{ 
	/// <summary>
	/// Stream channel kinds: Milan devices online, offline entities, and devices that are not
	/// Milan.
	/// </summary>
	OnlineMilan,
	Offline,
	NonMilan
}
