#nullable disable
namespace BelmeRa.HelpersRef
{
    using BelmeRa.Model;
    using BelmeRa.Model.Masters.Client;
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using System.Windows;

    public partial class HelpersSrvClient : ClientBase<HelpersSrv>, HelpersSrv
    {
        /// <summary>
        /// Every method here follows one pattern. The work runs on a thread-pool task, which picks
        /// either the local business layer or the remote service, and the matching Completed event
        /// is then raised on the UI thread. Callers get no return value, so they must handle that
        /// event. UserState is passed unchanged to the event args.
        /// </summary>
        public void GetClientList(
          int PartyBranchId,
          string CompanyCode,
          BelmeRa.Model.SearchType SearchType,
          bool exceptisdefunctclient,
          object UserState)
        {
            // Task.Run keeps the blocking data call off the UI thread, so this method returns
            // before any data is loaded.
            Task.Run(() =>
            {
                // Both start null so that exactly one is set when the event fires: the response on
                // success, or the exception on failure.
                ServiceResponse r = null;
                Exception error = null;
                try
                {
                    // The local business layer is used only for a non-branch login against a
                    // non-cloud database; branch or cloud sessions go through the service. The
                    // else branch calls the synchronous overload without UserState, not this
                    // method, so it does not recurse.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        r = BLL.BLLHelpList.GetClientList(PartyBranchId, CompanyCode, SearchType, exceptisdefunctclient, this.ModuleCode);
                    else
                        r = this.GetClientList(PartyBranchId, CompanyCode, SearchType, exceptisdefunctclient);
                }
                catch (Exception ex)
                {
                    // The exception is caught here rather than left in the task, so the handler
                    // receives it as the event's error instead of it going unobserved.
                    error = ex;
                }
                // BeginInvoke queues the handler on the WPF dispatcher so it may touch UI
                // controls, and it does not wait for the handler to run. The cancelled flag is
                // always false, and the response is the only element of the results array.
                Application.Current.Dispatcher.BeginInvoke((Delegate)new Action(() => this.GetClientListCompleted((object)this, new GetClientListCompletedEventArgs(new object[1] { r }, error, false, UserState))), Array.Empty<object>());
            });
        }

        public void GetPOAReasonCodeList(
          int PartyBranchId,
          string CompanyCode,
          string POACategory,
          object UserState)
        {
            Task.Run(() =>
            {
                ServiceResponse r = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        r = BLL.BLLHelpList.GetPOAReasonCodeList(PartyBranchId, CompanyCode, this.ModuleCode, POACategory);
                    else
                        r = this.GetPOAReasonCodeList(PartyBranchId, CompanyCode, POACategory);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke((Delegate)new Action(() => this.GetPOAReasonCodeListCompleted((object)this, new GetPOAReasonCodeListCompletedEventArgs(new object[1] { r }, error, false, UserState))), Array.Empty<object>());
            });
        }

        /// <summary>
        /// Unlike the other client lists, SearchType comes first here, matching the order both the
        /// business layer and the service take.
        /// </summary>
        public void GetClientListForExternalMP(
          BelmeRa.Model.SearchType SearchType,
          int PartyBranchId,
          string CompanyCode,
          bool IsLoadDefunctClient,
          object UserState)
        {
            Task.Run(() =>
            {
                ServiceResponse r = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        r = BLL.BLLHelpList.GetClientListForExternalMP(SearchType, PartyBranchId, CompanyCode, this.ModuleCode, IsLoadDefunctClient);
                    else
                        r = this.GetClientListForExternalMP(SearchType, PartyBranchId, CompanyCode, IsLoadDefunctClient);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke((Delegate)new Action(() => this.GetClientListForExternalMPCompleted((object)this, new GetClientListForExternalMPCompletedEventArgs(new object[1] { r }, error, false, UserState))), Array.Empty<object>());
            });
        }

