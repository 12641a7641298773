namespace AbstractFactory
{
    // Продукты:
    // * Продукт A
    interface IAbstractProductA
    {
    }
}
