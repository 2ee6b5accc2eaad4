using System;
using qualelia.Client.Data;
using System.Windows.Forms;

namespace qualelia.Client.View
{
    public interface IViewHost
    {
        ITimeSynchronizer TimeSynchronizer { get;}
        IDataProvider DataProvider { get;}

        ImageList GetChannelImageList();

        /// <summary>
        /// Reads a channel id out of a clipboard or drag data object.
        /// </summary>
        string GetChannelIdFromClipboard(IDataObject dataObject);

        //color of pa-views
        void Style(object control);

        string HelpNamespace { get;}
    }

    /// <summary>
    /// Part of the IViewHost interface for compatibility reasons.
    /// Between C++/CLI and plain C#.
    /// </summary>
    public interface IViewHostNameProvider
    {
        string GetHostName();
    }


    /// <summary>
    /// This interface helps to get ViewHost to provide view with a channel tree
    /// </summary>
    public interface IViewHost2 : IViewHost
    {
        /// <summary>
        /// Each host level extends the one before it, so an IViewHost3 also provides every member
        /// of IViewHost2 and IViewHost.
        /// </summary>
        IChannelTree CreateChannelTree();
    }

    /// <summary>
    /// Access to the host's environment
    /// </summary>
    public interface IViewHost3 : IViewHost2
    {
        /// <summary>
        /// Takes a Type and returns object, in the same shape as IServiceProvider.GetService.
        /// </summary>
        object GetService(Type type);
    }

}
