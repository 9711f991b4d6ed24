namespace BIUtilities.Publish.PpsMonitoringWebService {
    /// <remarks/>
    public partial class PmService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/GetMdx", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMdx(System.Guid analyticReportViewId, int version) {
            object[] results = this.Invoke("GetMdx", new object[] {
                        analyticReportViewId,
                        version});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetMdxAsync(System.Guid analyticReportViewId, int version) {
            this.GetMdxAsync(analyticReportViewId, version, null);
        }

        /// <remarks/>
        public void GetMdxAsync(System.Guid analyticReportViewId, int version, object userState) {
            if ((this.GetMdxOperationCompleted == null)) {
                this.GetMdxOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMdxOperationCompleted);
            }
            this.InvokeAsync("GetMdx", new object[] {
                        analyticReportViewId,
                        version}, this.GetMdxOperationCompleted, userState);
        }

        private void OnGetMdxOperationCompleted(object arg) {
            if ((this.GetMdxCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMdxCompleted(this, new GetMdxCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/GetCubeNameInfos", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NameInfo[] GetCubeNameInfos(DataSource dataSource) {
            object[] results = this.Invoke("GetCubeNameInfos", new object[] {
                        dataSource});
            return ((NameInfo[])(results[0]));
        }

        /// <remarks/>
        public void GetCubeNameInfosAsync(DataSource dataSource) {
            this.GetCubeNameInfosAsync(dataSource, null);
        }

        /// <remarks/>
        public void GetCubeNameInfosAsync(DataSource dataSource, object userState) {
            if ((this.GetCubeNameInfosOperationCompleted == null)) {
                this.GetCubeNameInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCubeNameInfosOperationCompleted);
            }
            this.InvokeAsync("GetCubeNameInfos", new object[] {
                        dataSource}, this.GetCubeNameInfosOperationCompleted, userState);
        }

        private void OnGetCubeNameInfosOperationCompleted(object arg) {
            if ((this.GetCubeNameInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCubeNameInfosCompleted(this, new GetCubeNameInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/GetPreviewDataSet", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPreviewDataSet(int maxRecords, DataSource dataSource) {
            object[] results = this.Invoke("GetPreviewDataSet", new object[] {
                        maxRecords,
                        dataSource});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void GetPreviewDataSetAsync(int maxRecords, DataSource dataSource) {
            this.GetPreviewDataSetAsync(maxRecords, dataSource, null);
        }

        /// <remarks/>
        public void GetPreviewDataSetAsync(int maxRecords, DataSource dataSource, object userState) {
            if ((this.GetPreviewDataSetOperationCompleted == null)) {
                this.GetPreviewDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPreviewDataSetOperationCompleted);
            }
            this.InvokeAsync("GetPreviewDataSet", new object[] {
                        maxRecords,
                        dataSource}, this.GetPreviewDataSetOperationCompleted, userState);
        }

        private void OnGetPreviewDataSetOperationCompleted(object arg) {
            if ((this.GetPreviewDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPreviewDataSetCompleted(this, new GetPreviewDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/TestConnection", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TestConnection(DataSource dataSource) {
            object[] results = this.Invoke("TestConnection", new object[] {
                        dataSource});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void TestConnectionAsync(DataSource dataSource) {
            this.TestConnectionAsync(dataSource, null);
        }

        /// <remarks/>
        public void TestConnectionAsync(DataSource dataSource, object userState) {
            if ((this.TestConnectionOperationCompleted == null)) {
                this.TestConnectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestConnectionOperationCompleted);
            }
            this.InvokeAsync("TestConnection", new object[] {
                        dataSource}, this.TestConnectionOperationCompleted, userState);
        }

        private void OnTestConnectionOperationCompleted(object arg) {
            if ((this.TestConnectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestConnectionCompleted(this, new TestConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/GetCubeMetaData", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Cube GetCubeMetaData(System.Guid dataSourceId) {
            object[] results = this.Invoke("GetCubeMetaData", new object[] {
                        dataSourceId});
            return ((Cube)(results[0]));
        }

        /// <remarks/>
        public void GetCubeMetaDataAsync(System.Guid dataSourceId) {
            this.GetCubeMetaDataAsync(dataSourceId, null);
        }

        /// <remarks/>
        public void GetCubeMetaDataAsync(System.Guid dataSourceId, object userState) {
            if ((this.GetCubeMetaDataOperationCompleted == null)) {
                this.GetCubeMetaDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCubeMetaDataOperationCompleted);
            }
            this.InvokeAsync("GetCubeMetaData", new object[] {
                        dataSourceId}, this.GetCubeMetaDataOperationCompleted, userState);
        }

        private void OnGetCubeMetaDataOperationCompleted(object arg) {
            if ((this.GetCubeMetaDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCubeMetaDataCompleted(this, new GetCubeMetaDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/GetDimensions", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Dimension[] GetDimensions(System.Guid dataSourceId) {
            object[] results = this.Invoke("GetDimensions", new object[] {
                        dataSourceId});
            return ((Dimension[])(results[0]));
        }

        /// <remarks/>
        public void GetDimensionsAsync(System.Guid dataSourceId) {
            this.GetDimensionsAsync(dataSourceId, null);
        }

        /// <remarks/>
        public void GetDimensionsAsync(System.Guid dataSourceId, object userState) {
            if ((this.GetDimensionsOperationCompleted == null)) {
                this.GetDimensionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDimensionsOperationCompleted);
            }
            this.InvokeAsync("GetDimensions", new object[] {
                        dataSourceId}, this.GetDimensionsOperationCompleted, userState);
        }

        private void OnGetDimensionsOperationCompleted(object arg) {
            if ((this.GetDimensionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDimensionsCompleted(this, new GetDimensionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/GetDimensionsFromDataSource", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Dimension[] GetDimensionsFromDataSource(DataSource dataSource) {
            object[] results = this.Invoke("GetDimensionsFromDataSource", new object[] {
                        dataSource});
            return ((Dimension[])(results[0]));
        }

        /// <remarks/>
        public void GetDimensionsFromDataSourceAsync(DataSource dataSource) {
            this.GetDimensionsFromDataSourceAsync(dataSource, null);
        }

        /// <remarks/>
        public void GetDimensionsFromDataSourceAsync(DataSource dataSource, object userState) {
            if ((this.GetDimensionsFromDataSourceOperationCompleted == null)) {
                this.GetDimensionsFromDataSourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDimensionsFromDataSourceOperationCompleted);
            }
            this.InvokeAsync("GetDimensionsFromDataSource", new object[] {
                        dataSource}, this.GetDimensionsFromDataSourceOperationCompleted, userState);
        }

        private void OnGetDimensionsFromDataSourceOperationCompleted(object arg) {
            if ((this.GetDimensionsFromDataSourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDimensionsFromDataSourceCompleted(this, new GetDimensionsFromDataSourceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/GetCube", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Cube GetCube(System.Guid dataSourceId) {
            object[] results = this.Invoke("GetCube", new object[] {
                        dataSourceId});
            return ((Cube)(results[0]));
        }

        /// <remarks/>
        public void GetCubeAsync(System.Guid dataSourceId) {
            this.GetCubeAsync(dataSourceId, null);
        }

        /// <remarks/>
        public void GetCubeAsync(System.Guid dataSourceId, object userState) {
            if ((this.GetCubeOperationCompleted == null)) {
                this.GetCubeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCubeOperationCompleted);
            }
            this.InvokeAsync("GetCube", new object[] {
                        dataSourceId}, this.GetCubeOperationCompleted, userState);
        }

        private void OnGetCubeOperationCompleted(object arg) {
            if ((this.GetCubeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCubeCompleted(this, new GetCubeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/GetCubeFromDataSource", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Cube GetCubeFromDataSource(DataSource dataSource) {
            object[] results = this.Invoke("GetCubeFromDataSource", new object[] {
                        dataSource});
            return ((Cube)(results[0]));
        }

        /// <remarks/>
        public void GetCubeFromDataSourceAsync(DataSource dataSource) {
            this.GetCubeFromDataSourceAsync(dataSource, null);
        }

        /// <remarks/>
        public void GetCubeFromDataSourceAsync(DataSource dataSource, object userState) {
            if ((this.GetCubeFromDataSourceOperationCompleted == null)) {
                this.GetCubeFromDataSourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCubeFromDataSourceOperationCompleted);
            }
            this.InvokeAsync("GetCubeFromDataSource", new object[] {
                        dataSource}, this.GetCubeFromDataSourceOperationCompleted, userState);
        }

        private void OnGetCubeFromDataSourceOperationCompleted(object arg) {
            if ((this.GetCubeFromDataSourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCubeFromDataSourceCompleted(this, new GetCubeFromDataSourceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/QueryDimensionRootMembers", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Member[] QueryDimensionRootMembers(System.Guid dataSourceId, string dimensionName) {
            object[] results = this.Invoke("QueryDimensionRootMembers", new object[] {
                        dataSourceId,
                        dimensionName});
            return ((Member[])(results[0]));
        }

        /// <remarks/>
        public void QueryDimensionRootMembersAsync(System.Guid dataSourceId, string dimensionName) {
            this.QueryDimensionRootMembersAsync(dataSourceId, dimensionName, null);
        }

        /// <remarks/>
        public void QueryDimensionRootMembersAsync(System.Guid dataSourceId, string dimensionName, object userState) {
            if ((this.QueryDimensionRootMembersOperationCompleted == null)) {
                this.QueryDimensionRootMembersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryDimensionRootMembersOperationCompleted);
            }
            this.InvokeAsync("QueryDimensionRootMembers", new object[] {
                        dataSourceId,
                        dimensionName}, this.QueryDimensionRootMembersOperationCompleted, userState);
        }

        private void OnQueryDimensionRootMembersOperationCompleted(object arg) {
            if ((this.QueryDimensionRootMembersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryDimensionRootMembersCompleted(this, new QueryDimensionRootMembersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/QueryDimensionRootMembersFromData" +
            "Source", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Member[] QueryDimensionRootMembersFromDataSource(DataSource dataSource, string dimensionName) {
            object[] results = this.Invoke("QueryDimensionRootMembersFromDataSource", new object[] {
                        dataSource,
                        dimensionName});
            return ((Member[])(results[0]));
        }

        /// <remarks/>
        public void QueryDimensionRootMembersFromDataSourceAsync(DataSource dataSource, string dimensionName) {
            this.QueryDimensionRootMembersFromDataSourceAsync(dataSource, dimensionName, null);
        }

        /// <remarks/>
        public void QueryDimensionRootMembersFromDataSourceAsync(DataSource dataSource, string dimensionName, object userState) {
            if ((this.QueryDimensionRootMembersFromDataSourceOperationCompleted == null)) {
                this.QueryDimensionRootMembersFromDataSourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryDimensionRootMembersFromDataSourceOperationCompleted);
            }
            this.InvokeAsync("QueryDimensionRootMembersFromDataSource", new object[] {
                        dataSource,
                        dimensionName}, this.QueryDimensionRootMembersFromDataSourceOperationCompleted, userState);
        }

        private void OnQueryDimensionRootMembersFromDataSourceOperationCompleted(object arg) {
            if ((this.QueryDimensionRootMembersFromDataSourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryDimensionRootMembersFromDataSourceCompleted(this, new QueryDimensionRootMembersFromDataSourceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/QueryChildMembers", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Member[] QueryChildMembers(System.Guid dataSourceId, string memberUniqueName) {
            object[] results = this.Invoke("QueryChildMembers", new object[] {
                        dataSourceId,
                        memberUniqueName});
            return ((Member[])(results[0]));
        }

        /// <remarks/>
        public void QueryChildMembersAsync(System.Guid dataSourceId, string memberUniqueName) {
            this.QueryChildMembersAsync(dataSourceId, memberUniqueName, null);
        }

        /// <remarks/>
        public void QueryChildMembersAsync(System.Guid dataSourceId, string memberUniqueName, object userState) {
            if ((this.QueryChildMembersOperationCompleted == null)) {
                this.QueryChildMembersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryChildMembersOperationCompleted);
            }
            this.InvokeAsync("QueryChildMembers", new object[] {
                        dataSourceId,
                        memberUniqueName}, this.QueryChildMembersOperationCompleted, userState);
        }

        private void OnQueryChildMembersOperationCompleted(object arg) {
            if ((this.QueryChildMembersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryChildMembersCompleted(this, new QueryChildMembersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/QueryChildMembersFromDataSource", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Member[] QueryChildMembersFromDataSource(DataSource dataSource, string memberUniqueName) {
            object[] results = this.Invoke("QueryChildMembersFromDataSource", new object[] {
                        dataSource,
                        memberUniqueName});
            return ((Member[])(results[0]));
        }

        /// <remarks/>
        public void QueryChildMembersFromDataSourceAsync(DataSource dataSource, string memberUniqueName) {
            this.QueryChildMembersFromDataSourceAsync(dataSource, memberUniqueName, null);
        }

        /// <remarks/>
        public void QueryChildMembersFromDataSourceAsync(DataSource dataSource, string memberUniqueName, object userState) {
            if ((this.QueryChildMembersFromDataSourceOperationCompleted == null)) {
                this.QueryChildMembersFromDataSourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryChildMembersFromDataSourceOperationCompleted);
            }
            this.InvokeAsync("QueryChildMembersFromDataSource", new object[] {
                        dataSource,
                        memberUniqueName}, this.QueryChildMembersFromDataSourceOperationCompleted, userState);
        }

        private void OnQueryChildMembersFromDataSourceOperationCompleted(object arg) {
            if ((this.QueryChildMembersFromDataSourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryChildMembersFromDataSourceCompleted(this, new QueryChildMembersFromDataSourceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/QueryChildMembersByRange", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Member[] QueryChildMembersByRange(System.Guid dataSourceId, string self, long start, long count) {
            object[] results = this.Invoke("QueryChildMembersByRange", new object[] {
                        dataSourceId,
                        self,
                        start,
                        count});
            return ((Member[])(results[0]));
        }

        /// <remarks/>
        public void QueryChildMembersByRangeAsync(System.Guid dataSourceId, string self, long start, long count) {
            this.QueryChildMembersByRangeAsync(dataSourceId, self, start, count, null);
        }

        /// <remarks/>
        public void QueryChildMembersByRangeAsync(System.Guid dataSourceId, string self, long start, long count, object userState) {
            if ((this.QueryChildMembersByRangeOperationCompleted == null)) {
                this.QueryChildMembersByRangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryChildMembersByRangeOperationCompleted);
            }
            this.InvokeAsync("QueryChildMembersByRange", new object[] {
                        dataSourceId,
                        self,
                        start,
                        count}, this.QueryChildMembersByRangeOperationCompleted, userState);
        }

        private void OnQueryChildMembersByRangeOperationCompleted(object arg) {
            if ((this.QueryChildMembersByRangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryChildMembersByRangeCompleted(this, new QueryChildMembersByRangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/QueryChildMembersByRangeFromData" +
            "Source", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Member[] QueryChildMembersByRangeFromDataSource(DataSource dataSource, string self, long start, long count) {
            object[] results = this.Invoke("QueryChildMembersByRangeFromDataSource", new object[] {
                        dataSource,
                        self,
                        start,
                        count});
            return ((Member[])(results[0]));
        }

        /// <remarks/>
        public void QueryChildMembersByRangeFromDataSourceAsync(DataSource dataSource, string self, long start, long count) {
            this.QueryChildMembersByRangeFromDataSourceAsync(dataSource, self, start, count, null);
        }

        /// <remarks/>
        public void QueryChildMembersByRangeFromDataSourceAsync(DataSource dataSource, string self, long start, long count, object userState) {
            if ((this.QueryChildMembersByRangeFromDataSourceOperationCompleted == null)) {
                this.QueryChildMembersByRangeFromDataSourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryChildMembersByRangeFromDataSourceOperationCompleted);
            }
            this.InvokeAsync("QueryChildMembersByRangeFromDataSource", new object[] {
                        dataSource,
                        self,
                        start,
                        count}, this.QueryChildMembersByRangeFromDataSourceOperationCompleted, userState);
        }

        private void OnQueryChildMembersByRangeFromDataSourceOperationCompleted(object arg) {
            if ((this.QueryChildMembersByRangeFromDataSourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryChildMembersByRangeFromDataSourceCompleted(this, new QueryChildMembersByRangeFromDataSourceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/QueryRelatedMember", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Member QueryRelatedMember(System.Guid dataSourceId, string memberUniqueName, MemberRelationship relationship) {
            object[] results = this.Invoke("QueryRelatedMember", new object[] {
                        dataSourceId,
                        memberUniqueName,
                        relationship});
            return ((Member)(results[0]));
        }

        /// <remarks/>
        public void QueryRelatedMemberAsync(System.Guid dataSourceId, string memberUniqueName, MemberRelationship relationship) {
            this.QueryRelatedMemberAsync(dataSourceId, memberUniqueName, relationship, null);
        }

        /// <remarks/>
        public void QueryRelatedMemberAsync(System.Guid dataSourceId, string memberUniqueName, MemberRelationship relationship, object userState) {
            if ((this.QueryRelatedMemberOperationCompleted == null)) {
                this.QueryRelatedMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryRelatedMemberOperationCompleted);
            }
            this.InvokeAsync("QueryRelatedMember", new object[] {
                        dataSourceId,
                        memberUniqueName,
                        relationship}, this.QueryRelatedMemberOperationCompleted, userState);
        }

        private void OnQueryRelatedMemberOperationCompleted(object arg) {
            if ((this.QueryRelatedMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryRelatedMemberCompleted(this, new QueryRelatedMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/QueryRelatedMemberFromDataSource" +
            "", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Member QueryRelatedMemberFromDataSource(DataSource dataSource, string memberUniqueName, MemberRelationship relationship) {
            object[] results = this.Invoke("QueryRelatedMemberFromDataSource", new object[] {
                        dataSource,
                        memberUniqueName,
                        relationship});
            return ((Member)(results[0]));
        }

        /// <remarks/>
        public void QueryRelatedMemberFromDataSourceAsync(DataSource dataSource, string memberUniqueName, MemberRelationship relationship) {
            this.QueryRelatedMemberFromDataSourceAsync(dataSource, memberUniqueName, relationship, null);
        }

        /// <remarks/>
        public void QueryRelatedMemberFromDataSourceAsync(DataSource dataSource, string memberUniqueName, MemberRelationship relationship, object userState) {
            if ((this.QueryRelatedMemberFromDataSourceOperationCompleted == null)) {
                this.QueryRelatedMemberFromDataSourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryRelatedMemberFromDataSourceOperationCompleted);
            }
            this.InvokeAsync("QueryRelatedMemberFromDataSource", new object[] {
                        dataSource,
                        memberUniqueName,
                        relationship}, this.QueryRelatedMemberFromDataSourceOperationCompleted, userState);
        }

        private void OnQueryRelatedMemberFromDataSourceOperationCompleted(object arg) {
            if ((this.QueryRelatedMemberFromDataSourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryRelatedMemberFromDataSourceCompleted(this, new QueryRelatedMemberFromDataSourceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
