/*
 * Runs each built program and checks what it prints. Most cases compare the whole output; others
 * check only line counts, order or equality. Two cases start extra processes: a compiled result
 * and a server.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading;
using SerializationSingleton;
using Xunit;

namespace Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Each folder's whole output must equal the string exactly.
        /// </summary>
        [Theory]
        [InlineData("001_AbstractFactory", "ProductB1 взаимодействует с ProductA1\nProductB2 взаимодействует с ProductA2")]
        [InlineData("003_Containers", "Component : First\nComponent : Second\nComponent : Third\nFirst Component Disposed")]
        [InlineData("007_Observer", "Hello world!")]
        [InlineData("008_Decorator", "ConcreteComponentA.Operation()\nAddedBehavior\nConcreteComponentB.Operation()\nAddedBehavior")]
        [InlineData("010_Features", "Оригинал : 1\nКлон : 1\n\nОригинал : 1\nКлон : 0")]
        [InlineData("011_Features", "Оригинал : 1\nКлон : 1\n\nОригинал : 0\nКлон : 0")]
        [InlineData("012_Strategy", "Вызван - ConcreteStrategyA.AlgorithmInterface()\nВызван - ConcreteStrategyB.AlgorithmInterface()")]
        [InlineData("014_Features", "Оригинал : 1\nКлон : 1\n\nОригинал : 1\nКлон : 0")]
        [InlineData("016_My", "SubsystemClassA\nSubsystemClassB")]
        [InlineData("017_InternalIterator", "1\n4\n9\n16\n1\n8\n27\n64")]
        [InlineData("020_Interpreter", "True")]
        [InlineData("021_LazyInit", "Первое обращение к экземпляру BigObject...\nСоздание экземпляра BigObject...\nLazyInit.BigObject\n" +
                                    "Второе обращение к экземпляру BigObject...\nLazyInit.BigObject")]
        [InlineData("022_Mediator", "Farmer raised Tomato\nCannery produced TomatoKetchup\nShop sold TomatoKetchup")]
        [InlineData("024_Observer", "First reader reads: New issue is out\nSecond reader reads: New issue is out")]
        [InlineData("026_State", "Good mark: the father smiles.\nGood mark again: the father is proud.\nBad mark: the father's joy fades.\n" +
                                 "Bad mark: the father frowns.\nBad mark again: the father shouts.\nGood mark: the father calms down.")]
        [InlineData("027_TwoWayAdapter", "AdapteeOld.MethodOld\nAdapteeNew.MethodNew\n--------------------\nAdapteeNew.MethodNew\nAdapteeOld.MethodOld")]
        [InlineData("028_Visitor", "OperationA\nOperationB")]
        [InlineData("029_Yield", "Element")]
        public void PrintsWhatItsCodeSays(string folder, string expected)
        {
            Assert.Equal(expected, Mono.Run(folder));
        }

        [Fact]
        public void CloningIsFasterThanConstruction()
        {
            // Keeps lines carrying the timing marker and reads the last space-separated word as a
            // tick count; the second such line, the clone's, must be smaller.
            long[] ticks = Mono.Run("004_Cloning").Split('\n')
                .Where(line => line.Contains("построен за"))
                .Select(line => long.Parse(line.Split(' ').Last())).ToArray();
            Assert.Equal(2, ticks.Length);
            Assert.True(ticks[1] < ticks[0], $"clone {ticks[1]} ticks, original {ticks[0]}");
        }

        [Fact]
        public void MutexSingletonGivesBothThreadsOneInstance()
        {
            // There must be two lines, one per thread, and they must be identical for both threads
            // to share one instance.
            string[] lines = Mono.Run("013_MutexSingleton").Split('\n');
            Assert.Equal(2, lines.Length);
            Assert.Equal(lines[0], lines[1]);
        }

        [Fact]
        public void FactoryMethodMakesTwoProducts()
        {
            // There must be two lines, one per product, and they must differ.
            string[] lines = Mono.Run("015_FactoryMethod").Split('\n');
            Assert.Equal(2, lines.Length);
            Assert.NotEqual(lines[0], lines[1]);
        }

        [Fact]
        public void FacadeCompilesProgramThatPrintsSevenInHex()
        {
            // Run in a fresh directory, the facade writes result.exe there; running it must print
            // eax as eight hex digits, here 7.
            string dir = Mono.TempDir();
            Assert.EndsWith("result.exe is written.", Mono.Run("018_Facade", dir));
            Assert.Equal("00000007", Mono.RunExe(Path.Combine(dir, "result.exe"), dir));
        }

        [Fact]
        public void ServerPrintsClientMessage()
        {
            StringBuilder output = new StringBuilder();
            // script runs the server under a pseudo-terminal with -f flushing each write, so lines
            // reach the handler while the server is still running; its record goes to /dev/null.
            ProcessStartInfo info = Mono.StartInfo("script", "-qfc \"mono '" + Mono.Exe("019_HelloWCF") + "'\" /dev/null", null);
            using (Process server = Process.Start(info))
            {
                // The handler runs on another thread, and appends happen under a lock on output.
                server.OutputDataReceived += (sender, e) => { lock (output) output.AppendLine(e.Data); };
                server.BeginOutputReadLine();
                try
                {
                    // The client is started only once the server prints its ready line, and then
                    // the server must report the message.
                    WaitFor(output, "готово");
                    Mono.Run("009_Client");
                    WaitFor(output, "Сообщение: Hello WCF! - получено.");
                }
                finally
                {
                    // Kill in finally keeps the server from outliving the test, even when a wait
                    // fails.
                    server.Kill();
                }
            }
        }

        static void WaitFor(StringBuilder output, string text)
        {
            // Polls every 100 ms up to 300 times, about 30 seconds, then asserts so that a timeout
            // fails showing the text and the output.
            for (int i = 0; i < 300 && !output.ToString().Contains(text); i++)
                Thread.Sleep(100);
            Assert.Contains(text, output.ToString());
        }

        [Fact]
        public void SerializationSingletonReadsOneInstanceFromDataBin()
        {
            string dir = Mono.TempDir();
            // Data.bin is written with the singleton's surrogate selector and holds a field value
            // set in this process.
            Singleton.Instance.field = "Value from the test";
            BinaryFormatter formatter = new BinaryFormatter { SurrogateSelector = Singleton.SurrogateSelector };
            using (FileStream stream = File.Create(Path.Combine(dir, "Data.bin")))
                formatter.Serialize(stream, Singleton.Instance);

            string[] lines = Mono.Run("025_SerializationSingleton", dir).Split('\n');
            Assert.Equal(4, lines.Length);
            Assert.Equal(lines[0], lines[1]);
            Assert.Equal("Value from the test", lines[2]);
            Assert.Equal("Value from the test", lines[3]);

            // Data.bin is then replaced by a plainly serialized Version, which the program must
            // reject with a SerializationException on standard error.
            using (FileStream stream = File.Create(Path.Combine(dir, "Data.bin")))
                new BinaryFormatter().Serialize(stream, new Version(1, 2));
            ProcessStartInfo info = Mono.StartInfo("mono", "\"" + Mono.Exe("025_SerializationSingleton") + "\"", dir);
            info.RedirectStandardError = true;
            using (Process process = Process.Start(info))
                Assert.Contains("SerializationException: System.Version is not a Singleton.", process.StandardError.ReadToEnd());
        }
    }
}
