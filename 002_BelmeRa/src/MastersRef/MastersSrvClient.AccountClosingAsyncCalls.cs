using Ionic.Zip;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading;

namespace BelmeRa.MastersRef
{
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv
    {

        /// <summary>
        /// Raised on the WPF UI thread when GetAccountClosingTransferDetailsAutoAsync finishes. The
        /// event args carry the ServiceResponse (null if the call failed), any exception, and the
        /// userState passed to that call. Cancelled is always false.
        /// </summary>
        public event EventHandler<GetAccountClosingTransferDetailsAutoCompletedEventArgs> GetAccountClosingTransferDetailsAutoCompleted;

        /// <summary>
        /// Raised on the UI thread when GetACCLSISINDETAsync finishes. The args follow the same
        /// rules: null result and Error set on failure, userState returned unchanged.
        /// </summary>
        public event EventHandler<GetACCLSISINDETCompletedEventArgs> GetACCLSISINDETCompleted;

        /// <summary>
        /// Uses the default endpoint for the MastersSrv contract from application configuration. In
        /// the Async methods below, the call goes through a separate proxy from ServiceFactory;
        /// this instance only raises the completion event.
        /// </summary>
        public MastersSrvClient()
        {
        }

        public MastersSrvClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public MastersSrvClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public MastersSrvClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public MastersSrvClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Runs SaveNarrationMasterDetails on a new background thread and returns at once. Failures
        /// never throw to the caller. They arrive as Error in SaveNarrationMasterDetailsCompleted,
        /// with the result left as an empty string. The other Async methods in this file follow the
        /// same pattern.
        /// </summary>
        public void SaveNarrationMasterDetailsAsync(NarrationMasterSC reqData, string connectionString, object userState = null)
        {
            Thread m_thread = new Thread(delegate (object key)
            {
                string returnValue = string.Empty;
                Exception error = null;
                try
                {
                    // Routing rule: a branch login always goes through the service, whatever
                    // IsCloudDatabase says. Only a non-branch, non-cloud session runs the BLL
                    // inside this process with UserSC.
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            // The proxy is closed in finally, so it is released even when the call
                            // throws. The exception then falls through to the catch below.
                            MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                            try { returnValue = client.SaveNarrationMasterDetails(reqData, connectionString); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                        }
                        else
                        {
                            BLL.Masters.NarrationMasterBLL bll = new BLL.Masters.NarrationMasterBLL(UserSC);
                            returnValue = bll.SaveNarrationMasterDetails(reqData, connectionString);
                        }
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { returnValue = client.SaveNarrationMasterDetails(reqData, connectionString); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    // Every exception is kept for the completion event instead of being rethrown.
                    // An unhandled exception on this worker thread would end the whole process.
                    error = ex;
                }

                // Handlers run on the WPF UI thread, so they may touch controls. This needs
                // Application.Current to exist. BeginInvoke only queues the work, so the worker
                // thread ends without waiting for the handlers.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.SaveNarrationMasterDetailsCompleted != null)
                        this.SaveNarrationMasterDetailsCompleted(this, new SaveNarrationMasterDetailsCompletedEventArgs(new object[] { returnValue }, error, false, userState));
                    // This clears the captured local only after the event args have taken their
                    // own reference, so handlers still see the exception.
                    error = null;
                }));
            });
            m_thread.Name = "MastersSrv SaveNarrationMasterDetails";
            // A background thread does not keep the process alive. If the application shuts down
            // mid-call, the completion is never raised.
            m_thread.IsBackground = true;
            m_thread.Start(userState);
        }

        /// <summary>
        /// Same pattern as SaveNarrationMasterDetailsAsync. The result is a ServiceResponse that
        /// stays null on failure. The in-process path uses AccountClosingTransferBLL.
        /// </summary>
        public void GetAccountClosingTransferDetailsAsync(AcClsTranfOnetoOneParam clsTranfOnetoOneParam, object userState = null)
        {
            Thread m_thread = new Thread(delegate (object key)
            {
                ServiceResponse returnValue = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                            try { returnValue = client.GetAccountClosingTransferDetails(clsTranfOnetoOneParam); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                        }
                        else
                        {
                            BLL.Masters.AccountClosingTransferBLL bll = new BLL.Masters.AccountClosingTransferBLL(UserSC);
                            returnValue = bll.GetAccountClosingTransferDetails(clsTranfOnetoOneParam);
                        }
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { returnValue = client.GetAccountClosingTransferDetails(clsTranfOnetoOneParam); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetAccountClosingTransferDetailsCompleted != null)
                        this.GetAccountClosingTransferDetailsCompleted(this, new GetAccountClosingTransferDetailsCompletedEventArgs(new object[] { returnValue }, error, false, userState));
                    error = null;
                }));
            });
            m_thread.Name = "MastersSrv GetAccountClosingTransferDetails";
            m_thread.IsBackground = true;
            m_thread.Start(userState);
        }

        /// <summary>
        /// Same pattern. A failed call yields a null ServiceResponse plus Error. The local path
        /// uses AccountClosingTransferBLL.
        /// </summary>
        public void GetAccountClosingDefaultDetailsAsync(String loggedInDpmID, object userState = null)
        {
            Thread m_thread = new Thread(delegate (object key)
            {
                ServiceResponse returnValue = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                            try { returnValue = client.GetAccountClosingDefaultDetails(loggedInDpmID); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                        }
                        else
                        {
                            BLL.Masters.AccountClosingTransferBLL bll = new BLL.Masters.AccountClosingTransferBLL(UserSC);
                            returnValue = bll.GetAccountClosingDefaultDetails(loggedInDpmID);
                        }
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { returnValue = client.GetAccountClosingDefaultDetails(loggedInDpmID); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetAccountClosingDefaultDetailsCompleted != null)
                        this.GetAccountClosingDefaultDetailsCompleted(this, new GetAccountClosingDefaultDetailsCompletedEventArgs(new object[] { returnValue }, error, false, userState));
                    error = null;
                }));
            });
            m_thread.Name = "MastersSrv GetAccountClosingDefaultDetails";
            m_thread.IsBackground = true;
            m_thread.Start(userState);
        }

        /// <summary>
        /// Same pattern. The string result stays empty on failure, so handlers must check Error
        /// rather than test for null.
        /// </summary>
        public void SaveAcClosingTrnsfOneToOneAsync(AccClsTransferOneToOneSC clsTransferOneSC, string entId, object userState = null)
        {
            Thread m_thread = new Thread(delegate (object key)
            {
                string returnValue = string.Empty;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                            try { returnValue = client.SaveAcClosingTrnsfOneToOne(clsTransferOneSC, entId); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                        }
                        else
                        {
                            BLL.Masters.AccountClosingTransferBLL bll = new BLL.Masters.AccountClosingTransferBLL(UserSC);
                            returnValue = bll.SaveAcClosingTrnsfOneToOne(clsTransferOneSC, entId);
                        }
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { returnValue = client.SaveAcClosingTrnsfOneToOne(clsTransferOneSC, entId); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.SaveAcClosingTrnsfOneToOneCompleted != null)
                        this.SaveAcClosingTrnsfOneToOneCompleted(this, new SaveAcClosingTrnsfOneToOneCompletedEventArgs(new object[] { returnValue }, error, false, userState));
                    error = null;
                }));
            });
            m_thread.Name = "MastersSrv SaveAcClosingTrnsfOneToOne";
            m_thread.IsBackground = true;
            m_thread.Start(userState);
        }

        /// <summary>
        /// Same pattern. A failed call yields a null ServiceResponse plus Error.
        /// </summary>
        public void GettransfertoBoNameAsync(int entId, string reqData, object userState = null)
        {
            Thread m_thread = new Thread(delegate (object key)
            {
                ServiceResponse returnValue = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                            try { returnValue = client.GettransfertoBoName(entId, reqData); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                        }
                        else
                        {
                            BLL.Masters.AccountClosingTransferBLL bll = new BLL.Masters.AccountClosingTransferBLL(UserSC);
                            returnValue = bll.GettransfertoBoName(entId, reqData);
                        }
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { returnValue = client.GettransfertoBoName(entId, reqData); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GettransfertoBoNameCompleted != null)
                        this.GettransfertoBoNameCompleted(this, new GettransfertoBoNameCompletedEventArgs(new object[] { returnValue }, error, false, userState));
                    error = null;
                }));
            });
            m_thread.Name = "MastersSrv GettransfertoBoName";
            m_thread.IsBackground = true;
            m_thread.Start(userState);
        }

        /// <summary>
        /// Same pattern with three lookup keys. A failed call yields a null ServiceResponse plus
        /// Error.
        /// </summary>
        public void GetBoDetailsAsync(int entityId, string boId, string dpmId, object userState = null)
        {
            Thread m_thread = new Thread(delegate (object key)
            {
                ServiceResponse returnValue = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                            try { returnValue = client.GetBoDetails(entityId, boId, dpmId); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                        }
                        else
                        {
                            BLL.Masters.AccountClosingTransferBLL bll = new BLL.Masters.AccountClosingTransferBLL(UserSC);
                            returnValue = bll.GetBoDetails(entityId, boId, dpmId);
                        }
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { returnValue = client.GetBoDetails(entityId, boId, dpmId); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetBoDetailsCompleted != null)
                        this.GetBoDetailsCompleted(this, new GetBoDetailsCompletedEventArgs(new object[] { returnValue }, error, false, userState));
                    error = null;
                }));
            });
            m_thread.Name = "MastersSrv GetBoDetails";
            m_thread.IsBackground = true;
            m_thread.Start(userState);
        }

        /// <summary>
        /// The result starts as an empty list, so on failure handlers get an empty list, not null.
        /// Check Error to tell a failure apart from a lookup that returned nothing.
        /// </summary>
        public void GetBOFreezeLederBalAsync(int entityId, string paytype, string boId, string dpmId, object userState = null)
        {
            Thread m_thread = new Thread(delegate (object key)
            {
                var returnValue = new List<string>();
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                            try { returnValue = client.GetBOFreezeLederBal(entityId, paytype, boId, dpmId); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                        }
                        else
                        {
                            BLL.Masters.AccountClosingTransferBLL bll = new BLL.Masters.AccountClosingTransferBLL(UserSC);
                            returnValue = bll.GetBOFreezeLederBal(entityId, paytype, boId, dpmId);
                        }
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { returnValue = client.GetBOFreezeLederBal(entityId, paytype, boId, dpmId); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // Completion goes through the getBOFreezeLederBalCompletedHandler field rather
                    // than an event. The args are still GetBOFreezeLederBalCompletedEventArgs.
                    if (this.getBOFreezeLederBalCompletedHandler != null)
                        this.getBOFreezeLederBalCompletedHandler(this, new GetBOFreezeLederBalCompletedEventArgs(new object[] { returnValue }, error, false, userState));
                    error = null;
                }));
            });
            m_thread.Name = "MastersSrv GetBOFreezeLederBal";
            m_thread.IsBackground = true;
            m_thread.Start(userState);
        }

        /// <summary>
        /// Same pattern. The in-process path uses AccountClosingTransferAutoBLL, not
        /// AccountClosingTransferBLL.
        /// </summary>
        public void GetAccountClosingTransferDetailsAutoAsync(AcClsTranfOnetoOneParam clsTranfOnetoOneParam, object userState = null)
        {
            Thread m_thread = new Thread(delegate (object key)
            {
                ServiceResponse returnValue = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                            try { returnValue = client.GetAccountClosingTransferDetailsAuto(clsTranfOnetoOneParam); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                        }
                        else
                        {
                            BLL.Masters.AccountClosingTransferAutoBLL bll = new BLL.Masters.AccountClosingTransferAutoBLL(UserSC);
                            returnValue = bll.GetAccountClosingTransferDetailsAuto(clsTranfOnetoOneParam);
                        }
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { returnValue = client.GetAccountClosingTransferDetailsAuto(clsTranfOnetoOneParam); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetAccountClosingTransferDetailsAutoCompleted != null)
                        this.GetAccountClosingTransferDetailsAutoCompleted(this, new GetAccountClosingTransferDetailsAutoCompletedEventArgs(new object[] { returnValue }, error, false, userState));
                    error = null;
                }));
            });
            m_thread.Name = "MastersSrv GetAccountClosingTransferDetailsAuto";
            m_thread.IsBackground = true;
            m_thread.Start(userState);
        }

        /// <summary>
        /// Same pattern. The local path uses AccountClosingTransferAutoBLL, and a failure yields a
        /// null ServiceResponse.
        /// </summary>
        public void GetACCLSISINDETAsync(AccloseOnetoManyNommineeGridDetailsSC reqData, object userState = null)
        {
            Thread m_thread = new Thread(delegate (object key)
            {
                ServiceResponse returnValue = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                            try { returnValue = client.GetACCLSISINDET(reqData); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                        }
                        else
                        {
                            BLL.Masters.AccountClosingTransferAutoBLL bll = new BLL.Masters.AccountClosingTransferAutoBLL(UserSC);
                            returnValue = bll.GetACCLSISINDET(reqData);
                        }
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { returnValue = client.GetACCLSISINDET(reqData); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetACCLSISINDETCompleted != null)
                        this.GetACCLSISINDETCompleted(this, new GetACCLSISINDETCompletedEventArgs(new object[] { returnValue }, error, false, userState));
                    error = null;
                }));
            });
            m_thread.Name = "MastersSrv GetACCLSISINDET";
            m_thread.IsBackground = true;
            m_thread.Start(userState);
        }
    }
}
