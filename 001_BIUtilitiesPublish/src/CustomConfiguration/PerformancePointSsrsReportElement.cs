/*
 * Groups a set of site mappings and a set of path replacements under one enabled switch. Both
 * child collections come from the base property bag, and the enabled text is parsed to a bool on
 * demand. IsReadOnly returns false so values can be rewritten by name after the file is loaded.
 */
using System;
using System.Configuration;

namespace BIUtilities.Publish.CustomConfiguration
{
    /// <summary>
    /// SQL report rule grouping site and report path replacements under one switch.
    /// </summary>
    public class PerformancePointSsrsReportElement : ConfigurationElement, IUpdatableConfig
    {
        /// <summary>
        /// Both child collections are optional. When the child element is absent, the framework
        /// still supplies an empty collection instance.
        /// </summary>
        [ConfigurationProperty("sites", IsKey = true, IsRequired = false)]
        public PerformancePointSsrsReportSitesElementCollection SiteChanges
        {
            get
            {
                return ((PerformancePointSsrsReportSitesElementCollection)(base["sites"]));
            }
        }

        [ConfigurationProperty("pathReplacements", IsKey = false, IsRequired = false)]
        public PerformancePointSsrsReportPathReplaceElementCollection PathReplacements
        {
            get
            {
                return ((PerformancePointSsrsReportPathReplaceElementCollection)(base["pathReplacements"]));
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
                // For example, enabled="TRUE" parses to true, since bool.TryParse ignores case.
                // enabled="[flag]" passes the validator but reaches the throw unless a named write
                // replaced it first.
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
        /// Property name must match a declared attribute such as "sites", "pathReplacements" or "enabled".
        /// </summary>
        object IUpdatableConfig.this[string propertyName]
        {
            get
            {
                return base[propertyName];
            }
            // A write changes only the in-memory element; nothing in this class saves it back to
            // the file.
            set
            {
                base[propertyName] = value;
            }
        }
        #endregion
    }
}
