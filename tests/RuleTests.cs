/*
 * Checks single rules directly in-process: compiler errors, the interpreter's stop point, the
 * father's first change of mood and cloning.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CompilationSystem;
using Interpreter;
using ObjectClass;
using Xunit;

namespace Tests
{
    public class RuleTests
    {
        /// <summary>
        /// In the second case var1 is declared but var2 is not; the last case lacks its closing
        /// ';'.
        /// </summary>
        [Theory]
        [InlineData("foo eax;", "Error in statement 'foo eax': unknown instruction 'foo'")]
        [InlineData("var1 dd 5;mov eax, var2;", "Error in statement 'mov eax, var2': 'var2' is not declared")]
        [InlineData("mov eax;", "Error in statement 'mov eax': mov takes two operands")]
        [InlineData("call HexMessage", "Error in statement 'call HexMessage': missing ';'")]
        public void FaultyProgramIsReportedAndNotWritten(string program, string error)
        {
            // A fresh directory means the file cannot exist beforehand, so its absence shows the
            // compile wrote nothing.
            string file = Path.Combine(Mono.TempDir(), "result.exe");
            List<string> messages = new List<string>();

            // messages.Add collects every progress line, and the error must be one of them.
            new Compiler().Compile(program, file, messages.Add);

            Assert.Contains(error, messages);
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void InterpreterStopsAtForeignCharacter()
        {
            // Positions 0 and 1 match, but 'b' at 2 fails, so the loop stops with Result false and
            // Position 2.
            Context context = new Context { Source = "aaba", Vocabulary = 'a' };
            new NonterminalExpression().Interpret(context);
            Assert.False(context.Result);
            Assert.Equal(2, context.Position);
        }

        [Theory]
        [InlineData(global::State.Mark.Bad, typeof(global::State.AngryState))]
        [InlineData(global::State.Mark.Good, typeof(global::State.GladState))]
        public void NeutralFatherChangesStateOnMark(global::State.Mark mark, Type next)
        {
            // A new father reacts as the neutral mood does: bad leads to AngryState and good to
            // GladState.
            global::State.Father father = new global::State.Father();
            father.FindOut(mark);
            Assert.IsType(next, father.State);
        }

        [Fact]
        public void PrototypeCloneCarriesClassAndStateAndLeavesOriginal()
        {
            Prototype man = new Prototype { Class = "Человек", State = "Общие признаки человека" };
            Prototype clone = man.Clone();
            Assert.Equal("Человек", clone.Class);
            Assert.Equal("Общие признаки человека", clone.State);

            clone.Class = "Мужчина";
            clone.State += "Мужские признаки";
            Assert.Equal("Человек", man.Class);
            Assert.Equal("Общие признаки человека", man.State);
        }
    }
}