        public void GetClientListForCashBank(
          int PartyBranchId,
          string CompanyCode,
          object UserState)
        {
            Task.Run(() =>
            {
                ServiceResponse r = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        r = BLL.BLLHelpList.GetClientListForCashBank(PartyBranchId, CompanyCode, this.ModuleCode);
                    else
                        r = this.GetClientListForCashBank(PartyBranchId, CompanyCode);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke((Delegate)new Action(() => this.GetClientListForCashBankCompleted((object)this, new GetClientListForCashBankCompletedEventArgs(new object[1] { r }, error, false, UserState))), Array.Empty<object>());
            });
        }

        public void GetClientListForJVINCOME(
          int PartyBranchId,
          string CompanyCode,
          object UserState)
        {
            Task.Run(() =>
            {
                ServiceResponse r = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        r = BLL.BLLHelpList.GetClientListForJVIncome(PartyBranchId, CompanyCode, this.ModuleCode);
                    else
                        r = this.GetClientListForJVIncome(PartyBranchId, CompanyCode);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke((Delegate)new Action(() => this.GetClientListForJVINCOMECompleted((object)this, new GetClientListForJVINCOMECompletedEventArgs(new object[1] { r }, error, false, UserState))), Array.Empty<object>());
            });
        }

        public void GetSearchIssueDetails(HelpListParamSC scp, object UserState)
        {
            Task.Run(() =>
            {
                ServiceResponse r = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        r = BLL.BLLHelpList.GetSearchIssueDetails(scp, this.ModuleCode);
                    else
                        r = this.GetSearchIssueDetails(scp);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke((Delegate)new Action(() => this.GetSearchIssueDetailsCompleted((object)this, new GetSearchIssueDetailsCompletedEventArgs(new object[1] { r }, error, false, UserState))), Array.Empty<object>());
            });
        }

        public void GetBoGroupList(
          int PartyBranchId,
          string CompanyCode,
          object UserState)
        {
            Task.Run(() =>
            {
                ServiceResponse r = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        r = BLL.BLLHelpList.GetBoGroupList(PartyBranchId, CompanyCode, this.ModuleCode);
                    else
                        r = this.GetBoGroupList(PartyBranchId, CompanyCode);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke((Delegate)new Action(() => this.GetBoGroupListCompleted((object)this, new GetBoGroupListCompletedEventArgs(new object[1] { r }, error, false, UserState))), Array.Empty<object>());
            });
        }

        public void GetUCCList(int PartyBranchId, UCCPARAMSC PC, object UserState)
        {
            Task.Run(() =>
            {
                ServiceResponse r = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        r = BLL.BLLHelpList.GetUCCList(PartyBranchId, PC, this.ModuleCode);
                    else
                        r = this.GetUCCList(PartyBranchId, PC, this.ModuleCode);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke((Delegate)new Action(() => this.GetUCCListCompleted((object)this, new GetUCCListCompletedEventArgs(new object[1] { r }, error, false, UserState))), Array.Empty<object>());
            });
        }

        public void GetCountryList(int PartyBranchId, string SearchString, object UserState)
        {
            Task.Run(() =>
            {
                ServiceResponse r = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        r = BLL.BLLHelpList.GetCountryList(PartyBranchId, SearchString, this.ModuleCode);
                    else
                        r = this.GetCountryList(PartyBranchId, SearchString);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke((Delegate)new Action(() => this.GetCountryListCompleted((object)this, new GetCountryListCompletedEventArgs(new object[1] { r }, error, false, UserState))), Array.Empty<object>());
            });
        }

        public void GetPinCodelist(string SearchString, object UserState)
        {
            Task.Run(() =>
            {
                ServiceResponse r = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        r = BLL.BLLHelpList.GetPinCodelist(SearchString, this.ModuleCode);
                    else
                        r = this.GetPinCodelist(SearchString);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke((Delegate)new Action(() => this.GetPinCodelistCompleted((object)this, new GetPinCodelistCompletedEventArgs(new object[1] { r }, error, false, UserState))), Array.Empty<object>());
            });
        }

    }
}
