/*
 * Builds this report screen's controls in code, tears them down, and holds small helpers used
 * around report generation. InitializeLayout stacks the criteria selector, client selection, UDS,
 * format, print, bounce-mail and email option groups, the print control and the progress bar into
 * one vertical LayoutControl, then hands it to UserContent. Several check boxes, including
 * chkHoldWithVal, are made through CreateHoldCheckEdit and share one EditValueChanging handler.
 * Dispose aborts the service client, detaches handlers and clears the control references. The
 * dialog callbacks run GenerateReport after a confirmed message, and the predicates match records
 * against the firm, branch, group, family range and dates held in GlobalBillSC.
 */
using AppControls;
using System;
using System.Collections.Generic;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.RichEdit;
using BelmeRa.MainReportRef;
using System.Windows;
using System.ServiceModel;
using System.Windows.Controls;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using DevExpress.Xpf.Printing;
using System.Windows.Threading;
using BelmeRa.Report.ProgressBar;
using DevExpress.Data.DataProcessing;
using Newtonsoft.Json;
using System.Windows.Controls.Primitives;

namespace BelmeRa.Report.Type.GlobalBill
{
    /// <summary>
    /// Interaction logic for GlobalBill.xaml
    /// </summary>
    public partial class GlobalBill : BaseControl, IBaseControl
    {
        #region Layout

        /// <summary>
        /// Controls created by InitializeLayout; each stays null until that method runs, and
        /// Dispose sets them back to null.
        /// </summary>
        internal LayoutGroup grpClientSelection;
        internal LayoutGroup grpUDS;
        internal LayoutGroup grpFormatOptions;
        internal CheckEdit chkFormatOption1;
        internal CheckEdit chkFormatOption2;
        internal CheckEdit chkFormatOption3;
        internal CheckEdit chkFormatOption4;
        internal LayoutGroup grpPrintOptions;
        /// <summary>
        /// Of these 21 print options, numbers 3, 4, 9, 10, 11 and 18 come from CreateHoldCheckEdit
        /// and so share the hold handler; the rest are plain check boxes.
        /// </summary>
        internal CheckEdit chkPrintOption1;
        internal CheckEdit chkPrintOption2;
        internal CheckEdit chkPrintOption3;
        internal CheckEdit chkPrintOption4;
        internal CheckEdit chkPrintOption5;
        internal CheckEdit chkPrintOption6;
        internal CheckEdit chkPrintOption7;
        internal CheckEdit chkPrintOption8;
        internal CheckEdit chkPrintOption9;
        internal CheckEdit chkPrintOption10;
        internal CheckEdit chkPrintOption11;
        internal CheckEdit chkPrintOption12;
        internal CheckEdit chkPrintOption13;
        internal CheckEdit chkPrintOption14;
        internal CheckEdit chkPrintOption15;
        internal CheckEdit chkPrintOption16;
        internal CheckEdit chkPrintOption17;
        internal CheckEdit chkPrintOption18;
        internal CheckEdit chkPrintOption19;
        internal CheckEdit chkPrintOption20;
        internal CheckEdit chkPrintOption21;
        /// <summary>
        /// liNote wraps memoNote so the memo sits in the print group as a layout item rather than
        /// as a bare editor.
        /// </summary>
        internal LayoutItem liNote;
        internal MemoEdit memoNote;
        internal LayoutGroup grpBounceMail;
        internal DateEdit dtpBounceMailFromDate;
        internal DateEdit dtpBounceMailToDate;
        internal DateEdit dtpBounceMailDate;
        internal LayoutGroup grpOutputOptions;
        internal LayoutGroup grpEmailOptions;
        /// <summary>
        /// Email options 1 and 3 are hold check boxes; option 3 and the second and third text
        /// values are reached through their LayoutItem wrappers.
        /// </summary>
        internal CheckEdit chkEmailOption1;
        internal TextEdit txtEmailValue1;
        internal CheckEdit chkEmailOption2;
        internal LayoutItem liEmailOption;
        internal CheckEdit chkEmailOption3;
        internal CheckEdit chkEmailOption4;
        internal CheckEdit chkEmailOption5;
        internal CheckEdit chkEmailOption6;
        internal CheckEdit chkEmailOption7;
        internal LayoutItem liEmailValue2;
        internal TextEdit txtEmailValue2;
        internal LayoutItem liEmailValue3;
        internal TextEdit txtEmailValue3;

