/*
 * Renames files under a directory to proper case, or only lists the new names. Main reads flags
 * from the command line into a path, a search pattern and two switches, and collects matching
 * files through the three-argument GetFiles. It prints a summary and waits for input. It then
 * recases each file's base name with StrConv and either moves the file to that name or prints the
 * old and new names.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FileRenamer
{
    using System.IO;
    using Microsoft.VisualBasic;

    public class FileRenamer
    {
    }

    public class Program
    {
        #region Main Methods

        [STAThread]
        public static void Main()
        {
            bool isDirectoryVerified,
                updateFileName,
                recursiveSearch;
            // Index 0 holds the program name, which matches no flag, so the loop can start at
            // zero.
            string[] args = Environment.GetCommandLineArgs();
            string path = string.Empty;
            string searchPattern = "*.*";
            recursiveSearch = false;
            isDirectoryVerified = false;
            updateFileName = false;
            var upperLimit = args.Length - 1;
            for (var index = 0; index <= upperLimit; index++)
            {
                if (args[index] == "-path")
                {
                    // A value flag given as the last argument has no value after it, so the
                    // default is kept; a bare "-path" leaves the path empty and nothing runs.
                    if (index < upperLimit)
                        path = args[index + 1];
                }
                else if (args[index] == "-update")
                {
                    updateFileName = true;
                }
                else if (args[index] == "-recursive")
                {
                    recursiveSearch = true;
                }
                else if (args[index] == "-pattern")
                {
                    if (index < upperLimit)
                        searchPattern = args[index + 1];
                }
            }
            // With no path given, the program exits without output.
            if (path.Length > 0)
            {
                if (Directory.Exists(path))
                    isDirectoryVerified = true;
                var directory = new DirectoryInfo(path);
                // A missing directory yields an empty list, so the summary still prints with a
                // count of 0.
                var fileList = isDirectoryVerified ? GetFiles(directory, searchPattern, recursiveSearch) : new List<FileInfo>();
                Console.WriteLine($"Path {(isDirectoryVerified ? "Exists" : "Not Found")}: {path}");
                Console.WriteLine($"File Count: {fileList.Count}");
                Console.WriteLine($"Update: {updateFileName}");
                Console.WriteLine("-----------------------------------------------------------");
                Console.WriteLine("CTRL+C to cancel, Any key to continue...");
                // Blocks until input arrives so the user can check the summary before any file is
                // renamed.
                Console.ReadLine();
                // One failing move ends the whole loop; files moved before it keep their new
                // names.
                try
                {
                    foreach (var fileInfo in fileList)
                    {
                        // The base name and extension are split so only the base name is recased
                        // and the extension keeps its case.
                        var fileName = Path.GetFileNameWithoutExtension(fileInfo.Name);
                        var extension = fileInfo.Extension;
                        // ProperCase capitalizes the first letter of each word and lowercases the
                        // rest, e.g. "my FILE" becomes "My File".
                        var formatedName = Strings.StrConv(fileName, VbStrConv.ProperCase);
                        // Names already in proper case are skipped, so a rerun only touches files
                        // that still differ.
                        if (fileName != formatedName)
                        {
                            if (updateFileName)
                                fileInfo.MoveTo(Path.Combine(fileInfo.DirectoryName, $"{formatedName}{extension}"));
                            else
                            {
                                Console.WriteLine($"'{fileInfo.Name}' -> '{formatedName}{extension}'");
                            }
                        }
                    }
                }
                catch (Exception exception)
                {
                    Console.WriteLine("An Exception has occured!");
                    Console.WriteLine(exception.Message);
                    Console.WriteLine(exception.InnerException);
                }
            }
        }

        #endregion

        #region Local Methods

        private static List<FileInfo> GetFiles(DirectoryInfo dirInfo, bool RecursiveSearch)
        {
            return GetFiles(dirInfo, "*.*", RecursiveSearch);
        }

        /// <summary>
        ///     Returns all the files for a path, option to search all sub folder.
        /// </summary>
        /// <param name="dirInfo">Root directory to start from.</param>
        /// <param name="searchPattern">Search for specific file.</param>
        /// <param name="RecursiveSearch">Search all sub-folders for matching search pattern.</param>
        /// <returns>List&lt;FileInfo&gt; contains all filenames.</returns>
        private static List<FileInfo> GetFiles(DirectoryInfo dirInfo, string searchPattern,
            bool RecursiveSearch)
        {
            // Files from subdirectories are added first, depth-first, before this directory's own
            // files.
            var files = new List<FileInfo>();
            if (RecursiveSearch)
            {
                // Every subdirectory is walked whatever the pattern; the pattern filters only the
                // files in each one.
                var directories = dirInfo.GetDirectories();
                foreach (var directory in directories)
                {
                    foreach (var fileInfo in GetFiles(directory, searchPattern, RecursiveSearch))
                    {
                        files.Add(fileInfo);
                    }
                }
            }
            var fileInfos = dirInfo.GetFiles(searchPattern);
            foreach (var fileInfo in fileInfos) files.Add(fileInfo);
            return files;
        }

        #endregion
    }
}
