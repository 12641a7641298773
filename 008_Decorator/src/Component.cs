namespace Decorator
{
    /// <summary>
    /// Common base of the real components and of the decorators that wrap them.
    /// </summary>
    abstract class Component
    {
        public abstract void Operation();
    }
}
