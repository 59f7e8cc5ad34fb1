/*
 * Holds one private handler slot per remote operation of the WorkFlows SOAP client, plus a check
 * on whether a service URL names localhost on a port of 1024 or higher. The check reads only its
 * argument and touches no fields, so it can be called at any time in any order.
 */
namespace DorneFen.WorkFlowService {
    
    
    public partial class WorkFlows : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Every field in this run holds a delegate whose type is named after one remote operation.
        /// As reference-type fields they start as null and stay null until assigned, so code that
        /// reads one must allow for null.
        /// </summary>
        private GetRoleCompletedEventHandler getRoleCompleted;
        
        private GetUserCompletedEventHandler getUserCompleted;
        
        private GetFatherIDCompletedEventHandler getFatherIDCompleted;
        
        private AddVariableCompletedEventHandler addVariableCompleted;
        
        private AddMindCompletedEventHandler addMindCompleted;
        
        private ExchangeCompletedEventHandler exchangeCompleted;
        
        private SaveDsCompletedEventHandler saveDsCompleted;
        
        private ExcSQLCompletedEventHandler excSQLCompleted;
        
        private DeleteWorkflow_DBCompletedEventHandler deleteWorkflow_DBCompleted;
        
        private UpdateDataTableStructureCompletedEventHandler updateDataTableStructureCompleted;
        
        private ActiveDirectoryInfoCompletedEventHandler activeDirectoryInfoCompleted;
        
        private ActiveDirectoryInfoByIndexCompletedEventHandler activeDirectoryInfoByIndexCompleted;
        
        private UpdateActiveDirectoryStatusCompletedEventHandler updateActiveDirectoryStatusCompleted;
        
        private BiaoInfoCompletedEventHandler biaoInfoCompleted;
        
        private InsertBiaoInfoCompletedEventHandler insertBiaoInfoCompleted;
        
        private CheckAndCreateWorkflow_DBCompletedEventHandler checkAndCreateWorkflow_DBCompleted;
        
        private HasCodeRuleCompletedEventHandler hasCodeRuleCompleted;
        
        private DeleteActiveDirectoryCompletedEventHandler deleteActiveDirectoryCompleted;
        
        private GetTableScriptCompletedEventHandler getTableScriptCompleted;
        
        private GetLocalTableScriptCompletedEventHandler getLocalTableScriptCompleted;
        
        private WorkFlowDocumentListCompletedEventHandler workFlowDocumentListCompleted;
        
        private WorkFlowDocumentInfoCompletedEventHandler workFlowDocumentInfoCompleted;
        
        private WorkFlowDocumentInfoLastCompletedEventHandler workFlowDocumentInfoLastCompleted;
        
        private InsertWorkFlowDocumentCompletedEventHandler insertWorkFlowDocumentCompleted;
        
        private UpdateWorkFlowDocumentCompletedEventHandler updateWorkFlowDocumentCompleted;
        
        private DeleteWorkFlowDocumentCompletedEventHandler deleteWorkFlowDocumentCompleted;
        
        private WorkFlowDocumentRootPathCompletedEventHandler workFlowDocumentRootPathCompleted;
        
        private SaveChildFlowSettingCompletedEventHandler saveChildFlowSettingCompleted;
        
        private WorkFlowChildFlowSettingListCompletedEventHandler workFlowChildFlowSettingListCompleted;
        
        private WorkFlowAutoStartListCompletedEventHandler workFlowAutoStartListCompleted;
        
        private ActiveDirectoryListCompletedEventHandler activeDirectoryListCompleted;
        
        private ActiveDirectoryRightListCompletedEventHandler activeDirectoryRightListCompleted;
        
        private ActiveDirectoryRightListForUserCompletedEventHandler activeDirectoryRightListForUserCompleted;
        
        private DeleteActiveDirectoryRightCompletedEventHandler deleteActiveDirectoryRightCompleted;
        
        private UpdateActiveDirectoryRightCompletedEventHandler updateActiveDirectoryRightCompleted;
        
        private TableHeadNamesCompletedEventHandler tableHeadNamesCompleted;
        
        private ExecuteSQLStringCompletedEventHandler executeSQLStringCompleted;
        
        private ExecuteSQLCompletedEventHandler executeSQLCompleted;
        
        private ExecuteScalarCompletedEventHandler executeScalarCompleted;
        
        private ExecuteScalarSACompletedEventHandler executeScalarSACompleted;
        
        private ExecDataSetSQLScriptCompletedEventHandler execDataSetSQLScriptCompleted;
        
        private GetDepartmentListCompletedEventHandler getDepartmentListCompleted;
        
        private GetRoleUserListCompletedEventHandler getRoleUserListCompleted;
        
        private SearchContactCompletedEventHandler searchContactCompleted;
        
        private GetRoleListCompletedEventHandler getRoleListCompleted;
        
        private ValidWorkFlowAddressCompletedEventHandler validWorkFlowAddressCompleted;
        
        private GetWorkFlowMapPathCompletedEventHandler getWorkFlowMapPathCompleted;
        
        private ReadWorkFlowJsonCompletedEventHandler readWorkFlowJsonCompleted;
        
        private SaveWorkFlowJsonCompletedEventHandler saveWorkFlowJsonCompleted;
        
        private AddWorkFlowVerCompletedEventHandler addWorkFlowVerCompleted;
        
        private SaveWorkFlowVerXMlCompletedEventHandler saveWorkFlowVerXMlCompleted;
        
        private SaveWorkFlowCurrentXMlCompletedEventHandler saveWorkFlowCurrentXMlCompleted;
        
        private GetWorkFlowVerXMlCompletedEventHandler getWorkFlowVerXMlCompleted;
        
        /// <summary>
        /// Answers true only for a URL whose host is localhost, compared ignoring case, and whose
        /// port is 1024 or higher. Every other input, including null and empty, gives false.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty are turned away before parsing, because building a Uri from either of
            // them would throw instead of returning false.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // The string must be an absolute URI. A relative or malformed value makes this
            // constructor throw UriFormatException, which is not caught here.
            System.Uri wsUri = new System.Uri(url);
            // Port is the explicit one or the scheme's default. An http URL on localhost with port
            // 8080 passes, but the same URL with no port gets http's default 80 and fails. A
            // numeric loopback host also fails, because only the host name localhost is compared.
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
