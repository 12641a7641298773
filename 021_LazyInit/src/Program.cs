/*
 * Reads LazyInitialization<BigObject>.Instance twice, printing a message and the result each time.
 */
using System;

namespace LazyInit
{
    class Program
    {
        static void Main()
        { 
            Console.WriteLine("Первое обращение к экземпляру BigObject...");
            Console.WriteLine(LazyInitialization<BigObject>.Instance);

            Console.WriteLine("Второе обращение к экземпляру BigObject...");
            Console.WriteLine(LazyInitialization<BigObject>.Instance);
            // Waits for a key before the program exits.
            Console.ReadKey();
        }
    }
}
