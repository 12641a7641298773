/*
 * Wraps each of two components in a decorator and runs it: the decorator calls the wrapped
 * component's Operation, then prints its own line, so each component's message is followed by
 * "AddedBehavior".
 */
using System;

namespace Decorator
{
    class ConcreteComponentA : Component
    {
        public override void Operation()
        {
            Console.WriteLine("ConcreteComponentA.Operation()");
        }
    }
    class ConcreteDecorator : Component
    {
        // Properties
        public Component Component { protected get; set; }

        // Methods
        private void AddedBehavior()
        {
            Console.WriteLine("AddedBehavior");
        }
        public override void Operation()
        {
            // With no wrapped component set, only the added behavior prints.
            if (this.Component != null)
                this.Component.Operation();
            this.AddedBehavior();
        }
    }
    class ConcreteComponentB : Component
    {
        public override void Operation()
        {
            Console.WriteLine("ConcreteComponentB.Operation()");
        }
    }
    class Program
    {
        static void Main()
        {
            Component[] components = { new ConcreteComponentA(), new ConcreteComponentB() };
            // Prints A's line, AddedBehavior, B's line, AddedBehavior, in that order.
            foreach (Component component in components)
                new ConcreteDecorator { Component = component }.Operation();
            // Keeps the console open until a key is pressed.
            Console.ReadKey();
        }
    }
}
