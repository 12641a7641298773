namespace FactoryMethod
{
    // The abstract Creator class declares the factory method that must return an object of class Product.
    internal abstract class Creator
    {
        private Product product;

        public abstract Product FactoryMethod();

        /// <summary>
        /// The base constructor calls the abstract method, so the override runs before the derived
        /// class's own constructor body; an override must not rely on state set there.
        /// </summary>
        public Creator() => product = FactoryMethod();

        // Abstract Creator also defines other operations that use the factory method.
        public void AnOperation() => product = FactoryMethod();
    }

    // Concrete Creators override the factory method in order to change the made product type.
    internal class ConcreteCreator : Creator
    {
        public override Product FactoryMethod() => new ConcreteProduct();
    }

    // The Product class must declare an interface that is common for all concrete products.
    internal abstract class Product
        {
        }

    // Concrete Products provide different implementations of the Product interface.
    internal class ConcreteProduct : Product
    {
        /// <summary>
        /// Prints at construction, so each FactoryMethod call shows one line.
        /// </summary>
        public ConcreteProduct() => System.Console.WriteLine(GetHashCode());
    }

    internal class Program
    {
        // Two product lines: one from the constructor, one from AnOperation.
        private static void Main() => new ConcreteCreator().AnOperation();
    }
}
