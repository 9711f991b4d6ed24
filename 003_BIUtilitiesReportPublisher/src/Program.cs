using System;
using System.Collections.Generic;
using System.Configuration;

using BIUtilities.Publish;
using BIUtilities.Publish.CustomConfiguration;

namespace BIUtilities.ReportPublisher
{
    public class ReportPublisher
    {
        static void Main(string[] args)
        {
            
            // Pull in our configuration data
            DeploymentSettingsElement deploymentSettings = (DeploymentSettingsElement)ConfigurationManager.GetSection("deploymentSettings");

            // Pare the commandline arugments
            CommandLineParams cmdData = ParseCommandLine(args, deploymentSettings);

            // Iterate through all of our definitions to find the one that matches our deployment type
            string deploymentType = cmdData.DeploymentType.ToUpper();
            // Only the first definition whose type matches, case-insensitively, is deployed; later
            // duplicates are ignored, and if none match the program exits without output.
            foreach (DeploymentElement deployConfig in deploymentSettings.Deployments)
            {
                if (deployConfig.Type.ToUpper() == deploymentType)
                {
                    ParameterReplacement.UpdateConfigWithReplacements(deployConfig, cmdData);                        

                    DeploymentManager deployMgr = new DeploymentManager();
                    deployMgr.DeployConfiguration(deployConfig);

                    // We just do 1 at a time now
                    break;
                }
            }
        }

        private static CommandLineParams ParseCommandLine(string[] args, DeploymentSettingsElement deploymentSettings)
        {
            CommandLineParams retParams = new CommandLineParams();
            retParams.Initialize();

            // Possibilites:  1: There is JUST a single argument...we assume this is the deploymenttype
            if (args.Length == 1)
            {
                // With a single argument, the "/d:" prefix is optional, so "Nightly" and
                // "/d:Nightly" both select the Nightly type.
                string justOneArg = args[0];
                // Substring(3) can yield an empty type for "/d:", which then fails the check below
                // and prints usage.
                if (justOneArg.ToUpper().StartsWith("/D:"))
                    retParams.DeploymentType = justOneArg.Substring(3);
                else
                    retParams.DeploymentType = justOneArg;
            }
            // more than 1 
            else if (args.Length > 1)
            {

                // Arguments not of the form "/X:value" with a non-empty value are silently
                // skipped.
                foreach (string cmdEntry in args)
                {
                    // We use startswith to specify the beginning of the command line paramter
                    // as this will allow us to ignore those that aren't quoted with a starting 
                    // "/" character.
                    if (cmdEntry.Length > 3 &&
                        cmdEntry.StartsWith("/") &&
                        cmdEntry[2] == ':')
                    {
                        // Switch letters are case-insensitive, so "/P:" and "/p:" behave the same.
                        switch (cmdEntry[1].ToString().ToUpper())
                        {
                            case "D":   // Deployment Type
                                // A later /d: overrides an earlier one.
                                retParams.DeploymentType = cmdEntry.Substring(3);
                                break;

                            case "P":   // Parameter Replacement specifier
                                string remainder = cmdEntry.Substring(3);

                                // Find the first "=" character.  Anything before is the name
                                // of the parameter to replace.  Anything after is the 
                                // given replacement value.
                                int FirstEqualSign = remainder.IndexOf("=");
                                // A name is required: "=x" with the sign at position 0, or a
                                // missing sign, is ignored. Only the first "=" splits, so "a=b=c"
                                // sets a to "b=c".
                                if (FirstEqualSign > 0)
                                {
                                    string paramName = remainder.Substring(0, FirstEqualSign);
                                    string paramValue = remainder.Substring(FirstEqualSign + 1);

                                    // A later value for the same parameter name overrides an
                                    // earlier one.
                                    retParams.ReplacementList[paramName] = paramValue;
                                    retParams.ReplacementCount[paramName] = 0;
                                }
                                break;

                            default: // We just ignore it if it's something we don't recognize

                                break;
                        }
                    }
                }
            }

            // Do we have a valid deployment type we need?
            if (retParams.DeploymentType.Length == 0)
            {
                // Environment.CommandLine includes the arguments already given, so the suggested
                // lines repeat them before the /d: switch.
                Console.WriteLine("You must specify a configuration deployment type. Acceptable commandlines are as follows:\n");
                foreach (DeploymentElement deployConfig in deploymentSettings.Deployments)
                {
                    Console.WriteLine("\t" + Environment.CommandLine + " /d:" + deployConfig.Type.ToString());
                }
                // Exit code 1 ends the process here, so callers never see an empty deployment
                // type.
                Environment.Exit(1);
            }

            return retParams;
        }
    }

    /// <summary>
    /// Initialize must be called before use; a default instance has null dictionaries and a null
    /// type.
    /// </summary>
    public struct CommandLineParams
    {
        public string DeploymentType;
        public Dictionary<string, string> ReplacementList;
        public Dictionary<string, int> ReplacementCount;

        public void Initialize()
        {
            DeploymentType = string.Empty;
            ReplacementList = new Dictionary<string, string>();
            ReplacementCount = new Dictionary<string, int>();
        }
    }
}
