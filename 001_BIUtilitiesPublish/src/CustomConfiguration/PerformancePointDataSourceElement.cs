namespace BIUtilities.Publish.CustomConfiguration
{
    using System.Configuration;

    /// <summary>
    /// Element containing Performance Point data source settings.
    /// </summary>
    public class PerformancePointDataSourceElement : ConfigurationElement, IUpdatableConfig
    {
        /// <summary>
        /// Gets the source name.
        /// </summary>
        [ConfigurationProperty("sourceName", IsKey = true, IsRequired = true)]
        public string SourceName
        {
            // Key of the entry; one setting per source name.
            get { return this["sourceName"] as string; }
        }

        /// <summary>
        /// Gets the SQL server fully qualified name.
        /// </summary>
        [ConfigurationProperty("fullyQualifiedServerName", IsKey = false, IsRequired = true)]
        public string FullyQualifiedServername
        {
            // Required server name that applies to the named source.
            get { return this["fullyQualifiedServerName"] as string; }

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
        /// Determines if the config setting is enabled or not.
        /// </summary>
        /// <returns>True if enabled, false when disabled.</returns>
        public bool IsEnabled
        {
            get
            {
                bool result = false;
                // Only values bool.TryParse accepts give a result. Empty or bracketed text passes
                // validation but throws here.
                if(bool.TryParse((string)this["enabled"], out result))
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
