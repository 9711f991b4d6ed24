using System;

using BIUtilities.Publish;
using BIUtilities.Publish.CustomConfiguration;
using BIUtilities.Publish.IServices;
using BIUtilities.Publish.Services;
using BIUtilities.Publish.Utilities;
using System.Configuration;

namespace BIUtilities.ReportPublisher
{
    /// <summary>
    /// Entry point for publishing reports.
    /// </summary>
    public class ReportPublisher
    {
        static void Main(string[] args)
        {
            // The argument is upper-cased here and each element type is upper-cased below, so
            // matching ignores case; with no argument, args[0] throws.
            string type = args[0].ToString().ToUpper();
            //Get deployment settings
            DeploymentSettingsElement dsElement = (DeploymentSettingsElement)ConfigurationManager.GetSection("deploymentSettings");
            foreach(DeploymentElement element in dsElement.Deployments)
            {
                if (element.Type.ToUpper() == type)
                {
                    DeploymentManager manager = new DeploymentManager();
                    manager.DeployConfiguration(element);
                    // Only the first deployment whose type matches runs; later matches are
                    // skipped.
                    break;
                }
            }

        }
    }
}
