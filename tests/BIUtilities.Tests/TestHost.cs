using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using BIUtilities.Publish.CustomConfiguration;

namespace BIUtilities.Tests
{
    /// <summary>
    /// Runs the publisher on configurations written by the tests, each in a folder of its own.
    /// </summary>
    internal static class TestHost
    {
        private const string ConfigHead = @"<?xml version='1.0' encoding='utf-8'?>
<configuration>
  <configSections>
    <section name='deploymentSettings' type='BIUtilities.Publish.CustomConfiguration.DeploymentSettingsElement, BIUtilities.Publish' />
  </configSections>
  <system.diagnostics>
    <trace autoflush='true'>
      <listeners><add name='console' type='System.Diagnostics.ConsoleTraceListener' /></listeners>
    </trace>
  </system.diagnostics>
  <deploymentSettings>";

        private const string ConfigTail = @"
  </deploymentSettings>
</configuration>";

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "bi-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Copies the program beside a config holding the given deployments and runs it there,
        /// with a file "source.txt" to copy.
        /// </summary>
        public static int RunPublisher(string deployments, out string folder, out string output, params string[] args)
        {
            folder = NewFolder();
            string binFolder = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in new[] { "BIUtilities.ReportPublisher.exe", "BIUtilities.Publish.dll" })
            {
                File.Copy(Path.Combine(binFolder, file), Path.Combine(folder, file));
            }
            string exe = Path.Combine(folder, "BIUtilities.ReportPublisher.exe");
            File.WriteAllText(exe + ".config", ConfigHead + deployments + ConfigTail);
            File.WriteAllText(Path.Combine(folder, "source.txt"), "source");

            using (Process process = StartProgram(exe, string.Join(" ", args), folder))
            {
                output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        /// <summary>
        /// Starts a program of the solution, under Mono where the tests run on it, reading its
        /// standard output.
        /// </summary>
        public static Process StartProgram(string exe, string arguments, string workingDirectory)
        {
            bool onMono = Type.GetType("Mono.Runtime") != null;
            ProcessStartInfo start = new ProcessStartInfo(onMono ? "mono" : exe);
            start.Arguments = (onMono ? "\"" + exe + "\" " : "") + arguments;
            start.WorkingDirectory = workingDirectory;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            return Process.Start(start);
        }

        /// <summary>
        /// Loads the deploymentSettings section of a config file holding the given deployments.
        /// </summary>
        public static DeploymentSettingsElement LoadSettings(string deployments)
        {
            string file = Path.Combine(NewFolder(), "test.config");
            File.WriteAllText(file, ConfigHead + deployments + ConfigTail);
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = file;
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            return (DeploymentSettingsElement)config.GetSection("deploymentSettings");
        }
    }
}
