namespace BIUtilities.Publish.CustomConfiguration
{
    using System.Configuration;

    /// <summary>
    /// Contains a collection of <see cref="PerformancePointSecurityElement"/> instances.
    /// </summary>
    public class PerformancePointSecurityElementCollection : ConfigurationElementCollection, IUpdatableConfig
    {
        /// <summary>
        /// Gets or sets the <see cref="PerformancePointSecurityElement"/> at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The <see cref="PerformancePointSecurityElement"/>.</returns>
        public PerformancePointSecurityElement this[int index]
        {
            // Gives null rather than throwing for a different element type.
            get { return BaseGet(index) as PerformancePointSecurityElement; }
            set
            {
                // Removes before adding so the replacement keeps the same index.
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
            // Child entries are built as PerformancePointSecurityElement.
            return new PerformancePointSecurityElement();
        }

        /// <summary>
        /// Gets the element key for a specified configuration element when overridden in a derived class.
        /// </summary>
        /// <param name="element">The <see cref="ConfigurationElement"/> to return the key for.</param>
        /// <returns>The element key.</returns>
        protected override object GetElementKey(ConfigurationElement element)
        {
            // Keyed by Credential and Action, so a credential may appear once per action.
            PerformancePointSecurityElement security = (PerformancePointSecurityElement)element;
            return security.Credential + ";" + security.Action;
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
