namespace BIUtilities.Publish.CustomConfiguration
{
    using System.Configuration;

    /// <summary>
    /// A configuraiton section element for pointing to the item loaded containing the
    /// <see cref="Proclarity.PasDataGatherer"/> class and how to invoke the method to call
    /// (eg. <see cref="Proclarity.PasDataGatherer.RetrieveDataLinkConnections"/>).
    /// </summary>
    public class PasElement : ConfigurationElement, IUpdatableConfig
    {
        /// <summary>
        /// Gets the target webservice.
        /// </summary>
        [ConfigurationProperty("targetWebservice", IsKey = false, IsRequired = true)]
        public string TargetWebservice
        {
            // The value is read with ToString, so an unset property with no default throws.
            get { return this["targetWebservice"].ToString(); }
            set { this["targetWebservice"] = value; }
        }

        /// <summary>
        /// Gets the match.
        /// </summary>
        [ConfigurationProperty("matchOnLibrary", IsKey = false, IsRequired = true)]
        public string MatchOnLibrary
        {
            // Required; passed to ProclarityAnalyticServerDeployUtility.MatchOnLibrary, which
            // compares without regard to case.
            get { return this["matchOnLibrary"].ToString(); }
            set { this["matchOnLibrary"] = value; }
        }

        /// <summary>
        /// Gets the match.
        /// </summary>
        [ConfigurationProperty("matchOnBook", IsKey = false, IsRequired = false)]
        public string MatchOnBook
        {
            // Optional. When unset, ToString on the stored value may throw rather than return
            // empty.
            get { return this["matchOnBook"].ToString(); }
            set { this["matchOnBook"] = value; }
        }

        /// <summary>
        /// Gets the match.
        /// </summary>
        [ConfigurationProperty("matchOnPage", IsKey = false, IsRequired = false)]
        public string MatchOnPage
        {
            // Optional page filter; the same access rule as MatchOnBook applies.
            get { return this["matchOnPage"].ToString(); }
            set { this["matchOnPage"] = value; }
        }

        /// <summary>
        /// Gets the PAS data source collection.
        /// </summary>
        [ConfigurationProperty("dataSources", IsKey = true, IsRequired = false)]
        public PasDataSourceElementCollection PasSources
        {
            // Nested collection of server replacements, keyed by original server.
            get { return (PasDataSourceElementCollection)this["dataSources"]; }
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
