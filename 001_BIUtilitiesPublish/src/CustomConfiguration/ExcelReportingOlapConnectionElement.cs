namespace BIUtilities.Publish.CustomConfiguration
{
    using System.Configuration;

    /// <summary>
    /// Child element (collection entry) to the excel reporting element.
    /// </summary>
    public class ExcelReportingOlapConnectionElement : ConfigurationElement, IUpdatableConfig
    {
        /// <summary>
        /// Gets the connection name.
        /// </summary>
        [ConfigurationProperty("connectionName", IsKey=true, IsRequired=true)]
        public string ConnectionName
        {
            // Key of the entry in its collection, so two entries with the same connection name
            // cannot coexist.
            get { return this["connectionName"] as string; }
        }
        
        /// <summary>
        /// Gets the office data connection URL.
        /// </summary>
        [ConfigurationProperty("officeDataConnectionUrl", IsKey=false, IsRequired=true)]
        public string OfficeDataConnectionUrl
        {
            // Required; the workbook's connection is repointed to this path.
            get { return this["officeDataConnectionUrl"] as string; }
        }
        
        /// <summary>
        /// Gets the enabled.
        /// </summary>
        [RegexStringValidator(@"(^$)|([Tt][Rr][Uu][Ee])|([Ff][Aa][Ll][Ss][Ee])|(\[.*?\])")]
        [ConfigurationProperty("enabled", IsKey=false, IsRequired=false, DefaultValue="true")]
        private string Enabled
        {
            // The validator accepts empty, true or false in any letter case, or any bracketed
            // text.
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
                // Only values bool.TryParse accepts, such as "true" or "FALSE", give a result.
                // Empty or bracketed text passes the validator but ends up here and throws.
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
            // Returning false lets the element be changed through IUpdatableConfig after it is
            // loaded.
            return false;
        }
        
        /// <summary>
        /// Gets or sets the <see cref="System.Object"/> with the specified property name.
        /// </summary>
        /// <value></value>
        object IUpdatableConfig.this[string propertyName]
        {
            // Reads and writes the raw configuration property by name, with no type conversion.
            get { return base[propertyName]; }
            set { base[propertyName] = value; }
        }
    }
}
