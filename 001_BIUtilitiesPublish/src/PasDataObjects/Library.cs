/*
 * Proclarity Analytic Server library record whose caption, description, type and GUID each
 * serialize as XML attributes rather than child elements; unlike Book it has no link URL.
 */
using System;
using System.Xml.Serialization;

namespace BIUtilities.Publish.PasDataObjects
{
    [Serializable()]
	public class Library
	{
		string _caption;
        Guid _id;
        string _description;
		string _type;

		[XmlAttribute()]
		public string Caption { get { return _caption; } set { _caption = value; } }

        [XmlAttribute()]
        public string Description { get { return _description; } set { _description = value; } }

        [XmlAttribute()]
        public string Type { get { return _type; } set { _type = value; } }

        [XmlAttribute()]
        public Guid ID { get { return _id; } set { _id = value; } }
	}
}
