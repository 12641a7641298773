/*
 * Main clones a Prototype with MemberwiseClone, which leaves both objects sharing one Payload, so
 * setting the clone's value to 0 also changes the original's.
 */
using System;

namespace Features
{
    class Payload
    {
        public int Value = 1;
    }

    class Prototype : ICloneable
    {
        public Payload Data = new Payload();

        public object Clone()
        {
            // The copied Data field holds the original's Payload reference.
            return this.MemberwiseClone();
        }
    }

    class Program
    {
        //Неглубокое копирование
        static void Main()
        {
            Prototype one = new Prototype();
            Console.WriteLine("Оригинал : " + one.Data.Value);
           
            Prototype two = one.Clone() as Prototype;
           
            Console.WriteLine("Клон : " + two.Data.Value + "\n");
           
            // After this, both lines below print 0.
            two.Data.Value = 0;
           
            Console.WriteLine("Оригинал : " + one.Data.Value);

            Console.WriteLine("Клон : " + two.Data.Value);
            Console.ReadKey();
        }
    }
}
