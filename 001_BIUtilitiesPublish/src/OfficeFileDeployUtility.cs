/*
 * Edits the local temp copy of a workbook made by LoadWebFile: it repoints a named data
 * connection, or fills a lookup sheet with Proclarity Analytic Server library, book and page IDs.
 * For lookups, the sheet's path column is read through the ACE OLE DB provider into a typed
 * dataset, each path is resolved against a PAS server, and the IDs are written back row by row
 * with a parameterised UPDATE.
 */
using System;
using System.IO;

using System.Diagnostics;
using System.Data.OleDb;
using BIUtilities.Publish.ExcelDataObjects;

namespace BIUtilities.Publish
{
    public class OfficeFileDeployUtility : LocalWebFileEdit 
    {

        public void UpdateDataConnection(string connectionName, string newOdcLocation)
        {
            
            if (File.Exists(LocalTempFile))
            {

                PackageManager packMan = new PackageManager(LocalTempFile);

                try
                {
                    packMan.SetDataConnectionProperties(connectionName, newOdcLocation);
                }
                finally
                {
                    packMan.ClosePackage();
                }
            }
            else
            {
                throw new Exception("File has not been loaded locally, or else it has already been updated. Please Load the file first.");

            }

        }

        public void UpdatePasLookups(string pasServerName, string sheetName, 
            string columnPasPath, string columnPasLibraryId, 
            string columnPasBookId, string columnPasPageId,
            string columnPasServer)
        {
            PasLinkData data = LoadExcelPasData(sheetName,columnPasPath);
            
            foreach (PasLinkData.PasReferenceLinksRow row
                in data.PasReferenceLinks.Rows)
            {
                // Paths are library\book\page: Sales\Q1\Summary gives library Sales, book Q1 and
                // page Summary, while Sales\Q1 or a four-part path throws.
                string[] paths = row.PasPath.Split('\\');
                if (paths.Length != 3)
                {
                    throw new Exception("Path is invalid, needs to be three" 
                        + " parts separated by slashes indicating path to report."
                        + " Error with " + row.PasPath);
                }
                // A new utility is created for every row, so LoadPasMatchedItems runs once per
                // row, each time matching only that row's library, book and page.
                ProclarityAnalyticServerDeployUtility pasUtil
                    = new ProclarityAnalyticServerDeployUtility();
                pasUtil.TargetWebserviceUrl = pasServerName;
                pasUtil.MatchOnLibrary = paths[0];
                pasUtil.MatchOnBook = paths[1];
                pasUtil.MatchOnPage = paths[2];
                pasUtil.LoadPasMatchedItems();
                PasReportDetails rptDetails;

                if (pasUtil.FindReport(row.PasPath, out rptDetails))
                {
                    // Format B writes each GUID in braces, 32 hex digits in hyphen-separated
                    // groups, which is the form stored in the sheet.
                    row.LibraryId = rptDetails.Library.ID.ToString("B");
                    row.BookId = rptDetails.Book.ID.ToString("B");
                    row.PageId = rptDetails.BookElement.ID.ToString("B");
                    Trace.WriteLine("Updating Excel Pas Lookup Refence for: " + row.PasPath);
                }
                else
                {
                    // A path that is not found still gets a row update, with NOTFOUND in all three
                    // ID columns, so old IDs are overwritten.
                    row.LibraryId = "NOTFOUND";
                    row.BookId = "NOTFOUND";
                    row.PageId = "NOTFOUND";
                    Trace.WriteLine("Pas Path in Excel Lookup is not found for: " + row.PasPath);

                }
                row.ServerName = pasServerName;

                // Each row is written back as soon as it is resolved; if a later row throws,
                // earlier rows stay updated in the local copy.
                UpdateExcelPasData(sheetName, columnPasPath, 
                    columnPasLibraryId, columnPasBookId, columnPasPageId, 
                    columnPasServer, row);
            }

        }

        /// <summary>
        /// Names are placed inside square brackets in the SQL text, where a ] would close the
        /// identifier early, so such names are rejected; null passes through unchanged.
        /// </summary>
        private static string CheckIdentifier(string name)
        {
            if (name != null && name.IndexOf(']') >= 0)
            {
                throw new ArgumentException("Sheet and column names may not contain ']': " + name);
            }
            return name;
        }

        private PasLinkData LoadExcelPasData(string sheetName,
            string columnPasPath)
        {
            // HDR=YES makes the first sheet row supply the column names, which is why sheet and
            // column names can be used in the SQL.
            string connStr = @"Provider=Microsoft.ACE.OLEDB.12.0;
                Data Source=" + LocalTempFile + ";Extended Properties=\"Excel 12.0;HDR=YES\"";

            PasLinkData dsPasData = new PasLinkData();

            using (OleDbConnection conn = new OleDbConnection(connStr))
            {

                // The column is aliased to PasPath so Fill puts it into the typed table's PasPath
                // column; the sheet name gets $ appended, as the ACE provider expects for a whole
                // worksheet.
                OleDbCommand cmdSelect = new OleDbCommand("SELECT [" 
                    + CheckIdentifier(columnPasPath) + "] AS PasPath FROM ["
                    + CheckIdentifier(sheetName) + "$]", conn);
                OleDbDataAdapter dadapter = new OleDbDataAdapter(cmdSelect);
                dadapter.Fill(dsPasData, dsPasData.PasReferenceLinks.TableName);


            }

            return dsPasData;
        }

        
        private void UpdateExcelPasData(string sheetName, string columnPasPath, 
            string columnPasLibraryId, string columnPasBookId, 
            string columnPasPageId, string columnPasServer, 
            PasLinkData.PasReferenceLinksRow row)
        {
            string connStr = @"Provider=Microsoft.ACE.OLEDB.12.0;
                Data Source=" + LocalTempFile + ";Extended Properties=\"Excel 12.0;HDR=YES\"";

            using (OleDbConnection conn = new OleDbConnection(connStr))
            {
                conn.Open();

                OleDbCommand cmdSelect = new OleDbCommand("UPDATE ["
                    + CheckIdentifier(sheetName) + "$] SET ["
                    + CheckIdentifier(columnPasLibraryId) + "] = ?,[" 
                    + CheckIdentifier(columnPasBookId) + "] = ?,[" 
                    + CheckIdentifier(columnPasPageId) + "] = ?,["
                    + CheckIdentifier(columnPasServer) + "] = ? WHERE ["
                    + CheckIdentifier(columnPasPath) + "] = ?"
                    , conn);
                // OLE DB parameters are positional: the names are ignored and the add order must
                // match the five ? marks, with PasPath last for the WHERE.
                cmdSelect.Parameters.AddWithValue("LibraryId", row.LibraryId);
                cmdSelect.Parameters.AddWithValue("BookId", row.BookId);
                cmdSelect.Parameters.AddWithValue("PageId", row.PageId);
                cmdSelect.Parameters.AddWithValue("ServerName", row.ServerName);
                cmdSelect.Parameters.AddWithValue("PasPath", row.PasPath);
                cmdSelect.ExecuteNonQuery();
            }

        }
    }
}
