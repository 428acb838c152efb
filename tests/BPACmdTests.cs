/*
 * Runs the built BPACmd.dll as a child dotnet process with one data-file path and returns its
 * captured standard output after requiring exit code 0. That includes the unwritable case, which
 * must still exit with 0 but print no save message.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Microsoft.WindowsServerSystem.BestPracticesAnalyzer.Generic
{
    public class BPACmdTests
    {
        private static string Run(string dataFile)
        {
            ProcessStartInfo start = new ProcessStartInfo("dotnet",
                new string[] { Path.Combine(AppContext.BaseDirectory, "BPACmd.dll"), dataFile });
            start.RedirectStandardOutput = true;
            Process process = Process.Start(start);
            // Reading all output before WaitForExit keeps the child from blocking on a full output
            // pipe.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.Equal(0, process.ExitCode);
            return output;
        }

        [Fact]
        public void RunSavesDataFile()
        {
            // A new GUID folder does not exist yet, so the save must create it; it is deleted
            // recursively afterwards.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string file = Path.Combine(folder, "scan.xml");
            Assert.Contains("Saving data to file " + file, Run(file));
            Assert.True(File.Exists(file));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void UnwritableDataFileIsNotSaved()
        {
            // On Unix-like systems /dev/null is a device file, not a directory, so nothing can be
            // created beneath it.
            Assert.DoesNotContain("Saving data", Run("/dev/null/scan.xml"));
        }
    }
}
