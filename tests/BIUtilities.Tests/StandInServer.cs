/*
 * Runs the server program BIUtilities.StandInServer.exe for a single test. The constructor copies
 * stubs/data from the repository into a new temp folder, picks a free loopback port, starts the
 * program on that port and folder, and blocks until it prints a line containing "listening".
 * Deploy then runs a deployment through DeploymentManager, with {url} and {data} in its
 * configuration pointing at that server and folder. ReadData reads back what landed there. Dispose
 * ends the process, so tests hold the instance in a using block.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using BIUtilities.Publish;
using BIUtilities.Publish.CustomConfiguration;

namespace BIUtilities.Tests
{
    /// <summary>
    /// The stand-in server of stubs/ on a free port of 127.0.0.1, serving a fresh copy of
    /// stubs/data, for one test.
    /// </summary>
    internal sealed class StandInServer : IDisposable
    {
        /// <summary>
        /// Owned by this instance and ended in Dispose.
        /// </summary>
        private readonly Process _process;

        public string DataFolder { get; private set; }
        public string BaseUrl { get; private set; }

        public StandInServer()
        {
            DataFolder = TestHost.NewFolder();
            CopyFolder(Path.Combine(RepositoryRoot(), "stubs", "data"), DataFolder);

            // Port 0 makes the system choose a free port; the listener is stopped so the server
            // program can bind that port itself.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = "http://127.0.0.1:" + port;

            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BIUtilities.StandInServer.exe");
            // The server takes the port and then the data folder, quoted so that a path with
            // spaces stays one argument.
            _process = TestHost.StartProgram(exe, port + " \"" + DataFolder + "\"", DataFolder);
            string line;
            // Output lines before the "listening" line are read and discarded; ReadLine blocks
            // until the process writes a line or closes its output.
            while ((line = _process.StandardOutput.ReadLine()) != null && line.IndexOf("listening", StringComparison.OrdinalIgnoreCase) < 0)
            {
            }
            // Null means standard output closed before any "listening" line appeared.
            if (line == null)
            {
                throw new InvalidOperationException("The stand-in server did not start.");
            }
        }

        /// <summary>
        /// Runs the first deployment of the given configuration, "{url}" standing for the
        /// server's address, as the program does.
        /// </summary>
        public void Deploy(string deployments)
        {
            // The placeholders are swapped before parsing, so the loaded attributes already hold
            // the real address and folder.
            DeploymentSettingsElement settings = TestHost.LoadSettings(deployments.Replace("{url}", BaseUrl).Replace("{data}", DataFolder));
            // Only the first deployment of the configuration is run.
            new DeploymentManager().DeployConfiguration(settings.Deployments[0]);
        }

        public string ReadData(string relativePath)
        {
            return File.ReadAllText(Path.Combine(DataFolder, relativePath));
        }

        public void Dispose()
        {
            // Kill only while the process is still running; WaitForExit then covers both cases
            // before the handle is disposed.
            if (!_process.HasExited)
            {
                _process.Kill();
            }
            _process.WaitForExit();
            _process.Dispose();
        }

        public static string RepositoryRoot()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries' folder, one directory at a time, until one holds
            // BIUtilities.sln.
            while (!File.Exists(Path.Combine(folder, "BIUtilities.sln")))
            {
                // The trailing separator is trimmed because GetDirectoryName on "a\b\" returns
                // "a\b" itself rather than its parent.
                folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
            }
            return folder;
        }

        /// <summary>
        /// Copies files and then subfolders recursively into a target that is expected to be new,
        /// since File.Copy is called without overwrite.
        /// </summary>
        private static void CopyFolder(string source, string target)
        {
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source))
            {
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
            }
            foreach (string folder in Directory.GetDirectories(source))
            {
                CopyFolder(folder, Path.Combine(target, Path.GetFileName(folder)));
            }
        }
    }
}
