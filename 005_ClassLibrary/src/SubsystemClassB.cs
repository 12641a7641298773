/*
 * Internal helper that writes its class name; the facade calls it after A.
 */
using System;

namespace ClassLibrary
{
    class SubsystemClassB
    {
        public void MethodB()
        {
            Console.WriteLine("SubsystemClassB");
        }
    }
}
