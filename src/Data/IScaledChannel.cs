/*
 * Adds a double Min and Max to the channel description.
 */
namespace qualelia.Client.Data
{
    public interface IScaledChannel : IChannel
    {
        double Min
        {
            get;
        }

        double Max
        {
            get;
        }
    }
}
