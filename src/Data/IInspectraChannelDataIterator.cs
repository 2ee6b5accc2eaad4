namespace qualelia.Client.Data
{
    /// <summary>
    /// Iterator over result values in an InspectraChannelData-object 
    /// </summary>
    public interface IInspectraChannelDataIterator : IChannelDataIterator
    {
        /// <summary>
        /// The result value the iterator currently refers to 
        /// </summary>
        object CurrentResultValue
        {
            // Untyped object, unlike the float CurrentValue of the base iterator.
            get;
        }
    }
}
