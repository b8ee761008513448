/*
 * Drives a criteria screen for POA instruction lists in three modes, chosen by the window type
 * passed to the constructor: normal list, status list and response list. Checking an instruction
 * line sets ReportData.NFILETYPE and asks the report service for the available dates. Confirming
 * the To date fetches the slip serials and the exchange, settlement and CM rows, which fill the
 * combos and back slip search and validation. Preview and print check validation, build the header
 * and request the report data asynchronously. The completion handler writes a text file, asks for
 * a PDF folder or opens a preview tab. Shared state lives in ReportData, the DataContext, and in
 * the cached lists; Dispose unhooks the service events wired in the constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.XtraReports.UI;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Main_Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Rpt.MainReports;
using BelmeRa.Report.Type.DOSFile;
using Microsoft.Win32;

namespace BelmeRa.Report.Type
{
    /// <summary>
    /// Interaction logic for the POA normal instruction list screen
    /// </summary>
    public partial class POANormalInstructionList : AppControls.BaseControl, AppControls.IBaseControl
    {
        #region Declarations

        /// <summary>
        /// Last value seen from the slip range check edit, null until it first changes; true
        /// selects slip serial criteria, anything else selects exchange criteria.
        /// </summary>
        bool? _mIsSlipRangeChecked;
        /// <summary>
        /// Captured in CheckEdit_Loaded. Dispose dereferences it in every mode except the response
        /// list.
        /// </summary>
        CheckEdit _mSlipRangeCheckEdit;
        /// <summary>
        /// Instruction parsed from the Tag of the line most recently checked in Line_CheckChanged.
        /// </summary>
        Instructions _mInstruction;
        ReportName _mReportType;
        /// <summary>
        /// Number of preview tabs opened so far; it starts at 0, so the first preview tab is headed
        /// "Softcopy 1".
        /// </summary>
        int _mReportCount;
        /// <summary>
        /// Set by _FillReportData and read by ShowReport, so _FillReportData has to run before a
        /// report is built.
        /// </summary>
        CompanySC _mCompany;
        /// <summary>
        /// Date rows from GetDatesCompleted, offered in the F2 date search panel; null until that
        /// call returns.
        /// </summary>
        public List<ReportPOAInstListDateSC> _ReportDates;
        /// <summary>
        /// Slip rows from the serial/exchange/settlement/CM call. Null or empty makes slip search
        /// and slip validation request the list again instead of checking against it.
        /// </summary>
        public List<ReportPOANormalSlipDetailSC> _SlipDetails;
        /// <summary>
        /// Exchange, settlement type and CM id rows from the same call; they fill the three combos
        /// for file types 3 and 10.
        /// </summary>
        public List<ReportPOANormalExecCMSettleDetailSC> _ExecCMSettlementID;
        MainReportSrvClient _mMainReportClient;
        /// <summary>
        /// Kept in a field so that the lambda can remove itself from MyMessageHelper.Closed after
        /// its first run.
        /// </summary>
        EventHandler _mMessageClosedHandler;
        /// <summary>
        /// Caption of the checked transaction-nature radio; it is appended to the normal-list
        /// header and stays empty until a radio is checked.
        /// </summary>
        string _mTransNatureCaption = string.Empty;
        #endregion

        /// <summary>
        /// Wires the three completion events before any async call can be made, then creates
        /// ReportData for the current firm and the given window type and adjusts the visible
        /// controls to the mode.
        /// </summary>
        public POANormalInstructionList(BelmeRa.Model.WindowType vWindowType)
        {
            InitializeComponent();
            _mMainReportClient = ServiceFactory.GetMainReportSrvClient();
            // Every async call on this client is answered through these handlers, whatever user
            // state it passes; Dispose removes them again.
            _mMainReportClient.GetDataForPoaNormalReportCompleted += MainReportSrvClient_GetDataForPoaNormalReportCompleted;
            _mMainReportClient.GetDatesCompleted += MainReportSrvClient_GetDatesCompleted;
            _mMainReportClient.GetListforSerialnoAndExchAndSettlementAndCmIdCompleted += MainReportSrvClient_GetListforSerialnoAndExchAndSettlementAndCmIdCompleted;
            // ReportData is the DataContext, so the bound editors write their values into this
            // object.
            ReportData = new RPOANormalInstListSC { NFIRMNUMBER = Company.CurrentFirmNumber, CurrWindowType = vWindowType };
            lineOnMarket.IsSelected = true;
            chkQtyInWords.Visibility = Visibility.Collapsed;

            // Normal and status lists get the screen, preview and print hooks and the slip search
            // handler; the status list also hides the transaction nature, POA-list-only and
            // valuation controls.
            if (ReportData.CurrWindowType == WindowType.POANORMALINSTLIST || ReportData.CurrWindowType == WindowType.POAINSTSTATUSLIST)
            {
                importControl.Screen = ShowScreen;
                importControl.Preview = PreviewReport;
                importControl.Print = PrintReport;
                if (ReportData.CurrWindowType == WindowType.POAINSTSTATUSLIST)
                {
                    grpTransNature.Visibility = Visibility.Collapsed;
                    chkPOAListOnly.Visibility = Visibility.Collapsed;
                    chkValuation.Visibility = Visibility.Collapsed;
                }
                // Routes rows picked in the search panel into CSLIPFROM or CSLIPTO, keyed by the
                // panel identity.
                SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            }
            else if (ReportData.CurrWindowType == WindowType.POAINSTRESPONSELIST)
            {
                // The response list offers only preview and PDF, relabels the dates as file dates
                // and hides the slip, exchange and option groups.
                reportCriteria.ShowScreen = false;
                reportCriteria.ShowPrint = false;
                reportCriteria.ShowPDF = true;
                importControl.Preview = PreviewReport;
                itemFromDate.Label = "From File Date :";
                itemToDate.Label = "To File Date :";
                grpSlip.Visibility = Visibility.Collapsed;
                grpExchange.Visibility = Visibility.Collapsed;
                grpOptions.Visibility = Visibility.Collapsed;
            }

            if (ReportData.CurrWindowType == WindowType.POANORMALINSTLIST)
            {
                // Quantity in words was collapsed for every mode above and is shown again only for
                // the normal list.
                chkQtyInWords.Visibility = Visibility.Visible;
            }
        }

        public RPOANormalInstListSC ReportData
        {
            // Returns null when the DataContext holds anything other than an RPOANormalInstListSC,
            // for example after Dispose has set it to null.
            get { return DataContext as RPOANormalInstListSC; }
            set { DataContext = value; }
        }

        public ReportName ReportType
        {
            get { return _mReportType; }
            set { _mReportType = value; }
        }

        #region ReportModel Methods

        /// <summary>
        /// Opens the on-screen view in a new tab, passing the current ReportData and mode. It makes
        /// no service call here, and the tab header uses TabHeader, which GetTitle sets.
        /// </summary>
        private bool ShowScreen()
        {
            ScreenPOANormalInstruction _mScreenPOANormalInstruction = new ScreenPOANormalInstruction(ReportData, ReportData.CurrWindowType);
            DXTabItem item = AddTabItem(_mScreenPOANormalInstruction, "Report-" + TabHeader);
            return true;
        }

        /// <summary>
        /// On invalid input it shows the validation error and returns false. Otherwise it fills the
        /// header and starts the async fetch. A true result means the request was sent; the report
        /// itself appears in GetDataForPoaNormalReportCompleted.
        /// </summary>
        private bool PreviewReport()
        {
            if (!MyValidationHelper.IsValid(this))
            {
                ShowValidationError();
                return false;
            }
            bool CheckStatus = MyValidationHelper.IsValid(this);
            if (CheckStatus)
            {
                IsLoading = true;
                _FillReportData();
                _FetchData();
            }
            return CheckStatus;
        }

        /// <summary>
        /// Follows the same path as PreviewReport. The output produced is decided later by
        /// ReportData.REPORTOUTPUTTYPE, not by which hook ran.
        /// </summary>
        private bool PrintReport()
        {
            if (!MyValidationHelper.IsValid(this))
            {
                ShowValidationError();
                return false;
            }
            bool CheckStatus = MyValidationHelper.IsValid(this);
            if (CheckStatus)
            {
                IsLoading = true;
                _FillReportData();
                _FetchData();
            }
            return CheckStatus;
        }

        /// <summary>
        /// The category string is sent with every service call: "STATUS" for the status list,
        /// "RESPONSE" for the response list and "NORMAL" for any other window type.
        /// </summary>
        private string GetReportCategory()
        {
            if (ReportData.CurrWindowType == WindowType.POAINSTSTATUSLIST)
            {
                return "STATUS";
            }
            return ReportData.CurrWindowType == WindowType.POAINSTRESPONSELIST ? "RESPONSE" : "NORMAL";
        }

        /// <summary>
        /// Exchange mode enables the three combos and locks the slip range boxes; earlier combo
        /// selections are kept.
        /// </summary>
        private void EnableExchangeCriteria()
        {
            cmbExchange.IsEnabled = true;
            cmbCMId.IsEnabled = true;
            cmbSettlementType.IsEnabled = true;
            txtSlipFrom.IsEnabled = false;
            txtSlipTo.IsEnabled = false;
        }

        /// <summary>
        /// Slip mode resets each combo to no selection (-1) as well as disabling it, then unlocks
        /// the slip range boxes.
        /// </summary>
        private void EnableSlipCriteria()
        {
            cmbExchange.SelectedIndex = -1;
            cmbExchange.IsEnabled = false;
            cmbCMId.IsEnabled = false;
            cmbCMId.SelectedIndex = -1;
            cmbSettlementType.IsEnabled = false;
            cmbSettlementType.SelectedIndex = -1;
            txtSlipFrom.IsEnabled = true;
            txtSlipTo.IsEnabled = true;
        }

        private void SetCriteriaEnabled(bool isEnabled)
        {
            // Enables or disables every control in the "ReportCriteria" group at once through
            // MyControlManager.
            MyControlManager.IsEnabled(this, "ReportCriteria", isEnabled);
        }

        private void ShowDateSearch(string fieldName)
        {
            // Only the two date editors open a search, and only in the normal-list mode; in other
            // modes F2 and the date buttons do nothing.
            if (fieldName == nameof(ddpFrom) || fieldName == nameof(ddpTo))
            {
                if (ReportData.CurrWindowType == WindowType.POANORMALINSTLIST)
                {
                    // Shows the cached _ReportDates in one CDATE column 100 wide; the rows come
                    // from the last GetDates response for the checked instruction line.
                    SearchPanel.Initialize(_ReportDates, fieldName);
                    SearchPanel.SetColumnNames(new string[] { nameof(ReportPOAInstListDateSC.CDATE) });
                    SearchPanel.SetColumnWidth(new int[] { 100 });
                    SearchPanel.RowSearchedClicked += ReportDates_RowSearchedClicked;
                    SearchPanel.ShowSearchPanel();
                }
            }
        }

        public void _FillReportData()
        {
            // Single throws unless exactly one company matches the firm number.
            _mCompany = Data.Companies.Single(c => c.NFIRMNUMBER == ReportData.NFIRMNUMBER);
            ReportData.SetCompany(_mCompany);
            ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            // The run-date flag is true only when the parameter is exactly "Y".
            ReportData.bRunDateRunTime = Company.Parameters.CPrintRunDate == "Y" ? true : false;

            // Every case returns after setting the header; a file type other than 3, 4, 5 or 10
            // leaves CREPORTHEADER unchanged. For example, NFILETYPE 5 in the normal list with the
            // caption "Only With Internal Reference" gives "Inter Depository POA Normal
            // Instruction List - Only With Internal Reference". The status-list headers add both
            // dates in dd-MMM-yyyy form.
            switch (ReportData.NFILETYPE)
            {
                case 3:
                    switch (ReportData.CurrWindowType)
                    {
                        case WindowType.POAINSTSTATUSLIST:
                            ReportData.CREPORTHEADER = string.Format("On Market POA Instruction Status List From {0} To {1}", ReportData.DFROMDATE.ToString("dd-MMM-yyyy"), ReportData.DTODATE.ToString("dd-MMM-yyyy"));
                            return;
                        case WindowType.POAINSTRESPONSELIST:
                            ReportData.CREPORTHEADER = "On Market POA Instruction Response List";
                            return;
                        default:
                            ReportData.CREPORTHEADER = !string.IsNullOrEmpty(_mTransNatureCaption) ? "On Market POA Normal Instruction List - " + _mTransNatureCaption : "On Market POA Normal Instruction List";
                            return;
                    }
                case 5:
                    switch (ReportData.CurrWindowType)
                    {
                        case WindowType.POAINSTSTATUSLIST:
                            ReportData.CREPORTHEADER = string.Format("Inter Depository POA Instruction Status List From {0} To {1}", ReportData.DFROMDATE.ToString("dd-MMM-yyyy"), ReportData.DTODATE.ToString("dd-MMM-yyyy"));
                            return;
                        case WindowType.POAINSTRESPONSELIST:
                            ReportData.CREPORTHEADER = "Inter Depository POA Instruction Response List";
                            return;
                        default:
                            ReportData.CREPORTHEADER = !string.IsNullOrEmpty(_mTransNatureCaption) ? "Inter Depository POA Normal Instruction List - " + _mTransNatureCaption : "Inter Depository POA Normal Instruction List";
                            return;
                    }
                case 4:
                    switch (ReportData.CurrWindowType)
                    {
                        case WindowType.POAINSTSTATUSLIST:
                            ReportData.CREPORTHEADER = string.Format("Off Market POA Instruction Status List From {0} To {1}", ReportData.DFROMDATE.ToString("dd-MMM-yyyy"), ReportData.DTODATE.ToString("dd-MMM-yyyy"));
                            return;
                        case WindowType.POAINSTRESPONSELIST:
                            ReportData.CREPORTHEADER = "Off Market POA Instruction Response List";
                            return;
                        default:
                            ReportData.CREPORTHEADER = !string.IsNullOrEmpty(_mTransNatureCaption) ? "Off Market POA Normal Instruction List - " + _mTransNatureCaption : "Off Market POA Normal Instruction List";
                            return;
                    }
                case 10:
                    switch (ReportData.CurrWindowType)
                    {
                        case WindowType.POAINSTSTATUSLIST:
                            ReportData.CREPORTHEADER = string.Format("Early Pay-In POA Instruction Status List From {0} To {1}", ReportData.DFROMDATE.ToString("dd-MMM-yyyy"), ReportData.DTODATE.ToString("dd-MMM-yyyy"));
                            return;
                        case WindowType.POAINSTRESPONSELIST:
                            ReportData.CREPORTHEADER = "Early Pay-In POA Instruction Response List";
                            return;
                        default:
                            ReportData.CREPORTHEADER = !string.IsNullOrEmpty(_mTransNatureCaption) ? "Early Pay-In POA Normal Instruction List - " + _mTransNatureCaption : "Early Pay-In POA Normal Instruction List";
                            return;
                    }
            }
        }

        /// <summary>
        /// Builds the success/unsuccess list report from company fields and ReportData and hands it
        /// to a ReportModel together with the data rows. Only the Preview output adds a tab here;
        /// the file path and name are used for PDF output.
        /// </summary>
        private void ShowReport(object reportSource, string filePath = null, string fileName = null)
        {
            RptPOAInstSuccessUnSuccessList report = new RptPOAInstSuccessUnSuccessList();
            report.Parameters["pFileName"].Value = fileName;
            report.Parameters["pFilePath"].Value = filePath;
            report.Parameters["pQtyInWords"].Value = ReportData.BQtyWord;
            report.Parameters["pRunDateRunTime"].Value = ReportData.bRunDateRunTime;
            report.Parameters["pCompanyAddress1"].Value = _mCompany.CADDRESS1;
            report.Parameters["pCompanyAddress2"].Value = _mCompany.CADDRESS2;
            report.Parameters["pCompanyAddress3"].Value = _mCompany.CADDRESS3;
            report.Parameters["pCompanyCity"].Value = _mCompany.CCOMPANYCITYSTATEPIN;
            report.Parameters["pCompanyName"].Value = _mCompany.CCOMPANYNAME.ToUpper();
            report.Parameters["pCompany"].Value = _mCompany.CCOMPANYNAME;
            // Each non-blank contact item is trimmed and labelled, and every item except the
            // website ends with a newline. For example, telephone "12345" with fax, email and
            // website blank gives " Tel: 12345" followed by a newline.
            report.Parameters["pTelephone"].Value =
                ((_mCompany.CTELEPHONE.Trim() != "") ? " Tel: " + _mCompany.CTELEPHONE.Trim() + Environment.NewLine : "") +
                ((_mCompany.CFAX.Trim() != "") ? " Fax: " + _mCompany.CFAX.Trim() + Environment.NewLine : "") +
                ((_mCompany.CEMAIL.Trim() != "") ? " Email: " + _mCompany.CEMAIL.Trim() + Environment.NewLine : "") +
                ((_mCompany.CWEBSITE.Trim() != "") ? " Website: " + _mCompany.CWEBSITE.Trim() : "");
            report.Parameters["pFromDate"].Value = ReportData.DFROMDATE.ToString("dd-MMM-yyyy");
            // A blank pre-printed setting is sent as "N".
            report.Parameters["pPreprintedFormat"].Value = String.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
            report.Parameters["pReportOutput"].Value = ReportData.REPORTOUTPUTTYPE.ToString();
            // The ITPAN and CIN lines appear only when non-blank. The "GST No.: " line is always
            // present, even with an empty number, and the GST date is added only when its string
            // form is non-empty.
            report.Parameters["pTINNo"].Value = String.Concat(
                _mCompany.CITPANNUMBER.Trim() != "" ? "ITPAN No: " + _mCompany.CITPANNUMBER.Trim() + Environment.NewLine : "",
                _mCompany.CCIN.Trim() != "" ? "CIN No: " + _mCompany.CCIN.Trim() + Environment.NewLine : "",
                "GST No.: ",
                _mCompany.CSTREGNUMBER.Trim(),
                Environment.NewLine,
                (_mCompany.DSTREGDDATE.Date.GetString().Trim() == string.Empty || _mCompany.DSTREGDDATE.Date.GetString().Trim() == string.Empty) ? string.Empty : "GST EX DATE: " + _mCompany.DSTREGDDATE.Date.GetString().Trim());
            report.Parameters["pToDate"].Value = ReportData.DTODATE.ToString("dd-MMM-yyyy");
            // These two parameters are named through the report's Resources: the print height
            // comes from NReportTop, and the whole ReportData object is passed as the report
            // option.
            report.Parameters[RptPOAInstSuccessUnSuccessList.Resources.ReportPOAPrintHeight].Value = Company.Parameters.NReportTop;
            report.Parameters["pSortOrder"].Value = ReportData.NSORTORDER;
            report.Parameters["pReportHeader"].Value = ReportData.CREPORTHEADER;
            report.Parameters[RptPOAInstSuccessUnSuccessList.Resources.ReportOption].Value = ReportData;

            ReportModel _mReportModel = new ReportModel(report, ReportData.REPORTOUTPUTTYPE, reportSource, this, null, null, null);
            if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Preview)
            {
                // Counting per preview gives each softcopy tab a distinct header.
                _mReportCount = _mReportCount + 1;
                DXTabItem item = AddTabItem(_mReportModel, "Softcopy " + _mReportCount.ToString());
                IsLoading = false;
            }
        }

        /// <summary>
        /// Sends ReportData to the service. The result arrives in
        /// GetDataForPoaNormalReportCompleted, so errors from the service show up there and not in
        /// this catch block.
        /// </summary>
        public void _FetchData()
        {
            try
            {
                Stream _mPrintFile = null;
                // A null exchange id is replaced with the fixed value "BCD" before the request, so
                // the service never receives null in that field.
                if (ReportData.CEXCHANGEID == null)
                {
                    ReportData.CEXCHANGEID = "BCD";
                }
                IsLoading = true;
                // The null stream goes as the async user state; the completion handler does not
                // read it.
                _mMainReportClient.GetDataForPoaNormalReportAsync(ReportData, GetReportCategory(), _mPrintFile);
            }
            catch (System.IO.IOException ex)
            {
                MyMessageHelper.ShowMessage(ex.Message, null).Show();
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Captures the slip range check edit and starts it disabled. Detaching itself keeps a
        /// later Loaded event from adding a second EditValueChanged subscription.
        /// </summary>
        private void CheckEdit_Loaded(object sender, RoutedEventArgs e)
        {
            _mSlipRangeCheckEdit = (CheckEdit)sender;
            _mSlipRangeCheckEdit.EditValueChanged += _mCheckEdit_EditValueChanged;
            _mSlipRangeCheckEdit.IsEnabled = false;
            _mSlipRangeCheckEdit.Loaded -= CheckEdit_Loaded;
        }

        private void _mCheckEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // A null new value is ignored. A non-bool value becomes null through "as", and
            // GetValueOrDefault then gives false, which selects exchange criteria.
            if (e.NewValue != null)
            {
                _mIsSlipRangeChecked = e.NewValue as bool?;
                if (_mIsSlipRangeChecked.GetValueOrDefault())
                {
                    EnableSlipCriteria();
                    return;
                }
                EnableExchangeCriteria();
            }
        }

        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // Only Output changes with a non-empty value are handled; changes to other properties
            // pass through untouched.
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                    // With no output chosen, the cached lists, combo selections and slip range
                    // tick are cleared and all criteria are locked, so the user must pick an
                    // output before entering criteria.
                    if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.None)
                    {
                        _SlipDetails = null;
                        _ExecCMSettlementID = null;
                        cmbExchange.SelectedIndex = -1;
                        cmbCMId.SelectedIndex = -1;
                        cmbSettlementType.SelectedIndex = -1;
                        if (_mSlipRangeCheckEdit != null)
                        {
                            _mSlipRangeCheckEdit.IsChecked = false;
                        }
                        SetCriteriaEnabled(false);
                        return;
                    }
                    // For any real output, the criteria are unlocked and All transactions is
                    // selected. The slip boxes stay locked until slip range is ticked.
                    SetCriteriaEnabled(true);
                    radAllTrans.IsChecked = true;
                    txtSlipFrom.IsEnabled = false;
                    txtSlipTo.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Only checking a line has an effect. The line's Tag is parsed case-insensitively, and
        /// Enum.Parse throws for a tag that names no Instructions value.
        /// </summary>
        private void Line_CheckChanged(MyLine line, bool isChecked)
        {
            if (isChecked)
            {
                _mInstruction = (Instructions)Enum.Parse(typeof(Instructions), line.Tag.ToString(), true);
                // Maps OnMarket to 3, InterDepository to 5, OffMarket to 4 and EarlyPayIn to 10.
                // The exchange group is shown only for 3 and 10, the same types for which the
                // exchange combos are filled; any other instruction returns without a fetch.
                switch (_mInstruction)
                {
                    case Instructions.OnMarket:
                        ReportData.NFILETYPE = 3;
                        grpExchange.Visibility = Visibility.Visible;
                        break;
                    case Instructions.InterDepository:
                        ReportData.NFILETYPE = 5;
                        grpExchange.Visibility = Visibility.Collapsed;
                        break;
                    case Instructions.OffMarket:
                        ReportData.NFILETYPE = 4;
                        grpExchange.Visibility = Visibility.Collapsed;
                        break;
                    case Instructions.EarlyPayIn:
                        ReportData.NFILETYPE = 10;
                        grpExchange.Visibility = Visibility.Visible;
                        break;
                    default:
                        return;
                }
                IsLoading = true;
                // Loads the dates for this firm, file type and category; the result lands in
                // MainReportSrvClient_GetDatesCompleted.
                _mMainReportClient.GetDatesAsync(ReportData.NFIRMNUMBER, ReportData.NFILETYPE, GetReportCategory(), null);
            }
        }

        /// <summary>
        /// One handler serves all three transaction-nature radios, keyed by Tag. Each known tag
        /// leaves exactly one of BALLTRAN, BONLYINTREF and BWITHOUTINTREF true and sets
        /// NTRANSNATURE to 1, 2 or 3; an unknown tag changes nothing. GetFilteredSlips reads these
        /// flags.
        /// </summary>
        private void radAllTrans_Checked(object sender, RoutedEventArgs e)
        {
            string tag = ((RadioButton)sender).Tag.ToString();
            if (tag == "All")
            {
                ReportData.BALLTRAN = true;
                ReportData.BONLYINTREF = false;
                ReportData.BWITHOUTINTREF = false;
                ReportData.NTRANSNATURE = 1;
                _mTransNatureCaption = "All Transactions";
            }
            else if (tag == "OnlyIntRef")
            {
                ReportData.BALLTRAN = false;
                ReportData.BONLYINTREF = true;
                ReportData.BWITHOUTINTREF = false;
                ReportData.NTRANSNATURE = 2;
                _mTransNatureCaption = "Only With Internal Reference";
            }
            else if (tag == "WithoutIntRef")
            {
                ReportData.BALLTRAN = false;
                ReportData.BONLYINTREF = false;
                ReportData.BWITHOUTINTREF = true;
                ReportData.NTRANSNATURE = 3;
                _mTransNatureCaption = "Without Internal Reference";
            }
        }

        /// <summary>
        /// SearchPanel can have this handler and SearchPanel_RowSearchedClicked attached at the
        /// same time; each acts only on its own identities. In both date cases focus moves to ddpTo
        /// afterwards.
        /// </summary>
        private void ReportDates_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            string identity = e.Identity.ToString();
            if (identity == nameof(ddpFrom) || identity == nameof(ddpTo))
            {
                if (ReportData.CurrWindowType == WindowType.POANORMALINSTLIST)
                {
                    if (identity == nameof(ddpFrom))
                    {
                        ReportData.DFROMDATE = Convert.ToDateTime(((ReportPOAInstListDateSC)e.GridSelectedItem).CDATE);
                    }
                    else
                    {
                        ReportData.DTODATE = Convert.ToDateTime(((ReportPOAInstListDateSC)e.GridSelectedItem).CDATE);
                    }
                    ddpTo.Focus();
                }
            }
        }

        /// <summary>
        /// One handler serves four check edits, told apart by their displayed Content text, so
        /// changing a caption stops its flag from being set. The Unchecked handler below mirrors
        /// it.
        /// </summary>
        private void chkPOAListOnly_Checked(object sender, RoutedEventArgs e)
        {
            string content = ((CheckEdit)sender).Content.ToString();
            if (content == "POA List Only")
            {
                ReportData.BPOALIST = true;
            }
            else if (content == "With Valuation")
            {
                ReportData.BVALUATION = true;
            }
            else if (content == "With Closure")
            {
                ReportData.BCLOSURE = true;
            }
            else if (content == "Quantity in Words")
            {
                ReportData.BQtyWord = true;
            }
        }

        private void chkPOAListOnly_Unchecked(object sender, RoutedEventArgs e)
        {
            string content = ((CheckEdit)sender).Content.ToString();
            if (content == "POA List Only")
            {
                ReportData.BPOALIST = false;
            }
            else if (content == "With Valuation")
            {
                ReportData.BVALUATION = false;
            }
            else if (content == "With Closure")
            {
                ReportData.BCLOSURE = false;
            }
            else if (content == "Quantity in Words")
            {
                ReportData.BQtyWord = false;
            }
        }

        /// <summary>
        /// F2 in either date editor opens the date search, keyed by the editor's Name.
        /// </summary>
        private void ddp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                ShowDateSearch(((DateEdit)sender).Name);
            }
        }

        private void ddpFrom_Validate(object sender, ValidationEventArgs e)
        {
            // Checks only on lost focus or Enter, not on every keystroke.
            if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.EnterKeyPressed)
            {
                // Compares the date part of the new value with the full DTODATE. A later From date
                // resets DFROMDATE to the current time and informs the user.
                if (((DateTime)e.Value).Date > ReportData.DTODATE)
                {
                    ReportData.DFROMDATE = DateTime.Now;
                    ShowInformation("From Date should not be greater than To Date.");
                }
                else if (ReportData.REPORTOUTPUTTYPE != ReportOutputType.None)
                {
                    _SlipDetails = null;
                    _ExecCMSettlementID = null;
                }
            }
        }

        private void FromDate_Click(object sender, RoutedEventArgs e)
        {
            ShowDateSearch(nameof(ddpFrom));
        }

        private void ddpTo_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.EnterKeyPressed)
            {
                // This compares full DateTime values. An earlier To date resets DTODATE to the
                // current time.
                if (ReportData.DFROMDATE > (DateTime)e.Value)
                {
                    ReportData.DTODATE = DateTime.Now;
                    ShowInformation("To Date should not be less than From Date.");
                }
                else if (ReportData.REPORTOUTPUTTYPE != ReportOutputType.None)
                {
                    _SlipDetails = null;
                    _ExecCMSettlementID = null;
                    IsLoading = true;
                    _mMainReportClient.GetListforSerialnoAndExchAndSettlementAndCmIdAsync(ReportData.NFIRMNUMBER, ReportData.NFILETYPE, ReportData.DFROMDATE, ReportData.DTODATE, GetReportCategory(), null);
                }
            }
        }

        private void ToDate_Click(object sender, RoutedEventArgs e)
        {
            ShowDateSearch(nameof(ddpTo));
        }

        /// <summary>
        /// Reads CSERIALNO from the anonymous row built in ShowSlipSearch through dynamic access
        /// and stores it as a string in the box named by the identity.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            string identity = e.Identity.ToString();
            if (identity == nameof(txtSlipFrom))
            {
                ReportData.CSLIPFROM = Convert.ToString(((dynamic)e.GridSelectedItem).CSERIALNO);
                return;
            }
            if (identity == nameof(txtSlipTo))
            {
                ReportData.CSLIPTO = Convert.ToString(((dynamic)e.GridSelectedItem).CSERIALNO);
            }
        }

        /// <summary>
        /// With no cached slips, it requests them with the user state "SlipSearch" and returns. The
        /// completion handler does not read that state, so the panel opens only on a later click,
        /// once the list is cached.
        /// </summary>
        private void txtSlipFromTo_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            Keyboard.ClearFocus();
            if (_SlipDetails == null || _SlipDetails.Count == 0)
            {
                _mMainReportClient.GetListforSerialnoAndExchAndSettlementAndCmIdAsync(ReportData.NFIRMNUMBER, ReportData.NFILETYPE, ReportData.DFROMDATE, ReportData.DTODATE, GetReportCategory(), "SlipSearch");
                return;
            }
            string fieldName = ((MySimpleSearchEdit)sender).Name;
            ShowSlipSearch(fieldName);
        }

        /// <summary>
        /// All returns the cached list itself. The other two filters keep rows with status "S" and
        /// a non-blank serial, split by whether CINSTRUCTIONREFERENCENO is null, so an empty
        /// reference counts as "with". When no flag is set it returns null, and callers then do
        /// nothing.
        /// </summary>
        private List<ReportPOANormalSlipDetailSC> GetFilteredSlips()
        {
            if (ReportData.BALLTRAN)
            {
                return _SlipDetails;
            }
            if (ReportData.BONLYINTREF)
            {
                return _SlipDetails.Where(x => x.CINSTRUCTIONREFERENCENO != null && x.CSTATUSFLAG == "S" && !string.IsNullOrWhiteSpace(x.CSERIALNO)).ToList();
            }
            if (ReportData.BWITHOUTINTREF)
            {
                return _SlipDetails.Where(x => x.CINSTRUCTIONREFERENCENO == null && x.CSTATUSFLAG == "S" && !string.IsNullOrWhiteSpace(x.CSERIALNO)).ToList();
            }
            return null;
        }

        private void ShowSlipSearch(string fieldName)
        {
            List<ReportPOANormalSlipDetailSC> slips = GetFilteredSlips();
            if (slips == null)
            {
                return;
            }
            // Distinct compares both fields of the anonymous pair, so one serial with two
            // different CSERIALNO2 values is listed twice.
            var serials = slips.Select(x => new { x.CSERIALNO, x.CSERIALNO2 }).Distinct().ToList();
            if (fieldName == nameof(txtSlipFrom))
            {
                SearchPanel.Initialize(serials, nameof(txtSlipFrom));
                SearchPanel.ShowSearchPanel();
                return;
            }
            SearchPanel.Initialize(serials, nameof(txtSlipTo));
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Without cached slips, it requests them with the state "SlipValidate" and leaves the
        /// typed value unchecked. Otherwise it matches trimmed serials and stores the list's own
        /// value; for example, typed " 00012 " matches "00012" and sets CSLIPFROM to "00012". With
        /// no match, a blank CSLIPFROM leaves the editor valid; otherwise the editor is marked
        /// invalid and CSLIPFROM is cleared.
        /// </summary>
        private void txtSlipFrom_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.EnterKeyPressed)
            {
                if (_SlipDetails == null || _SlipDetails.Count == 0)
                {
                    _mMainReportClient.GetListforSerialnoAndExchAndSettlementAndCmIdAsync(ReportData.NFIRMNUMBER, ReportData.NFILETYPE, ReportData.DFROMDATE, ReportData.DTODATE, GetReportCategory(), "SlipValidate");
                    return;
                }
                List<ReportPOANormalSlipDetailSC> slips = GetFilteredSlips();
                if (slips == null)
                {
                    return;
                }
                var serials = slips.Select(x => new { x.CSERIALNO, x.CSERIALNO2 }).Distinct().ToList();
                if (serials.Any(x => x.CSERIALNO.Trim() == Convert.ToString(e.Value).Trim()))
                {
                    e.IsValid = true;
                    e.ErrorContent = string.Empty;
                    ReportData.CSLIPFROM = serials.Where(x => x.CSERIALNO.Trim() == Convert.ToString(e.Value).Trim()).Select(x => x.CSERIALNO).FirstOrDefault();
                    return;
                }
                if (string.IsNullOrWhiteSpace(ReportData.CSLIPFROM))
                {
                    return;
                }
                e.IsValid = false;
                e.ErrorContent = "Invalid Slip Number.";
                ReportData.CSLIPFROM = string.Empty;
            }
        }

        /// <summary>
        /// Same rules as txtSlipFrom_Validate, applied to CSLIPTO.
        /// </summary>
        private void txtSlipTo_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.EnterKeyPressed)
            {
                if (_SlipDetails == null || _SlipDetails.Count == 0)
                {
                    _mMainReportClient.GetListforSerialnoAndExchAndSettlementAndCmIdAsync(ReportData.NFIRMNUMBER, ReportData.NFILETYPE, ReportData.DFROMDATE, ReportData.DTODATE, GetReportCategory(), "SlipValidate");
                    return;
                }
                List<ReportPOANormalSlipDetailSC> slips = GetFilteredSlips();
                if (slips == null)
                {
                    return;
                }
                var serials = slips.Select(x => new { x.CSERIALNO, x.CSERIALNO2 }).Distinct().ToList();
                if (serials.Any(x => x.CSERIALNO.Trim() == Convert.ToString(e.Value).Trim()))
                {
                    e.IsValid = true;
                    e.ErrorContent = string.Empty;
                    ReportData.CSLIPTO = serials.Where(x => x.CSERIALNO.Trim() == Convert.ToString(e.Value).Trim()).Select(x => x.CSERIALNO).FirstOrDefault();
                    return;
                }
                if (string.IsNullOrWhiteSpace(ReportData.CSLIPTO))
                {
                    return;
                }
                e.IsValid = false;
                e.ErrorContent = "Invalid Slip Number.";
                ReportData.CSLIPTO = string.Empty;
            }
        }
        #endregion

        #region Service Callbacks

        /// <summary>
        /// On success the reply is deserialized and the first date list is cached. IsLoading is
        /// cleared whether or not the call failed.
        /// </summary>
        private void MainReportSrvClient_GetDatesCompleted(object sender, GetDatesCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                ListContainer container = Decompressor.DeSerialize(e.Result);
                _ReportDates = container.GetSourceOfType<List<ReportPOAInstListDateSC>>(0);
            }
            IsLoading = false;
        }

        /// <summary>
        /// Caches both lists from one reply and warns when no slips came back. The combos are
        /// refilled only for file types 3 and 10, each from distinct value/display pairs. For other
        /// types the combos keep their earlier items.
        /// </summary>
        private void MainReportSrvClient_GetListforSerialnoAndExchAndSettlementAndCmIdCompleted(object sender, GetListforSerialnoAndExchAndSettlementAndCmIdCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                ListContainer container = Decompressor.DeSerialize(e.Result);
                _SlipDetails = container.GetSourceOfType<List<ReportPOANormalSlipDetailSC>>(0);
                _ExecCMSettlementID = container.GetSourceOfType<List<ReportPOANormalExecCMSettleDetailSC>>(0);
                if (_SlipDetails == null || _SlipDetails.Count == 0)
                {
                    ShowInformation("No slip details found for the selected criteria.");
                }

                if (_ExecCMSettlementID != null)
                {
                    if (ReportData.NFILETYPE == 3 || ReportData.NFILETYPE == 10)
                    {
                        ComboBoxSource source = new ComboBoxSource();
                        foreach (var item in _ExecCMSettlementID.Select(x => new { x.CEXCHANGEID, x.CEXCHANGEID2 }).Distinct().ToList())
                        {
                            source.Add(new ComboBoxData { CValueMember = item.CEXCHANGEID.ToString(), DisplayMember = item.CEXCHANGEID2.ToString() });
                        }
                        cmbExchange.ItemsSource = source;

                        source = new ComboBoxSource();
                        foreach (var item in _ExecCMSettlementID.Select(x => new { x.CSETTLEMENTTYPE, x.CSETTLEMENTTYPE2 }).Distinct().ToList())
                        {
                            source.Add(new ComboBoxData { CValueMember = item.CSETTLEMENTTYPE.ToString(), DisplayMember = item.CSETTLEMENTTYPE2.ToString() });
                        }
                        cmbSettlementType.ItemsSource = source;

                        source = new ComboBoxSource();
                        foreach (var item in _ExecCMSettlementID.Select(x => new { x.CCMID, x.CCMID2 }).Distinct().ToList())
                        {
                            source.Add(new ComboBoxData { CValueMember = item.CCMID.ToString(), DisplayMember = item.CCMID2.ToString() });
                        }
                        cmbCMId.ItemsSource = source;
                    }
                }
            }
            IsLoading = false;
        }

        /// <summary>
        /// Clears IsLoading first, so the busy state ends on both error and success. A null
        /// container produces no output at all.
        /// </summary>
        private void MainReportSrvClient_GetDataForPoaNormalReportCompleted(object sender, GetDataForPoaNormalReportCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
            List<ReportPOANormalInstListSC> reportList = container?.GetSourceOfType<List<ReportPOANormalInstListSC>>(0);
            if (container != null)
            {
                Stream _mPrintFile = null;
                // For file output, the handler is attached before the confirmation is shown and
                // detaches itself on its first Closed event. A yes answer leads to a save dialog;
                // a no answer does nothing further.
                if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.File)
                {
                    _mMessageClosedHandler = (s, t) =>
                    {
                        MyMessageHelper.Closed -= _mMessageClosedHandler;
                        _mMessageClosedHandler = null;
                        if (MyMessageHelper.DialogResult.GetValueOrDefault())
                        {
                            SaveFileDialog _mSaveFileDialog = new SaveFileDialog() { FileName = ReportData.CFILENAME };
                            _mSaveFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
                            bool? result = _mSaveFileDialog.ShowDialog();
                            if (result.HasValue && result.Value)
                            {
                                _mSaveFileDialog.DefaultExt = ".txt";
                                _mPrintFile = _mSaveFileDialog.OpenFile();
                                // The DOS file record count is the row count for the normal list.
                                // Other modes use the SuccessResponceList count of the first row,
                                // or 0 when there are no rows.
                                POANormalInstListDOSFile _mDOSFile = new POANormalInstListDOSFile(ReportData.CurrWindowType == WindowType.POANORMALINSTLIST ? reportList.Count : (reportList.FirstOrDefault()?.SuccessResponceList.Count ?? 0), this);
                                _mDOSFile.PrintDOSFile(reportList, _mPrintFile, ReportData);
                                return;
                            }
                            // A cancelled save dialog leaves no stream and ends the busy state.
                            _mPrintFile = null;
                            IsLoading = false;
                        }
                    };
                    MyMessageHelper.Closed += _mMessageClosedHandler;
                    MyMessageBox _mMessageBox = MyMessageHelper.ShowConfirmation("Do you want to save the POA Instruction List in the required file format?");
                    return;
                }

                string pdfFilename = string.Empty;
                // Builds a name such as "<CFILENAME> dd-MMM-yyyy HH-mm-ss.PDF" from the current
                // clock.
                if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // The PDF name is CFILENAME followed by the current date and time, written
                    // without path separator characters.
                    string FileName = String.Format("{0} {1}.PDF", ReportData.CFILENAME, DateTime.Now.ToString("dd-MMM-yyyy HH-mm-ss"));
                    SaveFileDialog _mSaveFileDialog = new SaveFileDialog() { FileName = FileName };
                    if (_mSaveFileDialog.ShowDialog().GetValueOrDefault())
                    {
                        // The chosen path is treated as a folder. When nothing exists there, a
                        // directory with that full name is created and used; an existing file
                        // gives its parent directory, and an existing directory is used as it is.
                        // ShowReport then receives the folder and the generated name separately.
                        if (!Directory.Exists(_mSaveFileDialog.FileName) && !System.IO.File.Exists(_mSaveFileDialog.FileName))
                        {
                            Directory.CreateDirectory(_mSaveFileDialog.FileName);
                            pdfFilename = _mSaveFileDialog.FileName;
                        }
                        else
                        {
                            pdfFilename = System.IO.File.Exists(_mSaveFileDialog.FileName) ? Path.GetDirectoryName(_mSaveFileDialog.FileName) : _mSaveFileDialog.FileName;
                        }
                        ShowReport(reportList, pdfFilename, FileName);
                    }
                }
                else
                {
                    // Preview and any other non-file, non-PDF output go straight to ShowReport
                    // without a path.
                    ShowReport(reportList, null, null);
                }
            }
        }
        #endregion

        /// <summary>
        /// Aborts the client and unhooks its completion events before clearing fields. After
        /// ReportData becomes null, any member that reads it will throw, so nothing should call
        /// back into this screen afterwards.
        /// </summary>
        public void Dispose()
        {
            if (_mMainReportClient != null)
            {
                _mMainReportClient.Abort();
                _mMainReportClient.GetDataForPoaNormalReportCompleted -= MainReportSrvClient_GetDataForPoaNormalReportCompleted;
                _mMainReportClient.GetDatesCompleted -= MainReportSrvClient_GetDatesCompleted;
                _mMainReportClient.GetListforSerialnoAndExchAndSettlementAndCmIdCompleted -= MainReportSrvClient_GetListforSerialnoAndExchAndSettlementAndCmIdCompleted;
                _mMainReportClient = null;
            }
            reportCriteria.EditValueChanged -= ReportCriteria_EditValueChanged;
            ddpTo.Validate -= ddpTo_Validate;
            ddpFrom.Validate -= ddpFrom_Validate;
            chkPOAListOnly.Unchecked -= chkPOAListOnly_Unchecked;
            // The slip range check edit is unhooked in every mode except the response list.
            if (ReportData.CurrWindowType != WindowType.POAINSTRESPONSELIST)
            {
                _mSlipRangeCheckEdit.EditValueChanged -= _mCheckEdit_EditValueChanged;
            }
            lineOnMarket.CheckChanged -= Line_CheckChanged;
            chkPOAListOnly.Checked -= chkPOAListOnly_Checked;
            chkPOAListOnly.Unchecked -= chkPOAListOnly_Unchecked;
            ReportData = null;
            reportCriteria = null;
            _mSlipRangeCheckEdit = null;
            _mTransNatureCaption = null;
            _ReportDates = null;
            cmbCMId = null;
            cmbExchange = null;
            cmbSettlementType = null;
            chkClosure = null;
            chkPOAListOnly = null;
            chkQtyInWords = null;
            chkValuation = null;
            ddpFrom = null;
            ddpTo = null;
            btnFromDate = null;
            grpTransNature = null;
            grpDates = null;
            grpExchange = null;
            grpOptions = null;
            grpSlip = null;
            itemFromDate = null;
            layoutMain = null;
            itemToDate = null;
            importControl = null;
            ucPOANormalInstructionList = null;
            radAllTrans = null;
            radOnlyIntRef = null;
            radWithoutIntRef = null;
            lineEarlyPayIn = null;
            lineInterDepository = null;
            lineOffMarket = null;
            lineOnMarket = null;
            btnToDate = null;
            txtSlipFrom = null;
            txtSlipTo = null;
        }

        #region Header Title & Excel
        /// <summary>
        /// Besides returning the title, it sets the default export file name and TabHeader, which
        /// ShowScreen uses for its tab header.
        /// </summary>
        public string GetTitle()
        {
            switch (ReportData.CurrWindowType)
            {
                case WindowType.POAINSTSTATUSLIST:
                    reportCriteria.DefaultFileName = "POAInstructionStatusList";
                    TabHeader = "POA Instruction Status List";
                    return "POA Instruction Status List";

                case WindowType.POAINSTRESPONSELIST:
                    reportCriteria.DefaultFileName = "POAInstructionResponseList";
                    TabHeader = "POA Instruction Response List";
                    return "POA Instruction Response List";

                default:
                    reportCriteria.DefaultFileName = "POANormalInstList";
                    TabHeader = "POA Normal Instruction List";
                    return "POA Normal Instruction List";
            }
        }

        /// <summary>
        /// This screen has no CRUD toolbar; the IBaseControl members below return null or do
        /// nothing.
        /// </summary>
        public AppControls.Operations GetCRUDControl()
        {
            return null;
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
        }

        public Control DefaultFocusableControl
        {
            // Initial focus goes to the On Market instruction line.
            get { return lineOnMarket.FocusableControl; }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
}
