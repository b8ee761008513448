/*
 * Builds the online/offline trading report from criteria the user enters, fetching its data from a
 * remote report service. The criteria object in DataContext is the shared state. Preview validates
 * it, adds the company fields and sends it serialized through an asynchronous call. The completion
 * handler deserializes the returned list and passes it to Report, which copies the criteria into
 * the report's parameters. Report reads objCompanySC, which only Preview assigns, so a completion
 * must follow a Preview. For Json output the user first picks a save path, and Excel output opens
 * in a new numbered tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using BelmeRa.Report;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Rpt.MISReports;
using Microsoft.Win32;
using System.IO;
using BelmeRa.MISReportRef;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for ReportOnlineOffline.xaml
    /// </summary>
    public partial class ReportOnlineOffline : BaseControl, IBaseControl
    {
        #region --Variables--

        /// <summary>
        /// Created and subscribed in the constructor; Dispose aborts it, unsubscribes the handler
        /// and clears it.
        /// </summary>
        MISReportRef.MISReportSrvClient _MISReportSrvClient = null;
        /// <summary>
        /// Numbers the tabs that Excel reports open in, so the first tab header ends in 1 and the
        /// second in 2.
        /// </summary>
        int count = 0;

        /// <summary>
        /// Set by Preview before the service call; Report reads its telephone, fax, email, website,
        /// PAN and CIN fields, so it must be set by then.
        /// </summary>
        CompanySC objCompanySC = null;
        ReportParameters paraList;
        EventHandler fDestroyTab;

        #endregion --Variables--

        #region --Constructor--

        public ReportOnlineOffline()
        {
            InitializeComponent();
            FillCombo();

            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            // Subscribed once here, so every completion this client raises reaches the handler
            // until Dispose removes it.
            _MISReportSrvClient.GetDataForOnLineOffLineCompleted += new EventHandler<BelmeRa.MISReportRef.GetDataForOnLineOffLineCompletedEventArgs>(_MISReportSrvClient_GetDataForOnLineOffLineCompleted);

            // Setting ReportData sets DataContext, so the bound criteria controls start from these
            // values.
            ReportData = new ReportOnLineOffLineParamSC() { NONE = true, NFIRMNUMBER = Company.CurrentFirmNumber, FinancialYear = Company.Current.CFINANCIALYEAR, nFiletype = 1 };
            // The import control calls back into this control for its screen and preview actions.
            myImportControl.Screen = new Func<bool>(ScreenControls);
            myImportControl.Preview = new Func<bool>(Preview);
        }

        #endregion --Constructor--

        #region --Properties--

        public ReportOnLineOffLineParamSC ReportData
        {
            // The as cast yields null if DataContext holds another type, and it is null after
            // Dispose.
            get { return this.DataContext as ReportOnLineOffLineParamSC; }
            set { this.DataContext = value; }
        }
        #endregion --Properties--

        #region --Methods--
        private bool ScreenControls()
        {
            // The new screen tab gets the result of Clone() rather than the bound criteria object,
            // and shares this control's flag items.
            ReportOnlineOfflineScreen fFormControl = new ReportOnlineOfflineScreen(this.ReportData.Clone() as ReportOnLineOffLineParamSC);
            fFormControl.cboEflag.ItemsSource = this.cboEflag.ItemsSource;
            DXTabItem item = AddTabItem(fFormControl, "BelmeRa.MISReports.ReportOnlineOffline.TabHeader");
            return true;
        }

        /// <summary>
        /// Previews the report.
        /// </summary>
        /// <returns></returns>
        public bool Preview()
        {
            // IsChecked is a nullable bool, so comparing to true treats an unset state as not
            // checked.
            if (rbOnline.IsChecked == true || rbOffline.IsChecked == true || rbBoth.IsChecked == true)
            {
                // A negative result means the to-date is earlier, for example from the 10th to the
                // 9th, which is rejected; equal dates pass.
                if (DateTime.Compare(ReportData.DTODATE, ReportData.DFROMDATE) < 0)
                {
                    ShowInformation("@ToDt_Cannot_be_less_than_@FromDt");
                    return false;
                }

                bool isValid = MyValidationHelper.IsValid(this);
                if (isValid)
                {
                    IsLoading = true;
                    // Single throws if no company, or more than one, has the criteria's firm
                    // number; the match is kept in objCompanySC for Report.
                    ReportData.SetCompany(objCompanySC = Data.Companies.Single(c => c.NFIRMNUMBER == ReportData.NFIRMNUMBER));
                    ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
                    ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
                    // True only when the print-run-date parameter is exactly "@RunTime".
                    ReportData.bRunDateRunTime = (Company.Parameters.CPrintRunDate == "@RunTime") ? true : false;
                    // Returns at once; the data arrives in the completion handler, which clears
                    // the IsLoading set above, so true from Preview means the request was sent,
                    // not that the report is built.
                    _MISReportSrvClient.GetDataForOnLineOffLineAsync(BelmeRa.Decompressor.Serialize(ReportData));
                }
                else
                {
                    ShowValidationError();
                    return false;
                }
                return isValid;
            }
            else
            {
                this.ShowInformation("@Please_select_trading_type");
                return false;
            }
        }

        private void SetReportOutPutTypeVisibility(bool visibile)
        {
            // Toggles the enabled state of the download-location label through MyControlManager.
            MyControlManager.IsEnabled(this, "lblDownloadLocation", visibile);
        }

        /// <summary>
        /// Fills the report's parameters from the criteria and company, then wraps report, output
        /// type and data in a ReportModel; filepath and filename stay null except for Json output.
        /// </summary>
        private void Report(object ds, string filepath = null, string filename = null)
        {
            ReportModel reportModel = null;
            RptOnlineOfflineTrading rptOnlineofflineTrading = new RptOnlineOfflineTrading();
            rptOnlineofflineTrading.Parameters[Const.DownloadLocation].Value = filepath;
            rptOnlineofflineTrading.Parameters[Const.FileName].Value = filename;
            rptOnlineofflineTrading.Parameters[Const.RunDateRunTime].Value = ReportData.bRunDateRunTime;
            rptOnlineofflineTrading.Parameters[Const.Address1].Value = ReportData.CADDRESS1;
            rptOnlineofflineTrading.Parameters[Const.Address2].Value = ReportData.CADDRESS2;
            rptOnlineofflineTrading.Parameters[Const.Address3].Value = ReportData.CADDRESS3;
            rptOnlineofflineTrading.Parameters[Const.CityStatePincode].Value = ReportData.CCOMPANYCITYSTATEPIN;
            rptOnlineofflineTrading.Parameters[Const.Company].Value = ReportData.CCOMPANYNAME;
            // Each nonblank telephone, fax and email is followed by Const.Comma, and a nonblank
            // website gets Const.Slash in front; with telephone "1", email "e" and the rest blank
            // the result is "1", Comma, "e", Comma. Each field is trimmed, so none may be null.
            rptOnlineofflineTrading.Parameters[Const.Contact].Value = ((objCompanySC.CTELEPHONE.Trim() != "" ? string.Format("{0}{1}",objCompanySC.CTELEPHONE.Trim(),Const.Comma): "") + (objCompanySC.CFAX.Trim() != "" ? string.Format("{0}{1}",objCompanySC.CFAX.Trim(),Const.Comma) : "") + (objCompanySC.CEMAIL.Trim() != "" ? string.Format("{0}{1}", objCompanySC.CEMAIL.Trim(), Const.Comma) : "") + (objCompanySC.CWEBSITE.Trim() != "" ? Const.Slash + objCompanySC.CWEBSITE.Trim() : ""));
            rptOnlineofflineTrading.Parameters[Const.FromDate].Value = ReportData.DFROMDATE.ToString("dd/MM/yyyy");
            // A null or whitespace preprinted setting becomes Const.Empty.
            rptOnlineofflineTrading.Parameters[Const.PreprintedString].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? Const.Empty : Company.Parameters.CPrePrinted);
            rptOnlineofflineTrading.Parameters[Const.ReportOutputType].Value = ReportData.REPORTOUTPUTTYPE.ToString();
            // Both parts are always wrapped in single quotes, so a company with only a PAN "P"
            // gives 'Pannumber P Comma' followed by ''.
            rptOnlineofflineTrading.Parameters[Const.Companywithwot].Value = string.Format("'{0}' '{1}'", (objCompanySC.CITPANNUMBER.Trim() != "" ? Const.Pannumber + objCompanySC.CITPANNUMBER.Trim() + Const.Comma : ""), (objCompanySC.CCIN.Trim() != "" ? Const.CIN + objCompanySC.CCIN.Trim() : ""));
            rptOnlineofflineTrading.Parameters[Const.ToDate].Value = ReportData.DTODATE.ToString("dd/MM/yyyy");
            rptOnlineofflineTrading.Parameters[Const.NDPId].Value = ReportData.NDPID;
            rptOnlineofflineTrading.Parameters["parameter3"].Value = Company.Parameters.NReportTop;
            rptOnlineofflineTrading.Parameters["extraValues"].Value = ReportData;
            reportModel = new ReportModel(rptOnlineofflineTrading, ReportData.REPORTOUTPUTTYPE, ds, this);
            // Only Excel output opens a tab and clears IsLoading at this point.
            if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Excel)
            {
                // Pre-increment, so the counter is raised before it is used in the header.
                AddTabItem(reportModel, string.Format("{0}{1}", Const.ReportHeader, ++count));
                IsLoading = false;
            }
            // Clears only this local parameter; the caller's list is untouched.
            ds = null;
        }

        /// <summary>
        /// To Fill the flag combo
        /// </summary>
        private void FillCombo()
        {
            // Five flag entries, each pairing a display key with a Const flag value;
            // ScreenControls reuses this list for the screen tab's combo.
            ComboBoxSource objComboBoxSource = new ComboBoxSource();
            objComboBoxSource.Add(new ComboBoxData() { DisplayMember = "BelmeRa.Filter", CValueMember = Const.Flag_A });
            objComboBoxSource.Add(new ComboBoxData() { DisplayMember = "BelmeRa.Delete", CValueMember = Const.Flag_D });
            objComboBoxSource.Add(new ComboBoxData() { DisplayMember = "BelmeRa.Insert", CValueMember = Const.Flag_I });
            objComboBoxSource.Add(new ComboBoxData() { DisplayMember = "BelmeRa.Modify", CValueMember = Const.Flag_M });
            objComboBoxSource.Add(new ComboBoxData() { DisplayMember = "BelmeRa.Reject", CValueMember = Const.Flag_R });
            cboEflag.ItemsSource = objComboBoxSource;
        }
        /// <summary>
        /// To enable or disable the download location on output type change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // Convert.ToString turns null into an empty string, so null and empty values are both
            // ignored.
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    // The cast assumes the Output property always reports a ReportOutputType
                    // value.
                    this.ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                    if (this.ReportData.REPORTOUTPUTTYPE == ReportOutputType.Print)
                    {
                        SetReportOutPutTypeVisibility(false);
                        // Print output has no download location, so the label is disabled and
                        // cOption is cleared.
                        this.ReportData.cOption = null;
                    }
                    else
                    {
                        SetReportOutPutTypeVisibility(true);
                    }
                }
            }
        }

        private void _MISReportSrvClient_GetDataForOnLineOffLineCompleted(object sender, MISReportRef.GetDataForOnLineOffLineCompletedEventArgs e)
        {
            List<ReportOnLineOffLineSC> reportOnLineOffLineScOperation = null;

            // Cleared before the error check so the loading state ends on failure too.
            IsLoading = false;
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
                return;
            }

            // A null container ends the handler without building any report.
            ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            if (listContainer != null)
            {
                // The report rows are the first source in the container.
                reportOnLineOffLineScOperation = listContainer.GetSourceOfType<List<BelmeRa.Model.MISReports.ReportOnLineOffLineSC>>(0);
                string directoryPath = string.Empty;
                if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Json)
                {
                    // The name is CFILENAME, a dash, the current time as yyyyMMddHHmmss,
                    // and ".json". For example, "X" becomes "X-<now>.json".
                    string FileName = string.Format("{0}-{1}.json", ReportData.CFILENAME, DateTime.Now.ToString("yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture));
                    var saveFileDialog = new SaveFileDialog { FileName = FileName };
                    // ShowDialog returns a nullable bool; anything but true (such as a cancel)
                    // skips the report, so nothing is shown.
                    if (saveFileDialog.ShowDialog() == true)
                    {
                        // Creates the chosen folder if it is missing; both branches store the same
                        // folder path.
                        if (!Directory.Exists(Path.GetDirectoryName(saveFileDialog.FileName)))
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(saveFileDialog.FileName));
                            directoryPath = Path.GetDirectoryName(saveFileDialog.FileName);
                        }
                        else
                        {
                            directoryPath = Path.GetDirectoryName(saveFileDialog.FileName);
                        }
                        // Folder and bare file name go to the report as separate parameters.
                        this.Report(reportOnLineOffLineScOperation, directoryPath, Path.GetFileName(saveFileDialog.FileName));
                    }
                }
                else
                {
                    // Non-Json outputs carry no download path or file name.
                    this.Report(reportOnLineOffLineScOperation);
                }
            }
        }
        #endregion --Methods--

        #region IBaseControl Implementation

        /// <summary>
        /// Dispose of unused objs
        /// </summary>
        public void Dispose()
        {
            // Aborts any pending call, then removes the handler; removal with a new delegate works
            // because delegates compare by target and method.
            if (_MISReportSrvClient != null)
            {
                _MISReportSrvClient.Abort();
                _MISReportSrvClient.GetDataForOnLineOffLineCompleted -= new EventHandler<GetDataForOnLineOffLineCompletedEventArgs>(_MISReportSrvClient_GetDataForOnLineOffLineCompleted);
                _MISReportSrvClient = null;
            }
            // Clears DataContext through the ReportData setter.
            ReportData = null;
            // ReportCriteria must still be set here, since it is dereferenced before being
            // cleared.
            this.ReportCriteria.EditValueChanged -= new EventHandler<ReportCriteriaChangedArg>(this.ReportCriteria_EditValueChanged);
            this.ReportCriteria = null;
            this.cboEflag = null;
            this.myImportControl = null;
            this.rbOffline = null;
            this.rbOnline = null;
            this.rbBoth = null;
        }

        #region IBaseControl Members

        /// <summary>
        /// Gets the Tab Header
        /// </summary>
        /// <returns></returns>
        public string GetTitle()
        {
            // Sets TabHeader to the same key it returns.
            this.TabHeader = "BelmeRa.MISReports.ReportOnlineOffline.TabHeader";
            return "BelmeRa.MISReports.ReportOnlineOffline.TabHeader";
        }

        /// <summary>
        /// Gets the CRUD Control
        /// </summary>
        /// <returns></returns>
        public AppControls.Operations GetCRUDControl()
        {
            return null;
        }

        /// <summary>
        /// Gets the Backstage Control
        /// </summary>
        /// <returns></returns>
        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
        }

        /// <summary>
        /// To Return DefaultFocusable Control
        /// </summary>
        /// <example>
        /// public System.Windows.Controls.Control DefaultFocusableControl { get { return this.txtUserName;} }
        /// </example>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // Focus starts on the branch combo when the company has multiple DPs, otherwise on
                // cboFrom; both are read from ReportCriteria, which Dispose clears.
                if (Company.IsMultiDP == true)
                {
                    return ReportCriteria.cboBranch;
                }
                else
                {
                    return ReportCriteria.cboFrom;
                }
            }
        }

        /// <summary>
        /// To provide Excel Paramters
        /// </summary>
        /// <returns></returns>
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion IBaseControl Members
        #endregion IBaseControl Implementation
    }
}
