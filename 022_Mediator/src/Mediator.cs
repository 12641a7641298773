/*
 * Abstract router that colleagues call with a message and themselves as sender.
 */
namespace Mediator;

internal abstract class Mediator
{
    public abstract void Send(string message, Colleague colleague);
}
