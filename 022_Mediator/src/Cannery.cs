/*
 * Appends "Ketchup" to the incoming message, prints the result, then passes it back to the
 * mediator.
 */
using System;

namespace Mediator;

internal class Cannery(Mediator mediator): Colleague(mediator)
{
    public void MakeKetchup(string message)
    {
        message += "Ketchup";
        Console.WriteLine($"{GetType().Name} produced {message}");
        mediator.Send(message,this);
    }
}
