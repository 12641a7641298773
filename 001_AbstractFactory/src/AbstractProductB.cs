/*
 * Base type whose subclasses must implement Interact, taking an A product as argument.
 */
namespace AbstractFactory
{
	internal abstract class AbstractProductB
	{
		public abstract void Interact(AbstractProductA a);
	}
}
