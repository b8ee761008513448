/*
 * A report screen where the user picks one exception category and a date range, sends the bound
 * parameter object to a report service, and shows the returned rows in a grid. The parameter
 * object is stored in DataContext, so the XAML editors and every method here read and write the
 * same instance. A category change rewrites labels, dates, column headers and the date mask.
 * Refresh validates the dates and starts an async call; the completion handler deserializes the
 * rows, fills the grid and locks the filters. Clear unlocks them and keeps the category and dates,
 * and the host must call IntializeCRUD before either button does anything.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using AppControls;
using BelmeRa.Model;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.MISReports;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Exception Report
    /// </summary>
    public partial class ExceptionalReport : BaseControl, IBaseControl
    {
        #region Fields

        /// <summary>
        /// Service proxy created once in the constructor; its completion event is the only path by
        /// which report rows reach the grid, and Dispose aborts it and drops the reference.
        /// </summary>
        BelmeRa.MISReportRef.MISReportSrvClient vMISReportSrvClient;
        
        /// <summary>
        /// Empty report row created in the constructor and released in Dispose.
        /// </summary>
        private ExceptionalReportSC vExceptionalReportSC;
        /// <summary>
        /// Backing store for mlistExceptionalReportParamSC.
        /// </summary>
        private List<ExceptionalReportParamSC> vlistExceptionalReportParamSC;
        /// <summary>
        /// Backing store for mlistExceptionalReportSC, which holds the rows of the last successful
        /// service call.
        /// </summary>
        private List<ExceptionalReportSC> vlistExceptionalReportSC;
        /// <summary>
        /// One settings object shared by every category branch, which mutates it and reassigns it
        /// to the authorisation-map date column; any property a branch does not set keeps the value
        /// left by the previously chosen category.
        /// </summary>
        private TextEditSettings txtMaskType = new TextEditSettings();

        #endregion

        #region Constructor

        /// <summary>
        /// Order matters: the completion handler is subscribed before any request can be sent, and
        /// the parameter object exists before the category list is bound and its first item
        /// selected.
        /// </summary>
        public ExceptionalReport()
        {
            InitializeComponent();
            vMISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            // Subscribing here, before Refresh can run, ensures the first async result is handled.
            vMISReportSrvClient.GetDataForExceptionalreportCompleted += new EventHandler<BelmeRa.MISReportRef.GetDataForExceptionalreportCompletedEventArgs>(vMISReportSrvClient_GetDataForExceptionalreportCompleted);
            // Assigning through mExceptionalReportParamSC sets DataContext, so the bound editors
            // show these defaults: the current firm and financial year, the company start date as
            // from date, the current time as to date, and the first category as option.
            mExceptionalReportParamSC = new ExceptionalReportParamSC()
            {                
                NFIRMNUMBER = Company.CurrentFirmNumber,
                CFINANCIALYEAR = Company.Current.CFINANCIALYEAR,
                DFROMDATE = Company.Current.DSTARTDATE,
                DTODATE = DateTime.Now,
                coption = "Clients without Decision to Invest"
            };
            vExceptionalReportSC = new ExceptionalReportSC();
            // Runs after the parameter object exists because the category-change handler writes
            // dates into mExceptionalReportParamSC without a null check.
            SetFilterCategory();                        
            AddHandlers();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Private wrapper over vlistExceptionalReportParamSC with no extra logic.
        /// </summary>
        private List<ExceptionalReportParamSC> mlistExceptionalReportParamSC
        {
            get { return vlistExceptionalReportParamSC; }
            set { vlistExceptionalReportParamSC = value; }
        }

        /// <summary>
        /// Private wrapper over vlistExceptionalReportSC; set from the service result in the
        /// completion handler.
        /// </summary>
        private List<ExceptionalReportSC> mlistExceptionalReportSC
        {
            get { return vlistExceptionalReportSC; }
            set { vlistExceptionalReportSC = value; }
        }

        /// <summary>
        /// To bind the ExceptionalReportParamSC 
        /// </summary>
        public ExceptionalReportParamSC mExceptionalReportParamSC
        {
            // DataContext is the only storage, so setting this property rebinds every editor on
            // the screen to the new object.
            set { DataContext = value; }
            // Yields null when DataContext is null, as after Dispose, or holds another type.
            get { return DataContext as ExceptionalReportParamSC; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// To Add Handlers
        /// </summary>
        private void AddHandlers()
        {
        }

        /// <summary>
        /// Bind the Filter Category
        /// </summary>
        void SetFilterCategory()
        {
            // Display and value strings are identical, so the bound option equals the visible
            // text; the category switch and the row double-click compare these exact strings, so a
            // renamed entry must be renamed there too.
            ComboBoxSource listFilterCategory = new ComboBoxSource();
            listFilterCategory.Add(new ComboBoxData() { DisplayMember = "Clients without Decision to Invest", CValueMember = "Clients without Decision to Invest" });
            listFilterCategory.Add(new ComboBoxData() { DisplayMember = "Dormant Clients", CValueMember = "Dormant Clients" });
            listFilterCategory.Add(new ComboBoxData() { DisplayMember = "Discrepant Account Open Date", CValueMember = "Discrepant Account Open Date" });
            listFilterCategory.Add(new ComboBoxData() { DisplayMember = "Dormant Clients (Previous Financial Yr)", CValueMember = "Dormant Clients (Previous Financial Yr)" });
            listFilterCategory.Add(new ComboBoxData() { DisplayMember = "Duplicate Bank Accounts", CValueMember = "Duplicate Bank Accounts" });
            listFilterCategory.Add(new ComboBoxData() { DisplayMember = "Different Names in Client Master/PAN", CValueMember = "Different Names in Client Master/PAN" });
            listFilterCategory.Add(new ComboBoxData() { DisplayMember = "Duplicate PAN", CValueMember = "Duplicate PAN" });
            listFilterCategory.Add(new ComboBoxData() { DisplayMember = "Duplicate UIN", CValueMember = "Duplicate UIN" });
            listFilterCategory.Add(new ComboBoxData() { DisplayMember = "Check Incorrect Fresh/Mod Entry", CValueMember = "Check Incorrect Fresh/Mod Entry" });
            listFilterCategory.Add(new ComboBoxData() { DisplayMember = "FIC Indicator not Updated", CValueMember = "FIC Indicator not Updated" });
            listFilterCategory.Add(new ComboBoxData() { DisplayMember = "Clients missing Nomiee/Minor's details", CValueMember = "Clients missing Nomiee/Minor's details" });
            listFilterCategory.Add(new ComboBoxData() { DisplayMember = "Clients missing Client Category", CValueMember = "Clients missing Client Category" });
            listFilterCategory.Add(new ComboBoxData() { DisplayMember = "Dematerialization Request Exceptional Report", CValueMember = "Dematerialization Request Exceptional Report" });
            listFilterCategory.Add(new ComboBoxData() { DisplayMember = "Off Market ID Exceptional Report", CValueMember = "Off Market ID Exceptional Report" });
            listFilterCategory.Add(new ComboBoxData() { DisplayMember = "Check Similar Names in Single BO", CValueMember = "Check Similar Names in Single BO" });
            listFilterCategory.Add(new ComboBoxData() { DisplayMember = "Current Holding but No Transaction", CValueMember = "Current Holding but No Transaction" });
            listFilterCategory.Add(new ComboBoxData() { DisplayMember = "Suspended ISIN Holdings", CValueMember = "Suspended ISIN Holdings" });
            
            // Binding the list and then selecting index 0 makes the first category the initial
            // choice, the same text the constructor put in coption.
            cboFilterCategory.ItemsSource = listFilterCategory;
            cboFilterCategory.SelectedIndex = 0;
        }

        /// <summary>
        /// Shared by both date editors. It acts only when the category text contains one specific
        /// phrase; for every other category, and for a null value, the input passes unchanged.
        /// </summary>
        private void ValidateFilterDate(ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                if (cboFilterCategory.Text.Contains("Missing client details in CDSL file but registered with company"))
                {
                    // The cast gives null when the value is not a DateTime; in that case both
                    // comparisons below are false, so the else branch runs and Refresh is enabled.
                    DateTime? dtDate = e.Value as DateTime?;
                    // Dropping the time part means a value such as 31/03 15:30 is compared as
                    // 31/03 00:00, so a date on the last day counts as inside the range when the
                    // bounds carry no time.
                    if (dtDate != null) { dtDate = Convert.ToDateTime(dtDate).Date; }
                    if (dtDate < Company.Current.DSTARTDATE || dtDate > Company.Current.DENDDATE)
                    {
                        // Marking the value invalid leaves the editor in an error state showing
                        // the allowed range.
                        e.IsValid = false;
                        e.ErrorContent = string.Format("Date Should Be Between {0} and {1}", Company.Current.DSTARTDATE.ToString("dd/MM/yyyy"), Company.Current.DENDDATE.ToString("dd/MM/yyyy"));
                        // Refresh stays disabled until a later in-range value reaches the else
                        // branch and enables it again.
                        operMain.SetEnable(ButtonType.Refresh, false);//Disable Refresh Button
                        return;
                    }
                    else
                    {
                        operMain.SetEnable(ButtonType.Refresh, true);//Enable Refresh Button
                    }
                }
            }
        }

        /// <summary>
        /// True shows the DFROMDATE column, hides DTODATE and enables the three date editors; false
        /// swaps the columns and disables those editors.
        /// </summary>
        private void SetDisplayAndEnable(bool pvalues)
        {
            dgViewExceptionalReport.Columns["DFROMDATE"].Visible = pvalues;
            dgViewExceptionalReport.Columns["DTODATE"].Visible = !pvalues;

            dteFromDate.IsEnabled = pvalues;
            dteToDate.IsEnabled = pvalues;
            dteAcopendate.IsEnabled = pvalues;
        }

        #endregion

        #region Events

        /// <summary>
        /// Refresh callback for the operations bar; returning false tells it no request was sent. A
        /// visible lblText means the from date is part of the filter.
        /// </summary>
        private bool OnRefreshExecute()
        {
            if (lblText.IsVisible)
            {
                // Example: from 10/04 and to 05/04 gives a negative comparison, so the message is
                // shown; equal dates pass. Categories whose text contains "Gross 40 holding" skip
                // this check.
                if (!cboFilterCategory.Text.Contains("Gross 40 holding") && DateTime.Compare(mExceptionalReportParamSC.DTODATE, mExceptionalReportParamSC.DFROMDATE) < 0)
                {
                    ShowInformation("To Date Should Be Greater Than or Equal to From Date");
                    return false;
                }
            }

            // For this category the to date is always range-checked against the company start and
            // end dates, and the from date only when its field is visible.
            if (cboFilterCategory.Text.Contains("Missing client details in CDSL file but registered with company"))
            {
                if (lblText.IsVisible)
                {
                    // Comparing only the date part lets a from date on the company's last day pass
                    // even if it carries a time.
                    if (mExceptionalReportParamSC.DFROMDATE.Date < Company.Current.DSTARTDATE || mExceptionalReportParamSC.DFROMDATE.Date > Company.Current.DENDDATE)
                    {
                        string message = string.Format("Date Should Be Between {0} and {1}", Company.Current.DSTARTDATE.ToString("dd/MM/yyyy"), Company.Current.DENDDATE.ToString("dd/MM/yyyy"));
                        ShowInformation(message);
                        return false;
                    }
                }
                if (mExceptionalReportParamSC.DTODATE.Date < Company.Current.DSTARTDATE || mExceptionalReportParamSC.DTODATE.Date > Company.Current.DENDDATE)
                {
                    string message = string.Format("Date Should Be Between {0} and {1}", Company.Current.DSTARTDATE.ToString("dd/MM/yyyy"), Company.Current.DENDDATE.ToString("dd/MM/yyyy"));
                    ShowInformation(message);
                    return false;
                }
            }
            // Set before the call and cleared in the completion handler on both success and error.
            IsLoading = true;

            // Sends the current DataContext object with a null user state; the call returns at
            // once and the rows arrive in the completion handler.
            vMISReportSrvClient.GetDataForExceptionalreportAsync(mExceptionalReportParamSC, null);
            return true;
        }

        /// <summary>
        /// Clear callback. It undoes the locking done after a successful load, empties the grid and
        /// rebuilds the parameter object, keeping the category and both dates.
        /// </summary>
        private bool OnClearExecute()
        {
            // The three values are read before the replacement object is assigned, because that
            // assignment replaces the DataContext they live in.
            string coption = mExceptionalReportParamSC.coption;
            DateTime dtFromDate = mExceptionalReportParamSC.DFROMDATE;
            DateTime dtToDate = mExceptionalReportParamSC.DTODATE;
            cboMultiDP.IsEnabled = true;//Enable MultiDP combobox Option
            cboFilterCategory.IsEnabled = true;
            dteFromDate.IsEnabled = true;
            dteToDate.IsEnabled = true;
            dteAcopendate.IsEnabled = true;
            txtreturnspeed1.IsEnabled = true;
            chkPeriodWise.IsEnabled = true;
            chkClientAddress.IsEnabled = true;
            // Clearing ItemsSource leaves the grid empty until the next Refresh.
            dgViewExceptionalReport.ItemsSource = null;//Intialize the DataGrid to Zero
            mExceptionalReportParamSC = new ExceptionalReportParamSC()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                CFINANCIALYEAR = Company.Current.CFINANCIALYEAR,
                DFROMDATE = dtFromDate,
                DTODATE = dtToDate,
                coption = coption,
            };
            // The account-open date is reset to DefaultValue.Date, and DoValidate reruns that
            // editor's validation so its error state matches the new value.
            mExceptionalReportParamSC.dAcopendate = DefaultValue.Date;
            dteAcopendate.DoValidate();
            // Focus goes to the DP selector only when the company uses multiple DPs; otherwise it
            // goes to the category combo.
            if (Company.IsMultiDP)
                SetFocus(cboMultiDP);
            else
                SetFocus(cboFilterCategory);

            return true;
        }

        /// <summary>
        /// Handles the async result on completion. On success the rows replace the grid contents
        /// and all filter editors are locked so the grid keeps matching the criteria shown; Clear
        /// unlocks them.
        /// </summary>
        private void vMISReportSrvClient_GetDataForExceptionalreportCompleted(object sender, BelmeRa.MISReportRef.GetDataForExceptionalreportCompletedEventArgs e)
        {
            // Cleared first so the loading state ends whether the call succeeded or failed.
            IsLoading = false;
            if (e.Error == null)
            {
                // The result is a compressed serialized container; slot 0 holds the list of report
                // rows.
                ListContainer vMyListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                dgViewExceptionalReport.ItemsSource = vMyListContainer.GetSourceOfType<List<ExceptionalReportSC>>(0);
                // Reads slot 0 a second time into the private row list; it does not reuse the
                // grid's ItemsSource.
                mlistExceptionalReportSC = vMyListContainer.GetSourceOfType<List<ExceptionalReportSC>>(0);
                // Locking the filter editors keeps the filters on screen equal to those that
                // produced these rows until Clear unlocks them.
                cboMultiDP.IsEnabled = false;//Disable MultiDP combobox Option
                cboFilterCategory.IsEnabled = false;//Disable filter category option
                dteFromDate.IsEnabled = false;//Disable from date
                dteToDate.IsEnabled = false;//Disable to date 
                dteAcopendate.IsEnabled = false;//Diable account open date
                txtreturnspeed1.IsEnabled = false;
                chkPeriodWise.IsEnabled = false;
                chkClientAddress.IsEnabled = false;
            }
            else
            {
                // On any error only a generic message is shown; the filters stay editable and the
                // grid keeps its previous contents.
                ShowInformation("Error Inside WCF Service");
            }
        }        

        /// <summary>
        /// Reconfigures the screen for the chosen category: whether the from date is shown, the
        /// to-date label, default dates, the grid's DFROMDATE header, the date mask and which date
        /// column is visible.
        /// </summary>
        private void cboFilterCat_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (cboFilterCategory.Text != null)
            {
                // A text not listed in the cases changes nothing, leaving the previous category's
                // settings in place.
                switch (cboFilterCategory.Text)
                {
                    // As-on categories hide the from date. These two set the to date to the
                    // company's end date, while the other as-on cases below reset it to
                    // DefaultValue.Date.
                    case "Clients without Decision to Invest":
                    case "Dormant Clients":
                        lblText.Visibility = Visibility.Collapsed;
                        lblToDate.Label = "As On Date";
                        mExceptionalReportParamSC.DTODATE = Company.Current.DENDDATE;
                        dgViewExceptionalReport.Columns["DFROMDATE"].Header = "AsOn";
                        txtMaskType.MaskType = MaskType.DateOnly;
                        txtMaskType.Mask = "dd/MM/yyyy";
                        txtMaskType.MaskUseAsDisplayFormat = true;
                        colDAUTHORISATIONMAPDATE.EditSettings = txtMaskType;
                        SetDisplayAndEnable(true);
                        break;
                    // Same layout as the cases above, but the to date is reset to
                    // DefaultValue.Date instead of the company end date.
                    case "Dormant Clients (Previous Financial Yr)":
                        lblText.Visibility = Visibility.Collapsed;
                        lblToDate.Label = "As On Date";
                        mExceptionalReportParamSC.DTODATE = DefaultValue.Date;
                        dgViewExceptionalReport.Columns["DFROMDATE"].Header = "As on Date";
                        txtMaskType.MaskType = MaskType.DateOnly;
                        txtMaskType.Mask = "dd/MM/yyyy";
                        txtMaskType.MaskUseAsDisplayFormat = true;
                        colDAUTHORISATIONMAPDATE.EditSettings = txtMaskType;
                        SetDisplayAndEnable(true);
                        break;
                    // As-on layout with the to date reset to DefaultValue.Date and the header "As
                    // On Date".
                    case "Duplicate Bank Accounts":
                        lblText.Visibility = Visibility.Collapsed;
                        lblToDate.Label = "As On Date";
                        mExceptionalReportParamSC.DTODATE = DefaultValue.Date;
                        dgViewExceptionalReport.Columns["DFROMDATE"].Header = "As On Date";
                        txtMaskType.MaskType = MaskType.DateOnly;
                        txtMaskType.Mask = "dd/MM/yyyy";
                        txtMaskType.MaskUseAsDisplayFormat = true;
                        colDAUTHORISATIONMAPDATE.EditSettings = txtMaskType;
                        SetDisplayAndEnable(true);
                        break;
                    // Same as-on layout and reset as the duplicate bank account case.
                    case "Different Names in Client Master/PAN":
                        lblText.Visibility = Visibility.Collapsed;
                        lblToDate.Label = "As On Date";
                        mExceptionalReportParamSC.DTODATE = DefaultValue.Date;
                        dgViewExceptionalReport.Columns["DFROMDATE"].Header = "As On Date";
                        txtMaskType.MaskType = MaskType.DateOnly;
                        txtMaskType.Mask = "dd/MM/yyyy";
                        txtMaskType.MaskUseAsDisplayFormat = true;
                        colDAUTHORISATIONMAPDATE.EditSettings = txtMaskType;
                        SetDisplayAndEnable(true);
                        break;
                    // Same as-on layout and reset as the duplicate bank account case.
                    case "Duplicate PAN":
                        lblText.Visibility = Visibility.Collapsed;
                        lblToDate.Label = "As On Date";
                        mExceptionalReportParamSC.DTODATE = DefaultValue.Date;
                        dgViewExceptionalReport.Columns["DFROMDATE"].Header = "As On Date";
                        txtMaskType.MaskType = MaskType.DateOnly;
                        txtMaskType.Mask = "dd/MM/yyyy";
                        txtMaskType.MaskUseAsDisplayFormat = true;
                        colDAUTHORISATIONMAPDATE.EditSettings = txtMaskType;
                        SetDisplayAndEnable(true);
                        break;
                    // Shows both dates, relabels them From Date and To Date and resets both, while
                    // the grid header still reads "As On Date".
                    case "Duplicate UIN":
                        lblText.Visibility = Visibility.Visible;
                        lblText.Label = "From Date";
                        lblToDate.Label = "To Date";
                        mExceptionalReportParamSC.DFROMDATE = DefaultValue.Date;
                        mExceptionalReportParamSC.DTODATE = DefaultValue.Date;
                        dgViewExceptionalReport.Columns["DFROMDATE"].Header = "As On Date";
                        txtMaskType.MaskType = MaskType.DateOnly;
                        txtMaskType.Mask = "dd/MM/yyyy";
                        txtMaskType.MaskUseAsDisplayFormat = true;
                        colDAUTHORISATIONMAPDATE.EditSettings = txtMaskType;
                        SetDisplayAndEnable(true);
                        break;
                    // Range categories: both dates shown and reset, with the grid header "From
                    // Date".
                    case "Discrepant Account Open Date":
                    case "Clients missing Client Category":
                        lblText.Visibility = Visibility.Visible;
                        lblToDate.Label = "To Date";
                        mExceptionalReportParamSC.DFROMDATE = DefaultValue.Date;
                        mExceptionalReportParamSC.DTODATE = DefaultValue.Date;
                        dgViewExceptionalReport.Columns["DFROMDATE"].Header = "From Date";
                        txtMaskType.MaskType = MaskType.DateOnly;
                        txtMaskType.Mask = "dd/MM/yyyy";
                        txtMaskType.MaskUseAsDisplayFormat = true;
                        colDAUTHORISATIONMAPDATE.EditSettings = txtMaskType;
                        SetDisplayAndEnable(true);
                        break;
                    // Range layout like the cases above, but the grid header reads "AsOn".
                    case "Dematerialization Request Exceptional Report":
                        lblText.Visibility = Visibility.Visible;
                        lblToDate.Label = "To Date";
                        mExceptionalReportParamSC.DFROMDATE = DefaultValue.Date;
                        mExceptionalReportParamSC.DTODATE = DefaultValue.Date;
                        dgViewExceptionalReport.Columns["DFROMDATE"].Header = "AsOn";
                        txtMaskType.MaskType = MaskType.DateOnly;
                        txtMaskType.Mask = "dd/MM/yyyy";
                        txtMaskType.MaskUseAsDisplayFormat = true;
                        colDAUTHORISATIONMAPDATE.EditSettings = txtMaskType;
                        SetDisplayAndEnable(true);
                        break;
                    // Range layout with both dates reset and the header "From Date"; the from-date
                    // label text keeps whatever an earlier case set.
                    case "Check Incorrect Fresh/Mod Entry":
                    case "FIC Indicator not Updated":
                    case "Clients missing Nomiee/Minor's details":
                    case "Off Market ID Exceptional Report":
                    case "Check Similar Names in Single BO":
                        lblText.Visibility = Visibility.Visible;
                        mExceptionalReportParamSC.DFROMDATE = DefaultValue.Date;
                        mExceptionalReportParamSC.DTODATE = DefaultValue.Date;
                        lblToDate.Label = "To Date";
                        dgViewExceptionalReport.Columns["DFROMDATE"].Header = "From Date";
                        txtMaskType.MaskType = MaskType.DateOnly;
                        txtMaskType.Mask = "dd/MM/yyyy";
                        txtMaskType.MaskUseAsDisplayFormat = true;
                        colDAUTHORISATIONMAPDATE.EditSettings = txtMaskType;
                        SetDisplayAndEnable(true);
                        break;
                    // SetDisplayAndEnable(false) shows the DTODATE column and hides DFROMDATE, and
                    // the three editors are then enabled again at once, so the net effect is only
                    // the column swap. The mask type changes to DateTime while the Mask string set
                    // by an earlier case stays.
                    case "Current Holding but No Transaction":
                        lblText.Visibility = Visibility.Visible;
                        lblToDate.Visibility = Visibility.Visible;
                        mExceptionalReportParamSC.DFROMDATE = DefaultValue.Date;
                        mExceptionalReportParamSC.DTODATE = DefaultValue.Date;
                        txtMaskType.MaskType = MaskType.DateTime;
                        txtMaskType.MaskUseAsDisplayFormat = true;
                        colDAUTHORISATIONMAPDATE.EditSettings = txtMaskType;
                        SetDisplayAndEnable(false);
                        dteFromDate.IsEnabled = true;
                        dteToDate.IsEnabled = true;
                        dteAcopendate.IsEnabled = true;
                        break;
                    // As-on layout like the duplicate checks. Rows under this category also open a
                    // detail dialog on double-click.
                    case "Suspended ISIN Holdings":
                        lblText.Visibility = Visibility.Collapsed;
                        mExceptionalReportParamSC.DTODATE = DefaultValue.Date;
                        lblToDate.Label = "As On Date";
                        dgViewExceptionalReport.Columns["DFROMDATE"].Header = "As On Date";
                        txtMaskType.MaskType = MaskType.DateOnly;
                        txtMaskType.Mask = "dd/MM/yyyy";
                        txtMaskType.MaskUseAsDisplayFormat = true;
                        colDAUTHORISATIONMAPDATE.EditSettings = txtMaskType;
                        SetDisplayAndEnable(true);
                        break;
                }
            }
        }

        /// <summary>
        /// Columns 1 to 10 are always shown and columns 11 to 22 follow the checkbox; column 0 is
        /// left as is. The indices are positions in the grid's column collection, so reordering the
        /// XAML columns changes which ones toggle. The null check skips this before DataContext is
        /// set and after Dispose.
        /// </summary>
        private void chkClientAddress_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (mExceptionalReportParamSC != null)
            {
                dgViewExceptionalReport.Columns[1].Visible = true;
                dgViewExceptionalReport.Columns[2].Visible = true;
                dgViewExceptionalReport.Columns[3].Visible = true;
                dgViewExceptionalReport.Columns[4].Visible = true;
                dgViewExceptionalReport.Columns[5].Visible = true;
                dgViewExceptionalReport.Columns[6].Visible = true;
                dgViewExceptionalReport.Columns[7].Visible = true;
                dgViewExceptionalReport.Columns[8].Visible = true;
                dgViewExceptionalReport.Columns[9].Visible = true;
                dgViewExceptionalReport.Columns[10].Visible = true;
                // Convert.ToBoolean turns an unset IsChecked into false, so an indeterminate
                // checkbox hides columns 11 to 22.
                if (Convert.ToBoolean(chkClientAddress.IsChecked))
                {
                    dgViewExceptionalReport.Columns[11].Visible = true;
                    dgViewExceptionalReport.Columns[12].Visible = true;
                    dgViewExceptionalReport.Columns[13].Visible = true;
                    dgViewExceptionalReport.Columns[14].Visible = true;
                    dgViewExceptionalReport.Columns[15].Visible = true;
                    dgViewExceptionalReport.Columns[16].Visible = true;
                    dgViewExceptionalReport.Columns[17].Visible = true;
                    dgViewExceptionalReport.Columns[18].Visible = true;
                    dgViewExceptionalReport.Columns[19].Visible = true;
                    dgViewExceptionalReport.Columns[20].Visible = true;
                    dgViewExceptionalReport.Columns[21].Visible = true;
                    dgViewExceptionalReport.Columns[22].Visible = true;
                }
                else
                {
                    dgViewExceptionalReport.Columns[11].Visible = false;
                    dgViewExceptionalReport.Columns[12].Visible = false;
                    dgViewExceptionalReport.Columns[13].Visible = false;
                    dgViewExceptionalReport.Columns[14].Visible = false;
                    dgViewExceptionalReport.Columns[15].Visible = false;
                    dgViewExceptionalReport.Columns[16].Visible = false;
                    dgViewExceptionalReport.Columns[17].Visible = false;
                    dgViewExceptionalReport.Columns[18].Visible = false;
                    dgViewExceptionalReport.Columns[19].Visible = false;
                    dgViewExceptionalReport.Columns[20].Visible = false;
                    dgViewExceptionalReport.Columns[21].Visible = false;
                    dgViewExceptionalReport.Columns[22].Visible = false;
                }
            }
        }

        /// <summary>
        /// Both date editors go through the same range check.
        /// </summary>
        private void dteFromDate_Validate(object sender, ValidationEventArgs e)
        {
            ValidateFilterDate(e);
        }

        /// <summary>
        /// Same check as for the from date.
        /// </summary>
        private void dteToDate_Validate(object sender, ValidationEventArgs e)
        {
            ValidateFilterDate(e);
        }
        #endregion

        #region IBaseControl

        public MyBackStage GetBackStageControl()
        {
            //return the modified backstage for the Screen If any else null
            return null;
        }

        public object GetExcelParameters()
        {
            //return the modified excelParamters for the Screen If any else null
            return null;
        }

        /// <summary>
        /// Aborts the proxy, then detaches its completion handler so a late result no longer
        /// reaches this screen, then removes the editor handlers and drops the references.
        /// </summary>
        public void Dispose()
        {
            if (vMISReportSrvClient != null)
            {
                vMISReportSrvClient.Abort();
                vMISReportSrvClient.GetDataForExceptionalreportCompleted -= new EventHandler<BelmeRa.MISReportRef.GetDataForExceptionalreportCompletedEventArgs>(vMISReportSrvClient_GetDataForExceptionalreportCompleted);
                vMISReportSrvClient = null;
            }

            // The editor handlers are removed while the editors are still referenced; after they
            // are nulled below they could not be detached.
            cboFilterCategory.EditValueChanged -= new EditValueChangedEventHandler(cboFilterCat_EditValueChanged);
            chkClientAddress.EditValueChanged -= new EditValueChangedEventHandler(chkClientAddress_EditValueChanged);
            dteFromDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(dteFromDate_Validate);
            dteToDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(dteToDate_Validate);

            LayoutControl1 = null;
            // Setting this to null clears DataContext, detaching every bound editor from the
            // parameter object.
            mExceptionalReportParamSC = null;
            operMain = null;
            cboMultiDP = null;
            cboFilterCategory = null;
            dteFromDate = null;
            dteToDate = null;
            chkPeriodWise = null;
            chkClientAddress = null;
            dteAcopendate = null;
            txtreturnspeed1 = null;
            // ItemsSource is cleared before the grid reference is dropped, since the grid cannot
            // be reached afterwards.
            dgViewExceptionalReport.ItemsSource = null;
            colRELATIONSHIP = null;
            branchSrchCtrl = null;
            colDTRANSACTIONDATE = null;
            colCBENEFICIARYACCOUNTID = null;
            colCISNI = null;
            colNISSUERSERIAL = null;
            colCBROKERID = null;
            colCISCX = null;
            colCHOLDERNAME = null;
            colQMOVEMENT = null;
            colFQUALIFIER = null;
            colNFIRMNUMBER = null;
            colNSLNO = null;
            colCBT = null;
            colQRECEIVED = null;
            colISSUERDESCRIPTION = null;
            colCISNI_NUM = null;
            dgViewExceptionalReport = null;
            viewExceptionalReport = null;
            colKISNCATEGORY = null;
            colNHOLDINGSTOT = null;
            txtMaskType = null;
            colDAUTHORISATIONMAPDATE = null;
            colDFROMDATE = null;
            colDTODATE = null;
            colTCLIENTADD2 = null;
            lblText = null;
            lblToDate = null;
            colTCLIENTADD1 = null;
            vExceptionalReportSC = null;
        }

        /// <summary>
        /// Screen title text.
        /// </summary>
        public string GetTitle()
        {
            return "Exceptional Reports";
        }

        #endregion

        #region ICRUDControl Members

        /// <summary>
        /// Lets the host reach the operations bar that carries Refresh and Clear.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return operMain;
        }

        /// <summary>
        /// The host must call this before Refresh or Clear does anything, because it attaches
        /// OnRefreshExecute and OnClearExecute as the bar's callbacks.
        /// </summary>
        public void IntializeCRUD()
        {
            operMain.RefreshFunc = OnRefreshExecute;
            operMain.ClearFunc = OnClearExecute;
        }

        #endregion

        /// <summary>
        /// Returns the DP selector only when it is enabled and the company uses multiple DPs;
        /// otherwise, including after a load has locked the filters, it returns the category combo.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (cboMultiDP.IsEnabled)
                {
                    if (Company.IsMultiDP)
                    {
                        return cboMultiDP;
                    }
                }
                return cboFilterCategory;
            }
        }

        /// <summary>
        /// Opens a modal detail dialog for the grid's current row, built from that row and the
        /// current parameters, only when a row is selected and the category is exactly "Suspended
        /// ISIN Holdings"; other categories ignore double-clicks.
        /// </summary>
        private void DgViewExceptionalReport_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            ExceptionalReportSC exceptionalReportSC = this.dgViewExceptionalReport.CurrentItem as BelmeRa.Model.MISReports.ExceptionalReportSC;
            string filtercat = "Suspended ISIN Holdings";
            if (exceptionalReportSC != null)
            {
                if (cboFilterCategory.Text == filtercat)
                {
                    ExcepRptForSuspendedISINHolding excepRptForSuspendedISINHolding = new ExcepRptForSuspendedISINHolding(mExceptionalReportParamSC, exceptionalReportSC);
                    bool? res = excepRptForSuspendedISINHolding.ShowDialog();
                }
            }
        }
    }
}
