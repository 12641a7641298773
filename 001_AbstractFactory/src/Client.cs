/*
 * Creates the factory named by a Factory value, makes products A and B with it in the constructor,
 * and Run then lets B interact with A.
 */
using System;
using Microsoft.CSharp.RuntimeBinder;

namespace AbstractFactory
{
    class Client
    {
        dynamic factory;
        dynamic productA;
        dynamic productB;

        public Client(Factory factory)
        {
            // Создание абстрактной фабрики
            string factoryTypeName = GetType().Namespace + "." + factory.ToString();
            // Factory.ConcreteFactory1 yields the type name "AbstractFactory.ConcreteFactory1".
            // Because the field is dynamic, the later Make calls are bound at run time.
            this.factory = (Activator.CreateInstance(Type.GetType(factoryTypeName)));

            // Создание каждого продукта с использованием абстрактной фабрики
            productA = this.factory.Make(Product.ProductA);
            productB = this.factory.Make(Product.ProductB);

        }

        public void Run()
        {
            // Использование созданных продуктов
            productB.Interact(productA);
        }
    }
}
