/*
 * Squares and then cubes the list's numbers, passing Transform a named method and then a lambda,
 * and prints each result.
 */
using System;
using System.Linq;

namespace InternalIterator
{
    class Program
    {
        static double Power2(double n)
        {
            return Math.Pow(n, 2);
        }

        static void Main()
        {
            Enumerable e = new Enumerable();
            var a = e.Transform(new Function(Power2));

            foreach (var el in a)
            {
                Console.WriteLine(el);   //1, 4, 9, 16
            }

            //2-ой вариант

            var b = e.Transform(new Function(n => Math.Pow(n,3)));

            // A new Transform call makes an enumerator at position -1, so this loop starts again
            // from the first number.
            foreach (var el in b)
            {
                Console.WriteLine(el);   //1, 8, 27, 64
            }
            Console.ReadKey();
        }
    }
}
