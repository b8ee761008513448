namespace BelmeRa.HelpersRef {
    using System;
    
    
    public partial class HelpersSrvClient : System.ServiceModel.ClientBase<BelmeRa.HelpersRef.HelpersSrv>, BelmeRa.HelpersRef.HelpersSrv {
        [System.Diagnostics.DebuggerStepThrough()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void GetClientNameAsync(int ClientId, string userId, object userState) {
            System.Threading.Tasks.Task.Run(() => {
                Exception error = null;
                string clientName = null;
                try {
                    if (!(ModuleHelper.IsBranchLogin) && !(ModuleHelper.IsCloudDatabase)) {
                        clientName = string.Empty;
                    } else {
                        clientName = GetClientName(ClientId, userId);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                         new Action(() => {
                    this.GetClientNameCompleted(this, new GetClientNameCompletedEventArgs(new object[] { clientName }, error, false, userState));
                    error = null;
                })
               );
            });
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void GetDPNameAsync(int DPId, object userState) {
            System.Threading.Tasks.Task.Run(() => {
                Exception error = null;
                string dpName = null;
                try {
                    if (!(ModuleHelper.IsBranchLogin) && !(ModuleHelper.IsCloudDatabase)) {
                        dpName = string.Empty;
                    } else {
                        dpName = GetDPName(DPId);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                         new Action(() => {
                    this.GetDPNameCompleted(this, new GetDPNameCompletedEventArgs(new object[] { dpName }, error, false, userState));
                })
               );
            });
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void GetServerDateAsync(object userState) {
            System.DateTime serverDate = default(System.DateTime);
            System.Threading.Tasks.Task.Run(() => {
                Exception error = null;
                try {
                    if (!(ModuleHelper.IsBranchLogin) && !(ModuleHelper.IsCloudDatabase)) {
                        serverDate = BLL.BussinessLogic.GetServerDate(userOperationsSC);
                    } else {
                        serverDate = GetServerDate(userOperationsSC);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                         new Action(() => {
                    this.GetServerDateCompleted(this, new GetServerDateCompletedEventArgs(new object[] { serverDate }, error, false, userState));
                })
               );
            });
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void GetValidDateAsync(int CDAccountId, System.DateTime ddate, long timer, string ConnectionString, object userState) {
            string validDate = null;
            System.Threading.Tasks.Task.Run(() => {
                Exception error = null;
                try {
                    if (!(ModuleHelper.IsBranchLogin) && !(ModuleHelper.IsCloudDatabase)) {
                        validDate = BLL.BussinessLogic.GetValidDate(CDAccountId, ddate, timer, ConnectionString, userOperationsSC);
                    } else {
                        validDate = GetValidDate(CDAccountId, ddate, timer, ConnectionString, userOperationsSC);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                         new Action(() => {
                    this.GetValidDateCompleted(this, new GetValidDateCompletedEventArgs(new object[] { validDate }, error, false, userState));
                })
               );
            });
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void GetBanksAsync(int DepositoryParticipantID, object userState) {
            System.Threading.Tasks.Task.Run(() => {
                Exception error = null;
                System.Collections.Generic.List<BelmeRa.Model.Masters.BankMasterSC> banks = null;
                try {
                    if (!(ModuleHelper.IsBranchLogin) && !(ModuleHelper.IsCloudDatabase)) {
                        banks = BLL.BLLHelpList.GetBanks(DepositoryParticipantID, userOperationsSC);
                    } else {
                        banks = GetBanks(DepositoryParticipantID);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                         new Action(() => {
                    this.GetBanksCompleted(this, new GetBanksCompletedEventArgs(new object[] { banks }, error, false, userState));
                })
               );
            });
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void GetSettlementDetailsAsync(int BizProcessKey, string userId, object userState) {
            System.Threading.Tasks.Task.Run(() => {
                Exception error = null;
                BelmeRa.Model.ServiceResponse response = null;
                try {
                    if (!(ModuleHelper.IsBranchLogin) && !(ModuleHelper.IsCloudDatabase)) {
                        response = BLL.BLLHelpList.GetSettlementDetails(BizProcessKey, userId, userOperationsSC);
                    } else {
                        response = GetSettlementDetails(BizProcessKey, userId);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                         new Action(() => {
                    this.GetSettlementDetailsCompleted(this, new GetSettlementDetailsCompletedEventArgs(new object[] { response }, error, false, userState));
                })
               );
            });
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void GetSlipBookNoListAsync(int userid, string userId, string ConnectionString, object userState) {
            System.Threading.Tasks.Task.Run(() => {
                Exception error = null;
                BelmeRa.Model.ServiceResponse response = null;
                try {
                    if (!(ModuleHelper.IsBranchLogin) && !(ModuleHelper.IsCloudDatabase)) {
                        response = BLL.BLLHelpList.GetSlipBookNoList(userid, userId, ConnectionString, userOperationsSC);
                    } else {
                        response = GetSlipBookNoList(userid, userId, ConnectionString);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                         new Action(() => {
                    this.GetSlipBookNoListCompleted(this, new GetSlipBookNoListCompletedEventArgs(new object[] { response }, error, false, userState));
                })
               );
            });
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void GetExternalUnpledgorAcceptRejectDetailsAsync(int userid, string userId, object userState) {
            System.Threading.Tasks.Task.Run(() => {
                Exception error = null;
                BelmeRa.Model.ServiceResponse response = null;
                try {
                    if (!(ModuleHelper.IsBranchLogin) && !(ModuleHelper.IsCloudDatabase)) {
                        response = BLL.BLLHelpList.GetExternalUnpledgorAcceptRejectDetails(userid, userId, userOperationsSC);
                    } else {
                        response = GetExternalUnpledgorAcceptRejectDetails(userid, userId);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                         new Action(() => {
                    this.GetExternalUnpledgorAcceptRejectDetailsCompleted(this, new GetExternalUnpledgorAcceptRejectDetailsCompletedEventArgs(new object[] { response }, error, false, userState));
                })
               );
            });
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void GetUnpledgeAcceptRejectSeqDetailsAsync(int userId, string compId, object userState) {
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse response = null;
                Exception error = null;
                try {
                    if (!(ModuleHelper.IsBranchLogin) && !(ModuleHelper.IsCloudDatabase)) {
                        response = BLL.BLLHelpList.GetUnpledgeAcceptRejectSeqDetails(userId, compId, userOperationsSC);
                    } else {
                        response = GetUnpledgeAcceptRejectSeqDetails(userId, compId);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                         new Action(() => {
                    this.GetUnpledgeAcceptRejectSeqDetailsCompleted(this, new GetUnpledgeAcceptRejectSeqDetailsCompletedEventArgs(new object[] { response }, error, false, userState));
                })
               );
            });
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void GetBankDetailsAsync(int DepositoryParticipantID, object userState) {
            System.Threading.Tasks.Task.Run(() => {
                Exception error = null;
                BelmeRa.Model.ServiceResponse response = null;
                try {
                    if (!(ModuleHelper.IsBranchLogin) && !(ModuleHelper.IsCloudDatabase)) {
                        response = BLL.BLLHelpList.GetBankDetails(DepositoryParticipantID, userOperationsSC);
                    } else {
                        response = GetBankDetails(DepositoryParticipantID);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                         new Action(() => {
                    if (this.GetBankDetailsCompleted != null)
                        this.GetBankDetailsCompleted(this, new GetBankDetailsCompletedEventArgs(new object[] { response }, error, false, userState));
                })
               );
            });
        }
    }
}
