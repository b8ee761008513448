namespace BelmeRa.UploadRef {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UploadSrvClient : System.ServiceModel.ClientBase<UploadSrv>, UploadSrv {
        
        private System.ServiceModel.ClientBase<UploadSrv>.BeginOperationDelegate onBeginDBDownloadFileDelegate;
        
        private System.ServiceModel.ClientBase<UploadSrv>.EndOperationDelegate onEndDBDownloadFileDelegate;
        
        private System.Threading.SendOrPostCallback onDBDownloadFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<UploadSrv>.BeginOperationDelegate onBeginDBDownloadFileforCommonFileUploadDelegate;
        
        private System.ServiceModel.ClientBase<UploadSrv>.EndOperationDelegate onEndDBDownloadFileforCommonFileUploadDelegate;
        
        private System.Threading.SendOrPostCallback onDBDownloadFileforCommonFileUploadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<UploadSrv>.BeginOperationDelegate onBeginAppDownloadFileDelegate;
        
        private System.ServiceModel.ClientBase<UploadSrv>.EndOperationDelegate onEndAppDownloadFileDelegate;
        
        private System.Threading.SendOrPostCallback onAppDownloadFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<UploadSrv>.BeginOperationDelegate onBeginSendMailDelegate;
        
        private System.ServiceModel.ClientBase<UploadSrv>.EndOperationDelegate onEndSendMailDelegate;
        
        private System.Threading.SendOrPostCallback onSendMailCompletedDelegate;
        
        private System.ServiceModel.ClientBase<UploadSrv>.BeginOperationDelegate onBeginGetFilesForBoExportDelegate;
        
        private System.ServiceModel.ClientBase<UploadSrv>.EndOperationDelegate onEndGetFilesForBoExportDelegate;
        
        private System.Threading.SendOrPostCallback onGetFilesForBoExportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<UploadSrv>.BeginOperationDelegate onBeginDownloadFilesForBOExportDelegate;
        
        private System.ServiceModel.ClientBase<UploadSrv>.EndOperationDelegate onEndDownloadFilesForBOExportDelegate;
        
        private System.Threading.SendOrPostCallback onDownloadFilesForBOExportCompletedDelegate;
        
        public UploadSrvClient() {
        }
        
        public UploadSrvClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UploadSrvClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UploadSrvClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UploadSrvClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<DBDownloadFileCompletedEventArgs> DBDownloadFileCompleted;
        
        public event System.EventHandler<DBDownloadFileforCommonFileUploadCompletedEventArgs> DBDownloadFileforCommonFileUploadCompleted;
        
        public event System.EventHandler<AppDownloadFileCompletedEventArgs> AppDownloadFileCompleted;
        
        public event System.EventHandler<SendMailCompletedEventArgs> SendMailCompleted;
        
        public event System.EventHandler<GetFilesForBoExportCompletedEventArgs> GetFilesForBoExportCompleted;
        
        public event System.EventHandler<DownloadFilesForBOExportCompletedEventArgs> DownloadFilesForBOExportCompleted;
        
        public byte[] DBDownloadFile(out long vFileSize, string DocUrl, long Offset, int BufferSize) {
            return base.Channel.DBDownloadFile(out vFileSize, DocUrl, Offset, BufferSize);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDBDownloadFile(string DocUrl, long Offset, int BufferSize, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDBDownloadFile(DocUrl, Offset, BufferSize, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndDBDownloadFile(out long vFileSize, System.IAsyncResult result) {
            return base.Channel.EndDBDownloadFile(out vFileSize, result);
        }
        
        private System.IAsyncResult OnBeginDBDownloadFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string DocUrl = ((string)(inValues[0]));
            long Offset = ((long)(inValues[1]));
            int BufferSize = ((int)(inValues[2]));
            return this.BeginDBDownloadFile(DocUrl, Offset, BufferSize, callback, asyncState);
        }
        
        private object[] OnEndDBDownloadFile(System.IAsyncResult result) {
            long vFileSize;
            byte[] retVal = this.EndDBDownloadFile(out vFileSize, result);
            return new object[] {
                    vFileSize,
                    retVal};
        }
        
        private void OnDBDownloadFileCompleted(object state) {
            if ((this.DBDownloadFileCompleted != null)) {
                System.ServiceModel.ClientBase<UploadSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<UploadSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.DBDownloadFileCompleted(this, new DBDownloadFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DBDownloadFileAsync(string DocUrl, long Offset, int BufferSize) {
            this.DBDownloadFileAsync(DocUrl, Offset, BufferSize, null);
        }
        
        public void DBDownloadFileAsync(string DocUrl, long Offset, int BufferSize, object userState) {
            if ((this.onBeginDBDownloadFileDelegate == null)) {
                this.onBeginDBDownloadFileDelegate = new System.ServiceModel.ClientBase<UploadSrv>.BeginOperationDelegate(this.OnBeginDBDownloadFile);
            }
            if ((this.onEndDBDownloadFileDelegate == null)) {
                this.onEndDBDownloadFileDelegate = new System.ServiceModel.ClientBase<UploadSrv>.EndOperationDelegate(this.OnEndDBDownloadFile);
            }
            if ((this.onDBDownloadFileCompletedDelegate == null)) {
                this.onDBDownloadFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDBDownloadFileCompleted);
            }
            base.InvokeAsync(this.onBeginDBDownloadFileDelegate, new object[] {
                        DocUrl,
                        Offset,
                        BufferSize}, this.onEndDBDownloadFileDelegate, this.onDBDownloadFileCompletedDelegate, userState);
        }
        
        public byte[] DBDownloadFileforCommonFileUpload(out long vFileSize, string DocUrl, long Offset, int BufferSize) {
            return base.Channel.DBDownloadFileforCommonFileUpload(out vFileSize, DocUrl, Offset, BufferSize);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDBDownloadFileforCommonFileUpload(string DocUrl, long Offset, int BufferSize, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDBDownloadFileforCommonFileUpload(DocUrl, Offset, BufferSize, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndDBDownloadFileforCommonFileUpload(out long vFileSize, System.IAsyncResult result) {
            return base.Channel.EndDBDownloadFileforCommonFileUpload(out vFileSize, result);
        }
        
        private System.IAsyncResult OnBeginDBDownloadFileforCommonFileUpload(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string DocUrl = ((string)(inValues[0]));
            long Offset = ((long)(inValues[1]));
            int BufferSize = ((int)(inValues[2]));
            return this.BeginDBDownloadFileforCommonFileUpload(DocUrl, Offset, BufferSize, callback, asyncState);
        }
        
        private object[] OnEndDBDownloadFileforCommonFileUpload(System.IAsyncResult result) {
            long vFileSize;
            byte[] retVal = this.EndDBDownloadFileforCommonFileUpload(out vFileSize, result);
            return new object[] {
                    vFileSize,
                    retVal};
        }
        
        private void OnDBDownloadFileforCommonFileUploadCompleted(object state) {
            if ((this.DBDownloadFileforCommonFileUploadCompleted != null)) {
                System.ServiceModel.ClientBase<UploadSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<UploadSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.DBDownloadFileforCommonFileUploadCompleted(this, new DBDownloadFileforCommonFileUploadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DBDownloadFileforCommonFileUploadAsync(string DocUrl, long Offset, int BufferSize) {
            this.DBDownloadFileforCommonFileUploadAsync(DocUrl, Offset, BufferSize, null);
        }
        
        public void DBDownloadFileforCommonFileUploadAsync(string DocUrl, long Offset, int BufferSize, object userState) {
            if ((this.onBeginDBDownloadFileforCommonFileUploadDelegate == null)) {
                this.onBeginDBDownloadFileforCommonFileUploadDelegate = new System.ServiceModel.ClientBase<UploadSrv>.BeginOperationDelegate(this.OnBeginDBDownloadFileforCommonFileUpload);
            }
            if ((this.onEndDBDownloadFileforCommonFileUploadDelegate == null)) {
                this.onEndDBDownloadFileforCommonFileUploadDelegate = new System.ServiceModel.ClientBase<UploadSrv>.EndOperationDelegate(this.OnEndDBDownloadFileforCommonFileUpload);
            }
            if ((this.onDBDownloadFileforCommonFileUploadCompletedDelegate == null)) {
                this.onDBDownloadFileforCommonFileUploadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDBDownloadFileforCommonFileUploadCompleted);
            }
            base.InvokeAsync(this.onBeginDBDownloadFileforCommonFileUploadDelegate, new object[] {
                        DocUrl,
                        Offset,
                        BufferSize}, this.onEndDBDownloadFileforCommonFileUploadDelegate, this.onDBDownloadFileforCommonFileUploadCompletedDelegate, userState);
        }
        
        public byte[] AppDownloadFile(out long vFileSize, string DocUrl, long Offset, int BufferSize) {
            return base.Channel.AppDownloadFile(out vFileSize, DocUrl, Offset, BufferSize);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAppDownloadFile(string DocUrl, long Offset, int BufferSize, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAppDownloadFile(DocUrl, Offset, BufferSize, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndAppDownloadFile(out long vFileSize, System.IAsyncResult result) {
            return base.Channel.EndAppDownloadFile(out vFileSize, result);
        }
        
        private System.IAsyncResult OnBeginAppDownloadFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string DocUrl = ((string)(inValues[0]));
            long Offset = ((long)(inValues[1]));
            int BufferSize = ((int)(inValues[2]));
            return this.BeginAppDownloadFile(DocUrl, Offset, BufferSize, callback, asyncState);
        }
        
        private object[] OnEndAppDownloadFile(System.IAsyncResult result) {
            long vFileSize;
            byte[] retVal = this.EndAppDownloadFile(out vFileSize, result);
            return new object[] {
                    vFileSize,
                    retVal};
        }
        
        private void OnAppDownloadFileCompleted(object state) {
            if ((this.AppDownloadFileCompleted != null)) {
                System.ServiceModel.ClientBase<UploadSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<UploadSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.AppDownloadFileCompleted(this, new AppDownloadFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AppDownloadFileAsync(string DocUrl, long Offset, int BufferSize) {
            this.AppDownloadFileAsync(DocUrl, Offset, BufferSize, null);
        }
        
        public void AppDownloadFileAsync(string DocUrl, long Offset, int BufferSize, object userState) {
            if ((this.onBeginAppDownloadFileDelegate == null)) {
                this.onBeginAppDownloadFileDelegate = new System.ServiceModel.ClientBase<UploadSrv>.BeginOperationDelegate(this.OnBeginAppDownloadFile);
            }
            if ((this.onEndAppDownloadFileDelegate == null)) {
                this.onEndAppDownloadFileDelegate = new System.ServiceModel.ClientBase<UploadSrv>.EndOperationDelegate(this.OnEndAppDownloadFile);
            }
            if ((this.onAppDownloadFileCompletedDelegate == null)) {
                this.onAppDownloadFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAppDownloadFileCompleted);
            }
            base.InvokeAsync(this.onBeginAppDownloadFileDelegate, new object[] {
                        DocUrl,
                        Offset,
                        BufferSize}, this.onEndAppDownloadFileDelegate, this.onAppDownloadFileCompletedDelegate, userState);
        }
        
        public bool SendMail(BelmeRa.Model.EmailSC vEmailSC) {
            return base.Channel.SendMail(vEmailSC);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendMail(BelmeRa.Model.EmailSC vEmailSC, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendMail(vEmailSC, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSendMail(System.IAsyncResult result) {
            return base.Channel.EndSendMail(result);
        }
        
        private System.IAsyncResult OnBeginSendMail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            BelmeRa.Model.EmailSC vEmailSC = ((BelmeRa.Model.EmailSC)(inValues[0]));
            return this.BeginSendMail(vEmailSC, callback, asyncState);
        }
        
        private object[] OnEndSendMail(System.IAsyncResult result) {
            bool retVal = this.EndSendMail(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendMailCompleted(object state) {
            if ((this.SendMailCompleted != null)) {
                System.ServiceModel.ClientBase<UploadSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<UploadSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.SendMailCompleted(this, new SendMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendMailAsync(BelmeRa.Model.EmailSC vEmailSC) {
            this.SendMailAsync(vEmailSC, null);
        }
        
        public void SendMailAsync(BelmeRa.Model.EmailSC vEmailSC, object userState) {
            if ((this.onBeginSendMailDelegate == null)) {
                this.onBeginSendMailDelegate = new System.ServiceModel.ClientBase<UploadSrv>.BeginOperationDelegate(this.OnBeginSendMail);
            }
            if ((this.onEndSendMailDelegate == null)) {
                this.onEndSendMailDelegate = new System.ServiceModel.ClientBase<UploadSrv>.EndOperationDelegate(this.OnEndSendMail);
            }
            if ((this.onSendMailCompletedDelegate == null)) {
                this.onSendMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendMailCompleted);
            }
            base.InvokeAsync(this.onBeginSendMailDelegate, new object[] {
                        vEmailSC}, this.onEndSendMailDelegate, this.onSendMailCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<string> GetFilesForBoExport(string foldername) {
            return base.Channel.GetFilesForBoExport(foldername);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFilesForBoExport(string foldername, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFilesForBoExport(foldername, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<string> EndGetFilesForBoExport(System.IAsyncResult result) {
            return base.Channel.EndGetFilesForBoExport(result);
        }
        
        private System.IAsyncResult OnBeginGetFilesForBoExport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string foldername = ((string)(inValues[0]));
            return this.BeginGetFilesForBoExport(foldername, callback, asyncState);
        }
        
        private object[] OnEndGetFilesForBoExport(System.IAsyncResult result) {
            System.Collections.Generic.List<string> retVal = this.EndGetFilesForBoExport(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFilesForBoExportCompleted(object state) {
            if ((this.GetFilesForBoExportCompleted != null)) {
                System.ServiceModel.ClientBase<UploadSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<UploadSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFilesForBoExportCompleted(this, new GetFilesForBoExportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFilesForBoExportAsync(string foldername) {
            this.GetFilesForBoExportAsync(foldername, null);
        }
        
        public void GetFilesForBoExportAsync(string foldername, object userState) {
            if ((this.onBeginGetFilesForBoExportDelegate == null)) {
                this.onBeginGetFilesForBoExportDelegate = new System.ServiceModel.ClientBase<UploadSrv>.BeginOperationDelegate(this.OnBeginGetFilesForBoExport);
            }
            if ((this.onEndGetFilesForBoExportDelegate == null)) {
                this.onEndGetFilesForBoExportDelegate = new System.ServiceModel.ClientBase<UploadSrv>.EndOperationDelegate(this.OnEndGetFilesForBoExport);
            }
            if ((this.onGetFilesForBoExportCompletedDelegate == null)) {
                this.onGetFilesForBoExportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFilesForBoExportCompleted);
            }
            base.InvokeAsync(this.onBeginGetFilesForBoExportDelegate, new object[] {
                        foldername}, this.onEndGetFilesForBoExportDelegate, this.onGetFilesForBoExportCompletedDelegate, userState);
        }
        
        public byte[] DownloadFilesForBOExport(out long vFileSize, string DocUrl, long Offset, int BufferSize, string foldername) {
            return base.Channel.DownloadFilesForBOExport(out vFileSize, DocUrl, Offset, BufferSize, foldername);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDownloadFilesForBOExport(string DocUrl, long Offset, int BufferSize, string foldername, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDownloadFilesForBOExport(DocUrl, Offset, BufferSize, foldername, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndDownloadFilesForBOExport(out long vFileSize, System.IAsyncResult result) {
            return base.Channel.EndDownloadFilesForBOExport(out vFileSize, result);
        }
        
        private System.IAsyncResult OnBeginDownloadFilesForBOExport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string DocUrl = ((string)(inValues[0]));
            long Offset = ((long)(inValues[1]));
            int BufferSize = ((int)(inValues[2]));
            string foldername = ((string)(inValues[3]));
            return this.BeginDownloadFilesForBOExport(DocUrl, Offset, BufferSize, foldername, callback, asyncState);
        }
        
        private object[] OnEndDownloadFilesForBOExport(System.IAsyncResult result) {
            long vFileSize;
            byte[] retVal = this.EndDownloadFilesForBOExport(out vFileSize, result);
            return new object[] {
                    vFileSize,
                    retVal};
        }
        
        private void OnDownloadFilesForBOExportCompleted(object state) {
            if ((this.DownloadFilesForBOExportCompleted != null)) {
                System.ServiceModel.ClientBase<UploadSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<UploadSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.DownloadFilesForBOExportCompleted(this, new DownloadFilesForBOExportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DownloadFilesForBOExportAsync(string DocUrl, long Offset, int BufferSize, string foldername) {
            this.DownloadFilesForBOExportAsync(DocUrl, Offset, BufferSize, foldername, null);
        }
        
        public void DownloadFilesForBOExportAsync(string DocUrl, long Offset, int BufferSize, string foldername, object userState) {
            if ((this.onBeginDownloadFilesForBOExportDelegate == null)) {
                this.onBeginDownloadFilesForBOExportDelegate = new System.ServiceModel.ClientBase<UploadSrv>.BeginOperationDelegate(this.OnBeginDownloadFilesForBOExport);
            }
            if ((this.onEndDownloadFilesForBOExportDelegate == null)) {
                this.onEndDownloadFilesForBOExportDelegate = new System.ServiceModel.ClientBase<UploadSrv>.EndOperationDelegate(this.OnEndDownloadFilesForBOExport);
            }
            if ((this.onDownloadFilesForBOExportCompletedDelegate == null)) {
                this.onDownloadFilesForBOExportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDownloadFilesForBOExportCompleted);
            }
            base.InvokeAsync(this.onBeginDownloadFilesForBOExportDelegate, new object[] {
                        DocUrl,
                        Offset,
                        BufferSize,
                        foldername}, this.onEndDownloadFilesForBOExportDelegate, this.onDownloadFilesForBOExportCompletedDelegate, userState);
        }
    }
}
