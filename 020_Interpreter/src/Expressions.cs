namespace Interpreter
{
    abstract class AbstractExpression
    {
        public abstract void Interpret(Context context);
    }

    /// <summary>
    /// Matches one character: the one of Source at Position against Vocabulary.
    /// </summary>
    class TerminalExpression : AbstractExpression
    {
        public override void Interpret(Context context)
        {
            context.Result = context.Source[context.Position] == context.Vocabulary;
        }
    }

    /// <summary>
    /// Matches the rest of Source: moves Position on while each character matches.
    /// </summary>
    class NonterminalExpression : AbstractExpression
    {
        private AbstractExpression terminal = new TerminalExpression();

        public override void Interpret(Context context)
        {
            // Stops on the first character that does not match, or at Source's end.
            while (context.Position < context.Source.Length)
            {
                terminal.Interpret(context);
                if (!context.Result)
                    break;
                context.Position++;
            }
        }
    }
}
