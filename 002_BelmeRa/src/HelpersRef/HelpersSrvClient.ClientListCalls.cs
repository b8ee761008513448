/*
 * Gives each help-list lookup an asynchronous form that takes a UserState token, returns at once,
 * and reports back through the matching Completed event. Every method follows the same path. When
 * ModuleHelper.IsBranchLogin and ModuleHelper.IsCloudDatabase are both false, the data comes
 * straight from BLL.BLLHelpList with the client's CurrentUser. Otherwise it comes from the
 * overload of the same name on this client, which returns a ServiceResponse. Any exception is
 * caught and carried in the event args instead of a result, and the event is raised on the WPF
 * application dispatcher with Cancelled set to false.
 */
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
        /// Returns at once. The POA reason codes arrive later in GetPOAReasonCodeListCompleted,
        /// tagged with UserState so a caller with several requests in flight can tell the replies
        /// apart.
        /// </summary>
        public void GetPOAReasonCodeList(
          int PartyBranchId,
          string CompanyCode,
          string POACategory,
          object UserState)
        {
            // Task.Run moves the lookup onto a thread-pool thread, so a slow database or service
            // call does not block the calling thread.
            Task.Run(() =>
            {
                // r stays null when the lookup throws, and error stays null when it succeeds, so
                // handlers should check Error before reading the result.
                ServiceResponse r = null;
                Exception error = null;
                try
                {
                    // Either flag alone is enough to choose the service path. For example,
                    // IsBranchLogin true with IsCloudDatabase false still calls the overload
                    // rather than the business layer.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        r = BLL.BLLHelpList.GetPOAReasonCodeList(PartyBranchId, CompanyCode, this.CurrentUser, POACategory);
                    else
                        r = this.GetPOAReasonCodeList(PartyBranchId, CompanyCode, POACategory);
                }
                catch (Exception ex)
                {
                    // Catching here keeps the exception from ending the task unobserved and hands
                    // it to the event instead.
                    error = ex;
                }
                // BeginInvoke queues the event on the UI dispatcher without waiting for it to run.
                // The result is wrapped as a one-element array and Cancelled is passed as false.
                // The event is invoked without a null check, so a handler must be attached before
                // the call.
                Application.Current.Dispatcher.BeginInvoke((Delegate)new Action(() => this.GetPOAReasonCodeListCompleted(this, new GetPOAReasonCodeListCompletedEventArgs(new object[1] { r }, error, false, UserState))), Array.Empty<object>());
            });
        }

        /// <summary>
        /// SearchType and IsLoadDefunctClient are forwarded unchanged to whichever source is
        /// chosen.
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
                        r = BLL.BLLHelpList.GetClientListForExternalMP(SearchType, PartyBranchId, CompanyCode, this.CurrentUser, IsLoadDefunctClient);
                    else
                        r = this.GetClientListForExternalMP(SearchType, PartyBranchId, CompanyCode, IsLoadDefunctClient);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // The event is raised after the try/catch, so each call produces one callback
                // whether the lookup succeeded or failed.
                Application.Current.Dispatcher.BeginInvoke((Delegate)new Action(() => this.GetClientListForExternalMPCompleted(this, new GetClientListForExternalMPCompletedEventArgs(new object[1] { r }, error, false, UserState))), Array.Empty<object>());
            });
        }

        /// <summary>
        /// Only the branch and company go to the service overload. The user is supplied only on the
        /// in-process path.
        /// </summary>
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
                        r = BLL.BLLHelpList.GetClientListForCashBank(PartyBranchId, CompanyCode, this.CurrentUser);
                    else
                        r = this.GetClientListForCashBank(PartyBranchId, CompanyCode);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke((Delegate)new Action(() => this.GetClientListForCashBankCompleted(this, new GetClientListForCashBankCompletedEventArgs(new object[1] { r }, error, false, UserState))), Array.Empty<object>());
            });
        }

        /// <summary>
        /// The public method and its event use the upper-case JVINCOME spelling. The business-layer
        /// method and the service overload it calls are both spelled GetClientListForJVIncome.
        /// </summary>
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
                        r = BLL.BLLHelpList.GetClientListForJVIncome(PartyBranchId, CompanyCode, this.CurrentUser);
                    else
                        r = this.GetClientListForJVIncome(PartyBranchId, CompanyCode);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke((Delegate)new Action(() => this.GetClientListForJVINCOMECompleted(this, new GetClientListForJVINCOMECompletedEventArgs(new object[1] { r }, error, false, UserState))), Array.Empty<object>());
            });
        }

        /// <summary>
        /// All search criteria travel in one HelpListParamSC object, which is passed as it is to
        /// either source.
        /// </summary>
        public void GetSearchIssueDetails(HelpListParamSC scp, object UserState)
        {
            Task.Run(() =>
            {
                ServiceResponse r = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        r = BLL.BLLHelpList.GetSearchIssueDetails(scp, this.CurrentUser);
                    else
                        r = this.GetSearchIssueDetails(scp);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke((Delegate)new Action(() => this.GetSearchIssueDetailsCompleted(this, new GetSearchIssueDetailsCompletedEventArgs(new object[1] { r }, error, false, UserState))), Array.Empty<object>());
            });
        }

        /// <summary>
        /// Loads the BO group list for a branch and company, using the same local-or-service choice
        /// as the methods above.
        /// </summary>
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
                        r = BLL.BLLHelpList.GetBoGroupList(PartyBranchId, CompanyCode, this.CurrentUser);
                    else
                        r = this.GetBoGroupList(PartyBranchId, CompanyCode);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke((Delegate)new Action(() => this.GetBoGroupListCompleted(this, new GetBoGroupListCompletedEventArgs(new object[1] { r }, error, false, UserState))), Array.Empty<object>());
            });
        }

        /// <summary>
        /// PC carries the UCC query parameters alongside the branch id.
        /// </summary>
        public void GetUCCList(int PartyBranchId, UCCPARAMSC PC, object UserState)
        {
            Task.Run(() =>
            {
                ServiceResponse r = null;
                Exception error = null;
                try
                {
                    // Unlike the other overload calls in this class, the service path here also
                    // receives CurrentUser, so both branches pass the user.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        r = BLL.BLLHelpList.GetUCCList(PartyBranchId, PC, this.CurrentUser);
                    else
                        r = this.GetUCCList(PartyBranchId, PC, this.CurrentUser);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke((Delegate)new Action(() => this.GetUCCListCompleted(this, new GetUCCListCompletedEventArgs(new object[1] { r }, error, false, UserState))), Array.Empty<object>());
            });
        }

        /// <summary>
        /// SearchString is forwarded unchanged, with no trimming or null check in this method.
        /// </summary>
        public void GetCountryList(int PartyBranchId, string SearchString, object UserState)
        {
            Task.Run(() =>
            {
                ServiceResponse r = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        r = BLL.BLLHelpList.GetCountryList(PartyBranchId, SearchString, this.CurrentUser);
                    else
                        r = this.GetCountryList(PartyBranchId, SearchString);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke((Delegate)new Action(() => this.GetCountryListCompleted(this, new GetCountryListCompletedEventArgs(new object[1] { r }, error, false, UserState))), Array.Empty<object>());
            });
        }

        /// <summary>
        /// Takes no PartyBranchId. Pin codes are looked up by SearchString alone, plus CurrentUser
        /// on the in-process path.
        /// </summary>
        public void GetPinCodelist(string SearchString, object UserState)
        {
            Task.Run(() =>
            {
                ServiceResponse r = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        r = BLL.BLLHelpList.GetPinCodelist(SearchString, this.CurrentUser);
                    else
                        r = this.GetPinCodelist(SearchString);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // This completion goes through the same dispatcher path, so its handler runs on
                // the UI thread and may update bound controls directly.
                Application.Current.Dispatcher.BeginInvoke((Delegate)new Action(() => this.GetPinCodelistCompleted(this, new GetPinCodelistCompletedEventArgs(new object[1] { r }, error, false, UserState))), Array.Empty<object>());
            });
        }

    }
}
