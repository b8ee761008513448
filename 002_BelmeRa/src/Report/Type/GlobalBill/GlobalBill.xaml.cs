/*
 * Sets up and runs a global billing report screen whose window type decides which panels show,
 * which titles appear and which flags go into the shared GlobalBillSC criteria. The constructor
 * wires the report service callbacks and the print button delegates. It then builds GlobalBillSC
 * as the DataContext and applies the window-type layout through WhereCondition. Print and Preview
 * check layout saving, validation and client selection, set UDS clients and the form name, then
 * either ask for confirmation when the start and end months differ or call GenerateReport. Loading
 * the control triggers GetDetails.
 */
using AppControls;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.ProgressBar;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Report.Type.GlobalBill
{
    /// <summary>
    /// Interaction logic for GlobalBill.xaml
    /// </summary>
    public partial class GlobalBill : BaseControl, IBaseControl
    {
        int _SelectedDPId = 0;
        int _DP = 0;
        DevExpress.Xpf.Editors.CheckEdit _LastCheckEdit;
        CompanySC _Company;
        ReportParameters _ReportParameters;
        DevExpress.Xpf.Editors.CheckEdit _CurrentCheckEdit;

        /// <summary>
        /// The window type is stored before anything else because WhereCondition reads it later in
        /// this constructor. The service completion handlers are attached before any request can be
        /// sent, so replies are not missed.
        /// </summary>
        public GlobalBill(WindowType vWindowType)
        {
            InitializeComponent();
            _WindowTypeStatic = vWindowType;
            MainReport = ServiceFactory.GetMainReportSrvClient();
            MainReport.GetBoGlobSingleCompleted += new EventHandler<BelmeRa.MainReportRef.GetBoGlobSingleCompletedEventArgs>(MainReport_GetBoGlobSingleCompleted);
            MainReport.GetGlobBillReportDataPrintCompleted += new EventHandler<BelmeRa.MainReportRef.GetGlobBillReportDataPrintCompletedEventArgs>(lcGlobBillPrint_GetGlobBillReportDataPrintCompleted);
            MainReport.GetCombiedBillReportDataPrintCompleted += new EventHandler<BelmeRa.MainReportRef.GetCombiedBillReportDataPrintCompletedEventArgs>(_MainReportSrvClient_GetCombiedBillReportDataPrintCompleted);
            MainReport.SaveLayoutDetailsCompleted += new EventHandler<BelmeRa.MainReportRef.SaveLayoutDetailsCompletedEventArgs>(_MainReportSrvClient_SaveLayoutDetailsCompleted);
            MainReport.GetLayoutDetailsCompleted += new EventHandler<BelmeRa.MainReportRef.GetLayoutDetailsCompletedEventArgs>(_MainReportSrvClient_GetLayoutDetailsCompleted);
            MainReport.GetDigitalGlobalBillReportDataCompleted += new EventHandler<BelmeRa.MainReportRef.GetDigitalGlobalBillReportDataCompletedEventArgs>(_MainReportSrvClient_GetDigitalGlobalBillReportDataCompleted);

            // GlobalBillSC wraps DataContext, so this object becomes the binding source for the
            // whole view. WhereCondition and the payment due date lines write into it, so this
            // assignment must come before them. p_bShowPledgeeHolding is true only for an exact
            // "Y"; "y", "N" or null all give false.
            GlobalBillSC = new GlobalBillSC()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                NDPID = Company.Current.NDPID,
                cprintolddosformat = Company.Parameters.CPRINTOLDDOSFORMAT,
                p_bShowPledgeeHolding = Company.Parameters.CShowPledgeeHolding == "Y" ? true : false,
                CurrWindowType = _WindowTypeStatic,
                ISNEWRATE = true                                

            };
            // The print button gets these three methods as Func<bool> callbacks. Each callback's
            // return value reports whether the action went ahead.
            btnPrint.Print = new Func<Boolean>(Print);
            btnPrint.Preview = new Func<Boolean>(Preview);
            btnPrint.Digital = new Func<Boolean>(Digital);

            BranchFamily.EditValueChanged += new EventHandler<ReportCriteriaChangedArg>(BranchFamily_EditValueChanged);
            ReportCriteria.EditValueChanged += new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);
            ReportCriteria.dpComboEdit.SelectedIndexChanged += new RoutedEventHandler(cboDP_SelectedIndexChanged);
            uDSControl1.OnRowDelete += new UDSControl.OnRowDeleteHandler(UDSControl_OnRowDelete);

            // The due date is today plus the configured number of days, and it keeps the current
            // time of day. For example, 7 days on 10 March at 14:00 gives 17 March at 14:00. The
            // same value is pushed into the text box.
            GlobalBillSC.PaymentDueDate = DateTime.Now.AddDays(Company.Parameters.NPaymentDueDays);
            txtPaymentDueDate.EditValue = GlobalBillSC.PaymentDueDate;
            StatementDate();
            WhereCondition();
            this.Loaded += new RoutedEventHandler(GlobalBill_Loaded);
        }

        public List<SelectedClientSC> FilteredClients { get => _FilteredClients; set => _FilteredClients = value; }

        /// <summary>
        /// Applies one layout per window type group. Any panel or flag not set in the matching
        /// block keeps its XAML or constructor default. A window type outside the four groups
        /// changes nothing here.
        /// </summary>
        private void WhereCondition()
        {

                

            if (_WindowTypeStatic == WindowType.GlobCD || _WindowTypeStatic == WindowType.GlobCDGST)
            {
                                pnlAdvanced.Visibility = System.Windows.Visibility.Collapsed;
                // The design panel is shown only when NDPID is 37600. Otherwise the design and
                // dormant panels are both collapsed.
                if (GlobalBillSC.NDPID == 37600)
                {
                    pnlDesign.Visibility = System.Windows.Visibility.Visible;
                    pnlDormant.Visibility = System.Windows.Visibility.Collapsed;
                }
                else
                {
                    pnlDormant.Visibility = System.Windows.Visibility.Collapsed;
                    pnlDesign.Visibility = System.Windows.Visibility.Collapsed;
                }

                if (GlobalBillSC.NDPID == 11300)
                {
                    GlobalBillSC.IsDisplayBillNo = true;
                }

                // The stamp duty panel is collapsed for the plain GlobCD type only. GlobCDGST
                // leaves it at its default.
                if (_WindowTypeStatic == WindowType.GlobCD)
                {
                    pnlStampduty.Visibility = System.Windows.Visibility.Collapsed;
                }

                TabHeader = _WindowTypeStatic == WindowType.GlobCDGST ? "Global Bill (GST)" : "Global Bill";
                TitleHint = _WindowTypeStatic == WindowType.GlobCDGST ? "Global Bill (GST)" : "Global Bill";
                GlobalBillSC.IsMonthlyBill = false;
                GlobalBillSC.IsGst = _WindowTypeStatic == WindowType.GlobCDGST;
                GlobalBillSC.IsStampduty = false;
                uDSControl1.pnlUDSdetails.Visibility = System.Windows.Visibility.Visible;
                // GST variants show the financial footnote controls and prefill the footnote text.
                // Non-GST variants hide them and clear the text, so no footnote is carried into
                // the criteria.
                if (_WindowTypeStatic == WindowType.GlobCDGST)
                {
                    pnlFinancialFootNote.Visibility = System.Windows.Visibility.Visible;
                    txtFinancialFootNote.Visibility = System.Windows.Visibility.Visible;
                    GlobalBillSC.CFinancialFootNote = "As per information available with us, the following HUF are dormant.";
                }
                else
                {
                    pnlFinancialFootNote.Visibility = System.Windows.Visibility.Collapsed;
                    txtFinancialFootNote.Visibility = System.Windows.Visibility.Collapsed;
                    GlobalBillSC.CFinancialFootNote = string.Empty;
                }
            }

            // Monthly bills use a single statement date. The To date is hidden and the From date
            // is relabelled to match.
            if (_WindowTypeStatic == WindowType.MonthlyGlobCD || _WindowTypeStatic == WindowType.MonthlyGlobCDGST)
            {
                pnlMiscellaneousDetail.Visibility = System.Windows.Visibility.Collapsed;
                pnlDormant.Visibility = System.Windows.Visibility.Visible;
                pnlDesign.Visibility = System.Windows.Visibility.Collapsed;
                ReportCriteria.IsToDateVisible = System.Windows.Visibility.Collapsed;
                ReportCriteria.DefaultFileName = "TransChrgsDP";
                TabHeader = _WindowTypeStatic == WindowType.MonthlyGlobCDGST ? "Monthly Global Bill (GST)" : "Monthly Global Bill";
                TitleHint = _WindowTypeStatic == WindowType.MonthlyGlobCDGST ? "Monthly Global Bill (GST)" : "Monthly Global Bill";
                ReportCriteria.FromDateLabel = "Bill Statement Dt";
                GlobalBillSC.IsMonthlyBill = true;
                uDSControl1.pnlUDSdetails.Visibility = System.Windows.Visibility.Visible;
                GlobalBillSC.IsGst = _WindowTypeStatic == WindowType.MonthlyGlobCDGST;
                GlobalBillSC.IsStampduty = false;
                pnlStampduty.Visibility = System.Windows.Visibility.Collapsed;
                if (_WindowTypeStatic == WindowType.MonthlyGlobCDGST)
                {
                    pnlFinancialFootNote.Visibility = System.Windows.Visibility.Visible;
                    txtFinancialFootNote.Visibility = System.Windows.Visibility.Visible;
                    GlobalBillSC.CFinancialFootNote = "As per information available with us, the following HUF are dormant.";
                }
                else
                {
                    pnlFinancialFootNote.Visibility = System.Windows.Visibility.Collapsed;
                    txtFinancialFootNote.Visibility = System.Windows.Visibility.Collapsed;
                    GlobalBillSC.CFinancialFootNote = string.Empty;
                }
            }

            // For these two types Formnm is "GlobalDP". Print and Preview skip their
            // "TransChrgsDP" override for exactly these types, so this value reaches
            // GenerateReport.
            if (_WindowTypeStatic == WindowType.DPChargeBill || _WindowTypeStatic == WindowType.DPChargeBillGst)
            {
                pnlDateRange.Visibility = System.Windows.Visibility.Visible;
                pnlMiscellaneousDetail.Visibility = System.Windows.Visibility.Collapsed;
                pnlDormant.Visibility = System.Windows.Visibility.Collapsed;
                ReportCriteria.DefaultFileName = "GlobalDP";
                GlobalBillSC.Formnm = "GlobalDP";
                TabHeader = _WindowTypeStatic == WindowType.DPChargeBillGst ? "Bill (GST)" : "Bill";
                TitleHint = _WindowTypeStatic == WindowType.DPChargeBillGst ? "Bill (GST)" : "Bill";
                ReportCriteria.FromDateLabel = "From Dt";
                GlobalBillSC.IsMonthlyBill = false;
                uDSControl1.pnlUDSdetails.Visibility = System.Windows.Visibility.Visible;
                GlobalBillSC.IsGst = _WindowTypeStatic == WindowType.DPChargeBillGst;
                GlobalBillSC.IsStampduty = false;
                GlobalBillSC.CFinancialFootNote = string.Empty;
            }

            // Stamp duty mode hides the print option and most panels. It sets both IsGst and
            // IsStampduty to true. Its Formnm "GlobalStamp" is replaced with "TransChrgsDP" in
            // Print and Preview, because this type is not excluded there.
            if (_WindowTypeStatic == WindowType.DPChargeBillStamp)
            {
                ReportCriteria.ShowPrint = false;
                pnlDateRange.Visibility = System.Windows.Visibility.Visible;
                pnlMiscellaneousDetail.Visibility = System.Windows.Visibility.Collapsed;
                pnlUDS.Visibility = System.Windows.Visibility.Collapsed;
                pnlDormant.Visibility = System.Windows.Visibility.Collapsed;
                pnlAdvanced.Visibility = System.Windows.Visibility.Collapsed;
                pnlFinancialFootNote.Visibility = System.Windows.Visibility.Collapsed;
                pnlDesign.Visibility = System.Windows.Visibility.Collapsed;
                ReportCriteria.DefaultFileName = "GlobalStamp";
                TabHeader = "Stamp duty";
                TitleHint = "Stamp duty";
                GlobalBillSC.Formnm = "GlobalStamp";
                uDSControl1.pnlUDSdetails.Visibility = System.Windows.Visibility.Visible;
                GlobalBillSC.IsGst = true;
                GlobalBillSC.IsStampduty = true;
                GlobalBillSC.CFinancialFootNote = string.Empty;
            }
        }

        /// <summary>
        /// Returns false, and generates nothing, if SaveLayout fails, if RecommendedHelper fails,
        /// if validation fails or if ClientSelection fails. Otherwise it returns true, even when
        /// only a confirmation dialog was shown.
        /// </summary>
        private bool Print()
        {
            if (!SaveLayout())
                return false;
            // Unlike Preview, Print stops here with a message when RecommendedHelper returns
            // false.
            if (!RecommendedHelper())
            {
                ShowInformation("Please Select Atleast One Bill Type OR Uncheck Junior Bill...");
                return false;
            }
            var bIsValid = MyValidationHelper.IsValid(this);
            if (bIsValid)
            {
                if (ClientSelection())
                {
                    //****************Check Month StartDate and EndDate in One Month**************** Start
                    if (GlobalBillSC.DLDSTARTDATE.Month != GlobalBillSC.DLDENDDATE.Month)//Check Month In One Month
                    {
                        tap = new EventHandler(OnMonthsNotMatched);
                        MyMessageHelper.Closed += tap;
                        MyMessageHelper.ShowConfirmation("Bill Statement From Dt " + GlobalBillSC.DLDSTARTDATE.GetString() + " and End Dt " + GlobalBillSC.DLDENDDATE.GetString() + "  Month Must be Same...\nYou Want to Continue?");
                    }
                    else
                    {
                        // When UDS is on, Print goes ahead whatever count SelectedUDSClients
                        // returns. When UDS is off, the UDS client list is cleared so stale
                        // selections are not sent.
                        if (GlobalBillSC.UDS)
                        {
                            int nUDSCount = SelectedUDSClients();
                        }
                        else
                        {
                            GlobalBillSC.UDSClients = string.Empty;
                        }
                        if(_WindowTypeStatic != WindowType.DPChargeBill && _WindowTypeStatic != WindowType.DPChargeBillGst){
                        GlobalBillSC.Formnm = null;
                        GlobalBillSC.Formnm = "TransChrgsDP";
                        }
                        GenerateReport();
                    }
                    //****************Check Month StartDate and EndDate in One Month**************** End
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
            return bIsValid;
        }
        /// <summary>
        /// Follows the same checks as Print, with two differences. RecommendedHelper's result is
        /// ignored here. The UDS client selection is resolved before the month check, and Preview
        /// returns false when it yields zero or fewer clients.
        /// </summary>
        private bool Preview()
        {
            if (!SaveLayout())
                return false;
            RecommendedHelper();
            var bIsValid = MyValidationHelper.IsValid(this);
            if (bIsValid)
            {

                if (ClientSelection())
                {
                    if (GlobalBillSC.UDS)
                    {
                        // With UDS on and no UDS clients selected, Preview stops before the month
                        // check, and no dialog or report follows.
                        if (SelectedUDSClients() <= 0)
                            return false;
                    }
                    else
                        GlobalBillSC.UDSClients = string.Empty;
                    //****************Check Month StartDate and EndDate in One Month**************** Start
                    if (GlobalBillSC.DLDSTARTDATE.Month != GlobalBillSC.DLDENDDATE.Month)//Check Month In One Month
                    {
                        tap = new EventHandler(OnMonthsNotMatched);
                        MyMessageHelper.Closed += tap;
                        var mybox = MyMessageHelper.ShowConfirmation("Bill Statement From Dt " + GlobalBillSC.DLDSTARTDATE.GetString() + " and End Dt " + GlobalBillSC.DLDENDDATE.GetString() + "  Month Must be Same...\nYou Want to Continue?");

                    }
                    else
                    {
                        // The form name is overridden only for window types other than
                        // DPChargeBill and DPChargeBillGst. This matches Print, so both paths send
                        // the same Formnm.
                        if (_WindowTypeStatic != WindowType.DPChargeBill && _WindowTypeStatic != WindowType.DPChargeBillGst)
                            GlobalBillSC.Formnm = "TransChrgsDP";
                        GenerateReport();
                    }
                    //****************Check Month StartDate and EndDate in One Month**************** End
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
            return bIsValid;
        }

        /// <summary>
        /// GetDetails runs on Loaded rather than in the constructor, so it only starts once the
        /// control is in the visual tree.
        /// </summary>
        private void GlobalBill_Loaded(object sender, RoutedEventArgs e)
        {
            GetDetails();
        }

        /// <summary>
        /// The as-cast returns null whenever DataContext holds anything other than a GlobalBillSC.
        /// Callers such as WhereCondition then dereference it, so the constructor assignment must
        /// happen first.
        /// </summary>
        public GlobalBillSC GlobalBillSC
        {
            get { return this.DataContext as GlobalBillSC; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Each access looks up the resource by key and casts it. It yields null if the key is
        /// missing or the resource is not a Storyboard.
        /// </summary>
        private System.Windows.Media.Animation.Storyboard HideAdvanced
        {
            get { return this.Resources["HideAdvanced"] as System.Windows.Media.Animation.Storyboard; }
        }

        private System.Windows.Media.Animation.Storyboard HideNormal
        {
            get { return this.Resources["HideNormal"] as System.Windows.Media.Animation.Storyboard; }
        }

        /// <summary>
        /// Display captions held as fields. "Folio No" and "ISIN Code" are the default scrip
        /// labels.
        /// </summary>
        int ms = 15000;
        string cPDDisplayForScrip = "Folio No";
        string cISINDisplayForScrip = "ISIN Code";
        List<SelectedClientSC> _FilteredClients;
        DevExpress.Xpf.Editors.CheckEdit _ChkNormalAdvancedSlider;
        List<ReportClientListSC> _PendingBatchClients;
        List<ReportClientListSC> _AllBatchClients;
        int _BatchSize;
        List<LayoutImageSC> _LayoutImages;
        List<ReportServiceResponse> _ClientSelected;
        /// <summary>
        /// The service client is created in the constructor, and all of its completion events are
        /// routed to handlers on this control.
        /// </summary>
        BelmeRa.MainReportRef.MainReportSrvClient MainReport;
        BelmeRa.ReportConfigurationRef.ReportConfigurationClient ReportConfig;
        /// <summary>
        /// Set once in the constructor. It decides the layout in WhereCondition and the Formnm
        /// override in Print and Preview.
        /// </summary>
        WindowType _WindowTypeStatic;
        List<SelectedClientSC> SelectedClients;
        List<ReportClientListSC> ClientList = null;
        List<ReportClientListSC> NewClientList = null;
        int nCount = 0;
        /// <summary>
        /// Holds the handler that Print and Preview attach to MyMessageHelper.Closed before showing
        /// the month confirmation.
        /// </summary>
        EventHandler tap;
        List<LayoutImageSC> logoImage = null;

        private bool _bIsImagesLoaded = false;
    }
}
