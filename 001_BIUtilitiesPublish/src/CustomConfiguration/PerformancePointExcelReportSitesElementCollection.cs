/*
 * Holds the Excel report site-change elements of a configuration section, keyed by original
 * SharePoint site, and stays writable after loading so entries can be replaced by position or its
 * properties set by name through IUpdatableConfig.
 */
using System.Configuration;

namespace BIUtilities.Publish.CustomConfiguration
{
    public class PerformancePointExcelReportSitesElementCollection
        : ConfigurationElementCollection,
          IUpdatableConfig
    {
        public PerformancePointExcelReportSitesElement this[int index]
        {
            get { return this.BaseGet(index) as PerformancePointExcelReportSitesElement; }
            set
            {
                // Deleting whatever sits at the index before BaseAdd turns the insert into a
                // replacement, so the number of elements stays the same.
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
            return new PerformancePointExcelReportSitesElement();
        }

        protected override object GetElementKey(System.Configuration.ConfigurationElement element)
        {
            return ((PerformancePointExcelReportSitesElement)element).OriginalSharepointSite;
        }

        public override bool IsReadOnly()
        {
            return false;
        }
    }
}
