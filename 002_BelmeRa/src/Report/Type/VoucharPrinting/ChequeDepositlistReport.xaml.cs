/*
 * Collects the criteria for a cheque deposit list, fetches the matching rows from the main report
 * service, and outputs them on screen, as a PDF in a chosen folder, or as a CSV DOS file after a
 * confirmation. The criteria live in one CBJVVoucherPrintParamSC object that is the control's
 * DataContext, so the bound editors and the service calls share the same values. The Print and
 * Preview actions each validate, call SetReportData, and then start GetDataForCBDepositAsync. Its
 * completed handler picks the output path from REPORTOUTPUTTYPE. Voucher number lookups go through
 * a second service call whose result is cached and shown in the shared SearchPanel.
 */
using AppControls;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Layout.Core;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Type.DOSFile;
using DevExpress.XtraReports.UI;
using Microsoft.Win32;
using DevExpress.Spreadsheet;
using System.Linq;
using BelmeRa.Report.Rpt.MainReports;
using BelmeRa.Report.Rpt.MainReports.VoucherPrint;
using BelmeRa.Report.Controls;
using BelmeRa.Model.Reports;
using System.Windows.Controls.Primitives;


namespace BelmeRa.Report.Type.VoucharPrinting
{
    public partial class ChequeDepositlistReport : BaseControl, IBaseControl
    {
        ReportParameters ReportPreviewParams;
        /// <summary>
        /// Incremented before each screen tab is added, so the first tab name ends in "1" and later
        /// tabs never repeat a name.
        /// </summary>
        int _TabPageIndex = 0;
        /// <summary>
        /// Stays null until SetReportData runs, and CreateReport reads it, so a report can only be
        /// built after SetReportData.
        /// </summary>
        CompanySC CompanyDetail = null;
        MainReportSrvClient MRService = null;
        /// <summary>
        /// Kept in a field so the lambda in the deposit completed handler can remove itself from
        /// MyMessageHelper.Closed on its first run.
        /// </summary>
        EventHandler MessageClosedHandler = null;

        /// <summary>
        /// Filled by the first voucher list service reply and reused for every later search;
        /// nothing in this class resets it, so later searches show the first list.
        /// </summary>
        List<journalvoucherList> _VoucherList
        {
            get;
            set;
        }
        /// <summary>
        /// Stored as the DataContext, so bound editors read and write this object; the getter
        /// returns null if the DataContext holds some other type.
        /// </summary>
        public new CBJVVoucherPrintParamSC _ReportData
        {
            get
            {
                return this.DataContext as CBJVVoucherPrintParamSC;
            }
            set { this.DataContext = value; }
        }

        public ChequeDepositlistReport()
        {
            InitializeComponent();
            // Both completed handlers are attached once, here, and removed in Dispose; every async
            // call on this client reports back through them.
            MRService = ServiceFactory.GetMainReportSrvClient();
            MRService.GetJournalVoucherListCompleted += _MainReportSrvClient_GetJournalVoucherListCompleted;
            MRService.GetDataForCBDepositCompleted += _MainReportSrvClient_GetDataForCBDepositCompleted;
            // Defaults come from the current company: its firm number, its year start and end
            // dates, and the CBREC option.
            this._ReportData = new CBJVVoucherPrintParamSC
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                DFROMDATE = Company.Current.DSTARTDATE,
                DTODATE = Company.Current.DENDDATE,
                CVOPTION = "CBREC"
            };

            // The import control's Screen, Preview and Print actions call these three methods,
            // which return false when validation stops the run.
            this.ImportControl.Screen = ScreenPreview;
            this.ImportControl.Preview = OpenFilePreview;
            this.ImportControl.Print = PrintReport;

