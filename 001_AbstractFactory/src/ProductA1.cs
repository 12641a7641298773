namespace AbstractFactory
{
    // Реализация продукта A
    class ProductA1 : IAbstractProductA
    {
    }
}
