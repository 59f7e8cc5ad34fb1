namespace DorneFen.WorkFlowService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WorkFlowsSoap", Namespace="http://tempuri.org/")]
    public partial class WorkFlows : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        
        private System.Threading.SendOrPostCallback sernumOperationCompleted;
        
        private System.Threading.SendOrPostCallback nodesernumOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddEditOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddEditShareTBOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddBMiOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddWorkFlowClassNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddWorkFlowClassNodeClassOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditWorkFlowClassNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWorkFlowsClassNodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDsSqlOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExeSqlOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSerNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddWorkFlowNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddWorkFlowLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOnlyIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectTeamOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSysCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFatherIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddVariableOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddMindOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExchangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcSQLOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteWorkflow_DBOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDataTableStructureOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActiveDirectoryInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActiveDirectoryInfoByIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateActiveDirectoryStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback BiaoInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertBiaoInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckAndCreateWorkflow_DBOperationCompleted;
        
        private System.Threading.SendOrPostCallback HasCodeRuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteActiveDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTableScriptOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocalTableScriptOperationCompleted;
        
        private System.Threading.SendOrPostCallback WorkFlowDocumentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback WorkFlowDocumentInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback WorkFlowDocumentInfoLastOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertWorkFlowDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateWorkFlowDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteWorkFlowDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback WorkFlowDocumentRootPathOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveChildFlowSettingOperationCompleted;
        
        private System.Threading.SendOrPostCallback WorkFlowChildFlowSettingListOperationCompleted;
        
        private System.Threading.SendOrPostCallback WorkFlowAutoStartListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActiveDirectoryListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActiveDirectoryRightListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActiveDirectoryRightListForUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteActiveDirectoryRightOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateActiveDirectoryRightOperationCompleted;
        
        private System.Threading.SendOrPostCallback TableHeadNamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteSQLStringOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteSQLOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteScalarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteScalarSAOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecDataSetSQLScriptOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDepartmentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRoleUserListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchContactOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRoleListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidWorkFlowAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWorkFlowMapPathOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadWorkFlowJsonOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveWorkFlowJsonOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddWorkFlowVerOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveWorkFlowVerXMlOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveWorkFlowCurrentXMlOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWorkFlowVerXMlOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddEditTempOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddBMiTempOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddEditShareTBTempOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveChildFlowSettingTempOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddWorkFlowNodeTempOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddWorkFlowLinkTempOperationCompleted;
        
        private System.Threading.SendOrPostCallback WorkFlowChildFlowSettingListTempOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public WorkFlows() {
            this.Url = global::DorneFen.Properties.Settings.Default.DorneFen_WorkFlowService_ValvatraWorkFlowService;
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
        
        public event sernumCompletedEventHandler sernumCompleted;
        
        public event nodesernumCompletedEventHandler nodesernumCompleted;
        
        public event AddEditCompletedEventHandler AddEditCompleted;
        
        public event AddEditShareTBCompletedEventHandler AddEditShareTBCompleted;
        
        public event AddBMiCompletedEventHandler AddBMiCompleted;
        
        public event AddWorkFlowClassNodeCompletedEventHandler AddWorkFlowClassNodeCompleted;
        
        public event AddWorkFlowClassNodeClassCompletedEventHandler AddWorkFlowClassNodeClassCompleted;
        
        public event EditWorkFlowClassNodeCompletedEventHandler EditWorkFlowClassNodeCompleted;
        
        public event GetWorkFlowsClassNodesCompletedEventHandler GetWorkFlowsClassNodesCompleted;
        
        public event GetDsSqlCompletedEventHandler GetDsSqlCompleted;
        
        public event ExeSqlCompletedEventHandler ExeSqlCompleted;
        
        public event SetSerNumCompletedEventHandler SetSerNumCompleted;
        
        public event AddWorkFlowNodeCompletedEventHandler AddWorkFlowNodeCompleted;
        
        public event AddWorkFlowLinkCompletedEventHandler AddWorkFlowLinkCompleted;
        
        public event GetOnlyIDCompletedEventHandler GetOnlyIDCompleted;
        
        public event GetProjectTeamCompletedEventHandler GetProjectTeamCompleted;
        
        public event GetSysCodeCompletedEventHandler GetSysCodeCompleted;
    }
}
