/*
 * Builds the screen for printing cash/bank receipt, payment and journal vouchers. It validates the
 * chosen voucher and client ranges, asks the report service for the voucher rows, and sends the
 * result to one of three places: a report tab, an Excel output folder, or a file written by one of
 * the DOS-format writer classes. One parameter object, held as the DataContext, is read and
 * changed by every step, and its CurrWindowType picks the report class, list type and writer.
 * Preview and Print only send the request. All output work happens later in the service completion
 * handler, which needs SetParameters to have run first.
 */
using BelmeRa.BLL;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Masters;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Rpt.MainReports.VoucherPrint;
using BelmeRa.Report.Type.DOSFile;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using Microsoft.Win32;

namespace BelmeRa.Report.Type.VoucharPrinting
{
    public partial class CBJvVoucharPrintingReport : BaseControl, IBaseControl
    {
        private ReportParameters _reportHelper;
        /// <summary>
        /// Counts the tabs opened by this control. It is incremented before it is used, so the
        /// first tab title ends in 1.
        /// </summary>
        private int _TabPageCounter = 0;
        private string _recentDirPath = string.Empty;
        private string _dosFileName = string.Empty;
        /// <summary>
        /// Set by SetParameters and read by AddTabPage for the address, contact, PAN and CIN
        /// parameters. SetParameters must therefore run before any result reaches AddTabPage.
        /// </summary>
        private CompanySC _SelectedCompany;
        private MainReportSrvClient _MainReportSrvClient;
        /// <summary>
        /// The slider is captured when it loads. Until then it is null, and
        /// CheckEdit_EditValueChanged does nothing.
        /// </summary>
        private CheckEdit _chkNormalAdvancedSlider;
        /// <summary>
        /// Cache of the voucher search list. Null means it has not been fetched yet. Once the first
        /// fetch completes, both search buttons reuse it.
        /// </summary>
        private List<journalvoucherList> _voucherList;
        /// <summary>
        /// Holds the one pending dialog-closed handler so that the lambda can unsubscribe itself.
        /// All three confirmation dialogs share this field.
        /// </summary>
        private EventHandler _myHandler;
        /// <summary>
        /// InitializeComponent must come first, because the _ReportData setter writes DataContext
        /// and LoadCaption touches named controls. LoadCaption and SetVoucherOption both read
        /// CurrWindowType, so _ReportData must be assigned before them.
        /// </summary>
        public CBJvVoucharPrintingReport(WindowType vCurrWindowType)
        {
            InitializeComponent();
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            // Completion handlers are attached before any async call can be made. Dispose detaches
            // them again.
            _MainReportSrvClient.GetJournalVoucherListCompleted += new EventHandler<BelmeRa.MainReportRef.GetJournalVoucherListCompletedEventArgs>(_MainReportSrvClient_GetJournalVoucherListCompleted);
            _MainReportSrvClient.GetDataForCashBankReceiptPaymentCompleted += new EventHandler<GetDataForCashBankReceiptPaymentCompletedEventArgs>(_MainReportSrvClient_GetDataForCashBankReceiptPaymentCompleted);
            _ReportData = new CBJVVoucherPrintParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber, CurrWindowType = vCurrWindowType };
            LoadCaption();
            // The import control calls these delegates for its Preview and Print actions and
            // receives their bool result.
            this._ImportControl.Preview = (() => { return Preview(); });
            this._ImportControl.Print = (() => { return Print(); });
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            SearchPanel.SearchPanelOpened += new EventHandler<SearchPanelOpenedArgs>(SearchPanel_SearchPanelOpened);
            SetVoucherOption();
        }
        /// <summary>
        /// Opens the screen for a single voucher. vvouchernumber must be non-null and at least two
        /// characters long, otherwise Substring throws. For example, "AB0012" gives CVOUCHERFROM =
        /// CVOUCHERTO = "AB0012" and CVOPTION = "AB".
        /// </summary>
        public CBJvVoucharPrintingReport(WindowType vCurrWindowType, string vvouchernumber, string vFinancialyear)
        {
            _dosFileName = string.Empty;
            _recentDirPath = string.Empty;

            InitializeComponent();
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            _MainReportSrvClient.GetJournalVoucherListCompleted += new EventHandler<BelmeRa.MainReportRef.GetJournalVoucherListCompletedEventArgs>(_MainReportSrvClient_GetJournalVoucherListCompleted);
            _MainReportSrvClient.GetDataForCashBankReceiptPaymentCompleted += new EventHandler<GetDataForCashBankReceiptPaymentCompletedEventArgs>(_MainReportSrvClient_GetDataForCashBankReceiptPaymentCompleted);
            // This object initializer also marks the request with CISDIRECTPRINT = _D. The
            // completion handler checks that value before it starts a print process.
            _ReportData = new CBJVVoucherPrintParamSC()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                CurrWindowType = vCurrWindowType, 
                CVOUCHERFROM = vvouchernumber,
                CVOUCHERTO = vvouchernumber,
                CVOPTION = vvouchernumber.Substring(0, 2),
                CISDIRECTPRINT = CBJvVoucharPrintingReport_Resources._D,
            };
            // The tab header depends on whether the two-character prefix equals the
            // _Opening_Balance resource.
            base.TabHeader = vvouchernumber.Substring(0, 2) == CBJvVoucharPrintingReport_Resources._Opening_Balance ? 
                CBJvVoucharPrintingReport_Resources.Om__Handle_CBReceiptPaymentContra_txtProce:
                CBJvVoucharPrintingReport_Resources.Om__Handle_CBReceiptPaymentContra_PostClick;
            LoadCaption();
            this._ImportControl.Preview = (() => { return Preview(); });
            this._ImportControl.Print = (() => { return Print(); });
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            SearchPanel.SearchPanelOpened += new EventHandler<SearchPanelOpenedArgs>(SearchPanel_SearchPanelOpened);
            // This runs after the initializer above. For window types handled in SetVoucherOption,
            // it replaces the CVOPTION taken from the voucher prefix. Only other window types keep
            // the prefix.
            SetVoucherOption();
            // With a single voucher preset, the client pickers and voucher boxes stay editable,
            // while the UDS and other-list selectors are switched off.
            SearchReportHelper.ucClients.IsEnabled = true;
            SearchReportHelper.ucClientGroups.IsEnabled = true;
            txtVucherFromCode.IsEnabled = true;
            txtVoucherToCode.IsEnabled = true;
            _UDSControl.IsEnabled = false;
            _OtherListControl.IsEnabled = false;
        }

        private List<journalvoucherList> _VoucherList
        {
            get { return _voucherList; }
            set { _voucherList = value; }
        }

        /// <summary>
        /// The getter uses "as", so it returns null when DataContext holds another type or nothing.
        /// Dispose sets it to null, so nothing that reads it may run afterwards.
        /// </summary>
        public CBJVVoucherPrintParamSC _ReportData
        {
            get { return (DataContext as CBJVVoucherPrintParamSC); }
            set { DataContext = value; }
        }
        #region [ Helpers ]

        /// <summary>
        /// Returns the number of selected UDS rows when UDS is on, and 0 otherwise. Callers treat 0
        /// or less as "nothing chosen". When at least one row exists, UDSOTHERS is rebuilt as a
        /// side effect. With zero rows, UDSOTHERS keeps its previous value.
        /// </summary>
        private int PopulateUDSList()
        {
            if (_ReportData.UDS == true)
            {
                if (_UDSControl.UDSOtherDetailsCollection.Count > 0)
                {
                    // The CCODE values are joined with the Format_2 separator and the result is
                    // placed into Format_1. For example, codes "A1" and "B2" give Format_1 applied
                    // to "A1" + separator + "B2".
                    _ReportData.UDSOTHERS = string.Format(CBJvVoucharPrintingReport_Resources.Format_1, string.Join(CBJvVoucharPrintingReport_Resources.Format_2, _UDSControl.UDSOtherDetailsCollection.Select(x => x.CCODE).ToArray()));
                }
                return _UDSControl.UDSOtherDetailsCollection.Count;
            }
            return 0;
        }

        /// <summary>
        /// Applies the slider's state to the report flags. The slider handler calls it with null
        /// arguments. Both branches set NONE to true and CODE and ALPHA to false. They differ in
        /// the UDS flag, the grid edit state, and which storyboard runs.
        /// </summary>
        private void CheckEdit_EditValueChanged(object sender, RoutedEventArgs e)
        {
            // Before the slider's Loaded event there is no state to read.
            if (_chkNormalAdvancedSlider == null) return;
            // The slider handler returns early on a null new value, so IsChecked is expected to
            // hold a value whenever this runs.
            if(_chkNormalAdvancedSlider.IsChecked.Value == false)
            {
                _ReportData.UDS = false;
                _ReportData.NONE = true;
                _ReportData.CODE = false;
                _ReportData.ALPHA = false;
                // Unchecked: the pending grid edit is cancelled and a fresh record is added before
                // the UDS panel expands.
                _UDSControl.dgvUDSSearchView.CancelEdit();
                _UDSControl.AddNewRecord();
                (TryFindResource(CBJvVoucharPrintingReport_Resources.UDSExpandStoryboard) as Storyboard).Begin();
            }
            else
            {
                _ReportData.UDS = true;
                _ReportData.NONE = true;
                _ReportData.CODE = false;
                _ReportData.ALPHA = false;
                // Checked: a new empty collection replaces the old one, so no earlier UDS
                // selection survives. The other-list control is also cleared.
                _UDSControl.UDSOtherDetailsCollection = new System.Collections.ObjectModel.ObservableCollection<OtherDetailsSelectionSC>();
                _UDSControl.dgvUDSSearchView.BeginEdit();
                _OtherListControl.ClearData();
                (TryFindResource(CBJvVoucharPrintingReport_Resources.UDSCollapseStoryboard) as Storyboard).Begin();
            }
        }

        /// <summary>
        /// Checks the range only when both boxes have text; if either is empty the method returns
        /// true. If any of the three prefix resources starts either box, the trimmed from value
        /// must not sort after the to value. Otherwise message 1 is shown. The comparison is
        /// ordinal, character by character. For example, "X05" to "X10" passes, but "X9" to "X10"
        /// fails because '9' is greater than '1'.
        /// </summary>
        private bool CheckVoucharFromAndToNumbers()
        {
            if (!string.IsNullOrEmpty(txtVucherFromCode.Text) && !string.IsNullOrEmpty(txtVoucherToCode.Text))
            {
                if (txtVucherFromCode.Text.StartsWith(CBJvVoucharPrintingReport_Resources._Opening_Balance) || 
                    txtVucherFromCode.Text.StartsWith(CBJvVoucharPrintingReport_Resources._contra) ||
                    txtVoucherToCode.Text.StartsWith(CBJvVoucharPrintingReport_Resources._Opening_Balance) || 
                    txtVoucherToCode.Text .StartsWith(CBJvVoucharPrintingReport_Resources._contra) ||
                    txtVucherFromCode.Text.StartsWith(CBJvVoucharPrintingReport_Resources._credit) ||
                    txtVoucherToCode.Text.StartsWith(CBJvVoucharPrintingReport_Resources._credit))
                {

                    // CompareOrdinal returns a positive value when the from text sorts after the
                    // to text.
                    if (string.CompareOrdinal(txtVucherFromCode.Text.Trim(), txtVoucherToCode.Text.Trim()) > 0)
                    {
                        ShowInformation(CBJvVoucharPrintingReport_Resources.MyMessageBox_Center_0);
                        return false;
                    }
                }
                else
                {
                    // Neither box begins with an accepted prefix, so the range is rejected.
                    ShowInformation(CBJvVoucharPrintingReport_Resources.MyMessageBox_Center_1);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Maps the window type to CVOPTION using the same three prefix resources that
        /// CheckVoucharFromAndToNumbers accepts. Window types not listed leave CVOPTION as it is.
        /// </summary>
        private void SetVoucherOption()
        {
            switch (_ReportData.CurrWindowType)
            {
                case WindowType.cb_receipt_voucher:
                case WindowType.cb_payment_voucherclientwisepayment:
                    _ReportData.CVOPTION = CBJvVoucharPrintingReport_Resources._Opening_Balance;
                    break;
                case WindowType.cb_payment_voucher:
                case WindowType.cb_receipt_vouchercategorywisereceipt:
                    _ReportData.CVOPTION = CBJvVoucharPrintingReport_Resources._contra;
                    break;
                case WindowType.jv_journal_voucher:
                    _ReportData.CVOPTION = CBJvVoucharPrintingReport_Resources._credit;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Gives the other-list control and the UDS control the same ReportListType for the window
        /// type. Types not listed keep whatever type the controls already had. The field names,
        /// headers and search fields below are set for every window type.
        /// </summary>
        private void LoadCaption()
        {
            switch (_ReportData.CurrWindowType)
            {
                case WindowType.cb_receipt_voucher:
                case WindowType.cb_payment_voucherclientwisepayment:
                    _OtherListControl.ControlReportType = ReportListType.CashBankReceiptPaymentVochar;
                    _UDSControl.UDSReportType = ReportListType.CashBankReceiptPaymentVochar;
                    break;
                case WindowType.jv_journal_voucher:
                    _OtherListControl.ControlReportType = ReportListType.JournalVochar;
                    _UDSControl.UDSReportType = ReportListType.JournalVochar;
                    break;
                case WindowType.cb_payment_voucher:
                case WindowType.cb_receipt_vouchercategorywisereceipt:
                    _OtherListControl.ControlReportType = ReportListType.ClientWiseReceiptPaymentVochar;
                    _UDSControl.UDSReportType = ReportListType.ClientWiseReceiptPaymentVochar;
                    break;
                default:
                    break;
            }
            _UDSControl.SetFieldNames(new[] { CBJvVoucharPrintingReport_Resources._D, CBJvVoucharPrintingReport_Resources._N });
            _UDSControl.SetColumnHeaders(new[] { CBJvVoucharPrintingReport_Resources._Om__Handle_CBReceiptPaymentContra_ButtonView_2, CBJvVoucharPrintingReport_Resources._Search });

            string[] searchTextFieldNames = {
                                                CBJvVoucharPrintingReport_Resources.CCODE,
                                                CBJvVoucharPrintingReport_Resources.CNAME
                                            };
            _OtherListControl.SetSearchTextFieldNames(searchTextFieldNames);
            _OtherListControl.GridColumnFieldNames = (new[] { CBJvVoucharPrintingReport_Resources._D,
                                                               CBJvVoucharPrintingReport_Resources._N
                                                            });
        }

        /// <summary>
        /// The identity string passed here comes back in RowSearchedClicked and SearchPanelOpened,
        /// where it tells the two voucher boxes apart.
        /// </summary>
        private void SearchPanel_Show(object _SelectedItem, string _TextSearchIdentity)
        {
            SearchPanel.Initialize(_SelectedItem, _TextSearchIdentity); SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Sends the whole parameter object to the service. The loading flag set here is cleared in
        /// _MainReportSrvClient_GetDataForCashBankReceiptPaymentCompleted.
        /// </summary>
        private void GetVouchar()
        {
            IsLoading = true;
            _MainReportSrvClient.GetDataForCashBankReceiptPaymentAsync(_ReportData, _ReportData.CurrWindowType);
        }

        /// <summary>
        /// A client range must name both ends or neither; whitespace counts as empty. For example,
        /// from "C1" with an empty to fails, and both empty passes.
        /// </summary>
        private bool CheckMandatorySelection()
        {
            if ((!string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTID) && string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTID)) ||
                (!string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTID) && string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTID)))
            {
                ShowInformation(CBJvVoucharPrintingReport_Resources.MyMessageBox_Center_2);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Single throws unless exactly one company has this firm number. The company name and
        /// financial year come from Company.Current, not from the matched company.
        /// </summary>
        private void SetParameters()
        {
            _SelectedCompany = Data.Companies.Single(x => x.NFIRMNUMBER == _ReportData.NFIRMNUMBER);
            _ReportData.SetCompany(_SelectedCompany);
            _ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            _ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            // bRunDateRunTime is true only when CPrintRunDate equals the _D resource.
            _ReportData.bRunDateRunTime = Company.Parameters.CPrintRunDate == CBJvVoucharPrintingReport_Resources._D ? true : false;
        }

        /// <summary>
        /// Checks run in this order: validation, client range, UDS selection, voucher range, then
        /// SetParameters and the request. A true result means only that the request was sent. The
        /// output arrives later in the completion handler. Which output is produced depends on
        /// REPORTOUTPUTTYPE, not on whether Print or Preview was used.
        /// </summary>
        private bool Print()
        {
            if (!MyValidationHelper.IsValid(this)) { return false; }
            bool ok = MyValidationHelper.IsValid(this);
            if (ok)
            {
                if (CheckMandatorySelection())
                {
                    if (_ReportData.UDS)
                    {
                        if (PopulateUDSList() <= 0)
                        {
                            ShowInformation(CBJvVoucharPrintingReport_Resources.MyMessageBox_Center_3);
                            return false;
                        }
                    }
                    else
                    {
                        // With UDS off, UDSOTHERS is cleared so that an earlier UDS selection is
                        // not sent with this request.
                        _ReportData.UDSOTHERS = string.Empty;
                    }
                    if (!CheckVoucharFromAndToNumbers()) { return false; }
                    SetParameters();
                    GetVouchar();
                }
                else { return false; }
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return ok;
        }

        /// <summary>
        /// Follows the same steps as Print, but sets IsLoading before SetParameters. Both end in
        /// the same service call.
        /// </summary>
        private bool Preview()
        {
            if (!MyValidationHelper.IsValid(this)) { return false; }
            bool ok = MyValidationHelper.IsValid(this);
            if (ok)
            {
                if (CheckMandatorySelection())
                {
                    if (_ReportData.UDS)
                    {
                        if (PopulateUDSList() <= 0)
                        {
                            ShowInformation(CBJvVoucharPrintingReport_Resources.MyMessageBox_Center_3);
                            return false;
                        }
                    }
                    else
                    {
                        _ReportData.UDSOTHERS = string.Empty;
                    }
                    if (!CheckVoucharFromAndToNumbers()) { return false; }
                    IsLoading = true;

                    SetParameters();
                    GetVouchar();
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
            return ok;
        }


        /// <summary>
        /// Builds one of three report objects according to the window type and fills its parameters
        /// from the selected company, the date range, company settings and the login. It then wraps
        /// the report in a ReportModel. In the XLS path, pXtraRptFileName receives the output
        /// folder and pDOSFileName receives the suggested file name. Both are null otherwise. The
        /// company's text fields are trimmed, so they must not be null.
        /// </summary>
        private void AddTabPage(object pSource, string pXtraRptFileName = null, string pDOSFileName = null)
        {
            // Stays null when the window type matches no case.
            ReportModel xrf = null;

            switch (_ReportData.CurrWindowType)
            {
                case WindowType.cb_receipt_voucher:
                case WindowType.cb_payment_voucher:
                    // Receipt and payment vouchers share one report class. The client-wise types
                    // below use a different one.
                    RptcashBankReceiptPayment WinCashBankReceiptPayment = new RptcashBankReceiptPayment();
                    WinCashBankReceiptPayment.Parameters[CBJvVoucharPrintingReport_Resources.xrptVoucherFile].Value = pDOSFileName;
                    WinCashBankReceiptPayment.Parameters[CBJvVoucharPrintingReport_Resources.ReportType].Value = pXtraRptFileName;
                    WinCashBankReceiptPayment.Parameters[CBJvVoucharPrintingReport_Resources.ISRUNDATETIME].Value = _ReportData.bRunDateRunTime;
                    WinCashBankReceiptPayment.Parameters[CBJvVoucharPrintingReport_Resources._xrcAddress].Value = _SelectedCompany.CADDRESS1;
                    WinCashBankReceiptPayment.Parameters[CBJvVoucharPrintingReport_Resources._xrcAddress11].Value = _SelectedCompany.CADDRESS2;
                    WinCashBankReceiptPayment.Parameters[CBJvVoucharPrintingReport_Resources._xrcAddress12].Value = _SelectedCompany.CADDRESS3;
                    WinCashBankReceiptPayment.Parameters[CBJvVoucharPrintingReport_Resources._xrcAddress13].Value = _SelectedCompany.CCOMPANYCITYSTATEPIN;
                    WinCashBankReceiptPayment.Parameters[CBJvVoucharPrintingReport_Resources._xrcCompanyName].Value = _SelectedCompany.CCOMPANYNAME.ToUpper();
                    WinCashBankReceiptPayment.Parameters[CBJvVoucharPrintingReport_Resources.xrcCompanyName].Value = _SelectedCompany.CCOMPANYNAME;
                    // Each non-blank part is trimmed and added in turn, and blank parts are
                    // skipped. For example, telephone " 123 " with everything else blank gives
                    // just Format_23 applied to "123". The website is prefixed with the www
                    // resource rather than formatted.
                    WinCashBankReceiptPayment.Parameters[CBJvVoucharPrintingReport_Resources._xrcContactDetail].Value
                        = (_SelectedCompany.CTELEPHONE.Trim() != "" ? string.Format(CBJvVoucharPrintingReport_Resources.Format_23, _SelectedCompany.CTELEPHONE.Trim()) : "") +
                        (_SelectedCompany.CFAX.Trim() != "" ? string.Format(CBJvVoucharPrintingReport_Resources.Format_24, _SelectedCompany.CFAX.Trim()) : "") +
                        (_SelectedCompany.CEMAIL.Trim() != "" ? string.Format(CBJvVoucharPrintingReport_Resources.Format_25, _SelectedCompany.CEMAIL.Trim()) : "") +
                        (_SelectedCompany.CWEBSITE.Trim() != "" ? CBJvVoucharPrintingReport_Resources.www + _SelectedCompany.CWEBSITE.Trim() : "");
                    // Both dates use the dd_MM_yyyy resource as the format pattern.
                    WinCashBankReceiptPayment.Parameters[CBJvVoucharPrintingReport_Resources._xrlFromDate].Value = _ReportData.DFROMDATE.ToString(CBJvVoucharPrintingReport_Resources.dd_MM_yyyy);
                    // Falls back to resource n when the company setting is blank.
                    WinCashBankReceiptPayment.Parameters[CBJvVoucharPrintingReport_Resources._xrlprePrinted].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? CBJvVoucharPrintingReport_Resources.n : Company.Parameters.CPrePrinted;
                    WinCashBankReceiptPayment.Parameters[CBJvVoucharPrintingReport_Resources._txtType].Value = _ReportData.REPORTOUTPUTTYPE.ToString();
                    // The PAN and CIN parts are each included only when non-blank.
                    WinCashBankReceiptPayment.Parameters[CBJvVoucharPrintingReport_Resources.xrcCINandPAN].Value = string.Format((_SelectedCompany.CITPANNUMBER.Trim() != "" ? string.Format(CBJvVoucharPrintingReport_Resources.Format_26, _SelectedCompany.CITPANNUMBER.Trim()) : "") + (_SelectedCompany.CCIN.Trim() != "" ? string.Format(CBJvVoucharPrintingReport_Resources.Format_27, _SelectedCompany.CCIN.Trim()) : ""));
                    WinCashBankReceiptPayment.Parameters[CBJvVoucharPrintingReport_Resources._xrlToDate].Value = _ReportData.DTODATE.ToString(CBJvVoucharPrintingReport_Resources.dd_MM_yyyy);
                    // NReportTop goes under the literal key "HeaderSpace" here. The other two
                    // cases store the same value under _xrlAllBranch.
                    WinCashBankReceiptPayment.Parameters["HeaderSpace"].Value = Company.Parameters.NReportTop;
                    WinCashBankReceiptPayment.Parameters[CBJvVoucharPrintingReport_Resources._nOrderBy].Value = _ReportData.NSORTORDER;
                    WinCashBankReceiptPayment.Parameters[CBJvVoucharPrintingReport_Resources.LoginId].Value = User.Current.LoginName;
                    // The whole parameter object is passed to the report. This case uses a literal
                    // key, while the others use cCLIENTLIST.
                    WinCashBankReceiptPayment.Parameters["ReportClassParam"].Value = _ReportData;
                    // ReportModel takes the row list as its data source. Setting pSource to null
                    // afterwards only clears the local parameter.
                    xrf = new ReportModel(WinCashBankReceiptPayment, _ReportData.REPORTOUTPUTTYPE, pSource, (BaseControl)this);
                    pSource = null; break;
                // Journal vouchers use their own report class. The parameters match the case above
                // except for the two keys noted there.
                case WindowType.jv_journal_voucher:
                    RptJournalVoucherReport wpinJournalVoucher = new RptJournalVoucherReport();
                    wpinJournalVoucher.Parameters[CBJvVoucharPrintingReport_Resources.xrptVoucherFile].Value = pDOSFileName;
                    wpinJournalVoucher.Parameters[CBJvVoucharPrintingReport_Resources.ReportType].Value = pXtraRptFileName;
                    wpinJournalVoucher.Parameters[CBJvVoucharPrintingReport_Resources.ISRUNDATETIME].Value = _ReportData.bRunDateRunTime;
                    wpinJournalVoucher.Parameters[CBJvVoucharPrintingReport_Resources._xrcAddress].Value = _SelectedCompany.CADDRESS1;
                    wpinJournalVoucher.Parameters[CBJvVoucharPrintingReport_Resources._xrcAddress11].Value = _SelectedCompany.CADDRESS2;
                    wpinJournalVoucher.Parameters[CBJvVoucharPrintingReport_Resources._xrcAddress12].Value = _SelectedCompany.CADDRESS3;
                    wpinJournalVoucher.Parameters[CBJvVoucharPrintingReport_Resources._xrcAddress13].Value = _SelectedCompany.CCOMPANYCITYSTATEPIN;
                    wpinJournalVoucher.Parameters[CBJvVoucharPrintingReport_Resources._xrcCompanyName].Value = _SelectedCompany.CCOMPANYNAME.ToUpper();
                    wpinJournalVoucher.Parameters[CBJvVoucharPrintingReport_Resources.xrcCompanyName].Value = _SelectedCompany.CCOMPANYNAME;
                    wpinJournalVoucher.Parameters[CBJvVoucharPrintingReport_Resources._xrcContactDetail].Value
                        = (_SelectedCompany.CTELEPHONE.Trim() != "" ? string.Format(CBJvVoucharPrintingReport_Resources.Format_23, _SelectedCompany.CTELEPHONE.Trim()) : "") +
                        (_SelectedCompany.CFAX.Trim() != "" ? string.Format(CBJvVoucharPrintingReport_Resources.Format_24, _SelectedCompany.CFAX.Trim()) : "") +
                        (_SelectedCompany.CEMAIL.Trim() != "" ? string.Format(CBJvVoucharPrintingReport_Resources.Format_25, _SelectedCompany.CEMAIL.Trim()) : "") +
                        (_SelectedCompany.CWEBSITE.Trim() != "" ? CBJvVoucharPrintingReport_Resources.www + _SelectedCompany.CWEBSITE.Trim() : "");
                    wpinJournalVoucher.Parameters[CBJvVoucharPrintingReport_Resources._xrlFromDate].Value = _ReportData.DFROMDATE.ToString(CBJvVoucharPrintingReport_Resources.dd_MM_yyyy);
                    wpinJournalVoucher.Parameters[CBJvVoucharPrintingReport_Resources._xrlprePrinted].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? CBJvVoucharPrintingReport_Resources.n : Company.Parameters.CPrePrinted;
                    wpinJournalVoucher.Parameters[CBJvVoucharPrintingReport_Resources._txtType].Value = _ReportData.REPORTOUTPUTTYPE.ToString();
                    wpinJournalVoucher.Parameters[CBJvVoucharPrintingReport_Resources.xrcCINandPAN].Value = string.Format((_SelectedCompany.CITPANNUMBER.Trim() != "" ? string.Format(CBJvVoucharPrintingReport_Resources.Format_26, _SelectedCompany.CITPANNUMBER.Trim()) : "") + (_SelectedCompany.CCIN.Trim() != "" ? string.Format(CBJvVoucharPrintingReport_Resources.Format_27, _SelectedCompany.CCIN.Trim()) : ""));
                    wpinJournalVoucher.Parameters[CBJvVoucharPrintingReport_Resources._xrlToDate].Value = _ReportData.DTODATE.ToString(CBJvVoucharPrintingReport_Resources.dd_MM_yyyy);
                    wpinJournalVoucher.Parameters[CBJvVoucharPrintingReport_Resources._xrlAllBranch].Value = Company.Parameters.NReportTop;
                    wpinJournalVoucher.Parameters[CBJvVoucharPrintingReport_Resources._nOrderBy].Value = _ReportData.NSORTORDER;
                    wpinJournalVoucher.Parameters[CBJvVoucharPrintingReport_Resources.LoginId].Value = User.Current.LoginName;
                    wpinJournalVoucher.Parameters[CBJvVoucharPrintingReport_Resources.cCLIENTLIST].Value = _ReportData;
                    xrf = new ReportModel(wpinJournalVoucher, _ReportData.REPORTOUTPUTTYPE, pSource, (BaseControl)this);
                    pSource = null;
                    break;
                // These two window types use the client-wise report class.
                case WindowType.cb_receipt_vouchercategorywisereceipt:
                case WindowType.cb_payment_voucherclientwisepayment:
                    RptClientWiseReceiptPayment wpinClientWisePayment = new RptClientWiseReceiptPayment();
                    wpinClientWisePayment.Parameters[CBJvVoucharPrintingReport_Resources.xrptVoucherFile].Value = pDOSFileName;
                    wpinClientWisePayment.Parameters[CBJvVoucharPrintingReport_Resources.ReportType].Value = pXtraRptFileName;
                    wpinClientWisePayment.Parameters[CBJvVoucharPrintingReport_Resources.ISRUNDATETIME].Value = _ReportData.bRunDateRunTime;
                    wpinClientWisePayment.Parameters[CBJvVoucharPrintingReport_Resources._xrcAddress].Value = _SelectedCompany.CADDRESS1;
                    wpinClientWisePayment.Parameters[CBJvVoucharPrintingReport_Resources._xrcAddress11].Value = _SelectedCompany.CADDRESS2;
                    wpinClientWisePayment.Parameters[CBJvVoucharPrintingReport_Resources._xrcAddress12].Value = _SelectedCompany.CADDRESS3;
                    wpinClientWisePayment.Parameters[CBJvVoucharPrintingReport_Resources._xrcAddress13].Value = _SelectedCompany.CCOMPANYCITYSTATEPIN;
                    wpinClientWisePayment.Parameters[CBJvVoucharPrintingReport_Resources._xrcCompanyName].Value = _SelectedCompany.CCOMPANYNAME.ToUpper();
                    wpinClientWisePayment.Parameters[CBJvVoucharPrintingReport_Resources.xrcCompanyName].Value = _SelectedCompany.CCOMPANYNAME;
                    wpinClientWisePayment.Parameters[CBJvVoucharPrintingReport_Resources._xrcContactDetail].Value
                        = (_SelectedCompany.CTELEPHONE.Trim() != "" ? string.Format(CBJvVoucharPrintingReport_Resources.Format_23, _SelectedCompany.CTELEPHONE.Trim()) : "") +
                        (_SelectedCompany.CFAX.Trim() != "" ? string.Format(CBJvVoucharPrintingReport_Resources.Format_24, _SelectedCompany.CFAX.Trim()) : "") +
                        (_SelectedCompany.CEMAIL.Trim() != "" ? string.Format(CBJvVoucharPrintingReport_Resources.Format_25, _SelectedCompany.CEMAIL.Trim()) : "") +
                        (_SelectedCompany.CWEBSITE.Trim() != "" ? CBJvVoucharPrintingReport_Resources.www + _SelectedCompany.CWEBSITE.Trim() : "");
                    wpinClientWisePayment.Parameters[CBJvVoucharPrintingReport_Resources._xrlFromDate].Value = _ReportData.DFROMDATE.ToString(CBJvVoucharPrintingReport_Resources.dd_MM_yyyy);
                    wpinClientWisePayment.Parameters[CBJvVoucharPrintingReport_Resources._xrlprePrinted].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? CBJvVoucharPrintingReport_Resources.n : Company.Parameters.CPrePrinted;
                    wpinClientWisePayment.Parameters[CBJvVoucharPrintingReport_Resources._txtType].Value = _ReportData.REPORTOUTPUTTYPE.ToString();
                    wpinClientWisePayment.Parameters[CBJvVoucharPrintingReport_Resources.xrcCINandPAN].Value = string.Format((_SelectedCompany.CITPANNUMBER.Trim() != "" ? string.Format(CBJvVoucharPrintingReport_Resources.Format_26, _SelectedCompany.CITPANNUMBER.Trim()) : "") + (_SelectedCompany.CCIN.Trim() != "" ? string.Format(CBJvVoucharPrintingReport_Resources.Format_27, _SelectedCompany.CCIN.Trim()) : ""));
                    wpinClientWisePayment.Parameters[CBJvVoucharPrintingReport_Resources._xrlToDate].Value = _ReportData.DTODATE.ToString(CBJvVoucharPrintingReport_Resources.dd_MM_yyyy);
                    wpinClientWisePayment.Parameters[CBJvVoucharPrintingReport_Resources._xrlAllBranch].Value = Company.Parameters.NReportTop;
                    wpinClientWisePayment.Parameters[CBJvVoucharPrintingReport_Resources._nOrderBy].Value = _ReportData.NSORTORDER;
                    wpinClientWisePayment.Parameters[CBJvVoucharPrintingReport_Resources.LoginId].Value = User.Current.LoginName;
                    wpinClientWisePayment.Parameters[CBJvVoucharPrintingReport_Resources.cCLIENTLIST].Value = _ReportData;
                    xrf = new ReportModel(wpinClientWisePayment, _ReportData.REPORTOUTPUTTYPE, pSource, (BaseControl)this);
                    pSource = null; break;
            }
            // Only screen output adds a tab. Titles are Tab_Title_Prefix plus the pre-incremented
            // counter, so the second preview gets suffix 2.
            if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.ScreenOutput)
            {
                DXTabItem tabItem = base.AddTabItem(
                    xrf,
                    CBJvVoucharPrintingReport_Resources.Tab_Title_Prefix + (++_TabPageCounter));
                IsLoading = false;
            }
            pSource = null;
        }
        #endregion [ Helpers ]
        #region UI events

        /// <summary>
        /// The first click requests the list with _Form_1 as the user state. The completion handler
        /// reads that state and opens the panel for this box. Nothing in this class resets the
        /// cache, so the first list fetched is reused for the life of the control.
        /// </summary>
        private void TxtVoucherFromCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (_VoucherList == null)
            {
                IsLoading = true;
                _MainReportSrvClient.GetJournalVoucherListAsync(_ReportData, CBJvVoucharPrintingReport_Resources._Form_1);
            }
            else
            {
                SearchPanel_Show(_VoucherList, CBJvVoucharPrintingReport_Resources._Form_1);
            }
        }

        /// <summary>
        /// Same as the from box, but with the _Form_2 identity.
        /// </summary>
        private void TxtVoucherToCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (_VoucherList == null)
            {
                IsLoading = true;
                _MainReportSrvClient.GetJournalVoucherListAsync(_ReportData, CBJvVoucharPrintingReport_Resources._Form_2);
            }
            else
            {
                SearchPanel_Show(_VoucherList, CBJvVoucharPrintingReport_Resources._Form_2);
            }
        }

        /// <summary>
        /// Both boxes take the selected row's CVOUCHERFROM field. The selected item must be a
        /// journalvoucherList, or the cast throws.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.Identity.ToString() == CBJvVoucharPrintingReport_Resources._Form_1)
            {
                _ReportData.CVOUCHERFROM = ((journalvoucherList)e.GridSelectedItem).CVOUCHERFROM;
            }
            else if (e.Identity.ToString() == CBJvVoucharPrintingReport_Resources._Form_2)
            {
                _ReportData.CVOUCHERTO = ((journalvoucherList)e.GridSelectedItem).CVOUCHERFROM;
            }
        }

        /// <summary>
        /// Unsubscribing from Loaded ensures the value handler is attached only once, even if the
        /// slider loads again.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            _chkNormalAdvancedSlider = (CheckEdit)sender;
            _chkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            _chkNormalAdvancedSlider.Loaded -= chkSlider_Loaded;
        }
        /// <summary>
        /// Switching modes discards a current selection, so the user is asked first. When a client
        /// range is filled, confirming applies the new mode and then clears the parameters, and
        /// declining forces the slider back to unchecked. When only UDS rows exist, confirming
        /// clears them before applying, and declining forces the slider back to checked. With
        /// nothing selected, the mode is applied directly.
        /// </summary>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue == null) return;

            _chkNormalAdvancedSlider = (CheckEdit)sender;
            if (!string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTID) || !string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTNAME) ||
                !string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTID) || !string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTNAME))
            {
                // The lambda removes itself before acting, so it runs for one dialog close only.
                _myHandler = (src, res) =>
                {
                    MyMessageHelper.Closed -= _myHandler;
                    _myHandler = null;
                    if (MyMessageHelper.DialogResult.GetValueOrDefault())
                    {
                        CheckEdit_EditValueChanged(null, null);
                        // The parameters are cleared after the mode flags are set.
                        _ReportData.Clear();
                    }
                    else
                    {
                        // The handler is detached while IsChecked is set in code, so the reset
                        // does not open the dialog again. It is then reattached.
                        _chkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                        _chkNormalAdvancedSlider.IsChecked = false;
                        _chkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
                    }
                };
                MyMessageHelper.Closed += _myHandler;
                MyMessageHelper.ShowConfirmation( CBJvVoucharPrintingReport_Resources.MyMessageBox_Center_5);

            }
            else
            {
                // The null check covers a collection that was never created.
                if (_UDSControl.UDSOtherDetailsCollection != null && _UDSControl.UDSOtherDetailsCollection.Count > 0)
                {
                    _myHandler = (src, res) =>
                    {
                        MyMessageHelper.Closed -= _myHandler;
                        _myHandler = null;
                        if (MyMessageHelper.DialogResult.GetValueOrDefault())
                        {
                            // UDSOTHERS and the rows are cleared before the mode change, so no
                            // stale UDS codes remain in the request.
                            _ReportData.UDSOTHERS = string.Empty;
                            _UDSControl.UDSOtherDetailsCollection.Clear();

                            CheckEdit_EditValueChanged(null, null);
                        }
                        else
                        {
                            // Declining in this branch restores the checked state.
                            _chkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                            _chkNormalAdvancedSlider.IsChecked = true;
                            _chkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
                        }
                    };

                    MyMessageHelper.Closed += _myHandler;
                    MyMessageHelper.ShowConfirmation(     CBJvVoucharPrintingReport_Resources.MyMessageBox_Center_6);
                }
                else
                {
                    CheckEdit_EditValueChanged(null, null);
                }
            }
        }

        /// <summary>
        /// Both voucher boxes search on voucher number and narration. Any other identity searches
        /// on code and name.
        /// </summary>
        private void SearchPanel_SearchPanelOpened(object sender, SearchPanelOpenedArgs e)
        {
            if (e.Identity == CBJvVoucharPrintingReport_Resources._Form_1 || e.Identity == CBJvVoucharPrintingReport_Resources._Form_2)
            {
                string[] searchTextFieldNames = {
                                                CBJvVoucharPrintingReport_Resources._CVOUCHERFROM,
                                                CBJvVoucharPrintingReport_Resources._CNARRATION
                                            };
                SearchPanel.SetColumnNames(searchTextFieldNames);
            }
            else
            {
                string[] searchTextFieldNames = { CBJvVoucharPrintingReport_Resources.CCODE, CBJvVoucharPrintingReport_Resources.CNAME };
                SearchPanel.SetColumnNames(searchTextFieldNames);
            }
        }
        #endregion [ UI Events ]

        /// <summary>
        /// Runs the range check only for its messages. e is left unchanged, so the editor itself is
        /// not marked invalid.
        /// </summary>
        private void TxtVoucherFromCode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            bool ok = CheckVoucharFromAndToNumbers();
        }
        #region Service Events
        /// <summary>
        /// Clears the loading flag first so that an error still unblocks the screen. The list is
        /// the first source in the container. e.UserState carries the identity given when the
        /// request was made, which reopens the panel for the box that asked.
        /// </summary>
        private void _MainReportSrvClient_GetJournalVoucherListCompleted(object sender, GetJournalVoucherListCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            ListContainer lstContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            _VoucherList = lstContainer.GetSourceOfType<List<Model.Reports.journalvoucherList>>(0);
            SearchPanel_Show(_VoucherList, Convert.ToString(e.UserState));
        }
        /// <summary>
        /// Unpacks the voucher rows and sends them on. For PrintingSystem, the user confirms, picks
        /// a file, and a writer class chosen by window type writes the rows to it. For XLS, the
        /// user picks a folder and AddTabPage builds the report. For any other type, AddTabPage is
        /// called directly.
        /// </summary>
        private void _MainReportSrvClient_GetDataForCashBankReceiptPaymentCompleted(object sender, GetDataForCashBankReceiptPaymentCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            ListContainer lstContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            object Source = null;
            // A null container ends the handler with no output and no message.
            if (lstContainer != null)
            {
                Stream f = null;
                if (_ReportData.CurrWindowType == WindowType.jv_journal_voucher)
                {
                    // Journal vouchers arrive as JVVoucharPrintSC rows, and all other window types
                    // as CBVoucharPrintSC rows, each from source index 0.
                    Source = lstContainer.GetSourceOfType<List<BelmeRa.Model.Reports.JVVoucharPrintSC>>(0);
                    int rn = lstContainer.GetSourceOfType<List<BelmeRa.Model.Reports.JVVoucharPrintSC>>(0).Count;

                }
                else if (_ReportData.CurrWindowType == WindowType.cb_receipt_vouchercategorywisereceipt ||
                         _ReportData.CurrWindowType == WindowType.cb_payment_voucherclientwisepayment)
                {
                    Source = lstContainer.GetSourceOfType<List<CBVoucharPrintSC>>(0);
                    int rn = lstContainer.GetSourceOfType<List<CBVoucharPrintSC>>(0).Count;
                }
                else
                {
                    Source = lstContainer.GetSourceOfType<List<CBVoucharPrintSC>>(0);
                }
                if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.PrintingSystem)
                {
                    _myHandler = (s, a) =>
                    {
                        MyMessageHelper.Closed -= _myHandler;
                        _myHandler = null;
                        // Only an explicit yes continues; a no or a closed dialog does nothing.
                        if (MyMessageHelper.DialogResult == true)
                        {
                            SaveFileDialog dialog = new SaveFileDialog() { FileName = _ReportData.CFILENAME };
                            dialog.Filter = CBJvVoucharPrintingReport_Resources.Filter;

                            bool? result = dialog.ShowDialog();
                            if (result.HasValue && result.Value == true)
                            {
                                
                                dialog.DefaultExt = CBJvVoucharPrintingReport_Resources._dat;
                                // OpenFile gives a read-write stream for the chosen file, which
                                // the writer class below receives.
                                f = dialog.OpenFile();
                                if (_ReportData.CurrWindowType == WindowType.jv_journal_voucher)
                                {
                                    List<JVVoucharPrintSC> rn = Source as List<BelmeRa.Model.Reports.JVVoucharPrintSC>;
                                    // Each writer is built with the row count and this control,
                                    // then writes the rows and the parameters to the stream.
                                    JournalVoucherPrintingDOS journalVoucherPrintingDos = new JournalVoucherPrintingDOS(rn.Count, this);
                                    journalVoucherPrintingDos.PrintDOSFile(rn, f, _ReportData);
                                    
                                }
                                else if (_ReportData.CurrWindowType == WindowType.cb_receipt_vouchercategorywisereceipt ||
                                         _ReportData.CurrWindowType == WindowType.cb_payment_voucherclientwisepayment)
                                {
                                    List<CBVoucharPrintSC> rn = Source as List<CBVoucharPrintSC>;
                                    ClientWiseReceiptPaymentDOS clientWiseReceiptPaymentDOS = new ClientWiseReceiptPaymentDOS(rn.Count, this);
                                    clientWiseReceiptPaymentDOS.PrintDOSFile(rn, f, _ReportData);
                                }
                                else
                                {
                                    List<CBVoucharPrintSC> rn = Source as List<CBVoucharPrintSC>;
                                    CBReceiptPaymentVoucherDOS receiptPaymentVoucherDos = new CBReceiptPaymentVoucherDOS(rn.Count, this);
                                    receiptPaymentVoucherDos.PrintDOSFile(rn, f, _ReportData);
                                    // Only this branch can start direct printing. It covers the
                                    // window types not handled above, such as the single-voucher
                                    // screen that sets CISDIRECTPRINT to _D.
                                    if (_ReportData.CISDIRECTPRINT == CBJvVoucharPrintingReport_Resources._D)
                                    {

                                        // The process arguments come from an application-level
                                        // resource string formatted with the chosen file path.
                                        string printerFileName = String.Format(Application.Current.Resources[CBJvVoucharPrintingReport_Resources.DirectPrintArgument] as string, dialog.FileName);
                                        Process myProc = Process.Start(new ProcessStartInfo( CBJvVoucharPrintingReport_Resources._print__viewFileName_) { Arguments = printerFileName });
                                    }
                                }
                            }
                            else
                            {
                                // Cancelling the file dialog drops the stream and unblocks the
                                // screen.
                                f = null;
                                IsLoading = false;
                            }
                        }
                    };

                    MyMessageHelper.Closed += _myHandler;
                    MyMessageHelper.ShowConfirmation( CBJvVoucharPrintingReport_Resources.MyMessageBox_Center_7);
                }
                else
                {
                    string fileName = string.Empty;
                    if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.XLS)
                    {
                        // The suggested name combines CFILENAME with the current time through the
                        // saveFileName format.
                        string saveFileName = string.Format(CBJvVoucharPrintingReport_Resources.saveFileName, _ReportData.CFILENAME, DateTime.Now);
                        SaveFileDialog saveFileDialog = new SaveFileDialog { FileName = saveFileName };
                        if (saveFileDialog.ShowDialog().GetValueOrDefault())
                        {
                            // The chosen path is used as a folder. If nothing exists there, a
                            // folder with that name is created. If a file exists there, its parent
                            // folder is used. If a folder exists, it is used as is. For example,
                            // choosing an existing "C:\out\a.xls" gives "C:\out".
                            if (!Directory.Exists(saveFileDialog.FileName) && !System.IO.File.Exists(saveFileDialog.FileName))
                            {
                                DirectoryInfo directoryInfo = Directory.CreateDirectory(saveFileDialog.FileName);
                                fileName = saveFileDialog.FileName;
                            }
                            else
                            {
                                fileName = System.IO.File.Exists(saveFileDialog.FileName) ? Path.GetDirectoryName(saveFileDialog.FileName) : saveFileDialog.FileName;
                            }
                            // Passes the folder first and the suggested name second. Edits the
                            // user made to the name in the dialog do not reach saveFileName.
                            AddTabPage(Source, fileName, saveFileName);
                        }
                    }
                    else
                    {
                        AddTabPage(Source);
                    }
                }
            }
        }
        #endregion

        #region IBaseControl Implementation
        /// <summary>
        /// The service client is aborted and its handlers removed first, so a late completion
        /// cannot run against the controls nulled below.
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                // Removing a handler with a new delegate works because delegates compare equal by
                // target and method.
                _MainReportSrvClient.GetJournalVoucherListCompleted -= new EventHandler<BelmeRa.MainReportRef.GetJournalVoucherListCompletedEventArgs>(_MainReportSrvClient_GetJournalVoucherListCompleted);
                _MainReportSrvClient.GetDataForCashBankReceiptPaymentCompleted -= new EventHandler<GetDataForCashBankReceiptPaymentCompletedEventArgs>(_MainReportSrvClient_GetDataForCashBankReceiptPaymentCompleted);
                _MainReportSrvClient = null;
            }
            // The UI handlers are detached before the named controls are set to null.
            txtVucherFromCode.SearchClicked -= new System.EventHandler<AppControls.SimpleSearchEditArgs>(TxtVoucherFromCode_SearchClicked);
            txtVoucherToCode.SearchClicked -= new System.EventHandler<AppControls.SimpleSearchEditArgs>(TxtVoucherToCode_SearchClicked);
            SearchPanel.RowSearchedClicked -= new AppControls.MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            SearchPanel.SearchPanelOpened -= new System.EventHandler<AppControls.SearchPanelOpenedArgs>(SearchPanel_SearchPanelOpened);
            txtVucherFromCode.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(TxtVoucherFromCode_Validate);
            _chkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
            _chkNormalAdvancedSlider = null;
            // This sets DataContext to null through the property setter.
            _ReportData = null; 
            lgUDS = null;
            lgOtherDetails = null;
            LayoutCheckBox = null; 
             _ImportControl = null;
            _OtherListControl = null; 
            SearchReportHelper = null;
            txtVucherFromCode = null; 
            txtVoucherToCode = null;
            _UDSControl = null;
            _dosFileName = null;
            _recentDirPath = null;
        }
        /// <summary>
        /// Window types not listed give an empty header. The result also overwrites any tab header
        /// set by the second constructor and becomes the default file name.
        /// </summary>
        public string GetTitle()
        {
            string Header = string.Empty;
            switch (_ReportData.CurrWindowType)
            {
                case WindowType.cb_receipt_voucher:
                    Header = CBJvVoucharPrintingReport_Resources.Cash___Bank_Receipt_Voucher;
                    break;
                case WindowType.cb_payment_voucher:
                    Header = CBJvVoucharPrintingReport_Resources.Cash___Bank_Payment_Voucher;
                    break;
                case WindowType.jv_journal_voucher:
                    Header = CBJvVoucharPrintingReport_Resources.Om__Handle_CBReceiptPaymentContra_LoadCurrencyCodes_1;
                    break;
                case WindowType.cb_receipt_vouchercategorywisereceipt:
                    Header = CBJvVoucharPrintingReport_Resources._Voucher_List__REJCT;
                    break;
                case WindowType.cb_payment_voucherclientwisepayment:
                    Header = CBJvVoucharPrintingReport_Resources._Voucher_List__PAYMN;
                    break;
            }
            base.TabHeader = Header;
            SearchReportHelper.DefaultFileName = Header;
            return Header;
        }
        /// <summary>
        /// This screen has no CRUD toolbar, backstage or Excel parameters, so these members return
        /// null or do nothing.
        /// </summary>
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
        /// Multi-DP companies get focus on the branch button first. All others start at the client
        /// picker.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return SearchReportHelper.btnBranch;
                return SearchReportHelper.ucClients;
            }
        }
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
}
