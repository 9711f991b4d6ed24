namespace BIUtilities.Publish.CustomConfiguration
{
    using System.Configuration;

    /// <summary>
    /// Contains a collection of <see cref="DeploymentElement"/> instances.
    /// </summary>
    public class DeploymentElementCollection : ConfigurationElementCollection, IUpdatableConfig
    {
        /// <summary>
        /// Creates a new <see cref="ConfigurationElement"/>.
        /// </summary>
        /// <returns>The created empty <see cref="ConfigurationElement"/>.</returns>
        protected override ConfigurationElement CreateNewElement()
        {                            
            // Each "deployment" child in the configuration is built as a DeploymentElement.
            return new DeploymentElement();
        }

        /// <summary>
        /// Gets the element key for a specified configuration element when overridden in a derived class.
        /// </summary>
        /// <param name="element">The <see cref="ConfigurationElement"/> to return the key for.</param>
        /// <returns>The element key.</returns>
        protected override object GetElementKey(ConfigurationElement element)
        {
            // Entries are keyed by Type, so each Type can appear only once in the map.
            return ((DeploymentElement)element).Type;
        }

        /// <summary>
        /// Gets the collection type.
        /// </summary>
        /// <value></value>
        /// <returns>The collection type.</returns>
        public override ConfigurationElementCollectionType CollectionType
        {
            get 
            {
                // BasicMap means plain child elements are read without add, remove or clear
                // directives.
                return ConfigurationElementCollectionType.BasicMap;
            }
        }

        /// <summary>
        /// Gets the name used to identify this collection of elements in the configuration file when overridden in a derived class.
        /// </summary>
        /// <value></value>
        /// <returns>The name of the collection; otherwise, an empty string. The default is an empty string.</returns>
        protected override string ElementName
        {
            // Must match the tag checked in IsElementName; change both together.
            get { return "deployment"; }
        }

        /// <summary>
        /// Indicates whether the specified <see cref="ConfigurationElement"/> exists in the <see cref="ConfigurationElementCollection"/>.
        /// </summary>
        /// <param name="elementName">The name of the element to verify.</param>
        /// <returns>
        /// <see langword="true"/> if the element exists in the collection; otherwise, <see langword="false"/>.
        /// </returns>
        protected override bool IsElementName(string elementName)
        {
            // A null, empty or differently named tag is not treated as a collection entry. The
            // comparison is case-sensitive.
            if (    string.IsNullOrEmpty(elementName) == true 
                ||  elementName != "deployment") 
            {
                return false;
            }
            return true; 
        }

        /// <summary>
        /// Gets or sets the <see cref="DeploymentElement"/> at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The <see cref="DeploymentElement"/>.</returns>
        public DeploymentElement this[int index]  
        {
            get 
            {
                // The cast throws if an index holds something other than a DeploymentElement.
                return (DeploymentElement)this.BaseGet(index);
            }
            set 
            {                    
                // Removes the current entry first so the new element takes its place at the same
                // index instead of shifting the others.
                if (BaseGet(index) != null)
                {
                    BaseRemoveAt(index);
                }
                BaseAdd(index, value);
            }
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
            // Passes named property access through to the base element for IUpdatableConfig
            // callers.
            get { return base[propertyName]; }
            set { base[propertyName] = value; }
        }
    }
}
