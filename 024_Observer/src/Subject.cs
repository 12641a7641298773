namespace Observer
{
    /// <summary>
    /// Subclasses supply how state is stored; this base only holds the watchers and notifies them.
    /// </summary>
    abstract class Subject
    {
        /// <summary>
        /// Exactly two observer slots are held, each replaced by its property setter rather than
        /// added to a list.
        /// </summary>
        private ConcreteObserver _concreteObserver;
        private ConcreteObserver _anotherConcreteObserver;

        /// <summary>
        /// Sets the state of the subject.
        /// </summary>
        /// <param name="state">The new state.</param>
        public abstract void SetState(string state);

        /// <summary>
        /// Gets the state of the subject.
        /// </summary>
        public abstract string GetState();

        /// <summary>
        /// Gets or sets the first concrete observer.
        /// </summary>
        /// <value>
        /// The a concrete observer.
        /// </value>
        public ConcreteObserver aConcreteObserver
        {
            get { return _concreteObserver; }
            set { _concreteObserver = value; }
        }

        /// <summary>
        /// Gets or sets the another concrete observer.
        /// </summary>
        /// <value>
        /// The another concrete observer.
        /// </value>
        public ConcreteObserver anotherConcreteObserver
        {
            get { return _anotherConcreteObserver; }
            set { _anotherConcreteObserver = value; }
        }

        /// <summary>
        /// Notifies both observers so they update.
        /// </summary>
        public void Notify()
        {
            // Both observers must be assigned before calling, or a NullReferenceException is
            // thrown; the first observer always updates before the second.
            _concreteObserver.Update();
            _anotherConcreteObserver.Update();
        }
    }
}
