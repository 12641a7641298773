namespace Strategy
{
    /// <summary>
    /// The algorithm's common contract; the caller holds this type and swaps variants freely.
    /// </summary>
    internal abstract class Strategy
    {
        public abstract void AlgorithmInterface();
    }
}
