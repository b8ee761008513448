namespace BelmeRa.AdminRef {
    using System;
    using System.Threading.Tasks;
    using System.Windows;



    public partial class AdminSrvClient : System.ServiceModel.ClientBase<AdminSrv>, AdminSrv {
        public void SaveReportNotesAsync(System.Collections.Generic.List<BelmeRa.Model.Admin.ReportNoteLines> mReportNotesSC, int vINFIRMNUMBER, string vICUACT, object userState = null) {
            backgroundWorker.Task(delegate () {
                new c6dd1a7f5256aa2beb92a7026a165e4f2 { c4dd10d732a11c82fb9c8c3d13f0a358a = this, cf66d0588898484a5686c87f18cb5f9db = mReportNotesSC, cf15ef657b975b0ea3b8da9b9eab27631 = vINFIRMNUMBER, c8852da804700375832f9165711b9bd4c = vICUACT, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.ca6b12b355eaa3e0e63ed951412d832d3();
            });
        }
        public void GetProfileSettingsAsync(int vInfirmNumber, object userState = null) {
            backgroundWorker.Task(delegate () {
                new c3e5c405d68ea314e72ed0636b0115a72 { c4dd10d732a11c82fb9c8c3d13f0a358a = this, cdbd56ffa81f2d7c1dbadcd967c0b9d35 = vInfirmNumber, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.c281bb7af0beb712fb0a2f0e5d7117a8b();
            });
        }
        public void SaveProfileSettingsAsync(BelmeRa.Model.Admin.ProfileSettingsSC mProfileSettingsSC, int vINFIRMNUMBER, string vICUACT, object userState = null) {
            backgroundWorker.Task(delegate () {
                new c1d85eef6758cc5f9afc82f82fa87c2fc { c4dd10d732a11c82fb9c8c3d13f0a358a = this, c9bae083a1e3488b773ce01b47d69a355 = mProfileSettingsSC, cf15ef657b975b0ea3b8da9b9eab27631 = vINFIRMNUMBER, c8852da804700375832f9165711b9bd4c = vICUACT, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.cfeb9a603ade0b2dcd7b1940dde2381a7();
            });
        }
        public void GetFirmLevelSecurityAsync(string vICUSER, int vINFIRMNUMBER, object userState = null) {
            backgroundWorker.Task(delegate () {
                new c56eec1a21d358c808832814213ea21a0 { c4dd10d732a11c82fb9c8c3d13f0a358a = this, c5b2533411db9c5282059824cedb0efe1 = vICUSER, cf15ef657b975b0ea3b8da9b9eab27631 = vINFIRMNUMBER, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.cd2b0f62e328462c79f753838e0a25607();
            });
        }
        public void SaveFirmLevelSecurityAsync(string vUSERNAME, string vICUACT, string vICFILENAME, object userState = null) {
            backgroundWorker.Task(delegate () {
                new cd7a5bf853304bb32434d3f2e105d2e18 { c4dd10d732a11c82fb9c8c3d13f0a358a = this, c1980187385e159dd6540dbf6d3aabc8d = vUSERNAME, c8852da804700375832f9165711b9bd4c = vICUACT, cd84ea4fd4e8348490cdf7a3c099efad1 = vICFILENAME, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.c772e946af672b11c3625a118a888593d();
            });
        }
        public void GetUserListAsync(int vFirmNumber, string VUserName, object userState = null) {
            backgroundWorker.Task(delegate () {
                new cd588f4579d3e81f60e558866f2f6aa37 { c4dd10d732a11c82fb9c8c3d13f0a358a = this, c0644522edede8559891175b2eb37d0b0 = vFirmNumber, c13a20dca3e087d2adcd17e2eadf550ed = VUserName, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.c22c13efb4e49c12e1b95169915c1f38d();
            });
        }
        public void GetUserMenuRolesAsync(int vFirmNumber, string vUserID, string icisdbauser, object userState = null) {
            backgroundWorker.Task(delegate () {
                new c00ca96c836b8f563a2ff17df21db77fa { c4dd10d732a11c82fb9c8c3d13f0a358a = this, c0644522edede8559891175b2eb37d0b0 = vFirmNumber, caa15a501c0360a306e387168735d860c = vUserID, ca3ab7c7eb1ad2837983a5f9ca6855679 = icisdbauser, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.c918d29195dd0a3d6fa4ee85edda2253e();
            });
        }
        public void AddEditDeleteUserMenuRolesAsync(BelmeRa.Model.ServiceRequest vMenuSC, int vInFirmNumber, string vIUAct, string vICFileName, string vICFileDirectory, object userState = null) {
            backgroundWorker.Task(delegate () {
                new c2d167712985c13ef6b6837b14373cf93 { c4dd10d732a11c82fb9c8c3d13f0a358a = this, c8a76a3211048feb75906b80770d1087c = vMenuSC, ccf942ce948615992af18ea3a329b60c5 = vInFirmNumber, cff3e57b95ad96f48c633697c9e913929 = vIUAct, cef367c5877e4aaa88bd9d6e925595c2d = vICFileName, c8cff66af123e6555ee2cc7dfa588601e = vICFileDirectory, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.c59af44689537badba8321cb17d38382b();
            });
        }

        /// <summary>
        /// The local business layer fills outParam through a ref argument and the remote call
        /// through an out argument. Both come back as the second element of the result array, after
        /// retStr, so the event args must read them by that position.
        /// </summary>
        public void SaveChangedDetailsAsync(string mServiceRequest, object userState = null) 
		{
            backgroundWorker.Task(delegate ()
            {
                Exception error = null;
                string retStr = null, outParam = null;
                try
                {
                    // The in-process business layer on _conSRV is used only when the login is
                    // neither a branch login nor a cloud database. Either flag sends the call to
                    // the remote service instead.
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
                // The handler is queued on the WPF dispatcher so it can touch UI objects. The
                // background delegate does not wait for it, and Application.Current must exist
                // when this line runs.
                Application.Current.Dispatcher.BeginInvoke((Action)delegate
                {
                    // The subscriber list is checked when the queued delegate runs on the UI
                    // thread. If nobody is attached by then, the result and any error are silently
                    // dropped.
                    if (this.saveChangedDetailsCompleted != null)
                    {
                        // The cancelled flag is always false here. userState is passed through
                        // unchanged so a caller can match the completion to its request.
                        this.saveChangedDetailsCompleted(this, new SaveChangedDetailsCompletedEventArgs(new object[] { retStr, outParam }, error, false, userState));
                    }
                    // This clears only the captured local. The event args built above still hold
                    // the exception, so handlers can read it afterwards.
                    error = null;
                });
            });
        }

        public void GetCompanyMastersAsync(object userState = null)
        {
            backgroundWorker.Task(delegate ()
            {
                Exception error = null;
                BelmeRa.Model.ServiceResponse response = null;
                try
                {
                    // The same routing rule applies here as in SaveChangedDetailsAsync: local
                    // business layer unless the login is a branch login or a cloud database.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        {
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
        /// Completion is reported through AddDeleteCompanyCompleted, not a save-named event, and
        /// the remote path calls AddDeleteCompany. Handlers must subscribe to that event to see the
        /// outcome.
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
                    if (this.addDeleteCompanyCompleted != null)
                    {
                        this.addDeleteCompanyCompleted(this, new AddDeleteCompanyCompletedEventArgs(new object[] { response }, error, false, userState));
                    }
                    error = null;
                });
            });
        }

        public void GetCompanyParametersAsync(int vInfirmNumber, object userState = null)
        {
            // vInfirmNumber is captured by the delegate and goes unchanged to whichever of the two
            // paths is taken.
            backgroundWorker.Task(delegate ()
            {
                Exception error = null;
                BelmeRa.Model.ServiceResponse response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        {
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
        /// The local path calls SetCompParameters, while the remote path and the event keep the
        /// SetComparameters spelling.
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
                            // mDocTypeList is passed as the same list reference. Changing it
                            // before the background call runs can change what gets saved.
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
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke((Action)delegate
                {
                    if (this.setComparametersCompleted != null)
                    {
                        this.setComparametersCompleted(this, new SetComparametersCompletedEventArgs(new object[] { response }, error, false, userState));
                    }
                    error = null;
                });
            });
        }
    }
}
