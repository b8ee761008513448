/*
 * Runs an opening-balance import screen. The user picks a firm and branch, the masters service
 * loads that branch's account balances into the grid, and each row is edited as either a debit or
 * a credit. Instead of a branch, a template account and a four-column comma file can be chosen
 * with btnImport; the service then returns the parsed rows and a message. Every service call is
 * asynchronous: the request sets IsLoading and its Completed handler clears it. The shared
 * OpeningBalMstrSCParam lives in the layout's DataContext, and IntializeCRUD hands Save, Cancel,
 * Validate and Import to the Operations control.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Input;
using AppControls;
using DevExpress.Data;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using Microsoft.Win32;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;

#endregion

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for OpeningBalanceMaster.xaml
    /// </summary>
    public partial class OpeningBalanceMaster : BaseControl, IBaseControl
    {
        #region Variables

        /// <summary>
        /// Masters service client used by every request on this screen. Dispose aborts it and sets
        /// it to null.
        /// </summary>
        MastersSrvClient Master;
        /// <summary>
        /// Account cache filled by _MastersSrvClient_GetDataForImportOpBalTransCompleted for both
        /// the TEMPLATEACC and ALLACC requests. While it is non-empty, the template-account search
        /// and validation use it instead of calling the service.
        /// </summary>
        List<OpeningBalImportTransSC> lstOpBalTransSC;
        #endregion
        #region Constructors & Destructor

        public OpeningBalanceMaster()
        {
            InitializeComponent();
            this.Master = ServiceFactory.GetMastersSrvClient();
            // This handler stays attached for the control's lifetime. The other Completed handlers
            // are attached per request and detach themselves when they run.
            this.Master.GetOpeningBalanceMasterCompleted += new EventHandler<GetOpeningBalanceMasterCompletedEventArgs>(Master_GetOpeningBalanceMasterCompleted);

            // Assigning the property sets layoutControl.DataContext, so this object becomes the
            // binding source for the form. The start date holds the company start until the
            // service returns a stored opening date.
            this._OpeningBalMstrSCParam = new OpeningBalMstrSCParam() { DStartdate = Company.Current.DSTARTDATE };
            SetFocus(this.cboDataProcessingFirm);
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            lstOpBalTransSC = new List<OpeningBalImportTransSC>();

            dgvOpeningBalView.CellValueChanged += new CellValueChangedEventHandler(DgvOpeningBalView_CellValueChanged);
            dgvOpeningBalView.ValidateRow += new GridRowValidationEventHandler(DgvOpeningBalView_ValidateRow);

            txtBranch.SearchClicked += new EventHandler<SimpleSearchEditArgs>(txtBranch_SearchClicked);
            btnImport.MouseLeftButtonDown += new MouseButtonEventHandler(BtnImport_MouseLeftButtonDown);
            // IsLoading stays set until _MastersSrvClient_GetOpeningBalanceDateCompleted clears
            // it.
            this.IsLoading = true;
            this.Master.GetOpeningBalanceDateCompleted += new EventHandler<GetOpeningBalanceDateCompletedEventArgs>(_MastersSrvClient_GetOpeningBalanceDateCompleted);
            this.Master.GetOpeningBalanceDateAsync(this._OpeningBalMstrSCParam.NFIRMNUMBER, Company.Current.CFINANCIALYEAR);

        }
        #endregion
        #region Properties

        
        /// <summary>
        /// Backed by the layout control's DataContext rather than a field. The getter returns null
        /// once layoutControl is null, but the setter dereferences layoutControl without a check.
        /// </summary>
        OpeningBalMstrSCParam _OpeningBalMstrSCParam
        {
            get
            {
                if (this.layoutControl != null)
                {

                    // A direct cast, so any DataContext of another type throws
                    // InvalidCastException.
                    return (OpeningBalMstrSCParam)this.layoutControl.DataContext;

                }
                return null;
            }
            set
            {
                this.layoutControl.DataContext = value;

            }
        }
        /// <summary>
        /// Backed by the grid's ItemsSource. The getter yields null after txtBranch_Validate clears
        /// the grid, and a collection of another type makes the cast throw.
        /// </summary>
        ObservableCollection<OpeningBalanceMasterSC> _OpeningBalanceMasterSCList
        {
            get
            {
                if (this.dgvOpeningBal != null)
                {

                    return (ObservableCollection<OpeningBalanceMasterSC>)this.dgvOpeningBal.ItemsSource;


                }
                return null;
            }
            set
            {

                this.dgvOpeningBal.ItemsSource = value;
            }

        }
        #endregion
        #region Methods

        /// <summary>
        /// Returns true as soon as the request is started. The outcome arrives in
        /// Master_SaveOpeningBalanceMasterCompleted, which clears IsLoading and re-enables the
        /// branch editor.
        /// </summary>
        bool Save()
        {
            this.IsLoading = true;

            // Rebuilds CFilename from the current grid rows, replacing any file text an earlier
            // import left there.
            this._OpeningBalMstrSCParam.CFilename = PrepareImportData();
            // Validate leaves NDiff as an unsigned gap, so any nonzero amount picks the Solnenix
            // key whichever side is larger. NDiff must be refreshed by Validate or a row edit
            // before this line.
            this._OpeningBalMstrSCParam.CTally = (_OpeningBalMstrSCParam.NDiff == 0 ? "OpeningBalTransferForVchr" : "OpeningBalTransferForSolnenixVchr");
            this._OpeningBalMstrSCParam.CFiledirectory = "FILE_DIRECTORY";
            this._OpeningBalMstrSCParam.CFinancialyear = Company.Current.CFINANCIALYEAR;

            // When NDPID is one of these four values, the row text is first sent as a file through
            // UploadControl, and the save request is deferred to
            // UploadControl_FileUploadCompleted. Any other value saves directly.
            if (Company.Current.NDPID == 25100L || Company.Current.NDPID == 56600L || Company.Current.NDPID == 101500L || Company.Current.NDPID == 13300L)
            {
                try
                {
                    // Failures to write the history log from I/O or permissions are swallowed, so
                    // the upload still goes ahead.
                    UploadiagImportHistory("xxxxx", "HISTORY_NAME", "HISTORY_FILE");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }

                UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("UPLOAD_HANDLER");
                UploadControl.Visibility = Visibility.Visible;
                cUploadFileName = string.Empty;
                // Each save gets a new timestamp-plus-GUID name. It is kept in cUploadFileName so
                // UploadControl_FileUploadCompleted can put it into CFilename.
                cUploadFileName = GetUploadFileName();
                // Passes the row text prepared above and the generated file name to the upload
                // control.
                UploadControl.AddItem(this._OpeningBalMstrSCParam.CFilename, cUploadFileName, true);
            }
            else
            {
                // Added per save and removed in the handler itself, so each save request runs the
                // handler once.
                this.Master.SaveOpeningBalanceMasterCompleted += new EventHandler<SaveOpeningBalanceMasterCompletedEventArgs>(Master_SaveOpeningBalanceMasterCompleted);
                this.Master.SaveOpeningBalanceMasterAsync(this._OpeningBalMstrSCParam);
            }

            return true;
        }


        /// <summary>
        /// Reverts pending edits on the bound parameter and on the grid view. Returns true
        /// unconditionally.
        /// </summary>
        bool Cancel()
        {
            this._OpeningBalMstrSCParam.CancelEdit();
            dgvOpeningBalView.CancelEdit();
            return true;
        }

        /// <summary>
        /// Returns false without a message when the grid has no rows or any editor in the layout
        /// fails MyValidationHelper. Otherwise it recomputes the totals and gap and returns true.
        /// </summary>
        bool Validate()
        {
            if (_OpeningBalanceMasterSCList == null || _OpeningBalanceMasterSCList.Count == 0)
            {
                return false;
            }
            if (!MyValidationHelper.IsValid(this.layoutControl))
            {
                return false;
            }
            // The totals are rounded to two decimals. ValidateRow stores the same sums unrounded.
            _OpeningBalMstrSCParam.NDebitTotal = Math.Round(_OpeningBalanceMasterSCList.Select(c => c.NDEBITAMOUNT).Sum(), 2);
            _OpeningBalMstrSCParam.NCreditTotal = Math.Round(_OpeningBalanceMasterSCList.Select(c => c.NCREDITAMOUNT).Sum(), 2);
            // Example: debits 100.10 and 50.25 with one credit of 120 give totals 150.35 and 120,
            // so NDiff is 30.35 and the notice below is shown.
            _OpeningBalMstrSCParam.NDiff = DiffBetweenDredit_Debit(_OpeningBalMstrSCParam.NDebitTotal, _OpeningBalMstrSCParam.NCreditTotal);
            // An imbalance only shows a notice. Validation still returns true, and Save later
            // routes the gap by the Solnenix key.
            if (_OpeningBalMstrSCParam.NDiff > 0)
            {
                ShowInformation("Transfering imbalance balances to Solnenix click OK to continue and CANCEL to avoid");
            }
            return true;
        }

        /// <summary>
        /// Returns true only. The file import is driven by BtnImport_MouseLeftButtonDown instead.
        /// </summary>
        bool Import()
        {
            return true;
        }

        /// <summary>
        /// Appends a line to the import history log.
        /// </summary>
        private void UploadiagImportHistory(string KeyName, string CFiledirectory, string CFilename)
        {
            // One comma-separated record: the key, a fixed operation label, today's date, the
            // 12-hour time with AM/PM, and the file name argument.
            var message = KeyName + "," + "OPENING BALANCE" + "," + DateTime.Today.ToString("dd/MMM/yyyy") + "," + DateTime.Now.ToString("hh:mm tt") + "," + CFilename;

            // One log file per directory argument and per day, under BaseDirectory\Logs. Append
            // mode with ReadWrite sharing lets other writers keep it open. A missing Logs folder
            // raises DirectoryNotFoundException, an IOException that Save catches.
            using (var writer = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + @"\Logs\ImportHistory-" + CFiledirectory + DateTime.Today.ToString("dd_MM_yyyy") + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                writer.WriteLine(message);
                writer.Close();
            }

        }

        /// <summary>
        /// Format: a ddMMyyyyHHmmss timestamp, an underscore, a new GUID and ".txt". The GUID keeps
        /// names distinct within the same second, and the name is also stored in
        /// cUploadFileContent.
        /// </summary>
        string GetUploadFileName()
        {
            cUploadFileContent = string.Format("{0:ddMMyyyyHHmmss}_{1}", DateTime.Now, Guid.NewGuid().ToString() + ".txt");
            return cUploadFileContent;
        }

        /// <summary>
        /// Turns each grid row into one "code,name,amount,side" line and joins them with NewLine.
        /// This is the same four-field layout the import checks for.
        /// </summary>
        string PrepareImportData()
        {
            _ = string.Empty;
            ObservableCollection<OpeningBalanceMasterSC> lstOfOpBalMstr = dgvOpeningBal.ItemsSource as ObservableCollection<OpeningBalanceMasterSC>;
            // The name is blanked and the amount is the debit when nonzero, else the credit.
            // Example: code ACC with debit 0, credit 250 and "Cr" gives "ACC,,250,Cr". Both
            // amounts zero gives "ACC,,0," because the side marker is dropped.
            lstOfOpBalMstr = lstOfOpBalMstr.Select(c => new OpeningBalanceMasterSC()
            {
                CACCOUNTCODE = c.CACCOUNTCODE,
                CACCOUNTNAME = "",
                NOpeningBal = (c.NDEBITAMOUNT != 0 ? c.NDEBITAMOUNT : c.NCREDITAMOUNT),
                CDEBITCREDIT = ((c.NCREDITAMOUNT == 0 && c.NDEBITAMOUNT == 0) ? null : c.CDEBITCREDIT)
            }).ToList().ToObservableCollection();

            return string.Join(Environment.NewLine, lstOfOpBalMstr.Select(c => string.Format("{0},{1},{2},{3}", c.CACCOUNTCODE, c.CACCOUNTNAME, c.NOpeningBal, c.CDEBITCREDIT)).ToArray());

        }

        /// <summary>
        /// Only starts the request. Master_GetOpeningBalanceMasterCompleted fills the grid and
        /// clears IsLoading.
        /// </summary>
        void GetOpeningBalanceMaster(int nFirmNumber, string CBranchCode, string CFinancialYear)
        {
            this.IsLoading = true;

            this.Master.GetOpeningBalanceMasterAsync(nFirmNumber, CBranchCode, CFinancialYear);

        }

        /// <summary>
        /// With a branch, copies its code and name onto the param and reloads the grid for the firm
        /// selected in cboDataProcessingFirm. With null, it clears only the code and name and
        /// leaves the grid alone. If the param is null, nothing happens.
        /// </summary>
        void PrepareBranch(BranchMasterSC selectedBranch)
        {
            if (this._OpeningBalMstrSCParam != null)
            {
                if (selectedBranch != null)
                {
                    this._OpeningBalMstrSCParam.CBranchcode = selectedBranch.CBRANCHCODE;
                    this._OpeningBalMstrSCParam.CBranchName = selectedBranch.CBRANCHNAME;
                    this.GetOpeningBalanceMaster(this.cboDataProcessingFirm.SelectedFirmNumber, selectedBranch.CBRANCHCODE, Company.Current.CFINANCIALYEAR);
                }
                else
                {
                    if (this._OpeningBalMstrSCParam != null)
                    {
                        this._OpeningBalMstrSCParam.CBranchcode = null;
                        this._OpeningBalMstrSCParam.CBranchName = null;
                    }
                }

            }
        }


        /// <summary>
        /// Returns the unsigned gap, so the direction of an imbalance is lost. Debit 500 with
        /// credit 320 gives 180, and so does debit 320 with credit 500. A null on either side fails
        /// both lifted comparisons and gives 0.
        /// </summary>
        double DiffBetweenDredit_Debit(double? dDebit, double? dCredit)
        {
            double dDiff = 0;

            if (dDebit > dCredit)
            {
                dDiff = Convert.ToDouble(dDebit) - Convert.ToDouble(dCredit);
            }
            else if (dCredit > dDebit)
            {
                dDiff = Convert.ToDouble(dCredit) - Convert.ToDouble(dDebit);
            }

            return dDiff;
        }
        #endregion
        #region Event Handlers


        private void DgvOpeningBal_CustomSummary(object sender, CustomSummaryEventArgs e)
        {
            // Only the Finalize stage sets a value. The grid's first two group summaries are read
            // as debit and credit for the group, and their unsigned gap becomes this summary's
            // value. A missing summary converts to 0.
            if (e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                double nDebtotal = Convert.ToDouble(e.GetGroupSummary(e.GroupRowHandle, (dgvOpeningBal.GroupSummary)[0]));
                double nCrdtotal = Convert.ToDouble(e.GetGroupSummary(e.GroupRowHandle, (dgvOpeningBal.GroupSummary)[1]));

                e.TotalValue = DiffBetweenDredit_Debit(nDebtotal, nCrdtotal);
            }
        }
        /// <summary>
        /// Handles the Validate event to the txtBranch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ValidationEventArgs"/> instance containing the event data.</param>
        void txtBranch_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                // Losing focus or closing the dropdown does the full commit. An unknown code
                // clears the branch and grid and unlocks the template-account and import controls.
                // A known code loads that branch's grid and locks those controls.
                if (e.UpdateSource == UpdateEditorSource.LoseFocus || e.UpdateSource == UpdateEditorSource.EditorClosingUp)
                {
                    // Branches are filtered by the param's firm number, so a code that exists only
                    // under another firm is rejected.
                    var lstOfBranch = Data.Branches.Where(c => c.NFIRMNUMBER == _OpeningBalMstrSCParam.NFIRMNUMBER).ToList();
                    if (!lstOfBranch.Any(c => c.CBRANCHCODE == Convert.ToString(e.Value)))
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Invalid branch code!";
                        SetFocus(this.txtBranch);
                        this.PrepareBranch(null);

                        this.txtTempAccForOpBalTransfer.IsEnabled = true;
                        this.btnImport.IsEnabled = true;
                        // With no ItemsSource, _OpeningBalanceMasterSCList reads null, and
                        // Validate then returns false.
                        this.dgvOpeningBal.ItemsSource = null;
                    }
                    else
                    {
                        // SingleOrDefault throws if two branches of the same firm share this code.
                        BranchMasterSC selectedBranch = lstOfBranch.Where(c => c.CBRANCHCODE == Convert.ToString(e.Value)).SingleOrDefault();

                        this.PrepareBranch(selectedBranch);
                        e.IsValid = true;
                        e.ErrorContent = null;
                        // Choosing a branch clears the template account and disables
                        // txtTempAccForOpBalTransfer and btnImport. The file import needs
                        // CTEMPACC, so it cannot run while a branch grid is loaded.
                        _OpeningBalMstrSCParam.CTEMPACC = string.Empty;
                        _OpeningBalMstrSCParam.CACCOUNTNAME = string.Empty;
                        this.txtTempAccForOpBalTransfer.IsEnabled = false;
                        this.btnImport.IsEnabled = false;
                        Keyboard.ClearFocus();
                    }

                }
                else if (e.UpdateSource == UpdateEditorSource.TextInput)
                {
                    var lstOfBranch = Data.Branches.Where(c => c.NFIRMNUMBER == _OpeningBalMstrSCParam.NFIRMNUMBER).ToList();
                    if (!lstOfBranch.Any(c => c.CBRANCHCODE == Convert.ToString(e.Value)))
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Invalid branch code!";
                        SetFocus(this.txtBranch);

                        this.txtTempAccForOpBalTransfer.IsEnabled = true;
                        this.btnImport.IsEnabled = true;
                        this.dgvOpeningBal.ItemsSource = null;
                    }
                    else
                    {
                        BranchMasterSC selectedBranch = lstOfBranch.Where(c => c.CBRANCHCODE == Convert.ToString(e.Value)).SingleOrDefault();

                        _OpeningBalMstrSCParam.CBranchcode = selectedBranch.CBRANCHCODE;
                        _OpeningBalMstrSCParam.CBranchName = selectedBranch.CBRANCHNAME;
                        e.IsValid = true;
                        e.ErrorContent = null;
                        _OpeningBalMstrSCParam.CTEMPACC = string.Empty;
                        _OpeningBalMstrSCParam.CACCOUNTNAME = string.Empty;
                        this.txtTempAccForOpBalTransfer.IsEnabled = false;
                        this.btnImport.IsEnabled = false;
                        Keyboard.ClearFocus();
                    }
                }
                // This runs only for non-null values. Any KeyDown update disables the operations
                // control, and every other update source enables it again.
                if (e.UpdateSource == UpdateEditorSource.KeyDown)
                {
                    this.ccOperations.IsEnabled = false;
                }
                else
                {
                    this.ccOperations.IsEnabled = true;
                }
            }
        }


        void txtBranch_SearchClicked(object sender, SimpleSearchEditArgs e)
        {

            // Only the current firm's branches are offered. The "Select Branch" identity must
            // match the string tested in SearchPanel_RowSearchedClicked.
            var branches = Data.Branches.Where(c => c.NFIRMNUMBER == _OpeningBalMstrSCParam.NFIRMNUMBER).ToList();
            SearchPanel.Initialize(branches, "Select Branch");
            SearchPanel.SetColumnWidth(new int[] { 200, 200 });
            SearchPanel.ShowSearchPanel();
        }
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {

            // Any other identity is treated as the account search, so the selected item must then
            // be an OpeningBalImportTransSC or the cast throws.
            if (e.Identity.ToString() == "Select Branch")
            {
                BranchMasterSC selectedBranch = (BranchMasterSC)e.GridSelectedItem;

                this.PrepareBranch(selectedBranch);

            }
            else
            {
                OpeningBalImportTransSC selectedOpBalTrans = (OpeningBalImportTransSC)e.GridSelectedItem;
                // Only the account code is copied. CACCOUNTNAME keeps whatever value it had.
                this._OpeningBalMstrSCParam.CTEMPACC = selectedOpBalTrans.CACCOUNTCODE;
            }
        }
        /// <summary>
        /// Refreshes the totals and NDiff after each row commit, so the Solnenix key chosen in Save
        /// reflects edits made since the last Validate.
        /// </summary>
        private void DgvOpeningBalView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            this._OpeningBalMstrSCParam.NDebitTotal = this._OpeningBalanceMasterSCList.Select(c => c.NDEBITAMOUNT).Sum();
            _OpeningBalMstrSCParam.NCreditTotal = _OpeningBalanceMasterSCList.Select(c => c.NCREDITAMOUNT).Sum();
            _OpeningBalMstrSCParam.NDiff = DiffBetweenDredit_Debit(_OpeningBalMstrSCParam.NDebitTotal, _OpeningBalMstrSCParam.NCreditTotal);
        }
        private void DgvOpeningBalView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // int.MinValue is the grid's invalid row handle. Changes reported for it are ignored.
            if (e.RowHandle == int.MinValue) return;
            var row = (OpeningBalanceMasterSC)e.Row;
            if (row != null)
            {
                // Keeps each row one-sided. Entering a credit, even 0, zeroes the debit and marks
                // "Cr", and the reverse for a debit. Example: a row with debit 300 that gets
                // credit 120 becomes debit 0, credit 120, "Cr". This keeps the marker consistent
                // with PrepareImportData's debit-else-credit amount.
                if (e.Column.FieldName == "NCREDITAMOUNT")
                {
                    e.Handled = true;
                    row.NDEBITAMOUNT = 0;
                    row.CDEBITCREDIT = "Cr" ;
                }
                else if (e.Column.FieldName == "NDEBITAMOUNT")
                {
                    e.Handled = true;
                    row.NCREDITAMOUNT = 0;
                    row.CDEBITCREDIT = "Dr";
                }
            }
        }
        void BtnImport_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {


            string lstOfImport = string.Empty;
            string[] lstOfImportLines = null;
            // Import is refused until a template account code is set. Choosing a branch clears
            // that code.
            if (string.IsNullOrWhiteSpace(this._OpeningBalMstrSCParam.CTEMPACC))
            {
                ShowInformation("Please select Template account.");
                return;
            }
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Multiselect = false
                             
            };
            // ShowDialog returns bool?, so a null result is treated like Cancel.
            if (openFileDialog.ShowDialog() == true)
            {
                this.IsLoading = true;
                this.dgvOpeningBal.ShowLoadingPanel = true;
                try
                {

                    using (StreamReader reader = new StreamReader(openFileDialog.OpenFile()))
                    {
                        lstOfImport = reader.ReadToEnd();
                    }
                    // Splitting on each character of NewLine separately handles both CRLF and LF
                    // files. RemoveEmptyEntries drops blank lines, including the empty piece
                    // between CR and LF.
                    lstOfImportLines = lstOfImport.Split(Environment.NewLine.ToArray(), StringSplitOptions.RemoveEmptyEntries);
                    // Only the first line's field count is checked, and it must be exactly four.
                    // An empty file leaves no lines, so the index throws and the catch below
                    // reports it.
                    if (lstOfImportLines[0].Split(',').Count() == 4)
                    {
                        // The cleaned lines go to the service as the file text in CFilename,
                        // together with the selected firm and the current financial year.
                        _OpeningBalMstrSCParam.CFilename = string.Join(Environment.NewLine, lstOfImportLines);
                        this._OpeningBalMstrSCParam.NFIRMNUMBER = this.cboDataProcessingFirm.SelectedFirmNumber;
                        this._OpeningBalMstrSCParam.CFinancialyear = Company.Current.CFINANCIALYEAR;
                        // Attached per import and removed in
                        // Master_ImportOpeningBalanceMasterCompleted.
                        this.Master.ImportOpeningBalanceMasterCompleted += new EventHandler<ImportOpeningBalanceMasterCompletedEventArgs>(Master_ImportOpeningBalanceMasterCompleted);
                        this.Master.ImportOpeningBalanceMasterAsync(this._OpeningBalMstrSCParam);
                    }
                    else
                    {
                        ShowInformation("Invalid template.");
                        this.dgvOpeningBal.ShowLoadingPanel = false;
                        this.IsLoading = false;
                    }

                }
                catch (Exception x)
                {
                    // No completion event will arrive after this failure, so the loading state is
                    // reset here.
                    MyMessageHelper.ShowError(x.Message);
                    this.dgvOpeningBal.ShowLoadingPanel = false;
                    this.IsLoading = false;
                }



            }
        }
        private void txtDate_Validate(object sender, ValidationEventArgs e)
        {
            // Checks only on dropdown close or typed input, and skips values whose text form is
            // empty.
            if (e.UpdateSource == UpdateEditorSource.EditorClosingUp || e.UpdateSource == UpdateEditorSource.TextInput)
            {
                if (!String.IsNullOrEmpty(Convert.ToString(e.Value)))
                {
                    e.IsValid = true;
                    e.ErrorContent = null;

                    // The cast assumes the editor's value is a DateTime.
                    DateTime dtSelected = (DateTime)e.Value;
                    // The range check is inclusive at both ends and compares the date part of the
                    // chosen value with the company's start and end dates.
                    if (dtSelected.Date < Company.Current.DSTARTDATE || dtSelected.Date > Company.Current.DENDDATE)
                    {
                        e.IsValid = false;
                        e.ErrorContent = string.Format("Date should be between {0} and {1}",
                            Company.Current.DSTARTDATE.ToString("dd/MMM/yyyy"),
                            Company.Current.DENDDATE.ToString("dd/MMM/yyyy"));
                    }
                }
            }
        }

        private void txtTempAccForOpBalTransfer_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // On first use the accounts are fetched and the search panel opens from the completion
            // handler once e.UserState reads TEMPLATEACC. Later clicks reuse lstOpBalTransSC
            // directly.
            if (lstOpBalTransSC == null || lstOpBalTransSC.Count == 0)
            {

                this.IsLoading = true;
                this.Master.GetDataForImportOpBalTransCompleted += new EventHandler<GetDataForImportOpBalTransCompletedEventArgs>(_MastersSrvClient_GetDataForImportOpBalTransCompleted);
                this.Master.GetDataForImportOpBalTransAsync(this.cboDataProcessingFirm.SelectedFirmNumber, "TEMPLATEACC");
            }
            else
            {
                SearchPanel.Initialize(lstOpBalTransSC, "Search Account");
                SearchPanel.ShowSearchPanel();
            }
        }

        private void txtTempAccForOpBalTransfer_Validate(object sender, ValidationEventArgs e)
        {
            // Runs on dropdown close or focus loss. An empty value clears both the code and the
            // name.
            if (e.UpdateSource == UpdateEditorSource.EditorClosingUp || e.UpdateSource == UpdateEditorSource.LoseFocus)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // With no cached accounts, the check is deferred. The editor is left marked
                    // valid, and the ALLACC branch of the completion handler tests CTEMPACC once
                    // the list arrives.
                    if (lstOpBalTransSC == null || lstOpBalTransSC.Count == 0)
                    {
                        this.IsLoading = true;
                        this.Master.GetDataForImportOpBalTransCompleted += new EventHandler<GetDataForImportOpBalTransCompletedEventArgs>(_MastersSrvClient_GetDataForImportOpBalTransCompleted);
                        this.Master.GetDataForImportOpBalTransAsync(this.cboDataProcessingFirm.SelectedFirmNumber, "ALLACC");
                    }
                    else
                    {
                        // Codes are compared after trimming both sides, so surrounding spaces in
                        // the cache or the input do not matter.
                        if (!lstOpBalTransSC.Any(c => c.CACCOUNTCODE.Trim() == Convert.ToString(e.Value).Trim()))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Invalid account!";
                            _OpeningBalMstrSCParam.CTEMPACC = string.Empty;
                            _OpeningBalMstrSCParam.CACCOUNTNAME = string.Empty;
                        }
                        else
                        {
                            e.IsValid = true;
                            e.ErrorContent = string.Empty;
                            _OpeningBalMstrSCParam.CACCOUNTNAME = lstOpBalTransSC.Where(c => c.CACCOUNTCODE.Trim() == Convert.ToString(e.Value).Trim()).Select(c => c.CACCOUNTNAME).FirstOrDefault();
                        }
                    }
                }
                else
                {
                    _OpeningBalMstrSCParam.CTEMPACC = string.Empty;
                    _OpeningBalMstrSCParam.CACCOUNTNAME = string.Empty;
                }
            }
        }
        #region Service EventHandlers

        /// <summary>
        /// Handles the GetOpeningBalanceMasterCompleted event to the Master control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="GetOpeningBalanceMasterCompletedEventArgs"/> instance containing the event data.</param>
        void Master_GetOpeningBalanceMasterCompleted(object sender, GetOpeningBalanceMasterCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // The result is a compressed serialized ListContainer. Its first
                // List<OpeningBalanceMasterSC> source becomes the grid rows.
                ListContainer lstContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                this._OpeningBalanceMasterSCList = lstContainer.GetSourceOfType<List<OpeningBalanceMasterSC>>(0).ToObservableCollection();
                // Editing is allowed, including the two named columns, only when the rebuilt
                // collection is not null.
                if (this._OpeningBalanceMasterSCList == null)
                {
                    this.dgvOpeningBalView.AllowEditing = false;
                    this.dgvOpeningBalView.AllowEditingColumns(false, gridColDepName, gridColCrdOrDbt);
                }
                else
                {
                    this.dgvOpeningBalView.AllowEditing = true;
                    this.dgvOpeningBalView.AllowEditingColumns(true, gridColDepName, gridColCrdOrDbt);
                }
            }

            // Cleared on both success and error.
            this.IsLoading = false;
        }

        /// <summary>
        /// Handles the SaveOpeningBalanceMasterCompleted event to the Master control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SaveOpeningBalanceMasterCompletedEventArgs"/> instance containing the event data.</param>
        void Master_SaveOpeningBalanceMasterCompleted(object sender, SaveOpeningBalanceMasterCompletedEventArgs e)
        {

            // Detaching first means the next save's += adds only one subscription.
            this.Master.SaveOpeningBalanceMasterCompleted -= new EventHandler<SaveOpeningBalanceMasterCompletedEventArgs>(Master_SaveOpeningBalanceMasterCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                this.dgvOpeningBal.RefreshData();
                this.ShowSavedSuccessfully(e.Result);

            }

            // Re-enables the branch editor that a successful import disabled.
            this.txtBranch.IsEnabled = true;
            this.IsLoading = false;

        }

        /// <summary>
        /// Handles the ImportOpeningBalanceMasterCompleted event to the Master control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ImportOpeningBalanceMasterCompletedEventArgs"/> instance containing the event data.</param>
        void Master_ImportOpeningBalanceMasterCompleted(object sender, ImportOpeningBalanceMasterCompletedEventArgs e)
        {
            this.Master.ImportOpeningBalanceMasterCompleted -= new EventHandler<ImportOpeningBalanceMasterCompletedEventArgs>(Master_ImportOpeningBalanceMasterCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer lstContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                this._OpeningBalanceMasterSCList = lstContainer.GetSourceOfType<List<OpeningBalanceMasterSC>>(0).ToObservableCollection();
                // Imported rows are shown read-only.
                this.dgvOpeningBalView.AllowEditing = false;
                this.dgvOpeningBalView.AllowEditingColumns(false, gridColDepName, gridColCrdOrDbt);
                // The container's first string source is the service's message, shown as is.
                ShowInformation(lstContainer.GetSourceOfType<string>(0));
            }
            // A successful import disables the branch editor and an error enables it. Only a
            // completed save enables it again after that.
            this.txtBranch.IsEnabled = e.Error != null;
            this.dgvOpeningBal.ShowLoadingPanel = false;
            this.IsLoading = false;

        }

        /// <summary>
        /// Handles the GetOpeningBalanceDateCompleted event to the _MastersSrvClient control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="GetOpeningBalanceDateCompletedEventArgs"/> instance containing the event data.</param>
        void _MastersSrvClient_GetOpeningBalanceDateCompleted(object sender, GetOpeningBalanceDateCompletedEventArgs e)
        {
            this.Master.GetOpeningBalanceDateCompleted -= new EventHandler<GetOpeningBalanceDateCompletedEventArgs>(_MastersSrvClient_GetOpeningBalanceDateCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // An empty result means no stored opening date: the company start date is used and
                // the date picker is locked. Otherwise the text is parsed with Convert.ToDateTime
                // under the current culture.
                if (string.IsNullOrEmpty(e.Result))
                {
                    this._OpeningBalMstrSCParam.DStartdate = Company.Current.DSTARTDATE;
                    this.cboOpBalDate.IsEnabled = false;
                }
                else
                {
                    this._OpeningBalMstrSCParam.DStartdate = Convert.ToDateTime(e.Result);
                }
            }

            // Ends the loading state set in the constructor.
            this.IsLoading = false;
        }

        /// <summary>
        /// Handles the GetDataForImportOpBalTransCompleted event to the __MastersSrvClient control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="GetDataForImportOpBalTransCompletedEventArgs"/> instance containing the event data.</param>
        void _MastersSrvClient_GetDataForImportOpBalTransCompleted(object sender, GetDataForImportOpBalTransCompletedEventArgs e)
        {
            this.Master.GetDataForImportOpBalTransCompleted -= new EventHandler<GetDataForImportOpBalTransCompletedEventArgs>(_MastersSrvClient_GetDataForImportOpBalTransCompleted);
            // Cleared before the result is checked, so an error dialog does not leave the screen
            // in the loading state.
            this.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer lstContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                // Replaces the cache with this call's list whichever tag was used, so a later
                // TEMPLATEACC search shows the ALLACC list and vice versa.
                lstOpBalTransSC = lstContainer.GetSourceOfType<List<OpeningBalImportTransSC>>(0);
                string searchType = e.UserState.ToString();
                if (searchType == "TEMPLATEACC")
                {
                    SearchPanel.Initialize(lstOpBalTransSC, "Search Account");
                    SearchPanel.ShowSearchPanel();
                }
                else if (searchType == "ALLACC")
                {
                    // For ALLACC this completes the check that txtTempAccForOpBalTransfer_Validate
                    // deferred. An unknown code clears the code and the name.
                    if (!lstOpBalTransSC.Any(c => c.CACCOUNTCODE.Trim() == _OpeningBalMstrSCParam.CTEMPACC.Trim()))
                    {
                        _OpeningBalMstrSCParam.CTEMPACC = string.Empty;
                        _OpeningBalMstrSCParam.CACCOUNTNAME = string.Empty;
                        ShowInformation("There is no account under the selected firm!");
                    }
                    else
                    {


                        _OpeningBalMstrSCParam.CACCOUNTNAME = lstOpBalTransSC.Where(c => c.CACCOUNTCODE.Trim() == _OpeningBalMstrSCParam.CTEMPACC.Trim()).Select(c => c.CACCOUNTNAME).FirstOrDefault();
                    }

                }
            }
        }
        #endregion
        #region ICRUDControl Members

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {
            if (this.Master != null)
            {
                // Aborts the client and detaches all five Completed handlers before any field
                // below is cleared.
                this.Master.Abort();
                this.Master.GetOpeningBalanceMasterCompleted -= new EventHandler<GetOpeningBalanceMasterCompletedEventArgs>(Master_GetOpeningBalanceMasterCompleted);
                this.Master.SaveOpeningBalanceMasterCompleted -= new EventHandler<SaveOpeningBalanceMasterCompletedEventArgs>(Master_SaveOpeningBalanceMasterCompleted);
                this.Master.ImportOpeningBalanceMasterCompleted -= new EventHandler<ImportOpeningBalanceMasterCompletedEventArgs>(Master_ImportOpeningBalanceMasterCompleted);
                this.Master.GetOpeningBalanceDateCompleted -= new EventHandler<GetOpeningBalanceDateCompletedEventArgs>(_MastersSrvClient_GetOpeningBalanceDateCompleted);
                this.Master.GetDataForImportOpBalTransCompleted -= new EventHandler<GetDataForImportOpBalTransCompletedEventArgs>(_MastersSrvClient_GetDataForImportOpBalTransCompleted);
                this.Master = null;
            }
            dgvOpeningBal.CustomSummary -= DgvOpeningBal_CustomSummary;
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            dgvOpeningBalView.CellValueChanged -= new CellValueChangedEventHandler(DgvOpeningBalView_CellValueChanged);
            dgvOpeningBalView.ValidateRow -= new GridRowValidationEventHandler(DgvOpeningBalView_ValidateRow);
            txtBranch.Validate -= txtBranch_Validate;
            txtBranch.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(txtBranch_SearchClicked);
            btnImport.MouseLeftButtonDown -= new MouseButtonEventHandler(BtnImport_MouseLeftButtonDown);
            cboOpBalDate.Validate -= txtDate_Validate;
            txtTempAccForOpBalTransfer.SearchClicked -= txtTempAccForOpBalTransfer_SearchClicked;
            txtTempAccForOpBalTransfer.Validate -= txtTempAccForOpBalTransfer_Validate;
            // Setting the param to null writes layoutControl.DataContext, so it must run before
            // layoutControl is set to null further down. The same holds for the grid list and
            // dgvOpeningBal.
            this._OpeningBalanceMasterSCList = null;
            this._OpeningBalMstrSCParam = null;
            ccOperations = null;
            this.cboDataProcessingFirm.ItemsSource = null;
            this.cboDataProcessingFirm = null;
            this.dgvOpeningBal.ItemsSource = null;
            dgvOpeningBalView = null;
            dgvOpeningBal = null;
            txtBranch = null;
            cboOpBalDate = null;
            btnImport = null;
            gridColCrdOrDbt = null;
            gridColDepName = null;
            gridColAmount = null;
            gridColDepCode = null;
            gridColIAGTranNo = null;
            gridAmtSummary = null;
            layoutControl = null;
            lstOpBalTransSC = null;
            txtPortOpBal = null;
            txtGlAcc = null;
            txtTempAccForOpBalTransfer = null;
        }

        public string GetTitle()
        {
            return "Opening Balance Import";
        }

        public Operations GetCRUDControl()
        {
            return this.ccOperations;
        }

        public void IntializeCRUD()
        {
            // Hands the Operations control the four bool-returning delegates it calls for save,
            // cancel, validate and import.
            this.ccOperations.SaveFunc = this.Save;
            this.ccOperations.CancelFunc = this.Cancel;
            this.ccOperations.ValidateFunc = this.Validate;
            this.ccOperations.ImportFunc = this.Import;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // When Company.IsMultiDP is set, the firm picker takes the default focus;
                // otherwise the branch editor does.
                if (Company.IsMultiDP)
                    return cboDataProcessingFirm;
                else
                    return txtBranch;
            }
        }

        #endregion
        #region "MemberVariables"
        /// <summary>
        /// cUploadFileContent keeps the last name from GetUploadFileName. cUploadFileName is the
        /// copy Save passes to UploadControl and UploadControl_FileUploadCompleted writes into
        /// CFilename.
        /// </summary>
        string cUploadFileContent = string.Empty;
        string cUploadFileName = string.Empty;
        #endregion

        /// <summary>
        /// Completes the upload path of Save. CFilename switches from the row text to the uploaded
        /// file's name, then the save request is sent and the upload control is hidden.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            this._OpeningBalMstrSCParam.CFilename = cUploadFileName;
            this.Master.SaveOpeningBalanceMasterCompleted += new EventHandler<SaveOpeningBalanceMasterCompletedEventArgs>(Master_SaveOpeningBalanceMasterCompleted);
            this.Master.SaveOpeningBalanceMasterAsync(this._OpeningBalMstrSCParam);
            UploadControl.Visibility = Visibility.Collapsed;

        }
        #endregion
    }
}
