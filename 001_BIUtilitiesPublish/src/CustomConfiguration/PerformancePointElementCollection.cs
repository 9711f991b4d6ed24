/*
 * Reads <performancePoint> child elements into an editable, keyed collection of
 * PerformancePointElement entries, and lets generic update code reach its properties by name
 * through IUpdatableConfig.
 */
using System.Configuration;

namespace BIUtilities.Publish.CustomConfiguration
{
    public class PerformancePointElementCollection : ConfigurationElementCollection, IUpdatableConfig
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new PerformancePointElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            var e = (PerformancePointElement)element;

            // The key joins three values with semicolons; for example, web service "ws1", property
            // "Name" and value "Sales" give "ws1;Name;Sales", so two entries that agree on all
            // three share one key.
            return e.SourceMonitoringWebservice + ";" + e.MatchOnProperty + ";" + e.MatchOnValue;            
        }
        
        public override ConfigurationElementCollectionType CollectionType
        {
            get { return ConfigurationElementCollectionType.BasicMap; }
        }

        protected override string ElementName
        {
            get { return "performancePoint"; }
        }
        
        protected override bool IsElementName(string elementName)
        {
            // True only for exactly "performancePoint"; a null, empty or other name returns false.
            return !(string.IsNullOrEmpty(elementName) || elementName != "performancePoint");
        }

        public PerformancePointElement this[int index]
        {
            get { return (PerformancePointElement)BaseGet(index); }
            // Removes any entry already at the index first, so BaseAdd puts the new one at that
            // position.
            set
            {
                if (BaseGet(index) != null)
                {
                    BaseRemoveAt(index);
                }
                BaseAdd(index, value);
            }
        }

        public override bool IsReadOnly()
        {
            return false;
        }

        #region IUpdatableConfig Members

        object IUpdatableConfig.this[string propertyName]
        {
            get { return this[propertyName]; }
            set { this[propertyName] = value; }
        }

        #endregion
    }
}
