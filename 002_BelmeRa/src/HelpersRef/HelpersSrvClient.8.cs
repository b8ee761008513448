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
                    this.c5a750df464af94e79a11285eda523a39(this, new GetClientNameCompletedEventArgs(new object[] { clientName }, error, false, userState));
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
                    this.c58b0cba4358455409d90a451c15a306f(this, new GetDPNameCompletedEventArgs(new object[] { dpName }, error, false, userState));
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
                    this.c7c949ec459eee0d8361e6b51500e3fb0(this, new GetServerDateCompletedEventArgs(new object[] { serverDate }, error, false, userState));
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
                    this.ca816b837b489706412444d41ce6fa59a(this, new GetValidDateCompletedEventArgs(new object[] { validDate }, error, false, userState));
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
                    this.c2ed7ed8c60a890173052bd10a92e1dca(this, new GetBanksCompletedEventArgs(new object[] { banks }, error, false, userState));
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
                    this.cae1a483b5d2f958f49b2539885b651c0(this, new GetSettlementDetailsCompletedEventArgs(new object[] { response }, error, false, userState));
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
                    this.c0a51071f102c423670f8a8d706bbe65e(this, new GetSlipBookNoListCompletedEventArgs(new object[] { response }, error, false, userState));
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
                    this.cff6f31b717ffe6abdc6899cd644ea2f4(this, new GetExternalUnpledgorAcceptRejectDetailsCompletedEventArgs(new object[] { response }, error, false, userState));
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
                    this.c51efda89b40679beee6343cb8e7c353e(this, new GetUnpledgeAcceptRejectSeqDetailsCompletedEventArgs(new object[] { response }, error, false, userState));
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
                    if (this.c5d09c090021cf8b81a51d1e597bc2a4f != null)
                        this.c5d09c090021cf8b81a51d1e597bc2a4f(this, new GetBankDetailsCompletedEventArgs(new object[] { response }, error, false, userState));
                })
               );
            });
        }
    }
}
