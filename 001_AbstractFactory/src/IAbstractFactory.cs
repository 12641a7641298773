/*
 * Factory contract: Make returns a new product for a Product value, typed as object.
 */
namespace AbstractFactory
{
    // Абстрактная фабрика
    interface IAbstractFactory
    {
        object Make(Product product);
    }
}
