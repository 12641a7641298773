/*
 * Clones a Prototype and then changes the clone's Payload value, printing both objects before and
 * after to show that the two are independent.
 */
using System;
namespace Features {
    internal class Program {
        private static void Main() {
            Prototype original = new Prototype();
            Console.WriteLine("Оригинал : " + original.Data.Value);

            Prototype clone = original.Clone() as Prototype;
            Console.WriteLine("Клон : " + clone.Data.Value + "\n");

            // Only the clone now reads 0, while the original still reads 1, because Data was
            // copied rather than shared.
            clone.Data.Value = 0;
            Console.WriteLine("Оригинал : " + original.Data.Value);
            Console.WriteLine("Клон : " + clone.Data.Value);
            Console.ReadKey();
        }
    }
}
