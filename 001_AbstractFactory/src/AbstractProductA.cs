/*
 * Empty base type for A products, which B products receive through Interact.
 */
namespace AbstractFactory
{
	internal abstract class AbstractProductA
	{
	}
}
