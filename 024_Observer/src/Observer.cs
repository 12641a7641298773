namespace Observer
{
    /// <summary>
    /// Base for watchers; subclasses define what refreshing means when notified.
    /// </summary>
    abstract class Observer
    {
        /// <summary>
        /// Called when the subject notifies its observers.
        /// </summary>
        public abstract void Update();
    }
}
