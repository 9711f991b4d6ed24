/*
 * Holds the Excel report parameter elements of a configuration section, keyed by parameter name,
 * and stays writable after loading so entries can be replaced by position or its properties set by
 * name through IUpdatableConfig.
 */
using System.Configuration;

namespace BIUtilities.Publish.CustomConfiguration
{
    public class PerformancePointExcelReportParamElementCollection
        : ConfigurationElementCollection,
          IUpdatableConfig
    {
        public PerformancePointExcelReportParamElement this[int index]
        {
            get { return this.BaseGet(index) as PerformancePointExcelReportParamElement; }
            set
            {
                // Removing the current element first makes this a replace; BaseAdd alone would
                // insert and shift the old element to the next position.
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
            return new PerformancePointExcelReportParamElement();
        }

        protected override object GetElementKey(System.Configuration.ConfigurationElement element)
        {
            return ((PerformancePointExcelReportParamElement)element).ParamName;
        }

        public override bool IsReadOnly()
        {
            return false;
        }
    }
}
