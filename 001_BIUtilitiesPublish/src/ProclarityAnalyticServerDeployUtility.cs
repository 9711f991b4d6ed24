namespace BIUtilities.Publish
{
    using System;
    using System.Collections.Generic;
    using System.Web.Services.Protocols;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using BIUtilities.Publish.PasDataObjects;

    /// <summary>
    /// Updates the ProClarity Analytic Server connections.
    /// </summary>
    public class ProclarityAnalyticServerDeployUtility
    {
        /// <summary>
        /// Gets or sets the targetWebservice.
        /// </summary>
        /// <value></value>
        public string TargetWebserviceUrl
        {
            get { return _targetWebservice.Url; }
            set
            {
                _targetWebservice = new PasWebService.PStore(value + "/pstore.asp");
                _targetWebservice.Url = value + "/pstore.asp";
                System.Diagnostics.Trace.WriteLine("PAS Webservice: " + _targetWebservice.Url);
                // Calls run under the current process's Windows identity.
                _targetWebservice.UseDefaultCredentials = true;
            }
        }

        /// <summary>
        /// Gets or sets the library to match on.
        /// </summary>
        /// <value></value>
        public string MatchOnLibrary
        {
            get { return _matchOnLibrary; }
            // Stored upper-cased so later comparisons ignore case. A null value throws here.
            set { _matchOnLibrary = value.ToUpper(); }
        }

        /// <summary>
        /// Gets or sets the matchOnBook.
        /// </summary>
        /// <value></value>
        public string MatchOnBook
        {
            get { return _matchOnBook; }
            // Upper-cased for case-insensitive matching. An empty value matches every book.
            set { _matchOnBook = value.ToUpper(); }
        }

        /// <summary>
        /// Gets or sets the matchOnPage.
        /// </summary>
        /// <value></value>
        public string MatchOnPage
        {
            get { return _matchOnBookElement; }
            // Upper-cased for case-insensitive matching. An empty value matches every page.
            set { _matchOnBookElement = value.ToUpper(); }
        }

        /// <summary>
        /// Load all matched items, Library, Book, and Book-Element for use in finding
        /// a page that was returned from by filter upon <see cref="TargetWebserviceUrl"/>. 
        /// </summary>
        public void LoadPasMatchedItems()
        {
            // MatchOnLibrary, MatchOnBook, MatchOnPage and TargetWebserviceUrl must all be set
            // first. The match fields are dereferenced while loading.
            XmlElement libraries = _targetWebservice.GetLibraries();
            XmlSerializer serializer;
            TextReader itemReader;
            Library item;

            // Only libraries whose caption equals MatchOnLibrary, ignoring case, are searched.
            // Matches are appended to the report list, which is never cleared, so calling this
            // again adds duplicates.
            foreach(XmlNode node in libraries.ChildNodes)
            {
                serializer = new XmlSerializer(typeof(Library));
                itemReader = new StringReader(node.OuterXml);
                item = (Library)serializer.Deserialize(itemReader);

                if (item.Caption.ToUpper() == _matchOnLibrary)
                {
                    LoadPasMatchedBooks(item);
                }
            }
        }

        private void LoadPasMatchedBooks(Library library)
        {
            // Ids go to the service in "B" format, a GUID in braces. Only items of type "Briefing
            // Book" are requested.
            XmlElement books = _targetWebservice.GetBooks(library.ID.ToString("B"), "Briefing Book");
            XmlSerializer serializer;
            TextReader itemReader;
            Book book;

            foreach (XmlNode node in books.ChildNodes)
            {
                serializer = new XmlSerializer(typeof(Book));
                itemReader = new StringReader(node.OuterXml);
                book = (Book)serializer.Deserialize(itemReader);

                // An empty book filter lets every book through. Otherwise only the exact caption,
                // ignoring case, is kept.
                if (_matchOnBook.Length > 0 && _matchOnBook != book.Caption.ToUpper()) continue;
                    LoadPasMatchedBookElements(library, book);
            }
        }

        private void LoadPasMatchedBookElements(Library library, Book book)
        {
            XmlElement pages = _targetWebservice.GetBookElements(book.ID.ToString("B"), "");
            XmlSerializer serializer;
            TextReader itemReader;
            BookElement bookElement;
            PasReportDetails crosswalk;

            foreach (XmlNode node in pages.ChildNodes)
            {
                serializer = new XmlSerializer(typeof(BookElement));
                itemReader = new StringReader(node.OuterXml);
                bookElement = (BookElement)serializer.Deserialize(itemReader);

                // An empty page filter keeps every page in the book.
                if(_matchOnBookElement.Length > 0 && _matchOnBookElement != bookElement.Caption.ToUpper()) continue;

                crosswalk = new PasReportDetails();
                // Path is library, book and page joined by backslashes, for example
                // "Sales\Q1\Summary". FindReport matches against this.
                crosswalk.PagePath = library.Caption + "\\" + book.Caption + "\\" + bookElement.Caption;
                crosswalk.Library = library;
                crosswalk.Book = book;
                crosswalk.BookElement = bookElement;
                _reportList.Add(crosswalk);
            }
        }

        /// <summary>
        /// Gets a matching path from the list <see cref="_reportList"/>.
        /// </summary>
        /// <param name="pagePath">Path with slashes '\' for which the Proclarity Library->Book->Page path we are searching.</param>
        /// <param name="loadedReportDetails">An output argument that provides the <see cref="PasReportDetails"/> that where matched with the <paramref name="pagePath"/></param>
        /// <returns>True if a matching path was found, false if no match found.</returns>
        public bool FindReport(string pagePath, out PasReportDetails loadedReportDetails)
        {
            // Returns the first entry whose path matches, ignoring case.
            foreach (PasReportDetails item in _reportList)
            {
                if (item.PagePath.ToUpper() == pagePath.ToUpper())
                {
                    loadedReportDetails = item;
                    return true;
                }
            }

            // When nothing matches, the out value is a fresh empty object rather than null.
            loadedReportDetails = new PasReportDetails();
            return false;
        }

        /// <summary>
        /// Updates the data source in a loaded Report Item with Proclarity Analytic Server's data Source element.
        /// </summary>
        /// <param name="originalServer">The server name to replace.</param>
        /// <param name="newServer">The new server name.</param>
        public void UpdateDataSource(string originalServer, string newServer)
        {
            // Changes only the in-memory copies. Nothing reaches the server until
            // PersistPasMatchedItems runs.
            foreach (PasReportDetails item in _reportList)
            {
                // Server names are compared without regard to case. The replacement is stored
                // exactly as given.
                if (item.BookElement.ServerName.ToUpper() == originalServer.ToUpper())
                {
                    item.BookElement.ServerName = newServer;
                }                    
            }
        }

        /// <summary>
        /// Persists already matched items in the list <see cref="_reportList"/>.
        /// </summary>
        public void PersistPasMatchedItems()
        {
            // Writes back every matched page, changed or not, with all of its fields resent.
            foreach (PasReportDetails item in _reportList)
            {
                // GUIDs are sent in "B" format, in braces, to match the ids used when loading.
                string x = _targetWebservice.EditBookElement(item.BookElement.ID.ToString("B"),
                                                             item.BookElement.Caption,
                                                             item.BookElement.Description,
                                                             item.BookElement.ProviderName.ToString("B"),
                                                             item.BookElement.ProviderCaption,
                                                             item.BookElement.ServerName,
                                                             item.BookElement.LocalServerName,
                                                             item.BookElement.CatalogName,
                                                             item.BookElement.CubeName,
                                                             item.BookElement.CubeCaption,
                                                             item.BookElement.SchemaName);
            }
            
        }

        /// <summary>
        /// Null until TargetWebserviceUrl is set. Any service call before that throws.
        /// </summary>
        private BIUtilities.Publish.PasWebService.PStore _targetWebservice = null;
        private List<PasReportDetails> _reportList = new List<PasReportDetails>();

        private string _matchOnLibrary;
        private string _matchOnBook;
        private string _matchOnBookElement;
    }

    namespace PasDataObjects
    {
        /// <summary>
        /// Contains information about a book element.
        /// </summary>
        [Serializable()]
        [XmlRoot("Page")]
        public class BookElement
        {
            /// <summary>
            /// Gets or sets the caption.
            /// </summary>
            /// <value>The caption.</value>
            [XmlAttribute]
            public string Caption
            {
                get { return _caption; }
                set { _caption = value; }
            }
            private string _caption;
            /// <summary>
            /// Gets or sets the id.
            /// </summary>
            /// <value>The id.</value>
            [XmlAttribute]
            public Guid ID
            {
                get { return _id; }
                set { _id = value; }
            }
            private Guid _id;
            /// <summary>
            /// Gets or sets the description.
            /// </summary>
            /// <value>The description.</value>
            [XmlAttribute]
            public string Description
            {
                get { return _description; }
                set { _description = value; }
            }
            private string _description;
            /// <summary>
            /// Gets or sets the id of the connection provider.
            /// </summary>
            /// <value>The provider id.</value>
            [XmlAttribute]
            public Guid ProviderName
            {
                get { return _providerId; }
                set { _providerId = value; }
            }
            private Guid _providerId;
            /// <summary>
            /// Gets or sets the caption of the connection provider.
            /// </summary>
            /// <value>The caption of the provider.</value>
            [XmlAttribute]
            public string ProviderCaption
            {
                get { return _providerCaption; }
                set { _providerCaption = value; }
            }
            private string _providerCaption;
            /// <summary>
            /// Gets or sets the server to connect to.
            /// </summary>
            /// <value>The name of the server.</value>
            [XmlAttribute]
            public string ServerName
            {
                get { return _serverName; }
                set { _serverName = value; }
            }
            private string _serverName;
            /// <summary>
            /// Gets or sets the local name of the server.
            /// </summary>
            /// <value>The name of the server.</value>
            [XmlAttribute]
            public string LocalServerName
            {
                get { return _localServerName; }
                set { _localServerName = value; }
            }
            private string _localServerName;
            /// <summary>
            /// Gets or sets the name of the catalog.
            /// </summary>
            /// <value>The name of the catalog.</value>
            [XmlAttribute]
            public string CatalogName
            {
                get { return _catalogName; }
                set { _catalogName = value; }
            }
            private string _catalogName;
            /// <summary>
            /// Gets or sets the name of the cube.
            /// </summary>
            /// <value>The name of the cube.</value>
            [XmlAttribute]
            public string CubeName
            {
                get { return _cubeName; }
                set { _cubeName = value; }
            }
            private string _cubeName;
            /// <summary>
            /// Gets or sets the caption of the cube.
            /// </summary>
            /// <value>The caption of the cube.</value>
            [XmlAttribute]
            public string CubeCaption
            {
                get { return _cubeCaption; }
                set { _cubeCaption = value; }
            }
            private string _cubeCaption;
            /// <summary>
            /// Gets or sets the name of the schema.
            /// </summary>
            /// <value>The name of the schema.</value>
            [XmlAttribute]
            public string SchemaName
            {
                get { return _schemaName; }
                set { _schemaName = value; }
            }
            private string _schemaName;
        }
    }
}
