/*
 * Prints the one string an iterator yields, then waits for a key press.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Yield
{
    class Enumerable
    {
        public IEnumerator GetEnumerator()
        {
            yield return "Element";
        }
    }

    class Program
    {
        static void Main()
        {
            Enumerable enumerable = new Enumerable();

            // foreach accepts this class because it has a public GetEnumerator; IEnumerable isn't
            // implemented.
            foreach (object o in enumerable)
            {
                Console.WriteLine(o);
            }
            Console.ReadKey();
        }
    }
}
