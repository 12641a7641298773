/*
 * Emits IL for one static Main through Reflection.Emit and saves it as a console executable.
 * Generate sets the il field that Local and Load then use, and each register or variable name gets
 * one int local that mov, add and xor load and store.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;

namespace CompilationSystem {
    /// <summary>
    /// Turns checked statements into a console executable: registers and variables become
    /// 32-bit locals of its Main.
    /// </summary>
    class CodeGenerator {
        readonly Dictionary<string, LocalBuilder> locals = new Dictionary<string, LocalBuilder>();
        ILGenerator il;

        public void Generate(List<Statement> statements, string outputFile) {
            // The full path gives the directory to save into, and the assembly is named after the
            // file without its extension.
            string path = Path.GetFullPath(outputFile);
            string fileName = Path.GetFileName(path);
            AssemblyBuilder assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(
                new AssemblyName(Path.GetFileNameWithoutExtension(fileName)),
                AssemblyBuilderAccess.Save, Path.GetDirectoryName(path));
            ModuleBuilder module = assembly.DefineDynamicModule(fileName, fileName);
            TypeBuilder type = module.DefineType("Program", TypeAttributes.Public | TypeAttributes.Class);
            MethodBuilder main = type.DefineMethod("Main", MethodAttributes.Public | MethodAttributes.Static,
                typeof(void), Type.EmptyTypes);
            il = main.GetILGenerator();

            foreach (Statement statement in statements) {
                string[] operands = statement.Operands;
                switch (statement.Instruction) {
                    // A declaration stores its number just as mov stores its source.
                    case "dd":
                    case "mov":
                        // For dd the source is the declared number; for mov it is a number, a
                        // register or a variable.
                        Load(operands[1]);
                        il.Emit(OpCodes.Stloc, Local(operands[0]));
                        break;
                    case "add":
                    case "xor":
                        Load(operands[0]);
                        Load(operands[1]);
                        // Both operands are on the stack and the result goes back to the first, so
                        // with eax at 4, add eax, 3 leaves 7.
                        il.Emit(statement.Instruction == "add" ? OpCodes.Add : OpCodes.Xor);
                        il.Emit(OpCodes.Stloc, Local(operands[0]));
                        break;
                    // This guarded case is tested before the plain call below, which takes any
                    // other call.
                    case "call" when operands[0] == "HexMessage":
                        // Int32.ToString runs on the address of eax, and with "X8" it writes eight
                        // upper-case hex digits, so 7 prints as 00000007.
                        il.Emit(OpCodes.Ldloca, Local("eax"));
                        il.Emit(OpCodes.Ldstr, "X8");
                        il.Emit(OpCodes.Call, typeof(int).GetMethod("ToString", new[] { typeof(string) }));
                        il.Emit(OpCodes.Call, typeof(Console).GetMethod("WriteLine", new[] { typeof(string) }));
                        break;
                    case "call":
                        // Any other call ends the process with exit code 0.
                        il.Emit(OpCodes.Ldc_I4_0);
                        il.Emit(OpCodes.Call, typeof(Environment).GetMethod("Exit"));
                        break;
                }
            }
            il.Emit(OpCodes.Ret);

            // The type is finished before the entry point is set and the file is saved.
            type.CreateType();
            assembly.SetEntryPoint(main, PEFileKinds.ConsoleApplication);
            assembly.Save(fileName);
        }

        // Registers are made on first use and start at zero.
        LocalBuilder Local(string name) {
            if (!locals.TryGetValue(name, out LocalBuilder local))
                locals[name] = local = il.DeclareLocal(typeof(int));
            return local;
        }

        void Load(string operand) {
            // Text that parses as an int, negatives included, becomes a constant; anything else
            // names a local.
            if (int.TryParse(operand, out int number))
                il.Emit(OpCodes.Ldc_I4, number);
            else
                il.Emit(OpCodes.Ldloc, Local(operand));
        }
    }
}
