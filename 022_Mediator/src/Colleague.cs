/*
 * Base for each participant, holding the mediator it sends messages through.
 */
namespace Mediator;

internal abstract class Colleague(Mediator mediator)
{
    protected Mediator mediator = mediator;
}
