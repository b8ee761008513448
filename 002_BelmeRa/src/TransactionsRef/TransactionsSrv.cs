namespace BelmeRa.TransactionsRef {
    using System;
    using System.Diagnostics;


    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<BelmeRa.TransactionsRef.TransactionsSrv>, BelmeRa.TransactionsRef.TransactionsSrv {
        
        private BeginOperationDelegate onBeginMPGetPledgeeNameDelegate;
        
        private EndOperationDelegate onEndMPGetPledgeeNameDelegate;
        
        private System.Threading.SendOrPostCallback onMPGetPledgeeNameCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetPledgeDetailsDelegate;
        
        private EndOperationDelegate onEndGetPledgeDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onGetPledgeDetailsCompletedDelegate;
        
        private BeginOperationDelegate onBeginSavePledgeDetailsDelegate;
        
        private EndOperationDelegate onEndSavePledgeDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onSavePledgeDetailsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetHoldingDetailsDelegate;
        
        private EndOperationDelegate onEndGetHoldingDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onGetHoldingDetailsCompletedDelegate;
        
        private BeginOperationDelegate onBeginCheckPRFNoDelegate;
        
        private EndOperationDelegate onEndCheckPRFNoDelegate;
        
        private System.Threading.SendOrPostCallback onCheckPRFNoCompletedDelegate;
        
        private BeginOperationDelegate onBeginCheckPRFNoForMarginDelegate;
        
        private EndOperationDelegate onEndCheckPRFNoForMarginDelegate;
        
        private System.Threading.SendOrPostCallback onCheckPRFNoForMarginCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetBONameDelegate;
        
        private EndOperationDelegate onEndGetBONameDelegate;
        
        private System.Threading.SendOrPostCallback onGetBONameCompletedDelegate;
        
        private BeginOperationDelegate onBeginLogDataDelegate;
        
        private EndOperationDelegate onEndLogDataDelegate;
        
        private System.Threading.SendOrPostCallback onLogDataCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetPledgeVerifyUnverifyDetailsDelegate;
        
        private EndOperationDelegate onEndGetPledgeVerifyUnverifyDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onGetPledgeVerifyUnverifyDetailsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMarginePledgeVerifyUnverifyDetailsDelegate;
        
        private EndOperationDelegate onEndGetMarginePledgeVerifyUnverifyDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onGetMarginePledgeVerifyUnverifyDetailsCompletedDelegate;

        public void MPGetPledgeeNameAsync(int AccountID, string clientBOId) {
            this.MPGetPledgeeNameAsync(AccountID, clientBOId, null);
        }
        
        public void MPGetPledgeeNameAsync(int AccountID, string clientBOId, object userState = null) {
            if ((this.onBeginMPGetPledgeeNameDelegate == null)) {
                this.onBeginMPGetPledgeeNameDelegate = new BeginOperationDelegate(this.OnBeginMPGetPledgeeName);
            }
            if ((this.onEndMPGetPledgeeNameDelegate == null)) {
                this.onEndMPGetPledgeeNameDelegate = new EndOperationDelegate(this.OnEndMPGetPledgeeName);
            }
            if ((this.onMPGetPledgeeNameCompletedDelegate == null)) {
                this.onMPGetPledgeeNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMPGetPledgeeNameCompleted);
            }
            System.Threading.Thread t = new System.Threading.Thread(() =>
            {
                string result = string.Empty;
                Exception ex = null;
            
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        result = new BLL.Transactions.MarginPledgeBLL(this.CurrentUser).MPGetPledgeeName(AccountID, clientBOId);
                    }
                    else
                    {
                        result = this.MPGetPledgeeName(AccountID, clientBOId);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
            
                // Always dispatch invoke for calling invoked event every time as expected
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.MPGetPledgeeNameCompleted?.Invoke(this, new MPGetPledgeeNameCompletedEventArgs(new object[]
                    {
                        result
                    }, ex, false, userState));
                    ex = null;
                }));
            });
            t.IsBackground = true;
            t.Start();
        }
        
        private System.IAsyncResult OnBeginMPGetPledgeeName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int AccountID = ((int)(inValues[0]));
            string clientBOId = ((string)(inValues[1]));
            return this.Channel.BeginMPGetPledgeeName(AccountID, clientBOId, callback, asyncState);
        }
        
        private object[] OnEndMPGetPledgeeName(System.IAsyncResult result) {
            string retVal = this.Channel.EndMPGetPledgeeName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMPGetPledgeeNameCompleted(object state) {
            if ((this.MPGetPledgeeNameCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.MPGetPledgeeNameCompleted(this, new MPGetPledgeeNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPledgeDetailsAsync(BelmeRa.Model.Transactions.PledgeParam objPledgeParam) {
            this.GetPledgeDetailsAsync(objPledgeParam, null);
        }
        
        public void GetPledgeDetailsAsync(BelmeRa.Model.Transactions.PledgeParam objPledgeParam, object userState = null) {
            if ((this.onBeginGetPledgeDetailsDelegate == null)) {
                this.onBeginGetPledgeDetailsDelegate = new BeginOperationDelegate(this.OnBeginGetPledgeDetails);
            }
            if ((this.onEndGetPledgeDetailsDelegate == null)) {
                this.onEndGetPledgeDetailsDelegate = new EndOperationDelegate(this.OnEndGetPledgeDetails);
            }
            if ((this.onGetPledgeDetailsCompletedDelegate == null)) {
                this.onGetPledgeDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPledgeDetailsCompleted);
            }
            System.Threading.Thread t = new System.Threading.Thread(() =>
            {
                BelmeRa.Model.ServiceResponse result = default(BelmeRa.Model.ServiceResponse);
                Exception ex = null;
            
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        result = new BLL.Transactions.PledgeBLL(this.CurrentUser).GetPledgeDetails(objPledgeParam);
                    }
                    else
                    {
                        result = this.GetPledgeDetails(objPledgeParam);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
            
                // Always dispatch invoke for calling invoked event every time as expected
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetPledgeDetailsCompleted != null) {
                            this.GetPledgeDetailsCompleted(this, new GetPledgeDetailsCompletedEventArgs(new object[] {
                                        result}, ex, false, userState));
                        }
                    ex = null;
                }));
            });
            t.IsBackground = true;
            t.Start();
        }
        
        private System.IAsyncResult OnBeginGetPledgeDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            BelmeRa.Model.Transactions.PledgeParam objPledgeParam = ((BelmeRa.Model.Transactions.PledgeParam)(inValues[0]));
            return this.Channel.BeginGetPledgeDetails(objPledgeParam, callback, asyncState);
        }
        
        private object[] OnEndGetPledgeDetails(System.IAsyncResult result) {
            BelmeRa.Model.ServiceResponse retVal = this.Channel.EndGetPledgeDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPledgeDetailsCompleted(object state) {
            if ((this.GetPledgeDetailsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPledgeDetailsCompleted(this, new GetPledgeDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePledgeDetailsAsync(BelmeRa.Model.Transactions.PledgeParam objPledgeParam, string DPID) {
            this.SavePledgeDetailsAsync(objPledgeParam, DPID, null);
        }
        
        public void SavePledgeDetailsAsync(BelmeRa.Model.Transactions.PledgeParam objPledgeParam, string DPID, object userState = null) {
            if ((this.onBeginSavePledgeDetailsDelegate == null)) {
                this.onBeginSavePledgeDetailsDelegate = new BeginOperationDelegate(this.OnBeginSavePledgeDetails);
            }
            if ((this.onEndSavePledgeDetailsDelegate == null)) {
                this.onEndSavePledgeDetailsDelegate = new EndOperationDelegate(this.OnEndSavePledgeDetails);
            }
            if ((this.onSavePledgeDetailsCompletedDelegate == null)) {
                this.onSavePledgeDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePledgeDetailsCompleted);
            }
            System.Threading.Thread t = new System.Threading.Thread(() =>
            {
                string result = null;
                Exception ex = null;
            
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        result = new BLL.Transactions.PledgeBLL(this.CurrentUser).SavePledgeDetails(objPledgeParam, DPID);
                    }
                    else
                    {
                        result = this.SavePledgeDetails(objPledgeParam, DPID);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
            
                // Always dispatch invoke for calling invoked event every time as expected
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.SavePledgeDetailsCompleted?.Invoke(this, new SavePledgeDetailsCompletedEventArgs(new object[]
                    {
                                result
                    }, ex, false, userState));
                    ex = null;
                }));
            });
            t.IsBackground = true;
            t.Start();
        }
        
        private System.IAsyncResult OnBeginSavePledgeDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            BelmeRa.Model.Transactions.PledgeParam objPledgeParam = ((BelmeRa.Model.Transactions.PledgeParam)(inValues[0]));
            string DPID = ((string)(inValues[1]));
            return this.Channel.BeginSavePledgeDetails(objPledgeParam, DPID, callback, asyncState);
        }
        
        private object[] OnEndSavePledgeDetails(System.IAsyncResult result) {
            string retVal = this.Channel.EndSavePledgeDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavePledgeDetailsCompleted(object state) {
            if ((this.SavePledgeDetailsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SavePledgeDetailsCompleted(this, new SavePledgeDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHoldingDetailsAsync(int AccountID, string ClientBOId, string ISIN, System.DateTime searchDate) {
            this.GetHoldingDetailsAsync(AccountID, ClientBOId, ISIN, searchDate, null);
        }
        
        public void GetHoldingDetailsAsync(int AccountID, string ClientBOId, string ISIN, System.DateTime searchDate, object userState = null) {
            if ((this.onBeginGetHoldingDetailsDelegate == null)) {
                this.onBeginGetHoldingDetailsDelegate = new BeginOperationDelegate(this.OnBeginGetHoldingDetails);
            }
            if ((this.onEndGetHoldingDetailsDelegate == null)) {
                this.onEndGetHoldingDetailsDelegate = new EndOperationDelegate(this.OnEndGetHoldingDetails);
            }
            if ((this.onGetHoldingDetailsCompletedDelegate == null)) {
                this.onGetHoldingDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHoldingDetailsCompleted);
            }
            System.Threading.Thread t = new System.Threading.Thread(() =>
            {
                BelmeRa.Model.ServiceResponse result = default(BelmeRa.Model.ServiceResponse);
                Exception ex = null;
            
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        result = new BLL.Transactions.PledgeBLL(this.CurrentUser).GetHoldingDetails(AccountID, ClientBOId, ISIN, searchDate);
                    }
                    else
                    {
                        result = this.GetHoldingDetails(AccountID, ClientBOId, ISIN, searchDate);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
            
                // Always dispatch invoke for calling invoked event every time as expected
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.GetHoldingDetailsCompleted?.Invoke(this, new GetHoldingDetailsCompletedEventArgs(new object[]
                    {
                                result
                    }, ex, false, userState));
                    ex = null;
                }));
            });
            t.IsBackground = true;
            t.Start();
        }
        
        private System.IAsyncResult OnBeginGetHoldingDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int AccountID = ((int)(inValues[0]));
            string ClientBOId = ((string)(inValues[1]));
            string ISIN = ((string)(inValues[2]));
            System.DateTime searchDate = ((System.DateTime)(inValues[3]));
            return this.Channel.BeginGetHoldingDetails(AccountID, ClientBOId, ISIN, searchDate, callback, asyncState);
        }
        
        private object[] OnEndGetHoldingDetails(System.IAsyncResult result) {
            BelmeRa.Model.ServiceResponse retVal = this.Channel.EndGetHoldingDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetHoldingDetailsCompleted(object state) {
            if ((this.GetHoldingDetailsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetHoldingDetailsCompleted(this, new GetHoldingDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckPRFNoAsync(int AccountID, int PRFNo) {
            this.CheckPRFNoAsync(AccountID, PRFNo, null);
        }
        
        public void CheckPRFNoAsync(int AccountID, int PRFNo, object userState = null) {
            if ((this.onBeginCheckPRFNoDelegate == null)) {
                this.onBeginCheckPRFNoDelegate = new BeginOperationDelegate(this.OnBeginCheckPRFNo);
            }
            if ((this.onEndCheckPRFNoDelegate == null)) {
                this.onEndCheckPRFNoDelegate = new EndOperationDelegate(this.OnEndCheckPRFNo);
            }
            if ((this.onCheckPRFNoCompletedDelegate == null)) {
                this.onCheckPRFNoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckPRFNoCompleted);
            }
            System.Threading.Thread t = new System.Threading.Thread(() =>
            {
                bool result = default(bool);
                Exception ex = null;
            
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        result = new BLL.Transactions.PledgeBLL(this.CurrentUser).CheckPRFNo(AccountID, PRFNo);
                    }
                    else
                    {
                        result = this.CheckPRFNo(AccountID, PRFNo);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
            
                // Always dispatch invoke for calling invoked event every time as expected
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.CheckPRFNoCompleted?.Invoke(this, new CheckPRFNoCompletedEventArgs(new object[]
                    {
                                result
                    }, ex, false, userState));
                    ex = null;
                }));
            });
            t.IsBackground = true;
            t.Start();
        }
        
        private System.IAsyncResult OnBeginCheckPRFNo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int AccountID = ((int)(inValues[0]));
            int PRFNo = ((int)(inValues[1]));
            return this.Channel.BeginCheckPRFNo(AccountID, PRFNo, callback, asyncState);
        }
        
        private object[] OnEndCheckPRFNo(System.IAsyncResult result) {
            bool retVal = this.Channel.EndCheckPRFNo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckPRFNoCompleted(object state) {
            if ((this.CheckPRFNoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckPRFNoCompleted(this, new CheckPRFNoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckPRFNoForMarginAsync(int AccountID, int PRFNo) {
            this.CheckPRFNoForMarginAsync(AccountID, PRFNo, null);
        }
        
        public void CheckPRFNoForMarginAsync(int AccountID, int PRFNo, object userState = null) {
            if ((this.onBeginCheckPRFNoForMarginDelegate == null)) {
                this.onBeginCheckPRFNoForMarginDelegate = new BeginOperationDelegate(this.OnBeginCheckPRFNoForMargin);
            }
            if ((this.onEndCheckPRFNoForMarginDelegate == null)) {
                this.onEndCheckPRFNoForMarginDelegate = new EndOperationDelegate(this.OnEndCheckPRFNoForMargin);
            }
            if ((this.onCheckPRFNoForMarginCompletedDelegate == null)) {
                this.onCheckPRFNoForMarginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckPRFNoForMarginCompleted);
            }
            System.Threading.Thread t = new System.Threading.Thread(() =>
            {
                bool result = default(bool);
                Exception ex = null;
            
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        result = new BLL.Transactions.MarginPledgeBLL(this.CurrentUser).CheckPRFNoForMargin(AccountID, PRFNo);
                    }
                    else
                    {
                        result = this.CheckPRFNoForMargin(AccountID, PRFNo);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
            
                // Always dispatch invoke for calling invoked event every time as expected
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.CheckPRFNoForMarginCompleted?.Invoke(this, new CheckPRFNoForMarginCompletedEventArgs(
                        new object[]
                        {
                                result
                        },
                        ex,
                        false,
                        userState));
                    ex = null;
                }));
            });
            t.IsBackground = true;
            t.Start();
        }
        
        private System.IAsyncResult OnBeginCheckPRFNoForMargin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int AccountID = ((int)(inValues[0]));
            int PRFNo = ((int)(inValues[1]));
            return this.Channel.BeginCheckPRFNoForMargin(AccountID, PRFNo, callback, asyncState);
        }
        
        private object[] OnEndCheckPRFNoForMargin(System.IAsyncResult result) {
            bool retVal = this.Channel.EndCheckPRFNoForMargin(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckPRFNoForMarginCompleted(object state) {
            if ((this.CheckPRFNoForMarginCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckPRFNoForMarginCompleted(this, new CheckPRFNoForMarginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBONameAsync(int AccountID, string BOID) {
            this.GetBONameAsync(AccountID, BOID, null);
        }
        
        public void GetBONameAsync(int AccountID, string BOID, object userState = null) {
            if ((this.onBeginGetBONameDelegate == null)) {
                this.onBeginGetBONameDelegate = new BeginOperationDelegate(this.OnBeginGetBOName);
            }
            if ((this.onEndGetBONameDelegate == null)) {
                this.onEndGetBONameDelegate = new EndOperationDelegate(this.OnEndGetBOName);
            }
            if ((this.onGetBONameCompletedDelegate == null)) {
                this.onGetBONameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBONameCompleted);
            }
            System.Threading.Thread t = new System.Threading.Thread(() =>
            {
                string result = string.Empty;
                Exception ex = null;
            
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        result = new BLL.Transactions.PledgeBLL(this.CurrentUser).GetBOName(AccountID, BOID);
                    }
                    else
                    {
                        result = this.GetBOName(AccountID, BOID);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
            
                // Always dispatch invoke for calling invoked event every time as expected
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.GetBONameCompleted?.Invoke(this, new GetBONameCompletedEventArgs(
                        new object[]
                        {
                                result
                        },
                        ex,
                        false,
                        userState));
                    ex = null;
                }));
            });
            t.IsBackground = true;
            t.Start();
        }
        
        private System.IAsyncResult OnBeginGetBOName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int AccountID = ((int)(inValues[0]));
            string BOID = ((string)(inValues[1]));
            return this.Channel.BeginGetBOName(AccountID, BOID, callback, asyncState);
        }
        
        private object[] OnEndGetBOName(System.IAsyncResult result) {
            string retVal = this.Channel.EndGetBOName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBONameCompleted(object state) {
            if ((this.GetBONameCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetBONameCompleted(this, new GetBONameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LogDataAsync(string ErrorData) {
            this.LogDataAsync(ErrorData, null);
        }
        
        public void LogDataAsync(string ErrorData, object userState = null) {
            if ((this.onBeginLogDataDelegate == null)) {
                this.onBeginLogDataDelegate = new BeginOperationDelegate(this.OnBeginLogData);
            }
            if ((this.onEndLogDataDelegate == null)) {
                this.onEndLogDataDelegate = new EndOperationDelegate(this.OnEndLogData);
            }
            if ((this.onLogDataCompletedDelegate == null)) {
                this.onLogDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLogDataCompleted);
            }
            System.Threading.Thread t = new System.Threading.Thread(() =>
            {
                Exception ex = null;
            
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BLL.ErrorBLL.WriteErrorLog(BLL.ErrorBLL.ErrorLogPath(), ErrorData);
                    }
                    else
                    {
                        this.LogData(ErrorData);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
            
                // Always dispatch invoke for calling invoked event every time as expected
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.LogDataCompleted?.Invoke(this, new LogDataCompletedEventArgs(new object[] {
                                }, ex, false, userState));
                    ex = null;
                }));
            });
            t.IsBackground = true;
            t.Start();
        }
        
        private System.IAsyncResult OnBeginLogData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ErrorData = ((string)(inValues[0]));
            return this.Channel.BeginLogData(ErrorData, callback, asyncState);
        }
        
        private object[] OnEndLogData(System.IAsyncResult result) {
            this.Channel.EndLogData(result);
            return null;
        }
        
        private void OnLogDataCompleted(object state) {
            if ((this.LogDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LogDataCompleted(this, new LogDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPledgeVerifyUnverifyDetailsAsync(BelmeRa.Model.Transactions.PledgeVerifyUnVerifyParam objPledgeVerifyParam) {
            this.GetPledgeVerifyUnverifyDetailsAsync(objPledgeVerifyParam, null);
        }
        
        public void GetPledgeVerifyUnverifyDetailsAsync(BelmeRa.Model.Transactions.PledgeVerifyUnVerifyParam objPledgeVerifyParam, object userState = null) {
            if ((this.onBeginGetPledgeVerifyUnverifyDetailsDelegate == null)) {
                this.onBeginGetPledgeVerifyUnverifyDetailsDelegate = new BeginOperationDelegate(this.OnBeginGetPledgeVerifyUnverifyDetails);
            }
            if ((this.onEndGetPledgeVerifyUnverifyDetailsDelegate == null)) {
                this.onEndGetPledgeVerifyUnverifyDetailsDelegate = new EndOperationDelegate(this.OnEndGetPledgeVerifyUnverifyDetails);
            }
            if ((this.onGetPledgeVerifyUnverifyDetailsCompletedDelegate == null)) {
                this.onGetPledgeVerifyUnverifyDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPledgeVerifyUnverifyDetailsCompleted);
            }
            System.Threading.Thread t = new System.Threading.Thread(() =>
            {
                BelmeRa.Model.ServiceResponse result = default(BelmeRa.Model.ServiceResponse);
                Exception ex = null;
            
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        result = new BLL.Transactions.PledgeVerifyUnVerifyBLL(this.CurrentUser).GetPledgeVerifyUnverifyDetails(objPledgeVerifyParam);
                    }
                    else
                    {
                        result = this.GetPledgeVerifyUnverifyDetails(objPledgeVerifyParam);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
            
                // Always dispatch invoke for calling invoked event every time as expected
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.GetPledgeVerifyUnverifyDetailsCompleted?.Invoke(this, new GetPledgeVerifyUnverifyDetailsCompletedEventArgs(
                        new object[]
                        {
                                result
                        },
                        ex,
                        false,
                        userState));
                    ex = null;
                }));
            });
            t.IsBackground = true;
            t.Start();
        }
        
        private System.IAsyncResult OnBeginGetPledgeVerifyUnverifyDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            BelmeRa.Model.Transactions.PledgeVerifyUnVerifyParam objPledgeVerifyParam = ((BelmeRa.Model.Transactions.PledgeVerifyUnVerifyParam)(inValues[0]));
            return this.Channel.BeginGetPledgeVerifyUnverifyDetails(objPledgeVerifyParam, callback, asyncState);
        }
        
        private object[] OnEndGetPledgeVerifyUnverifyDetails(System.IAsyncResult result) {
            BelmeRa.Model.ServiceResponse retVal = this.Channel.EndGetPledgeVerifyUnverifyDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPledgeVerifyUnverifyDetailsCompleted(object state) {
            if ((this.GetPledgeVerifyUnverifyDetailsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPledgeVerifyUnverifyDetailsCompleted(this, new GetPledgeVerifyUnverifyDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMarginePledgeVerifyUnverifyDetailsAsync(BelmeRa.Model.Transactions.MarginePledgeVerifyUnVerifyParam objMarginePledgeVerifyParam) {
            this.GetMarginePledgeVerifyUnverifyDetailsAsync(objMarginePledgeVerifyParam, null);
        }
        
        public void GetMarginePledgeVerifyUnverifyDetailsAsync(BelmeRa.Model.Transactions.MarginePledgeVerifyUnVerifyParam objMarginePledgeVerifyParam, object userState = null) {
            if ((this.onBeginGetMarginePledgeVerifyUnverifyDetailsDelegate == null)) {
                this.onBeginGetMarginePledgeVerifyUnverifyDetailsDelegate = new BeginOperationDelegate(this.OnBeginGetMarginePledgeVerifyUnverifyDetails);
            }
            if ((this.onEndGetMarginePledgeVerifyUnverifyDetailsDelegate == null)) {
                this.onEndGetMarginePledgeVerifyUnverifyDetailsDelegate = new EndOperationDelegate(this.OnEndGetMarginePledgeVerifyUnverifyDetails);
            }
            if ((this.onGetMarginePledgeVerifyUnverifyDetailsCompletedDelegate == null)) {
                this.onGetMarginePledgeVerifyUnverifyDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMarginePledgeVerifyUnverifyDetailsCompleted);
            }
            System.Threading.Thread t = new System.Threading.Thread(() =>
            {
                BelmeRa.Model.ServiceResponse result = default(BelmeRa.Model.ServiceResponse);
                Exception ex = null;
            
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        result = new BLL.Transactions.MarginePledgeVerifyUnVerifyBLL(this.CurrentUser).GetMarginePledgeVerifyUnverifyDetails(objMarginePledgeVerifyParam);
                    }
                    else
                    {
                        result = this.MargineGetPledgeVerifyUnverifyDetails(objMarginePledgeVerifyParam);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
            
                // Always dispatch invoke for calling invoked event every time as expected
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        this.GetMarginePledgeVerifyUnverifyDetailsCompleted?.Invoke(this, new GetMarginePledgeVerifyUnverifyDetailsCompletedEventArgs(
                            new object[]
                            {
                                    result
                            },
                            ex,
                            false,
                            userState));
                        ex = null;
                    }
                    catch
                    {
                    }
                }));
            });
            t.IsBackground = true;
            t.Start();
        }
        
        private System.IAsyncResult OnBeginGetMarginePledgeVerifyUnverifyDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            BelmeRa.Model.Transactions.MarginePledgeVerifyUnVerifyParam objMarginePledgeVerifyParam = ((BelmeRa.Model.Transactions.MarginePledgeVerifyUnVerifyParam)(inValues[0]));
            return this.Channel.BeginGetMarginePledgeVerifyUnverifyDetails(objMarginePledgeVerifyParam, callback, asyncState);
        }
        
        private object[] OnEndGetMarginePledgeVerifyUnverifyDetails(System.IAsyncResult result) {
            BelmeRa.Model.ServiceResponse retVal = this.Channel.EndGetMarginePledgeVerifyUnverifyDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMarginePledgeVerifyUnverifyDetailsCompleted(object state) {
            if ((this.GetMarginePledgeVerifyUnverifyDetailsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMarginePledgeVerifyUnverifyDetailsCompleted(this, new GetMarginePledgeVerifyUnverifyDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}

#pragma warning disable 1591

namespace BelmeRa.TransactionsRef {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MPGetPledgeeNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MPGetPledgeeNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetPledgeDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPledgeDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SavePledgeDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SavePledgeDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetHoldingDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetHoldingDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetBONameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBONameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class LogDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LogDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetPledgeVerifyUnverifyDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPledgeVerifyUnverifyDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetMarginePledgeVerifyUnverifyDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMarginePledgeVerifyUnverifyDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
