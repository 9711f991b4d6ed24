/*
 * Holds settings naming source and target monitoring web services, an optional source workspace
 * and a matchOnProperty/matchOnValue pair. It also carries nested sections for security, data
 * source, Excel report, PAS report, web page and SSRS report changes. Scalar attributes can be
 * read and written through typed properties, or by name through the IUpdatableConfig indexer. Both
 * write paths work only because IsReadOnly is overridden to return false. Nested sections are
 * built by the configuration system and returned by casting the stored value, and IsEnabled
 * converts the enabled attribute to a bool or throws.
 */
using System.Configuration;
namespace BIUtilities.Publish.CustomConfiguration
{
    public class PerformancePointElement : ConfigurationElement, IUpdatableConfig 
	{

        #region UpdatableConfigElement members
        /// <summary>
        /// Without this override the base indexer setter would refuse writes on a loaded element,
        /// and both the typed setters below and the IUpdatableConfig indexer rely on it.
        /// </summary>
        public override bool IsReadOnly()
        {
            return false;
        }

        /// <summary>
        /// Forwards to the protected base indexer, so any declared attribute can be read or
        /// replaced by its configuration name instead of through a typed property.
        /// </summary>
        object IUpdatableConfig.this[string propertyName]
        {
            get { return this[propertyName]; }
            set { this[propertyName] = value; }
        }
        #endregion

        #region Properties

        [ConfigurationProperty("sourceMonitoringWebservice"
            , IsKey = false
            , IsRequired = false)]
        public string SourceMonitoringWebservice
        {
            // ToString turns whatever value is stored into text, unlike the as casts used in the
            // Excel lookup element.
            get { return this["sourceMonitoringWebservice"].ToString(); }
            set { this["sourceMonitoringWebservice"] = value; }
        }

        [ConfigurationProperty("sourceWorkspace"
            , IsKey = false
            , IsRequired = false
            , DefaultValue = "")]
        public string SourceWorkspace
        {
            get { return this["sourceWorkspace"].ToString(); }
            set { this["sourceWorkspace"] = value; }
        }

        [ConfigurationProperty("targetMonitoringWebservice"
            , IsKey = false
            , IsRequired = true)]
        public string TargetMonitoringWebservice
        {
            get { return this["targetMonitoringWebservice"].ToString(); }
            set { this["targetMonitoringWebservice"] = value; }
        }

        /// <summary>
        /// Required, so loading fails if the attribute is missing, while the matching matchOnValue
        /// below may be left out.
        /// </summary>
        [ConfigurationProperty("matchOnProperty"
            , IsKey = false
            , IsRequired = true)]
        public string MatchOnProperty
        {
            get { return this["matchOnProperty"].ToString(); }
            set { this["matchOnProperty"] = value; }
        }

        [ConfigurationProperty("matchOnValue"
            , IsKey = false
            , IsRequired = false)]
        public string MatchOnValue
        {
            get { return this["matchOnValue"].ToString(); }
            set { this["matchOnValue"] = value; }
        }

		/// <summary>
		/// The configuration system builds nested collections itself, so an absent section gives an
		/// empty collection rather than null.
		/// </summary>
		[ConfigurationProperty("security"
			, IsKey = true
			, IsRequired = false)]
		public PerformancePointSecurityElementCollection SecurityChanges
		{
			get { return (PerformancePointSecurityElementCollection)this["security"]; }
		}

	    [ConfigurationProperty("dataSources"
		    , IsKey = true
		    , IsRequired = false)]
	    public PerformancePointDataSourceElementCollection DataSourceChanges
	    {
		    get { return (PerformancePointDataSourceElementCollection)this["dataSources"]; }
	    }

	    /// <summary>
	    /// These are single nested elements rather than collections, each filled from the child
	    /// element with the given name.
	    /// </summary>
	    [ConfigurationProperty("excelReports"
		    , IsKey = false
		    , IsRequired = false)]
	    public PerformancePointExcelReportElement ExcelReportChanges
	    {
		    get { return (PerformancePointExcelReportElement)this["excelReports"]; }
	    }

	    [ConfigurationProperty("pasReports"
		    , IsKey = false
		    , IsRequired = false)]
	    public PerformancePointPasReportElement PasReportChanges
	    {
		    get { return (PerformancePointPasReportElement)this["pasReports"]; }
	    }

		[ConfigurationProperty("webPages"
			, IsKey = false
			, IsRequired = false)]
		public PerformancePointWebPageElement WebPageChanges
		{
			get { return (PerformancePointWebPageElement)this["webPages"]; }
		}

		[ConfigurationProperty("ssrsReports"
			, IsKey = false
			, IsRequired = false)]
		public PerformancePointSsrsReportElement SsrsReportChanges
		{
			get { return (PerformancePointSsrsReportElement)this["ssrsReports"]; }
		}
		        
        /// <summary>
        /// The validator accepts an empty value, true or false in any letter case, or bracketed
        /// text, but only true or false survive the parse in IsEnabled.
        /// </summary>
        [ConfigurationProperty("enabled"
            , IsKey = false
            , IsRequired = false
            , DefaultValue = "true")]
        [RegexStringValidator(@"(^$)|([Tt][Rr][Uu][Ee])|([Ff][Aa][Ll][Ss][Ee])|(\[.*?\])")]
        private string Enabled
        {
            get
            {
                return (string)this["enabled"];
            }
        }

        public bool IsEnabled
        {
            get
            {
	            bool result;
	            // With the default "true" an absent attribute yields true. An explicit empty or
	            // bracketed value fails TryParse and throws ArgumentException naming this
	            // element's type.
	            if (bool.TryParse(((string)this["enabled"]), out result))
		            return result;
	            else
		            throw new System.ArgumentException(string.Format("Failed to parse property 'enabled' for {0}",
		                ElementInformation.Type.ToString()));
            }
        }
        #endregion
    }
}
