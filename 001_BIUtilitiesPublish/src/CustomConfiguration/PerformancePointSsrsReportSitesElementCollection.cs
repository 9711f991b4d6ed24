/*
 * Lists site mappings, building each entry as a PerformancePointSsrsReportSitesElement and
 * identifying it by OriginalSsrsSite. Entries that share an original site therefore share a key.
 */
using System.Configuration;

namespace BIUtilities.Publish.CustomConfiguration
{
    public class PerformancePointSsrsReportSitesElementCollection
        : ConfigurationElementCollection,
          IUpdatableConfig
    {
        public PerformancePointSsrsReportSitesElement this[int index]
        {
            // The as cast returns null, rather than throwing, if the stored entry is of another
            // type.
            get { return this.BaseGet(index) as PerformancePointSsrsReportSitesElement; }
            set
            {
                if (this.BaseGet(index) != null)
                    this.BaseRemoveAt(index);
                this.BaseAdd(index, value);
            }
        }

        /// <summary>
        /// Reaches the collection element's own named properties; entries are reached through the
        /// integer indexer.
        /// </summary>
        object IUpdatableConfig.this[string propertyName]
        {
            get { return base[propertyName]; }
            set { base[propertyName] = value; }
        }

        protected override System.Configuration.ConfigurationElement CreateNewElement()
        {
            return new PerformancePointSsrsReportSitesElement();
        }

        protected override object GetElementKey(System.Configuration.ConfigurationElement element)
        {
            return ((PerformancePointSsrsReportSitesElement)element).OriginalSsrsSite;
        }

        public override bool IsReadOnly()
        {
            return false;
        }
    }
}
