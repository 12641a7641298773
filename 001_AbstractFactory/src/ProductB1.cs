/*
 * Prints this product's type name and the runtime type name of the given product A.
 */
using System;

namespace AbstractFactory
{
    // Реализация продукта B
    class ProductB1 : IAbstractProductB
    {
        public void Interact(IAbstractProductA a)
        {
            Console.WriteLine(GetType().Name + " взаимодействует с " + a.GetType().Name);
        }
    }
}
