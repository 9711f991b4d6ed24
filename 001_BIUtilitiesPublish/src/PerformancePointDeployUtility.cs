/*
 * Copies dashboards, data sources, indicators, KPIs, scorecards and report views from a source to
 * a target web service. The source is either a monitoring web service or an exported workspace
 * file. LoadPpsMatchedItems fills six lists with the elements whose properties pass IsValidMatch.
 * The Update methods then rewrite memberships, data source servers and the XML held in report
 * views in those lists, and PersistPpsMatchedItems creates every listed element on the target. The
 * lists are the state these steps share, so a load must come first and persisting last. Setting
 * SourceWebserviceUrl switches loading from the workspace file to the web service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using BIUtilities.Publish.PpsMonitoringWebService;
using BIUtilities.Publish.PpsDataObjects;
using System.Diagnostics;



namespace BIUtilities.Publish
{
    /// <summary>
    /// Each instance keeps one source, one target and one filter; the element lists it fills are
    /// what every later Update and Persist call works on.
    /// </summary>
    public class PerformancePointDeployUtility
    {
        /// <summary>
        /// Path of the exported workspace file; it is used only while _sourceWebservice is null.
        /// </summary>
        private String _sourceWorkspace = String.Empty;
        /// <summary>
        /// Non-null once SourceWebserviceUrl is set, which makes loading and source verification
        /// use the web service instead of the workspace file.
        /// </summary>
        private PmService _sourceWebservice = null;
        /// <summary>
        /// Needed by VerifyTargetConnection, by UpdateMembershipSecurity when it adds a login, and
        /// by PersistPpsMatchedItems.
        /// </summary>
        private PmService _targetWebservice = null;
        /// <summary>
        /// Display name of the property that IsValidMatch looks for; an empty string lets every
        /// element through. IsValidMatch reads its Length, so it must be set, even to an empty
        /// string, before elements with properties are filtered.
        /// </summary>
        private String _matchOnProperty = null;
        /// <summary>
        /// Text the matched property must equal, compared case-sensitively; an empty string accepts
        /// any value. It must be set once a property with the matched name is reached.
        /// </summary>
        private String _matchOnValue = null;

        /// <summary>
        /// Matched elements waiting for updates and publishing; in web service mode they are filled
        /// from the completion handlers.
        /// </summary>
        private List<Dashboard> _dashboardList = new List<Dashboard>();
        private List<DataSource> _dataSourceList = new List<DataSource>();
        private List<Indicator> _indicatorList = new List<Indicator>();
        private List<Kpi> _kpiList = new List<Kpi>();
        private List<Scorecard> _scorecardList = new List<Scorecard>();
        private List<ReportView> _reportViewList = new List<ReportView>();
        /// <summary>
        /// Guards only the increments of _loadCount made by the six completion handlers.
        /// </summary>
        private object _loadLock = new object();
        /// <summary>
        /// Number of the six asynchronous source calls that have completed, with or without error;
        /// the loader waits until it reaches 6.
        /// </summary>
        private int _loadCount = 0;
        /// <summary>
        /// Error recorded by a completion handler; when several calls fail, a later one overwrites
        /// an earlier one.
        /// </summary>
        private Exception _loadError = null;
        
        public PerformancePointDeployUtility()
        {

        }

        /// <summary>
        /// Setting this creates a fresh proxy that pre-authenticates with the process's default
        /// credentials; the getter reads from that proxy, so it needs the setter to have run first.
        /// </summary>
        public String SourceWebserviceUrl
        {
            get
            {
                return _sourceWebservice.Url;
            }
            set
            {
                Trace.WriteLine("Pps Source Url: " + value);
                _sourceWebservice = new PmService();  // Web Service Proxy
                _sourceWebservice.PreAuthenticate = true;
                _sourceWebservice.UseDefaultCredentials = true;
                _sourceWebservice.Url = value;
            }
        }
        /// <summary>
        /// VerifySourceConnection only checks that this file exists; LoadPpsMatchItemsFromWorkspace
        /// reads it as XML.
        /// </summary>
        public String SourceWorkspace
        {
            get
            {
                return _sourceWorkspace;
            }
            set
            {
                Trace.WriteLine("Pps Source Workspace: " + value);
                _sourceWorkspace = value;
            }
        }
        /// <summary>
        /// Set up the same way as the source proxy; every target call in this class goes through
        /// the proxy created here.
        /// </summary>
        public String TargetWebserviceUrl
        {
            get
            {
                return _targetWebservice.Url;
            }
            set
            {
                Trace.WriteLine("Pps Target Url: " + value);
                _targetWebservice = new PmService();  // Web Service Proxy
                _targetWebservice.PreAuthenticate = true;
                _targetWebservice.UseDefaultCredentials = true;
                _targetWebservice.Url = value;
            }
        }

        public String MatchOnProperty
        {
            get
            {
                return _matchOnProperty;
            }
            set
            {
                _matchOnProperty = value;
            }
        }

        public String MatchOnValue
        {
            get
            {
                return _matchOnValue;
            }
            set
            {
                _matchOnValue = value;
            }
        }
        /// <summary>
        /// Uses the web service when SourceWebserviceUrl has been set, otherwise the workspace
        /// file; either way the lists receive only elements that pass IsValidMatch.
        /// </summary>
        internal void LoadPpsMatchedItems()
        {
            // The count and error are reset here so that a second load waits for its own six
            // completions. The lists are not cleared, so loading again appends duplicates.
            _loadCount = 0;
            _loadError = null;
            if (_sourceWebservice != null)
                LoadPpsMatchItemsFromWebservice();
            else
                LoadPpsMatchItemsFromWorkspace();
        }

        /// <summary>
        /// Runs synchronously: reads the whole file, deserializes it into a ScorecardModel, and
        /// filters each of its six element arrays into the lists.
        /// </summary>
        private void LoadPpsMatchItemsFromWorkspace()
        {
            Trace.WriteLine("Starting to Load Elements from Workspace...");

            String workspaceText = File.ReadAllText(_sourceWorkspace);

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(workspaceText);

            // The root gets a default namespace declaration, so the text produced by OuterXml puts
            // its unprefixed elements in that namespace before XmlSerializer reads it.
            XmlAttribute xmlns = doc.CreateAttribute("xmlns");
            xmlns.Value = "http://www.microsoft.com/performancepoint/scorecards";
            doc.DocumentElement.Attributes.Append(xmlns);

            TextReader tr = new StringReader(doc.OuterXml);
            XmlSerializer xml = new XmlSerializer(typeof (ScorecardModel));
            ScorecardModel model = (ScorecardModel) xml.Deserialize(tr);

            // The order of these calls does not affect the result, since each one fills only its
            // own list.
            FilterMatchedDashboards(model.DashboardsInWorkspace);
            FilterMatchedScorecards(model.ScorecardsInWorkspace);
            FilterMatchedKpis(model.KpisInWorkspace);
            FilterMatchedReports(model.ReportViewsInWorkspace);
            FilterMatchedDataSources(model.DataSourcesInWorkspace);
            FilterMatchedIndicators(model.IndicatorsInWorkspace);


        }

        /// <summary>
        /// Starts six asynchronous calls, one per element type, then blocks the calling thread,
        /// polling once a second until all six handlers have counted themselves. Results are
        /// filtered on the completion threads.
        /// </summary>
        private void LoadPpsMatchItemsFromWebservice()
        {
            // Load source webservice async; a handler left from an earlier load is removed first,
            // so each completion is counted once.
            _sourceWebservice.GetDashboardsCompleted -= _sourceWebservice_GetDashboardsCompleted;
            _sourceWebservice.GetScorecardsCompleted -= _sourceWebservice_GetScorecardsCompleted;
            _sourceWebservice.GetKpisCompleted -= _sourceWebservice_GetKpisCompleted;
            _sourceWebservice.GetReportViewsCompleted -= _sourceWebservice_GetReportViewsCompleted;
            _sourceWebservice.GetDataSourcesCompleted -= _sourceWebservice_GetDataSourcesCompleted;
            _sourceWebservice.GetIndicatorsCompleted -= _sourceWebservice_GetIndicatorsCompleted;
            _sourceWebservice.GetDashboardsCompleted += new GetDashboardsCompletedEventHandler(_sourceWebservice_GetDashboardsCompleted);
            _sourceWebservice.GetScorecardsCompleted +=new GetScorecardsCompletedEventHandler(_sourceWebservice_GetScorecardsCompleted);
            _sourceWebservice.GetKpisCompleted += new GetKpisCompletedEventHandler(_sourceWebservice_GetKpisCompleted);
            _sourceWebservice.GetReportViewsCompleted += new GetReportViewsCompletedEventHandler(_sourceWebservice_GetReportViewsCompleted);
            _sourceWebservice.GetDataSourcesCompleted += new GetDataSourcesCompletedEventHandler(_sourceWebservice_GetDataSourcesCompleted);
            _sourceWebservice.GetIndicatorsCompleted += new GetIndicatorsCompletedEventHandler(_sourceWebservice_GetIndicatorsCompleted);

            // kick-off async calls for each PPS datatype
            Trace.WriteLine("Starting to Load Dashboards...");
            // Each call passes a fresh Guid as its user state, so the six calls outstanding on the
            // one proxy all have distinct states.
            _sourceWebservice.GetDashboardsAsync(Guid.NewGuid());
            Trace.WriteLine("Starting to Load Data Sources...");
            _sourceWebservice.GetDataSourcesAsync(Guid.NewGuid());
            Trace.WriteLine("Starting to Load Indicators...");
            _sourceWebservice.GetIndicatorsAsync(Guid.NewGuid());
            Trace.WriteLine("Starting to Load KPIs...");
            _sourceWebservice.GetKpisAsync(Guid.NewGuid());
            Trace.WriteLine("Starting to Load Scorecards...");
            _sourceWebservice.GetScorecardsAsync(Guid.NewGuid());
            Trace.WriteLine("Starting to Load Report Views...");
            _sourceWebservice.GetReportViewsAsync(Guid.NewGuid());

            // wait until all datatypes are loaded
            while (_loadCount < 6) { System.Threading.Thread.Sleep(1000); }
            // The error is thrown only after all six calls have finished, so the lists may already
            // hold elements from the calls that succeeded.
            if (_loadError != null)
                throw _loadError;
        }

        private void _sourceWebservice_GetDashboardsCompleted(object sender, GetDashboardsCompletedEventArgs e)
        {
            // A failed or cancelled call is counted and kept for the caller waiting in
            // LoadPpsMatchItemsFromWebservice to throw, as the completion thread has no caller.
            if (e.Error != null || e.Cancelled)
                _loadError = new Exception("Error Loading Dashboards", e.Error);
            else
            {
                FilterMatchedDashboards(e.Result);
                Trace.WriteLine("Finished Loading Dashboards.");
            }
            // The count rises in both branches, so the waiting loader is released even when this
            // call fails.
            lock (_loadLock)
                _loadCount++;
        }

        /// <summary>
        /// Same pattern as the dashboard handler: record the error or filter the result, then count
        /// the completion.
        /// </summary>
        private void _sourceWebservice_GetScorecardsCompleted(object sender, GetScorecardsCompletedEventArgs e)
        {
            if (e.Error != null || e.Cancelled)
                _loadError = new Exception("Error Loading Scorecards", e.Error);
            else
            {
                FilterMatchedScorecards(e.Result);
                Trace.WriteLine("Finished Loading Scorecards.");
            }
            lock (_loadLock)
                _loadCount++;
        }

        private void _sourceWebservice_GetKpisCompleted(object sender, GetKpisCompletedEventArgs e)
        {
            if (e.Error != null || e.Cancelled)
                _loadError = new Exception("Error Loading KPIs", e.Error);
            else
            {
                FilterMatchedKpis(e.Result);
                Trace.WriteLine("Finished Loading KPIs.");
            }
            lock (_loadLock)
                _loadCount++;
        }

        private void _sourceWebservice_GetReportViewsCompleted(object sender, GetReportViewsCompletedEventArgs e)
        {
            if (e.Error != null || e.Cancelled)
                _loadError = new Exception("Error Loading Report Views", e.Error);
            else
            {
                FilterMatchedReports(e.Result);
                Trace.WriteLine("Finished Loading Report Views.");
            }
            lock (_loadLock)
                _loadCount++;
        }

        private void _sourceWebservice_GetDataSourcesCompleted(object sender, GetDataSourcesCompletedEventArgs e)
        {
            if (e.Error != null || e.Cancelled)
                _loadError = new Exception("Error Loading Data Sources", e.Error);
            else
            {
                FilterMatchedDataSources(e.Result);
                Trace.WriteLine("Finished Loading Data Sources.");
            }
            lock (_loadLock)
                _loadCount++;
        }

        /// <summary>
        /// Last of the six handlers; each one counts exactly once per load because
        /// LoadPpsMatchItemsFromWebservice removes the handlers before adding them again.
        /// </summary>
        private void _sourceWebservice_GetIndicatorsCompleted(object sender, GetIndicatorsCompletedEventArgs e)
        {
            if (e.Error != null || e.Cancelled)
                _loadError = new Exception("Error Loading Indicators", e.Error);
            else
            {
                FilterMatchedIndicators(e.Result);
                Trace.WriteLine("Finished Loading Indicators.");
            }
            lock (_loadLock)
                _loadCount++;
        }

        /// <summary>
        /// Appends each dashboard whose properties pass IsValidMatch, without removing or
        /// de-duplicating anything; the five methods below do the same for their own lists.
        /// </summary>
        private void FilterMatchedDashboards(Dashboard[] dashboardList)
        {
            foreach (Dashboard h in dashboardList)
            {
                if (IsValidMatch(h.Properties))
                    _dashboardList.Add(h);
            }
        }

        private void FilterMatchedScorecards(Scorecard[] scorecardList)
        {
            foreach (Scorecard h in scorecardList)
            {
                if (IsValidMatch(h.Properties))
                    _scorecardList.Add(h);
            }
        }

        private void FilterMatchedKpis(Kpi[] kpiList)
        {
            foreach (Kpi h in kpiList)
            {
                if (IsValidMatch(h.Properties))
                    _kpiList.Add(h);
            }
        }

        private void FilterMatchedReports(ReportView[] reportViewList)
        {
            foreach (ReportView h in reportViewList)
            {
                if (IsValidMatch(h.Properties))
                    _reportViewList.Add(h);
            }
        }

        private void FilterMatchedDataSources(DataSource[] dataSourceList)
        {
            foreach (DataSource h in dataSourceList)
            {
                if (IsValidMatch(h.Properties))
                    _dataSourceList.Add(h);
            }
        }

        private void FilterMatchedIndicators(Indicator[] indicatorList)
        {
            foreach (Indicator h in indicatorList)
            {
                if (IsValidMatch(h.Properties))
                    _indicatorList.Add(h);
            }
        }

        /// <summary>
        /// Returns true when the array is empty, when _matchOnProperty is empty, or when some
        /// property has that display name and, unless _matchOnValue is empty, text equal to
        /// _matchOnValue. A loop that ends without a break leaves found false. Example with
        /// properties Name="Sales", Owner="Finance": matching Owner with "Finance" sets false at
        /// Name, then true and a break at Owner; matching Owner with "HR" ends false.
        /// </summary>
        private bool IsValidMatch(BpmProperty[] properties)
        {
            bool found = true;
            foreach (var prp in properties)
            {
                found = true;
                // With an empty property name, found stays true for every property, so every
                // element matches.
                if (_matchOnProperty.Length <= 0) { continue; }
                if (prp.DisplayName != _matchOnProperty)
                {
                    found = false;
                    continue;
                }
                // With an empty value the name alone is enough, and found is still true at this
                // point.
                if (_matchOnValue.Length <= 0) break;
                // The matched property is cast to BpmPropertyText, so it must be a text property
                // whenever a value is given.
                var text = (BpmPropertyText) prp;
                if (text.Text != _matchOnValue)
                    found = false;
                if (found)
                    break;
            }

            return found;
        }

        /// <summary>
        /// Returns the text of the first property whose display name is "Name" in any letter case.
        /// An element without one makes this throw, which stops whichever update, trace or publish
        /// loop called it.
        /// </summary>
        private String GetPrimaryName(BpmProperty[] properties)
        {
            foreach (BpmProperty prp in properties)
            {
                if (prp.DisplayName.ToUpper() == "NAME")
                {
                    var textProperty = (BpmPropertyText)prp;
                    return textProperty.Text;
                }
            }
            throw new Exception("Element's Name is not found for element.");
        }

      

        /// <summary>
        /// A web service source is probed with a synchronous GetDataSources call whose result is
        /// discarded, so any failure surfaces as that call's exception. A workspace source is only
        /// checked for existence, not parsed.
        /// </summary>
        public void VerifySourceConnection()
        {
            if (_sourceWebservice != null)
            {
                _sourceWebservice.GetDataSources();
            }
            else  // must be a workspace source
            {
                if (!File.Exists(_sourceWorkspace))
                {
                    throw new Exception("PPS Source Workspace is not found/accessible: " + _sourceWorkspace );
                }
            }
        }

        /// <summary>
        /// Same probe against the target; TargetWebserviceUrl must have been set.
        /// </summary>
        public void VerifyTargetConnection()
        {
            _targetWebservice.GetDataSources();
        }

        /// <summary>
        /// Applies one credential change to the memberships of every matched element in all six
        /// lists. Each element stores the array that UpdateMembershipSecurity returns, which may be
        /// a new one.
        /// </summary>
        public void UpdateSecurity(String credential, String role, String action)
        {
            foreach (Dashboard h in _dashboardList)
            {
                h.Memberships = UpdateMembershipSecurity(h.Memberships, credential, role, action);
            }
            foreach (DataSource h in _dataSourceList)
            {
                h.Memberships = UpdateMembershipSecurity(h.Memberships, credential, role, action);
            }
            foreach (Indicator h in _indicatorList)
            {
                h.Memberships = UpdateMembershipSecurity(h.Memberships, credential, role, action);
            }
            foreach (Kpi h in _kpiList)
            {
                h.Memberships = UpdateMembershipSecurity(h.Memberships, credential, role, action);
            }
            foreach (Scorecard h in _scorecardList)
            {
                h.Memberships = UpdateMembershipSecurity(h.Memberships, credential, role, action);
            }
            foreach (ReportView h in _reportViewList)
            {
                h.Memberships = UpdateMembershipSecurity(h.Memberships, credential, role, action);
            }

        }

        /// <summary>
        /// Finds the first membership whose login equals credential ignoring case and sets its
        /// role. "INCLUDE" in any case adds a new membership when none matched, and otherwise keeps
        /// the array with the updated role. Example: login "x\a" with credential "X\A" and action
        /// "Include" updates the role in place and returns the same array.
        /// </summary>
        private Membership[] UpdateMembershipSecurity(Membership[] membershipList, String credential, String role, String action)
        {
            bool found = false;
            Membership foundMembership = null;
            foreach (Membership m in membershipList)
            {
                if (m.Login.ToUpper() == credential.ToUpper())
                {
                    found = true;
                    foundMembership = m;
                    // The role is set before the action is checked, so a removal also changes the
                    // role on the membership object first.
                    m.Role = role;
                    break;
                }
            }

            if (action.ToUpper() == "INCLUDE")
            {
                if (!found)
                {
                    Trace.WriteLine("Adding credential: " + credential + " for role: " + role);
                    Membership newMember = new Membership();
                    newMember.Role = role;
                    newMember.Login = credential;
                    // A new member's SID is looked up on the target service, so the target URL
                    // must be set before an include that adds a login.
                    newMember.Sid = _targetWebservice.GetSidFromLogin(credential);
                    // A new array is built because arrays cannot grow; the caller stores it back
                    // on the element.
                    var list = new List<Membership>(membershipList);
                    list.Add(newMember);
                    return list.ToArray();
                }
                return membershipList;
            } 
            
            // Any action other than "INCLUDE" ends here and removes the credential if it was
            // present; an absent credential leaves the array unchanged.
            if (found)
            {
                Trace.WriteLine("Removing credential: " + credential);
                var list = new List<Membership>(membershipList);
                list.Remove(foundMembership);
                return list.ToArray();
            }
            return membershipList;
        }

        /// <summary>
        /// Sets ServerName on the first matched data source whose Name equals sourceName ignoring
        /// case. Later data sources with the same name are left as they are, and no match passes
        /// silently.
        /// </summary>
        internal void UpdateDataSource(String sourceName, String sourceServer)
        {
            foreach (DataSource ds in _dataSourceList)
            {
                if (GetPrimaryName(ds.Properties).ToUpper() == sourceName.ToUpper())
                {
                    Trace.WriteLine("Updating data source: " + sourceName + " = " + sourceServer);
                    ds.ServerName = sourceServer;
                    break;
                }
            }
        }

        /// <summary>
        /// For EXCELSERVICES report views, rebases the SharePointSite attribute from the original
        /// site to the new one. Only if that rebase happened does it optionally rename the library
        /// and refresh the DocumentLibrary ID against the new site.
        /// </summary>
        internal void UpdateExcelReportLocation(string originalSharepointSite, string newSharepointSite,
            string originalSharepointLibrary, string newSharepointLibrary)
        {
            foreach (ReportView report in _reportViewList)
            {
                // Type names are compared in upper case, so "ExcelServices" and "excelservices"
                // both qualify.
                if (report.TypeName.ToUpper() == "EXCELSERVICES")
                {
                    var xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(report.CustomData);
                    var excelData = xmlDoc.SelectSingleNode("/ExcelServicesData");
                    // CustomData without an ExcelServicesData root element is left untouched.
                    if (excelData != null)
                    {
                        // update site url
                        var siteUrlAttr = excelData.Attributes["SharePointSite"];
                        // A report whose site does not start with originalSharepointSite is
                        // skipped entirely, library settings included.
                        if (ReplaceAttributeFromStart(siteUrlAttr, originalSharepointSite, newSharepointSite, report))
                        {
                            // update doc library GUID
                            var libraryAttr = excelData.Attributes["DocumentLibrary"];

                            // update library name - always in library folder
                            var libFolderAttr = excelData.Attributes["DocumentLibraryRootFolder"];
                            // These attributes are used without null checks, so every report whose
                            // site matched must carry all four of them.
                            var libDisplayAttr = excelData.Attributes["DocumentLibraryDisplay"];
                            var libNameAttr = excelData.Attributes["FolderFileName"];

                            var spDeploy = new SharepointDeployUtility();
                            // The site attribute already holds the new site here, so the library
                            // ID is looked up on the target site.
                            spDeploy.TargetSiteUrl = siteUrlAttr.Value;
                            // Example: DocumentLibraryRootFolder "/Reports" gives originalLibName
                            // "Reports". With originalSharepointLibrary "reports" and
                            // newSharepointLibrary "Finance", the folder becomes "/Finance",
                            // "Reports" in the display text becomes "Finance", and FolderFileName
                            // "/Reports/Q1.xlsx" becomes "/Finance/Q1.xlsx".
                            var originalLibName = libFolderAttr.Value.TrimStart('/');
                            var libName = originalLibName;
                            // The library is renamed only when both names are given; otherwise the
                            // ID is fetched for the existing name.
                            if (originalSharepointLibrary.Length > 0 && newSharepointLibrary.Length > 0)
                            {
                                if (originalLibName.ToUpper() == originalSharepointLibrary.ToUpper())
                                {
                                    libName = newSharepointLibrary;
                                    libFolderAttr.Value = libFolderAttr.Value.Replace("/" + originalLibName,
                                                                                      "/" + newSharepointLibrary);
                                    libDisplayAttr.Value = libDisplayAttr.Value.Replace(originalLibName,
                                                                                      newSharepointLibrary);
                                    // Only a library name wrapped in slashes is replaced in
                                    // FolderFileName, so a file whose own name contains the
                                    // library name keeps it.
                                    libNameAttr.Value = libNameAttr.Value.Replace("/" + originalLibName + "/",
                                                                                  "/" + newSharepointLibrary + "/");

                                }
                            }
                            Trace.WriteLine("Updating Excel Report Reference to: " + libNameAttr.Value);
                            // The ID is refreshed for every rebased report, even when the library
                            // name is unchanged.
                            libraryAttr.Value = spDeploy.GetDocumentLibraryId(libName);

                            // The edited XML is written back only inside this branch, so reports
                            // that were not rebased keep their original text.
                            report.CustomData = xmlDoc.OuterXml;
                        }

                    }

                }
            }
        }

        /// <summary>
        /// Sets one named workbook parameter on every EXCELSERVICES report view that declares it.
        /// Keys and Values are parallel child lists: the key at position i pairs with the value at
        /// position i.
        /// </summary>
        internal void UpdateExcelReportParameters(string paramName, string newParamValue)
        {
            foreach (ReportView report in _reportViewList)
            {
                if (report.TypeName.ToUpper() == "EXCELSERVICES")
                {
                    var xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(report.CustomData);
                    var excelData = xmlDoc.SelectSingleNode("/ExcelServicesData/WorkbookParameters");
                    // Reports without a WorkbookParameters node are skipped; a report that has one
                    // must also have Keys and Values children.
                    if (excelData != null)
                    {
                        int index = -1;
                        var keysNode = excelData.SelectSingleNode("Keys");
                        var valuesNode = excelData.SelectSingleNode("Values");
                        // Example: Keys holding "Region" and "Year" with paramName "YEAR" gives
                        // index 1, so the first child of the second Values entry receives
                        // newParamValue. Only the first matching key is used.
                        for (int ii = 0; ii < keysNode.ChildNodes.Count; ii++)
                        {
                            var parmKeyVal = keysNode.ChildNodes[ii].ChildNodes[0];
                            if (parmKeyVal.InnerText.ToUpper() == paramName.ToUpper())
                            {
                                index = ii;
                                break;
                            }
                        }
                        if (index > -1)
                        {
                            Trace.WriteLine("Updating Report Param: " + paramName + " = " + newParamValue);
                            // found parm gor key, updated value
                            var parmValuVal = valuesNode.ChildNodes[index].ChildNodes[0];
                            parmValuVal.InnerText = newParamValue;
                            // Reports without the key keep their CustomData unchanged, and no
                            // trace is written for them.
                            report.CustomData = xmlDoc.OuterXml;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// For PASPAGE report views whose ServerUrl starts with originalPasSite, rebases the URL,
        /// looks the page up on the new server and stores its ID in PageId. A page missing there
        /// throws and stops the loop, and reports already processed stay changed in memory.
        /// </summary>
        internal void UpdatePasReportSites(string originalPasSite, string newPasSite)
        {
            foreach (ReportView report in _reportViewList)
            {
                if (report.TypeName.ToUpper() == "PASPAGE")
                {
                    var xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(report.CustomData);
                    var pasData = xmlDoc.SelectSingleNode("/PasReportViewData");
                    if (pasData != null)
                    {
                        // update site url
                        var pasUrlAttr = pasData.Attributes["ServerUrl"];
                        if (ReplaceAttributeFromStart(pasUrlAttr, originalPasSite, newPasSite, report))
                        {
                            // validate item exists in target - get PAS system ID
                            var pasIdAttr = pasData.Attributes["PageId"];
                            var pagePathAttr = pasData.Attributes["PagePath"];
                            var pagePath = pagePathAttr.Value;
                            // PagePath must split on backslashes into exactly library, book and
                            // page, for example "Sales\Monthly\Summary"; any other segment count
                            // throws.
                            var pagePathSegs = pagePath.Split('\\');
                            if (pagePathSegs.Length != 3)
                            {
                                throw new Exception("Page Path does not have 3 segments: " + pagePath);
                            }
                            // A separate deploy utility loads the target server's items filtered
                            // to this one library, book and page, once for each report.
                            var pasDeploy = new ProclarityAnalyticServerDeployUtility();
                            pasDeploy.TargetWebserviceUrl = pasUrlAttr.Value;
                            pasDeploy.MatchOnLibrary = pagePathSegs[0];
                            pasDeploy.MatchOnBook = pagePathSegs[1];
                            pasDeploy.MatchOnPage = pagePathSegs[2];
                            pasDeploy.LoadPasMatchedItems();
                            PasReportDetails foundPasReport;
                            if (pasDeploy.FindReport(pagePath, out foundPasReport))
                            {
                                Trace.WriteLine("Updating Pas Report Target: " + pagePath);
                                // update page id
                                pasIdAttr.Value = foundPasReport.BookElement.ID.ToString("D");
                            }
                            else
                            {
                                throw new Exception("PAS Page not on target server: " + pagePath);
                            }

                            report.CustomData = xmlDoc.OuterXml;

                        }

                    }

                }
            }
        }

        /// <summary>
        /// Replaces every case-sensitive occurrence of findString in the CustomData text of URL
        /// report views. found counts the reports changed and serves only to log when there were
        /// none.
        /// </summary>
        internal void UpdateWebPageUrlReplacements(string findString, string replaceString)
        {
            int found = 0;
            foreach (var report in _reportViewList)
            {
                if (report.TypeName.ToUpper() == "URL")
                {
                    var customData = report.CustomData;
                    if (customData.IndexOf(findString) != -1)
                    {
                        found++;
                        Trace.WriteLine(string.Format("Replacing Web Page URL '{0}' with '{1}'", findString, replaceString));
                        customData = customData.Replace(findString, replaceString);
                        report.CustomData = customData;
                    } 
                }
            }

            if (found == 0)
            {
                Trace.WriteLine(string.Format("The following string was not found on any matched reports: {0}", findString));
            }
        } 

        /// <summary>
        /// Rebases the ServerAddress, ServerUrl and ReportUrl attributes of SQLREPORT views, each
        /// one independently by case-insensitive prefix; a missing attribute is skipped by
        /// ReplaceAttributeFromStart.
        /// </summary>
        internal void UpdateSsrsReportSites(string originalSite, string replaceSite)
        {
            var found = false;
            foreach (var report in _reportViewList)
            {
                if (report.TypeName.ToUpper() == "SQLREPORT")
                {
                    var xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(report.CustomData);
                    var ssrsData = xmlDoc.SelectSingleNode("/SqlReportViewData");
                    if (ssrsData != null)
                    {
                        // update site url
                        var ssrsUrlAttr = ssrsData.Attributes["ServerAddress"];
                        // |= keeps found true once any attribute of any report has matched; it
                        // only decides the trace below.
                        found |= ReplaceAttributeFromStart(ssrsUrlAttr, originalSite, replaceSite, report);

                        ssrsUrlAttr = ssrsData.Attributes["ServerUrl"];
                        found |= ReplaceAttributeFromStart(ssrsUrlAttr, originalSite, replaceSite, report);

                        ssrsUrlAttr = ssrsData.Attributes["ReportUrl"];
                        found |= ReplaceAttributeFromStart(ssrsUrlAttr, originalSite, replaceSite, report);

                        // CustomData is reserialized for every SQLREPORT view that has the data
                        // node, whether it changed or not.
                        report.CustomData = xmlDoc.OuterXml;

                    }
                }
            }

            if (!found)
            {
                Trace.WriteLine(string.Format("The following site was not found in any matched reports: {0}", originalSite));
            }
        }

        /// <summary>
        /// Applies the same prefix rebase to the ReportPath attribute. For example, "/Old/Sales"
        /// with findPath "/old" and replacePath "/New" becomes "/New/Sales".
        /// </summary>
        internal void UpdateSsrsReportPaths(string findPath, string replacePath)
        {
            var found = false;
            foreach (var report in _reportViewList)
            {
                if (report.TypeName.ToUpper() == "SQLREPORT")
                {
                    var xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(report.CustomData);
                    var ssrsData = xmlDoc.SelectSingleNode("/SqlReportViewData");
                    if (ssrsData != null)
                    {
                        // update site path
                        var ssrsPathAttr = ssrsData.Attributes["ReportPath"];
                        found |= ReplaceAttributeFromStart(ssrsPathAttr, findPath, replacePath, report);

                        report.CustomData = xmlDoc.OuterXml;

                    }
                }
            }

            if (!found)
            {
                Trace.WriteLine(string.Format("The following path was not found in any matched reports: {0}", findPath));
            }
        }


        private bool ReplaceAttributeFromStart(XmlAttribute attr, string findString, string replaceString, ReportView report)
        {
            bool replaced = false;
            if (attr != null)
            {
                var value = attr.Value;
                if (value.ToUpper().StartsWith(findString.ToUpper()))
                {
                    replaced = true;
                    value = value.Remove(0, findString.Length);
                    value = value.Insert(0, replaceString);
                    attr.Value = value;
                    // The trace calls GetPrimaryName, so a report without a Name property throws
                    // here after its attribute has already changed.
                    Trace.WriteLine(string.Format("Replacing {0} {1} with '{2}' for {3}", report.TypeName, attr.Name, value, GetPrimaryName(report.Properties)));
                }
            }
            return replaced;
        }

        /// <summary>
        /// Creates each matched element on the target in a fixed order: data sources, indicators,
        /// KPIs, report views, scorecards, dashboards. An exception from any call stops the rest,
        /// and elements created before it remain on the target.
        /// </summary>
        public void PersistPpsMatchedItems()
        {
            foreach (DataSource ds in _dataSourceList)
            {
                Trace.WriteLine("Publishing Datasource: " + GetPrimaryName(ds.Properties));
                _targetWebservice.CreateDataSource(ds);
            }
            foreach (Indicator indicator in _indicatorList)
            {
                Trace.WriteLine("Publishing Indicator: " + GetPrimaryName(indicator.Properties));
                _targetWebservice.CreateIndicator(indicator);
            }
            foreach (Kpi kpi in _kpiList)
            {
                Trace.WriteLine("Publishing KPI: " + GetPrimaryName(kpi.Properties));
                _targetWebservice.CreateKpi(kpi);
            }
            foreach (ReportView report in _reportViewList)
            {
                Trace.WriteLine("Publishing Report: " + GetPrimaryName(report.Properties));
                _targetWebservice.CreateReportView(report);
            }
            foreach (Scorecard scard in _scorecardList)
            {
                Trace.WriteLine("Publishing Scorecard: " + GetPrimaryName(scard.Properties));
                _targetWebservice.CreateScorecard(scard);
            }
            foreach (Dashboard dash in _dashboardList)
            {
                Trace.WriteLine("Publishing Dashboard: " + GetPrimaryName(dash.Properties));
                _targetWebservice.CreateDashboard(dash);
            }
        }

    }
}
