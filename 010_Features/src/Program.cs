/*
 * Clones a Prototype by shallow field copy, then sets the clone's Value to 0 while the original
 * still prints 1.
 */
using System;

namespace Features
{
class BaseItem
{
    public int Value = 1;
}

class Prototype : BaseItem, ICloneable
{
    public object Clone()
    {
        // Copies the fields into a new object of the runtime type, so the inherited int Value is
        // duplicated rather than shared.
        return MemberwiseClone();
    }
}

class Program
{
    static void Main()
    {
    Prototype prot = new Prototype();
    Console.WriteLine("Оригинал : " + prot.Value);
    Prototype protClone = prot.Clone() as Prototype;
    Console.WriteLine("Клон : " + protClone.Value + "\n");
    protClone.Value = 0;
            Console.WriteLine("Оригинал : " + prot.Value);
            Console.WriteLine("Клон : " + protClone.Value);
    Console.ReadKey();
}
}
}
