/*
 * Every character of "aaaa" matches 'a', so the loop runs to the end and True is printed.
 */
using System;

namespace Interpreter
{
    class Program
    {
        static void Main()
        {
            Context context = new Context { Source = "aaaa", Vocabulary = 'a' };

            new NonterminalExpression().Interpret(context);

            Console.WriteLine(context.Result);
            Console.ReadKey();
        }
    }
}
