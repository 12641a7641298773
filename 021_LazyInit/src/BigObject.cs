using System;

namespace LazyInit
{
    /// <summary>
    /// Costly to build, so it is made only when first asked for.
    /// </summary>
    public class BigObject
    {
        public BigObject()
        {
            Console.WriteLine("Создание экземпляра BigObject...");
        }
    }
}
