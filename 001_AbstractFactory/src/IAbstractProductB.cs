namespace AbstractFactory
{
    // Продукты:
    // * Продукт B
    interface IAbstractProductB
    {
        /// <summary>
        /// Takes product A from the same factory, so the printed pair shares one suffix.
        /// </summary>
        void Interact(IAbstractProductA a);
    }
}
