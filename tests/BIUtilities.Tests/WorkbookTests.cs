/*
 * Tests OfficeFileDeployUtility against StandInServer. Deployments read or download Sales.xlsx,
 * point a named data connection at a new ODC file or fill a lookup sheet from the analytic server
 * at {url}/pas, and then publish the workbook by path or over http. Results are read either from
 * the raw package's connections.xml or through ClosedXML. The last test drives the utility
 * directly: LoadWebFile, then one update, then PersistWebFile, recording any exception the update
 * throws. The "StandIn" collection stops these tests from running in parallel with others in that
 * collection.
 */
using System;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Xml.Linq;
using BIUtilities.Publish;
using ClosedXML.Excel;
using Xunit;

namespace BIUtilities.Tests
{
    /// <summary>
    /// Jobs 4 and 5: a workbook's data connections and lookup sheet edited through a temporary
    /// copy, fetched and published by path or over http from the stand-in.
    /// </summary>
    [Collection("StandIn")]
    public class WorkbookTests
    {
        /// <summary>
        /// Opens the workbook read-only as an OPC package and returns the odcFile attribute of the
        /// one connection whose name matches exactly; Single throws if there are none or several.
        /// </summary>
        private static string OdcFileOf(string workbook, string connection)
        {
            using (Package package = Package.Open(workbook, FileMode.Open, FileAccess.Read))
            {
                PackagePart part = package.GetPart(new Uri("/xl/connections.xml", UriKind.Relative));
                XDocument connections = XDocument.Load(part.GetStream());
                return connections.Root.Elements().Single(c => (string)c.Attribute("name") == connection).Attribute("odcFile").Value;
            }
        }

