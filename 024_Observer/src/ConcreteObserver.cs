using System;

namespace Observer
{
    /// <summary>
    /// Knows its subject, so on Update it reads the subject's current state itself.
    /// </summary>
    class ConcreteObserver : Observer
    {
        private Subject _subject;
        private string _name;

        public ConcreteObserver(Subject subject, string name)
        {
            _subject = subject;
            _name = name;
        }

        public override void Update()
        {
            Console.WriteLine("{0} reads: {1}", _name, _subject.GetState());
        }
    }
}
