/*
 * Exposes a writable configuration section whose unnamed default collection holds the deployment
 * entries, and lets generic update code get or set any property by name through IUpdatableConfig.
 */
using System.Configuration;

namespace BIUtilities.Publish.CustomConfiguration
{
    public class DeploymentSettingsElement : ConfigurationSection, IUpdatableConfig
    {
        [ConfigurationProperty("", IsDefaultCollection = true, IsKey = false, IsRequired = true)]
        public DeploymentElementCollection Deployments
        {
            get { return (DeploymentElementCollection)this[""]; }
            set { this[""] = value; }
        }    

        /// <summary>
        /// Returning false allows property values to be changed after the section is loaded.
        /// </summary>
        public override bool IsReadOnly()
        {
            return false;
        }

        #region IUpdatableConfig Members

        object IUpdatableConfig.this[string propertyName]
        {
            get { return this[propertyName]; }
            set { this[propertyName] = value; }
        }

        #endregion
    }
}
