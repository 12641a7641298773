/*
 * Two interchangeable AlgorithmInterface overrides each print their own class name, and Main swaps
 * them behind one Strategy variable.
 */
using System;

namespace Strategy
{
    internal class ConcreteStrategyB : Strategy
    {
        public override void AlgorithmInterface()
        {
            Console.WriteLine(
                "Вызван - ConcreteStrategyB.AlgorithmInterface()");
        }
    }

    internal class ConcreteStrategyA : Strategy
    {
        public override void AlgorithmInterface()
        {
            Console.WriteLine(
                "Вызван - ConcreteStrategyA.AlgorithmInterface()");
        }
    }

    internal class Program
    {
        private static void Main()
        {
            // The call below runs whichever override the variable currently holds, so reassigning
            // it changes the output.
            Strategy strategy = new ConcreteStrategyA();
            strategy.AlgorithmInterface();

            strategy = new ConcreteStrategyB();
            strategy.AlgorithmInterface();
            // Waits for a key press so the output stays visible.
            Console.ReadKey();
        }
    }
}
