/*
 * Describes one move of a source SharePoint site and optional library to a new site and library,
 * with an enabled flag. Values come from configuration attributes, and generic update code can
 * read or set them by name through IUpdatableConfig.
 */
using System;
using System.Configuration;

namespace BIUtilities.Publish.CustomConfiguration
{
    public class PerformancePointExcelReportSitesElement : ConfigurationElement, IUpdatableConfig
    {
        /// <summary>
        /// The original site and original library are both marked as keys, so one site can appear
        /// in several entries with different libraries.
        /// </summary>
        [ConfigurationProperty("originalSharepointSite", IsRequired = true, IsKey = true)]
        public string OriginalSharepointSite
        {
            get { return this["originalSharepointSite"] as string; }
        }

        [ConfigurationProperty("newSharepointSite", IsRequired = true)]
        public string NewSharepointSite
        {
            get { return this["newSharepointSite"] as string; }
        }

        [ConfigurationProperty("originalSharepointLibrary", IsRequired = false, IsKey = true)]
        public string OriginalSharepointLibrary
        {
            get { return this["originalSharepointLibrary"] as string; }
        }

        [ConfigurationProperty("newSharepointLibrary", IsRequired = false)]
        public string NewSharepointLibrary
        {
            get { return this["newSharepointLibrary"] as string; }
        }

        [ConfigurationProperty("enabled", IsRequired = false, IsKey = false, DefaultValue = "true")]
        [RegexStringValidator(@"(^$)|([Tt][Rr][Uu][Ee])|([Ff][Aa][Ll][Ss][Ee])|(\[.*?\])")]
        private string Enabled
        {
            get { return (string)this["enabled"]; }
        }

        /// <summary>
        /// A missing attribute falls back to the default "true" and gives true. "FALSE" gives false
        /// because bool.TryParse ignores case. An empty or bracketed value passes the validator but
        /// fails to parse here and throws ArgumentException.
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
