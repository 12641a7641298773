/*
 * Internal helper that writes its own class name to the console.
 */
using System;

namespace ClassLibrary
{
    class SubsystemClassA
    {
        public void MethodA()
        {
            Console.WriteLine("SubsystemClassA");
        }
    }
}
