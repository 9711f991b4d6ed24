/*
 * Binds one entry's originalServer, newServer and enabled attributes, each read from the base
 * property bag. IsEnabled turns the stored enabled text into a bool each time it is read.
 * IsReadOnly returns false so the named indexer can still overwrite values after load.
 */
using System;
using System.Configuration;

namespace BIUtilities.Publish.CustomConfiguration
{
    /// <summary>
    /// Maps an original analytic server data source server to its replacement; keyed by the original server.
    /// </summary>
    public class PasDatasourceElement : ConfigurationElement, IUpdatableConfig
    {
        /// <summary>
        /// As the key, OriginalServer decides which entries a collection treats as the same one.
        /// Both server attributes are required, so loading fails if either is missing.
        /// </summary>
        [ConfigurationProperty("originalServer", IsKey = true, IsRequired = true)]
        public string OriginalServer
        {
            get
            {
                return base["originalServer"] as string;
            }
        }

        [ConfigurationProperty("newServer", IsKey = false, IsRequired = true)]
        public string NewServer
        {
            get
            {
                return base["newServer"] as string;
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
                // Parsed from the raw text on each read. An absent attribute gives the default
                // "true", and "False" gives false. An empty value or a bracketed token passes the
                // validator but fails TryParse and throws.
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