        public void InitializeLayout()
        {
            // Children are added in the order they should appear, so the order of the Add calls
            // below is the top-to-bottom order on screen.
            mainLayoutControl = new DevExpress.Xpf.LayoutControl.LayoutControl { Orientation = System.Windows.Controls.Orientation.Vertical };

            // The shared criteria selector goes first; DefaultFocusableControl later returns one
            // of its inner editors.
            ReportCriteria = new ReportSelectionCriteria();
            mainLayoutControl.Children.Add(ReportCriteria);

            // The criteria group's header is a CheckEdit built from a template whose Loaded event
            // goes to chkSlider_Loaded, so the handler runs for each header instance that WPF
            // creates.
            LayoutGroup grpCriteria = new LayoutGroup
            {
                View = LayoutGroupView.GroupBox,
                HeaderTemplate = CreateHeaderTemplate(typeof(CheckEdit), FrameworkElement.LoadedEvent, new RoutedEventHandler(chkSlider_Loaded))
            };
            // Vertical so BranchFamily sits above NewClientDetails inside the criteria group box.
            grpClientSelection = new LayoutGroup { Orientation = System.Windows.Controls.Orientation.Vertical };
            BranchFamily = new BranchFamily();
            NewClientDetails = new NewClientDetails();
            grpClientSelection.Children.Add(BranchFamily);
            grpClientSelection.Children.Add(NewClientDetails);
            grpCriteria.Children.Add(grpClientSelection);
            mainLayoutControl.Children.Add(grpCriteria);

            grpUDS = new LayoutGroup();
            uDSControl1 = new UDSControl();
            grpUDS.Children.Add(uDSControl1);
            mainLayoutControl.Children.Add(grpUDS);

            grpFormatOptions = new LayoutGroup();
            chkFormatOption1 = new CheckEdit();
            chkFormatOption2 = new CheckEdit();
            chkFormatOption3 = new CheckEdit();
            chkFormatOption4 = new CheckEdit();
            grpFormatOptions.Children.Add(chkFormatOption1);
            grpFormatOptions.Children.Add(chkFormatOption2);
            grpFormatOptions.Children.Add(chkFormatOption3);
            grpFormatOptions.Children.Add(chkFormatOption4);
            mainLayoutControl.Children.Add(grpFormatOptions);

            // The print group's header is a Button whose Click is routed to BtnSave_Click.
            grpPrintOptions = new LayoutGroup
            {
                View = LayoutGroupView.GroupBox,
                Orientation = System.Windows.Controls.Orientation.Vertical,
                HeaderTemplate = CreateHeaderTemplate(typeof(System.Windows.Controls.Button), ButtonBase.ClickEvent, new RoutedEventHandler(BtnSave_Click))
            };
            chkPrintOption1 = new CheckEdit();
            chkPrintOption2 = new CheckEdit();
            // Hold check boxes are mixed in among plain ones at fixed positions; changing which
            // creator a slot uses changes whether the hold handler sees its value changes.
            chkPrintOption3 = CreateHoldCheckEdit();
            chkPrintOption4 = CreateHoldCheckEdit();
            chkPrintOption5 = new CheckEdit();
            chkPrintOption6 = new CheckEdit();
            chkPrintOption7 = new CheckEdit();
            chkPrintOption8 = new CheckEdit();
            chkPrintOption9 = CreateHoldCheckEdit();
            chkPrintOption10 = CreateHoldCheckEdit();
            chkPrintOption11 = CreateHoldCheckEdit();
            chkPrintOption12 = new CheckEdit();
            chkPrintOption13 = new CheckEdit();
            chkPrintOption14 = new CheckEdit();
            chkPrintOption15 = new CheckEdit();
            chkPrintOption16 = new CheckEdit();
            chkPrintOption17 = new CheckEdit();
            chkPrintOption18 = CreateHoldCheckEdit();
            chkPrintOption19 = new CheckEdit();
            chkPrintOption20 = new CheckEdit();
            chkPrintOption21 = new CheckEdit();
            grpPrintOptions.Children.Add(chkPrintOption1);
            grpPrintOptions.Children.Add(chkPrintOption2);
            grpPrintOptions.Children.Add(chkPrintOption3);
            grpPrintOptions.Children.Add(chkPrintOption4);
            grpPrintOptions.Children.Add(chkPrintOption5);
            grpPrintOptions.Children.Add(chkPrintOption6);
            grpPrintOptions.Children.Add(chkPrintOption7);
            grpPrintOptions.Children.Add(chkPrintOption8);
            grpPrintOptions.Children.Add(chkPrintOption9);
            grpPrintOptions.Children.Add(chkPrintOption10);
            grpPrintOptions.Children.Add(chkPrintOption11);
            grpPrintOptions.Children.Add(chkPrintOption12);
            grpPrintOptions.Children.Add(chkPrintOption13);
            grpPrintOptions.Children.Add(chkPrintOption14);
            grpPrintOptions.Children.Add(chkPrintOption15);
            grpPrintOptions.Children.Add(chkPrintOption16);
            grpPrintOptions.Children.Add(chkPrintOption17);
            grpPrintOptions.Children.Add(chkPrintOption18);
            grpPrintOptions.Children.Add(chkPrintOption19);
            grpPrintOptions.Children.Add(chkPrintOption20);
            grpPrintOptions.Children.Add(chkPrintOption21);
            // The note memo is added last, below all 21 print options.
            memoNote = new MemoEdit();
            liNote = new LayoutItem { Content = memoNote };
            grpPrintOptions.Children.Add(liNote);
            mainLayoutControl.Children.Add(grpPrintOptions);

            grpBounceMail = new LayoutGroup();
            // chkHoldWithVal is itself a hold check box, which is why Dispose removes
            // chkHoldWithVal_EditValueChanging from it.
            chkHoldWithVal = CreateHoldCheckEdit();
            dtpBounceMailFromDate = new DateEdit();
            // From and to dates share one Validate handler; the single bounce-mail date has none.
            dtpBounceMailFromDate.Validate += DtpBounceMailFromDate_Validate;
            dtpBounceMailToDate = new DateEdit();
            dtpBounceMailToDate.Validate += DtpBounceMailFromDate_Validate;
            dtpBounceMailDate = new DateEdit();
            grpBounceMail.Children.Add(chkHoldWithVal);
            grpBounceMail.Children.Add(dtpBounceMailFromDate);
            grpBounceMail.Children.Add(dtpBounceMailToDate);
            grpBounceMail.Children.Add(dtpBounceMailDate);
            mainLayoutControl.Children.Add(grpBounceMail);

            grpOutputOptions = new LayoutGroup();
            grpEmailOptions = new LayoutGroup { Orientation = System.Windows.Controls.Orientation.Vertical };
            chkEmailOption1 = CreateHoldCheckEdit();
            txtEmailValue1 = new TextEdit();
            chkEmailOption2 = new CheckEdit();
            chkEmailOption3 = CreateHoldCheckEdit();
            // chkEmailOption3 is added to the group only through liEmailOption, not directly.
            liEmailOption = new LayoutItem { Content = chkEmailOption3 };
            chkEmailOption4 = new CheckEdit();
            chkEmailOption5 = new CheckEdit();
            chkEmailOption6 = new CheckEdit();
            chkEmailOption7 = new CheckEdit();
            txtEmailValue2 = new TextEdit();
            liEmailValue2 = new LayoutItem { Content = txtEmailValue2 };
            txtEmailValue3 = new TextEdit();
            liEmailValue3 = new LayoutItem { Content = txtEmailValue3 };
            grpEmailOptions.Children.Add(chkEmailOption1);
            grpEmailOptions.Children.Add(txtEmailValue1);
            grpEmailOptions.Children.Add(chkEmailOption2);
            grpEmailOptions.Children.Add(liEmailOption);
            grpEmailOptions.Children.Add(chkEmailOption4);
            grpEmailOptions.Children.Add(chkEmailOption5);
            grpEmailOptions.Children.Add(chkEmailOption6);
            grpEmailOptions.Children.Add(chkEmailOption7);
            grpEmailOptions.Children.Add(liEmailValue2);
            grpEmailOptions.Children.Add(liEmailValue3);
            grpOutputOptions.Children.Add(grpEmailOptions);
            mainLayoutControl.Children.Add(grpOutputOptions);

            btnPrint = new MyImportControl();
            mainLayoutControl.Children.Add(btnPrint);

            progressBar2 = new ReportProgressBar();
            mainLayoutControl.Children.Add(progressBar2);

            // UserContent is assigned only after the whole tree is built, so the control is shown
            // complete.
            UserContent = mainLayoutControl;
        }

