/*
 * Represents one web-page update entry: an optional nested "urlReplacements" collection and an
 * "enabled" flag that defaults to "true". Properties read from the configuration property bag.
 * IsReadOnly returning false keeps the element writable, so the IUpdatableConfig indexer can
 * change values after loading.
 */
using System;
using System.Configuration;

namespace BIUtilities.Publish.CustomConfiguration
{
    public class PerformancePointWebPageElement : ConfigurationElement, IUpdatableConfig
    {
        /// <summary>
        /// Getter only; callers change the replacement rules by editing the returned collection.
        /// </summary>
        [ConfigurationProperty("urlReplacements", IsKey = true, IsRequired = false)]
        public PerformancePointWebPageUrlReplaceElementCollection UrlReplacements
        {
            get
            {
                return ((PerformancePointWebPageUrlReplaceElementCollection)(base["urlReplacements"]));
            }
        }

        /// <summary>
        /// The validator lets through an empty value, true or false in any case, or bracketed text,
        /// but only true or false survive IsEnabled.
        /// </summary>
        [ConfigurationProperty("enabled", IsKey = false, DefaultValue = "true", IsRequired = false)]
        [RegexStringValidator(@"(^$)|([Tt][Rr][Uu][Ee])|([Ff][Aa][Ll][Ss][Ee])|(\[.*?\])")]
        private string Enabled
        {
            get { return (string)base["enabled"]; }
        }

        /// <summary>
        /// Parses on each read rather than caching, so a later write through the indexer takes
        /// effect, and an unparsable value throws ArgumentException.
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
        /// Passes the name straight to the base property bag, for example "enabled" or
        /// "urlReplacements".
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
