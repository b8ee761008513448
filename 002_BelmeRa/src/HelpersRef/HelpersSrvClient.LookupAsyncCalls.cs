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
                    this.getClientNameCompleted(this, new GetClientNameCompletedEventArgs(new object[] { clientName }, error, false, userState));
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
                    this.getDPNameCompleted(this, new GetDPNameCompletedEventArgs(new object[] { dpName }, error, false, userState));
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
                        serverDate = BLL.BussinessLogic.GetServerDate(CurrentUser);
                    } else {
                        serverDate = GetServerDate(CurrentUser);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                         new Action(() => {
                    this.getServerDateCompleted(this, new GetServerDateCompletedEventArgs(new object[] { serverDate }, error, false, userState));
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
                        validDate = BLL.BussinessLogic.GetValidDate(CDAccountId, ddate, timer, ConnectionString, CurrentUser);
                    } else {
                        validDate = GetValidDate(CDAccountId, ddate, timer, ConnectionString, CurrentUser);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                         new Action(() => {
                    this.getValidDateCompleted(this, new GetValidDateCompletedEventArgs(new object[] { validDate }, error, false, userState));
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
                        banks = BLL.BLLHelpList.GetBanks(DepositoryParticipantID, CurrentUser);
                    } else {
                        banks = GetBanks(DepositoryParticipantID);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                         new Action(() => {
                    this.getBanksCompleted(this, new GetBanksCompletedEventArgs(new object[] { banks }, error, false, userState));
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
                        response = BLL.BLLHelpList.GetSettlementDetails(BizProcessKey, userId, CurrentUser);
                    } else {
                        response = GetSettlementDetails(BizProcessKey, userId);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                         new Action(() => {
                    this.getSettlementDetailsCompleted(this, new GetSettlementDetailsCompletedEventArgs(new object[] { response }, error, false, userState));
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
                        response = BLL.BLLHelpList.GetSlipBookNoList(userid, userId, ConnectionString, CurrentUser);
                    } else {
                        response = GetSlipBookNoList(userid, userId, ConnectionString);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                         new Action(() => {
                    this.getSlipBookNoListCompleted(this, new GetSlipBookNoListCompletedEventArgs(new object[] { response }, error, false, userState));
                })
               );
            });
        }

        
        [System.Diagnostics.DebuggerStepThrough()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void GetExternalUnpledgorAcceptRejectDetailsAsync(int userid, string userId, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                Exception error = null;
                BelmeRa.Model.ServiceResponse response = null;
                try {
                    if (!(ModuleHelper.IsBranchLogin) && !(ModuleHelper.IsCloudDatabase)) {
                        response = BLL.BLLHelpList.GetExternalUnpledgorAcceptRejectDetails(userid, userId, CurrentUser);
                    } else {
                        response = GetExternalUnpledgorAcceptRejectDetails(userid, userId);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                         new Action(() => {
                    this.getExternalUnpledgorAcceptRejectDetailsCompleted(this, new GetExternalUnpledgorAcceptRejectDetailsCompletedEventArgs(new object[] { response }, error, false, userState));
                })
               );
            });
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void GetUnpledgeAcceptRejectSeqDetailsAsync(int userId, string compId, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse response = null;
                Exception error = null;
                try {
                    if (!(ModuleHelper.IsBranchLogin) && !(ModuleHelper.IsCloudDatabase)) {
                        response = BLL.BLLHelpList.GetUnpledgeAcceptRejectSeqDetails(userId, compId, CurrentUser);
                    } else {
                        response = GetUnpledgeAcceptRejectSeqDetails(userId, compId);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                         new Action(() => {
                    this.getUnpledgeAcceptRejectSeqDetailsCompleted(this, new GetUnpledgeAcceptRejectSeqDetailsCompletedEventArgs(new object[] { response }, error, false, userState));
                })
               );
            });
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void GetBankDetailsAsync(int DepositoryParticipantID, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                Exception error = null;
                BelmeRa.Model.ServiceResponse response = null;
                try {
                    if (!(ModuleHelper.IsBranchLogin) && !(ModuleHelper.IsCloudDatabase)) {
                        response = BLL.BLLHelpList.GetBankDetails(DepositoryParticipantID, CurrentUser);
                    } else {
                        response = GetBankDetails(DepositoryParticipantID);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                         new Action(() => {
                    if (this.getBankDetailsCompleted != null)
                        this.getBankDetailsCompleted(this, new GetBankDetailsCompletedEventArgs(new object[] { response }, error, false, userState));
                })
               );
            });
        }
    }
}
