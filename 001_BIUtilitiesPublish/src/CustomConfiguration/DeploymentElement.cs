/*
 * Maps one deployment entry of a custom .NET configuration section: a required key attribute
 * "type", an optional "enabled" flag and three nested collections of update rules. Values live in
 * the ConfigurationElement property bag, and the typed properties cast out of it. The
 * IUpdatableConfig indexer lets other code read or overwrite any declared property by its
 * attribute name. Such writes work after the section is loaded because IsReadOnly returns false.
 */
using System;
using System.Configuration;

namespace BIUtilities.Publish.CustomConfiguration
{
    public class DeploymentElement : ConfigurationElement, IUpdatableConfig
    {
        /// <summary>
        /// IsRequired makes the configuration system reject an entry that lacks this attribute when
        /// loading.
        /// </summary>
        [ConfigurationProperty("type", IsKey = true, IsRequired = true)]
        public string Type
        {
            get
            {
                return base["type"].ToString();
            }
        }

        [ConfigurationProperty("proclarityAnalyticServerUpdates")]
        public PasElementCollection PasSources
        {
            get
            {
                return ((PasElementCollection)(base["proclarityAnalyticServerUpdates"]));
            }
        }

        [ConfigurationProperty("performancePointUpdates", IsKey = false, IsDefaultCollection = false, IsRequired = false)]
        public PerformancePointElementCollection PerformancePointSources
        {
            get
            {
                return (PerformancePointElementCollection)base["performancePointUpdates"];
            }
            // Replaces the whole nested collection; this works at runtime only because IsReadOnly
            // is overridden to return false.
            set
            {
                base["performancePointUpdates"] = value;
            }
        }

        [ConfigurationProperty("excelReportingUpdates", IsKey = false, IsDefaultCollection = false, IsRequired = false)]
        public ExcelReportingElementCollection ExcelReportSources
        {
            get
            {
                return (ExcelReportingElementCollection)base["excelReportingUpdates"];
            }
            set
            {
                base["excelReportingUpdates"] = value;
            }
        }

        /// <summary>
        /// Returning false keeps the element writable after loading, so the setters here and the
        /// indexer below do not hit the configuration system's read-only check.
        /// </summary>
        public override bool IsReadOnly()
        {
            return false;
        }

        /// <summary>
        /// Declares the "enabled" attribute with default "true"; the validator accepts an empty
        /// value, true or false in any letter case, or text in square brackets.
        /// </summary>
        [ConfigurationProperty("enabled", IsKey = false, DefaultValue = "true", IsRequired = false)]
        [RegexStringValidator(@"(^$)|([Tt][Rr][Uu][Ee])|([Ff][Aa][Ll][Ss][Ee])|(\[.*?\])")]
        private string Enabled
        {
            get { return (string)base["enabled"]; }
        }

        /// <summary>
        /// Parses the raw stored string on each read, so a value written through the indexer is
        /// what gets parsed. Example: "FALSE" gives false, while "" or "[x]" pass the validator but
        /// fail bool.TryParse, so the getter throws ArgumentException naming the element's runtime
        /// type.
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

        #region IUpdatableConfig implementation
        /// <summary>
        /// Reads or writes any declared property by attribute name, such as "enabled" or "type",
        /// bypassing the typed getters.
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
