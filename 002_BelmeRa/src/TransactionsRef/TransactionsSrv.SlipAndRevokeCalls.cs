namespace BelmeRa.TransactionsRef {
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using System.Windows;
    using BelmeRa.Model;
    using BelmeRa.Model.Masters;
    using BelmeRa.Model.Reports;
    using BelmeRa.Model.Transactions;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TransactionsRef.TransactionsSrv")]
    public partial interface TransactionsSrv {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/ValidateSlipNo", ReplyAction="http://tempuri.org/TransactionsSrv/ValidateSlipNoResponse")]
        int ValidateSlipNo(int CompanyID, long matCMRH_ID, string McmrSNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/ValidateSlipNo", ReplyAction="http://tempuri.org/TransactionsSrv/ValidateSlipNoResponse")]
        System.Threading.Tasks.Task<int> ValidateSlipNoAsync(int CompanyID, long matCMRH_ID, string McmrSNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetTotalSlipDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetTotalSlipDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetTotalSlipDetails(int CID, long CMHID, string McmrSNo, int LogBranchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetTotalSlipDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetTotalSlipDetailsResponse")]
        System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> GetTotalSlipDetailsAsync(int CID, long CMHID, string McmrSNo, int LogBranchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetInstructionRevokeDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetInstructionRevokeDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetInstructionRevokeDetails(int CompanyID, int LogBranchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetInstructionRevokeDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetInstructionRevokeDetailsResponse")]
        System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> GetInstructionRevokeDetailsAsync(int CompanyID, int LogBranchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveInstructionReject", ReplyAction="http://tempuri.org/TransactionsSrv/SaveInstructionRejectResponse")]
        string SaveInstructionReject(string BroID, BelmeRa.Model.Transactions.InstructionRejectSC objInstructionRevoke, string UpdatedBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveInstructionReject", ReplyAction="http://tempuri.org/TransactionsSrv/SaveInstructionRejectResponse")]
        System.Threading.Tasks.Task<string> SaveInstructionRejectAsync(string BroID, BelmeRa.Model.Transactions.InstructionRejectSC objInstructionRevoke, string UpdatedBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetInstructionRejectDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetInstructionRejectDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetInstructionRejectDetails(BelmeRa.Model.Transactions.InstructionRejectSC objReJect, string CompanyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetInstructionRejectDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetInstructionRejectDetailsResponse")]
        System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> GetInstructionRejectDetailsAsync(BelmeRa.Model.Transactions.InstructionRejectSC objReJect, string CompanyID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetEditInstructionRejectDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetEditInstructionRejectDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetEditInstructionRejectDetails(string CompanyID, BelmeRa.Model.Transactions.InstructionRejectSC objReject);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetEditInstructionRejectDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetEditInstructionRejectDetailsResponse")]
        System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> GetEditInstructionRejectDetailsAsync(string CompanyID, BelmeRa.Model.Transactions.InstructionRejectSC objReject);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/CheckInternalRefNo", ReplyAction="http://tempuri.org/TransactionsSrv/CheckInternalRefNoResponse")]
        int CheckInternalRefNo(string sInternalRefNo, int BOBrID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/CheckInternalRefNo", ReplyAction="http://tempuri.org/TransactionsSrv/CheckInternalRefNoResponse")]
        System.Threading.Tasks.Task<int> CheckInternalRefNoAsync(string sInternalRefNo, int BOBrID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveBOInternalRevoke", ReplyAction="http://tempuri.org/TransactionsSrv/SaveBOInternalRevokeResponse")]
        string SaveBOInternalRevoke(int BrokerID, string InterRefId, string UserName, string IPAddress);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveBOInternalRevoke", ReplyAction="http://tempuri.org/TransactionsSrv/SaveBOInternalRevokeResponse")]
        System.Threading.Tasks.Task<string> SaveBOInternalRevokeAsync(int BrokerID, string InterRefId, string UserName, string IPAddress);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetBOInternalRevokeData", ReplyAction="http://tempuri.org/TransactionsSrv/GetBOInternalRevokeDataResponse")]
        BelmeRa.Model.ServiceResponse GetBOInternalRevokeData(int CompanyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetBOInternalRevokeData", ReplyAction="http://tempuri.org/TransactionsSrv/GetBOInternalRevokeDataResponse")]
        System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> GetBOInternalRevokeDataAsync(int CompanyID);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface TransactionsSrvChannel : TransactionsRef.TransactionsSrv, System.ServiceModel.IClientChannel {
    }
    
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsRef.TransactionsSrv>, TransactionsRef.TransactionsSrv {
        
        public void ValidateSlipNoAsync(int CompanyID, long matCMRH_ID, string McmrSNo, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                int retVal = default(int);
                Exception ex = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                     {
                    if (!ModuleHelper.IsCloudDatabase)
                    {
                        #region BO Login
                        retVal = new BLL.Transactions.InstructionRevokeBLL(CurrentUser).ValidateSlipNo(CompanyID, matCMRH_ID, McmrSNo);
                        #endregion
                    }
                    else
                    {
                        retVal = this.ValidateSlipNo(CompanyID, matCMRH_ID, McmrSNo);
                    }
                     }
                    else
                    {
                        retVal = this.ValidateSlipNo(CompanyID, matCMRH_ID, McmrSNo);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    ValidateSlipNoCompleted?.Invoke(this, new ValidateSlipNoCompletedEventArgs(new object[] { retVal }, ex, false, userState));
                    ex = null;
                }));
            });
        }
        
        public void GetTotalSlipDetailsAsync(int CID, long CMHID, string McmrSNo, int LogBranchID, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse retVal = default(BelmeRa.Model.ServiceResponse);
                Exception ex = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                     {
                    if (!ModuleHelper.IsCloudDatabase)
                    {
                        #region BO Login
                        retVal = new BLL.Transactions.InstructionRevokeBLL(CurrentUser).GetTotalSlipDetails(CID, CMHID, McmrSNo, LogBranchID);
                        #endregion
                    }
                    else
                    {
                        retVal = this.GetTotalSlipDetails(CID, CMHID, McmrSNo, LogBranchID);
                    }
                     }
                    else
                    {
                        retVal = this.GetTotalSlipDetails(CID, CMHID, McmrSNo, LogBranchID);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    GetTotalSlipDetailsCompleted?.Invoke(this, new GetTotalSlipDetailsCompletedEventArgs(new object[] { retVal }, ex, false, userState));
                    ex = null;
                }));
            });
        }
        
        public void GetInstructionRevokeDetailsAsync(int CompanyID, int LogBranchID, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse retVal = default(BelmeRa.Model.ServiceResponse);
                Exception ex = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                     {
                    if (!ModuleHelper.IsCloudDatabase)
                    {
                        #region BO Login
                        retVal = new BLL.Transactions.InstructionRevokeBLL(CurrentUser).GetInstructionRevokeDetails(CompanyID, LogBranchID);
                        #endregion
                    }
                    else
                    {
                        retVal = this.GetInstructionRevokeDetails(CompanyID, LogBranchID);
                    }
                     }
                    else
                    {
                        retVal = this.GetInstructionRevokeDetails(CompanyID, LogBranchID);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    GetInstructionRevokeDetailsCompleted?.Invoke(this, new GetInstructionRevokeDetailsCompletedEventArgs(new object[] { retVal }, ex, false, userState));
                    ex = null;
                }));
            });
        }
        
        public void SaveInstructionRejectAsync(string BroID, BelmeRa.Model.Transactions.InstructionRejectSC objInstructionRevoke, string UpdatedBy, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                string retVal = default(string);
                Exception ex = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                     {
                    if (!ModuleHelper.IsCloudDatabase)
                    {
                        #region BO Login
                        retVal = new BLL.Transactions.InstructionRejectBLL(CurrentUser).SaveInstructionReject(BroID, objInstructionRevoke, UpdatedBy);
                        #endregion
                    }
                    else
                    {
                        retVal = this.SaveInstructionReject(BroID, objInstructionRevoke, UpdatedBy);
                    }
                     }
                    else
                    {
                        retVal = this.SaveInstructionReject(BroID, objInstructionRevoke, UpdatedBy);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    SaveInstructionRejectCompleted?.Invoke(this, new SaveInstructionRejectCompletedEventArgs(new object[] { retVal }, ex, false, userState));
                    ex = null;
                }));
            });
        }

        public void GetInstructionRejectDetailsAsync(Model.Transactions.InstructionRejectSC objReJect, string CompanyID, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse retVal = default(BelmeRa.Model.ServiceResponse);
                Exception ex = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                     {
                    if (!ModuleHelper.IsCloudDatabase)
                    {
                        #region BO Login
                        retVal = new BLL.Transactions.InstructionRejectBLL(CurrentUser).GetInstructionRejectDetails(objReJect, CompanyID);
                        #endregion
                    }
                    else
                    {
                        retVal = this.GetInstructionRejectDetails(objReJect, CompanyID);
                    }
                     }
                    else
                    {
                        retVal = this.GetInstructionRejectDetails(objReJect, CompanyID);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    GetInstructionRejectDetailsCompleted?.Invoke(this, new GetInstructionRejectDetailsCompletedEventArgs(new object[] { retVal }, ex, false, userState));
                    ex = null;
                }));
            });
        }

        public void GetEditInstructionRejectDetailsAsync(string CompanyID, BelmeRa.Model.Transactions.InstructionRejectSC objReject, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse retVal = default(BelmeRa.Model.ServiceResponse);
                Exception ex = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                    if (!ModuleHelper.IsCloudDatabase)
                    {
                        #region BO Login
                        retVal = new BLL.Transactions.InstructionRejectBLL(CurrentUser).GetEditInstructionRejectDetails(CompanyID, objReject);
                        #endregion
                    }
                    else
                    {
                        retVal = this.GetEditInstructionRejectDetails(CompanyID, objReject);
                    }
                    }
                    else
                    {
                        retVal = this.GetEditInstructionRejectDetails(CompanyID, objReject);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    GetEditInstructionRejectDetailsCompleted?.Invoke(this, new GetEditInstructionRejectDetailsCompletedEventArgs(new object[] { retVal }, ex, false, userState));
                    ex = null;
                }));
            });
        }

        public void CheckInternalRefNoAsync(string sInternalRefNo, int BOBrID, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                int retVal = default(int);
                Exception ex = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        #region BO Login
                        retVal = new BLL.Transactions.BOSetupInternalRejectBLL(CurrentUser).CheckInternalRefNo(sInternalRefNo, BOBrID);
                        #endregion
                    }
                    else
                    {
                        retVal = this.CheckInternalRefNo(sInternalRefNo, BOBrID);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    CheckInternalRefNoCompleted?.Invoke(this, new CheckInternalRefNoCompletedEventArgs(new object[] { retVal }, ex, false, userState));
                    ex = null;
                }));
            });
        }

        public void SaveBOInternalRevokeAsync(int BrokerID, string InterRefId, string UserName, string IPAddress, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                string retVal = default(string);
                Exception ex = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                     {
                    if (!ModuleHelper.IsCloudDatabase)
                    {
                        #region BO Login
                        retVal = new BLL.Transactions.BOSetupInternalRevokeBLL(CurrentUser).SaveBOInternalRevoke(BrokerID, InterRefId, UserName, IPAddress);
                        #endregion
                    }
                    else
                    {
                        retVal = this.SaveBOInternalRevoke(BrokerID, InterRefId, UserName, IPAddress);
                    }
                     }
                    else
                    {
                        retVal = this.SaveBOInternalRevoke(BrokerID, InterRefId, UserName, IPAddress);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    SaveBOInternalRevokeCompleted?.Invoke(this, new SaveBOInternalRevokeCompletedEventArgs(new object[] { retVal }, ex, false, userState));
                    ex = null;
                }));
            });
        }

        public void GetBOInternalRevokeDataAsync(int CompanyID, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse retVal = default(BelmeRa.Model.ServiceResponse);
                Exception ex = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                     {
                    if (!ModuleHelper.IsCloudDatabase)
                    {
                        #region BO Login
                        retVal = new BLL.Transactions.BOSetupInternalRevokeBLL(CurrentUser).GetBOInternalRevokeData(CompanyID);
                        #endregion
                    }
                    else
                    {
                        retVal = this.GetBOInternalRevokeData(CompanyID);
                    }
                     }
                    else
                    {
                        retVal = this.GetBOInternalRevokeData(CompanyID);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    GetBOInternalRevokeDataCompleted?.Invoke(this, new GetBOInternalRevokeDataCompletedEventArgs(new object[] { retVal }, ex, false, userState));
                    ex = null;
                }));
            });
        }
    }
}
