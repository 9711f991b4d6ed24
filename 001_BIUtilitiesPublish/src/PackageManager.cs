namespace BIUtilities.Publish
{
    using System;
    using System.Collections.Generic;
    using System.IO.Packaging;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// Used to manage the Excel Package XML.
    /// </summary>
    /// <remarks>Use to point the data connections of the Excel file
    /// at a new .odc location.</remarks>
    public class PackageManager : IDisposable
    {
        // Relationship Id.
        private const string RELATIONSHIP_OFFICEDOCUMENT = "http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument";
        /// <summary>
        /// Relationship type from the main workbook part to its connections part.
        /// </summary>
        private const string RELATIONSHIP_CONNECTIONS = "http://schemas.openxmlformats.org/officeDocument/2006/relationships/connections";

        private Package _package = null;
        private PackagePart _primaryDocumentPart = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="PackageManager"/> class.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public PackageManager(string fileName)
        {
            // Opens the file read-write and holds it until Dispose. Edits are written to the file
            // when the package closes.
            _package = Package.Open(fileName, FileMode.Open, FileAccess.ReadWrite);
            // Throws at construction if the package has no officeDocument relationship, closing
            // the package first.
            try
            {
                _primaryDocumentPart = GetPrimaryDocumentPart();
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        /// <summary>
        /// Returns the main document part.
        /// </summary>
        /// <returns>Part of the package.</returns>
        private PackagePart GetPrimaryDocumentPart()
        {
            // Only the first officeDocument relationship is used.
            foreach (PackageRelationship relationship in _package.GetRelationshipsByType(RELATIONSHIP_OFFICEDOCUMENT))
            {
                // Resolves the target against the package root, since package-level relationships
                // have "/" as source.
                Uri resolvedPartUri = PackUriHelper.ResolvePartUri(new Uri("/", UriKind.Relative), relationship.TargetUri);                
                return _package.GetPart(resolvedPartUri);
            }
            throw new Exception("Office Document relationship is not found in package.");            
        }

        /// <summary>
        /// Gets the connections part list.
        /// </summary>
        /// <returns>List of package parts.</returns>
        /// <remarks>The part URI is built from the folder of the relationship source
        /// to avoid an invalid URI exception on Windows Server 2008.</remarks>
        private List<PackagePart> GetConnectionXmlPartList()
        {
            List<PackagePart> connections = new List<PackagePart>();
            PackagePart part = _primaryDocumentPart;

            foreach (PackageRelationship relationship in part.GetRelationshipsByType(RELATIONSHIP_CONNECTIONS))
            {
                // This resolves against the root, not against the workbook part's folder.
                Uri resolvedPartUri = PackUriHelper.ResolvePartUri(new Uri("/", UriKind.Relative), relationship.TargetUri);

                // Needed to work on Proclarity Remote Databank servers (Windows Server 2008)
                string relativeSourceUri = relationship.TargetUri.OriginalString.StartsWith("/") ? String.Empty : relationship.SourceUri.OriginalString;
                // Takes the folder of the source part for a relative target. For example,
                // "/xl/workbook.xml" gives "/xl", and a resolved "/connections.xml" becomes
                // "/xl/connections.xml"; an absolute target such as "/xl/connections.xml" is kept.
                int last = relativeSourceUri.LastIndexOf("/");
                if(last > -1) relativeSourceUri = relativeSourceUri.Substring(0, last);
                Uri combinedUri = new Uri(relativeSourceUri + resolvedPartUri.OriginalString, UriKind.Relative);

                // GetPart throws if the combined URI names no existing part.
                connections.Add(_package.GetPart(combinedUri));                
            }
            return connections;
        }

        /// <summary>
        /// Sets up the <see cref="XmlNamespaceManager"/> to use "x" as an alias for the
        /// main namespace used by the <see cref="XmlDocument"/>.
        /// </summary>
        /// <param name="doc"><see cref="XmlDocument"/> is the Excel document XML.</param>
        /// <returns><see cref="XmlNamespaceManager"/> is the Namespaces to set to use <paramref name="qualifier"/> in future query strings.</returns>
        private XmlNamespaceManager SetupDocumentNamespaceQualifier(XmlDocument doc, string qualifier)
        {
            // Queries must use the given prefix, because XPath has no default namespace.
            NameTable nameTable = new NameTable();
            XmlNamespaceManager namespaces = new XmlNamespaceManager(nameTable);
            
            // Maps the prefix to the root element's namespace. Elements in other namespaces are
            // not reached through it.
            string defaultNs = doc.DocumentElement.NamespaceURI;
            namespaces.AddNamespace(qualifier, defaultNs);

            return namespaces;
        }

        /// <summary>
        /// Sets the data connection properties.
        /// </summary>
        /// <param name="connectionName">Name of the connection.</param>
        /// <param name="newOdcLocation">The new ODC location.</param>
        public void SetDataConnectionProperties(string connectionName, string newOdcLocation)
        {
            foreach (PackagePart part in GetConnectionXmlPartList())
            {
                XmlDocument xml = new XmlDocument();
                // With no resolver, external DTDs and entities are not fetched while loading.
                xml.XmlResolver = null;
                using (Stream partStream = part.GetStream())
                    xml.Load(partStream);
                // Matches by local tag name in any namespace.
                XmlNodeList nodeList = xml.GetElementsByTagName("connection");
                foreach (XmlNode node in nodeList)
                {
                    XmlAttribute nameAttribute = node.Attributes["name"];
                    if (nameAttribute != null)
                    {
                        // Connection names are compared without regard to case.
                        if (nameAttribute.Value.ToUpper() == connectionName.ToUpper())
                        {
                            // A matching connection with no odcFile attribute is left unchanged.
                            XmlAttribute odcFileAttribute = node.Attributes["odcFile"];
                            if (odcFileAttribute != null)
                            {
                                odcFileAttribute.Value = newOdcLocation;
                                // FileMode.Create truncates the part before the whole document is
                                // rewritten. The break stops at the first updated connection in
                                // this part only; other parts are still searched.
                                using (Stream partStream = part.GetStream(FileMode.Create, FileAccess.Write))
                                    xml.Save(partStream);
                                break;
                            }
                        }
            }
                }
            }
        }

        /// <summary>
        /// Gets the package.
        /// </summary>
        public Package Package
        {
            get { return _package; }
        }
        
        /// <summary>
        /// Closes the package.
        /// </summary>
        public void ClosePackage()
        {
            Dispose();
        }

        #region IDisposable Members

        public void Dispose()
        {
            // Closing flushes all part edits to the file.
            _package.Close();
        }

        #endregion
    }
}
