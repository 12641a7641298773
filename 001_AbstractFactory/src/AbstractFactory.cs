/*
 * Subclasses override both abstract methods, each returning a new A or B product.
 */
namespace AbstractFactory
{
	internal abstract class AbstractFactory
	{
		public abstract AbstractProductA CreateProductA();
		public abstract AbstractProductB CreateProductB();
	}
}
