/*
 * Describes one site substitution made of a required key "originalPasSite", the required
 * replacement "newPasSite" and an optional "enabled" flag. Strings are read from the configuration
 * property bag. The explicit IUpdatableConfig indexer, with IsReadOnly returning false, lets code
 * overwrite them after loading.
 */
using System;
using System.Configuration;

namespace BIUtilities.Publish.CustomConfiguration
{
    public class PerformancePointPasReportSitesElement : ConfigurationElement, IUpdatableConfig
    {
        /// <summary>
        /// Marked as the key, and loading fails if the attribute is missing.
        /// </summary>
        [ConfigurationProperty("originalPasSite", IsKey = true, IsRequired = true)]
        public string OriginalPasSite
        {
            get
            {
                return base["originalPasSite"] as string;
            }
        }

        [ConfigurationProperty("newPasSite", IsKey = false, IsRequired = true)]
        public string NewPasSite
        {
            // The as-cast yields null instead of throwing when the stored value is not a string.
            get
            {
                return base["newPasSite"] as string;
            }
        }

        [ConfigurationProperty("enabled", IsKey = false, DefaultValue = "true", IsRequired = false)]
        [RegexStringValidator(@"(^$)|([Tt][Rr][Uu][Ee])|([Ff][Aa][Ll][Ss][Ee])|(\[.*?\])")]
        private string Enabled
        {
            get { return (string)base["enabled"]; }
        }

        /// <summary>
        /// Example: "TRUE" parses to true, while "[v]" is accepted by the validator but fails
        /// parsing, so the getter throws ArgumentException.
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                bool isEnabled = false;
                if (bool.TryParse((string)base["enabled"], out isEnabled))
                {
                    return isEnabled;
                }
                else
                {
                    throw new ArgumentException(string.Format("Failed to parse property 'enabled' for {0}", ElementInformation.Type.ToString()));
                }
            }
        }

        public override bool IsReadOnly()
        {
            return false;
        }

        #region IUpdatableConfig implementation
        /// <summary>
        /// Setting "newPasSite" here changes what NewPasSite returns on its next read.
        /// </summary>
        object IUpdatableConfig.this[string propertyName]
        {
            get
            {
                return base[propertyName];
            }
            set
            {
                base[propertyName] = value;
            }
        }
        #endregion
    }
}
