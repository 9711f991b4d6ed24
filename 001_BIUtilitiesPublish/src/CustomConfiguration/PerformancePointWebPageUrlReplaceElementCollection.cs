namespace BIUtilities.Publish.CustomConfiguration
{
    using System.Configuration;

    /// <summary>
    /// Contains a collection of <see cref="PerformancePointWebPageUrlReplaceElement"/> instances.
    /// </summary>
    public class PerformancePointWebPageUrlReplaceElementCollection : ConfigurationElementCollection, IUpdatableConfig
    {
        /// <summary>
        /// Gets or sets the <see cref="PerformancePointWebPageUrlReplaceElement"/> at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The <see cref="PerformancePointWebPageUrlReplaceElement"/>.</returns>
        public PerformancePointWebPageUrlReplaceElement this[int index]
        {
            // Gives null rather than throwing if the entry is another element type.
            get { return BaseGet(index) as PerformancePointWebPageUrlReplaceElement; }
            set
            {
                // Removes before adding so the new entry replaces the old one at the same index.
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
            // Child entries are built as PerformancePointWebPageUrlReplaceElement.
            return new PerformancePointWebPageUrlReplaceElement();
        }

        /// <summary>
        /// Gets the element key for a specified configuration element when overridden in a derived class.
        /// </summary>
        /// <param name="element">The <see cref="ConfigurationElement"/> to return the key for.</param>
        /// <returns>The element key.</returns>
        protected override object GetElementKey(ConfigurationElement element)
        {
            // Keyed by FindString, so duplicate find strings are not allowed.
            return ((PerformancePointWebPageUrlReplaceElement)element).FindString;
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
