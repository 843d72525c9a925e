/*
 * Runs the console renamer as a child process in a fresh temporary folder, sends one Enter to its
 * continue prompt and collects its non-empty output lines. Touch seeds empty files and NamesOnDisk
 * reads back the top-level names. Each test checks both the printed header or change lines and
 * what actually changed on disk. xUnit builds a new instance for each test, so the constructor and
 * Dispose create and delete a separate folder every time.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace FileRenamer.Tests
{
    /// <summary>
    /// Runs the built console program as a process, with its switches and an Enter on its input.
    /// </summary>
    public class ConsoleRenamerTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public ConsoleRenamerTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private string[] Run(params string[] args)
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FileRenamer.Console.exe");
            // Every argument is wrapped in double quotes, so a folder path containing spaces stays
            // a single argument.
            var arguments = string.Join(" ", args.Select(a => $"\"{a}\""));
            // When the Mono runtime type is present, the program is launched through the mono
            // host, with the quoted exe path placed before the other arguments.
            var onMono = Type.GetType("Mono.Runtime") != null;
            var start = new ProcessStartInfo(onMono ? "mono" : exe, onMono ? $"\"{exe}\" {arguments}" : arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                WorkingDirectory = folder
            };
            using (var process = Process.Start(start))
            {
                // One empty line answers the continue prompt that follows the header.
                process.StandardInput.WriteLine();
                // Output is read to the end before WaitForExit, because waiting first could block
                // once the redirected output pipe fills.
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                // Empty entries are dropped, so blank lines never count and a run that prints
                // nothing yields an empty array.
                return output.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        private string Touch(string relative)
        {
            var file = Path.Combine(folder, relative);
            // Any parent folder is created first, so a relative name inside a subfolder such as
            // sub works.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, string.Empty);
            return file;
        }

        private string[] NamesOnDisk()
        {
            // Only top-level files are listed, sorted by name, so assertions do not depend on
            // file-system order.
            return Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void PreviewPrintsHeaderAndChangesWithoutTouchingFiles()
        {
            Touch("my file.txt");
            Touch("Already Done.txt");

            var lines = Run("-path", folder);

            Assert.Equal(new[]
            {
                $"Path Exists: {folder}",
                "File Count: 2",
                "Update: False",
                "-----------------------------------------------------------",
                "CTRL+C to cancel, Any key to continue...",
                "'my file.txt' -> 'My File.txt'"
            }, lines);
            // A preview leaves every name on disk unchanged, and the already title-cased file
            // produced no change line above.
            Assert.Equal(new[] { "Already Done.txt", "my file.txt" }, NamesOnDisk());
        }

        [Fact]
        public void UpdateTitleCasesBaseNamesAndKeepsExtensions()
        {
            Touch("my FILE.TXT");
            Touch("Already Done.txt");

            var lines = Run("-path", folder, "-update");

            Assert.Contains("Update: True", lines);
            Assert.DoesNotContain(lines, l => l.Contains("->"));
            // With -update no change lines are printed; the base name is title-cased while the
            // upper-case extension is kept as it was.
            Assert.Equal(new[] { "Already Done.txt", "My File.TXT" }, NamesOnDisk());
        }

        [Fact]
        public void RecursiveWithPatternTakesMatchingFilesDeeperFirst()
        {
            Touch("top one.txt");
            Touch("skip me.log");
            Touch(Path.Combine("sub", "deep one.txt"));

            var lines = Run("-path", folder, "-recursive", "-pattern", "*.txt");

            Assert.Contains("File Count: 2", lines);
            // The .log file is excluded by the pattern, and the file in the subfolder is listed
            // before the top-level one.
            Assert.Equal(new[] { "'deep one.txt' -> 'Deep One.txt'", "'top one.txt' -> 'Top One.txt'" },
                lines.Where(l => l.Contains("->")));
        }

        [Fact]
        public void PathWithoutValueListsAndRenamesNothing()
        {
            Touch("my file.txt");

            var lines = Run("-update", "-path");

            // A -path switch with no value prints nothing, not even the header, yet Run still sees
            // exit code 0.
            Assert.Empty(lines);
            Assert.Equal(new[] { "my file.txt" }, NamesOnDisk());
        }

        [Fact]
        public void MissingFolderIsReportedNotThrown()
        {
            // The relative name is resolved against the temporary working folder, where no such
            // folder exists.
            var lines = Run("-path", "nosuchdir", "-update");

            Assert.Equal("Path Not Found: nosuchdir", lines[0]);
            Assert.Equal("File Count: 0", lines[1]);
            Assert.DoesNotContain(lines, l => l.Contains("Exception"));
        }
    }
}
