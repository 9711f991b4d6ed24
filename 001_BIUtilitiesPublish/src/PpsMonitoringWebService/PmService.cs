#pragma warning disable 1591

namespace BIUtilities.Publish.PpsMonitoringWebService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PmServiceSoap", Namespace="http://www.microsoft.com/performancepoint/scorecards")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Element))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfiguredView[]))]
    public partial class PmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback IsUserInServerRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersForServerRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserToServerRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserFromServerRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDataSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSourceHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDataSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSourcesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateKpiOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKpiOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKpiHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteKpiOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKpisOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKpisFromScorecardOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateScorecardOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetScorecardOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetScorecardHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteScorecardOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetScorecardsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateIndicatorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIndicatorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIndicatorHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteIndicatorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIndicatorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateReportViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReportViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReportViewHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteReportViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReportViewsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAnalyticReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAnalyticReportViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLatestAnalyticReportVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveTemporaryAnalyticReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAnnotationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAnnotationByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllAnnotationsByScorecardIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateAnnotationOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAnnotationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAnnotationOperationCompleted;
        
        private System.Threading.SendOrPostCallback TrimAnnotationByScorecardIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback TrimAnnotationByOwnerOperationCompleted;
        
        private System.Threading.SendOrPostCallback TrimAnnotationUntouchedSinceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDatabaseNamesFromDataSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMdxOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCubeNameInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPreviewDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestConnectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCubeMetaDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDimensionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDimensionsFromDataSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCubeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCubeFromDataSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryDimensionRootMembersOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryDimensionRootMembersFromDataSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryChildMembersOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryChildMembersFromDataSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryChildMembersByRangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryChildMembersByRangeFromDataSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryRelatedMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryRelatedMemberFromDataSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryNamedSetsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryNamedSetsFromDataSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSourceVariablesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSourceVariableMembersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAnnotationSettingOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAnnotationSettingOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateKpiOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateScorecardOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateViewDirectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSidFromLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback ForecastCellOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAsKpisOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDashboardOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDashboardOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDashboardHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDashboardOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDashboardsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetParameterDisplayDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetParameterMessageDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryTimeIntelligenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryTimeIntelligenceDirectOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public PmService() {
            this.Url = "http://pps-dev.example:40000/webservice/pmservice.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event IsUserInServerRoleCompletedEventHandler IsUserInServerRoleCompleted;
        
        /// <remarks/>
        public event GetUsersForServerRoleCompletedEventHandler GetUsersForServerRoleCompleted;
        
        /// <remarks/>
        public event AddUserToServerRoleCompletedEventHandler AddUserToServerRoleCompleted;
        
        /// <remarks/>
        public event RemoveUserFromServerRoleCompletedEventHandler RemoveUserFromServerRoleCompleted;
        
        /// <remarks/>
        public event CreateDataSourceCompletedEventHandler CreateDataSourceCompleted;
        
        /// <remarks/>
        public event GetDataSourceCompletedEventHandler GetDataSourceCompleted;
        
        /// <remarks/>
        public event GetDataSourceHistoryCompletedEventHandler GetDataSourceHistoryCompleted;
        
        /// <remarks/>
        public event DeleteDataSourceCompletedEventHandler DeleteDataSourceCompleted;
        
        /// <remarks/>
        public event GetDataSourcesCompletedEventHandler GetDataSourcesCompleted;
        
        /// <remarks/>
        public event CreateKpiCompletedEventHandler CreateKpiCompleted;
        
        /// <remarks/>
        public event GetKpiCompletedEventHandler GetKpiCompleted;
        
        /// <remarks/>
        public event GetKpiHistoryCompletedEventHandler GetKpiHistoryCompleted;
        
        /// <remarks/>
        public event DeleteKpiCompletedEventHandler DeleteKpiCompleted;
        
        /// <remarks/>
        public event GetKpisCompletedEventHandler GetKpisCompleted;
        
        /// <remarks/>
        public event GetKpisFromScorecardCompletedEventHandler GetKpisFromScorecardCompleted;
        
        /// <remarks/>
        public event CreateScorecardCompletedEventHandler CreateScorecardCompleted;
        
        /// <remarks/>
        public event GetScorecardCompletedEventHandler GetScorecardCompleted;
        
        /// <remarks/>
        public event GetScorecardHistoryCompletedEventHandler GetScorecardHistoryCompleted;
        
        /// <remarks/>
        public event DeleteScorecardCompletedEventHandler DeleteScorecardCompleted;
        
        /// <remarks/>
        public event GetScorecardsCompletedEventHandler GetScorecardsCompleted;
        
        /// <remarks/>
        public event CreateIndicatorCompletedEventHandler CreateIndicatorCompleted;
        
        /// <remarks/>
        public event GetIndicatorCompletedEventHandler GetIndicatorCompleted;
        
        /// <remarks/>
        public event GetIndicatorHistoryCompletedEventHandler GetIndicatorHistoryCompleted;
        
        /// <remarks/>
        public event DeleteIndicatorCompletedEventHandler DeleteIndicatorCompleted;
        
        /// <remarks/>
        public event GetIndicatorsCompletedEventHandler GetIndicatorsCompleted;
        
        /// <remarks/>
        public event CreateReportViewCompletedEventHandler CreateReportViewCompleted;
        
        /// <remarks/>
        public event GetReportViewCompletedEventHandler GetReportViewCompleted;
        
        /// <remarks/>
        public event GetReportViewHistoryCompletedEventHandler GetReportViewHistoryCompleted;
        
        /// <remarks/>
        public event DeleteReportViewCompletedEventHandler DeleteReportViewCompleted;
        
        /// <remarks/>
        public event GetReportViewsCompletedEventHandler GetReportViewsCompleted;
        
        /// <remarks/>
        public event GetAnalyticReportCompletedEventHandler GetAnalyticReportCompleted;
        
        /// <remarks/>
        public event GetAnalyticReportViewCompletedEventHandler GetAnalyticReportViewCompleted;
        
        /// <remarks/>
        public event GetLatestAnalyticReportVersionCompletedEventHandler GetLatestAnalyticReportVersionCompleted;
        
        /// <remarks/>
        public event SaveTemporaryAnalyticReportCompletedEventHandler SaveTemporaryAnalyticReportCompleted;
        
        /// <remarks/>
        public event GetAnnotationCompletedEventHandler GetAnnotationCompleted;
        
        /// <remarks/>
        public event GetAnnotationByIDCompletedEventHandler GetAnnotationByIDCompleted;
        
        /// <remarks/>
        public event GetAllAnnotationsByScorecardIDCompletedEventHandler GetAllAnnotationsByScorecardIDCompleted;
        
        /// <remarks/>
        public event CreateAnnotationCompletedEventHandler CreateAnnotationCompleted;
        
        /// <remarks/>
        public event UpdateAnnotationCompletedEventHandler UpdateAnnotationCompleted;
        
        /// <remarks/>
        public event DeleteAnnotationCompletedEventHandler DeleteAnnotationCompleted;
        
        /// <remarks/>
        public event TrimAnnotationByScorecardIDCompletedEventHandler TrimAnnotationByScorecardIDCompleted;
        
        /// <remarks/>
        public event TrimAnnotationByOwnerCompletedEventHandler TrimAnnotationByOwnerCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/GetDataSources", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataSource[] GetDataSources() {
            object[] results = this.Invoke("GetDataSources", new object[0]);
            return ((DataSource[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDataSourcesAsync() {
            this.GetDataSourcesAsync(null);
        }
        
        /// <remarks/>
        public void GetDataSourcesAsync(object userState) {
            if ((this.GetDataSourcesOperationCompleted == null)) {
                this.GetDataSourcesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataSourcesOperationCompleted);
            }
            this.InvokeAsync("GetDataSources", new object[0], this.GetDataSourcesOperationCompleted, userState);
        }
        
        private void OnGetDataSourcesOperationCompleted(object arg) {
            if ((this.GetDataSourcesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataSourcesCompleted(this, new GetDataSourcesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/CreateKpi", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateKpi(Kpi kpi) {
            this.Invoke("CreateKpi", new object[] {
                        kpi});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/GetKpis", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Kpi[] GetKpis() {
            object[] results = this.Invoke("GetKpis", new object[0]);
            return ((Kpi[])(results[0]));
        }
        
        /// <remarks/>
        public void GetKpisAsync() {
            this.GetKpisAsync(null);
        }
        
        /// <remarks/>
        public void GetKpisAsync(object userState) {
            if ((this.GetKpisOperationCompleted == null)) {
                this.GetKpisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKpisOperationCompleted);
            }
            this.InvokeAsync("GetKpis", new object[0], this.GetKpisOperationCompleted, userState);
        }
        
        private void OnGetKpisOperationCompleted(object arg) {
            if ((this.GetKpisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetKpisCompleted(this, new GetKpisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/CreateScorecard", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateScorecard(Scorecard scorecard) {
            this.Invoke("CreateScorecard", new object[] {
                        scorecard});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/GetScorecards", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Scorecard[] GetScorecards() {
            object[] results = this.Invoke("GetScorecards", new object[0]);
            return ((Scorecard[])(results[0]));
        }
        
        /// <remarks/>
        public void GetScorecardsAsync() {
            this.GetScorecardsAsync(null);
        }
        
        /// <remarks/>
        public void GetScorecardsAsync(object userState) {
            if ((this.GetScorecardsOperationCompleted == null)) {
                this.GetScorecardsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetScorecardsOperationCompleted);
            }
            this.InvokeAsync("GetScorecards", new object[0], this.GetScorecardsOperationCompleted, userState);
        }
        
        private void OnGetScorecardsOperationCompleted(object arg) {
            if ((this.GetScorecardsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetScorecardsCompleted(this, new GetScorecardsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/CreateIndicator", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateIndicator(Indicator indicator) {
            this.Invoke("CreateIndicator", new object[] {
                        indicator});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/GetIndicators", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Indicator[] GetIndicators() {
            object[] results = this.Invoke("GetIndicators", new object[0]);
            return ((Indicator[])(results[0]));
        }
        
        /// <remarks/>
        public void GetIndicatorsAsync() {
            this.GetIndicatorsAsync(null);
        }
        
        /// <remarks/>
        public void GetIndicatorsAsync(object userState) {
            if ((this.GetIndicatorsOperationCompleted == null)) {
                this.GetIndicatorsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIndicatorsOperationCompleted);
            }
            this.InvokeAsync("GetIndicators", new object[0], this.GetIndicatorsOperationCompleted, userState);
        }
        
        private void OnGetIndicatorsOperationCompleted(object arg) {
            if ((this.GetIndicatorsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIndicatorsCompleted(this, new GetIndicatorsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/CreateReportView", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateReportView(ReportView reportView) {
            this.Invoke("CreateReportView", new object[] {
                        reportView});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/GetReportViews", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReportView[] GetReportViews() {
            object[] results = this.Invoke("GetReportViews", new object[0]);
            return ((ReportView[])(results[0]));
        }
        
        /// <remarks/>
        public void GetReportViewsAsync() {
            this.GetReportViewsAsync(null);
        }
        
        /// <remarks/>
        public void GetReportViewsAsync(object userState) {
            if ((this.GetReportViewsOperationCompleted == null)) {
                this.GetReportViewsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReportViewsOperationCompleted);
            }
            this.InvokeAsync("GetReportViews", new object[0], this.GetReportViewsOperationCompleted, userState);
        }
        
        private void OnGetReportViewsOperationCompleted(object arg) {
            if ((this.GetReportViewsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReportViewsCompleted(this, new GetReportViewsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/GetSidFromLogin", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSidFromLogin(string login) {
            object[] results = this.Invoke("GetSidFromLogin", new object[] {
                        login});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/CreateDashboard", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateDashboard(Dashboard dashboard) {
            this.Invoke("CreateDashboard", new object[] {
                        dashboard});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/GetDashboards", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Dashboard[] GetDashboards() {
            object[] results = this.Invoke("GetDashboards", new object[0]);
            return ((Dashboard[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDashboardsAsync() {
            this.GetDashboardsAsync(null);
        }
        
        /// <remarks/>
        public void GetDashboardsAsync(object userState) {
            if ((this.GetDashboardsOperationCompleted == null)) {
                this.GetDashboardsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDashboardsOperationCompleted);
            }
            this.InvokeAsync("GetDashboards", new object[0], this.GetDashboardsOperationCompleted, userState);
        }
        
        private void OnGetDashboardsOperationCompleted(object arg) {
            if ((this.GetDashboardsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDashboardsCompleted(this, new GetDashboardsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
