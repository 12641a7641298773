/*
 * All three participants get the mediator and are set on it before GrowTomato starts the run.
 */
namespace Mediator;

internal class Program
{
    private static void Main()
    {
        var mediator = new ConcreteMediator();
        mediator.Farmer = new Farmer(mediator);
        mediator.Cannery = new Cannery(mediator);
        mediator.Shop = new Shop(mediator);

        mediator.Farmer.GrowTomato();
    }
}
