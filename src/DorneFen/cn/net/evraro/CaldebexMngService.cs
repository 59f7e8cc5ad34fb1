#pragma warning disable 1591

namespace DorneFen.cn.net.evraro {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CaldebexMngServiceSoap", Namespace="http://tempuri.org/")]
    public partial class CaldebexMngService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback HelloWorldOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDataBaseInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDataInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataInfoSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDataInfoSOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDataInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateOneDataInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelDataInfoSOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelDataInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDataByteInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMaxCaptionDataInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMaxCaptionDataInfoSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCaptionDataInfoSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHashFileDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckHashFileExistOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHashFileLastAcessTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCloudFileDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckCloudFileExistOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCloudFileLastAcessTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMindFileDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMindFileSolutionPathOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMindFileSolutionExsitOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMindFileMapPathOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMindFileMapExsitOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMindFileFlowPathOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMindFileFlowExsitOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMindShareDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMindShareExsitOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWorkFlowMapPathOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidWorkFlowAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadFileDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback WriteXmlFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadXmlFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDirOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveStringOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendFileBufOperationCompleted;
        
        private System.Threading.SendOrPostCallback downfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDirAndFilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDirsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDrivesOperationCompleted;
        
        private System.Threading.SendOrPostCallback isFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback isDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback isPathExistOperationCompleted;
        
        private System.Threading.SendOrPostCallback filesieOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileLengthOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMachineNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsHaveFileOrDirOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDirsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckDirIsExistAndCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSysTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetFileAttOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFilesTIFOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownFileBytesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Set_Server_Dir_ReTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Server_Dir_CreatetimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Server_Dir_EditTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Set_Server_File_ReTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Server_File_CreatetimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Server_File_EdittimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileLastAcessTimeOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public CaldebexMngService() {
            this.Url = global::DorneFen.Properties.Settings.Default.DorneFen_cn_net_evraro_CaldebexMngService;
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
        public event HelloWorldCompletedEventHandler HelloWorldCompleted;
        
        /// <remarks/>
        public event AddDataBaseInfoCompletedEventHandler AddDataBaseInfoCompleted;
        
        /// <remarks/>
        public event AddDataInfoCompletedEventHandler AddDataInfoCompleted;
        
        /// <remarks/>
        public event GetDataInfoSCompletedEventHandler GetDataInfoSCompleted;
        
        /// <remarks/>
        public event GetDataInfoCompletedEventHandler GetDataInfoCompleted;
        
        /// <remarks/>
        public event UpdateDataInfoSCompletedEventHandler UpdateDataInfoSCompleted;
        
        /// <remarks/>
        public event UpdateDataInfoCompletedEventHandler UpdateDataInfoCompleted;
        
        /// <remarks/>
        public event UpdateOneDataInfoCompletedEventHandler UpdateOneDataInfoCompleted;
        
        /// <remarks/>
        public event DelDataInfoSCompletedEventHandler DelDataInfoSCompleted;
        
        /// <remarks/>
        public event DelDataInfoCompletedEventHandler DelDataInfoCompleted;
        
        /// <remarks/>
        public event UpdateDataByteInfoCompletedEventHandler UpdateDataByteInfoCompleted;
        
        /// <remarks/>
        public event GetMaxCaptionDataInfoCompletedEventHandler GetMaxCaptionDataInfoCompleted;
        
        /// <remarks/>
        public event GetMaxCaptionDataInfoSCompletedEventHandler GetMaxCaptionDataInfoSCompleted;
        
        /// <remarks/>
        public event GetCaptionDataInfoSCompletedEventHandler GetCaptionDataInfoSCompleted;
        
        /// <remarks/>
        public event GetHashFileDirectoryCompletedEventHandler GetHashFileDirectoryCompleted;
        
        /// <remarks/>
        public event CheckHashFileExistCompletedEventHandler CheckHashFileExistCompleted;
        
        /// <remarks/>
        public event GetHashFileLastAcessTimeCompletedEventHandler GetHashFileLastAcessTimeCompleted;
        
        /// <remarks/>
        public event GetCloudFileDirectoryCompletedEventHandler GetCloudFileDirectoryCompleted;
    }
}

#pragma warning restore 1591
