namespace DorneFen.WorkFlowService {
    
    
    public partial class WorkFlows : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private GetRoleCompletedEventHandler cl;
        
        private GetUserCompletedEventHandler cm;
        
        private GetFatherIDCompletedEventHandler co;
        
        private AddVariableCompletedEventHandler cp;
        
        private AddMindCompletedEventHandler cq;
        
        private ExchangeCompletedEventHandler cr;
        
        private SaveDsCompletedEventHandler cs;
        
        private ExcSQLCompletedEventHandler ct;
        
        private DeleteWorkflow_DBCompletedEventHandler cu;
        
        private UpdateDataTableStructureCompletedEventHandler cv;
        
        private ActiveDirectoryInfoCompletedEventHandler cw;
        
        private ActiveDirectoryInfoByIndexCompletedEventHandler cx;
        
        private UpdateActiveDirectoryStatusCompletedEventHandler cy;
        
        private BiaoInfoCompletedEventHandler cz;
        
        private InsertBiaoInfoCompletedEventHandler da;
        
        private CheckAndCreateWorkflow_DBCompletedEventHandler db;
        
        private HasCodeRuleCompletedEventHandler dc;
        
        private DeleteActiveDirectoryCompletedEventHandler dd;
        
        private GetTableScriptCompletedEventHandler de;
        
        private GetLocalTableScriptCompletedEventHandler df;
        
        private WorkFlowDocumentListCompletedEventHandler dg;
        
        private WorkFlowDocumentInfoCompletedEventHandler dh;
        
        private WorkFlowDocumentInfoLastCompletedEventHandler di;
        
        private InsertWorkFlowDocumentCompletedEventHandler dj;
        
        private UpdateWorkFlowDocumentCompletedEventHandler dk;
        
        private DeleteWorkFlowDocumentCompletedEventHandler dl;
        
        private WorkFlowDocumentRootPathCompletedEventHandler dm;
        
        private SaveChildFlowSettingCompletedEventHandler dn;
        
        private WorkFlowChildFlowSettingListCompletedEventHandler dp;
        
        private WorkFlowAutoStartListCompletedEventHandler dq;
        
        private ActiveDirectoryListCompletedEventHandler dr;
        
        private ActiveDirectoryRightListCompletedEventHandler ds;
        
        private ActiveDirectoryRightListForUserCompletedEventHandler dt;
        
        private DeleteActiveDirectoryRightCompletedEventHandler du;
        
        private UpdateActiveDirectoryRightCompletedEventHandler dv;
        
        private TableHeadNamesCompletedEventHandler dw;
        
        private ExecuteSQLStringCompletedEventHandler dx;
        
        private ExecuteSQLCompletedEventHandler dy;
        
        private ExecuteScalarCompletedEventHandler dz;
        
        private ExecuteScalarSACompletedEventHandler ea;
        
        private ExecDataSetSQLScriptCompletedEventHandler eb;
        
        private GetDepartmentListCompletedEventHandler ec;
        
        private GetRoleUserListCompletedEventHandler ed;
        
        private SearchContactCompletedEventHandler ee;
        
        private GetRoleListCompletedEventHandler ef;
        
        private ValidWorkFlowAddressCompletedEventHandler eg;
        
        private GetWorkFlowMapPathCompletedEventHandler eh;
        
        private ReadWorkFlowJsonCompletedEventHandler ei;
        
        private SaveWorkFlowJsonCompletedEventHandler ej;
        
        private AddWorkFlowVerCompletedEventHandler ek;
        
        private SaveWorkFlowVerXMlCompletedEventHandler el;
        
        private SaveWorkFlowCurrentXMlCompletedEventHandler em;
        
        private GetWorkFlowVerXMlCompletedEventHandler en;
        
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
