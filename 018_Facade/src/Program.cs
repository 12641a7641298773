/*
 * Hands a fixed source string to a Compiler along with a callback that prints each message it
 * receives to the console.
 */
using System;
using CompilationSystem;

namespace Facade {
    class Program {
        static Action<string> Debug;

        static void Main() {
            string program = "var1 dd 5;var2 dd 2;xor eax, eax;mov eax, var1;add eax, var2;call HexMessage;call ExitProcess;";

            Action<string> actEvent = msg => Console.WriteLine(msg);

            Compiler com = new Compiler();

            com.Compile(program, "result.exe", actEvent);
            // Blocks until a key press so the printed messages stay visible.
            Console.ReadKey();
        }
    }
}
