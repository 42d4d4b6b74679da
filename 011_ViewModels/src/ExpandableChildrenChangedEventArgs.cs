/*
 * Declares ExpandableChildrenChangedEventArgs, an EventArgs subclass that adds no data of its own.
 */
using System;

namespace ViewModels;

public class ExpandableChildrenChangedEventArgs : EventArgs;
