/*
 * Makes blocking SOAP calls to one remote web service. Each method packs its arguments into an
 * object array in the order the operation declares them, hands that array and the operation name
 * to the inherited Invoke, and casts the first returned element to its own result type. The calls
 * share only the protocol object's settings, such as its URL, so they need no particular order.
 * Each call holds the calling thread until the reply or a fault arrives. A private helper
 * classifies a URL as a localhost endpoint on a high port.
 */
#pragma warning disable 1591

namespace DorneFen.cn.net.evraro {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class CaldebexMngService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckCloudFileExist", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckCloudFileExist(string fileName) {
            // The array order is the wire order of the operation's parameters, so any argument
            // added or moved here must match the service's declaration.
            object[] results = this.Invoke("CheckCloudFileExist", new object[] {
                        fileName});
            // Invoke puts the reply's return value at index 0, followed by any out parameters. The
            // cast unboxes it, so a reply that does not deserialize to bool throws
            // InvalidCastException here.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCloudFileDirectory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCloudFileDirectory(string fileName) {
            object[] results = this.Invoke("GetCloudFileDirectory", new object[] {
                        fileName});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReceiveString", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReceiveString(string base64, int chunkIndex, string serverPath) {
            // This operation returns nothing, so the array from Invoke is dropped. The call still
            // blocks until the server answers, and a SOAP fault surfaces as an exception rather
            // than a return code.
            this.Invoke("ReceiveString", new object[] {
                        base64,
                        chunkIndex,
                        serverPath});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFileLength", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long GetFileLength(string serverPath) {
            object[] results = this.Invoke("GetFileLength", new object[] {
                        serverPath});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/downfile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string downfile(string serverPath, int length, int chunkIndex, int chunkSize) {
            // The four values are sent in exactly this order. The index and size are passed
            // through unchanged, so any splitting of the data into pieces is worked out by the
            // caller and the server, not here.
            object[] results = this.Invoke("downfile", new object[] {
                        serverPath,
                        length,
                        chunkIndex,
                        chunkSize});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMindShareDirectory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMindShareDirectory() {
            // An empty argument array matches an operation that takes no parameters. The request
            // still carries the operation name.
            object[] results = this.Invoke("GetMindShareDirectory", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/isFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool isFile(string serverPath) {
            object[] results = this.Invoke("isFile", new object[] {
                        serverPath});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDataInfo(string table, string whereColumn, string whereValue, string orderBy) {
            object[] results = this.Invoke("GetDataInfo", new object[] {
                        table,
                        whereColumn,
                        whereValue,
                        orderBy});
            // The XML serializer rebuilds the reply as a DataSet, and it is returned as the server
            // built it, with no filtering on this side.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateDataInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateDataInfo(string[] columns, string[] values, string table, string whereColumn, string whereValue) {
            // Both arrays are sent unchanged, with no length or pairing check on this side,
            // together with the table name and the filter column and value. The int returned is
            // whatever the server sends back.
            object[] results = this.Invoke("UpdateDataInfo", new object[] {
                        columns,
                        values,
                        table,
                        whereColumn,
                        whereValue});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddDataInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long AddDataInfo(string[] columns, string[] values, string table, string idName) {
            // The result is unboxed as long, so the reply must carry a 64-bit integer. Unboxing it
            // into any other type would throw.
            object[] results = this.Invoke("AddDataInfo", new object[] {
                        columns,
                        values,
                        table,
                        idName});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMindFileSolutionPath", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMindFileSolutionPath(string userID) {
            object[] results = this.Invoke("GetMindFileSolutionPath", new object[] {
                        userID});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Returns true only when a non-empty absolute URL has host localhost, matched ignoring
        /// case, and a port of 1024 or above. Null or empty gives false, and a malformed string
        /// throws from the Uri constructor. For example, an http URL on localhost with port 8080
        /// passes, while the same URL with no port uses http's default 80 and fails.
        /// </summary>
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
