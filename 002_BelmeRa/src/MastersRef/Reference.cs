namespace BelmeRa.MastersRef {
    using System;
    using System.Threading.Tasks;
    using System.Windows;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MastersRef.MastersSrv")]
    public partial interface MastersSrv {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MastersSrv/GetFilteredClientFeeDetails", ReplyAction="http://tempuri.org/MastersSrv/GetFilteredClientFeeDetailsResponse")]
        System.IAsyncResult BeginGetFilteredClientFeeDetails(int compID, string userLoginName, System.AsyncCallback callback, object asyncState);
        
        BelmeRa.Model.ServiceResponse EndGetFilteredClientFeeDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MastersSrv/GetSpecificFeesDetails", ReplyAction="http://tempuri.org/MastersSrv/GetSpecificFeesDetailsResponse")]
        System.IAsyncResult BeginGetSpecificFeesDetails(int branchID, string orgCode, string orgType, int clientID, System.AsyncCallback callback, object asyncState);
        
        BelmeRa.Model.ServiceResponse EndGetSpecificFeesDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MastersSrv/GetSpecificDiscountDetails", ReplyAction="http://tempuri.org/MastersSrv/GetSpecificDiscountDetailsResponse")]
        System.IAsyncResult BeginGetSpecificDiscountDetails(int branchID, string orgCode, string orgType, int clientID, System.AsyncCallback callback, object asyncState);
        
        BelmeRa.Model.ServiceResponse EndGetSpecificDiscountDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MastersSrv/SaveSpecificFeeCMChargeDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveSpecificFeeCMChargeDetailsResponse")]
        System.IAsyncResult BeginSaveSpecificFeeCMChargeDetails(BelmeRa.Model.Masters.SpecificCMChargesSC cmSC, string orgCode, string orgType, int clientID, System.AsyncCallback callback, object asyncState);
        
        string EndSaveSpecificFeeCMChargeDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MastersSrv/SaveSpecificDiscountCMChargeDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveSpecificDiscountCMChargeDetailsResponse")]
        System.IAsyncResult BeginSaveSpecificDiscountCMChargeDetails(BelmeRa.Model.Masters.SpecificCMChargesSC cmSC, string orgCode, string orgType, int clientID, System.AsyncCallback callback, object asyncState);
        
        string EndSaveSpecificDiscountCMChargeDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MastersSrv/GetSingleCMChargeList", ReplyAction="http://tempuri.org/MastersSrv/GetSingleCMChargeListResponse")]
        System.IAsyncResult BeginGetSingleCMChargeList(int fyID, string orgCode, System.AsyncCallback callback, object asyncState);
        
        BelmeRa.Model.ServiceResponse EndGetSingleCMChargeList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MastersSrv/GetSingleCMPOAChargeList", ReplyAction="http://tempuri.org/MastersSrv/GetSingleCMPOAChargeListResponse")]
        System.IAsyncResult BeginGetSingleCMPOAChargeList(int bankBranchID, int fyID, string orgCode, System.AsyncCallback callback, object asyncState);
        
        BelmeRa.Model.ServiceResponse EndGetSingleCMPOAChargeList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MastersSrv/GetAllIncrementalChargesDateRange", ReplyAction="http://tempuri.org/MastersSrv/GetAllIncrementalChargesDateRangeResponse")]
        System.IAsyncResult BeginGetAllIncrementalChargesDateRange(int clientID, System.AsyncCallback callback, object asyncState);
        
        BelmeRa.Model.ServiceResponse EndGetAllIncrementalChargesDateRange(System.IAsyncResult result);
    }

    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {

        public System.IAsyncResult BeginGetFilteredClientFeeDetails(int compID, string userLoginName, System.AsyncCallback callback, object asyncState) {
            Task sendTask = Task.Run(() => new TaskFactory().StartNew(delegate
            {
                System.Exception exc = null;
                BelmeRa.Model.ServiceResponse result = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BelmeRa.BLL.Masters.FeeChargesBLL feesChrgBLL = new BelmeRa.BLL.Masters.FeeChargesBLL(UserSC);
                        result = feesChrgBLL.GetFilteredClientFeeDetails(compID, userLoginName);
                    }
                    else
                    {
                        MastersSrvClient SrvMasters = ServiceFactory.GetMastersSrvClient();
                        try { result = SrvMasters.GetFilteredClientFeeDetails(compID, userLoginName); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(SrvMasters); }
                    }
                }
                catch (System.Exception ex)
                {
                    exc = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    GetFilteredClientFeeDetailsCompleted?.Invoke(this, new GetFilteredClientFeeDetailsCompletedEventArgs(new object[] { result }, exc, false, asyncState));
                    exc = null;
                }));
            }));
            return null;
        }
        
        public BelmeRa.Model.ServiceResponse EndGetFilteredClientFeeDetails(System.IAsyncResult result) {
            return base.Channel.EndGetFilteredClientFeeDetails(result);
        }
        
        public System.IAsyncResult BeginGetSpecificFeesDetails(int branchID, string orgCode, string orgType, int clientID, System.AsyncCallback callback, object asyncState) {
            Task sendTask = Task.Run(() => new TaskFactory().StartNew(delegate
            {
                System.Exception exc = null;
                BelmeRa.Model.ServiceResponse result = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BelmeRa.BLL.Masters.SpecificFeesBLL feesChrgBLL = new BelmeRa.BLL.Masters.SpecificFeesBLL(UserSC);
                        result = feesChrgBLL.GetSpecificFeesDetails(branchID, orgCode, orgType, clientID);
                    }
                    else
                    {
                        MastersSrvClient SrvMasters = ServiceFactory.GetMastersSrvClient();
                        try { result = SrvMasters.GetSpecificFeesDetails(branchID, orgCode, orgType, clientID); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(SrvMasters); }
                    }
                }
                catch (System.Exception ex)
                {
                    exc = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    GetSpecificFeesDetailsCompleted?.Invoke(this, new GetSpecificFeesDetailsCompletedEventArgs(new object[] { result }, exc, false, asyncState));
                    exc = null;
                }));
            }));
            return null;
        }
        
        public BelmeRa.Model.ServiceResponse EndGetSpecificFeesDetails(System.IAsyncResult result) {
            return base.Channel.EndGetSpecificFeesDetails(result);
        }
        
        public System.IAsyncResult BeginGetSpecificDiscountDetails(int branchID, string orgCode, string orgType, int clientID, System.AsyncCallback callback, object asyncState) {
            Task sendTask = Task.Run(() => new TaskFactory().StartNew(delegate
            {
                System.Exception exc = null;
                BelmeRa.Model.ServiceResponse result = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BelmeRa.BLL.Masters.SpecificDiscountChargesBLL discntChrgBLL = new BelmeRa.BLL.Masters.SpecificDiscountChargesBLL(UserSC);
                        result = discntChrgBLL.GetSpecificDiscountDetails(branchID, orgCode, orgType, clientID);
                    }
                    else
                    {
                        MastersSrvClient SrvMasters = ServiceFactory.GetMastersSrvClient();
                        try { result = SrvMasters.GetSpecificDiscountDetails(branchID, orgCode, orgType, clientID); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(SrvMasters); }
                    }
                }
                catch (System.Exception ex)
                {
                    exc = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    GetSpecificDiscountDetailsCompleted?.Invoke(this, new GetSpecificDiscountDetailsCompletedEventArgs(new object[] { result }, exc, false, asyncState));
                    exc = null;
                }));
            }));
            return null;
        }
        
        public BelmeRa.Model.ServiceResponse EndGetSpecificDiscountDetails(System.IAsyncResult result) {
            return base.Channel.EndGetSpecificDiscountDetails(result);
        }
        
        public System.IAsyncResult BeginSaveSpecificFeeCMChargeDetails(BelmeRa.Model.Masters.SpecificCMChargesSC cmSC, string orgCode, string orgType, int clientID, System.AsyncCallback callback, object asyncState) {
            Task sendTask = Task.Run(() => new TaskFactory().StartNew(delegate
            {
                System.Exception exc = null;
                string result = string.Empty;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BelmeRa.BLL.Masters.SpecificFeesBLL scfBLL = new BelmeRa.BLL.Masters.SpecificFeesBLL(UserSC);
                        result = scfBLL.SaveSpecificFeeCMChargeDetails(cmSC, orgCode, orgType, clientID);
                    }
                    else
                    {
                        MastersSrvClient SrvMasters = ServiceFactory.GetMastersSrvClient();
                        try { result = SrvMasters.SaveSpecificFeeCMChargeDetails(cmSC, orgCode, orgType, clientID); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(SrvMasters); }
                    }
                }
                catch (System.Exception ex)
                {
                    exc = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    SaveSpecificFeeCMChargeDetailsCompleted?.Invoke(this, new SaveSpecificFeeCMChargeDetailsCompletedEventArgs(new object[] { result }, exc, false, asyncState));
                    exc = null;
                }));
            }));
            return null;
        }
        
        public string EndSaveSpecificFeeCMChargeDetails(System.IAsyncResult result) {
            return base.Channel.EndSaveSpecificFeeCMChargeDetails(result);
        }
        
        public System.IAsyncResult BeginSaveSpecificDiscountCMChargeDetails(BelmeRa.Model.Masters.SpecificCMChargesSC cmSC, string orgCode, string orgType, int clientID, System.AsyncCallback callback, object asyncState) {
            Task sendTask = Task.Run(() => new TaskFactory().StartNew(delegate
            {
                System.Exception exc = null;
                string result = string.Empty;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BelmeRa.BLL.Masters.SpecificDiscountChargesBLL scfBLL = new BelmeRa.BLL.Masters.SpecificDiscountChargesBLL(UserSC); 
                        result = scfBLL.SaveSpecificDiscountCMChargeDetails(cmSC, orgCode, orgType, clientID);
                    }
                    else
                    {
                        MastersSrvClient SrvMasters = ServiceFactory.GetMastersSrvClient();
                        try { result = SrvMasters.SaveSpecificDiscountCMChargeDetails(cmSC, orgCode, orgType, clientID); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(SrvMasters); }
                    }
                }
                catch (System.Exception ex)
                {
                    exc = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    SaveSpecificDiscountCMChargeDetailsCompleted?.Invoke(this, new SaveSpecificDiscountCMChargeDetailsCompletedEventArgs(new object[] { result }, exc, false, asyncState));
                    exc = null;
                }));
            }));
            return null;
        }
        
        public string EndSaveSpecificDiscountCMChargeDetails(System.IAsyncResult result) {
            return base.Channel.EndSaveSpecificDiscountCMChargeDetails(result);
        }
        
        public System.IAsyncResult BeginGetSingleCMChargeList(int fyID, string orgCode, System.AsyncCallback callback, object asyncState) {
            Task sendTask = Task.Run(() => new TaskFactory().StartNew(delegate
            {
                System.Exception exc = null;
                BelmeRa.Model.ServiceResponse result = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BelmeRa.BLL.Masters.SpecificFeesBLL indvFeeChrgBLL = new BelmeRa.BLL.Masters.SpecificFeesBLL(UserSC);
                        result = indvFeeChrgBLL.GetSingleCMChargeList(fyID, orgCode);
                    }
                    else
                    {
                        MastersSrvClient SrvMasters = ServiceFactory.GetMastersSrvClient();
                        try { result = SrvMasters.GetSingleCMChargeList(fyID, orgCode); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(SrvMasters); }
                    }
                }
                catch (System.Exception ex)
                {
                    exc = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    GetSingleCMChargeListCompleted?.Invoke(this, new GetSingleCMChargeListCompletedEventArgs(new object[] { result }, exc, false, asyncState));
                    exc = null;
                }));
            }));
            return null;
        }
        
        public BelmeRa.Model.ServiceResponse EndGetSingleCMChargeList(System.IAsyncResult result) {
            return base.Channel.EndGetSingleCMChargeList(result);
        }
        
        public System.IAsyncResult BeginGetSingleCMPOAChargeList(int bankBranchID, int fyID, string orgCode, System.AsyncCallback callback, object asyncState) {
            Task sendTask = Task.Run(() => new TaskFactory().StartNew(delegate
            {
                System.Exception exc = null;
                BelmeRa.Model.ServiceResponse result = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BelmeRa.BLL.Masters.SpecificFeesBLL cmPOAFeeChrgBLL = new BelmeRa.BLL.Masters.SpecificFeesBLL(UserSC);
                        result = cmPOAFeeChrgBLL.GetSingleCMPOAChargeList(bankBranchID, fyID, orgCode);
                    }
                    else
                    {
                        MastersSrvClient SrvMasters = ServiceFactory.GetMastersSrvClient();
                        try { result = SrvMasters.GetSingleCMPOAChargeList(bankBranchID, fyID, orgCode); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(SrvMasters); }
                    }
                }
                catch (System.Exception ex)
                {
                    exc = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    GetSingleCMPOAChargeListCompleted?.Invoke(this, new GetSingleCMPOAChargeListCompletedEventArgs(new object[] { result }, exc, false, asyncState));
                    exc = null;
                }));
            }));
            return null;
        }
        
        public BelmeRa.Model.ServiceResponse EndGetSingleCMPOAChargeList(System.IAsyncResult result) {
            return base.Channel.EndGetSingleCMPOAChargeList(result);
        }
        
        public System.IAsyncResult BeginGetAllIncrementalChargesDateRange(int clientID, System.AsyncCallback callback, object asyncState) {
            Task sendTask = Task.Run(() => new TaskFactory().StartNew(delegate
            {
                System.Exception exc = null;
                BelmeRa.Model.ServiceResponse result = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BelmeRa.BLL.Masters.IncrementalChargesBLL incrChrgBLL = new BelmeRa.BLL.Masters.IncrementalChargesBLL(UserSC);
                        result = incrChrgBLL.GetAllIncrementalChargesDateRange(clientID);
                    }
                    else
                    {
                        MastersSrvClient SrvMasters = ServiceFactory.GetMastersSrvClient();
                        try { result = SrvMasters.GetAllIncrementalChargesDateRange(clientID); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(SrvMasters); }
                    }
                }
                catch (System.Exception ex)
                {
                    exc = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    GetAllIncrementalChargesDateRangeCompleted?.Invoke(this, new GetAllIncrementalChargesDateRangeCompletedEventArgs(new object[] { result }, exc, false, asyncState));
                    exc = null;
                }));
            }));
            return null;
        }
        
        public BelmeRa.Model.ServiceResponse EndGetAllIncrementalChargesDateRange(System.IAsyncResult result) {
            return base.Channel.EndGetAllIncrementalChargesDateRange(result);
        }
    }
}
