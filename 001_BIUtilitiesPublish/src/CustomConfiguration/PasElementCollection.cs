using System.Configuration;

namespace BIUtilities.Publish.CustomConfiguration
{
    /// <summary>
    /// Contains the <see cref="PasElement"/> entries of a deployment, each a
    /// "proclarityAnalyticServer" child element.
    /// </summary>
    public class PasElementCollection : ConfigurationElementCollection, IUpdatableConfig
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new PasElement();
        }

        /// <summary>
        /// The key joins the target and the three match fields with ";", so entries differing in
        /// any one of them coexist.
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element)
        {
            var e = (PasElement)element;

            return e.TargetWebservice + ";" + e.MatchOnLibrary + ";" + e.MatchOnBook + ";" + e.MatchOnPage;
        }

        public override ConfigurationElementCollectionType CollectionType
        {
            get { return ConfigurationElementCollectionType.BasicMap; }
        }

        protected override string ElementName
        {
            get { return "proclarityAnalyticServer"; }
        }

        protected override bool IsElementName(string elementName)
        {
            return !(string.IsNullOrEmpty(elementName) || elementName != "proclarityAnalyticServer");
        }

        public PasElement this[int index]
        {
            get { return (PasElement)BaseGet(index); }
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
