/*
 * Holds one site mapping, originalSsrsSite to newSsrsSite, plus an enabled switch. The getters
 * read the base property bag, and IsEnabled converts the text to a bool each time it is read. The
 * element remains writable after load for named updates.
 */
using System;
using System.Configuration;

namespace BIUtilities.Publish.CustomConfiguration
{
    /// <summary>
    /// Maps an original report server site prefix to its replacement; keyed by the original site.
    /// </summary>
    public class PerformancePointSsrsReportSitesElement : ConfigurationElement, IUpdatableConfig
    {
        /// <summary>
        /// Serves as the entry's key in PerformancePointSsrsReportSitesElementCollection. Loading
        /// fails if the original or the new site is missing.
        /// </summary>
        [ConfigurationProperty("originalSsrsSite", IsKey = true, IsRequired = true)]
        public string OriginalSsrsSite
        {
            get
            {
                return base["originalSsrsSite"] as string;
            }
        }

        [ConfigurationProperty("newSsrsSite", IsKey = false, IsRequired = true)]
        public string NewSsrsSite
        {
            get
            {
                return base["newSsrsSite"] as string;
            }
        }

        [ConfigurationProperty("enabled", IsKey = false, DefaultValue = "true", IsRequired = false)]
        [RegexStringValidator(@"(^$)|([Tt][Rr][Uu][Ee])|([Ff][Aa][Ll][Ss][Ee])|(\[.*?\])")]
        private string Enabled
        {
            get { return (string)base["enabled"]; }
        }

        public bool IsEnabled
        {
            get
            {
                bool isEnabled = false;
                // Trace: an absent attribute gives the default "true" and returns true, and
                // "false" returns false. An empty value or "[x]" falls through to the throw below.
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

        /// <summary>
        /// Without this override, the base indexer rejects writes to a loaded element, and the
        /// IUpdatableConfig setter below would fail.
        /// </summary>
        public override bool IsReadOnly()
        {
            return false;
        }

        #region IUpdatableConfig implementation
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
