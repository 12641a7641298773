/*
 * Routes each message by its sender: Farmer's go to Cannery, Cannery's to Shop, and any other
 * sender's are dropped; the matching target property must be set first.
 */
namespace Mediator;

internal class ConcreteMediator : Mediator
{
    public Farmer Farmer { get; set; }
    public Cannery Cannery { get; set; }
    public Shop Shop { get; set; }

    public override void Send(string message, Colleague colleague)
    {
        if (colleague == Farmer) Cannery.MakeKetchup(message);
        else if (colleague == Cannery) Shop.SellKetchup(message);
    }
}
