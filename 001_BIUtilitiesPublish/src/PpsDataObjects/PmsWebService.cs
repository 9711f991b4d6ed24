namespace BIUtilities.Publish.PpsDataObjects
{
	using System.Xml.Serialization;


}
