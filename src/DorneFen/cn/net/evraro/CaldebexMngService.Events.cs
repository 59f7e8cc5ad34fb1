/*
 * Declares twenty-eight public completion events on a SOAP-over-HTTP client proxy derived from
 * SoapHttpClientProtocol. Callers attach handlers with +=, and only code inside the class can
 * raise them, so signalling lives in the class's other partial parts. The only state held here is
 * each event's handler list.
 */
namespace DorneFen.cn.net.evraro {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class CaldebexMngService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// As a field-like event, each holds a multicast delegate that stays null until a handler
        /// is attached, so raising code must check for null or no handlers run.
        /// </summary>
        public event CheckCloudFileExistCompletedEventHandler CheckCloudFileExistCompleted;
        
        public event GetCloudFileLastAcessTimeCompletedEventHandler GetCloudFileLastAcessTimeCompleted;
        
        public event GetMindFileDirectoryCompletedEventHandler GetMindFileDirectoryCompleted;
        
        public event GetMindFileSolutionPathCompletedEventHandler GetMindFileSolutionPathCompleted;
        
        public event GetMindFileSolutionExsitCompletedEventHandler GetMindFileSolutionExsitCompleted;
        
        public event GetMindFileMapPathCompletedEventHandler GetMindFileMapPathCompleted;
        
        public event GetMindFileMapExsitCompletedEventHandler GetMindFileMapExsitCompleted;
        
        public event GetMindFileFlowPathCompletedEventHandler GetMindFileFlowPathCompleted;
        
        public event GetMindFileFlowExsitCompletedEventHandler GetMindFileFlowExsitCompleted;
        
        public event GetMindShareDirectoryCompletedEventHandler GetMindShareDirectoryCompleted;
        
        public event GetMindShareExsitCompletedEventHandler GetMindShareExsitCompleted;
        
        public event GetWorkFlowMapPathCompletedEventHandler GetWorkFlowMapPathCompleted;
        
        public event ValidWorkFlowAddressCompletedEventHandler ValidWorkFlowAddressCompleted;
        
        /// <summary>
        /// Handlers attached after an operation has already completed are not called for that
        /// result, so subscribe before starting the call.
        /// </summary>
        public event UploadFileDataCompletedEventHandler UploadFileDataCompleted;
        
        public event CreateDirectoryCompletedEventHandler CreateDirectoryCompleted;
        
        public event WriteXmlFileCompletedEventHandler WriteXmlFileCompleted;
        
        public event ReadXmlFileCompletedEventHandler ReadXmlFileCompleted;
        
        public event GetFileCompletedEventHandler GetFileCompleted;
        
        public event ReadFileCompletedEventHandler ReadFileCompleted;
        
        public event CreateDirCompletedEventHandler CreateDirCompleted;
        
        public event ReceiveStringCompletedEventHandler ReceiveStringCompleted;
        
        public event SendFileCompletedEventHandler SendFileCompleted;
        
        public event SendFileBufCompletedEventHandler SendFileBufCompleted;
        
        /// <summary>
        /// Event names are case-sensitive, so subscribers must match the lowercase spelling exactly
        /// as declared.
        /// </summary>
        public event downfileCompletedEventHandler downfileCompleted;
        
        public event getDirAndFilesCompletedEventHandler getDirAndFilesCompleted;
        
        public event DeleteDirsCompletedEventHandler DeleteDirsCompleted;
        
        public event getDrivesCompletedEventHandler getDrivesCompleted;
        
        /// <summary>
        /// Removing a handler with -= that was never added does nothing.
        /// </summary>
        public event isFileCompletedEventHandler isFileCompleted;
    }
}
