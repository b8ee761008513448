namespace BelmeRa.UploadRef {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="UploadRef.UploadSrv")]
    public interface UploadSrv {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadSrv/DBDownloadFile", ReplyAction="http://tempuri.org/UploadSrv/DBDownloadFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.Model.FaultDetail), Action="http://tempuri.org/UploadSrv/DBDownloadFileFaultDetailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/BelmeRa.Model")]
        byte[] DBDownloadFile(out long vFileSize, string DocUrl, long Offset, int BufferSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadSrv/DBDownloadFile", ReplyAction="http://tempuri.org/UploadSrv/DBDownloadFileResponse", AsyncPattern=true)]
        System.IAsyncResult BeginDBDownloadFile(string DocUrl, long Offset, int BufferSize, System.AsyncCallback callback, object asyncState);
        
        byte[] EndDBDownloadFile(out long vFileSize, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadSrv/DBDownloadFileforCommonFileUpload", ReplyAction="http://tempuri.org/UploadSrv/DBDownloadFileforCommonFileUploadResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.Model.FaultDetail), Action="http://tempuri.org/UploadSrv/DBDownloadFileforCommonFileUploadFaultDetailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/BelmeRa.Model")]
        byte[] DBDownloadFileforCommonFileUpload(out long vFileSize, string DocUrl, long Offset, int BufferSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadSrv/DBDownloadFileforCommonFileUpload", ReplyAction="http://tempuri.org/UploadSrv/DBDownloadFileforCommonFileUploadResponse", AsyncPattern=true)]
        System.IAsyncResult BeginDBDownloadFileforCommonFileUpload(string DocUrl, long Offset, int BufferSize, System.AsyncCallback callback, object asyncState);
        
        byte[] EndDBDownloadFileforCommonFileUpload(out long vFileSize, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadSrv/AppDownloadFile", ReplyAction="http://tempuri.org/UploadSrv/AppDownloadFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.Model.FaultDetail), Action="http://tempuri.org/UploadSrv/AppDownloadFileFaultDetailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/BelmeRa.Model")]
        byte[] AppDownloadFile(out long vFileSize, string DocUrl, long Offset, int BufferSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadSrv/AppDownloadFile", ReplyAction="http://tempuri.org/UploadSrv/AppDownloadFileResponse", AsyncPattern=true)]
        System.IAsyncResult BeginAppDownloadFile(string DocUrl, long Offset, int BufferSize, System.AsyncCallback callback, object asyncState);
        
        byte[] EndAppDownloadFile(out long vFileSize, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadSrv/SendMail", ReplyAction="http://tempuri.org/UploadSrv/SendMailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.Model.FaultDetail), Action="http://tempuri.org/UploadSrv/SendMailFaultDetailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/BelmeRa.Model")]
        bool SendMail(BelmeRa.Model.EmailSC vEmailSC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadSrv/SendMail", ReplyAction="http://tempuri.org/UploadSrv/SendMailResponse", AsyncPattern=true)]
        System.IAsyncResult BeginSendMail(BelmeRa.Model.EmailSC vEmailSC, System.AsyncCallback callback, object asyncState);
        
        bool EndSendMail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadSrv/GetFilesForBoExport", ReplyAction="http://tempuri.org/UploadSrv/GetFilesForBoExportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.Model.FaultDetail), Action="http://tempuri.org/UploadSrv/GetFilesForBoExportFaultDetailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/BelmeRa.Model")]
        System.Collections.Generic.List<string> GetFilesForBoExport(string foldername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadSrv/GetFilesForBoExport", ReplyAction="http://tempuri.org/UploadSrv/GetFilesForBoExportResponse", AsyncPattern=true)]
        System.IAsyncResult BeginGetFilesForBoExport(string foldername, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<string> EndGetFilesForBoExport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadSrv/DownloadFilesForBOExport", ReplyAction="http://tempuri.org/UploadSrv/DownloadFilesForBOExportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.Model.FaultDetail), Action="http://tempuri.org/UploadSrv/DownloadFilesForBOExportFaultDetailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/BelmeRa.Model")]
        byte[] DownloadFilesForBOExport(out long vFileSize, string DocUrl, long Offset, int BufferSize, string foldername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadSrv/DownloadFilesForBOExport", ReplyAction="http://tempuri.org/UploadSrv/DownloadFilesForBOExportResponse", AsyncPattern=true)]
        System.IAsyncResult BeginDownloadFilesForBOExport(string DocUrl, long Offset, int BufferSize, string foldername, System.AsyncCallback callback, object asyncState);
        
        byte[] EndDownloadFilesForBOExport(out long vFileSize, System.IAsyncResult result);
    }
}
