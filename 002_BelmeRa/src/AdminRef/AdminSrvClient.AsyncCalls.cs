/*
 * Asynchronous wrappers on the admin service client that return at once and do their work inside
 * backgroundWorker.Task. The first methods fill a request object with this client, the caller's
 * arguments and userState, then call its Execute. The later methods do the call inline. When
 * neither branch login nor a cloud database is set, they use a business-layer class built with
 * vUserSC. Otherwise they call the client's own synchronous service operation. The result, or the
 * exception caught, is then sent to the WPF dispatcher, which raises the matching completed event
 * with cancelled set to false and the caller's userState.
 */
namespace BelmeRa.AdminRef {
    using System;
    using System.Threading.Tasks;
    using System.Windows;



    public partial class AdminSrvClient : System.ServiceModel.ClientBase<AdminSrv>, AdminSrv {
        /// <summary>
        /// The caller gets no return value; results come only through whatever Execute does with
        /// the request, and userState, null by default, goes along unchanged so a handler can match
        /// the reply to this call.
        /// </summary>
        public void SaveReportNotesAsync(System.Collections.Generic.List<BelmeRa.Model.Admin.ReportNoteLines> mReportNotesSC, int vINFIRMNUMBER, string vICUACT, object userState = null) {
            backgroundWorker.Task(delegate () {
                new SaveReportNotesRequest { Client = this, ReportNotes = mReportNotesSC, INFIRMNUMBER = vINFIRMNUMBER, ICUACT = vICUACT, UserState = userState }.Execute();
            });
        }
        public void GetProfileSettingsAsync(int vInfirmNumber, object userState = null) {
            backgroundWorker.Task(delegate () {
                new GetProfileSettingsRequest { Client = this, InfirmNumber = vInfirmNumber, UserState = userState }.Execute();
            });
        }
        public void SaveProfileSettingsAsync(BelmeRa.Model.Admin.ProfileSettingsSC mProfileSettingsSC, int vINFIRMNUMBER, string vICUACT, object userState = null) {
            backgroundWorker.Task(delegate () {
                new SaveProfileSettingsRequest { Client = this, ProfileSettings = mProfileSettingsSC, INFIRMNUMBER = vINFIRMNUMBER, ICUACT = vICUACT, UserState = userState }.Execute();
            });
        }
        /// <summary>
        /// ICUSER and INFIRMNUMBER go into the request as given, with no checks on null or empty
        /// values here.
        /// </summary>
        public void GetFirmLevelSecurityAsync(string vICUSER, int vINFIRMNUMBER, object userState = null) {
            backgroundWorker.Task(delegate () {
                new GetFirmLevelSecurityRequest { Client = this, ICUSER = vICUSER, INFIRMNUMBER = vINFIRMNUMBER, UserState = userState }.Execute();
            });
        }
        public void SaveFirmLevelSecurityAsync(string vUSERNAME, string vICUACT, string vICFILENAME, object userState = null) {
            backgroundWorker.Task(delegate () {
                new SaveFirmLevelSecurityRequest { Client = this, USERNAME = vUSERNAME, ICUACT = vICUACT, ICFILENAME = vICFILENAME, UserState = userState }.Execute();
            });
        }
        public void GetUserListAsync(int vFirmNumber, string VUserName, object userState = null) {
            backgroundWorker.Task(delegate () {
                new GetUserListRequest { Client = this, FirmNumber = vFirmNumber, UserName = VUserName, UserState = userState }.Execute();
            });
        }
        /// <summary>
        /// The icisdbauser string is stored as the request's IsDbaUser as given, not parsed into a
        /// flag, so its meaning depends on the receiving side.
        /// </summary>
        public void GetUserMenuRolesAsync(int vFirmNumber, string vUserID, string icisdbauser, object userState = null) {
            backgroundWorker.Task(delegate () {
                new GetUserMenuRolesRequest { Client = this, FirmNumber = vFirmNumber, UserID = vUserID, IsDbaUser = icisdbauser, UserState = userState }.Execute();
            });
        }
        /// <summary>
        /// Takes a whole ServiceRequest as MenuSC, plus file name and directory strings, and hands
        /// them to the request object without changes.
        /// </summary>
        public void AddEditDeleteUserMenuRolesAsync(BelmeRa.Model.ServiceRequest vMenuSC, int vInFirmNumber, string vIUAct, string vICFileName, string vICFileDirectory, object userState = null) {
            backgroundWorker.Task(delegate () {
                new AddEditDeleteUserMenuRolesRequest { Client = this, MenuSC = vMenuSC, InFirmNumber = vInFirmNumber, IUAct = vIUAct, ICFileName = vICFileName, ICFileDirectory = vICFileDirectory, UserState = userState }.Execute();
            });
        }

