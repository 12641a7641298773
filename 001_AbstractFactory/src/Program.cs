/*
 * Enum member names match the product and factory class names, because the factories build type
 * names from them. Main runs one client per factory, then waits for a key.
 */
using System;

namespace AbstractFactory
{
    enum Product
    {
        ProductA,
        ProductB
    }

    enum Factory
    {
        ConcreteFactory1,
        ConcreteFactory2
    }

    class Program
    {
        public static void Main()
        {
            // Абстрактная фабрика #1
            Client c1 = new Client(Factory.ConcreteFactory1);
            c1.Run();

            // Абстрактная фабрика #2
            Client c2 = new Client(Factory.ConcreteFactory2);
            c2.Run();

            Console.ReadKey();
        }
    }
}