            InitializeOtherList();
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            SearchPanel.SearchPanelOpened += SearchPanel_SearchPanelOpened;
        }
        /// <summary>
        /// Validating to check if To Voucher is not less than From Voucher
        /// </summary>
        private void ValidateToVoucherWithFromVoucher()
        {
            // Runs only when both codes are filled. Otherwise nothing is checked.
            if (!string.IsNullOrEmpty(txtVoucherFromCode.Text) && !string.IsNullOrEmpty(txtVoucherToCode.Text))
            {
                // It is enough for one of the two texts to start with CBREC or CBPAY. The prefix
                // is tested on the untrimmed text.
                if (txtVoucherFromCode.Text.StartsWith("CBREC") || (txtVoucherFromCode.Text.StartsWith("CBPAY") || (txtVoucherToCode.Text.StartsWith("CBREC") || txtVoucherToCode.Text.StartsWith("CBPAY"))))
                {
                    // Ordinal comparison goes character by character, so "CBREC0005" against
                    // "CBREC0003" gives a positive result and shows the message. The outcome is
                    // reported only by a message; the ValidationEventArgs is left unchanged.
                    if (string.CompareOrdinal(txtVoucherFromCode.Text.Trim(), txtVoucherToCode.Text.Trim()) > 0)
                    {
                        this.ShowInformation(ApplicationStrings.dlg_information_ValidToVoucherWithFromVoucher);
                    }
                }
                else
                {
                    this.ShowInformation(ApplicationStrings.dlg_information_VoucherPrefix);
                }
            }
        }
        /// <summary>
        /// Method for Disabling and Enabling controls on change event of WithlistCode radio control
        /// </summary>
        /// <param name="isWithListSelected"></param>
        private void EnableDisableOptionalControl(bool isWithListSelected)
        {
            // The CODE and NONE flags on the criteria object record which mode is active. In list
            // mode the other list grid becomes required and both voucher code editors are enabled.
            MyControlManager.IsEnabled(this, "gdOptionalControl", isWithListSelected);

            if (isWithListSelected)
                this._ReportData.CODE = true;
            else
                this._ReportData.NONE = true;

            MyControlManager.SetIsRequired(OtherListControlObject.grdList, isWithListSelected);
            this.txtVoucherFromCode.IsEnabled = isWithListSelected;
            this.txtVoucherToCode.IsEnabled = isWithListSelected;

            OtherListControlObject.EnableDisableAllControl(isWithListSelected);
        }
        /// <summary>
        /// Tells the other list control which list names show date-wise values and which grid
        /// fields it reads: row number and cheque number.
        /// </summary>
        private void InitializeOtherList()
        {
            string[] ShowDateWiseValueForListNames = new[] { "OLTTYPE", "OLTREF" };
            OtherListControlObject.SetShowDateWiseValueForListName(ShowDateWiseValueForListNames);

            OtherListControlObject.GridColumnFieldNames = new[] { "NROWNUMBER", "NCHEQUENO" };

        }

