/*
 * Holds the path replacement entries, creating each one as a
 * PerformancePointSsrsReportPathReplaceElement while loading and keying it by FindPath.
 * CollectionType is left at its default, so entries appear as add elements.
 */
using System.Configuration;

namespace BIUtilities.Publish.CustomConfiguration
{
    public class PerformancePointSsrsReportPathReplaceElementCollection
        : ConfigurationElementCollection,
          IUpdatableConfig
    {
        public PerformancePointSsrsReportPathReplaceElement this[int index]
        {
            get { return this.BaseGet(index) as PerformancePointSsrsReportPathReplaceElement; }
            set
            {
                // Removing first makes the setter replace the entry at this index, instead of
                // inserting ahead of it and shifting it along.
                if (this.BaseGet(index) != null)
                    this.BaseRemoveAt(index);
                this.BaseAdd(index, value);
            }
        }

        /// <summary>
        /// Addresses the collection's own configuration properties by name, not its entries.
        /// </summary>
        object IUpdatableConfig.this[string propertyName]
        {
            get { return base[propertyName]; }
            set { base[propertyName] = value; }
        }

        protected override System.Configuration.ConfigurationElement CreateNewElement()
        {
            return new PerformancePointSsrsReportPathReplaceElement();
        }

        protected override object GetElementKey(System.Configuration.ConfigurationElement element)
        {
            return ((PerformancePointSsrsReportPathReplaceElement)element).FindPath;
        }

        public override bool IsReadOnly()
        {
            return false;
        }
    }
}