        /// <summary>
        /// This operation yields two values: retStr and outParam. The local path fills outParam by
        /// ref and the service path by out, and both go into the completed args array in that
        /// order, so index 0 is the return string and index 1 the extra output.
        /// </summary>
        public void SaveChangedDetailsAsync(string mServiceRequest, object userState = null) 
		{
            backgroundWorker.Task(delegate ()
            {
                // These locals live in the background delegate and are captured by the dispatcher
                // delegate, which is how the result crosses from the worker thread to the UI
                // thread.
                Exception error = null;
                string retStr = null, outParam = null;
                try
                {
                    // The local business layer is used only when both flags are false; for
                    // example, a branch login with no cloud database still goes through the
                    // service call.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        retStr = new BLL.Admin.ChangePValueBLL(vUserSC).SaveChangedDetails(mServiceRequest, ref outParam);
                    }
                    else
                    {
                        retStr = this.SaveChangedDetails(mServiceRequest, out outParam);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // BeginInvoke queues the raise on the UI thread and does not wait for it, so
                // handlers run on the UI thread and may touch WPF controls. The null check happens
                // at dispatch time, so a handler subscribed before the queued delegate runs still
                // gets the result.
                Application.Current.Dispatcher.BeginInvoke((Action)delegate
                {
                    if (this.saveChangedDetailsCompleted != null)
                    {
                        this.saveChangedDetailsCompleted(this, new SaveChangedDetailsCompletedEventArgs(new object[] { retStr, outParam }, error, false, userState));
                    }
                    error = null;
                });
            });
        }

        /// <summary>
        /// Same shape as SaveChangedDetailsAsync, but with a single ServiceResponse result, so the
        /// args array has one element.
        /// </summary>
        public void GetCompanyMastersAsync(object userState = null)
        {
            backgroundWorker.Task(delegate ()
            {
                Exception error = null;
                BelmeRa.Model.ServiceResponse response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        {
                            // A new CompanyBLL is built for each call from vUserSC, so no
                            // business-layer state carries over between calls.
                            response = new BLL.Admin.CompanyBLL(vUserSC).GetCompanyMasters();
                        }
                    }
                    else
                    {
                        response = this.GetCompanyMasters();
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke((Action)delegate
                {
                    if (this.getCompanyMastersCompleted != null)
                    {
                        this.getCompanyMastersCompleted(this, new GetCompanyMastersCompletedEventArgs(new object[] { response }, error, false, userState));
                    }
                    error = null;
                });
            });
        }

        /// <summary>
        /// The two paths call differently named operations: locally SaveCompanyDetails, remotely
        /// AddDeleteCompany. Both take the same three arguments, and lcType is forwarded unchanged
        /// to select the action.
        /// </summary>
        public void SaveCompanyDetailsAsync(BelmeRa.Model.Admin.CompanyInfoSC mCompanyInfo, BelmeRa.Model.Admin.CompanyFinancialYearSC mCompanyFinancialYear, string lcType, object userState = null)
        {
            backgroundWorker.Task(delegate ()
            {
                Exception error = null;
                string response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        {
                            response = new BLL.Admin.CompanyBLL(vUserSC).SaveCompanyDetails(mCompanyInfo, mCompanyFinancialYear, lcType);
                        }
                    }
                    else
                    {
                        response = this.AddDeleteCompany(mCompanyInfo, mCompanyFinancialYear, lcType);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke((Action)delegate
                {
                    // The result is reported through addDeleteCompanyCompleted, not an event named
                    // after this method, so subscribers to that event receive saves started here.
                    if (this.addDeleteCompanyCompleted != null)
                    {
                        this.addDeleteCompanyCompleted(this, new AddDeleteCompanyCompletedEventArgs(new object[] { response }, error, false, userState));
                    }
                    error = null;
                });
            });
        }

        /// <summary>
        /// vInfirmNumber is passed unchanged to either path; nothing here limits its range.
        /// </summary>
        public void GetCompanyParametersAsync(int vInfirmNumber, object userState = null)
        {
            backgroundWorker.Task(delegate ()
            {
                Exception error = null;
                BelmeRa.Model.ServiceResponse response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        {
                            // CompanyParametersBLL is used here and by the firm list and parameter
                            // save below, each call building its own instance.
                            response = new BLL.Admin.CompanyParametersBLL(vUserSC).GetCompanyParameters(vInfirmNumber);
                        }
                    }
                    else
                    {
                        response = this.GetCompanyParameters(vInfirmNumber);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke((Action)delegate
                {
                    if (this.getCompanyParametersCompleted != null)
                    {
                        this.getCompanyParametersCompleted(this, new GetCompanyParametersCompletedEventArgs(new object[] { response }, error, false, userState));
                    }
                    error = null;
                });
            });
        }

        /// <summary>
        /// Takes no arguments beyond userState; the firm list depends only on vUserSC locally, or
        /// on the service call otherwise.
        /// </summary>
        public void GetFirmListAsync(object userState = null)
        {
            backgroundWorker.Task(delegate ()
            {
                Exception error = null;
                BelmeRa.Model.ServiceResponse response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        {
                            response = new BLL.Admin.CompanyParametersBLL(vUserSC).GetFirmList();
                        }
                    }
                    else
                    {
                        response = this.GetFirmList();
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke((Action)delegate
                {
                    if (this.getFirmListCompleted != null)
                    {
                        this.getFirmListCompleted(this, new GetFirmListCompletedEventArgs(new object[] { response }, error, false, userState));
                    }
                    error = null;
                });
            });
        }

        /// <summary>
        /// The local method is SetCompParameters while the service operation is SetComparameters.
        /// Both receive the parameters object, the document type and the list of document types in
        /// the same order.
        /// </summary>
        public void SetComparametersAsync(BelmeRa.Model.Admin.CompanyParametersSC mCompanyParameters, string lcDocType, System.Collections.Generic.List<string> mDocTypeList, object userState = null)
        {
            backgroundWorker.Task(delegate ()
            {
                Exception error = null;
                string response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        {
                            response = new BLL.Admin.CompanyParametersBLL(vUserSC).SetCompParameters(mCompanyParameters, lcDocType, mDocTypeList);
                        }
                    }
                    else
                    {
                        response = this.SetComparameters(mCompanyParameters, lcDocType, mDocTypeList);
                    }
                }
                catch (Exception ex)
                {
                    // As in the other methods, a failure leaves response null, so a handler should
                    // check the error before using the string result.
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke((Action)delegate
                {
                    if (this.setComparametersCompleted != null)
                    {
                        // The single string response is wrapped in a one-element array, so
                        // handlers find it at index 0 of the result set.
                        this.setComparametersCompleted(this, new SetComparametersCompletedEventArgs(new object[] { response }, error, false, userState));
                    }
                    error = null;
                });
            });
        }
    }
}
