/*
 * Holds the PAS report site-change elements of a configuration section, keyed by original PAS
 * site, and stays writable after loading so entries can be replaced by position or its properties
 * set by name through IUpdatableConfig.
 */
using System.Configuration;

namespace BIUtilities.Publish.CustomConfiguration
{
    public class PerformancePointPasReportSitesElementCollection
        : ConfigurationElementCollection,
          IUpdatableConfig
    {
        public PerformancePointPasReportSitesElement this[int index]
        {
            get { return this.BaseGet(index) as PerformancePointPasReportSitesElement; }
            set
            {
                // Without this removal the setter would insert, leaving the old element one
                // position further on instead of replacing it.
                if (this.BaseGet(index) != null)
                    this.BaseRemoveAt(index);
                this.BaseAdd(index, value);
            }
        }

        object IUpdatableConfig.this[string propertyName]
        {
            get { return base[propertyName]; }
            set { base[propertyName] = value; }
        }

        protected override System.Configuration.ConfigurationElement CreateNewElement()
        {
            return new PerformancePointPasReportSitesElement();
        }

        protected override object GetElementKey(System.Configuration.ConfigurationElement element)
        {
            return ((PerformancePointPasReportSitesElement)element).OriginalPasSite;
        }

        public override bool IsReadOnly()
        {
            return false;
        }
    }
}
