/*
 * Applies a deployment configuration to three kinds of target in a fixed order: Proclarity
 * Analytic Server sources, then Excel workbooks, then PerformancePoint sources. For each enabled
 * source it builds a fresh deploy utility, copies that source's match or location settings into
 * it, loads the items to change, applies each enabled change entry in configuration order and
 * finally persists the result. Disabled sources and disabled entries are skipped without any trace
 * output. Progress goes to Trace, with Indent and Unindent calls balanced on every normal path so
 * nested steps line up.
 */
using System;
using System.Diagnostics;
using BIUtilities.Publish.CustomConfiguration;

namespace BIUtilities.Publish
{
    public class DeploymentManager
    {

        /// <summary>
        /// Runs each enabled source to completion, persisting it before moving to the next; a
        /// source that throws stops the whole run, and sources already persisted stay published.
        /// </summary>
        public void DeployConfiguration(DeploymentElement deployConfig)
        {
            // A disabled deployment does nothing at all, even when its sources are individually
            // enabled.
            if (deployConfig.IsEnabled)
            {
                
                foreach (PasElement pasSource in deployConfig.PasSources )
                {
                    
                    if (pasSource.IsEnabled)
                    {
                        Trace.WriteLine("Setting up for PAS Updates...");
                        Trace.Indent();

                        Trace.WriteLine("Configuring ...");
                        Trace.Indent();
                        // A new utility per source keeps items loaded for one PAS source out of
                        // the next; its target and match values are all assigned before the load
                        // call.
                        ProclarityAnalyticServerDeployUtility pasUtil 
                            = new ProclarityAnalyticServerDeployUtility();

                        pasUtil.TargetWebserviceUrl = pasSource.TargetWebservice;
                        pasUtil.MatchOnLibrary = pasSource.MatchOnLibrary;
                        pasUtil.MatchOnBook = pasSource.MatchOnBook;
                        pasUtil.MatchOnPage = pasSource.MatchOnPage;
                        pasUtil.LoadPasMatchedItems();
                        Trace.Unindent(); 
                        Trace.WriteLine("Performing Updates...");
                        Trace.Indent();
                        // Each enabled entry is applied in configuration order to the items loaded
                        // above, mapping OriginalServer to NewServer.
                        foreach (PasDatasourceElement dimMember in pasSource.PasSources)
                        {
                            if (dimMember.IsEnabled)
                            {
                                Trace.WriteLine("Update Data Source...");
                                Trace.Indent();
                                pasUtil.UpdateDataSource(dimMember.OriginalServer, dimMember.NewServer);
                                Trace.Unindent();
                            }

                        }
                        Trace.Unindent();
                        Trace.WriteLine("Publishing changes to target server...");
                        Trace.Indent();
                        // Called once per source, after all of its data-source updates.
                        pasUtil.PersistPasMatchedItems();
                        Trace.Unindent();
                        Trace.Unindent();

                    }
                }


                // Excel sources start only after every enabled PAS source has been persisted.
                foreach (ExcelReportingElement excelSource in deployConfig.ExcelReportSources)
                {
                    if (excelSource.IsEnabled)
                    {
                        Trace.WriteLine("Setting up for Excel Reporting Updates...");
                        Trace.Indent();
                        // LoadWebFile must come before any update: it creates the local copy that
                        // UpdateDataConnection checks for, and PersistWebFile deletes that copy,
                        // so the load-update-persist order here cannot be changed.
                        OfficeFileDeployUtility fileUtil = new OfficeFileDeployUtility();
                        fileUtil.SourceFile = excelSource.SourceExcelFileUrl;
                        // Source and target may differ, so a workbook can be read from one
                        // location and written to another; each may be an HTTP URL or a file path.
                        fileUtil.TargetFile = excelSource.TargetExcelFileUrl;

                        Trace.WriteLine("Loading Source Data...");
                        Trace.Indent();
                        fileUtil.LoadWebFile();
                        Trace.Unindent();

                        Trace.WriteLine("Performing Updates...");
                        Trace.Indent();
                        // Each enabled entry points the named workbook connection at a new Office
                        // data connection file location.
                        foreach (ExcelReportingOlapConnectionElement connChanges
                            in excelSource.OlapConnectionUpdates)
                        {
                            if (connChanges.IsEnabled)
                            {
                                Trace.WriteLine("Update Connection...");
                                Trace.Indent();
                                fileUtil.UpdateDataConnection(connChanges.ConnectionName, connChanges.OfficeDataConnectionUrl);
                                Trace.Unindent();
                            }
                        }

                        // Lookup updates run after connection updates on the same local copy; each
                        // rewrites the named sheet's ID and server columns from the given PAS
                        // server.
                        foreach (ExcelReportingPasLookupElement pasChanges
                            in excelSource.PasLookupUpdates)
                        {
                            if (pasChanges.IsEnabled)
                            {
                                Trace.WriteLine("Update Lookup Sheet for Proclarity Analytic Server Links...");
                                Trace.Indent();
                                // The five column arguments name header cells in the sheet, since
                                // the workbook is opened with its first row as column names.
                                fileUtil.UpdatePasLookups(pasChanges.PasServerName, 
                                    pasChanges.SheetName, 
                                    pasChanges.MappingPasPathColumn, 
                                    pasChanges.MappingPasLibraryIdColumn,
                                    pasChanges.MappingPasBookIdColumn,
                                    pasChanges.MappingPasPageIdColumn,
                                    pasChanges.MappingPasServerNameColumn);
                                Trace.Unindent();

                            }
                        }


                        // This Unindent closes the Performing Updates level; the last one below
                        // closes the setup level.
                        Trace.Unindent();
                        Trace.WriteLine("Publishing changes to target server...");
                        Trace.Indent();
                        fileUtil.PersistWebFile();
                        Trace.Unindent();
                        Trace.Unindent();

                    }
                }


                // PerformancePoint sources run last, each with its own utility instance.
                foreach(PerformancePointElement ppsCfg in deployConfig.PerformancePointSources)
                {
                    
                    if (ppsCfg.IsEnabled)
                    { 
                        Trace.WriteLine("Setting up for Pps Updates...");
                        Trace.Indent();
                        PerformancePointDeployUtility ppsUtil = new PerformancePointDeployUtility();

                        // An empty SourceWorkspace means the source is read from the monitoring
                        // web service URL; otherwise the workspace value is used and the URL is
                        // left unset.
                        if (ppsCfg.SourceWorkspace.Length == 0)
                            ppsUtil.SourceWebserviceUrl = ppsCfg.SourceMonitoringWebservice;
                        else
                            ppsUtil.SourceWorkspace = ppsCfg.SourceWorkspace;

                        ppsUtil.TargetWebserviceUrl = ppsCfg.TargetMonitoringWebservice;
                        ppsUtil.MatchOnProperty = ppsCfg.MatchOnProperty ;
                        ppsUtil.MatchOnValue = ppsCfg.MatchOnValue;

                        // Both connections are verified before any items are loaded or changed.
                        Trace.WriteLine("Testing the Connection...");
                        Trace.Indent();
                        ppsUtil.VerifySourceConnection();
                        ppsUtil.VerifyTargetConnection();
                        Trace.Unindent();

                        Trace.WriteLine("Loading Source Data...");
                        Trace.Indent();
                        ppsUtil.LoadPpsMatchedItems();
                        Trace.Unindent();

                        Trace.WriteLine("Performing Updates...");
                        Trace.Indent();
                        // Security changes are applied before data-source changes, and each group
                        // below runs in configuration order on the same loaded items.
                        foreach (PerformancePointSecurityElement secChanges in ppsCfg.SecurityChanges)
                        {
                            if (secChanges.IsEnabled)
                            {
                                Trace.WriteLine("Updating Credentials...");
                                Trace.Indent();
                                ppsUtil.UpdateSecurity(secChanges.Credential, secChanges.Role, secChanges.Action );
                                Trace.Unindent();
                            }
                        }

                        foreach (PerformancePointDataSourceElement dataChanges in ppsCfg.DataSourceChanges)
                        {
                            if (dataChanges.IsEnabled)
                            {
                                Trace.WriteLine("Updating Data Sources...");
                                Trace.Indent();
                                ppsUtil.UpdateDataSource(dataChanges.SourceName, dataChanges.FullyQualifiedServername);
                                Trace.Unindent();
                            }
                        }
                        // Each optional group needs its own IsEnabled as well as the per-entry
                        // flag; a disabled group skips all its entries whatever their own setting.
                        if (ppsCfg.ExcelReportChanges.IsEnabled)
                        {
                            foreach (PerformancePointExcelReportSitesElement dataChanges in ppsCfg.ExcelReportChanges.SiteChanges)
                            {
                                if (dataChanges.IsEnabled)
                                {
                                    Trace.WriteLine("Updating Excel Reports...");
                                    Trace.Indent();
                                    // Original and new values are passed for both site and library
                                    // in a single call.
                                    ppsUtil.UpdateExcelReportLocation(dataChanges.OriginalSharepointSite, dataChanges.NewSharepointSite, 
                                        dataChanges.OriginalSharepointLibrary, dataChanges.NewSharepointLibrary);
                                    Trace.Unindent();
                                }
                            }

                            // Parameter changes are applied after all site and library changes of
                            // this group.
                            foreach (PerformancePointExcelReportParamElement dataChanges in ppsCfg.ExcelReportChanges.ParameterChanges)
                            {
                                if (dataChanges.IsEnabled)
                                {
                                    Trace.WriteLine("Updating Excel Parameters...");
                                    Trace.Indent();
                                    ppsUtil.UpdateExcelReportParameters(dataChanges.ParamName, dataChanges.NewParamValue);
                                    Trace.Unindent();
                                }
                            }
                        }

                        // PAS report changes carry only site replacements, one call per enabled
                        // entry.
                        if (ppsCfg.PasReportChanges.IsEnabled)
                        {
                            foreach (PerformancePointPasReportSitesElement dataChanges in ppsCfg.PasReportChanges.SiteChanges)
                            {
                                if (dataChanges.IsEnabled)
                                {
                                    Trace.WriteLine("Updating Proclarity Analytic Server Reports...");
                                    Trace.Indent();
                                    ppsUtil.UpdatePasReportSites(dataChanges.OriginalPasSite, dataChanges.NewPasSite);
                                    Trace.Unindent();
                                }
                            }
                        }

                        if (ppsCfg.WebPageChanges.IsEnabled)
                        {
                            foreach (PerformancePointWebPageUrlReplaceElement dataChanges in ppsCfg.WebPageChanges.UrlReplacements)
                            {
                                if (dataChanges.IsEnabled)
                                {
                                    Trace.WriteLine("Updating Web Page URLs Reports...");
                                    Trace.Indent();
                                    // FindString and ReplaceFoundString are passed as a find and
                                    // replace pair for web page URLs.
                                    ppsUtil.UpdateWebPageUrlReplacements(dataChanges.FindString, 
                                        dataChanges.ReplaceFoundString);
                                    Trace.Unindent();
                                }
                            }
                        }

                        // All SSRS site replacements are applied before any path replacement.
                        if (ppsCfg.SsrsReportChanges.IsEnabled)
                        {
                            foreach (PerformancePointSsrsReportSitesElement dataChanges in ppsCfg.SsrsReportChanges.SiteChanges)
                            {
                                if (dataChanges.IsEnabled)
                                {
                                    Trace.WriteLine("Updating SSRS Reports...");
                                    Trace.Indent();
                                    ppsUtil.UpdateSsrsReportSites(dataChanges.OriginalSsrsSite, dataChanges.NewSsrsSite);
                                    Trace.Unindent();
                                }
                            }
                            foreach (PerformancePointSsrsReportPathReplaceElement dataChanges in ppsCfg.SsrsReportChanges.PathReplacements)
                            {
                                if (dataChanges.IsEnabled)
                                {
                                    Trace.WriteLine("Updating SSRS Reports...");
                                    Trace.Indent();
                                    ppsUtil.UpdateSsrsReportPaths(dataChanges.FindPath, dataChanges.ReplaceFoundPath);
                                    Trace.Unindent();
                                }
                            }
                        }

                        Trace.Unindent();
                        Trace.WriteLine("Publishing changes to target server...");
                        Trace.Indent();
                        // Runs once per source, after every change group above has been applied.
                        ppsUtil.PersistPpsMatchedItems();
                        Trace.Unindent();
                        Trace.Unindent();
                    }

                }
                
                   
            }

        }

    }
}
