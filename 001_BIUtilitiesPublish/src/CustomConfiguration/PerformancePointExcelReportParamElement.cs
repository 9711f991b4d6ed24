/*
 * Represents one parameter override made of a required key "paramName", the required replacement
 * "newParamValue" and an optional "enabled" flag. Values come from the configuration property bag.
 * The IUpdatableConfig indexer, together with IsReadOnly returning false, lets the values be
 * changed after loading.
 */
using System;
using System.Configuration;


namespace BIUtilities.Publish.CustomConfiguration
{
    public class PerformancePointExcelReportParamElement : ConfigurationElement, IUpdatableConfig
    {
        [ConfigurationProperty("paramName", IsKey = true, IsRequired = true)]
        public string ParamName
        {
            get
            {
                // The as-cast returns null rather than throwing if the stored value is not a
                // string.
                return base["paramName"] as string;
            }
        }

        [ConfigurationProperty("newParamValue", IsKey = false, IsRequired = true)]
        public string NewParamValue
        {
            get
            {
                return base["newParamValue"] as string;
            }
        }

        /// <summary>
        /// The default "true" means an entry without the attribute counts as enabled.
        /// </summary>
        [ConfigurationProperty("enabled", IsKey = false, DefaultValue = "true", IsRequired = false)]
        [RegexStringValidator(@"(^$)|([Tt][Rr][Uu][Ee])|([Ff][Aa][Ll][Ss][Ee])|(\[.*?\])")]
        private string Enabled
        {
            get { return (string)base["enabled"]; }
        }

        /// <summary>
        /// Example: enabled="false" gives false, while enabled="[p]" satisfies the validator but is
        /// not a boolean, so the getter throws ArgumentException.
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
        /// Writes go through the same property bag that ParamName and NewParamValue read.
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
