namespace Observer
{
    /// <summary>
    /// Keeps its state in a Magazine's Content.
    /// </summary>
    class ConcreteSubject : Subject
    {
        private Magazine _magazine = new Magazine();

        public override void SetState(string state)
        {
            _magazine.Content = state;
        }

        public override string GetState()
        {
            return _magazine.Content;
        }
    }
}
