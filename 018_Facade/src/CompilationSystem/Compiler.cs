/*
 * Runs parsing and then code generation for one program, reporting each stage through actEvent; a
 * parse error is reported and stops the run before any file is written.
 */
using System;
using System.Collections.Generic;

namespace CompilationSystem {
    /// <summary>
    /// The facade: one call runs the parser and the code generator, which callers never see.
    /// </summary>
    class Compiler {
        public void Compile(string program, string outputFile, Action<string> actEvent) {
            actEvent("Parsing...");
            List<Statement> statements;
            try {
                statements = new Parser().Parse(program);
            } catch (CompileException e) {
                actEvent(e.Message);
                actEvent("Compilation failed, " + outputFile + " is not written.");
                return;
            }
            // The count leaves out empty statements.
            actEvent(statements.Count + " statements parsed.");

            actEvent("Generating code...");
            new CodeGenerator().Generate(statements, outputFile);
            actEvent(outputFile + " is written.");
        }
    }

    /// <summary>
    /// Its message quotes the failing statement, as in Error in statement 'foo eax': unknown
    /// instruction 'foo'.
    /// </summary>
    class CompileException : Exception {
        public CompileException(string statement, string message)
            : base("Error in statement '" + statement + "': " + message) {
        }
    }
}
