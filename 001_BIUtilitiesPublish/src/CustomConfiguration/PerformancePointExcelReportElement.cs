/*
 * Describes one report-update entry with two optional nested collections, "sites" and
 * "excelParams", plus an "enabled" flag. The typed properties read straight from the configuration
 * property bag. Because IsReadOnly returns false, the IUpdatableConfig indexer can change any
 * declared property after loading.
 */
using System;
using System.Configuration;

namespace BIUtilities.Publish.CustomConfiguration
{
    public class PerformancePointExcelReportElement : ConfigurationElement, IUpdatableConfig
    {
        /// <summary>
        /// Not required and getter only, so callers edit the nested collection instead of replacing
        /// it.
        /// </summary>
        [ConfigurationProperty("sites", IsKey = true, IsRequired = false)]
        public PerformancePointExcelReportSitesElementCollection SiteChanges
        {
            get
            {
                return ((PerformancePointExcelReportSitesElementCollection)(base["sites"]));
            }
        }

        [ConfigurationProperty("excelParams", IsKey = true, IsRequired = false)]
        public PerformancePointExcelReportParamElementCollection ParameterChanges
        {
            get
            {
                return ((PerformancePointExcelReportParamElementCollection)(base["excelParams"]));
            }
        }

        [ConfigurationProperty("enabled", IsKey = false, DefaultValue = "true", IsRequired = false)]
        [RegexStringValidator(@"(^$)|([Tt][Rr][Uu][Ee])|([Ff][Aa][Ll][Ss][Ee])|(\[.*?\])")]
        private string Enabled
        {
            get { return (string)base["enabled"]; }
        }

        /// <summary>
        /// Parses the stored string with bool.TryParse, so "True" yields true. An empty or
        /// bracketed value passes the validator but makes this getter throw ArgumentException with
        /// the element's runtime type name.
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

        /// <summary>
        /// Keeps the element writable so the indexer below can assign values after the section is
        /// loaded.
        /// </summary>
        public override bool IsReadOnly()
        {
            return false;
        }

        #region IUpdatableConfig implementation
        /// <summary>
        /// Gets or sets a declared property by attribute name, such as "enabled"; that string is
        /// parsed only when IsEnabled is read.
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
