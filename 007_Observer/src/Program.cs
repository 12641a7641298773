/*
 * Prints a greeting by calling Update through a SubjectObserver delegate, then waits for a
 * keypress.
 */
using System;

namespace Observer {
	class Program {
		static void Update()
		{
			Console.WriteLine("Hello world!");
		}

		static void Main()
		{
			SubjectObserver observer = new SubjectObserver(Update);
			observer.Invoke();
			Console.ReadKey();
		}
	}
}
