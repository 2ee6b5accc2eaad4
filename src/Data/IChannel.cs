/*
 * Read-only description of a channel: a string id, name and unit, a digital flag, an image index,
 * a timebase, two comment strings and an integer data type. The interface has only getters, so
 * callers cannot change a channel through it.
 */
namespace qualelia.Client.Data
{
    public interface IChannel
    {
        string IdString
        {
            get;
        }

        string Name
        {
            get;
        }

        string Unit
        {
            get;
        }

        bool Digital
        {
            get;
        }

        int ImageIndex
        {
            get;
        }

        int Timebase
        {
            get;
        }

        string Comment1
        {
            get;
        }

        string Comment2
        {
            get;
        }

        int DataType
        {
            get;
        }
    }
}
