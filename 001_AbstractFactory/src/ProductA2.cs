namespace AbstractFactory
{
    // Реализация продукта A
    class ProductA2 : IAbstractProductA
    {
    }
}