        /// <summary>
        /// The same panel serves both voucher editors. EditorName becomes the identity that
        /// RowSearchedClicked later uses to decide which field to fill.
        /// </summary>
        private void SearchText(object columnCollection, string EditorName)
        {
            this.SearchPanel.Initialize(columnCollection, EditorName);

            this.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Only starts the request; the rows arrive in
        /// _MainReportSrvClient_GetDataForCBDepositCompleted, which clears IsLoading. Only an
        /// IOException thrown while starting the call is caught here.
        /// </summary>
        private void PreparePreview()
        {
            try
            {
                this.IsLoading = true;
                MRService.GetDataForCBDepositAsync(this._ReportData);
            }
            catch (System.IO.IOException ex)
            {
                MyMessageHelper.ShowMessage(ex.Message, null).Show();
            }
        }
        private bool ValidateCaseVocuher()
        {
            // Fails when exactly one of the two client ids is filled. Both blank or both filled
            // passes; "A1" with a blank to-id shows dlg_CaseNoRequire and returns false.
            if ((!string.IsNullOrWhiteSpace(this._ReportData.CFROMCLIENTID) && (string.IsNullOrWhiteSpace(this._ReportData.CTOCLIENTID))) || ((!string.IsNullOrWhiteSpace(this._ReportData.CTOCLIENTID))
                && (string.IsNullOrWhiteSpace(this._ReportData.CFROMCLIENTID))))
            {
                ShowInformation(ApplicationStrings.dlg_CaseNoRequire);
                return false;
            }
            return true;
        }
        /// <summary>
        /// idForSheetView carries the fetched rows into the ReportModel. FilePath and fileName are
        /// given only on the PDF path. It relies on CompanyDetail, set by SetReportData.
        /// </summary>
        private void CreateReport(object idForSheetView, string FilePath = null, string fileName = null)
        {
            RptChequeDepositListReport CollectionVoucherList = new RptChequeDepositListReport();
            CollectionVoucherList.Parameters["VoucherFromNo"].Value = _ReportData.CFROMCODE;
            CollectionVoucherList.Parameters["VoucherToNo"].Value = _ReportData.CTOCODE;
            CollectionVoucherList.Parameters["DateForFileName"].Value = fileName;
            CollectionVoucherList.Parameters["FilePath"].Value = FilePath;
            CollectionVoucherList.Parameters["bRunDateRunTime"].Value = _ReportData.bRunDateRunTime;
            CollectionVoucherList.Parameters["CompanyAddress1"].Value = CompanyDetail.CADDRESS1;
            CollectionVoucherList.Parameters["CompanyAddress2"].Value = CompanyDetail.CADDRESS2;
            CollectionVoucherList.Parameters["CompanyAddress3"].Value = CompanyDetail.CADDRESS3;
            CollectionVoucherList.Parameters["CompanyCityStatePin"].Value = CompanyDetail.CCOMPANYCITYSTATEPIN;
            CollectionVoucherList.Parameters["CompanyName"].Value = CompanyDetail.CCOMPANYNAME.ToUpper();
            CollectionVoucherList.Parameters["CompanyNameAsRegistered"].Value = CompanyDetail.CCOMPANYNAME;
            // Only non-blank parts are added. With telephone and email filled and fax and website
            // blank, the result is "Tel.No. " plus the phone, then " Email Address " plus the
            // email.
            CollectionVoucherList.Parameters["CompanyTelephoneFaxEmailWebsite"].Value = (CompanyDetail.CTELEPHONE.Trim() != "" ? string.Format("Tel.No. {0}", CompanyDetail.CTELEPHONE.Trim()) : "") + (CompanyDetail.CFAX.Trim() != "" ? string.Format(" Fax No. {0}", CompanyDetail.CFAX.Trim()) : "") + (CompanyDetail.CEMAIL.Trim() != "" ? string.Format(" Email Address {0}", CompanyDetail.CEMAIL.Trim()) : "") + (CompanyDetail.CWEBSITE.Trim() != "" ? ", Website " + CompanyDetail.CWEBSITE.Trim() : "");
            CollectionVoucherList.Parameters["Date"].Value = _ReportData.DFROMDATE.ToString("dd-MM-yyyy");
            CollectionVoucherList.Parameters["PrnExecutionCompleteStatus"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "Version 9.1" : Company.Parameters.CPrePrinted;
            CollectionVoucherList.Parameters["ReportOutputType"].Value = this._ReportData.REPORTOUTPUTTYPE.ToString();
            // The PAN part comes first and the CIN part gets a leading space. The joined text is
            // used as a format string with no arguments.
            CollectionVoucherList.Parameters["PanTinNumber"].Value = string.Format((CompanyDetail.CITPANNUMBER.Trim() != "" ? string.Format("PAN - {0}", CompanyDetail.CITPANNUMBER.Trim()) : "") + (CompanyDetail.CCIN.Trim() != "" ? string.Format(" CIN - {0}", CompanyDetail.CCIN.Trim()) : ""), new object[0]);
            // Empty when the date text is blank or equals "01-01-0001", the text of an unset
            // DateTime; otherwise prefixed with "Date of Registration ".
            CollectionVoucherList.Parameters["DateOfRegistration"].Value = string.IsNullOrWhiteSpace(CompanyDetail.DSTREGDDATE.Date.GetString().Trim()) || CompanyDetail.DSTREGDDATE.Date.GetString().Trim() == "01-01-0001" ? string.Empty : "Date of Registration " + CompanyDetail.DSTREGDDATE.Date.GetString().Trim();
            CollectionVoucherList.Parameters["ReportDateTo"].Value = _ReportData.DTODATE.ToString("dd-MM-yyyy");
            CollectionVoucherList.Parameters["NoOfLinesToprint"].Value = Company.Parameters.NReportTop;
            CollectionVoucherList.Parameters["SortOrder"].Value = this._ReportData.NSORTORDER;
            CollectionVoucherList.Parameters["PageFrom"].Value = 0;
            CollectionVoucherList.Parameters["ReportData"].Value = _ReportData;

            ReportModel CollectionVoucherListModel = new ReportModel(CollectionVoucherList, this._ReportData.REPORTOUTPUTTYPE, idForSheetView, this);

            // Only screen output adds a tab and clears IsLoading here. For other output types the
            // model is built and no tab is added.
            if (this._ReportData.REPORTOUTPUTTYPE == ReportOutputType.Screen)
            {
                base.AddTabItem(CollectionVoucherListModel, "JournalVoucherListScreen" + (++this._TabPageIndex).ToString());
                this.IsLoading = false;
            }
            idForSheetView = null;
        }

        private void SetReportData()
        {
            // Single throws if no company, or more than one, has the chosen firm number.
            CompanyDetail = Data.Companies.Single(company => company.NFIRMNUMBER == this._ReportData.NFIRMNUMBER);
            // The company name and financial year are copied from Company.Current, not from the
            // looked-up CompanyDetail. The run date flag is true only for an exact "Y".
            this._ReportData.SetCompany(CompanyDetail);
            this._ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            this._ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            this._ReportData.bRunDateRunTime = Company.Parameters.CPrintRunDate == "Y";
            this._ReportData.CVCODE = this._ReportData.CFROMCODE;
        }

        private bool ScreenPreview()
        {
            // Opens its own screen on a clone of the criteria, with no validation, so later edits
            // in this form do not reach that tab.
            ChequeDepositlistScreen depositListScreen = new ChequeDepositlistScreen(this._ReportData.Clone() as CBJVVoucherPrintParamSC);
            base.AddTabItem(depositListScreen, "ChequeDepositListScreen");
            return true;
        }

        private bool PrintReport()
        {
            // An invalid form returns false here without ShowValidationError. On success true is
            // returned as soon as the request starts, before any data arrives.
            if (!MyValidationHelper.IsValid(this))
                return false;

            bool isValid = MyValidationHelper.IsValid(this);
            if (isValid)
            {
                if (ValidateCaseVocuher())
                {
                    SetReportData();
                    PreparePreview();
                }
                else
                {
                    return false;
                }
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return isValid;
        }

        private bool OpenFilePreview()
        {
            bool isValid = MyValidationHelper.IsValid(this);
            if (isValid)
            {
                if (ValidateCaseVocuher())
                {
                    // Same flow as PrintReport, but an invalid form shows the validation errors.
                    this.IsLoading = true;
                    SetReportData();
                    PreparePreview();
                }
                else
                {
                    return false;
                }
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return isValid;
        }

        private void SearchPanel_SearchPanelOpened(object sender, SearchPanelOpenedArgs e)
        {
            // The two voucher editors get the voucher number and date columns. Any other identity
            // falls through to the other list columns.
            string identity = Convert.ToString(e.Identity);
            if (identity == "txtVoucherFromCode" || identity == "txtVoucherToCode")
            {
                string[] voucherColumns = new[] { "CVOUCHERFROM", "DDATE" };
                SearchPanel.SetColumnNames(voucherColumns);
                return;
            }
            string[] otherListColumns = new[] { "OLTTYPE", "OLTREF" };
            SearchPanel.SetColumnNames(otherListColumns);
        }

        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // Reacts only to a non-empty Output change. Choosing Excel turns list mode off and
            // clears the other list and both voucher codes; any other output turns it back on.
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    this._ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                    if (this._ReportData.REPORTOUTPUTTYPE == ReportOutputType.Excel)
                    {
                        EnableDisableOptionalControl(false);
                        OtherListControlObject.ClearFromData();

                        txtVoucherFromCode.Clear();
                        txtVoucherToCode.Clear();
                    }
                    else
                    {
                        EnableDisableOptionalControl(true);
                    }
                }
            }
        }

        private void TxtVoucherFromCode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            ValidateToVoucherWithFromVoucher();
        }