        /// <summary>
        /// Creates a CheckEdit wired to chkHoldWithVal_EditValueChanging, the handler all hold
        /// check boxes share.
        /// </summary>
        private CheckEdit CreateHoldCheckEdit()
        {
            CheckEdit edit = new CheckEdit();
            // EditValueChanging fires before the new value is applied, so the shared handler sees
            // the proposed change first.
            edit.EditValueChanging += chkHoldWithVal_EditValueChanging;
            return edit;
        }

        /// <summary>
        /// Builds a one-element DataTemplate used as a group header: elementType is the header
        /// control and handler is attached to routedEvent.
        /// </summary>
        private static DataTemplate CreateHeaderTemplate(System.Type elementType, RoutedEvent routedEvent, RoutedEventHandler handler)
        {
            FrameworkElementFactory element = new FrameworkElementFactory(elementType);
            // Handlers added to a FrameworkElementFactory are attached to every element later
            // created from the template, not to a single instance.
            element.AddHandler(routedEvent, handler);
            return new DataTemplate { VisualTree = element };
        }

        #endregion

        #region Variables

        /// <summary>
        /// Maps CurrentReport to a caption; any value not named here, such as
        /// NonReceiptClientDpPha, falls through to "Global Bill - BO".
        /// </summary>
        public string GetTitle()
        {
            string title = string.Empty;
            if (this.CurrentReport == ReportTypeEnum.GlobalBillForDp)
                title = "Global Bill- DP";
            else if (this.CurrentReport == ReportTypeEnum.ContractNote)
                title = "Transaction Statement";
            else if (this.CurrentReport == ReportTypeEnum.GlobalBillWithGBV)
                title = "Global Statement - DP";
            else if (this.CurrentReport == ReportTypeEnum.GlobalBillWithGBVCollateral)
                title = "Global Statement - DP with Collateral";
            else
                title = "Global Bill - BO";
            return title;
        }