        [Fact]
        public void NamedConnectionOfADownloadedWorkbookPointsAtTheNewOdcFile()
        {
            // Each test gets its own server process and its own fresh copy of the data folder.
            using (StandInServer server = new StandInServer())
            {
                // The source is fetched over http and the result is published to a local path.
                server.Deploy(@"
    <deployment type='Workbook'>
      <excelReportingUpdates>
        <excelReport sourceExcelFileUrl='{url}/files/Sales.xlsx' targetExcelFileUrl='{data}/Published.xlsx'>
          <olapConnections><add connectionName='salescube' officeDataConnectionUrl='{url}/new/SalesCube.odc' /></olapConnections>
        </excelReport>
      </excelReportingUpdates>
    </deployment>");

                string published = Path.Combine(server.DataFolder, "Published.xlsx");
                // The config names 'salescube' in lower case, yet the connection named "SalesCube"
                // is the one changed.
                Assert.Equal(server.BaseUrl + "/new/SalesCube.odc", OdcFileOf(published, "SalesCube"));
                // A connection not listed in olapConnections keeps its odcFile.
                Assert.Equal("http://127.0.0.1:8088/old/Other.odc", OdcFileOf(published, "OtherCube"));
            }
        }

        [Fact]
        public void LookupRowsGetTheAnalyticServerIdsAndUnknownPathsNotFound()
        {
            using (StandInServer server = new StandInServer())
            {
                // The reverse direction: the source is read by path and the result is published
                // over http, landing in the server's data folder under published.
                server.Deploy(@"
    <deployment type='Workbook'>
      <excelReportingUpdates>
        <excelReport sourceExcelFileUrl='{data}/files/Sales.xlsx' targetExcelFileUrl='{url}/published/Sales.xlsx'>
          <pasDataLookups>
            <add sheetName='PasLookup' pasServerName='{url}/pas' mappingPasPathColumn='PasPath' mappingPasLibraryIdColumn='LibraryId'
                 mappingPasBookIdColumn='BookId' mappingPasPageIdColumn='PageId' mappingPasServerNameColumn='ServerName' />
          </pasDataLookups>
        </excelReport>
      </excelReportingUpdates>
    </deployment>");

                using (XLWorkbook workbook = new XLWorkbook(Path.Combine(server.DataFolder, "published", "Sales.xlsx")))
                {
                    IXLWorksheet sheet = workbook.Worksheet("PasLookup");
                    // Columns 1 to 5 of a row follow the configured order: PasPath, LibraryId,
                    // BookId, PageId, ServerName.
                    Assert.Equal(@"Sales\Quarterly\Detail", sheet.Cell(3, 1).GetString());
                    Assert.Equal("{1a000000-0000-4000-8000-000000000001}", sheet.Cell(3, 2).GetString());
                    Assert.Equal("{1b000000-0000-4000-8000-000000000001}", sheet.Cell(3, 3).GetString());
                    Assert.Equal("{1c000000-0000-4000-8000-000000000002}", sheet.Cell(3, 4).GetString());
                    // The server column receives the configured pasServerName, with {url} already
                    // substituted.
                    Assert.Equal(server.BaseUrl + "/pas", sheet.Cell(3, 5).GetString());
                    // For a path the server cannot resolve, the id columns hold NOTFOUND instead.
                    Assert.Equal("NOTFOUND", sheet.Cell(4, 2).GetString());
                    Assert.Equal("NOTFOUND", sheet.Cell(4, 4).GetString());
                }
            }
        }

        /// <summary>
        /// Loads a fresh local copy of Sales.xlsx under a unique target name, so repeated calls
        /// never collide, and returns whatever exception the update throws, or null. PersistWebFile
        /// runs in finally, whether or not the update fails.
        /// </summary>
        private static Exception ErrorOnLoadedWorkbook(StandInServer server, Action<OfficeFileDeployUtility> update)
        {
            OfficeFileDeployUtility fileUtil = new OfficeFileDeployUtility();
            fileUtil.SourceFile = Path.Combine(server.DataFolder, "files", "Sales.xlsx");
            fileUtil.TargetFile = Path.Combine(server.DataFolder, Guid.NewGuid() + ".xlsx");
            fileUtil.LoadWebFile();
            try
            {
                return Record.Exception(() => update(fileUtil));
            }
            finally
            {
                fileUtil.PersistWebFile();
            }
        }

        [Fact]
        public void UpdatesRefuseAWorkbookNotLoadedBracketsInNamesAndPathsWithoutThreeParts()
        {
            // Updating before LoadWebFile has run fails with a message instead of touching any
            // file.
            Exception notLoaded = Record.Exception(() => new OfficeFileDeployUtility().UpdateDataConnection("SalesCube", "x.odc"));
            Assert.Contains("File has not been loaded locally", notLoaded.Message);

            using (StandInServer server = new StandInServer())
            {
                // A ']' in the sheet name is refused with an ArgumentException.
                Exception sheet = ErrorOnLoadedWorkbook(server, u => u.UpdatePasLookups(server.BaseUrl + "/pas", "Pas]Lookup", "PasPath", "LibraryId", "BookId", "PageId", "ServerName"));
                Assert.IsType<ArgumentException>(sheet);
                // The same rule holds for a column name.
                Exception column = ErrorOnLoadedWorkbook(server, u => u.UpdatePasLookups(server.BaseUrl + "/pas", "PasLookup", "PasPath", "LibraryId", "BookId", "PageId", "Server]Name"));
                Assert.IsType<ArgumentException>(column);

                using (XLWorkbook workbook = new XLWorkbook(Path.Combine(server.DataFolder, "files", "Sales.xlsx")))
                {
                    // Writing a two-part path into the source file on disk means the next load
                    // reads this edited copy.
                    workbook.Worksheet("PasLookup").Cell(2, 1).Value = @"Sales\Quarterly";
                    workbook.Save();
                }
                Exception path = ErrorOnLoadedWorkbook(server, u => u.UpdatePasLookups(server.BaseUrl + "/pas", "PasLookup", "PasPath", "LibraryId", "BookId", "PageId", "ServerName"));
                // The message names the offending path, so a failing row can be found.
                Assert.Contains(@"Path is invalid, needs to be three parts separated by slashes indicating path to report. Error with Sales\Quarterly", path.Message);
            }
        }
    }
}
