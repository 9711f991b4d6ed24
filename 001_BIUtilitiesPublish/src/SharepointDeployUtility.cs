/*
 * Wraps the SharePoint Lists web service of one site, called with the process's default
 * credentials, to look up a document library's GUID by list name.
 */
using System;
using System.Collections.Generic;
using BIUtilities.Publish.SharepointListsWebservice ;

namespace BIUtilities.Publish
{
    public class SharepointDeployUtility
    {
        private const string LISTS_SERVICE_PATH = "/_vti_bin/lists.asmx";
        private Lists _targetWebservice = null;

        public string TargetSiteUrl
        {
            get { return _targetWebservice.Url.Remove(_targetWebservice.Url.Length - LISTS_SERVICE_PATH.Length); }
            set
            {
                // Each assignment builds a new proxy rather than changing the old one's URL.
                _targetWebservice = new Lists();
                _targetWebservice.Url = value.TrimEnd('/')+ LISTS_SERVICE_PATH; 
                _targetWebservice.UseDefaultCredentials = true;
            }
        }

        /// <summary>
        /// Get GUID of document library.
        /// </summary>
        /// <param name="listName">List name matching string.</param>
        /// <returns>GUID string</returns>
        public string GetDocumentLibraryId(string listName)
        {
            System.Xml.XmlNode node = _targetWebservice.GetList(listName);
            if (node != null)
            {
                System.Xml.XmlAttribute att = node.Attributes["ID"];
                return att.Value ;
            }
            else
                throw new Exception("List name(" 
                    + listName + ") is not found on target sharepoint server: " 
                    + _targetWebservice.Url);
        }

    }
}
