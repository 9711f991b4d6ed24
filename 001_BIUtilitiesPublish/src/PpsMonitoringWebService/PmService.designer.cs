namespace BIUtilities.Publish.PpsMonitoringWebService {
    
    
    public partial class PmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event TrimAnnotationUntouchedSinceCompletedEventHandler TrimAnnotationUntouchedSinceCompleted;
        
        public event GetDatabaseNamesFromDataSourceCompletedEventHandler GetDatabaseNamesFromDataSourceCompleted;
        
        public event GetMdxCompletedEventHandler GetMdxCompleted;
        
        public event GetCubeNameInfosCompletedEventHandler GetCubeNameInfosCompleted;
        
        public event GetPreviewDataSetCompletedEventHandler GetPreviewDataSetCompleted;
        
        public event TestConnectionCompletedEventHandler TestConnectionCompleted;
        
        public event GetCubeMetaDataCompletedEventHandler GetCubeMetaDataCompleted;
        
        public event GetDimensionsCompletedEventHandler GetDimensionsCompleted;
        
        public event GetDimensionsFromDataSourceCompletedEventHandler GetDimensionsFromDataSourceCompleted;
        
        public event GetCubeCompletedEventHandler GetCubeCompleted;
        
        public event GetCubeFromDataSourceCompletedEventHandler GetCubeFromDataSourceCompleted;
        
        public event QueryDimensionRootMembersCompletedEventHandler QueryDimensionRootMembersCompleted;
        
        public event QueryDimensionRootMembersFromDataSourceCompletedEventHandler QueryDimensionRootMembersFromDataSourceCompleted;
        
        public event QueryChildMembersCompletedEventHandler QueryChildMembersCompleted;
        
        public event QueryChildMembersFromDataSourceCompletedEventHandler QueryChildMembersFromDataSourceCompleted;
        
        public event QueryChildMembersByRangeCompletedEventHandler QueryChildMembersByRangeCompleted;
        
        public event QueryChildMembersByRangeFromDataSourceCompletedEventHandler QueryChildMembersByRangeFromDataSourceCompleted;
        
        public event QueryRelatedMemberCompletedEventHandler QueryRelatedMemberCompleted;
        
        public event QueryRelatedMemberFromDataSourceCompletedEventHandler QueryRelatedMemberFromDataSourceCompleted;
        
        public event QueryNamedSetsCompletedEventHandler QueryNamedSetsCompleted;
        
        public event QueryNamedSetsFromDataSourceCompletedEventHandler QueryNamedSetsFromDataSourceCompleted;
        
        public event GetDataSourceVariablesCompletedEventHandler GetDataSourceVariablesCompleted;
        
        public event GetDataSourceVariableMembersCompletedEventHandler GetDataSourceVariableMembersCompleted;
        
        public event GetSettingsCompletedEventHandler GetSettingsCompleted;
        
        public event UpdateSettingsCompletedEventHandler UpdateSettingsCompleted;
        
        public event GetVersionInfosCompletedEventHandler GetVersionInfosCompleted;
        
        public event GetAnnotationSettingCompletedEventHandler GetAnnotationSettingCompleted;
        
        public event UpdateAnnotationSettingCompletedEventHandler UpdateAnnotationSettingCompleted;
        
        public event ValidateKpiCompletedEventHandler ValidateKpiCompleted;
        
        public event ValidateScorecardCompletedEventHandler ValidateScorecardCompleted;
        
        public event GenerateViewCompletedEventHandler GenerateViewCompleted;
        
        public event GenerateViewDirectCompletedEventHandler GenerateViewDirectCompleted;
        
        public event GetSidFromLoginCompletedEventHandler GetSidFromLoginCompleted;
        
        public event ForecastCellCompletedEventHandler ForecastCellCompleted;
        
        public event GetAsKpisCompletedEventHandler GetAsKpisCompleted;
        
        public event CreateDashboardCompletedEventHandler CreateDashboardCompleted;
        
        public event GetDashboardCompletedEventHandler GetDashboardCompleted;
        
        public event GetDashboardHistoryCompletedEventHandler GetDashboardHistoryCompleted;
        
        public event DeleteDashboardCompletedEventHandler DeleteDashboardCompleted;
        
        public event GetDashboardsCompletedEventHandler GetDashboardsCompleted;
        
        public event GetParameterDisplayDataCompletedEventHandler GetParameterDisplayDataCompleted;
        
        public event GetParameterMessageDataCompletedEventHandler GetParameterMessageDataCompleted;
        
        public event QueryTimeIntelligenceCompletedEventHandler QueryTimeIntelligenceCompleted;
        
        public event QueryTimeIntelligenceDirectCompletedEventHandler QueryTimeIntelligenceDirectCompleted;

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/IsUserInServerRole", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool IsUserInServerRole(string serverRole) {
			object[] results = this.Invoke("IsUserInServerRole", new object[] {
						serverRole});
			return ((bool)(results[0]));
		}

		public void IsUserInServerRoleAsync(string serverRole) {
			this.IsUserInServerRoleAsync(serverRole, null);
		}

		public void IsUserInServerRoleAsync(string serverRole, object userState) {
			if ((this.IsUserInServerRoleOperationCompleted == null)) {
				this.IsUserInServerRoleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsUserInServerRoleOperationCompleted);
			}
			this.InvokeAsync("IsUserInServerRole", new object[] {
						serverRole}, this.IsUserInServerRoleOperationCompleted, userState);
		}

		private void OnIsUserInServerRoleOperationCompleted(object arg) {
			if ((this.IsUserInServerRoleCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IsUserInServerRoleCompleted(this, new IsUserInServerRoleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/GetUsersForServerRole", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public Membership[] GetUsersForServerRole(string serverRole) {
			object[] results = this.Invoke("GetUsersForServerRole", new object[] {
						serverRole});
			return ((Membership[])(results[0]));
		}

		public void GetUsersForServerRoleAsync(string serverRole) {
			this.GetUsersForServerRoleAsync(serverRole, null);
		}

		public void GetUsersForServerRoleAsync(string serverRole, object userState) {
			if ((this.GetUsersForServerRoleOperationCompleted == null)) {
				this.GetUsersForServerRoleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsersForServerRoleOperationCompleted);
			}
			this.InvokeAsync("GetUsersForServerRole", new object[] {
						serverRole}, this.GetUsersForServerRoleOperationCompleted, userState);
		}

		private void OnGetUsersForServerRoleOperationCompleted(object arg) {
			if ((this.GetUsersForServerRoleCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetUsersForServerRoleCompleted(this, new GetUsersForServerRoleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/AddUserToServerRole", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void AddUserToServerRole(Membership membership) {
			this.Invoke("AddUserToServerRole", new object[] {
						membership});
		}

		public void AddUserToServerRoleAsync(Membership membership) {
			this.AddUserToServerRoleAsync(membership, null);
		}

		public void AddUserToServerRoleAsync(Membership membership, object userState) {
			if ((this.AddUserToServerRoleOperationCompleted == null)) {
				this.AddUserToServerRoleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserToServerRoleOperationCompleted);
			}
			this.InvokeAsync("AddUserToServerRole", new object[] {
						membership}, this.AddUserToServerRoleOperationCompleted, userState);
		}

		private void OnAddUserToServerRoleOperationCompleted(object arg) {
			if ((this.AddUserToServerRoleCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AddUserToServerRoleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/RemoveUserFromServerRole", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void RemoveUserFromServerRole(Membership membership) {
			this.Invoke("RemoveUserFromServerRole", new object[] {
						membership});
		}

		public void RemoveUserFromServerRoleAsync(Membership membership) {
			this.RemoveUserFromServerRoleAsync(membership, null);
		}

		public void RemoveUserFromServerRoleAsync(Membership membership, object userState) {
			if ((this.RemoveUserFromServerRoleOperationCompleted == null)) {
				this.RemoveUserFromServerRoleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveUserFromServerRoleOperationCompleted);
			}
			this.InvokeAsync("RemoveUserFromServerRole", new object[] {
						membership}, this.RemoveUserFromServerRoleOperationCompleted, userState);
		}

		private void OnRemoveUserFromServerRoleOperationCompleted(object arg) {
			if ((this.RemoveUserFromServerRoleCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.RemoveUserFromServerRoleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/CreateDataSource", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void CreateDataSource(DataSource dataSource) {
			this.Invoke("CreateDataSource", new object[] {
						dataSource});
		}

		public void CreateDataSourceAsync(DataSource dataSource) {
			this.CreateDataSourceAsync(dataSource, null);
		}

		public void CreateDataSourceAsync(DataSource dataSource, object userState) {
			if ((this.CreateDataSourceOperationCompleted == null)) {
				this.CreateDataSourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDataSourceOperationCompleted);
			}
			this.InvokeAsync("CreateDataSource", new object[] {
						dataSource}, this.CreateDataSourceOperationCompleted, userState);
		}

		private void OnCreateDataSourceOperationCompleted(object arg) {
			if ((this.CreateDataSourceCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.CreateDataSourceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/GetDataSource", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DataSource GetDataSource(System.Guid guid) {
			object[] results = this.Invoke("GetDataSource", new object[] {
						guid});
			return ((DataSource)(results[0]));
		}

		public void GetDataSourceAsync(System.Guid guid) {
			this.GetDataSourceAsync(guid, null);
		}

		public void GetDataSourceAsync(System.Guid guid, object userState) {
			if ((this.GetDataSourceOperationCompleted == null)) {
				this.GetDataSourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataSourceOperationCompleted);
			}
			this.InvokeAsync("GetDataSource", new object[] {
						guid}, this.GetDataSourceOperationCompleted, userState);
		}

		private void OnGetDataSourceOperationCompleted(object arg) {
			if ((this.GetDataSourceCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetDataSourceCompleted(this, new GetDataSourceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.microsoft.com/performancepoint/scorecards/GetDataSourceHistory", RequestNamespace="http://www.microsoft.com/performancepoint/scorecards", ResponseNamespace="http://www.microsoft.com/performancepoint/scorecards", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DataSource[] GetDataSourceHistory(System.Guid guid) {
			object[] results = this.Invoke("GetDataSourceHistory", new object[] {
						guid});
			return ((DataSource[])(results[0]));
		}

		public void GetDataSourceHistoryAsync(System.Guid guid) {
			this.GetDataSourceHistoryAsync(guid, null);
		}

		public void GetDataSourceHistoryAsync(System.Guid guid, object userState) {
			if ((this.GetDataSourceHistoryOperationCompleted == null)) {
				this.GetDataSourceHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataSourceHistoryOperationCompleted);
			}
			this.InvokeAsync("GetDataSourceHistory", new object[] {
						guid}, this.GetDataSourceHistoryOperationCompleted, userState);
		}

		private void OnGetDataSourceHistoryOperationCompleted(object arg) {
			if ((this.GetDataSourceHistoryCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetDataSourceHistoryCompleted(this, new GetDataSourceHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
    }
} 
