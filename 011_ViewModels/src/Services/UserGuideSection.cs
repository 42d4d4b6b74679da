namespace ViewModels.Services;

/// <summary>
/// Sections of user guide.
/// </summary>
public enum UserGuideSection
{
	/// <summary>
	/// Each value selects a section of the user guide to open.
	/// </summary>
	Introduction,
	Dictionary,
	ConnectToNetwork,
	SaveLoadNetworkState,
	OfflineEditing,
	Overview,
	Routing,
	RoutingListeners,
	RoutingTalkers,
	Devices,
	Network,  
	EventLog,
	Trobuleshooting 
}
