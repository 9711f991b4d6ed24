/*
 * Collects excelReport child elements, turning each into an ExcelReportingElement keyed by its
 * target and source file URLs joined with a semicolon. As a BasicMap, the children appear directly
 * as <excelReport> tags rather than through add, remove and clear tags. The collection stays
 * writable at runtime.
 */
using System;
using System.Configuration;


namespace BIUtilities.Publish.CustomConfiguration
{
    public class ExcelReportingElementCollection : ConfigurationElementCollection, IUpdatableConfig
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new ExcelReportingElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            // Example: target "b.xlsx" and source "a.xlsx" give the key "b.xlsx;a.xlsx", so two
            // entries with the same pair share a key.
            ExcelReportingElement ex = (ExcelReportingElement)element;
            return ex.TargetExcelFileUrl + ";" + ex.SourceExcelFileUrl;
        }

        public override ConfigurationElementCollectionType CollectionType
        {
            get
            {
                return ConfigurationElementCollectionType.BasicMap;
            }
        }

        protected override string ElementName
        {
            get
            {
                return "excelReport";
            }
        }

        protected override bool IsElementName(string elementName)
        {
            // The match is exact and case-sensitive, and null or empty names are rejected.
            if (String.IsNullOrEmpty(elementName) || elementName != "excelReport")
            {
                return false;
            }
            return true;
        }

        public ExcelReportingElement this[int index]
        {
            get { return (ExcelReportingElement)BaseGet(index); }
            // Replaces the entry in place: an element already at the index is removed first, then
            // the new one is inserted at the same position.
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

        #region IUpdatableConfig implementation
        /// <summary>
        /// Addresses properties of the collection itself by name, not its child elements.
        /// </summary>
        object IUpdatableConfig.this[string propertyName]
        {
            get
            {
                return base[propertyName];
            }
            set
            {
                base[propertyName] = value;
            }
        }
        #endregion
    }
}