        private void TxtVoucherFromCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The first click starts the service call and passes the editor name as UserState. The
            // completed handler opens the panel for that editor. Later clicks reuse the cached
            // list.
            if (this._VoucherList == null)
            {
                this.IsLoading = true;
                MRService.GetJournalVoucherListAsync(this._ReportData, "txtVoucherFromCode");
            }
            else
            {
                SearchText(this._VoucherList, "txtVoucherFromCode");
            }
        }

        private void TxtVoucherToCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (this._VoucherList == null)
            {
                this.IsLoading = true;
                MRService.GetJournalVoucherListAsync(this._ReportData, "txtVoucherToCode");
            }
            else
            {
                SearchText(this._VoucherList, "txtVoucherToCode");
            }
        }

        #region Events
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.Identity.ToString() == "txtVoucherFromCode")
            {
                // Both branches copy CVOUCHERFROM of the chosen row, which is the voucher number
                // shown in the grid.
                this._ReportData.CVOUCHERFROM = ((journalvoucherList)e.GridSelectedItem).CVOUCHERFROM;
            }
            else if (e.Identity.ToString() == "txtVoucherToCode")
            {
                this._ReportData.CVOUCHERTO = ((journalvoucherList)e.GridSelectedItem).CVOUCHERFROM;
            }
        }

        private void _MainReportSrvClient_GetJournalVoucherListCompleted(object sender, GetJournalVoucherListCompletedEventArgs e)
        {
            // Cleared before the error check so a failed call does not leave the form busy.
            this.IsLoading = false;

            if (e.Error != null)
            {
                ExceptionType? exceptionmsg = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The reply is a compressed ListContainer. The voucher list is the source at index 0.
            ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
            _VoucherList = container.GetSourceOfType<List<journalvoucherList>>(0);

            SearchText(this._VoucherList, Convert.ToString(e.UserState));
        }

        private void _MainReportSrvClient_GetDataForCBDepositCompleted(object sender, GetDataForCBDepositCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? exceptionmsg = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The deposit rows are the first source in the container. Their count is handed to the
            // DOS file writer.
            ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
            Stream streamPrint = null;
            List<ChequeDepositListSC> _chequeDepositListSC = container.GetSourceOfType<List<ChequeDepositListSC>>(0);

            // Preview output writes a CSV DOS file only after the user confirms the download
            // message and then picks a file.
            if (this._ReportData.REPORTOUTPUTTYPE == ReportOutputType.Preview)
            {
                MessageClosedHandler = (s, r) =>
                {
                    // The handler removes itself first, so each confirmation triggers at most one
                    // save.
                    MyMessageHelper.Closed -= MessageClosedHandler;
                    MessageClosedHandler = null;
                    if (MyMessageHelper.DialogResult == true)
                    {
                        var saveFileDialog = new SaveFileDialog
                        {
                            FileName = _ReportData.CFILENAME
                        };
                        saveFileDialog.Filter = "DOS File|*.csv";

                        // The stream from OpenFile goes straight to PrintDOSFile with the rows and
                        // criteria. Cancelling the dialog only clears IsLoading.
                        if (saveFileDialog.ShowDialog() == true)
                        {
                            saveFileDialog.DefaultExt = ".csv";
                            streamPrint = saveFileDialog.OpenFile();
                            ChequeDepositlistReportDOSFile Account = new ChequeDepositlistReportDOSFile(_chequeDepositListSC.Count, this);
                            Account.PrintDOSFile(_chequeDepositListSC, streamPrint, this._ReportData);
                        }
                        else
                        {
                            streamPrint = null;
                            this.IsLoading = false;
                            return;
                        }
                    }
                };
                MyMessageHelper.Closed += MessageClosedHandler;

                MyMessageBox childWindow = MyMessageHelper.ShowConfirmation(ApplicationStrings.dlg_information_msg_PreviewForDownload);
            }
            else
            {
                string FilePath = string.Empty;
                // PDF output needs a target folder chosen in a save dialog. Cancelling that dialog
                // ends the handler without building a report.
                if (this._ReportData.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // The name is "_", then CFILENAME, "_", then the current date and time as
                    // yyyyMMdd_HHmmss. CFILENAME "Dep" gives "_Dep_" followed by that
                    // timestamp. The same text is passed on as DateForFileName.
                    string date_Time = string.Format("_{0}_{1:yyyyMMdd_HHmmss}", this._ReportData.CFILENAME, DateTime.Now);
                    SaveFileDialog objsave = new SaveFileDialog
                    {
                        FileName = date_Time,
                    };
                    if (objsave.ShowDialog() == true)
                    {
                        // A name that is neither an existing folder nor an existing file becomes a
                        // new folder. An existing file gives its parent folder, and an existing
                        // folder is used as it is.
                        if (!System.IO.Directory.Exists(objsave.FileName) && !System.IO.File.Exists(objsave.FileName))
                        {
                            DirectoryInfo di = System.IO.Directory.CreateDirectory(objsave.FileName);
                            FilePath = objsave.FileName;
                        }
                        else
                        {
                            FilePath = System.IO.File.Exists(objsave.FileName) ? Path.GetDirectoryName(objsave.FileName) : objsave.FileName; 
                        }
                        // The return after CreateReport skips nothing, since no code follows in
                        // the handler.
                        CreateReport(_chequeDepositListSC, FilePath, date_Time);
                        return;
                    }
                }
                else
                {
                    // Screen and Excel output build the report with no file path or name.
                    CreateReport(_chequeDepositListSC);
                }
            }

        }
        #endregion Events
        #region IDisposable Members

        public void Dispose()
        {
            if (MRService != null)
            {
                // The client is aborted before its handlers are removed and the field is cleared.
                // The control's references are then set to null, so nothing here may be called
                // after Dispose.
                MRService.Abort();
                MRService.GetJournalVoucherListCompleted -= _MainReportSrvClient_GetJournalVoucherListCompleted;
                MRService.GetDataForCBDepositCompleted -= _MainReportSrvClient_GetDataForCBDepositCompleted;
                MRService = null;
            }
            txtVoucherFromCode.Validate -= TxtVoucherFromCode_Validate;
            this.ReportCriteria.EditValueChanged -= ReportCriteria_EditValueChanged;
            txtVoucherFromCode.SearchClicked -= TxtVoucherFromCode_SearchClicked;
            txtVoucherToCode.SearchClicked -= TxtVoucherToCode_SearchClicked;
            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
            SearchPanel.SearchPanelOpened -= SearchPanel_SearchPanelOpened;
            this._ReportData = null;
            this.ImportControl = null;
            this.OtherListControlObject = null;
            this.ReportCriteria = null;
            this.txtVoucherFromCode = null;
            this.txtVoucherToCode = null;
        }
        #endregion
        #region BaseControl
        /// <summary>
        /// Also sets TabHeader as a side effect, so calling it renames the tab.
        /// </summary>
        public string GetTitle()
        {
            this.TabHeader = "CollectionVoucherListReport";
            return "CollectionVoucherListReport";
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
        public Control DefaultFocusableControl
        {
            get
            {
                // Multi-DP companies focus the account group combo in the criteria panel. Other
                // companies focus the voucher date editor.
                if (Company.IsMultiDP)
                    return ReportCriteria.cmbAccountGroup;
                else
                    return ReportCriteria.txtVoucherDate;
            }
        }
        #endregion BaseControl
        public object GetExcelParameters()
        {
            return null;
        }
    }
}
