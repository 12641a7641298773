/*
 * Reads the same binary file twice, using a formatter wired to Singleton's surrogate selector and
 * binder. Because the surrogate hands back the shared instance, both reads yield one object.
 * Printing the hash codes and fields shows this.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace SerializationSingleton
{
    class Program
    {
        static void Main()
        {
            BinaryFormatter formatter = new BinaryFormatter();

            formatter.SurrogateSelector = Singleton.SurrogateSelector;
            formatter.Binder = Singleton.Binder;

            Stream stream = new FileStream("Data.bin", FileMode.Open);
            Singleton ref1 = formatter.Deserialize(stream) as Singleton;
            stream.Dispose();

            stream = new FileStream("Data.bin", FileMode.Open);
            Singleton ref2 = formatter.Deserialize(stream) as Singleton;
            stream.Dispose();

            // Singleton does not override GetHashCode, so equal values here reflect the same
            // reference.
            Console.WriteLine(ref1.GetHashCode());
            Console.WriteLine(ref2.GetHashCode());

            Console.WriteLine(ref1.field);
            Console.WriteLine(ref2.field);

            Console.ReadKey();
        }
    }
}
