using System.Windows.Forms;

namespace qualelia.Client.View
{
	/// <summary>
	/// Allows a View to have its own properties window.
	/// </summary>
	public interface IViewWithProperties
	{
		/// <summary>
		/// Method that is called when the properties of a view are being shown. 
		/// </summary>
		/// <param name="parent">Parent window object.</param>
		void ShowProperties(IWin32Window parent);
	}

	/// <summary>
	/// Interface for views with properties, that allows for a dynamic properties window.
	/// </summary>
	public interface IViewWithProperties2 : IViewWithProperties
	{
		/// <summary>
		/// An event that is fired before a Views properties are shown.
		/// </summary>
		event DynamicPropertiesEventHandler BeforePropertiesShown;

		/// <summary>
		/// An event that is fired when the Views properties are shown.
		/// </summary>
		event DynamicPropertiesEventHandler PropertiesShown;

		/// <summary>
		/// An event that is fired when the properties are applied.
		/// </summary>
		event DynamicPropertiesEventHandler PropertiesApplied;
	}
}
