/*
 * Calls Method on a new Facade, then waits for a keypress.
 */
using System;

namespace My
{
    class Program
    {
        static void Main()
        {
            new ClassLibrary.Facade().Method();

            Console.ReadKey();
        }
    }
}
