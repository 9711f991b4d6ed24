namespace BIUtilities.Publish.CustomConfiguration
{
    using System.Configuration;

    /// <summary>
    /// Point to the location of the Excel report, calls into <see cref="ExcelUtility.ExcelDataLinkUpdate"/> 
    /// to update data-connections, or <see cref="ExcelUtility.ExcelPasLookupUpdate"/> to update the (Proclarity) 
    /// data in the Excel file.
    /// </summary>
    public class ExcelReportingElement : ConfigurationElement, IUpdatableConfig
    {
        /// <summary>
        /// Gets the excel file URL source.
        /// </summary>
        [ConfigurationProperty("sourceExcelFileUrl", IsKey = false, IsRequired = true)]
        public string SourceExcelFileUrl
        {
            // Required. Read with ToString, so a missing value throws instead of giving null.
            get { return this["sourceExcelFileUrl"].ToString(); }
            set { this["sourceExcelFileUrl"] = value; }
        }

        /// <summary>
        /// Gets the excel file URL target.
        /// </summary>
        [ConfigurationProperty("targetExcelFileUrl", IsKey = false, IsRequired = true)]
        public string TargetExcelFileUrl
        {
            // Required target location of the workbook.
            get { return this["targetExcelFileUrl"].ToString(); }
            set { this["targetExcelFileUrl"] = value; }
        }

        /// <summary>
        /// Gets the OLAP update collection.
        /// </summary>
        [ConfigurationProperty("olapConnections", IsKey = true, IsRequired = false)]
        public ExcelReportingOlapConnectionElementCollection OlapConnectionUpdates
        {
            // Connections whose ODC path is rewritten. An empty collection changes no connections.
            get { return (ExcelReportingOlapConnectionElementCollection)this["olapConnections"]; }
        }

        /// <summary>
        /// Gets the PAS Data updates
        /// </summary>
        [ConfigurationProperty("pasDataLookups", IsKey = true, IsRequired = false)]
        public ExcelReportingPasLookupElementCollection PasLookupUpdates
        {
            // Sheet-keyed lookups for PAS data. An empty collection means no lookups.
            get { return (ExcelReportingPasLookupElementCollection)this["pasDataLookups"]; }
        }


        /// <summary>
        /// Gets the enabled.
        /// </summary>
        [RegexStringValidator(@"(^$)|([Tt][Rr][Uu][Ee])|([Ff][Aa][Ll][Ss][Ee])|(\[.*?\])")]
        [ConfigurationProperty("enabled", IsKey = false, IsRequired = false, DefaultValue = "true")]
        private string Enabled
        {
            // The validator accepts empty, true or false in any case, or bracketed text.
            get { return this["enabled"] as string; }
        }

        /// <summary>
        /// Determines if the Excel reporting config setting is enabled or not.
        /// </summary>
        /// <returns>True if enabled, false when disabled.</returns>
        public bool IsEnabled
        {
            get
            {
                bool result = false;
                // Only values bool.TryParse accepts give a result. Empty or bracketed text passes
                // validation but throws here.
                if (bool.TryParse((string)this["enabled"], out result))
                {
                    return result;
                }
                else
                {
                    throw new System.ArgumentException(string.Format("Failed to parse property 'enabled' for {0}"
                                                                     , this.ElementInformation.Type.ToString()
                                                                     )
                                                        );
                }
            }
        }
        
        /// <summary>
        /// Indicates if the element is read only.
        /// </summary>
        /// <returns>True if all elements are read only, false otherwise.</returns>
        public override bool IsReadOnly()
        {
            // Returning false lets the element be changed through IUpdatableConfig.
            return false;
        }

        /// <summary>
        /// Gets or sets the <see cref="System.Object"/> with the specified property name.
        /// </summary>
        /// <value></value>
        object IUpdatableConfig.this[string propertyName]
        {
            // Raw named property access with no conversion.
            get { return base[propertyName]; }
            set { base[propertyName] = value; }
        }
    }
}
