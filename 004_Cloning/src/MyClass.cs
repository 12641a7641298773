/*
 * Builds an object slowly, sleeping before each random field, and copies it without rerunning the
 * constructor.
 */
using System;
using System.Threading;

namespace Cloning
{
    internal class MyClass : ICloneable
    {
        private int first, second;
        public MyClass()
        {
            Thread.Sleep(1000);
            first = new Random().Next(1, 100);
            Thread.Sleep(1000);
            second = new Random().Next(1, 100);
        }
        public object Clone()
        {
            // Copies both int fields directly; no sleep runs.
            return MemberwiseClone();
        } 
    }
}
