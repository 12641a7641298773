using System;
using System.Collections;

namespace Visitor
{
	//Elements
	abstract class Element
	{
		//Addition state
		private string someState;
		public string SomeState
		{
			get { return someState; }
			set { someState = value; }
		}
		//The entrance of the visitor
		public abstract void Accept(Visitor visitor);
	}
	//Type A
	class ElementA : Element
	{
		//Element A specific operations
		public void OperationA()
		{
			Console.WriteLine("OperationA");
		}
		//Visitor
		public override void Accept(Visitor visitor)
		{
			// Double dispatch: the runtime type of this element picks VisitElementA, so the
			// visitor needs no type checks and new operations need no change here.
			visitor.VisitElementA(this);
		}
	}
	//Type B
	class ElementB : Element
	{
		//Element B specific operations
		public void OperationB()
		{
			Console.WriteLine("OperationB");
		}
		//visitor
		public override void Accept(Visitor visitor)
		{
			visitor.VisitElementB(this);
		}
	}
	//Visitors defined
	abstract class Visitor
	{
		//Visitor should have a set of overloaded operations
		//Each type of a single element mapped to a operation
		//VisitElementA  represents the specific operation for type A
		public abstract void VisitElementA(ElementA elementA);
		//VisitElementB is specific operation fir type B
		public abstract void VisitElementB(ElementB elementB);
	}

	//Object structure, also called Elements Manager
	//Work as a helper that manages the elements
	//Step forward to the element in the object structure
	//Then invoke an overloaded operation on the element
	class ObjectStructure
	{
		//Elements set
		private ArrayList elements = new ArrayList();
		//Push a element into the set
		public void Add(Element element)
		{
			// Duplicates are kept, so the same element added twice is visited twice.
			elements.Add(element);
		}
		//Remove a element form the set
		public void Remove(Element element)
		{
			// ArrayList.Remove drops only the first match by Equals, and an absent element is
			// ignored without error.
			elements.Remove(element);
		}
		//Brows through the structure
		//Any visitor call will ask each element to accept the visitor
		//Dispatch the right operation within the element object
		public void Accept(Visitor visitor)
		{
			// Elements are visited in insertion order; an empty set visits nothing. Each cast to
			// Element in foreach throws if a non-Element ever got into the ArrayList.
			foreach(Element e in elements)
			{
				e.Accept(visitor);
			}
		}
	}
	//Client
	class Program
	{
		static void Main()
		{
			ObjectStructure o = new ObjectStructure();
			//Push initial elements into the structure
			o.Add(new ElementA());
			// Order of adding sets the order of output: OperationA handling before OperationB
			// handling.
			o.Add(new ElementB());
			//To show the the visitor could be used to trigger a set of operation
			//not like iterator in which one visit can only trigger one operation
			//In this case, the ConcreteVisitor stands for a operation set
			//Any invoker of the accept could have a set of operations within
			o.Accept(new ConcreteVisitor());
		}
	}
}
