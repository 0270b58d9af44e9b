/*
 * Runs a GraphViz executable as a child process. The DOT text is piped to its standard input, and
 * everything it writes to standard output is returned as the laid-out DOT. Subclasses choose the
 * executable and arguments, which must be set before RunLayout is called. The executable is looked
 * for in a graphviz folder beside this assembly. Any failure while starting or talking to the
 * process is rethrown as a LayoutException that names that folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using ValreRex.VDMCore.GraphVizLayoutGeneration.CoordinateCalculation.GraphVizExeRunners;

namespace GraphVizRunners
{
    internal abstract class GraphVizRunnerBase
    {
        public string ExecutableName { get; protected set; }
        public string Arguments { get; protected set; }
        public string RunLayout(string inputDotFile)
        {
            var workingDirectoryPath = WorkingDirectoryPath();
            using (Process process = new Process())
            {
                try
                {
                    process.StartInfo = new ProcessStartInfo
                    {
                        CreateNoWindow = true,
                        UseShellExecute = false,
                        Arguments = Arguments,
                        FileName = ExecutablePath(workingDirectoryPath),
                        RedirectStandardOutput = true,
                        RedirectStandardInput = true,
                    };
                    process.Start();
                    process.StandardInput.AutoFlush = true;
                    process.StandardInput.WriteLine(inputDotFile);
                    // Closing the input signals end of file, which GraphViz waits for before it
                    // writes its result; ReadToEnd then blocks until the process closes its
                    // output.
                    process.StandardInput.Close();
                    var output = process.StandardOutput.ReadToEnd();
                    return output;
                }
                catch (Exception ex)
                {
                    throw new LayoutException(
                        $"An exception occurred during the layout generation while calling '{ExecutableName}'. Check that '{ExecutableName}' (part of GraphViz) is in the following location: {workingDirectoryPath}. Original exception: {ex.Message}",
                        ex);
                }
            }
        }

        // Beside Windows GraphViz is installed on the system (e.g. the Debian package graphviz): run it from the PATH when it is not shipped beside the assembly.
        private string ExecutablePath(string workingDirectoryPath)
        {
            var path = Path.Combine(workingDirectoryPath, ExecutableName);
            // For example, on Unix with no bundled file, dot.exe becomes dot and is resolved from
            // the PATH; on other platforms the bundled path is returned even if the file is
            // missing.
            return File.Exists(path) || Environment.OSVersion.Platform != PlatformID.Unix ? path : Path.GetFileNameWithoutExtension(ExecutableName);
        }

        private string WorkingDirectoryPath()
        {
            return Path.Combine(
                Path.GetDirectoryName(typeof(GraphVizRunnerBase).Assembly.Location),
                "graphviz");
        }
    }
}
