/*
 * Starts the chain by printing "Tomato" and sending it to the mediator with itself as sender.
 */
using System;

namespace Mediator;

internal class Farmer(Mediator mediator): Colleague(mediator)
{
    public void GrowTomato()
    {
        string message = "Tomato";
        Console.WriteLine($"{GetType().Name} raised {message}");
        mediator.Send(message,this);
    }
}
