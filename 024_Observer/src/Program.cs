/*
 * Both observers read the subject they were given, so setting the state before Notify makes each
 * print the new issue.
 */
using System;

namespace Observer
{
    class Program
    {
        static void Main()
        {
            ConcreteSubject subject = new ConcreteSubject();
            subject.aConcreteObserver = new ConcreteObserver(subject, "First reader");
            subject.anotherConcreteObserver = new ConcreteObserver(subject, "Second reader");

            subject.SetState("New issue is out");
            subject.Notify();
            Console.ReadKey();
        }
    }
}
