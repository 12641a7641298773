/*
 * Builds family 1 products by name: Make appends "1" to the Product value, so ProductA gives
 * "AbstractFactory.ProductA1", created by reflection.
 */
using System;

namespace AbstractFactory
{
    // Заполнение продуктов конкретного семейства
    class ConcreteFactory1 : IAbstractFactory
    {
        object product;

        public object Make(Product product)
        {

            string productTypeName = GetType().Namespace + "." +
                product + "1";

            this.product = (Activator.CreateInstance(Type.GetType(productTypeName)));

            return this.product;

        }
    }
}
