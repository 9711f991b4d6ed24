/*
 * Holds one access rule for a credential: an Editor or Reader role (Reader by default), an Include
 * or Exclude action, and an enabled flag. Values come from configuration attributes, and
 * IUpdatableConfig lets generic code read or set them by name.
 */
using System;
using System.Configuration;

namespace BIUtilities.Publish.CustomConfiguration
{
    public class PerformancePointSecurityElement : ConfigurationElement, IUpdatableConfig
    {
        /// <summary>
        /// Credential and action are both marked as keys, so the same credential can have both an
        /// include entry and an exclude entry.
        /// </summary>
        [ConfigurationProperty("credential", IsRequired = true, IsKey = true)]
        public string Credential
        {
            get { return this["credential"] as string; }
        }

        [ConfigurationProperty("role", DefaultValue = "Reader", IsRequired = false)]
        [RegexStringValidator(@"(^$)|([Ee][Dd][Ii][Tt][Oo][Rr])|([Rr][Ee][Aa][Dd][Ee][Rr])|(\[.*?\])")]
        public string Role
        {
            get { return this["role"] as string; }
        }

        [ConfigurationProperty("action", IsRequired = true, IsKey = true)]
        [RegexStringValidator(@"(^$)|([Ii][Nn][Cc][Ll][Uu][Dd][Ee])|([Ee][Xx][Cc][Ll][Uu][Dd][Ee])|(\[.*?\])")]
        public string Action
        {
            get { return this["action"] as string; }
        }

        [ConfigurationProperty("enabled", IsRequired = false, IsKey = false, DefaultValue = "true")]
        [RegexStringValidator(@"(^$)|([Tt][Rr][Uu][Ee])|([Ff][Aa][Ll][Ss][Ee])|(\[.*?\])")]
        private string Enabled
        {
            get { return (string)this["enabled"]; }
        }

        /// <summary>
        /// Parses the raw attribute as IsEnabled does for report sites: an absent value gives true,
        /// and empty or bracketed text throws ArgumentException.
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                bool result;
                if (bool.TryParse((string)this["enabled"], out result))
                    return result;
                else
                    throw new ArgumentException(string.Format("Failed to parse property 'enabled' for {0}", ElementInformation.Type.ToString()));
            }
        }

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
