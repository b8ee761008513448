/*
 * Runs a general master report screen. The ImportControl Preview and Print callbacks check the
 * criteria, copy company details into ReportData and send the serialized ReportData to the report
 * service without waiting for the answer. The completed handler deserializes the returned rows and
 * routes them by REPORTOUTPUTTYPE: a DOS file goes through a confirmation and a save dialog, Excel
 * goes through a save dialog that resolves a working directory, and any other type goes straight
 * to GeneratePDF. ReportData is the control's DataContext, so bindings and code read and write the
 * same object. A checkbox slider switches between normal and advanced UDS selection and asks
 * before discarding criteria already entered.
 */
using AppControls;
using DevExpress.XtraReports.Parameters;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Rpt.MainReports.MasterReports;
using BelmeRa.MainReportRef;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace BelmeRa.Report.Type.MasterReports
{
    public partial class GeneralMasterReport : BaseControl, IBaseControl
    {
        ReportName ReportCode;
        ReportParameters ReportController;
        /// <summary>
        /// Counter used to number the PDF preview tabs. It is incremented before use, so the first
        /// tab is titled "PDF_1" and the second "PDF_2".
        /// </summary>
        int preview = 0;
        CompanySC selectedCompany;
        /// <summary>
        /// Set by chkSlider_Loaded and again by the change handler. Norm_Adv_Slider does nothing
        /// while it is null.
        /// </summary>
        CheckEdit ChkNormalAdvancedSlider;
        MainReportSrvClient service;
        /// <summary>
        /// Holds the one-shot subscription to MyMessageHelper.Closed. Keeping it in a field lets
        /// each lambda unsubscribe itself before acting, so one dialog close runs it once. The
        /// three confirmations share this field, so a newer confirmation replaces the stored
        /// handler.
        /// </summary>
        EventHandler messageClosedHandler;
        #region Constructor
        public GeneralMasterReport()
        {
            InitializeComponent();
            service = ServiceFactory.GetMainReportSrvClient();
            // Subscribed once here and removed in Dispose. Every request from
            // ValidateAndPrepareReport is answered through this handler.
            service.GetDataForGeneralMasterReportCompleted += new EventHandler<GetDataForGeneralMasterReportCompletedEventArgs>(_MainReportSrvClient_GetDataForGeneralMasterReportCompleted);
            // The new parameter object becomes the DataContext and starts with the current firm
            // number. SetCompanyDetails later looks up the company by that number.
            this.ReportData = new ReportGeneralMasterParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber };
            // Returns false when validation stops the run. Returns true once the request is sent;
            // the report itself arrives later in the completed handler.
            ImportControl.Preview = new Func<Boolean>(() =>
            {
                bool isValid;
                // In advanced UDS mode only the UDS grid view is validated, not the whole control.
                if (this.ReportData.UDS)
                {
                    isValid = MyValidationHelper.IsValid(UDSSelectionControl.dgvUDSSearchView);
                }
                else
                {
                    isValid = MyValidationHelper.IsValid(this);
                }
                if (isValid)
                {
                    if (this.ReportData.UDS)
                    {
                        // GetCountOfAdvancedUDS also builds ReportData.UDSOTHERS as a side effect,
                        // so it must run before the request is serialized. Zero advanced rows
                        // blocks the run.
                        if (GetCountOfAdvancedUDS() <= 0)
                        {
                            this.ShowInformation(AppMessages.MsgMandatoryAdvancedUDSParam);
                            return false;
                        }
                    }
                    else
                    {
                        // Clears any clause left from an earlier advanced run so that normal mode
                        // does not send it to the service.
                        this.ReportData.UDSOTHERS = string.Empty;
                    }
                    this.IsLoading = true;
                    SetCompanyDetails();
                    ValidateAndPrepareReport();
                }
                else
                {
                    ShowValidationError();
                    return false;
                }
                return true;
            });
            // Follows the same steps as Preview, except it does not set IsLoading here.
            // ValidateAndPrepareReport sets IsLoading itself.
            ImportControl.Print = new Func<Boolean>(() =>
            {
                bool isValid;
                if (this.ReportData.UDS)
                {
                    isValid = MyValidationHelper.IsValid(UDSSelectionControl.dgvUDSSearchView);
                }
                else
                {
                    isValid = MyValidationHelper.IsValid(this);
                }
                if (isValid)
                {
                    if (this.ReportData.UDS)
                    {
                        if (GetCountOfAdvancedUDS() <= 0)
                        {
                            this.ShowInformation(AppMessages.MsgMandatoryAdvancedUDSParam);
                            return false;
                        }
                    }
                    else
                    {
                        this.ReportData.UDSOTHERS = string.Empty;
                    }
                    SetCompanyDetails();
                    ValidateAndPrepareReport();
                }
                else
                {
                    ShowValidationError();
                    return false;
                }
                return true;
            });
            // Must run after InitializeComponent because it writes to the named child controls.
            InitializeGridColumnHeaders();
        }

        #endregion Constructor
        #region Porperties
        /// <summary>
        /// Returns null when the DataContext holds another type, or after Dispose has cleared it.
        /// </summary>
        public ReportGeneralMasterParamSC ReportData
        {
            get { return this.DataContext as ReportGeneralMasterParamSC; }
            set { this.DataContext = value; }
        }
        #endregion Porperties
        #region Custom Methods
        private void ValidateAndPrepareReport()
        {
            IsLoading = true;
            // The whole parameter object is serialized into the request. The null argument is the
            // user state of the async call.
            service.GetDataForGeneralMasterReportAsync(Decompressor.Serialize(ReportData), null);
        }
        private void EnableControls(bool enable)
        {
            MyControlManager.IsEnabled(this, "ReportSelectionCriteria", enable);
        }
        private void SetCompanyDetails()
        {
            // Single throws if no company, or more than one company, has the firm number in
            // ReportData. GeneratePDF reads selectedCompany, so this method must run before any
            // report is built.
            selectedCompany = Data.Companies.Single(c => c.NFIRMNUMBER == ReportData.NFIRMNUMBER);
            ReportData.SetCompany(selectedCompany);
            // The company name and financial year come from Company.Current, not from the company
            // selected above.
            ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            // Only the exact string "Y" turns on the run date and time. "y", an empty string or
            // any other value turns it off.
            ReportData.bRunDateRunTime = Company.Parameters.CPrintRunDate == "Y" ? true : false;
        }

        /// <summary>
        /// Returns 0 when UDS mode is off. When rows exist, it joins their CCODE values into the
        /// clause sent to the service.
        /// </summary>
        private int GetCountOfAdvancedUDS()
        {
            int count = 0;
            if (this.ReportData.UDS)
            {
                count = UDSSelectionControl.UDSOtherDetailsCollection.Count;
                if (count > 0)
                {
                    // For the codes "X1" and "X2" the result is "AND  X1 AND X2". There are two
                    // spaces after the leading AND, and the whole clause is appended to the
                    // service's criteria.
                    ReportData.UDSOTHERS = string.Format("AND  {0}", string.Join(" AND ", UDSSelectionControl.UDSOtherDetailsCollection.Select(ee => ee.CCODE).ToArray()));
                }
            }
            return count;
        }
        #endregion
        #region InitializeGridColumnHeaders
        private void InitializeGridColumnHeaders()
        {
            // Headers and field names are matched by position, so "From Code" pairs with
            // CFROMCODE, "To Code" with CTOCODE and "Active" with CACTIVE. Both child controls
            // receive the same arrays.
            string[] _gridColumnsHeaderNames = new string[3] { "From Code", "To Code", "Active" };
            UDSSelectionControl.GridColumnsHeaderNames = _gridColumnsHeaderNames;
            UDSSelectionControl.SetColumnHeaders(_gridColumnsHeaderNames);
            ReportCommonControl.SetGridColumnHeaders(_gridColumnsHeaderNames);
            UDSSelectionControl.SetFieldNames(new string[3] { "CFROMCODE", "CTOCODE", "CACTIVE" });
            ReportCommonControl.GridColumnFieldNames = new string[3] { "CFROMCODE", "CTOCODE", "CACTIVE" };
        }
        #endregion
        #region Events

        /// <summary>
        /// A null or empty new value is ignored. A change of output type is only recorded, while a
        /// change of DP or dates clears both grids and ReportData.
        /// </summary>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    this.ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                }
                else if (e.Property == PropertyName.DP)
                {
                    ReportCommonControl.ClearGrid();
                    ClearGrid();
                }
                else if (e.Property == PropertyName.Dates)
                {
                    ReportCommonControl.ClearGrid();
                    ClearGrid();
                }
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// A null new value is ignored. Otherwise the sender is taken as the current slider
        /// checkbox.
        /// </summary>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
                return;
            ChkNormalAdvancedSlider = (CheckEdit)sender;
            // If any range field holds text, the user must confirm before the mode changes. Yes
            // switches the mode, clears ReportData and disables the selection criteria. No sets
            // the checkbox back to unchecked.
            if (!string.IsNullOrWhiteSpace(this.ReportData.CFROMCODE) || !string.IsNullOrWhiteSpace(this.ReportData.CFROMDESC) || !string.IsNullOrWhiteSpace(this.ReportData.CTOCODE) || !string.IsNullOrWhiteSpace(this.ReportData.CTODESC))
            {
                messageClosedHandler = (src, args) =>
                {
                    MyMessageHelper.Closed -= messageClosedHandler;
                    messageClosedHandler = null;
                    if (MyMessageHelper.DialogResult.GetValueOrDefault())
                    {
                        Norm_Adv_Slider();
                        this.ReportData.Clear();
                        EnableControls(false);
                    }
                    else
                    {
                        // The handler is detached while the checkbox is reset, so the programmatic
                        // change does not re-enter this method and open another dialog.
                        this.ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                        this.ChkNormalAdvancedSlider.IsChecked = false;
                        this.ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
                    }
                };
                MyMessageHelper.Closed += messageClosedHandler;
                MyMessageHelper.ShowConfirmation(AppMessages.MsgClearCriteriaForAdvancedUDS);
            }
            else if (UDSSelectionControl.UDSOtherDetailsCollection != null && UDSSelectionControl.UDSOtherDetailsCollection.Count > 0)
            {
                messageClosedHandler = (src, args) =>
                {
                    MyMessageHelper.Closed -= messageClosedHandler;
                    messageClosedHandler = null;
                    if (MyMessageHelper.DialogResult.GetValueOrDefault())
                    {
                        this.ReportData.UDSOTHERS = string.Empty;
                        UDSSelectionControl.UDSOtherDetailsCollection.Clear();
                        Norm_Adv_Slider();
                    }
                    else
                    {
                        this.ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                        this.ChkNormalAdvancedSlider.IsChecked = true;
                        this.ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
                    }
                };
                MyMessageHelper.Closed += messageClosedHandler;
                var showmesaagefor = MyMessageHelper.ShowConfirmation(AppMessages.MgsClearSelectionForAdvancedUDS);
            }
            else
            {
                // With no criteria and no advanced rows, the mode switches without a prompt.
                Norm_Adv_Slider();
            }
        }

        /// <summary>
        /// Reads the checkbox to choose the mode. Both modes set NONE to true and CODE and ALPHA to
        /// false. Unchecked leaves UDS mode, cancels grid editing, clears the UDS selection and
        /// plays NormalStory. Checked enters UDS mode, starts a fresh row collection in edit mode,
        /// clears the common grid and plays AdvanceStory.
        /// </summary>
        private void Norm_Adv_Slider()
        {
            if (ChkNormalAdvancedSlider == null)
                return;
            if (ChkNormalAdvancedSlider.IsChecked.Value == false)
            {
                this.ReportData.UDS = false;
                this.ReportData.NONE = true;
                this.ReportData.CODE = false;
                this.ReportData.ALPHA = false;
                UDSSelectionControl.dgvUDSSearchView.CancelEditExtended();
                UDSSelectionControl.ClearUDSGM();
                (Resources["NormalStory"] as Storyboard).Begin();
            }
            else
            {
                this.ReportData.UDS = true;
                this.ReportData.NONE = true;
                this.ReportData.CODE = false;
                this.ReportData.ALPHA = false;
                UDSSelectionControl.UDSOtherDetailsCollection = new ObservableCollection<OtherDetailsSelectionSC>();
                UDSSelectionControl.dgvUDSSearchView.BeginEditExtended();
                ReportCommonControl.ClearGrid();
                (Resources["AdvanceStory"] as Storyboard).Begin();
            }

        }
        private void _MainReportSrvClient_GetDataForGeneralMasterReportCompleted(object sender, GetDataForGeneralMasterReportCompletedEventArgs e)
        {
            // Cleared first so the loading state also ends when the call fails.
            IsLoading = false;
            if (e.Error != null)
            {
                var error = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ListContainer res = Decompressor.DeSerialize<ListContainer>(e.Result);
            // The container holds the report rows as a list of ReportGeneralMasterSC.
            List<ReportGeneralMasterSC> lstReportGeneralMaster = res.GetSourceOfType<List<ReportGeneralMasterSC>>();

            // DOS file output writes nothing until the confirmation is accepted. After that, the
            // save dialog offers CFILENAME, and cancelling it returns without writing.
            if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.DOSFILE)
            {
                messageClosedHandler = (src, args) =>
                {
                    MyMessageHelper.Closed -= messageClosedHandler;
                    messageClosedHandler = null;
                    if (MyMessageHelper.DialogResult.GetValueOrDefault())
                    {
                        Stream myStream = null;
                        SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                        saveFileDialog1.FileName = ReportData.CFILENAME;
                        saveFileDialog1.Filter = "Text Files (*.dat)|*.dat|All Files (*.*)|*.*";
                        if (saveFileDialog1.ShowDialog() == true)
                        {
                            saveFileDialog1.DefaultExt = ".dat";
                            myStream = saveFileDialog1.OpenFile();
                        }
                        else { return; }
                        // The row count and this control are passed to the DOS file writer
                        // together with the open stream and ReportData.
                        GeneralMasterDOSFile generalMasterDOSFile = new GeneralMasterDOSFile(lstReportGeneralMaster.Count, this);
                        generalMasterDOSFile.PrintDOSFile(lstReportGeneralMaster, myStream, ReportData);
                    }
                };
                MyMessageHelper.Closed += messageClosedHandler;
                var showmessage = MyMessageHelper.ShowConfirmation(AppMessages.MsgUCCessfullFileGeneratedPath);
            }
            else
            {
                string fileNameandworkingdirectory = string.Empty; string fileNameandworkingdirectory1 = string.Empty;
                // The suggested Excel name is the default file name plus a timestamp in
                // ddMMyyyyHHmmss form. If the dialog is cancelled, no report is generated.
                if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.EXCEL)
                {
                    fileNameandworkingdirectory1 = string.Format("{0}_{1:ddMMyyyyHHmmss}", ReportSelectionCriteria.DefaultFileName, DateTime.Now);
                    var SaveFileDialog = new Microsoft.Win32.SaveFileDialog()
                    {
                        FileName = fileNameandworkingdirectory1
                    };
                    if (SaveFileDialog.ShowDialog() == true)
                    {
                        // The chosen path is treated as a folder. If nothing exists at that path,
                        // a folder is created there. If a file exists, its parent folder is used.
                        // If a folder exists, it is used as it is.
                        if (!Directory.Exists(SaveFileDialog.FileName) && !System.IO.File.Exists(SaveFileDialog.FileName))
                        {
                            Directory.CreateDirectory(SaveFileDialog.FileName);
                            fileNameandworkingdirectory = SaveFileDialog.FileName;
                        }
                        else
                        {
                            fileNameandworkingdirectory = System.IO.File.Exists(SaveFileDialog.FileName) ? Path.GetDirectoryName(SaveFileDialog.FileName) : SaveFileDialog.FileName;
                        }
                        // The folder and the timestamped name are passed on, and the handler then
                        // returns.
                        GeneratePDF(lstReportGeneralMaster, fileNameandworkingdirectory, fileNameandworkingdirectory1); return;
                    }
                }
                else
                {
                    // Every output type other than DOS file and Excel reaches this call with no
                    // folder and no file name.
                    GeneratePDF(lstReportGeneralMaster, null, null);
                }
            }
        }
        /// <summary>
        /// Method to Preview GeneralMaster Report
        /// </summary>
        private void GeneratePDF(List<ReportGeneralMasterSC> lstReportGeneralMaster, string workingDirectory = null, string fileName = null)
        {
            RptGeneralMaster report = new RptGeneralMaster();
            /* Setting the Report Paramters Code Start */
            report.Parameters["Showhidelabel"].Value = this.ReportData;
            report.Parameters[AppConstants.REPORT_GENERALMASTER_PARA_CCOMPANYNAME].Value = this.ReportData.CCOMPANYNAME;
            report.Parameters[AppConstants.REPORT_GENERALMASTER_PARA_CADDRESS1].Value = this.ReportData.CADDRESS1;
            report.Parameters[AppConstants.REPORT_GENERALMASTER_PARA_CADDRESS2].Value = this.ReportData.CADDRESS2;
            report.Parameters[AppConstants.REPORT_GENERALMASTER_PARA_CADDRESS3].Value = this.ReportData.CADDRESS3;
            report.Parameters[AppConstants.REPORT_GENERALMASTER_PARA_CCOMPANYCITYSTATEPIN].Value = this.ReportData.CCOMPANYCITYSTATEPIN;
            // Joins the non-blank trimmed phone, fax, email and website with prefixes. For
            // example, phone "123" and email "a@b" give "T:123, E:a@b, ", and the trailing
            // separator stays when the website is blank.
            report.Parameters[AppConstants.REPORT_GENERALMASTER_PARA_CADDRESS].Value = ((selectedCompany.CTELEPHONE.Trim() != "" ? "T:" + selectedCompany.CTELEPHONE.Trim() + ", " : "") +
                                                                         (selectedCompany.CFAX.Trim() != "" ? "F:" + selectedCompany.CFAX.Trim() + ", " : "") +
                                                                         (selectedCompany.CEMAIL.Trim() != "" ? "E:" + selectedCompany.CEMAIL.Trim() + ", " : "") +
                                                                         (selectedCompany.CWEBSITE.Trim() != "" ? "W:" + selectedCompany.CWEBSITE.Trim() : ""));
            // Builds the tax line in the same way. For example, "P1" and "C1" give "Pan No: P1,
            // CIN:C1".
            report.Parameters[AppConstants.REPORT_GENERALMASTER_PARA_CPAN].Value = (selectedCompany.CITPANNUMBER.Trim() != "" ? "Pan No: " + selectedCompany.CITPANNUMBER.Trim() + ", " : "") +
                                                                         (selectedCompany.CCIN.Trim() != "" ? "CIN:" + selectedCompany.CCIN.Trim() : "");
            // Receives the fileName argument, which is null for every output type except Excel.
            report.Parameters[AppConstants.REPORT_GENERALMASTER_PARA_CFISCALYEAR].Value = fileName;
            // Falls back to "N" when the pre-printed setting is blank.
            report.Parameters[AppConstants.REPORT_GENERALMASTER_PARA_PREPRINTEDFLAG].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
            report.Parameters["hdnpnlreportgroupheaderlabel1"].Value = Company.Parameters.NReportTop;
            report.Parameters["checkreportparameter"].Value = ReportData.bRunDateRunTime;
            // Null for every output type except Excel.
            report.Parameters["WorkingDirectory"].Value = workingDirectory;
            /* Setting the Report Paramters Code End */
            // Show the report's preview.
            ReportModel lm = new ReportModel(report, ReportData.REPORTOUTPUTTYPE, lstReportGeneralMaster, this);
            // Only PDF output opens a new tab here and clears IsLoading.
            if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.PDF)
            {

                DXTabItem oReportTabItem = this.AddTabItem(lm, "PDF_" + (++preview));
                IsLoading = false;
            }
            lstReportGeneralMaster = null;
        }
        /// <summary>
        /// Clears the criteria held in ReportData and removes the required flag from the from-code
        /// and to-code boxes, so empty boxes stop failing validation.
        /// </summary>
        private void ClearGrid()
        {
            if (this.ReportData != null) { this.ReportData.Clear(); }
            MyControlManager.SetIsRequired(ReportCommonControl.TxtFromCODE, false);
            MyControlManager.SetIsRequired(ReportCommonControl.TxtToCODE, false);
        }
        #endregion

        #region IBaseControl Members
        public string GetTitle()
        {
            return "General Master Report";
        }

        /// <summary>
        /// Aborts any pending call and unsubscribes the completed handler. It then detaches the
        /// slider handlers and drops the references to child controls and data.
        /// </summary>
        public void Dispose()
        {
            if (service != null)
            {
                service.Abort();
                service.GetDataForGeneralMasterReportCompleted -= new EventHandler<GetDataForGeneralMasterReportCompletedEventArgs>(_MainReportSrvClient_GetDataForGeneralMasterReportCompleted);
                service = null;
            }
            if (this.ChkNormalAdvancedSlider != null)
            {
                // Both handlers are removed, because chkSlider_Loaded may not have run yet and may
                // still be attached.
                this.ChkNormalAdvancedSlider.Loaded -= chkSlider_Loaded;
                this.ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
            }
            ReportController = null;
            selectedCompany = null;
            ChkNormalAdvancedSlider = null;
            this.ReportData = null;
            UDSSelectionControl = null;
            ReportSelectionCriteria.dpComboEdit = null;
            ReportSelectionCriteria.cMonth = null;
            ReportSelectionCriteria.odat = null;
            ReportSelectionCriteria.oda = null;
            ImportControl = null;
            dockGroup = null;
            layoutGroup2 = null;
            ReportSelectionCriteria = null;
            ReportCommonControl = null;
        }

        public Operations GetCRUDControl()
        {
            return null;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
        }
        /// <summary>
        /// In multi-DP mode focus starts on the DP combo. Otherwise it starts on the date criteria
        /// control.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return ReportSelectionCriteria.dpComboEdit;
                }
                else
                {
                    return ReportSelectionCriteria.odat;
                }
            }

        }
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion

        /// <summary>
        /// Wires the change handler once and then unsubscribes from Loaded, so a later Loaded of
        /// the same checkbox does not add a second handler.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            ChkNormalAdvancedSlider = (CheckEdit)sender;
            ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            ChkNormalAdvancedSlider.Loaded -= chkSlider_Loaded;
        }
    

        // The table behind these names is not in the source: each constant is its own name as a key,
        // except where the name states the value (STRING_EMPTY, BACK_SLASH, DATEFORMAT_yyyyMMdd, Default_Value_NSE).
        internal static class AppConstants
        {
            /// <summary>
            /// GeneratePDF looks up report parameters by these strings, so each value must match a
            /// parameter name defined in RptGeneralMaster.
            /// </summary>
            internal const string REPORT_GENERALMASTER_PARA_CADDRESS = nameof(REPORT_GENERALMASTER_PARA_CADDRESS);
            internal const string REPORT_GENERALMASTER_PARA_CADDRESS1 = nameof(REPORT_GENERALMASTER_PARA_CADDRESS1);
            internal const string REPORT_GENERALMASTER_PARA_CADDRESS2 = nameof(REPORT_GENERALMASTER_PARA_CADDRESS2);
            internal const string REPORT_GENERALMASTER_PARA_CADDRESS3 = nameof(REPORT_GENERALMASTER_PARA_CADDRESS3);
            internal const string REPORT_GENERALMASTER_PARA_CCOMPANYCITYSTATEPIN = nameof(REPORT_GENERALMASTER_PARA_CCOMPANYCITYSTATEPIN);
            internal const string REPORT_GENERALMASTER_PARA_CCOMPANYNAME = nameof(REPORT_GENERALMASTER_PARA_CCOMPANYNAME);
            internal const string REPORT_GENERALMASTER_PARA_CFISCALYEAR = nameof(REPORT_GENERALMASTER_PARA_CFISCALYEAR);
            internal const string REPORT_GENERALMASTER_PARA_CPAN = nameof(REPORT_GENERALMASTER_PARA_CPAN);
            internal const string REPORT_GENERALMASTER_PARA_PREPRINTEDFLAG = nameof(REPORT_GENERALMASTER_PARA_PREPRINTEDFLAG);
        }
    }
}
