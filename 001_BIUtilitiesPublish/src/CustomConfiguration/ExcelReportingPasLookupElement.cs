/*
 * Describes one configuration entry linking a named Excel sheet to a PAS server. It also names the
 * sheet columns that hold the PAS path, library id, book id, page id and server name. The
 * configuration system fills the element from attributes, and the getters read them back through
 * the base indexer. The IUpdatableConfig indexer, together with the IsReadOnly override, lets code
 * change any attribute by name after loading, and IsEnabled turns the enabled text into a bool.
 */
using System.Configuration;

namespace BIUtilities.Publish.CustomConfiguration
{
	public class ExcelReportingPasLookupElement : ConfigurationElement, IUpdatableConfig
    {
        #region UpdatableConfigElement members
        /// <summary>
        /// Returning false keeps a loaded element writable, so writes through the IUpdatableConfig
        /// indexer are stored instead of being rejected by the base class.
        /// </summary>
        public override bool IsReadOnly()
        {
            return false;
        }

        /// <summary>
        /// Exposes the protected base indexer through the interface, so callers can read or replace
        /// any attribute by its configuration name, for example "pasServerName".
        /// </summary>
        object IUpdatableConfig.this[string propertyName]
        {
            get { return this[propertyName]; }
            set { this[propertyName] = value; }
        }
        #endregion

        #region Properties

		[ConfigurationProperty("sheetName"
			, IsKey = true
			, IsRequired = true)]
		public string SheetName
		{
			// The as cast yields null instead of throwing if the stored value is not a string,
			// such as after a non-string was written through the indexer.
			get { return this["sheetName"] as string; }
		}

		[ConfigurationProperty("pasServerName"
			, IsKey = false
			, IsRequired = true)]
		public string PasServerName
		{
			get { return this["pasServerName"] as string; }
		}

		[ConfigurationProperty("mappingPasPathColumn"
			, IsKey = false
			, IsRequired = true)]
		public string MappingPasPathColumn
		{
			get { return this["mappingPasPathColumn"] as string; }
		}

		[ConfigurationProperty("mappingPasLibraryIdColumn"
			, IsKey = false
			, IsRequired = true)]
		public string MappingPasLibraryIdColumn
		{
			get { return this["mappingPasLibraryIdColumn"] as string; }
		}

		[ConfigurationProperty("mappingPasBookIdColumn"
			, IsKey = false
			, IsRequired = true)]
		public string MappingPasBookIdColumn
		{
			get { return this["mappingPasBookIdColumn"] as string; }
		}

		[ConfigurationProperty("mappingPasPageIdColumn"
			, IsKey = false
			, IsRequired = true)]
		public string MappingPasPageIdColumn
		{
			get { return this["mappingPasPageIdColumn"] as string; }
		}
		
		[ConfigurationProperty("mappingPasServerNameColumn"
			, IsKey = false
			, IsRequired = true)]
		public string MappingPasServerNameColumn
		{
			get { return this["mappingPasServerNameColumn"] as string; }
		}

        /// <summary>
        /// The validator admits an empty value, true or false in any letter case, or text in square
        /// brackets, but it does not check that the value parses as a bool.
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
	            // bool.TryParse accepts any letter case, so "TRUE" gives true. An empty value
	            // passes the validator but fails here, and the getter throws ArgumentException
	            // naming the element type.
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
