/*
 * Checks the program text in order and turns it into Statement objects for the code generator.
 * Parse splits on ';' and hands each non-empty piece to ParseStatement, which records declared
 * names in variables so later statements can use them; any broken rule throws CompileException
 * with that statement's text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace CompilationSystem {
    /// <summary>
    /// One checked statement: the instruction ("dd" for a declaration) and its operands.
    /// </summary>
    class Statement {
        public string Instruction;
        public string[] Operands;
    }

    /// <summary>
    /// Splits the program into statements ended by ';' and checks each: declarations
    /// (NAME dd NUMBER), xor, mov and add on a register, and calls of the known procedures.
    /// </summary>
    class Parser {
        static readonly string[] Registers = { "eax", "ebx", "ecx", "edx", "esi", "edi" };
        static readonly string[] Procedures = { "HexMessage", "ExitProcess" };
        static readonly string[] Operations = { "xor", "mov", "add" };

        /// <summary>
        /// Names declared so far by this parser; each name may be declared only once.
        /// </summary>
        readonly HashSet<string> variables = new HashSet<string>();

        public List<Statement> Parse(string program) {
            string[] parts = program.Split(';');
            // Text after the last ';' must be blank: call HexMessage gives one piece, which fails,
            // while mov eax, 1; leaves an empty last piece.
            string last = parts[parts.Length - 1].Trim();
            if (last.Length > 0)
                throw new CompileException(last, "missing ';'");

            // Pieces are parsed in order, so a variable must be declared before it is used; blank
            // pieces such as those in ;; are dropped.
            return parts.Take(parts.Length - 1)
                .Select(part => part.Trim())
                .Where(text => text.Length > 0)
                .Select(ParseStatement)
                .ToList();
        }

        Statement ParseStatement(string text) {
            string[] words = Regex.Split(text, @"\s+");
            string instruction = words[0];

            // A declaration is exactly three words with dd second, like x dd 5; two words like x
            // dd fall through to unknown instruction 'x'.
            if (words.Length == 3 && words[1] == "dd") {
                string name = words[0];
                if (!Regex.IsMatch(name, "^[A-Za-z_][A-Za-z0-9_]*$") || Registers.Contains(name) || variables.Contains(name))
                    throw new CompileException(text, "'" + name + "' cannot be declared");
                if (!int.TryParse(words[2], out _))
                    throw new CompileException(text, "'" + words[2] + "' is not a number");
                variables.Add(name);
                return new Statement { Instruction = "dd", Operands = new[] { name, words[2] } };
            }

            // Operands come from the text after the first word, split on commas, so mov eax ebx
            // gives one operand and fails.
            string rest = text.Substring(instruction.Length).Trim();
            if (Operations.Contains(instruction)) {
                string[] operands = rest.Split(',').Select(o => o.Trim()).ToArray();
                if (operands.Length != 2 || operands.Any(o => o.Length == 0))
                    throw new CompileException(text, instruction + " takes two operands");
                if (!Registers.Contains(operands[0]))
                    throw new CompileException(text, "'" + operands[0] + "' is not a register");
                // The source may be a register, a declared variable or an int literal.
                if (!Registers.Contains(operands[1]) && !variables.Contains(operands[1]) && !int.TryParse(operands[1], out _))
                    throw new CompileException(text, "'" + operands[1] + "' is not declared");
                return new Statement { Instruction = instruction, Operands = operands };
            }

            if (instruction == "call") {
                // The name must match a known procedure exactly.
                if (!Procedures.Contains(rest))
                    throw new CompileException(text, "unknown procedure '" + rest + "'");
                return new Statement { Instruction = instruction, Operands = new[] { rest } };
            }

            throw new CompileException(text, "unknown instruction '" + instruction + "'");
        }
    }
}
