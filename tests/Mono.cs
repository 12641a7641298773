/*
 * Finds the repository root and runs built programs under mono, returning what they print.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Tests
{
    /// <summary>
    /// Starts the built programs as a user does: mono with the exe, standard input redirected.
    /// </summary>
    static class Mono
    {
        public static readonly string Root = FindRoot();

        /// <summary>
        /// Walks up from the test's base directory until a folder holds DesignPatterns.slnx.
        /// </summary>
        static string FindRoot()
        {
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "DesignPatterns.slnx")))
                dir = dir.Parent;
            return dir.FullName;
        }

        public static string Exe(string folder) =>
            Path.Combine(Root, folder, "bin", "Debug", "net48", folder + ".exe");

        public static ProcessStartInfo StartInfo(string file, string arguments, string workDir)
        {
            // Redirection needs UseShellExecute off; UTF-8 output and LANG let non-ASCII text in
            // the expected strings compare intact, and a null workDir means the root.
            ProcessStartInfo info = new ProcessStartInfo(file, arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8,
                WorkingDirectory = workDir ?? Root,
            };
            info.EnvironmentVariables["LANG"] = "C.UTF-8";
            return info;
        }

        public static string Run(string folder, string workDir = null) => RunExe(Exe(folder), workDir);

        public static string RunExe(string exe, string workDir)
        {
            using (Process process = Process.Start(StartInfo("mono", "\"" + exe + "\"", workDir)))
            {
                // Standard input closes at once, so a program that reads a key at the end does not
                // wait; output is read fully before WaitForExit.
                process.StandardInput.Close();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                // Dropping \r and trimming lets expectations use plain \n with no trailing
                // newline.
                return output.Replace("\r", "").Trim();
            }
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
