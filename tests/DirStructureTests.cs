/*
 * Runs the DirStructure executable under mono as a child process and checks its whole console
 * output. The expected folder paths are computed with Environment.GetFolderPath in the test
 * process itself, so the comparison follows whichever user and machine run it.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    public class DirStructureTests
    {
        [Fact]
        public void PrintsTheSixSpecialFoldersAndExitsOnAKey()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DirStructure.exe");
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using (Process program = Process.Start(start))
            {
                // A single character answers the program's wait for a key, and closing the stream
                // ends its input.
                program.StandardInput.Write("x");
                program.StandardInput.Close();
                // Output is read to its end before WaitForExit, because waiting first could stall
                // if the child filled the output pipe and blocked on writing.
                string output = program.StandardOutput.ReadToEnd();
                Assert.True(program.WaitForExit(30000));
                Assert.Equal(0, program.ExitCode);

                string[] expected =
                {
                    "Display the Special Folder path in Microsoft Windows:",
                    "User specific Documents: " + Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                    "User specific data for Roaming users: " + Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    "User specific data that is local to the system: " + Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    "Program Files: " + Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles),
                    "Program files that are shared among different programs: " + Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles),
                    "Application data common to all Users: " + Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    "",
                    "Press any key to exit..."
                };
                // TrimEnd drops the final line break so the split gives no trailing empty entry;
                // the empty string in the expected list is the blank line between the folders and
                // the prompt.
                Assert.Equal(expected, output.TrimEnd('\r', '\n').Split(new[] { Environment.NewLine }, StringSplitOptions.None));
            }
        }
    }
}
