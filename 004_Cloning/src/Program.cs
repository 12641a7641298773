/*
 * Times constructing an object against cloning it, printing elapsed ticks and a hash code for
 * each.
 */
using System;
using System.Diagnostics;

namespace Cloning
{
    internal class Program
    {
        private static void Main()
        {
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
                MyClass original = new MyClass();
            stopWatch.Stop();
            // Elapsed.Ticks counts 100-nanosecond units, so the constructor's two one-second
            // sleeps give about twenty million.
            Console.WriteLine("original построен за {0}", stopWatch.Elapsed.Ticks);
            Console.WriteLine(original.GetHashCode());

            // Without Reset the clone timing would include the constructor's.
            stopWatch.Reset();

            stopWatch.Start();
                MyClass clone = original.Clone() as MyClass;
            stopWatch.Stop();

            Console.WriteLine("clone    построен за {0}", stopWatch.Elapsed.Ticks);
            Console.WriteLine(clone.GetHashCode());
            Console.ReadKey();
        }
    }
}
