/*
 * Ends the chain by printing the message it receives and sending nothing further.
 */
using System;

namespace Mediator;

internal class Shop(Mediator mediator): Colleague(mediator)
{
    public void SellKetchup(string message)
    {
        Console.WriteLine($"{GetType().Name} sold {message}");
    }
}
