namespace BIUtilities.Publish.PpsDataObjects
{
}
