using System;
using System.Diagnostics;
using System.IO;

namespace Tests
{
    /// <summary>
    /// Starts a program built beside the tests under mono.
    /// </summary>
    public static class Programs
    {
        public static Process Start(string exe)
        {
            return Process.Start(new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe))
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
        }

        /// <summary>
        /// Hands the program's first line to the calls, then ends it with Enter and gives its exit code.
        /// </summary>
        public static int Run(string exe, Action<string> calls)
        {
            using (var process = Start(exe))
            {
                try
                {
                    calls(process.StandardOutput.ReadLine());
                }
                finally
                {
                    process.StandardInput.WriteLine();
                    process.WaitForExit();
                }
                return process.ExitCode;
            }
        }
    }
}
