using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace qualelia.Client.View
{
	/// <summary>
	/// Interface to trees that display views instead of directories. Use IViewTree2 instead.
	/// </summary>
	public interface IViewTree
	{
		/// <summary>
		/// The actual window object of the tree.
		/// </summary>
		Control Control { get; }

		/// <summary>
		/// When true, the root None will be displayed in the tree.
		/// </summary>
		bool ShowNone { get; set; }

		/// <summary>
		/// When true, multiple items can be selected at the same time.
		/// </summary>
		bool MultiSelect { get; set; }

		/// <summary>
		/// When true, all items have a checkbox that can be checked or unchecked.
		/// </summary>
		bool ShowCheckboxes { get; set; }

		/// <summary>
		/// The currently selected item. If multiselect is on, the first of the selected items.
		/// </summary>
		string SelectedViewId { get; set; }

		/// <summary>
		/// The full name of the currently selected item. If multiselect is on, the first of the selected items.
		/// </summary>
		string SelectedViewName { get; }

		/// <summary>
		/// The ids of all the selected items.
		/// </summary>
		IEnumerable<string> SelectedViewIds { get; set; }

		/// <summary>
		/// Triggered when the selection changes.
		/// </summary>
		event EventHandler SelectionChanged;

		/// <summary>
		/// The ids of all the checked items.
		/// </summary>
		IEnumerable<string> CheckedViewIds { get; set; }

		/// <summary>
		/// Triggered when the check values change.
		/// </summary>
		event EventHandler CheckedChanged;

		/// <summary>
		/// The filter that controls which types of views should be shown.
		/// </summary>
		string[] ViewTypeFilter { get; set; }

		/// <summary>
		/// Determines if the tree should use the commandtype filter.
		/// </summary>
		bool UseCommandTypeFilter { get; set; }

		/// <summary>
		/// The commandtype filter on the layouts that are returned from the tree.
		/// Only layouts that contain the given commandtypes are returne by the tree.
		/// </summary>
		ViewCommandType CommandTypeFilter { get; set; }

		/// <summary>
		/// The GUID-path of an ancester layout. Only sub-layouts of this layout will be allowed.
		/// </summary>
		string GUIDPathFilter { get; set; }
	}

	/// <summary>
	/// Interface to trees that display views instead of directories.
	/// </summary>
	public interface IViewTree2 : IViewTree
	{
		/// <summary>
		/// When checkboxes and multiselect are on, it is allowed to have multiple checkboxes checked for 1 item as well.
		/// The checkboxes are independent of each other. By default this option is off.
		/// When this option is off, every item is assigned to one of up to 8 groups.
		/// For each group, only one checkbox may be checked at the same time.
		/// </summary>
		bool IndependentCheckboxes 
		{
			// Defaults to off. When off, each item belongs to one of up to 8 groups, and only one
			// checkbox per group may be checked.
			get;
			set;
		}

		/// <summary>
		/// Shows only the view types that are not in this array.
		/// </summary>
		string[] ViewTypeFilterHide
		{
			// This is the inverse of ViewTypeFilter: the view types listed here are hidden and all
			// other types are shown.
			get;
			set;
		}

		/// <summary>
		/// Sets the 'mixed' state of an item in the tree. Supported states are 'checked' and 'not checked'.
		/// Using SetMixedViewId overrides the current state of the given item until the checkbox is clicked again.
		/// </summary>
		/// <param name="viewId">The GUID of the view.</param>
		void SetMixedViewId(string viewId);

		/// <summary>
		/// Gets all GUIDs of views whose checkbox is set to 'mixed'.
		/// </summary>
		/// <returns>An enumeration of all GUIDs that have their checkbox state 'mixed'.</returns>
		IEnumerable<string> GetMixedViewIds();
	}
}
