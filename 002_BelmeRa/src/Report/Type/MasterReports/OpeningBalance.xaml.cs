/*
 * Collects the parameters for the opening balance master report and shows the result as a report,
 * a separate-PDF set or an exported .doss file. The constructor binds a new parameter object as
 * DataContext, subscribes to the service's completion event and hands the preview, print and
 * screen callbacks to ReportControlEx. Preview and print validate the input, build the UDS code
 * text, copy company details into ReportData and send the serialized parameters to the service.
 * The completion handler then picks the output path from REPORTOUTPUTTYPE. A checkbox switches
 * between range selection and a user-defined (UDS) list; its confirmation dialogs share the _Close
 * field to unsubscribe themselves.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.IO;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Microsoft.Win32;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Core;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Rpt.MainReports.MasterReports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.MainReportRef;
using AppControls;
using BelmeRa;

namespace BelmeRa.Report.Type.MasterReports
{
    /// <summary>
    /// Interaction logic for OpeningBalance.xaml
    /// </summary>
    public partial class OpeningBalance : BaseControl, IBaseControl
    {
        private ReportName oReportName;
        private ReportParameters oReportParameters;
        /// <summary>
        /// Counter appended to each PDF tab title so repeated previews get distinct tab names.
        /// </summary>
        private int Count = 0;
        /// <summary>
        /// Set by RefreshReport and read by Report to build the contact and PAN lines, so
        /// RefreshReport must run before the service result arrives.
        /// </summary>
        private CompanySC cmp = null;
        /// <summary>
        /// Captured in chkSlider_Loaded; stays null until the checkbox loads, and until then
        /// CheckAll does nothing.
        /// </summary>
        private CheckEdit ConvertionChk;
        private MainReportSrvClient _MainReportSrvClient;
        /// <summary>
        /// Holds the pending message-box Closed handler so the handler can remove itself and reset
        /// this field when it runs.
        /// </summary>
        private EventHandler _Close;
        #region Constructor

        public OpeningBalance()
        {
            InitializeComponent();
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            // Subscribed once here; results for both preview and print arrive in this handler, and
            // Dispose removes the subscription.
            _MainReportSrvClient.GetDataForOpeningBalanceMasterReportCompleted += new EventHandler<GetDataForOpeningBalanceMasterReportCompletedEventArgs>(_MainReportSrvClient_GetDataForOpeningBalanceMasterReportCompleted);

            // The firm number set here is what RefreshReport later uses to look up the company.
            ReportData = new ReportOpeningBalanceMasterParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber };
            this.ReportControlEx.Preview = this.OnPreview;
            this.ReportControlEx.Print = this.OnPrint;
            this.ReportControlEx.Screen = this.OnScreen;

            // Disables the separate-file button and the other-selection panel when the starting
            // output type is Screen.
            this.EnableDisableControls(ReportData.REPORTOUTPUTTYPE != ReportOutputType.Screen);
            this.ReportSelectionCriteria1_Initialized();
        }
        #endregion

        #region Properity

        public ReportOpeningBalanceMasterParamSC ReportData
        {
            get { return DataContext as ReportOpeningBalanceMasterParamSC; }
            set { DataContext = value; }
        }

        #endregion

        #region PreviewButton_Click

        private bool OnPreview()
        {
            // With UDS on, only the UDS grid is validated; otherwise the whole control is
            // validated.
            if ((ReportData.UDS ? MyValidationHelper.IsValid(this.UDSControl1.dgUDSSearchView) : MyValidationHelper.IsValid(this)))
            {
                if (ReportData.UDS)
                {
                    // GetUDSOtherDetailsCount also writes the joined codes into UDSOTHERS, so it
                    // must run before DataSource serializes ReportData.
                    if (GetUDSOtherDetailsCount() <= 0)
                    {
                        ShowInformation(Resource.GetString(LanguageString.UDSNoSelection));
                        return false;
                    }
                }
                else
                    ReportData.UDSOTHERS = string.Empty;
                // RefreshReport runs before DataSource so the company name, year and run-date flag
                // are part of the serialized parameters.
                IsLoading = true;
                RefreshReport();
                this.DataSource();
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return true;
        }
        #endregion

        #region PrintButton_Click

        /// <summary>
        /// Same flow as OnPreview; DataSource sets IsLoading itself before calling the service.
        /// </summary>
        private bool OnPrint()
        {
            if ((ReportData.UDS ? MyValidationHelper.IsValid(this.UDSControl1.dgUDSSearchView) : MyValidationHelper.IsValid(this)))
            {
                if (ReportData.UDS)
                {
                    if (GetUDSOtherDetailsCount() <= 0)
                    {
                        ShowInformation(Resource.GetString(LanguageString.UDSNoSelection));
                        return false;
                    }
                }
                else
                    ReportData.UDSOTHERS = string.Empty;
                RefreshReport();
                this.DataSource();
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return true;
        }
        #endregion

        #region ButtonScreen

        private bool OnScreen()
        {

            // Clearing UDSOTHERS before cloning means the screen tab gets parameters without the
            // UDS code text.
            ReportData.UDSOTHERS = null;
            // The new tab gets a clone rather than ReportData itself.
            var oControl = new OpeningBalanceScreen((ReportData.Clone()) as ReportOpeningBalanceMasterParamSC);
            AddTabItem(oControl, Resource.GetString(LanguageString.ReportModule_OpeningBalance_ReportTitle));
            return true;
        }

        #endregion

        #region DataSource

        private void DataSource()
        {
            IsLoading = true;
            // Sends the whole parameter object serialized; the rows come back in the completion
            // handler, not here.
            _MainReportSrvClient.GetDataForOpeningBalanceMasterReportAsync(SerializationHelper.Serialize(ReportData), null);
        }

        #endregion

        #region EnableDisableControls

        /// <summary>
        /// Passing true enables the separate-file button and the other-selection panel; callers
        /// pass false for Screen output.
        /// </summary>
        private void EnableDisableControls(bool IsEnable)
        {
            MyControlManager.IsEnabled(this, LanguageConstantCode.BtnSeparateFileWrite, IsEnable);
            this.OtherSelection.EnableDisable(IsEnable);
        }

        #endregion

        #region RefreshReport

        private void RefreshReport()
        {
            // Single throws when no company, or more than one company, has the selected firm
            // number.
            cmp = Data.Companies.Single<CompanySC>(con => con.NFIRMNUMBER == ReportData.NFIRMNUMBER);
            ReportData.SetCompany(cmp);
            ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            // True only when the parameter is exactly "Yes"; any other value, including "yes",
            // gives false.
            ReportData.bRunDateRunTime = Company.Parameters.CPrintRunDate == "Yes" ? true : false;
        }
        #endregion

        #region Initialize report

        private void Report(List<ReportOpeningBalanceMasterSC> Result, string FilePath = null, string FileName = null)
        {
            RptOpeningBalance rptReport = new RptOpeningBalance();
            rptReport.Parameters["pReportParam"].Value = ReportData;
            rptReport.Parameters["COMPANYNAME"].Value = ReportData.CCOMPANYNAME;
            rptReport.Parameters["COMPANYADDRESS1"].Value = ReportData.CADDRESS1;
            rptReport.Parameters["COMPANYADDRESS2"].Value = ReportData.CADDRESS2;
            rptReport.Parameters["COMPANYADDRESS3"].Value = ReportData.CADDRESS3;
            rptReport.Parameters["COMPANYADDRESS4"].Value = ReportData.CCOMPANYCITYSTATEPIN;
            // Each non-blank field is trimmed and prefixed, e.g. telephone "123", fax "", email
            // "a@b", website "" gives "Ph: 123 / Email: a@b / ".
            rptReport.Parameters["COMPANYCONTACTDETAILS"].Value = (cmp.CTELEPHONE.Trim() != "" ? "Ph: " + cmp.CTELEPHONE.Trim() + " / " : "") + (cmp.CFAX.Trim() != "" ? "Fax: " + cmp.CFAX.Trim() + " / " : "") + (cmp.CEMAIL.Trim() != "" ? "Email: " + cmp.CEMAIL.Trim() + " / " : "") + (cmp.CWEBSITE.Trim() != "" ? "Web: " + cmp.CWEBSITE.Trim() : "");
            // PAN and CIN are joined by " * ", e.g. PAN "X1" and CIN "C9" give "PAN/GIR No: X1 *
            // CIN: C9".
            rptReport.Parameters["COMPANYPANDETAILS"].Value = (cmp.CITPANNUMBER.Trim() != "" ? "PAN/GIR No: " + cmp.CITPANNUMBER.Trim() + " * " : "") + (cmp.CCIN.Trim() != "" ? "CIN: " + cmp.CCIN.Trim() : "");
            // FileName and FilePath are only supplied for SeparatePDF output; other outputs leave
            // both null.
            rptReport.Parameters["DEPONENTADDRESS"].Value = FileName;
            rptReport.Parameters["DEPOSITORYDETAILS"].Value = FilePath;
            // A blank pre-printed setting is passed to the report as "No".
            rptReport.Parameters["bIsForPreprintedStationery"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "No" : Company.Parameters.CPrePrinted;
            rptReport.Parameters["pCompanyLogoHeightInPixels"].Value = Company.Parameters.NReportTop;
            rptReport.Parameters["pShowCompanyLogo"].Value = ReportData.bRunDateRunTime;

            // ReportModel receives the output type and rows; only PDF output adds a tab here.
            ReportModel Rpt = new ReportModel(rptReport, ReportData.REPORTOUTPUTTYPE, Result, this);

            if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.PDF)
            {
                // Count is incremented before use, so the first tab title ends with 1, on a new
                // line after the title.
                this.AddTabItem(Rpt, Resource.GetString(LedgerConstant.OpeningBalanceMasterTitle) + System.Environment.NewLine + (++Count));
                IsLoading = false;
            }
            Result = null;
        }
        #endregion

        #region GetUDSOtherDetailsCount
        /// <summary>
        /// Returns the number of UDS rows, or 0 when UDS is off; when rows exist it also stores
        /// their codes in UDSOTHERS, e.g. codes A1 and B2 give the format text followed by "A1,
        /// B2".
        /// </summary>
        private int GetUDSOtherDetailsCount()
        {
            if (ReportData.UDS)
            {
                if (this.UDSControl1.UDSOtherDetailsCollection.Count > 0)
                    ReportData.UDSOTHERS = String.Format("(s)/file(s) \r\n{0}", String.Join(", ", this.UDSControl1.UDSOtherDetailsCollection.Select(c => c.CCODE).ToArray()));
                return this.UDSControl1.UDSOtherDetailsCollection.Count;
            }
            return 0;
        }
        #endregion

        #region ClearOtherSelection(OtherSelection)
        /// <summary>
        /// Clears the parameter values and drops the required flag from the From and To code boxes.
        /// </summary>
        private void ClearOtherSelection()
        {
            if ((ReportData != null)) { ReportData.Clear(); }
            AppControls.MyControlManager.SetIsRequired(this.OtherSelection.TxtFromCODE, false);
            AppControls.MyControlManager.SetIsRequired(this.OtherSelection.TxtToCODE, false);
        }
        #endregion

        #region Initialize

        /// <summary>
        /// The UDS grid and the other-selection panel get the same two column headers, bound to the
        /// code and description fields.
        /// </summary>
        private void ReportSelectionCriteria1_Initialized()
        {
            string[] TheGridColumnsHeaderNames = new string[] { Resource.GetString(LanguageConstantCode.C30480_Code), Resource.GetString(LanguageConstantCode.C30481_Description) };
            this.UDSControl1.GridColumnsHeaderNames = TheGridColumnsHeaderNames;
            this.UDSControl1.SetColumnHeaders(TheGridColumnsHeaderNames);
            this.OtherSelection.SetColumnHeaders(TheGridColumnsHeaderNames);
            this.UDSControl1.SetFieldNames(new string[] { LedgerConstant.Ccode, LedgerConstant.Cdesc });
            this.OtherSelection.GridColumnFieldNames = new string[] { LedgerConstant.Ccode, LedgerConstant.Cdesc };
        }
        #endregion

        #region Check CheckBox Clicked For To set Enable And Disable Text Box
        /// <summary>
        /// Unchecked turns UDS off, cancels editing, clears the UDS grid and plays the slider
        /// animation; checked turns UDS on with an empty row collection and plays the reverse
        /// animation. Both branches set NONE true and CODE and ALPHA false.
        /// </summary>
        public void CheckAll()
        {
            if (ConvertionChk != null)
            {
                if (!ConvertionChk.IsChecked.Value)
                {
                    ReportData.UDS = false; ReportData.NONE = true; ReportData.CODE = false; ReportData.ALPHA = false;
                    this.UDSControl1.dgvUDSSearchView.CancelEditExtended();
                    this.UDSControl1.ClearUDSDetails();
                    (this.Resources["myFastSliderStoryBoard"] as Storyboard).Begin();
                }
                else
                {
                    ReportData.UDS = true; ReportData.NONE = true; ReportData.CODE = false; ReportData.ALPHA = false;
                    // Replacing the collection drops any UDS rows entered earlier.
                    this.UDSControl1.UDSOtherDetailsCollection = new ObservableCollection<OtherDetailsSelectionSC>();
                    this.UDSControl1.dgvUDSSearchView.BeginEditExtended();
                    this.OtherSelection.UpdateOtherDetails();
                    (this.Resources["myFastSliderStoryBoardReverse"] as Storyboard).Begin();
                }
            }
        }
        #endregion

        #region ReportSelectionEditValueChanged

        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // Changes to an empty or null value are ignored for every property.
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                #region ReportOutputType
                if (e.Property == PropertyName.Output)
                {
                    ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;

                    // Screen output always forces NONE on.
                    if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Screen)
                        ReportData.NONE = true;
                    this.EnableDisableControls(ReportData.REPORTOUTPUTTYPE != ReportOutputType.Screen);

                    if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Screen)
                    {
                        this.EnableDisableControls(false);
                        if ((this.ConvertionChk != null))
                        {
                            // Unchecking the checkbox fires its EditValueChanged handler, which
                            // may open a confirmation or call CheckAll.
                            this.ConvertionChk.IsChecked = false;
                        }
                    }
                }
                #endregion
                #region DP & Dates
                if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
                {
                    // A DP or date change refreshes the other-details list and then clears
                    // ReportData and the From/To required flags.
                    OtherSelection.UpdateOtherDetails();
                    ClearOtherSelection();
                }
                #endregion
            }
        }

        #endregion

        #region chkSlider_Loaded

        /// <summary>
        /// Runs once: it keeps the sender, hooks its value-changed handler, starts it disabled and
        /// unhooks itself.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            ConvertionChk = (CheckEdit)sender;
            ConvertionChk.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            ConvertionChk.IsEnabled = false;
            this.ConvertionChk.Loaded -= chkSlider_Loaded;
        }

        #region _ChkNormalAdvancedSlider_EditValueChanged

        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // A null new value is ignored.
            if ((e.NewValue == null))
                return;
            this.ConvertionChk = (CheckEdit)sender;
            // If any From/To code or description is filled, the user must confirm; yes runs
            // CheckAll, clears ReportData and disables the controls, no puts the checkbox back to
            // unchecked.
            if (!String.IsNullOrWhiteSpace(ReportData.CFROMCODE) || !String.IsNullOrWhiteSpace(ReportData.CFROMDESC) || !String.IsNullOrWhiteSpace(ReportData.CTOCODE) || !String.IsNullOrWhiteSpace(ReportData.CTODESC))
            {
                _Close = new EventHandler((src, res) =>
                {
                    MyMessageHelper.Closed -= _Close;
                    _Close = null;
                    if (MyMessageHelper.DialogResult == true)
                    {
                        CheckAll();
                        ReportData.Clear();
                        EnableDisableControls(false);
                    }
                    else
                    {
                        // The handler is detached while IsChecked is reset so the reset does not
                        // run this handler again and reopen the dialog.
                        this.ConvertionChk.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                        ConvertionChk.IsChecked = false;
                        this.ConvertionChk.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
                    }
                });
                MyMessageHelper.Closed += _Close;
                MyMessageBox oMyMBox = MyMessageHelper.ShowConfirmation(Resource.GetString(LanguageConstantCode.UDSMorethanselectedUDSSelectionwillresetasperthe));
            }
            else if (this.UDSControl1.UDSOtherDetailsCollection != null)
            {
                // Existing UDS rows need confirmation through Msg_Closed before the switch; with
                // no rows CheckAll runs directly.
                if (this.UDSControl1.UDSOtherDetailsCollection.Count > 0)
                {
                    _Close = new EventHandler(Msg_Closed);
                    MyMessageHelper.Closed += _Close;
                    MyMessageBox oMyMBox = MyMessageHelper.ShowConfirmation(Resource.GetString(LanguageConstantCode.UDSSelectionsetonOthersCheckboxcheckedUncheckwill));
                }
                else
                    CheckAll();
            }
            else
                CheckAll();
        }
        #endregion
        #endregion

        #region ReportSrvClient_GetDataForOpeningBalanceMasterReportCompleted
        /// <summary>
        /// Completion handler for DataSource; it turns off loading, shows service errors, then
        /// routes the rows by output type.
        /// </summary>
        void _MainReportSrvClient_GetDataForOpeningBalanceMasterReportCompleted(object sender, GetDataForOpeningBalanceMasterReportCompletedEventArgs e)
        {
            // Loading is cleared first so the error path also stops the loading indicator.
            IsLoading = false;
            if (e.Error != null)
            {
                var MessageType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The result holds a container; source 0 is the list of opening balance rows.
            ListContainer Result = Decompressor.DeSerialize<ListContainer>(e.Result);
            var OBMasterOutput = Result.GetSourceOfType<List<ReportOpeningBalanceMasterSC>>(0);

            // File output asks for confirmation, then a save location, and writes the rows there;
            // it returns without building a report.
            if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.File)
            {
                _Close = new EventHandler((src, res) =>
                {
                    MyMessageHelper.Closed -= _Close;
                    _Close = null;
                    if (MyMessageHelper.DialogResult != true)
                        return;
                    Stream MyStream = null;
                    // The suggested file name comes from CFILENAME in the parameters.
                    SaveFileDialog MySaveFileDialog = new SaveFileDialog { FileName = ReportData.CFILENAME };
                    MySaveFileDialog.Filter = "Doss Files (*.doss)|*.doss";
                    bool? userClickedOK = MySaveFileDialog.ShowDialog();
                    if (userClickedOK.HasValue && userClickedOK.Value)
                    {
                        MySaveFileDialog.DefaultExt = "doss";
                        MyStream = (Stream)MySaveFileDialog.OpenFile();

                        //Export opening balance master to DOSS file
                        OpeningBalanceMasterDOSFile FileExport = new OpeningBalanceMasterDOSFile(OBMasterOutput.Count, this);
                        // Writes the rows into the stream opened from the chosen file, using
                        // ReportData for the file settings.
                        FileExport.PrintDOSFile(OBMasterOutput, MyStream, ReportData);
                    }
                    else
                    {
                        MyStream = null;
                    }
                });
                MyMessageHelper.Closed += _Close;
                MyMessageBox oMyMBox = MyMessageHelper.ShowConfirmation(Resource.GetString(LanguageConstantCode.DoYouWantCreateOpeningBalanceMaster));
                return;
            }
            string FilePath = string.Empty;
            string FileName = string.Empty;

            if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.SeparatePDF)
            {
                // The name is the default file name plus a timestamp down to millionths of a
                // second, so each run proposes a new name.
                FileName = string.Format("{0}_{1:yyyy-MM-dd hh.mm.ss.ffffff}", this.ReportSelectionCriteria1.DefaultFileName, DateTime.Now);
                SaveFileDialog folderBrowser = new SaveFileDialog { FileName = FileName };

                if (folderBrowser.ShowDialog() == true)
                {
                    // The chosen name is used as a folder: a new name is created as a directory,
                    // an existing file gives its parent directory, and an existing directory is
                    // used as is.
                    if (!Directory.Exists(folderBrowser.FileName) && !System.IO.File.Exists(folderBrowser.FileName))
                    {
                        DirectoryInfo info = Directory.CreateDirectory(folderBrowser.FileName);
                        FilePath = folderBrowser.FileName;
                    }
                    else
                        FilePath = System.IO.File.Exists(folderBrowser.FileName) ? Path.GetDirectoryName(folderBrowser.FileName) : folderBrowser.FileName;
                    // The report is built only after the dialog is confirmed; cancelling produces
                    // nothing.
                    Report(OBMasterOutput, FilePath, FileName);
                }
            }
            else
            {
                Report(OBMasterOutput);
            }

        }

        #endregion

        #region Close Methods

        /// <summary>
        /// Closes the UDS-reset confirmation: yes clears the UDS code text and rows and runs
        /// CheckAll, no restores the checkbox to checked with the handler detached.
        /// </summary>
        void Msg_Closed(object sender, System.EventArgs e)
        {
            MyMessageHelper.Closed -= _Close;
            _Close = null;
            if (MyMessageHelper.DialogResult == true)
            {
                this.ReportData.UDSOTHERS = string.Empty;
                this.UDSControl1.UDSOtherDetailsCollection.Clear();
                CheckAll();
            }
            else
            {
                this.ConvertionChk.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                ConvertionChk.IsChecked = true;
                this.ConvertionChk.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            }
        }
        #endregion

        #region IBaseControl Members

        public string GetTitle()
        {
            return Resource.GetString(LanguageString.ReportModule_OpeningBalance_ReportTitle);
        }

        /// <summary>
        /// Aborts the service client, removes the event subscriptions and drops references to the
        /// controls.
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.GetDataForOpeningBalanceMasterReportCompleted -= new EventHandler<GetDataForOpeningBalanceMasterReportCompletedEventArgs>(_MainReportSrvClient_GetDataForOpeningBalanceMasterReportCompleted);
                _MainReportSrvClient = null;
            }

            if (this.ConvertionChk != null)
            {
                this.ConvertionChk.Loaded -= chkSlider_Loaded;
                this.ConvertionChk.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
            }
            oReportParameters = null;
            cmp = null;
            ConvertionChk = null;
            // Setting ReportData to null also sets DataContext to null.
            ReportData = null;
            this.UDSControl1 = null;
            this.ReportSelectionCriteria1.dateFrom = null;
            this.ReportSelectionCriteria1.dateTo = null;
            this.ReportSelectionCriteria1.ccmbEntityType = null;
            this.ReportSelectionCriteria1.dpComboEdit = null;
            this.ReportControlEx = null;
            autoResizing = null;
            labelScroller = null;
            PreviewComponent = null;
            ReportSelectionCriteria1 = null;
            OtherSelection = null;
        }

        /// <summary>
        /// No CRUD toolbar for this report screen.
        /// </summary>
        public AppControls.Operations GetCRUDControl()
        {
            return null;
        }

        /// <summary>
        /// No backstage control for this report screen.
        /// </summary>
        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {

        }

        #endregion

        #region DefaultfocusableControl
        /// <summary>
        /// With several DPs, focus starts on the DP combo; otherwise on the entity type combo.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return this.ReportSelectionCriteria1.dpComboEdit;
                }
                return this.ReportSelectionCriteria1.ccmbEntityType;
            }
        }
        #endregion

        #region IBaseControl Members


        /// <summary>
        /// No Excel parameters for this report.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        #endregion
    }
}
