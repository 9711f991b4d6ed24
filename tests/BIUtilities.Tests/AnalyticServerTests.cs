/*
 * Each test fills the Deployment template's {filters} and {enabled} slots and runs the publish on
 * a fresh StandInServer, which is disposed at the end of its using block. It then reads
 * pas/catalog.xml back and checks each page's ServerName through ServerOf. Pages that the filters
 * or a disabled entry leave out must keep olap-old, so every test checks both pages that change
 * and pages that don't.
 */
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace BIUtilities.Tests
{
    /// <summary>
    /// Job 3: analytic server pages matched by library, book and page get their data source
    /// servers replaced and are written back to the stand-in's catalog.
    /// </summary>
    [Collection("StandIn")]
    public class AnalyticServerTests
    {
        /// <summary>
        /// Only {filters} and {enabled} are replaced by the tests; {url} is passed to Deploy as
        /// written.
        /// </summary>
        private const string Deployment = @"
    <deployment type='Pas'>
      <proclarityAnalyticServerUpdates>
        <proclarityAnalyticServer targetWebservice='{url}/pas' matchOnLibrary='sales' {filters}>
          <dataSources>
            <add originalServer='OLAP-OLD' newServer='olap-new' {enabled} />
          </dataSources>
        </proclarityAnalyticServer>
      </proclarityAnalyticServerUpdates>
    </deployment>";

        /// <summary>
        /// Single throws if no page or more than one page has this Caption, so a misspelled page
        /// name fails the test instead of reading the wrong server.
        /// </summary>
        private static string ServerOf(StandInServer server, string page)
        {
            XDocument catalog = XDocument.Parse(server.ReadData("pas/catalog.xml"));
            return catalog.Descendants("Page").Single(p => (string)p.Attribute("Caption") == page).Attribute("ServerName").Value;
        }

        [Fact]
        public void PublishReplacesServerOfPagesInTheMatchedBookOnly()
        {
            using (StandInServer server = new StandInServer())
            {
                // Only matchOnBook is set, so every page of the QUARTERLY book in the sales
                // library should change and pages outside it should not.
                server.Deploy(Deployment.Replace("{filters}", "matchOnBook='QUARTERLY'").Replace("{enabled}", ""));

                Assert.Equal("olap-new", ServerOf(server, "Summary"));
                Assert.Equal("olap-new", ServerOf(server, "Detail"));
                Assert.Equal("olap-old", ServerOf(server, "Old"));
                Assert.Equal("olap-old", ServerOf(server, "Plan"));
            }
        }

        [Fact]
        public void EmptyBookAndPageFiltersMatchEveryPageOfTheLibraryAndNoOther()
        {
            using (StandInServer server = new StandInServer())
            {
                server.Deploy(Deployment.Replace("{filters}", "").Replace("{enabled}", ""));

                Assert.Equal("olap-new", ServerOf(server, "Summary"));
                Assert.Equal("olap-new", ServerOf(server, "Old"));
                Assert.Equal("olap-old", ServerOf(server, "Plan"));
            }
        }

        [Fact]
        public void PageFilterKeepsOnlyThatPage()
        {
            using (StandInServer server = new StandInServer())
            {
                // The page filter is written in lower case while the page is captioned Detail, and
                // the test expects that page to change.
                server.Deploy(Deployment.Replace("{filters}", "matchOnPage='detail'").Replace("{enabled}", ""));

                Assert.Equal("olap-new", ServerOf(server, "Detail"));
                Assert.Equal("olap-old", ServerOf(server, "Summary"));
            }
        }

        [Fact]
        public void DisabledDataSourceEntryChangesNothing()
        {
            using (StandInServer server = new StandInServer())
            {
                // The catalog is read before the deploy, and both versions are reparsed before
                // comparing, so only the XML content must match, not its whitespace or layout.
                string before = server.ReadData("pas/catalog.xml");
                server.Deploy(Deployment.Replace("{filters}", "").Replace("{enabled}", "enabled='false'"));

                Assert.Equal("olap-old", ServerOf(server, "Summary"));
                Assert.Equal(XDocument.Parse(before).ToString(), XDocument.Parse(server.ReadData("pas/catalog.xml")).ToString());
            }
        }
    }
}
