// Stand-in server (not the real products): imitates, on http://127.0.0.1:<port>/, the hosts the publisher talks to
// and that cannot be had here -- the monitoring web service (<dir>/pmservice.asmx), the analytic server's publishing
// service (<dir>/pstore.asp), the site lists service (<site>/_vti_bin/lists.asmx) -- plus plain GET/PUT of files.
// Written from the library's proxy classes (the callers) only. It stores what it is sent in the data folder and
// answers from what it stores; only the operations the library calls are served.
//
// Usage: BIUtilities.StandInServer.exe <port> <dataFolder>
namespace BIUtilities.StandInServer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Xml;

    /// <summary>
    /// An error the caller should see as a SOAP fault (HTTP 500, soap:Fault).
    /// </summary>
    public class FaultException : Exception
    {
        public FaultException(string message) : base(message)
        {
        }
    }

    public static class Program
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string XsiNs = "http://www.w3.org/2001/XMLSchema-instance";
        private const string XsdNs = "http://www.w3.org/2001/XMLSchema";
        private const string PpsNs = "http://www.microsoft.com/performancepoint/scorecards";
        private const string PStoreNs = "urn:PStore";
        private const string ListsNs = "http://schemas.microsoft.com/sharepoint/soap/";

        /// <summary>
        /// The element kinds of the monitoring store; GetXs answers the stored X elements, CreateX stores one.
        /// </summary>
        private static readonly string[] PpsKinds = { "DataSource", "Indicator", "Kpi", "ReportView", "Scorecard", "Dashboard" };

        private delegate XmlElement Operation(string folder, XmlElement request, XmlDocument response);

        private static string _dataFolder;

        public static int Main(string[] args)
        {
            int port;
            if (args.Length != 2 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("Usage: BIUtilities.StandInServer.exe <port> <dataFolder>");
                return 1;
            }
            _dataFolder = Path.GetFullPath(args[1]).TrimEnd(Path.DirectorySeparatorChar);

            string prefix = "http://127.0.0.1:" + port + "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("listening on " + prefix + " with data in " + _dataFolder);

            // One request at a time: every change is read from and written back to the data folder in order.
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Handle(context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("Error on " + context.Request.Url + ": " + ex);
                    try
                    {
                        WriteText(context.Response, 500, ex.Message);
                    }
                    catch (Exception)
                    {
                        // The response was already under way; nothing more can be said to the caller.
                    }
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }

        private static void Handle(HttpListenerContext context)
        {
            string path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath).Trim('/');
            string lower = path.ToLowerInvariant();
            Console.WriteLine(context.Request.HttpMethod + " /" + path);

            if (lower.EndsWith("pmservice.asmx"))
            {
                Soap(context, ServiceFolder(path, "pmservice.asmx"), PpsNs, PmService);
            }
            else if (lower.EndsWith("pstore.asp"))
            {
                Soap(context, ServiceFolder(path, "pstore.asp"), PStoreNs, PStore);
            }
            else if (lower.EndsWith("_vti_bin/lists.asmx"))
            {
                Soap(context, ServiceFolder(path, "_vti_bin/lists.asmx"), ListsNs, Lists);
            }
            else
            {
                Files(context, path);
            }
        }

        /// <summary>
        /// The data folder of a service: the request path before the service's file name.
        /// </summary>
        private static string ServiceFolder(string path, string serviceFile)
        {
            return DataPath(path.Substring(0, path.Length - serviceFile.Length).Trim('/'));
        }

        private static string DataPath(string relative)
        {
            string full = Path.GetFullPath(Path.Combine(_dataFolder, relative.Replace('/', Path.DirectorySeparatorChar)));
            if (full != _dataFolder && !full.StartsWith(_dataFolder + Path.DirectorySeparatorChar))
            {
                throw new FaultException("Path is outside the data folder: " + relative);
            }
            return full;
        }

        // ---------------------------------------------------------------- SOAP 1.1, document/literal wrapped

        private static void Soap(HttpListenerContext context, string folder, string ns, Operation operation)
        {
            XmlDocument response = new XmlDocument();
            XmlElement envelope = response.CreateElement("soap", "Envelope", SoapNs);
            envelope.SetAttribute("xmlns:xsi", XsiNs);
            envelope.SetAttribute("xmlns:xsd", XsdNs);
            XmlElement body = response.CreateElement("soap", "Body", SoapNs);
            response.AppendChild(response.CreateXmlDeclaration("1.0", "utf-8", null));
            response.AppendChild(envelope);
            envelope.AppendChild(body);

            int status = 200;
            try
            {
                // Any method but POST gets a SOAP fault here. An ASP.NET .asmx service, such as
                // the two .asmx addresses routed to this method, answers a plain GET of its
                // address with an HTML help page instead.
                if (context.Request.HttpMethod != "POST")
                {
                    throw new FaultException("Only SOAP POST requests are served here.");
                }
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlElement requestBody = FirstElement(request.DocumentElement, "Body");
                XmlElement call = requestBody == null ? null : FirstElement(requestBody, null);
                if (call == null)
                {
                    throw new FaultException("The request has no SOAP body.");
                }
                Console.WriteLine("  " + call.LocalName);

                XmlElement wrapper = response.CreateElement(call.LocalName + "Response", ns);
                body.AppendChild(wrapper);
                XmlElement result = operation(folder, call, response);
                if (result != null)
                {
                    wrapper.AppendChild(result);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("  fault: " + ex.Message);
                status = 500;
                body.RemoveAll();
                XmlElement fault = response.CreateElement("soap", "Fault", SoapNs);
                XmlElement code = response.CreateElement("faultcode");
                code.InnerText = ex is FaultException ? "soap:Client" : "soap:Server";
                XmlElement text = response.CreateElement("faultstring");
                text.InnerText = ex.Message;
                fault.AppendChild(code);
                fault.AppendChild(text);
                fault.AppendChild(response.CreateElement("detail"));
                body.AppendChild(fault);
            }

            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            var buffer = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(buffer, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                response.Save(writer);
            }
            context.Response.ContentLength64 = buffer.Length;
            context.Response.OutputStream.Write(buffer.GetBuffer(), 0, (int)buffer.Length);
        }

        private static XmlElement NewResult(XmlDocument response, XmlElement call)
        {
            return response.CreateElement(call.LocalName + "Result", call.NamespaceURI);
        }

        // ---------------------------------------------------------------- monitoring service (pmservice.asmx)

        private static XmlElement PmService(string folder, XmlElement call, XmlDocument response)
        {
            string storeFile = Path.Combine(folder, "pmstore.xml");
            if (call.LocalName == "GetSidFromLogin")
            {
                string login = Param(call, "login");
                XmlDocument users = LoadXml(Path.Combine(folder, "users.xml"));
                foreach (XmlElement user in Elements(users.DocumentElement, "User"))
                {
                    if (string.Equals(user.GetAttribute("Login"), login, StringComparison.OrdinalIgnoreCase))
                    {
                        XmlElement result = NewResult(response, call);
                        result.InnerText = user.GetAttribute("Sid");
                        return result;
                    }
                }
                throw new FaultException("Login not found: " + login);
            }

            foreach (string kind in PpsKinds)
            {
                if (call.LocalName == "Get" + kind + "s")
                {
                    XmlDocument store = LoadStore(storeFile);
                    XmlElement result = NewResult(response, call);
                    foreach (XmlElement element in Elements(store.DocumentElement, kind))
                    {
                        result.AppendChild(response.ImportNode(element, true));
                    }
                    return result;
                }
                if (call.LocalName == "Create" + kind)
                {
                    XmlElement sent = FirstElement(call, null);
                    if (sent == null)
                    {
                        throw new FaultException(call.LocalName + " was sent no element.");
                    }
                    XmlDocument store = LoadStore(storeFile);
                    XmlElement element = CopyAs(sent, kind, store);
                    string name = ElementName(element);
                    XmlElement existing = null;
                    foreach (XmlElement stored in Elements(store.DocumentElement, kind))
                    {
                        if (name != null && string.Equals(ElementName(stored), name, StringComparison.OrdinalIgnoreCase))
                        {
                            existing = stored;
                            break;
                        }
                    }
                    if (existing != null)
                    {
                        store.DocumentElement.ReplaceChild(element, existing);
                    }
                    else
                    {
                        store.DocumentElement.AppendChild(element);
                    }
                    SaveXml(store, storeFile);
                    Console.WriteLine("  " + (existing != null ? "replaced " : "added ") + kind + " '" + name + "'");
                    return null;
                }
            }
            throw new FaultException("Operation not served by the stand-in: " + call.LocalName);
        }

        private static XmlDocument LoadStore(string storeFile)
        {
            if (File.Exists(storeFile))
            {
                return LoadXml(storeFile);
            }
            XmlDocument store = new XmlDocument();
            XmlElement root = store.CreateElement("PmStore", PpsNs);
            root.SetAttribute("xmlns:xsi", XsiNs);
            store.AppendChild(root);
            return store;
        }

        /// <summary>
        /// Copies a received element (a parameter such as &lt;dataSource&gt;) into the store under its kind's name in the
        /// service namespace. Child elements are moved into that namespace and xsi:type values are written without a
        /// prefix, since in the store (and in every answer) the service namespace is the default one.
        /// </summary>
        private static XmlElement CopyAs(XmlElement source, string name, XmlDocument target)
        {
            XmlElement copy = target.CreateElement(name, PpsNs);
            foreach (XmlAttribute attribute in source.Attributes)
            {
                if (attribute.NamespaceURI == XsiNs && attribute.LocalName == "type")
                {
                    string type = attribute.Value;
                    copy.SetAttribute("type", XsiNs, type.Substring(type.IndexOf(':') + 1));
                }
                else if (attribute.Prefix != "xmlns" && attribute.Name != "xmlns")
                {
                    copy.SetAttribute(attribute.LocalName, attribute.NamespaceURI, attribute.Value);
                }
            }
            foreach (XmlNode child in source.ChildNodes)
            {
                if (child is XmlElement)
                {
                    copy.AppendChild(CopyAs((XmlElement)child, child.LocalName, target));
                }
                else if (child is XmlText || child is XmlCDataSection)
                {
                    copy.AppendChild(target.CreateTextNode(child.Value));
                }
            }
            return copy;
        }

        /// <summary>
        /// The element's name: the text of its BpmPropertyText property whose DisplayName is "Name" (any case).
        /// </summary>
        private static string ElementName(XmlElement element)
        {
            XmlElement properties = FirstElement(element, "Properties");
            if (properties == null)
            {
                return null;
            }
            foreach (XmlElement property in Elements(properties, null))
            {
                string type = property.GetAttribute("type", XsiNs);
                XmlElement displayName = FirstElement(property, "DisplayName");
                if (type.Substring(type.IndexOf(':') + 1) == "BpmPropertyText" && displayName != null
                    && string.Equals(displayName.InnerText, "Name", StringComparison.OrdinalIgnoreCase))
                {
                    XmlElement text = FirstElement(property, "Text");
                    return text == null ? null : text.InnerText;
                }
            }
            return null;
        }

        // ---------------------------------------------------------------- analytic server publishing (pstore.asp)

        private static XmlElement PStore(string folder, XmlElement call, XmlDocument response)
        {
            string catalogFile = Path.Combine(folder, "catalog.xml");
            XmlDocument catalog = LoadXml(catalogFile);
            XmlElement result = NewResult(response, call);

            // The proxy hands its caller the one element inside <...Result> as an XmlElement, and the library reads
            // each of that element's children as a Library, Book or Page: so the records go inside a container.
            XmlElement records = response.CreateElement(call.LocalName.Replace("Get", ""));

            switch (call.LocalName)
            {
                case "GetLibraries":
                    foreach (XmlElement library in Elements(catalog.DocumentElement, "Library"))
                    {
                        records.AppendChild(CopyAttributes(library, response));
                    }
                    result.AppendChild(records);
                    return result;

                case "GetBooks":
                    XmlElement found = FindById(catalog, "Library", Param(call, "libraryId"));
                    string type = Param(call, "type") ?? "";
                    foreach (XmlElement book in Elements(found, "Book"))
                    {
                        if (type.Length == 0 || string.Equals(book.GetAttribute("DocType"), type, StringComparison.OrdinalIgnoreCase))
                        {
                            records.AppendChild(CopyAttributes(book, response));
                        }
                    }
                    result.AppendChild(records);
                    return result;

                case "GetBookElements":
                    // The filter argument (always empty from the library) is not applied.
                    foreach (XmlElement page in Elements(FindById(catalog, "Book", Param(call, "bookId")), "Page"))
                    {
                        records.AppendChild(CopyAttributes(page, response));
                    }
                    result.AppendChild(records);
                    return result;

                case "EditBookElement":
                    XmlElement edited = FindById(catalog, "Page", Param(call, "id"));
                    string[,] fields =
                    {
                        { "caption", "Caption" }, { "description", "Description" }, { "providerName", "ProviderName" },
                        { "providerCaption", "ProviderCaption" }, { "serverName", "ServerName" },
                        { "localServerName", "LocalServerName" }, { "catalogName", "CatalogName" },
                        { "cubeName", "CubeName" }, { "cubeCaption", "CubeCaption" }, { "schemaName", "SchemaName" }
                    };
                    for (int ii = 0; ii < fields.GetLength(0); ii++)
                    {
                        // A value the caller left out (null) removes the attribute; any sent value, even empty, is kept.
                        string value = Param(call, fields[ii, 0]);
                        if (value == null)
                        {
                            edited.RemoveAttribute(fields[ii, 1]);
                        }
                        else
                        {
                            edited.SetAttribute(fields[ii, 1], value);
                        }
                    }
                    SaveXml(catalog, catalogFile);
                    Console.WriteLine("  edited page " + edited.GetAttribute("ID") + " '" + edited.GetAttribute("Caption") + "'");
                    result.InnerText = edited.GetAttribute("ID");
                    return result;
            }
            throw new FaultException("Operation not served by the stand-in: " + call.LocalName);
        }

        /// <summary>
        /// The catalog element of that name whose ID attribute is the given GUID (any format).
        /// </summary>
        private static XmlElement FindById(XmlDocument catalog, string name, string id)
        {
            Guid wanted;
            if (id != null && Guid.TryParse(id, out wanted))
            {
                foreach (XmlElement element in catalog.GetElementsByTagName(name))
                {
                    Guid stored;
                    if (Guid.TryParse(element.GetAttribute("ID"), out stored) && stored == wanted)
                    {
                        return element;
                    }
                }
            }
            throw new FaultException(name + " not found: " + id);
        }

        /// <summary>
        /// A childless copy of a catalog element (name and attributes), in no namespace, as the client reads it.
        /// </summary>
        private static XmlElement CopyAttributes(XmlElement source, XmlDocument target)
        {
            XmlElement copy = target.CreateElement(source.LocalName);
            foreach (XmlAttribute attribute in source.Attributes)
            {
                copy.SetAttribute(attribute.Name, attribute.Value);
            }
            return copy;
        }

        // ---------------------------------------------------------------- site lists (<site>/_vti_bin/lists.asmx)

        private static XmlElement Lists(string folder, XmlElement call, XmlDocument response)
        {
            if (call.LocalName != "GetList")
            {
                throw new FaultException("Operation not served by the stand-in: " + call.LocalName);
            }
            string listName = Param(call, "listName");
            XmlDocument lists = LoadXml(Path.Combine(folder, "lists.xml"));
            foreach (XmlElement list in Elements(lists.DocumentElement, "List"))
            {
                if (string.Equals(list.GetAttribute("Title"), listName, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(list.GetAttribute("ID"), listName, StringComparison.OrdinalIgnoreCase))
                {
                    XmlElement result = NewResult(response, call);
                    XmlElement answer = response.CreateElement("List", ListsNs);
                    foreach (XmlAttribute attribute in list.Attributes)
                    {
                        answer.SetAttribute(attribute.Name, attribute.Value);
                    }
                    result.AppendChild(answer);
                    return result;
                }
            }
            throw new FaultException("List does not exist: " + listName);
        }

        // ---------------------------------------------------------------- plain files

        private static void Files(HttpListenerContext context, string path)
        {
            string file = DataPath(path);
            string method = context.Request.HttpMethod;
            if (method == "GET")
            {
                if (!File.Exists(file))
                {
                    WriteText(context.Response, 404, "Not found: /" + path);
                    return;
                }
                byte[] content = File.ReadAllBytes(file);
                context.Response.ContentType = "application/octet-stream";
                context.Response.ContentLength64 = content.Length;
                context.Response.OutputStream.Write(content, 0, content.Length);
            }
            else if (method == "PUT")
            {
                var body = new MemoryStream();
                context.Request.InputStream.CopyTo(body);
                byte[] content = body.ToArray();
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllBytes(file, content);
                Console.WriteLine("  wrote " + content.Length + " bytes to " + file);
                WriteText(context.Response, 201, "Created /" + path);
            }
            else
            {
                WriteText(context.Response, 405, "Only GET and PUT are served for files.");
            }
        }

        // ---------------------------------------------------------------- helpers

        private static void WriteText(HttpListenerResponse response, int status, string text)
        {
            byte[] content = Encoding.UTF8.GetBytes(text);
            response.StatusCode = status;
            response.ContentType = "text/plain; charset=utf-8";
            response.ContentLength64 = content.Length;
            response.OutputStream.Write(content, 0, content.Length);
        }

        /// <summary>
        /// The text of a call's parameter element, or null when the caller left it out.
        /// </summary>
        private static string Param(XmlElement call, string name)
        {
            XmlElement element = FirstElement(call, name);
            if (element == null || element.GetAttribute("nil", XsiNs) == "true")
            {
                return null;
            }
            return element.InnerText;
        }

        private static XmlElement FirstElement(XmlElement parent, string localName)
        {
            foreach (XmlElement element in Elements(parent, localName))
            {
                return element;
            }
            return null;
        }

        /// <summary>
        /// The child elements of a parent with that local name (any namespace), or all child elements for null.
        /// </summary>
        private static IEnumerable<XmlElement> Elements(XmlElement parent, string localName)
        {
            var found = new List<XmlElement>();
            foreach (XmlNode child in parent.ChildNodes)
            {
                if (child is XmlElement && (localName == null || child.LocalName == localName))
                {
                    found.Add((XmlElement)child);
                }
            }
            return found;
        }

        private static XmlDocument LoadXml(string file)
        {
            if (!File.Exists(file))
            {
                throw new FaultException("No data file " + file);
            }
            XmlDocument document = new XmlDocument();
            document.Load(file);
            return document;
        }

        private static void SaveXml(XmlDocument document, string file)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            var settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (XmlWriter writer = XmlWriter.Create(file, settings))
            {
                document.Save(writer);
            }
        }
    }
}