        /// <summary>
        /// Returns no Operations object; callers of this control get null.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return null;
        }

        public void IntializeCRUD() { }

        /// <summary>
        /// For a multi-DP company focus starts on the DP combo (ReportCriteria.cboDP); otherwise it
        /// starts on the BOID text box.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return ReportCriteria.cboDP;
                else
                    return ReportCriteria.txtBOID;
            }
        }

        /// <summary>
        /// Aborts the service client, detaches the handlers this control used and clears its
        /// references to controls and criteria.
        /// </summary>
        public void Dispose()
        {
            if (MainReport != null)
            {
                // Abort on a System.ServiceModel client closes it at once without waiting for
                // calls in progress.
                MainReport.Abort();
            }

            // Each -= builds a new delegate for the same method and target; delegate equality
            // compares those, so the earlier subscription is removed.
            MainReport.GetBoGlobSingleCompleted -= new EventHandler<GetBoGlobSingleCompletedEventArgs>(MainReport_GetBoGlobSingleCompleted);
            MainReport.GetGlobBillReportDataPrintCompleted -= new EventHandler<GetGlobBillReportDataPrintCompletedEventArgs>(lcGlobBillPrint_GetGlobBillReportDataPrintCompleted);
            MainReport.GetCombiedBillReportDataPrintCompleted -= new EventHandler<GetCombiedBillReportDataPrintCompletedEventArgs>(_MainReportSrvClient_GetCombiedBillReportDataPrintCompleted);
            MainReport.SaveLayoutDetailsCompleted -= new EventHandler<SaveLayoutDetailsCompletedEventArgs>(_MainReportSrvClient_SaveLayoutDetailsCompleted);

            if (_ExTimer != null)
            {
                // Calls Abort on _ExTimer when one exists.
                _ExTimer.Abort();
            }

            // Only the handler on chkHoldWithVal is detached here; the other hold check boxes keep
            // their subscription.
            chkHoldWithVal.EditValueChanging -= new DevExpress.Xpf.Editors.EditValueChangingEventHandler(chkHoldWithVal_EditValueChanging);
            _ChkNormalAdvancedSlider.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);

            BranchFamily.EditValueChanged -= new EventHandler<ReportCriteriaChangedArg>(BranchFamily_EditValueChanged);
            ReportCriteria.EditValueChanged -= new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);

            uDSControl1.chkUDS.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(chkUDS_EditValueChanged);

            uDSControl1.dgvUDSSearchView.PreviewKeyPressed -= new EventHandler<PreviewKeyPressedArgs>(DgvUDSSearchView_PreviewKeyPressed);
            ReportCriteria.cboDP.SelectedIndexChanged -= new System.Windows.RoutedEventHandler(cboDP_SelectedIndexChanged);

            // From here on every field the screen holds is set to null, including groups and
            // editors not built by InitializeLayout.
            GlobalBillSC = null;
            lcMainLayout = null;
            BoAccNoPanel = null;
            _ChkNormalAdvancedSlider = null;
            ChkgrpSort = null;
            ChkgrpHeading = null;
            uDSControl1 = null;
            ReportCriteria = null;
            NewClientDetails = null;
            BranchFamily = null;
            btnPrint = null;
            chkEmailOption3 = null;
            chkPrintOption1 = null;
            chkPrintOption2 = null;
            chkEmailOption1 = null;
            chkEmailOption5 = null;
            chkPrintOption5 = null;
            chkPrintOption3 = null;
            chkHoldWithVal = null;
            chkFormatOption2 = null;
            chkFormatOption3 = null;
            chkFormatOption4 = null;
            chkFormatOption1 = null;
            chkEmailOption2 = null;
            chkPrintOption18 = null;
            chkPrintOption11 = null;
            chkPrintOption12 = null;
            chkPrintOption13 = null;
            chkPrintOption10 = null;
            chkPrintOption9 = null;
            chkPrintOption16 = null;
            chkPrintOption20 = null;
            chkPrintOption19 = null;
            chkEmailOption6 = null;
            chkPrintOption15 = null;
            chkPrintOption17 = null;
            chkPrintOption4 = null;
            chkPrintOption14 = null;
            chkPrintOption6 = null;
            chkEmailOption4 = null;
            chkPrintOption8 = null;
            chkPrintOption7 = null;
            chkEmailOption7 = null;
            grpFormatOptions = null;
            dtpBounceMailDate = null;
            dtpBounceMailFromDate = null;
            dtpBounceMailToDate = null;
            txtEmailValue1 = null;
            grpPrintOptions = null;
            grpBounceMail = null;
            grpOutputOptions = null;
            grpEmailOptions = null;
            grpUDS = null;
            grpClientSelection = null;
            mainLayoutControl = null;
            liEmailOption = null;
            liNote = null;
            liEmailValue3 = null;
            liEmailValue2 = null;
            grpExtraOptions = null;
            grpExtraDetails = null;
            progressBar2 = null;
            txtEmailValue2 = null;
            ExtraEditor = null;
            memoNote = null;
            txtEmailValue3 = null;
        }

        #endregion

        /// <summary>
        /// Runs when the message dialog closes: it unhooks itself via tap first so a later close of
        /// the shared helper does not start another run.
        /// </summary>
        private void sg(object src, EventArgs obj)
        {
            MyMessageHelper.Closed -= tap;
            tap = null;
            // A null DialogResult counts as false through GetValueOrDefault, so only an explicit
            // confirmation generates the report.
            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                // Both non-receipt report types keep whatever Formnm GlobalBillSC already holds;
                // every other type is tagged "frmGlobalBill" before GenerateReport reads the
                // criteria.
                if (CurrentReport != ReportTypeEnum.NonReceiptClientDpPha && CurrentReport != ReportTypeEnum.NonReceiptClientDpPhaAll)
                {
                    GlobalBillSC.Formnm = "frmGlobalBill";
                }
                GenerateReport();
            }
        }

        /// <summary>
        /// Same steps as sg: detach tap, and on a confirmed dialog set Formnm (except for the two
        /// non-receipt types) and generate the report.
        /// </summary>
        private void sh(object src, EventArgs obj)
        {
            MyMessageHelper.Closed -= tap;
            tap = null;
            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                if (CurrentReport != ReportTypeEnum.NonReceiptClientDpPha && CurrentReport != ReportTypeEnum.NonReceiptClientDpPhaAll)
                {
                    GlobalBillSC.Formnm = "frmGlobalBill";
                }
                GenerateReport();
            }

        }

        /// <summary>
        /// True when a company row belongs to the firm number currently in the report criteria.
        /// </summary>
        private bool IsCurrentFirm(CompanySC x) => x.NFIRMNUMBER == ((ReportBaseSC)GlobalBillSC).NFIRMNUMBER;

        /// <summary>
        /// Keeps a date row only when it is for the criteria's firm and lies inclusively between
        /// DFROMDATE and DTODATE; with a period of 1 to 31 March, both 1 March and 31 March pass
        /// and 1 April fails.
        /// </summary>
        private bool IsDateInReportPeriod(ReportDateSC x)
        {
            // The firm and lower bound are checked first, so the upper bound is tested only for
            // rows that already passed both.
            if (x.NFIRMNUMBER == ((ReportBaseSC)GlobalBillSC).NFIRMNUMBER && x.DDATE >= ((ReportBaseSC)GlobalBillSC).DFROMDATE)
                return x.DDATE <= ((ReportBaseSC)GlobalBillSC).DTODATE;
            return false;
        }

        /// <summary>
        /// Client rows are matched on firm number alone here; the branch and group predicates below
        /// compare one code each.
        /// </summary>
        private bool IsClientOfFirm(SelectedClientSC x) => x.nFirmnumber == ((ReportBaseSC)GlobalBillSC).NFIRMNUMBER;

        private bool IsClientOfBranch(SelectedClientSC x) => x.cBranchCode == ((ReportBaseSC)GlobalBillSC).CBRANCHCODE;

        private bool IsClientOfGroup(SelectedClientSC x) => x.cGroupCode == ((ReportBaseSC)GlobalBillSC).CGROUPCODE;

        /// <summary>
        /// Inclusive ordinal range test on family codes: with CFROMFAMILYCODE "B01" and
        /// CTOFAMILYCODE "B20", "B10" passes, but "B2" fails because ordinal comparison puts '2'
        /// after '1' at the second character.
        /// </summary>
        private bool IsClientInFamilyRange(SelectedClientSC x)
        {
            // string.Compare treats null as less than any string, so a null family code fails
            // against a non-null lower bound.
            if (string.Compare(x.cFamilyCode, ((ReportBaseSC)GlobalBillSC).CFROMFAMILYCODE, StringComparison.Ordinal) >= 0)
                return string.Compare(x.cFamilyCode, ((ReportBaseSC)GlobalBillSC).CTOFAMILYCODE, StringComparison.Ordinal) <= 0;
            return false;
        }
    }
}
