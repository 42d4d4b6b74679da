using System;

namespace ViewModels.Services.Interfaces;

// Types that the service interfaces beside this file name.

public class AppTabErrors;

public class AppTabErrorsChangedEventArgs : EventArgs;

public record ChannelConnection;

public class ChannelConnectionsChangedEventArgs : EventArgs;

public class RedundantConnectionsDeviceListChangedEventArgs : EventArgs;

public class RedundantConnectionsConnectionsListChangedEventArgs : EventArgs;

public class SurveySettings;
