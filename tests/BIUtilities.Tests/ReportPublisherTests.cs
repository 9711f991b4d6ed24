/*
 * Runs the publisher program end to end on deployments written by each test. TestHost writes them
 * into a config beside a copy of the program, runs it with the given arguments, and returns the
 * exit code, the captured output and the working folder. Each result is judged by which target
 * file the copy step created in that folder, or by the lines the program printed. The last test
 * instead loads the settings in-process and calls ParameterReplacement directly, checking the new
 * values and the per-key counts kept in CommandLineParams.
 */
using System;
using System.Diagnostics;
using System.IO;
using BIUtilities.Publish.CustomConfiguration;
using BIUtilities.ReportPublisher;
using Xunit;

namespace BIUtilities.Tests
{
    /// <summary>
    /// Jobs 1 and 2: picking a deployment from the command line and replacing /p: parameters,
    /// through the program itself, run as a process on a configuration of the test's own.
    /// </summary>
    public class ReportPublisherTests
    {
        // Each deployment copies a local file, so the copy shows which deployment ran.
        private const string Deployments = @"
    <deployment type='Nightly'>
      <excelReportingUpdates>
        <excelReport sourceExcelFileUrl='source.txt' targetExcelFileUrl='[dir]nightly.txt' />
      </excelReportingUpdates>
    </deployment>
    <deployment type='Weekly'>
      <excelReportingUpdates>
        <excelReport sourceExcelFileUrl='source.txt' targetExcelFileUrl='weekly.txt' />
      </excelReportingUpdates>
    </deployment>";

        [Fact]
        public void NoArgumentPrintsOneUsageLinePerDeploymentAndExitsWithOne()
        {
            string folder;
            string output;
            // RunPublisher creates the folder before starting the process, so folder is set even
            // when the program exits without deploying.
            int exitCode = TestHost.RunPublisher(Deployments, out folder, out output);

            Assert.Equal(1, exitCode);
            Assert.Contains("You must specify a configuration deployment type", output);
            Assert.Contains(" /d:Nightly", output);
            Assert.Contains(" /d:Weekly", output);
            // Weekly's target is a relative path, so a weekly run would write weekly.txt into the
            // working folder; its absence shows that no deployment ran.
            Assert.False(File.Exists(Path.Combine(folder, "weekly.txt")));
        }

        [Fact]
        public void BareArgumentAndDSwitchPickTheDeploymentIgnoringCase()
        {
            string folder;
            string output;
            // The mixed-case bare argument must still match the deployment type 'Weekly'.
            Assert.Equal(0, TestHost.RunPublisher(Deployments, out folder, out output, "wEEKLY"));
            Assert.True(File.Exists(Path.Combine(folder, "weekly.txt")));
            Assert.False(File.Exists(Path.Combine(folder, "nightly.txt")));

            // Each RunPublisher call makes a new folder, so the check below cannot see the file
            // from the first run; the upper-case /D tests the switch itself ignoring case.
            Assert.Equal(0, TestHost.RunPublisher(Deployments, out folder, out output, "/D:weekly"));
            Assert.True(File.Exists(Path.Combine(folder, "weekly.txt")));
        }

        [Fact]
        public void ParameterSwitchReplacesPlaceholdersOfTheChosenDeployment()
        {
            string folder;
            string output;
            // "/p:dir=out-" turns '[dir]nightly.txt' into 'out-nightly.txt'; "unused" matches no
            // placeholder, yet the run still succeeds.
            int exitCode = TestHost.RunPublisher(Deployments, out folder, out output, "/d:Nightly", "/p:dir=out-", "/p:unused=x");

            Assert.Equal(0, exitCode);
            Assert.True(File.Exists(Path.Combine(folder, "out-nightly.txt")));
            // The program prints one line per /p: key with its replacement count, so a count of 0
            // flags a key that matched nothing.
            Assert.Contains("dir = out- (replaced 1 times)", output);
            Assert.Contains("unused = x (replaced 0 times)", output);
        }

        [Fact]
        public void ReplacementReachesNestedCollectionsAndCountsChangedValues()
        {
            // Loading the section in-process lets the test inspect the element objects after
            // replacement without running the program.
            DeploymentSettingsElement settings = TestHost.LoadSettings(@"
    <deployment type='Nested' enabled='[on]'>
      <proclarityAnalyticServerUpdates>
        <proclarityAnalyticServer targetWebservice='http://[host]/pas' matchOnLibrary='Sales'>
          <dataSources>
            <add originalServer='old' newServer='[host]' />
          </dataSources>
        </proclarityAnalyticServer>
      </proclarityAnalyticServerUpdates>
      <performancePointUpdates>
        <performancePoint targetMonitoringWebservice='http://[host]/pmservice.asmx' matchOnProperty='Folder'>
          <dataSources>
            <add sourceName='Sales Cube' fullyQualifiedServerName='[host].example' />
          </dataSources>
          <webPages>
            <urlReplacements>
              <add findString='http://[host]/wiki/' replaceFoundString='http://hostname/wiki/' />
            </urlReplacements>
          </webPages>
        </performancePoint>
      </performancePointUpdates>
    </deployment>");
            CommandLineParams parameters = new CommandLineParams();
            parameters.Initialize();
            // Each key goes into both ReplacementList and ReplacementCount, because the assertions
            // below read the count back by key.
            parameters.ReplacementList.Add("host", "server1");
            parameters.ReplacementCount.Add("host", 0);
            // "on" replaces the enabled attribute's '[on]', which the test reads back through
            // IsEnabled.
            parameters.ReplacementList.Add("on", "false");
            parameters.ReplacementCount.Add("on", 0);

            DeploymentElement deployment = settings.Deployments[0];
            // Saved so the test can check afterwards that replacement leaves the Trace indent
            // level as it found it.
            int indentLevel = Trace.IndentLevel;
            ParameterReplacement.UpdateConfigWithReplacements(deployment, parameters);

            PasElement pas = deployment.PasSources[0];
            Assert.Equal("http://server1/pas", pas.TargetWebservice);
            Assert.Equal("server1", pas.PasSources[0].NewServer);
            Assert.Equal("server1.example", deployment.PerformancePointSources[0].DataSourceChanges[0].FullyQualifiedServername);
            Assert.Equal("http://server1/wiki/", deployment.PerformancePointSources[0].WebPageChanges.UrlReplacements[0].FindString);
            Assert.False(deployment.IsEnabled);
            // 'hostname' holds the bare name and is not replaced, so it is not counted
            Assert.Equal(5, parameters.ReplacementCount["host"]);
            Assert.Equal(1, parameters.ReplacementCount["on"]);
            Assert.Equal(indentLevel, Trace.IndentLevel);
        }
    }
}
