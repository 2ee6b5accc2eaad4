/*
 * Cursor over timestamped strings: jump with GotoX, step with Next, and stop when IsEob returns
 * true.
 */
namespace qualelia.Client.Data
{
    public interface ITextChannelDataIterator
    {
        long CurrentX
        {
            get;
        }

        string CurrentValue
        {
            get;
        }

        void GotoX(long x);
        void Next();
        bool IsEob();
    }
}
