/*
 * Builds deployment XML from templates, runs it on a fresh StandInServer in each using block, and
 * inspects target/pmstore.xml through Published, NameOf and CustomData, which find elements by
 * their Name property in the Pps namespace. Traced attaches a trace listener for a single call, so
 * tests can check logged messages such as the order of publish steps or a traced miss. Failure
 * cases edit files in the server's data folder before deploying, expect an Exception, and then
 * check that the target store is empty.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace BIUtilities.Tests
{
    /// <summary>
    /// Jobs 6 to 12: dashboard elements loaded from the source monitoring service or a workspace
    /// file, filtered, edited and published to the stand-in's target service.
    /// </summary>
    [Collection("StandIn")]
    public class PerformancePointTests
    {
        /// <summary>
        /// Elements of the published store are in this namespace, while the XML parsed out of
        /// CustomData is read without it.
        /// </summary>
        private static readonly XNamespace Pps = "http://www.microsoft.com/performancepoint/scorecards";

        private const string FromService = @"
    <deployment type='Pps'>
      <performancePointUpdates>
        <performancePoint sourceMonitoringWebservice='{url}/source/pmservice.asmx' targetMonitoringWebservice='{url}/target/pmservice.asmx'
                          matchOnProperty='Folder' matchOnValue='{value}'>
          {changes}
        </performancePoint>
      </performancePointUpdates>
    </deployment>";

        /// <summary>
        /// Defaults matchOnValue to Sales; passing an empty string leaves matchOnValue='' in the
        /// template.
        /// </summary>
        private static string Deployment(string changes, string value = "Sales")
        {
            return FromService.Replace("{value}", value).Replace("{changes}", changes);
        }

        /// <summary>
        /// Among the Properties children, picks the single one whose DisplayName is Name and
        /// returns its Text; Single throws if there is none or there are several.
        /// </summary>
        private static string NameOf(XElement element)
        {
            return element.Element(Pps + "Properties").Elements()
                .Single(p => (string)p.Element(Pps + "DisplayName") == "Name").Element(Pps + "Text").Value;
        }

        private static List<XElement> Published(StandInServer server)
        {
            return XDocument.Parse(server.ReadData("target/pmstore.xml")).Root.Elements().ToList();
        }

        /// <summary>
        /// Single throws when the name is missing or repeated, so a call also serves as a check
        /// that exactly one element has that name.
        /// </summary>
        private static XElement Published(StandInServer server, string name)
        {
            return Published(server).Single(e => NameOf(e) == name);
        }

        /// <summary>
        /// The CustomData element holds XML as text, so it is parsed a second time; its attributes
        /// and children carry no namespace.
        /// </summary>
        private static XElement CustomData(StandInServer server, string name)
        {
            return XElement.Parse(Published(server, name).Element(Pps + "CustomData").Value);
        }

        /// <summary>
        /// The listener is removed in finally because Trace.Listeners is shared by the whole
        /// process, and a listener left behind by a throwing action would collect output from later
        /// tests; the log is returned only when the action succeeds.
        /// </summary>
        private static string Traced(Action action)
        {
            StringWriter log = new StringWriter();
            TextWriterTraceListener listener = new TextWriterTraceListener(log);
            Trace.Listeners.Add(listener);
            try
            {
                action();
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
            return log.ToString();
        }

        [Fact]
        public void SourceServiceElementsMatchingThePropertyArePublishedInDependencyOrder()
        {
            using (StandInServer server = new StandInServer())
            {
                string log = Traced(() => server.Deploy(Deployment("")));

                Assert.Equal(new[] { "Revenue", "Sales Analysis", "Sales Cube", "Sales Dashboard", "Sales Intranet", "Sales Report", "Sales Scorecard", "Sales Workbook", "Traffic Light" },
                    Published(server).Select(NameOf).OrderBy(n => n));
                // IndexOf gives each message's first position, or -1 if it never appears; if the
                // positions are already ascending, for example 10, 40, 80, datasources were logged
                // before indicators, and so on up to dashboards.
                int[] order = new[] { "Publishing Datasource", "Publishing Indicator", "Publishing KPI", "Publishing Report", "Publishing Scorecard", "Publishing Dashboard" }
                    .Select(line => log.IndexOf(line)).ToArray();
                Assert.DoesNotContain(-1, order);
                Assert.Equal(order.OrderBy(i => i), order);
            }
            using (StandInServer server = new StandInServer())
            {
                string store = Path.Combine(server.DataFolder, "source", "pmstore.xml");
                // Replace hits every <Kpi> in the source store, adding an integer property whose
                // value, n/a, is not a number, so loading the KPIs fails.
                File.WriteAllText(store, File.ReadAllText(store).Replace("<Kpi>", @"<Kpi>
    <Properties><BpmProperty xsi:type=""BpmPropertyInteger""><DisplayName>Weight</DisplayName><Value>n/a</Value></BpmProperty></Properties>"));

                // Assert.Throws requires the exact type Exception, not a subclass; the empty
                // target store afterwards shows the failure happens before anything is published.
                Exception error = Assert.Throws<Exception>(() => server.Deploy(Deployment("")));
                Assert.Equal("Error Loading KPIs", error.Message);
                Assert.Empty(Published(server));
            }
        }

        [Fact]
        public void WorkspaceElementsMatchingThePropertyArePublished()
        {
            using (StandInServer server = new StandInServer())
            {
                // Reads from a workspace file under {data} instead of the source service, with the
                // same target service and Folder filter.
                server.Deploy(@"
    <deployment type='Workspace'>
      <performancePointUpdates>
        <performancePoint sourceWorkspace='{data}/workspace/Sales.bswx' targetMonitoringWebservice='{url}/target/pmservice.asmx'
                          matchOnProperty='Folder' matchOnValue='Sales' />
      </performancePointUpdates>
    </deployment>");

                Assert.Equal(new[] { "Workspace Cube", "Workspace Dashboard", "Workspace Intranet", "Workspace Margin", "Workspace Scorecard" },
                    Published(server).Select(NameOf).OrderBy(n => n));
            }
        }

        [Fact]
        public void EmptyMatchValueTakesEveryElementWithThePropertyAndDataSourceChangeHitsTheNamedOneOnly()
        {
            using (StandInServer server = new StandInServer())
            {
                // The empty matchOnValue also brings in the Finance elements, while the data
                // source change, named in lower case, must touch only Sales Cube and leave Finance
                // Cube on olap-finance.
                server.Deploy(Deployment("<dataSources><add sourceName='sales cube' fullyQualifiedServerName='olap-new' /></dataSources>", ""));

                Assert.Equal("olap-new", Published(server, "Sales Cube").Element(Pps + "ServerName").Value);
                Assert.Equal("olap-finance", Published(server, "Finance Cube").Element(Pps + "ServerName").Value);
                Assert.NotNull(Published(server, "Finance Intranet"));
            }
        }

        [Fact]
        public void SecurityIncludeAddsMemberWithTargetSidExcludeRemovesAndIncludeOfAMemberChangesItsRole()
        {
            using (StandInServer server = new StandInServer())
            {
                // The include adds BOB as Editor and the exclude removes alice; the test expects a
                // single membership, with the Sid the target gives for the login.
                server.Deploy(Deployment(@"<security>
            <add credential='domain\BOB' role='Editor' action='Include' />
            <add credential='DOMAIN\alice' action='Exclude' />
          </security>"));

                XElement member = Published(server, "Sales Cube").Element(Pps + "Memberships").Elements().Single();
                Assert.Equal(@"domain\BOB", member.Element(Pps + "Login").Value);
                Assert.Equal("Editor", member.Element(Pps + "Role").Value);
                Assert.Equal("S-1-5-21-1000-1001", member.Element(Pps + "Sid").Value);
            }
            using (StandInServer server = new StandInServer())
            {
                // The exclude comes before the include for the same credential, so alice stays as
                // one membership whose role is now Reader.
                server.Deploy(Deployment(@"<security>
            <add credential='DOMAIN\alice' action='Exclude' />
            <add credential='DOMAIN\alice' role='Reader' action='Include' />
          </security>"));

                XElement member = Published(server, "Revenue").Element(Pps + "Memberships").Elements().Single();
                Assert.Equal(@"DOMAIN\alice", member.Element(Pps + "Login").Value);
                Assert.Equal("Reader", member.Element(Pps + "Role").Value);
            }
        }

        /// <summary>
        /// {enabled} is filled by each test; the library name contains a space to check that it is
        /// carried into the root folder unchanged.
        /// </summary>
        private const string ExcelReports = @"<excelReports enabled='{enabled}'>
            <sites>
              <add originalSharepointSite='http://127.0.0.1:8088/sites/old' newSharepointSite='{url}/sites/reports'
                   originalSharepointLibrary='reports' newSharepointLibrary='Dashboards Library' />
            </sites>
            <excelParams><add paramName='region' newParamValue='East' /></excelParams>
          </excelReports>";

        [Fact]
        public void ExcelReportsMoveToTheNewSiteAndLibraryAndTakeTheNewParameterValue()
        {
            using (StandInServer server = new StandInServer())
            {
                server.Deploy(Deployment(ExcelReports.Replace("{enabled}", "true")));

                XElement data = CustomData(server, "Sales Workbook");
                Assert.Equal(server.BaseUrl + "/sites/reports", (string)data.Attribute("SharePointSite"));
                // The library is expected as an id found on the new site, while the root folder is
                // / followed by the new library name, giving /Dashboards Library.
                Assert.Equal("{2a000000-0000-4000-8000-000000000002}", (string)data.Attribute("DocumentLibrary"));
                Assert.Equal("/Dashboards Library", (string)data.Attribute("DocumentLibraryRootFolder"));
                Assert.Equal("East", data.Element("WorkbookParameters").Element("Values").Value);
            }
        }

        [Fact]
        public void DisabledExcelReportsChangeNeitherSiteNorParameters()
        {
            using (StandInServer server = new StandInServer())
            {
                server.Deploy(Deployment(ExcelReports.Replace("{enabled}", "false")));

                // With enabled='false' both the old site and the original parameter value, West,
                // must come through unchanged.
                XElement data = CustomData(server, "Sales Workbook");
                Assert.Equal("http://127.0.0.1:8088/sites/old", (string)data.Attribute("SharePointSite"));
                Assert.Equal("West", data.Element("WorkbookParameters").Element("Values").Value);
            }
        }

        /// <summary>
        /// {pas} picks the folder under the server's URL that serves as the new PAS site.
        /// </summary>
        private const string PasReports = @"<pasReports><sites>
            <add originalPasSite='http://127.0.0.1:8088/oldpas' newPasSite='{url}/{pas}' />
          </sites></pasReports>";

        [Fact]
        public void PasReportsPointAtTheNewServerWithItsPageId()
        {
            using (StandInServer server = new StandInServer())
            {
                server.Deploy(Deployment(PasReports.Replace("{pas}", "pas")));

                XElement data = CustomData(server, "Sales Analysis");
                Assert.Equal(server.BaseUrl + "/pas", (string)data.Attribute("ServerUrl"));
                Assert.Equal("1c000000-0000-4000-8000-000000000001", (string)data.Attribute("PageId"));
            }
        }

        [Fact]
        public void PasReportWhosePageIsMissingOnTheNewServerStopsThePublish()
        {
            using (StandInServer server = new StandInServer())
            {
                // Copies the PAS catalog into a second folder with Quarterly renamed to Yearly, so
                // the page Sales\Quarterly\Summary cannot be found on that server.
                Directory.CreateDirectory(Path.Combine(server.DataFolder, "otherpas"));
                File.WriteAllText(Path.Combine(server.DataFolder, "otherpas", "catalog.xml"), server.ReadData("pas/catalog.xml").Replace("Quarterly", "Yearly"));

                // Contains is used because the message may carry more than the missing page's
                // path.
                Exception error = Assert.Throws<Exception>(() => server.Deploy(Deployment(PasReports.Replace("{pas}", "otherpas"))));
                Assert.Contains(@"PAS Page not on target server: Sales\Quarterly\Summary", error.Message);
                Assert.Empty(Published(server));
            }
        }

        [Fact]
        public void WebPageUrlsAreReplacedAndAMissIsOnlyTraced()
        {
            using (StandInServer server = new StandInServer())
            {
                // The first replacement matches the Sales Intranet URL and the second matches
                // nothing; the miss must be traced only, so the deploy still completes.
                string log = Traced(() => server.Deploy(Deployment(@"<webPages><urlReplacements>
            <add findString='http://old-intranet/' replaceFoundString='http://intranet/' />
            <add findString='http://nowhere/' replaceFoundString='http://somewhere/' />
          </urlReplacements></webPages>")));

                Assert.Equal("http://intranet/reports/sales.htm", Published(server, "Sales Intranet").Element(Pps + "CustomData").Value);
                Assert.Contains("The following string was not found on any matched reports: http://nowhere/", log);
            }
        }

        [Fact]
        public void SsrsReportSitePrefixesAndPathPrefixesAreReplaced()
        {
            using (StandInServer server = new StandInServer())
            {
                // The site entry is written in upper case, and both the site prefix and the path
                // prefix /Old/ are to be replaced.
                server.Deploy(Deployment(@"<ssrsReports>
            <sites><add originalSsrsSite='HTTP://OLD-SSRS/' newSsrsSite='http://ssrs/' /></sites>
            <pathReplacements><add findPath='/Old/' replaceFoundPath='/Sales/' /></pathReplacements>
          </ssrsReports>"));

                XElement data = CustomData(server, "Sales Report");
                // All four attributes are checked: the three server and report URLs must carry the
                // new site, and ReportPath must carry the new path prefix.
                Assert.Equal("http://ssrs/ReportServer", (string)data.Attribute("ServerAddress"));
                Assert.Equal("http://ssrs/ReportServer", (string)data.Attribute("ServerUrl"));
                Assert.Equal("http://ssrs/Reports/Sales", (string)data.Attribute("ReportUrl"));
                Assert.Equal("/Sales/Sales", (string)data.Attribute("ReportPath"));
            }
        }
    }
}
