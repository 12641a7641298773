/*
 * Builds family 2 products by name: Make appends "2" to the Product value, so ProductB gives
 * "AbstractFactory.ProductB2", created by reflection.
 */
using System;

namespace AbstractFactory
{
    // Заполнение продуктов конкретного семейства
    class ConcreteFactory2 : IAbstractFactory
    {
        object product;

        public object Make(Product product)
        {

            string productTypeName = GetType().Namespace + "." +
                product + "2";

            this.product = (Activator.CreateInstance(Type.GetType(productTypeName)));

            return this.product;
        }

    }
}
