/*
 * Proclarity Analytic Server book record whose caption, description, document type, link URL and
 * GUID each serialize as XML attributes; DocType is stored in the field named _type. The class is
 * also marked Serializable.
 */
using System;
using System.Xml.Serialization;

namespace BIUtilities.Publish.PasDataObjects
{
    [Serializable()]
	public class Book
	{
		string _caption;
        Guid _id;
        string _description;
		string _type;
		string _linkUrl;

		[XmlAttribute()]
		public string Caption { get { return _caption; } set { _caption = value; } }

        [XmlAttribute()]
        public string Description { get { return _description; } set { _description = value; } }

        [XmlAttribute()]
        public string DocType { get { return _type; } set { _type = value; } }

        [XmlAttribute()]
        public string LinkURL { get { return _linkUrl; } set { _linkUrl = value; } }

        [XmlAttribute()]
        public Guid ID { get { return _id; } set { _id = value; } }
	}

}
