using System;
using System.Collections;
using System.Collections.Generic;

namespace ViewModels;

/// <summary>
/// Tree node that can be expanded; raises events so containers can track expansion and child
/// changes.
/// </summary>
public interface IExpandable
{
	bool IsExpanded { get; set; }
	IEnumerable Children { get; }

	/// <summary>
	/// Raised when IsExpanded changes, so listeners need not poll the property.
	/// </summary>
	event EventHandler IsExpandedChanged;
	/// <summary>
	/// The event args tell whether the children were replaced or altered in place.
	/// </summary>
	event EventHandler<ExpandableChildrenChangedEventArgs> ChildrenChanged;

	/// <summary>
	/// Gets object determining ExpandableContainerViewModel determinant.
	/// </summary>
	object Determinant { get; }
}

/// <summary>
/// Replaced means a new collection was passed; Alter means the same collection changed.
/// </summary>
public enum ExpandableChildrenChangedEventType
{
	/// <summary>
	/// Children collection has been replaced on passed param.
	/// </summary>
	Replaced,

	/// <summary>
	/// Children collection has been changed but still understood as the same.
	/// </summary>
	Alter
}
