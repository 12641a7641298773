namespace Visitor
{
	//One operation set: each element runs its own specific operation
	class ConcreteVisitor : Visitor
	{
		public override void VisitElementA(ElementA elementA)
		{
			elementA.OperationA();
		}
		public override void VisitElementB(ElementB elementB)
		{
			elementB.OperationB();
		}
	}
}
