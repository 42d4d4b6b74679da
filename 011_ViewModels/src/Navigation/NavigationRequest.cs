/*
 * Declares NavigationRequest and two EventArgs subclasses, none of which carries any data.
 */
using System;

namespace ViewModels.Navigation;

public class NavigationRequest;

public class NavigationRequestedEventArgs : EventArgs;

public class TabChangedEventArgs : EventArgs;
