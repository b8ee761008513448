/*
 * Loads slips for reconciliation from the transactions service and shows them in a master grid,
 * with a detail grid of instructions for the current slip; the user ticks slips as reconciled and
 * saves the changed rows back. The filter object lives in DataContext. Refresh sends it, and on
 * success the completion handler fills both mLstSlipsforReco and the grid collection and sets the
 * totals. Moving the current master row builds a detail request from that row, and its completion
 * fills the detail grid. Each service call sets IsLoading, and the matching Completed handler
 * clears it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Editors;

using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;

namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for SlipReconcilation.xaml
    /// </summary>
    public partial class SlipReconciliation : BaseControl, IBaseControl
    {
        #region Data
        /// <summary>
        /// Created once in the constructor, with its four Completed events hooked there; Dispose
        /// aborts it and unhooks the same handlers.
        /// </summary>
        TransactionsSrvClient mClient;
        /// <summary>
        /// The list from the last successful load. It is null until the first load, and the
        /// current-row handler and the reconciled counts read from it rather than from the grid
        /// collection.
        /// </summary>
        List<SlipReconciliationSC> mLstSlipsforReco;
        /// <summary>
        /// Request object reused for every detail fetch; the current-row handler overwrites its
        /// fields each time before sending it.
        /// </summary>
        public SlipDetailsSC mSlipDetailsSC;
        /// <summary>
        /// Remarks captured when a row's CRECOUNRECO cell was last edited, paired with
        /// lastSelectedRow, so that ticking the same row again can restore them.
        /// </summary>
        object lastSelected;
        SlipReconciliationSC lastSelectedRow;
        private List<SlipDetailsSC> mlstSlipDetailsSC = new List<SlipDetailsSC>();

        #endregion

        #region Constructors

        public SlipReconciliation()
        {
            InitializeComponent();
            InitializeOptions();
            mClient = ServiceFactory.GetTransactionsSrvClient();
            mClient.GetSlipReconciliationCompleted += new EventHandler<GetSlipReconciliationCompletedEventArgs>(_TransactionsSrvClient_GetSlipReconciliationCompleted);
            mClient.GetSlipGridDetailsCompleted += new EventHandler<GetSlipGridDetailsCompletedEventArgs>(_TransactionsSrvClient_GetSlipGridDetailsCompleted);
            mClient.SaveSlipRecoCompleted += new EventHandler<SaveSlipRecoCompletedEventArgs>(_TransactionsSrvClient_SaveSlipRecoCompleted);
            mClient.ExportToExcelForSlipRecoCompleted += new EventHandler<AsyncCompletedEventArgs>(_TransactionsSrvClient_ExportToExcelForSlipRecoCompleted);

            // Each "-1" matches the CValueMember of the "All" entry in the status, receive-type
            // and POA combos, and "All" is the option combo's own value. The default filter
            // therefore asks for everything for the current firm.
            mSlipReconciliationSC = new SlipReconciliationSC() { NFIRMNUMBER = Company.CurrentFirmNumber, ICOPTION = "All", ICPOA = "-1", ICSTATUS = "-1", ICRECEIVEDMODE = "-1" };
            mSlipDetailsSC = new SlipDetailsSC();
            // Runs after InitializeOptions, which enabled Cancel, so Cancel and Validate both
            // start disabled until a load succeeds.
            Operation.SetEnable(ButtonType.Cancel, false);
            Operation.SetEnable(ButtonType.Validate, false);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets and sets the Data context
        /// </summary>
        public SlipReconciliationSC mSlipReconciliationSC
        {
            // The filter is kept in DataContext so the XAML bindings read and write it directly.
            // The getter returns null if DataContext is ever set to another type.
            set { DataContext = value; }
            get { return DataContext as SlipReconciliationSC; }
        }

        /// <summary>
        /// Gets and sets the slips shown in the reconciliation grid
        /// </summary>
        public ObservableCollection<SlipReconciliationSC> ObserColSlipReconciliationSC
        {
            // Casts the master grid's ItemsSource. After ClearControls sets ItemsSource to null
            // this returns null, which makes SaveSlipRecoSing return false until the next load.
            get { return (ObservableCollection<SlipReconciliationSC>)dgCSlipforReco.ItemsSource; }
            set { dgCSlipforReco.ItemsSource = value; }
        }

        private string ExcelFileName
        {
            // With GetTitle returning "SlipReconciliation", this yields
            // "KYCData_SlipReconciliation.xls". The same name is passed to the export call and to
            // the download, so both steps refer to one file.
            get { return string.Format("KYCData_{0}.xls", GetTitle()); }
        }
        #endregion

        #region Methods

        bool GetSlipReconciliation()
        {
            IsLoading = true;
            // Logs the action before the date check, so a refused request is still logged.
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, Operation.CurrButtonState.ToString(), User.Current.IsBranchLogin == "N" ? 0 : 1);
            // A negative Compare means the to-date is earlier than the from-date, so the request
            // is refused and no service call is made. If the two dates are equal, Compare returns
            // zero and the request goes ahead.
            if (DateTime.Compare(mSlipReconciliationSC.ICTODATE, mSlipReconciliationSC.ICFROMDATE) < 0)
            {
                ShowInformation("To date cannot be smaller than from date");
                return false;
            }
            mClient.GetSlipReconciliationAsync(mSlipReconciliationSC);
            return true;
        }

        /// <summary>
        /// Toolbar save callback; it returns false only when the grid has no collection, for
        /// example after Clear.
        /// </summary>
        bool SaveSlipRecoSing()
        {
            if (ObserColSlipReconciliationSC == null)
                return false;
            IsLoading = true;
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, Operation.CurrButtonState.ToString(), User.Current.IsBranchLogin == "N" ? 0 : 1);
            var firmNumber = dpFirm.SelectedFirmNumber;
            // Only rows whose CSLIPSCHANGED was set to "YES" by the cell-edit handler are sent.
            // Each becomes one CSV entry carrying the firm, reconcile flag, serial, file type,
            // today's date as day/abbreviated-month/year, user, remarks, status and slip number.
            // If no row was ticked, the CSV is built from an empty list.
            var xmlData = ObserColSlipReconciliationSC.Where(c => c.CSLIPSCHANGED == "YES").ToList().CSV(c => AppControls.MyMethods.GetCSV(firmNumber, c.CRECOUNRECO, c.NSERIALNO, c.nfiletype, DefaultValue.Date.ToString("dd/MMM/yyyy"), DefaultValue.CurrentUser, c.CREMARKS, c.CRECOSTATUS, c.CSLIPNO));
            mClient.SaveSlipRecoAsync(Extensions.GetCurrentFormState(Operation), xmlData, "");

            return true;
        }

        /// <summary>
        /// Resets the screen to its starting state. It clears both grids, unlocks the branch
        /// control, restores the default date range and zeroes the three totals.
        /// </summary>
        bool ClearControls()
        {
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, Operation.CurrButtonState.ToString(), User.Current.IsBranchLogin == "N" ? 0 : 1);
            Operation.SetEnable(ButtonType.Save, true);
            Operation.SetEnable(ButtonType.Cancel, false);
            Operation.SetEnable(ButtonType.Validate, false);
            SkipDateValidation(true);
            dgCSlipforReco.ItemsSource = null;
            gdDSlipforReco.ItemsSource = null;
            ucBranchControl.ClearBranch();
            ucBranchControl.IsEditable = true;
            dpFirm.EditValue = mSlipReconciliationSC.NFIRMNUMBER;
            mSlipReconciliationSC.ICFROMDATE = DefaultValue.StartDate;
            mSlipReconciliationSC.ICTODATE = DefaultValue.EndDate;
            // Index 0 is the "All" entry in each of the four combos, as they are filled in
            // InitializeOptions.
            cmbOption.SelectedIndex = 0;
            cmbStatus.SelectedIndex = 0;
            cmbReceiveType.SelectedIndex = 0;
            cmbPOA.SelectedIndex = 0;
            multDP.BOID = mSlipReconciliationSC.CCLIENTBOID;
            mSlipReconciliationSC.NTOTALSLIPS = 0;
            mSlipReconciliationSC.NTOTALINSTRUCTIONS = 0;
            mSlipReconciliationSC.NRECONCILEDSLIPS = 0;
            Operation.SetEnable(ButtonType.Clear, false);
            // Same rule as DefaultFocusableControl: the firm picker gets focus only in multi-DP
            // mode, otherwise the status combo does.
            if (Company.IsMultiDP)
                SetFocus(dpFirm);
            else
                SetFocus(cmbStatus);
            return true;
        }


        bool GetSelectedData()
        {
            // Commits any open cell edit, so that a pending checkbox change is raised through
            // CellValueChanged before the selection is read.
            bool rowcount = dgvSlipforReco.CommitEditing();
            var selReco = dgvSlipforReco.GetSelectedRows<SlipReconciliationSC>();
            IList<SlipReconciliationSC> lstSlipsReco = dgvSlipforReco.GetSelectedRows<SlipReconciliationSC>();
            return true;
        }

        bool ExcelExport()
        {
            IsLoading = true;

            // Sends the current filter, not the grid rows, so the service builds the export from
            // the same criteria as the last refresh.
            mClient.ExportToExcelForSlipRecoAsync(mSlipReconciliationSC, ExcelFileName);
            return true;
        }

        bool GetCancel()
        {
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, Operation.CurrButtonState.ToString(), User.Current.IsBranchLogin == "N" ? 0 : 1);
            return true;
        }

        #region IInitializer
        /// <summary>
        /// Called from the constructor before the service client exists. It gives the grid an empty
        /// collection and fills the four filter combos.
        /// </summary>
        void InitializeOptions()
        {
            ObserColSlipReconciliationSC = new ObservableCollection<SlipReconciliationSC>();
            FillComboBoxOption();
            FillRecoStatus();
            FillcolReceiveType();
            FillcolPOA();

            Operation.SetEnable(ButtonType.Save, true);
            Operation.SetEnable(ButtonType.Cancel, true);
            Operation.SetEnable(ButtonType.Clear, false);
        }

        /// <summary>
        /// Forwards the flag to MyControlManager under the "DoNotValidate" key. ClearControls
        /// passes true and a successful load passes false.
        /// </summary>
        void SkipDateValidation(bool Donotskip)
        {
            MyControlManager.IsEnabled(this, "DoNotValidate", Donotskip);
        }
        #endregion

        #region ComboBox Event Handling
        private void FillComboBoxOption()
        {
            var source = new ComboBoxSource();

            source.Add(new ComboBoxData() { DisplayMember = "All", CValueMember = "All" });
            source.Add(new ComboBoxData() { DisplayMember = "Client", CValueMember = "Client" });
            source.Add(new ComboBoxData() { DisplayMember = "Settlement", CValueMember = "Settlement" });
            source.Add(new ComboBoxData() { DisplayMember = "Miscellaneous", CValueMember = "Miscellaneous" });
            source.Add(new ComboBoxData() { DisplayMember = "Company", CValueMember = "Company" });

            cmbOption.ItemsSource = source;
        }
        #endregion
        private void FillRecoStatus()
        {
            var source = new ComboBoxSource();

            // "-1" is the value sent for "All". The other values are the literal status texts that
            // the load handler and the cell-edit handler compare against CRECOSTATUS.
            source.Add(new ComboBoxData() { DisplayMember = "All", CValueMember = "-1" });
            source.Add(new ComboBoxData() { DisplayMember = "Correct", CValueMember = "Correct" });
            source.Add(new ComboBoxData() { DisplayMember = "Reversed", CValueMember = "Reversed" });
            source.Add(new ComboBoxData() { DisplayMember = "Not Started", CValueMember = "Not Started" });

            cmbStatus.ItemsSource = source;
        }
        private void FillcolReceiveType()
        {
            var source = new ComboBoxSource();

            source.Add(new ComboBoxData() { DisplayMember = "All", CValueMember = "-1" });
            // Receive type is sent as a numeric code in string form, "1" or "2", with "-1"
            // standing for all.
            source.Add(new ComboBoxData() { DisplayMember = "Physical", CValueMember = "1" });
            source.Add(new ComboBoxData() { DisplayMember = "Electronic", CValueMember = "2" });

            cmbReceiveType.ItemsSource = source;
        }
        private void FillcolPOA()
        {
            var source = new ComboBoxSource();

            source.Add(new ComboBoxData() { DisplayMember = "All", CValueMember = "-1" });
            source.Add(new ComboBoxData() { DisplayMember = "Received", CValueMember = "Received" });
            source.Add(new ComboBoxData() { DisplayMember = "Not Received", CValueMember = "Not Received" });
            source.Add(new ComboBoxData() { DisplayMember = "POA Option 3", CValueMember = "POA Option 3" });
            source.Add(new ComboBoxData() { DisplayMember = "POA Option 4", CValueMember = "POA Option 4" });

            cmbPOA.ItemsSource = source;
        }

        /// <summary>
        /// Fires when the current master row changes. It builds a detail request from that row and
        /// sends it, so the detail grid always follows the focused slip.
        /// </summary>
        void DgCSlipforReco_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // A null check on the focused row's data skips the whole request when no slip row is
            // focused.
            var srSelected = dgvSlipforReco.FocusedRowData.Row as SlipReconciliationSC;
            if (srSelected != null)
            {
                var selectedrow = (SlipReconciliationSC)dgCSlipforReco.CurrentItem;
                mSlipDetailsSC.NFIRMNUMBER = dpFirm.SelectedFirmNumber;
                //Option
                if (cmbOption.Text == "All")
                {
                    // With "All" chosen, the option comes from the row's own instruction type,
                    // taken from the first loaded entry with the same cinsttype. mLstSlipsforReco
                    // must therefore contain a matching entry. Known values are then recased to
                    // the combo's spelling, and a value matching none of the four checks is kept
                    // as it came.
                    mSlipDetailsSC.ICHELPOPTION = mLstSlipsforReco.Where(a => a.cinsttype == selectedrow.cinsttype).ToList().ElementAt(0).cinsttype;
                    if (mSlipDetailsSC.ICHELPOPTION.ToUpper() == "CLIENT")
                    {
                        mSlipDetailsSC.ICHELPOPTION = "Client";
                    }
                    else if (mSlipDetailsSC.ICHELPOPTION.ToUpper() == "SETTLEMENT")
                    {
                        mSlipDetailsSC.ICHELPOPTION = "Settlement";
                    }
                    else if (mSlipDetailsSC.ICHELPOPTION.ToUpper() == "MISCELLENEOUS")
                    {
                        mSlipDetailsSC.ICHELPOPTION = "Miscellaneous";
                    }
                    else if (mSlipDetailsSC.ICHELPOPTION.ToUpper() == "COMPANY")
                    {
                        mSlipDetailsSC.ICHELPOPTION = "Company";
                    }
                }
                else
                {
                    mSlipDetailsSC.ICHELPOPTION = cmbOption.Text;
                }
                // Both ends of the detail date range are the slip's issue date, formatted
                // "dd/MM/yyyy", which limits the details to that single day.
                mSlipDetailsSC.ICFROMDATE = srSelected.ddateofissue.ToString("dd/MM/yyyy");
                mSlipDetailsSC.ICTODATE = srSelected.ddateofissue.ToString("dd/MM/yyyy");
                // Each of these lookups returns the value of the first loaded entry equal to the
                // selected row's value, so the result equals the selected row's own field. Each
                // lookup needs at least one match in mLstSlipsforReco.
                mSlipDetailsSC.IRECOSTATUS = mLstSlipsforReco.Where(a => a.CREMARKS == selectedrow.CREMARKS).ToList().ElementAt(0).CREMARKS;
                mSlipDetailsSC.ISLIPNO = Convert.ToString(mLstSlipsforReco.Where(a => a.NSERIALNO == selectedrow.NSERIALNO).ToList().ElementAt(0).NSERIALNO);
                mSlipDetailsSC.ICCLIENTBOID = mLstSlipsforReco.Where(a => a.CCLIENTBOID == selectedrow.CCLIENTBOID).ToList().ElementAt(0).CCLIENTBOID;
                multDP.BOID = mSlipDetailsSC.ICCLIENTBOID;
                mSlipDetailsSC.ICSLIPNO = mLstSlipsforReco.Where(a => a.CSLIPNO == selectedrow.CSLIPNO).ToList().ElementAt(0).CSLIPNO;
                IsLoading = true;
                mClient.GetSlipGridDetailsAsync(mSlipDetailsSC);
                // An overdue slip with blank remarks has its remarks column locked.
                if (srSelected.CRECOSTATUS == "Overdue")
                {
                    if (string.IsNullOrWhiteSpace(srSelected.CREMARKS))
                        gcCRemarks.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                }

            }

        }

        /// Validate whether the date entered lies between the start and end Date of the CurrentDP
        void dvcToDate_Validate(object sender, ValidationEventArgs e)
        {
            ValidateReportDate(e);
        }

        void dvcFromDate_Validate(object sender, ValidationEventArgs e)
        {
            ValidateReportDate(e);
        }

        void ValidateReportDate(ValidationEventArgs e)
        {
            // Checks only when the user commits with Enter or leaves the editor, not on each
            // keystroke.
            if (e.UpdateSource == UpdateEditorSource.EnterKeyPressed || e.UpdateSource == UpdateEditorSource.LostFocus)
            {
                if (e.Value != null)
                {
                    // A value that is not a DateTime becomes null. Nullable comparisons with null
                    // are false, so such a value passes and re-enables Save.
                    DateTime? enteredDate = e.Value as DateTime?;
                    // The valid range is the current company's start and end dates, inclusive. An
                    // out-of-range date marks the editor invalid and disables Save until a valid
                    // date is committed.
                    if (enteredDate < Company.Current.DSTARTDATE || enteredDate > Company.Current.DENDDATE)
                    {
                        e.IsValid = false;
                        e.ErrorContent = string.Format("Date should be between {0} and {1}", Company.Current.DSTARTDATE.ToString("dd/MM/yyyy"), Company.Current.DENDDATE.ToString("dd/MM/yyyy"));
                        Operation.SetEnable(ButtonType.Save, false);
                        return;
                    }
                    Operation.SetEnable(ButtonType.Save, true);
                }
            }
        }

        /// <summary>
        /// Handles edits in the master grid. The check column marks a row changed and sets its
        /// status, while an edit of the reconcile column records the row's remarks for later
        /// restoring.
        /// </summary>
        void DgVSlipForReco_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            SlipReconciliationSC srselect = e.Row as SlipReconciliationSC;
            if (e.Column.FieldName == "CSLIPSCHANGED")
            {
                // Moves the current column to CRECOUNRECO and opens its editor, and unlocks
                // remarks editing.
                gdDSlipforReco.CurrentColumn = dgCSlipforReco.Columns["CRECOUNRECO"];
                dgvSlipforReco.ShowEditor("CRECOUNRECO");
                gcCRemarks.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                Operation.SetEnable(ButtonType.Cancel, true);
                // This marker is what SaveSlipRecoSing filters on, so any row whose check cell was
                // touched is sent on save.
                srselect.CSLIPSCHANGED = "YES";
                // This restores the remarks captured when this row's result column was last
                // edited. The previous handler branch stores them in lastSelected.
                if (string.IsNullOrWhiteSpace(lastSelected as string) || lastSelectedRow != srselect)
                {
                    srselect.CREMARKS = "";
                }
                else
                {
                    srselect.CREMARKS = (string)lastSelected;
                }

                // The cell value is read as a bool. Unticking clears the remarks, even ones just
                // restored, and resets the row to "Not Reconciled"/"Not Started". Ticking sets
                // "Reconciled"/"Correct". Metadata holds the check state, as set after a load.
                if (!(Convert.ToBoolean(e.Value)))
                {
                    srselect.CREMARKS = string.Empty;
                    srselect.CRECOUNRECO = "Not Reconciled";
                    srselect.Metadata = e.Value;
                    srselect.CRECOSTATUS = "Not Started";
                    // The reconciled total is recounted from mLstSlipsforReco, not from the grid
                    // collection.
                    mSlipReconciliationSC.NRECONCILEDSLIPS = (mLstSlipsforReco.Where(c => c.CRECOSTATUS == "Correct").ToList().Count());
                }
                else
                {
                    srselect.CRECOUNRECO = "Reconciled";
                    srselect.Metadata = e.Value;
                    srselect.CRECOSTATUS = "Correct";
                    mSlipReconciliationSC.NRECONCILEDSLIPS = (mLstSlipsforReco.Where(c => c.CRECOSTATUS == "Correct").ToList().Count());
                }
                Operation.SetEnable(ButtonType.Cancel, true);

            }
            else if (e.Column.FieldName == "CRECOUNRECO")
            {
                // Locks remarks and stores this row's current remarks, which the check-column
                // branch restores when the same row is ticked next.
                gcCRemarks.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                lastSelected = srselect.CREMARKS;
                lastSelectedRow = srselect;
            }
        }

        void _TransactionsSrvClient_GetSlipReconciliationCompleted(object sender, GetSlipReconciliationCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                ShowInformation("There have been problems with the service please try again.");
            }
            else
            {
                // Index 0 of the decompressed container holds the slip list. It is read twice:
                // once for the lookups and counts, once for the grid.
                var result = Decompressor.DeSerialize<ListContainer>(e.Result);
                mLstSlipsforReco = result.GetSourceOfType<List<SlipReconciliationSC>>(0);
                ObserColSlipReconciliationSC = result.GetSourceOfType<List<SlipReconciliationSC>>(0).ToObservableCollection();
                // After a load Save is disabled and Cancel, Validate and Clear are enabled. The
                // branch is locked so the shown rows stay tied to the branch they were loaded for.
                Operation.SetEnable(ButtonType.Save, false);
                Operation.SetEnable(ButtonType.Cancel, true);
                Operation.SetEnable(ButtonType.Validate, true);
                Operation.SetEnable(ButtonType.Clear, true);
                ucBranchControl.IsEditable = false;
                SkipDateValidation(false);
                // Totals come from the loaded list. For example, 10 slips of which 3 have status
                // "Correct" give NTOTALSLIPS 10 and NRECONCILEDSLIPS 3.
                mSlipReconciliationSC.NTOTALSLIPS = mLstSlipsforReco.Count();
                mSlipReconciliationSC.NRECONCILEDSLIPS = (mLstSlipsforReco.Where(c => c.CRECOSTATUS == "Correct").ToList().Count());
            }

            // Runs on the error path as well, over whatever collection the grid already holds. It
            // sets each row's check state to true exactly when its status is "Correct".
            if (ObserColSlipReconciliationSC != null)
                foreach (var item in ObserColSlipReconciliationSC)
                {
                    item.Metadata = item.CRECOSTATUS == "Correct" ? true : false;
                }

        }

        void _TransactionsSrvClient_GetSlipGridDetailsCompleted(object sender, GetSlipGridDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            var result = Decompressor.DeSerialize<ListContainer>(e.Result);
            // An empty first slot in the container is reported as a service problem and the detail
            // grid is left unchanged.
            if (result[0] == null)
            {
                ShowInformation("There have been problems with the service please try again.");
                return;
            }
            gdDSlipforReco.ItemsSource = result.GetSourceOfType<List<SlipDetailsSC>>(0);
            // Uses the grid's visible row count, so the instruction total reflects the rows the
            // detail grid shows rather than the raw list length.
            mSlipReconciliationSC.NTOTALINSTRUCTIONS = gdDSlipforReco.VisibleRowCount;
        }

        /// <summary>
        /// Whether the save succeeds or fails, it then enables Cancel, disables Save, and enables
        /// the status combo and both date editors.
        /// </summary>
        void _TransactionsSrvClient_SaveSlipRecoCompleted(object sender, SaveSlipRecoCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error == null)
            {
                ShowSavedSuccessfully(e.Result as string);
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            Operation.SetEnable(ButtonType.Cancel, true);
            Operation.SetEnable(ButtonType.Save, false);
            cmbStatus.IsEnabled = true;
            dvcFromDate.IsEnabled = true;
            dvcToDate.IsEnabled = true;
        }
        void _TransactionsSrvClient_ExportToExcelForSlipRecoCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The file is downloaded only after the service reports no error. IsLoading is cleared
            // on both paths.
            AppHelpers.DownloadExcelFiles(ExcelFileName);
            IsLoading = false;
        }
        #endregion

        #region IBaseControl Members
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {

            return null;
        }

        /// <summary>
        /// Aborts the client, unhooks the service and control handlers wired elsewhere, and nulls
        /// the controls and data so the screen releases its references.
        /// </summary>
        public void Dispose()
        {
            if (mClient != null)
                mClient.Abort();
            mClient.GetSlipReconciliationCompleted -= new EventHandler<GetSlipReconciliationCompletedEventArgs>(_TransactionsSrvClient_GetSlipReconciliationCompleted);
            mClient.GetSlipGridDetailsCompleted -= new EventHandler<GetSlipGridDetailsCompletedEventArgs>(_TransactionsSrvClient_GetSlipGridDetailsCompleted);
            mClient.SaveSlipRecoCompleted -= new EventHandler<SaveSlipRecoCompletedEventArgs>(_TransactionsSrvClient_SaveSlipRecoCompleted);
            mClient.ExportToExcelForSlipRecoCompleted -= new EventHandler<AsyncCompletedEventArgs>(_TransactionsSrvClient_ExportToExcelForSlipRecoCompleted);
            dgvSlipforReco.CellValueChanged -= new CellValueChangedEventHandler(DgVSlipForReco_CellValueChanged);
            dgCSlipforReco.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgCSlipforReco_CurrentItemChanged);
            dvcFromDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(dvcFromDate_Validate);
            dvcToDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(dvcToDate_Validate);

            layoutContainer = null;
            dpFirm.ItemsSource = null;
            cmbOption.ItemsSource = null;
            dvcFromDate = null;
            dvcToDate = null;
            dgCSlipforReco.ItemsSource = null;
            gdDSlipforReco.ItemsSource = null;
            tvDSlipforReco = null;
            dgvSlipforReco = null;
            multDP = null;
            ObserColSlipReconciliationSC = null;
            mSlipDetailsSC = null;
            mSlipReconciliationSC = null;
            mLstSlipsforReco = null;
            mlstSlipDetailsSC = null;

            Operation = null;
        }

        public string GetTitle()
        {
            return "SlipReconciliation";
        }

        public Operations GetCRUDControl()
        {
            return Operation;
        }

        public void IntializeCRUD()
        {
            // Maps each Operations callback to its method, so toolbar Refresh, Save, Cancel,
            // Clear, Validate and Excel run the methods above.
            Operation.RefreshFunc = GetSlipReconciliation;
            Operation.SaveFunc = SaveSlipRecoSing;
            Operation.CancelFunc = GetCancel;
            Operation.ClearFunc = ClearControls;
            Operation.ValidateFunc = GetSelectedData;
            Operation.ExcelFunc = ExcelExport;
        }

        /// <summary>
        /// return the control that should get focus when the page is loaded
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // The firm picker gets focus only when it is enabled and the company is multi-DP.
                // Every other case falls back to the status combo.
                if (dpFirm.IsEnabled)
                {
                    if (Company.IsMultiDP)
                        return dpFirm;
                }
                return cmbStatus;
            }
        }
        #endregion
    }
}
