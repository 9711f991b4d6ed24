namespace BIUtilities.Publish.CustomConfiguration
{
    using System.Configuration;

    /// <summary>
    /// Contains a collection of <see cref="PasDatasourceElement"/> instances.
    /// </summary>
    public class PasDataSourceElementCollection : ConfigurationElementCollection, IUpdatableConfig
    {
        /// <summary>
        /// Gets or sets the <see cref="PasDatasourceElement"/> at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The <see cref="PasDatasourceElement"/>.</returns>
        public PasDatasourceElement this[int index]
        {
            // Gives null rather than throwing for a different element type.
            get { return BaseGet(index) as PasDatasourceElement; }
            set
            {
                // Removes before adding so the new entry takes the same index.
                if (BaseGet(index) != null)
                {
                    BaseRemoveAt(index);
                }
                BaseAdd(index, value);
            }
        }

        /// <summary>
        /// Creates a new <see cref="ConfigurationElement"/>.
        /// </summary>
        /// <returns>The created empty <see cref="ConfigurationElement"/>.</returns>
        protected override ConfigurationElement CreateNewElement()
        {
            // Child entries are built as PasDatasourceElement.
            return new PasDatasourceElement();
        }

        /// <summary>
        /// Gets the element key for a specified configuration element when overridden in a derived class.
        /// </summary>
        /// <param name="element">The <see cref="ConfigurationElement"/> to return the key for.</param>
        /// <returns>The element key.</returns>
        protected override object GetElementKey(ConfigurationElement element)
        {
            // Keyed by OriginalServer, so each server can be mapped to a new name only once.
            return ((PasDatasourceElement)element).OriginalServer;
        }

        /// <summary>
        /// Indicates if the collection is read only.
        /// </summary>
        /// <returns>True if all elements are read only, false otherwise.</returns>
        public override bool IsReadOnly()
        {
            // Returning false lets the collection be edited after load.
            return false;
        }

        /// <summary>
        /// Gets or sets the <see cref="System.Object"/> with the specified property name.
        /// </summary>
        /// <value></value>
        object IUpdatableConfig.this[string propertyName]
        {
            // Raw named property access for IUpdatableConfig.
            get { return base[propertyName]; }
            set { base[propertyName] = value; }
        }
    }
}
