/*
 * Edits the charge slabs of one fee for one firm in a DevExpress grid, loading rows asynchronously
 * from the masters service and saving them back as CSV text in which each row carries an action
 * flag in cIUAct. The toolbar (coperations) drives Add, Edit, Save, Delete, Cancel, Validate and
 * Refresh through the delegates registered in IntializeCRUD, while grid event handlers chain the
 * date ranges of neighbouring rows as the user edits, inserts or deletes. The toolbar methods and
 * the handlers share currentState, mIncreaseDecreaseIn and the remembered rows. For the listed
 * NDPID values, save and delete first append a line to a daily amendment log and hand the CSV to
 * an upload control under a generated name; the service call is made only when the upload
 * completes. Each service completion handler is attached just before its call and detaches itself.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using BelmeRa.Model;
using AppControls;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.Masters;
using DevExpress.Data;
using System.Collections.ObjectModel;
using System.Data;
using BelmeRa.MastersRef;
using BelmeRa.HelpersRef;
using System.Linq;
using System.IO;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for SpecificAMCCharges.xaml
    /// </summary>
    public partial class SpecificAMCCharges : BaseControl, IBaseControl
    {
        /// <summary>
        /// Twelve positional fields: from value, to value, fixed, minimum, maximum, percent, from
        /// date, to date, firm number, fee code, main code and action flag. getCsvRow fills it, and
        /// so does the single row that getCsvData sends for an empty grid.
        /// </summary>
        const string CsvRowFormat = "{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11}";
        /// <summary>
        /// Created in the constructor and aborted in Dispose; the load and save calls of this form
        /// all go through this client.
        /// </summary>
        MastersSrvClient _MasterServiceClient;
        HelpersSrvClient _ApprovalHelperClient;
        /// <summary>
        /// Last list deserialized by the load completion handler; the grid's bound collection is
        /// built from it.
        /// </summary>
        List<SpecificAMCChargesSC> mSpecificAMCChargesSC { get; set; }
        /// <summary>
        /// Reads and writes the grid's ItemsSource directly, so it is null after mCancelSelected or
        /// a successful save clears the source, and it stays null until the next load.
        /// </summary>
        private ObservableCollection<SpecificAMCChargesSC> CurrSpecificAMCChargesSC
        {
            get { return (ObservableCollection<SpecificAMCChargesSC>)dgvFeeClientCharges.ItemsSource; }
            set { dgvFeeClientCharges.ItemsSource = value; }
        }
        /// <summary>
        /// Context for the service calls, fixed by the constructor; firm number, fee code and main
        /// code are also written into every CSV row.
        /// </summary>
        int _firmNumber;
        int _feesCode = 0;
        DateTime _fromDate;
        string _feesMainCode;
        string _option;
        /// <summary>
        /// Set to true whenever DgvFeeClientChargesView_ValidateRow rejects a row, and read by
        /// DgvFeeClientChargesView_ShowingEditor to let the editor open again.
        /// </summary>
        bool RowChanged = false;
        /// <summary>
        /// FormState value of the pending action. mAddSelected and mEditSelected set it directly,
        /// save and delete overwrite it from the toolbar state, and the save completion handler
        /// branches on it.
        /// </summary>
        string currentState = string.Empty;
        /// <summary>
        /// Edit mode used by DgvFeeClientChargesView_CellValueChanged: Edit or Delete from the
        /// toolbar methods, or the text of a RowState from
        /// DgvFeeClientChargesView_GridRowStateChanged; the text of RowState.U stops date chaining.
        /// </summary>
        string mIncreaseDecreaseIn = string.Empty;
        /// <summary>
        /// Current grid item captured on each non-null cell change;
        /// DgvFeeClientChargesView_GridRowStateChanged starts a newly inserted row on the day after
        /// its dToDate. Being dynamic, its members are bound at run time.
        /// </summary>
        dynamic mCurrentCell;
        /// <summary>
        /// Last row that received focus; DgvFeeClientChargesView_GridRowStateChanged cancels an
        /// insert when this row is still open-ended.
        /// </summary>
        dynamic mEditedItem;

        /// <summary>
        /// Name generated for the uploaded CSV; after the upload it is sent to the save service in
        /// place of the CSV text.
        /// </summary>
        string mRowActionState = string.Empty;
        string mAmendmentFileName = string.Empty;

        /// <summary>
        /// Offsets from the focused row that DgvFeeClientChargesView_GridRowDeleted uses to reach
        /// its neighbours. Each grows by one when the neighbour it points at is flagged with
        /// RowState.U, so later deletions reach past rows already flagged; they only grow within
        /// one form instance.
        /// </summary>
        int mNextUPRowCounting = 1, mNextDnRowCounting = 1;

        /// <summary>
        /// Stores the context, shows the descriptions and keeps the CRUD buttons and the grid
        /// disabled; no data is loaded here, since loading starts only through mRefreshSelected and
        /// the load completion handler enables the grid.
        /// </summary>
        public SpecificAMCCharges( int lnFirmNumber, string lcFeesMainCode, string lcOption, int lnFeesCode, DateTime vdFromDate,string cFeeDesc,string cFeeCodeDesc)
        {
            InitializeComponent();
            SetButtonsToCRUD(false);
            _firmNumber = lnFirmNumber;
            _feesCode = lnFeesCode;
            _feesMainCode = lcFeesMainCode;
            lblFeesMainCode.Text = lcFeesMainCode;
            lblFeeCode.Text = cFeeDesc;
            lblFeeCodeDesc.Text = cFeeCodeDesc; ;
            _option = lcOption;
            _fromDate = vdFromDate;
            _MasterServiceClient = ServiceFactory.GetMastersSrvClient();
            _ApprovalHelperClient = ServiceFactory.GetHelpersSrvClient();
            dgvFeeClientChargesView.AllowAddButton = false;
            dgvFeeClientChargesView.AllowDeleteButton = false;
            dgvFeeClientCharges.IsEnabled = false;
        }
        /// <summary>
        /// Cast with as, so a DataContext that is not a list reads as null, the same as when
        /// cntResult is missing.
        /// </summary>
        private List<SpecificAMCChargesSC> curAMCCharges
        {
            get
            {
                if (cntResult != null)
                    return (cntResult.DataContext as List<SpecificAMCChargesSC>);
                else
                    return null;
            }

            set
            {
                cntResult.DataContext = value;
            }
        }
        /// <summary>
        /// The form's selected row, kept as the DataContext of lcMain and refreshed from the
        /// focused grid row by mCheckSelectedCell. It shares its name with its type; the casts and
        /// declarations in this class still resolve to the type.
        /// </summary>
        private SpecificAMCChargesSC SpecificAMCChargesSC
        {
            get
            {
                if (lcMain != null)
                    return (SpecificAMCChargesSC)lcMain.DataContext;
                else
                    return null;
            }
            set
            {
                lcMain.DataContext = value;
            }
        }


        /// <summary>
        /// Toolbar Add: turns on editing, appends a new row and seeds it with MinDate as from date,
        /// InvalidDate as to date and the Add flag. An empty grid gets its first row through
        /// AddNewRow at handle 0; otherwise AddNewEmptyRow is used. Returns true so the toolbar
        /// goes on.
        /// </summary>
        bool mAddSelected()
        {
            // Detached so the seeding SetCellValue calls below, above all the one on dToDate, do
            // not run the date-chaining handler; it is attached again at the end. Removing with a
            // new delegate works because delegates to the same method on the same instance compare
            // equal.
            dgvFeeClientChargesView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvFeeClientChargesView_CellValueChanged);
            dgvFeeClientChargesView.AllowAddButton = true;
            EnableControls(true);
            currentState = FormState.Add;
           
            if (dgvFeeClientCharges.VisibleRowCount == 0)
            {
                dgvFeeClientChargesView.FocusedRowHandle = 0;
                dgvFeeClientChargesView.BeginEditExtended();
                dgvFeeClientChargesView.AddNewRow();
                dgvFeeClientCharges.CurrentColumn = dgvFeeClientCharges.Columns[0];
                // MinDate and InvalidDate are the sentinel values that the validation and deletion
                // handlers test for.
                dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "dFromDate", Convert.ToDateTime(MyConstants.MinDate));
                dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "dToDate",Convert.ToDateTime(MyConstants.InvalidDate));
                dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle,"cIUAct", FormState.Add);
                dgvFeeClientChargesView.ShowEditor("nFromHoldValue");
            }
            else
            {
                dgvFeeClientChargesView.ShowEditor("nFromHoldValue");           
                dgvFeeClientChargesView.BeginEditExtended();
                dgvFeeClientChargesView.AddNewEmptyRow();                
                dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "dFromDate", Convert.ToDateTime(MyConstants.MinDate));
                dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "dToDate", Convert.ToDateTime(MyConstants.InvalidDate));
                dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "cIUAct", FormState.Add);

            }           
            dgvFeeClientChargesView.CellValueChanged += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvFeeClientChargesView_CellValueChanged);
            return true;
        }

        /// <summary>
        /// Toolbar Edit: opens the charge and date columns for editing and sets mIncreaseDecreaseIn
        /// to Edit, which lets DgvFeeClientChargesView_CellValueChanged chain dates when a to date
        /// changes.
        /// </summary>
        bool mEditSelected()
        {
            currentState = FormState.Edit;
            mIncreaseDecreaseIn = FormState.Edit;
            dgvFeeClientChargesView.AllowEditingColumns(true, colNFrom, colNTo, colNPercent, colNFixed, colNMaximum, colNMinimum, colDToDate);            
            dgvFeeClientChargesView.BeginEditExtended();
            dgvFeeClientChargesView.AllowAddButton = true;
            dgvFeeClientChargesView.AllowDeleteButton = true;
            return true;
        }
        /// <summary>
        /// Toolbar Save: captures the focused row, builds the CSV of the grid and sends it by one
        /// of two paths. The CSV is built before the upload or service branch, so both paths send
        /// the same rows. Returns true without waiting for the result.
        /// </summary>
        bool mSaveSelected()
        {
            // The save completion handler reads SpecificAMCChargesSC in Add mode, so the focused
            // row is captured before any work starts.
            mCheckSelectedCell();
            string lcOutXml = string.Empty;
            showLoadingPanel(true);
            // Through the ref arguments this also replaces currentState with the toolbar's present
            // state, which the completion handler later branches on.
            serializeDxGrid(ref lcOutXml, ref currentState);

            // For these NDPID values the save goes through the upload control: a log line is
            // written, a new file name is generated, and UploadControl_FileUploadCompleted makes
            // the service call with that name.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                UpdateAmendmentText("REN1", "AMC", "Saved");
                uflUploadFile.WebHandlerUri = ServiceFactory.GetWebHandlerUri(AppNames.Amendment);
                uflUploadFile.Visibility = Visibility.Visible;
                mRowActionState = string.Empty;
                mRowActionState = getRowWiseAmendState();
                // Passes the CSV text, the generated name and true to the upload control.
                uflUploadFile.AddItem(lcOutXml, mRowActionState, true);
            }
            else
            {
                 // The completion handler removes itself, so each call adds one subscription and
                 // completions are not handled twice.
                 _MasterServiceClient.SaveSpecificFeeAMCChargeDetailsCompleted += new EventHandler<SaveSpecificFeeAMCChargeDetailsCompletedEventArgs>(_MasterServiceClient_SaveSpecificFeeAMCChargeDetailsCompleted);
                 _MasterServiceClient.SaveSpecificFeeAMCChargeDetailsAsync(_firmNumber, lcOutXml, currentState);
                 dgvFeeClientChargesView.AllowAddButton = false;
                 dgvFeeClientChargesView.AllowDeleteButton = false;
            }           
            return true;
        }

        /// <summary>
        /// Toolbar Delete: does nothing when no row is selected, and returns true in every case.
        /// Otherwise it serializes every grid row with the Delete flag and sends it by the same two
        /// paths as mSaveSelected.
        /// </summary>
        bool mDeleteSelected()
        {
            mCheckSelectedCell();
            if (SpecificAMCChargesSC != null)
            {                
                mIncreaseDecreaseIn = FormState.Delete;
                dgvFeeClientChargesView.AllowDeleteButton = false;
                string lcOutXml = string.Empty;
                // The state comes from the toolbar, and serializeDeletedDxGrid reads it again
                // through its ref argument.
                currentState = Extensions.GetCurrentFormState(coperations);
                showLoadingPanel(true);
                serializeDeletedDxGrid(ref lcOutXml, ref currentState);
                var outFeeClientChargesSC = (SpecificAMCChargesSC)dgvFeeClientCharges.CurrentItem;
                int CurrSelectedRow = dgvFeeClientCharges.GetListIndexByRowHandle(dgvFeeClientChargesView.FocusedRowHandle);
                object _PrevRow = dgvFeeClientCharges.GetRowByListIndex(CurrSelectedRow - 1);
                object _NextRow = dgvFeeClientCharges.GetRowByListIndex(CurrSelectedRow + 1);
                if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
                {
                    UpdateAmendmentText("REN1", "AMC", "Deleted");
                    uflUploadFile.WebHandlerUri = ServiceFactory.GetWebHandlerUri(AppNames.Amendment);
                    uflUploadFile.Visibility = Visibility.Visible;
                    mRowActionState = string.Empty;
                    mRowActionState = getRowWiseAmendState();
                    uflUploadFile.AddItem(lcOutXml, mRowActionState, true);
                }
                else
                {
                    _MasterServiceClient.SaveSpecificFeeAMCChargeDetailsCompleted += new EventHandler<SaveSpecificFeeAMCChargeDetailsCompletedEventArgs>(_MasterServiceClient_SaveSpecificFeeAMCChargeDetailsCompleted);
                    _MasterServiceClient.SaveSpecificFeeAMCChargeDetailsAsync(_firmNumber, lcOutXml, currentState);
                }
            }
            return true;
        }
        /// <summary>
        /// Toolbar Cancel. The open edit is cancelled before ItemsSource is cleared, and the grid
        /// stays empty until the next refresh.
        /// </summary>
        bool mCancelSelected()
        {
            EnableControls(false);
            dgvFeeClientChargesView.CancelEditExtended();              
            SetButtonsToCRUD(false);
            mCheckSelectedCell();
            dgvFeeClientCharges.ItemsSource = null;
            dgvFeeClientChargesView.AllowAddButton = false;
            dgvFeeClientChargesView.AllowDeleteButton = false;
            return true;
        }
        /// <summary>
        /// Toolbar Validate: fails when the form's validation helper fails. Otherwise it drops the
        /// last grid row when its nFromHoldValue converts to an empty or whitespace string, as a
        /// null does, and returns true.
        /// </summary>
        bool mValidateSelected()
        {
            bool lbRes = true;
            if (!MyValidationHelper.IsValid(this, this))
            {
                return false;
            }
            if (CurrSpecificAMCChargesSC != null)
            {
                if (CurrSpecificAMCChargesSC.Count != 0)
                {
                    SpecificAMCChargesSC lastRecordInDocGrid = CurrSpecificAMCChargesSC.Last();
                    if (String.IsNullOrWhiteSpace(Convert.ToString(lastRecordInDocGrid.nFromHoldValue)) == true && String.IsNullOrWhiteSpace(Convert.ToString(lastRecordInDocGrid.nFromHoldValue)) == true)
                    {
                        bool lbResult = CurrSpecificAMCChargesSC.Remove(lastRecordInDocGrid);
                    }
                }
            }
            return lbRes;

        }

        /// <summary>
        /// Starts the asynchronous load and returns at once; the grid is filled later by
        /// _MasterServiceClient_GetSpecificAMCFeesDetailsCompleted.
        /// </summary>
        bool mRefreshSelected()
        {
            getSpecificFeeAMCDetails(_firmNumber,_feesMainCode,_option, _feesCode);
            return true;
        }

        /// <summary>
        /// Appends one line made of the code, today's date, the time in HH:mm:ss and the action,
        /// with " - " between the parts, to a file in the application's base directory named
        /// Amendment_, the module, an underscore, today's date as ddMMyyyy, then .txt; each module
        /// gets one file per day.
        /// </summary>
        private void UpdateAmendmentText(string lcAmendCode, string lcModule, string lcAction)
        {
            string lcLine = lcAmendCode + " - " + DateTime.Today.ToString(MyConstants.DateFormatString) + " " + DateTime.Now.ToString("HH:mm:ss") + " - " + lcAction;
            string lcFilePath = AppDomain.CurrentDomain.BaseDirectory + "Amendment_" + lcModule + "_" + DateTime.Today.ToString("ddMMyyyy") + ".txt";
            // Append mode creates the day's file if it is missing. FileShare.ReadWrite lets other
            // instances write to the same log at the same time. A log that cannot be written is
            // skipped, so the save or delete goes on.
            try
            {
                using (StreamWriter lswWriter = new StreamWriter(System.IO.File.Open(lcFilePath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
                {
                    lswWriter.WriteLine(lcLine);
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        /// <summary>
        /// Builds a name from the current time as yyyyMMddHHmmss, an underscore, a new GUID and
        /// ".csv", stores it in mAmendmentFileName and returns it. The GUID keeps two saves in the
        /// same second apart.
        /// </summary>
        private string getRowWiseAmendState()
        {
            mAmendmentFileName = string.Format("{0:yyyyMMddHHmmss}_{1}", DateTime.Now, Guid.NewGuid().ToString() + ".csv");
            return mAmendmentFileName;
        }

        /// <summary>
        /// Toggles editing for the view as a whole and for the seven charge and date columns
        /// together.
        /// </summary>
        private void EnableControls(bool lbEnable)
        {
            dgvFeeClientChargesView.AllowEditing = lbEnable;
            dgvFeeClientChargesView.AllowEditingColumns(lbEnable, colNFrom, colNTo, colNPercent, colNMaximum, colNFixed, colDToDate, colNMinimum);
        }

        /// <summary>
        /// Only Add, Edit and Delete are toggled; the state of the other toolbar buttons is left as
        /// it is.
        /// </summary>
        private void SetButtonsToCRUD(bool lbEnable)
        {
            coperations.SetEnable(ButtonType.Add, lbEnable);
            coperations.SetEnable(ButtonType.Edit, lbEnable);
            coperations.SetEnable(ButtonType.Delete, lbEnable);
        }

        /// <summary>
        /// Writes the toolbar state and the CSV back through the ref arguments, so the caller's
        /// currentState changes as well.
        /// </summary>
        private void serializeDxGrid(ref string lcOutXml, ref string lcState)
        {
            lcState = Extensions.GetCurrentFormState(coperations);
            lcOutXml = getCsvData(CurrSpecificAMCChargesSC, lcState);
        }

        /// <summary>
        /// Same contract as serializeDxGrid, but every row is written with the Delete flag.
        /// </summary>
        private void serializeDeletedDxGrid(ref string lcOutXml, ref string lcState)
        {
            lcState = Extensions.GetCurrentFormState(coperations);
            lcOutXml = getDeleteCsvData(CurrSpecificAMCChargesSC, SpecificAMCChargesSC, lcState);
        }

        /// <summary>
        /// Builds the CSV for a save, one line per row joined by Environment.NewLine with no
        /// header. Rows flagged with the text of RowState.U are first removed from the bound
        /// collection itself, so they also disappear from the grid. They are copied into a separate
        /// list before removal, since removing from a collection while a LINQ query enumerates it
        /// would throw.
        /// </summary>
        private string getCsvData(ObservableCollection<SpecificAMCChargesSC> lstCharges, string lcState)
        {
            ObservableCollection<SpecificAMCChargesSC> lstRemoved = lstCharges.Where(x => x.cIUAct == Convert.ToString(RowState.U)).ToList().ToObservableCollection<SpecificAMCChargesSC>();
            foreach (SpecificAMCChargesSC removedRow in lstRemoved)
            {
                lstCharges.Remove(removedRow);
            }
            // When nothing is left, a single row is sent anyway: from value "0", empty and null
            // charges, MinDate to InvalidDate, the form's context and the Delete flag.
            if (lstCharges == null || lstCharges.Count == 0)
            {
                return string.Format(CsvRowFormat, "0", "", null, null, null, null, MyConstants.MinDate, MyConstants.InvalidDate, _firmNumber, _feesCode, _feesMainCode, FormState.Delete);
            }
            // For example, two remaining rows give two lines, each with the twelve fields of
            // CsvRowFormat.
            return string.Join(Environment.NewLine, lstCharges.Select<SpecificAMCChargesSC, string>(getCsvRow).ToArray());
        }

        private string getDeleteCsvData(ObservableCollection<SpecificAMCChargesSC> lstCharges, SpecificAMCChargesSC selectedRow, string lcState)
        {
            return string.Join(Environment.NewLine, lstCharges.Select<SpecificAMCChargesSC, string>(getDeleteCsvRow).ToArray());
        }

        private string getCsvRow(SpecificAMCChargesSC chargeRow)
        {
            return string.Format(CsvRowFormat,
                chargeRow.nFromHoldValue,
                chargeRow.nToHoldValue,
                chargeRow.nFixed,
                chargeRow.nMinimum,
                chargeRow.nMaximum,
                chargeRow.nPercent,
                chargeRow.dFromDate.ToString(MyConstants.DateFormatString),
                chargeRow.dToDate.ToString(MyConstants.DateFormatString),
                _firmNumber,
                _feesCode,
                _feesMainCode,
                chargeRow.cIUAct ?? string.Empty);
        }

        /// <summary>
        /// Same column order as getCsvRow, but built with MyMethods.GetCSV, and the last field is
        /// always Delete whatever the row's own flag is.
        /// </summary>
        private string getDeleteCsvRow(SpecificAMCChargesSC chargeRow)
        {
            return MyMethods.GetCSV(new object[]
            {
                chargeRow.nFromHoldValue,
                chargeRow.nToHoldValue,
                chargeRow.nFixed,
                chargeRow.nMinimum,
                chargeRow.nMaximum,
                chargeRow.nPercent,
                chargeRow.dFromDate.ToString(MyConstants.DateFormatString),
                chargeRow.dToDate.ToString(MyConstants.DateFormatString),
                _firmNumber,
                _feesCode,
                _feesMainCode,
                FormState.Delete
            });
        }

        /// <summary>
        /// The focused row is read with as, so a focused item of another type clears the selected
        /// row to null.
        /// </summary>
        private void mCheckSelectedCell()
        {
            SpecificAMCChargesSC = dgvFeeClientChargesView.FocusedRowData.Row as SpecificAMCChargesSC;
        }

        /// <summary>
        /// The completion handler is attached just before the call and removes itself, so repeated
        /// refreshes do not stack handlers. Only the firm number, main code and fee code are sent.
        /// </summary>
        private void getSpecificFeeAMCDetails(int lnFirmNo, string lcFeesMainCode, string lcOption, int lnFeesCode)
        {
            dgvFeeClientCharges.ShowLoadingPanel = true;
            _MasterServiceClient.GetSpecificAMCFeesDetailsCompleted +=new EventHandler<GetSpecificAMCFeesDetailsCompletedEventArgs>(_MasterServiceClient_GetSpecificAMCFeesDetailsCompleted);
            _MasterServiceClient.GetSpecificAMCFeesDetailsAsync(lnFirmNo, lcFeesMainCode,  lnFeesCode);          
        }

        private void showLoadingPanel(bool lbShow)
        {
            dgvFeeClientCharges.ShowLoadingPanel = lbShow;
        }

        /// <summary>
        /// Chains date ranges when a row's dToDate changes. The change is ignored when the new to
        /// date is before the row's from date, or when the mode is the text of RowState.U. On the
        /// last visible row, a to date other than InvalidDate either inserts a following row or
        /// shifts the next row's from date. On any other row the focused row is only flagged Add.
        /// </summary>
        private void DgvFeeClientChargesView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            if(e.Value != null && e.Column!=null)
            {
                mCurrentCell = (SpecificAMCChargesSC)dgvFeeClientCharges.CurrentItem;
                if (e.Column.FieldName == "dToDate")
                {
                    DateTime fromDate = Convert.ToDateTime(dgvFeeClientCharges.GetCellValue(e.RowHandle, "dFromDate"));
                    if (DateTime.Compare(Convert.ToDateTime(dgvFeeClientCharges.GetCellValue(e.RowHandle, "dToDate")), fromDate) < 0)                    
                        return;                    
                    if (mIncreaseDecreaseIn != Convert.ToString(RowState.U))
                    {
                        string mNewRowCount = Convert.ToString(e.Value);
                        int mCurrntRowCounting = dgvFeeClientCharges.GetListIndexByRowHandle(e.RowHandle);
                        int mNextRowsCounting = 1;
                        // List index plus one equals VisibleRowCount only on the last row: with 3
                        // visible rows, an edit at index 2 gives 2 + 1 = 3.
                        if ((mCurrntRowCounting + mNextRowsCounting) == dgvFeeClientCharges.VisibleRowCount)
                        {
                            if (mNewRowCount != MyConstants.InvalidDate)
                            {
                                // In insert mode, DgvFeeClientChargesView_GridRowStateChanged sets
                                // the dates of the new row, so nothing is chained here.
                                if (mIncreaseDecreaseIn == Convert.ToString(RowState.I))
                                {
                                    return;
                                }
                                // Records the row state that the view reports for the edited row
                                // as its action flag.
                                dgvFeeClientCharges.SetCellValue(e.RowHandle, "cIUAct", dgvFeeClientChargesView.GetRowState(e.RowHandle));
                                DateTime lastIdenticalToDate = Convert.ToDateTime(e.Value);
                                var model = ((SpecificAMCChargesSC)e.Row).CreateCopy();
                                object _next_FromHoldValue = dgvFeeClientCharges.GetCellValueByListIndex((mCurrntRowCounting + mNextRowsCounting), "nToHoldValue");
                                DateTime _next_FromHoldValueFromDate = Convert.ToDateTime(dgvFeeClientCharges.GetCellValueByListIndex((mCurrntRowCounting + mNextRowsCounting), "dFromDate"));
                                DateTime _next_FromHoldValueToDate = Convert.ToDateTime(dgvFeeClientCharges.GetCellValueByListIndex((mCurrntRowCounting), "dToDate"));
                                // A following row with the same nToHoldValue continues the same
                                // slab. If the edited to date ends before that row's from date, a
                                // copy flagged Add fills the gap from the day after the edited to
                                // date to the day before the next from date: a to date on day 10
                                // and a next start on day 20 give a row for days 11 to 19.
                                if (Convert.ToDouble(_next_FromHoldValue) == model.nToHoldValue)
                                {
                                    if (DateTime.Compare(_next_FromHoldValueToDate, _next_FromHoldValueFromDate) < 0)
                                    {
                                        model.dFromDate = _next_FromHoldValueToDate.AddDays(1);
                                        model.dToDate = _next_FromHoldValueFromDate.AddDays(-1);
                                        model.cIUAct = FormState.Add;
                                        CurrSpecificAMCChargesSC.Insert(mCurrntRowCounting + mNextRowsCounting, model);
                                    }
                                    else
                                    {
                                        // Otherwise the next row's from date is set to one day
                                        // after the edited row's dBseDt, with the handler detached
                                        // so this write does not run the chaining again.
                                        DateTime _next_RowDate = Convert.ToDateTime(dgvFeeClientCharges.GetCellValueByListIndex((mCurrntRowCounting), "dBseDt"));
                                        DateTime dateToDate = _next_RowDate.AddDays(1);
                                        dgvFeeClientChargesView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvFeeClientChargesView_CellValueChanged);
                                        dgvFeeClientCharges.SetCellValue(mCurrntRowCounting + mNextRowsCounting, "dFromDate", dateToDate);
                                        dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "cIUAct", dgvFeeClientChargesView.GetRowState(mCurrntRowCounting + mNextRowsCounting));
                                        dgvFeeClientChargesView.CellValueChanged += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvFeeClientChargesView_CellValueChanged);                                        
                                    }
                                }
                                else
                                {
                                    // With no matching following row, a copy opens a new period
                                    // from the day after the new to date, with InvalidDate as an
                                    // open end: a to date on day 10 inserts a row from day 11.
                                    model.dFromDate = lastIdenticalToDate.AddDays(1);
                                    model.dToDate = Convert.ToDateTime(MyConstants.InvalidDate);
                                    model.cIUAct = FormState.Add;
                                    CurrSpecificAMCChargesSC.Insert(mCurrntRowCounting + mNextRowsCounting, model);
                                }
                            }
                        }
                        else
                        {
                            // Only the flag changes here, so the handler is detached to keep the
                            // write from entering the chaining logic.
                            dgvFeeClientChargesView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvFeeClientChargesView_CellValueChanged);
                            dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "cIUAct", FormState.Add);
                            dgvFeeClientChargesView.CellValueChanged += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvFeeClientChargesView_CellValueChanged);
                        }                       
                    }                   
                }
            }
        }
       
        /// <summary>
        /// Pressing Enter in the dToDate column while an action is in progress inserts, after the
        /// focused row, a copy of that row starting the day after the current cell's date and
        /// ending at InvalidDate. The copy's cIUAct is not reset here.
        /// </summary>
        private void DgvFeeClientChargesView_PreviewKeyPressed(object sender, AppControls.PreviewKeyPressedArgs e)
        {
            if ((SpecificAMCChargesSC)dgvFeeClientCharges.CurrentItem != null)
            {
                if (e.KeyEventArgs.Key == Key.Return)
                {
                    if (!String.IsNullOrWhiteSpace(currentState))
                    {
                        if (dgvFeeClientCharges.CurrentColumn.FieldName == "dToDate")
                        {
                            dgvFeeClientChargesView.ShowEditor("dFromDate");
                            dgvFeeClientChargesView.ShowEditor("dToDate");
                            var model = (dgvFeeClientChargesView.FocusedRowData.Row as SpecificAMCChargesSC).CreateCopy();
                            int CurrSelectedRow = dgvFeeClientCharges.GetListIndexByRowHandle(dgvFeeClientChargesView.FocusedRowHandle);
                            DateTime fromDate = Convert.ToDateTime(dgvFeeClientCharges.CurrentCellValue);
                            model.dFromDate = fromDate.AddDays(1);
                            model.dToDate = Convert.ToDateTime(MyConstants.InvalidDate);
                            CurrSpecificAMCChargesSC.Insert(CurrSelectedRow +1, model);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps SpecificAMCChargesSC in step with the grid's current item, so toolbar actions use
        /// the row on screen.
        /// </summary>
        private void DgvFeeClientCharges_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            mCheckSelectedCell();
        }

        /// <summary>
        /// Reacts to the grid's row-state changes. A committed insert starts the day after
        /// mCurrentCell.dToDate, ends at InvalidDate, has from value 0 and the Add flag. The insert
        /// is cancelled when the last focused row is still open-ended. A committed update locks the
        /// delete button and switches CellValueChanged out of chaining.
        /// </summary>
        private void DgvFeeClientChargesView_GridRowStateChanged(object sender, AppControls.GridRowStateChangedArgs e)
        {
            if (SpecificAMCChargesSC != null)
            {              
                if (e.NewItem != null && e.HasErrors == false && e.RowState == RowState.I)
                {
                    if ((dgvFeeClientCharges.VisibleRowCount - 1) >= 0)
                    {
                        SpecificAMCChargesSC lastRow = (SpecificAMCChargesSC)e.NewItem;
                        if (lastRow != null)
                        {
                            // An open-ended focused row leaves no end date to continue from, so
                            // the insert is cancelled.
                            if (mEditedItem.dToDate.ToString(MyConstants.DateFormatString) == MyConstants.InvalidDate)
                            {
                                dgvFeeClientChargesView.CancelEditExtended();
                                return;
                            }
                            else
                            {
                                lastRow.dFromDate = mCurrentCell.dToDate.AddDays(1);
                                lastRow.dToDate = Convert.ToDateTime(MyConstants.InvalidDate);
                                lastRow.nFromHoldValue = 0;
                                lastRow.cIUAct = FormState.Add;
                                dgvFeeClientChargesView.AllowEditingColumns(false);
                                dgvFeeClientChargesView.ShowEditor("");
                            }

                        }
                    }
                }
                else if (e.NewItem != null && e.HasErrors == false && e.RowState == RowState.U)
                {
                    mCheckSelectedCell();
                    if (SpecificAMCChargesSC != null)
                    {
                        dgvFeeClientChargesView.AllowDeleteButton = false;
                        // The stored text of RowState.U makes
                        // DgvFeeClientChargesView_CellValueChanged skip chaining.
                        mIncreaseDecreaseIn = Convert.ToString(e.RowState);

                    }
                }
            }
            // Handle Scheme records Process Removal from list                       
            if (SpecificAMCChargesSC != null && e.NewItem==null)
            {
                // When the focused row's nFromHoldValue text equals the next row's, the next row
                // takes over its from date. Otherwise, when the next and previous rows match each
                // other, the previous row takes over its to date. These are text comparisons after
                // Convert.ToString.
                if (e.RowState == RowState.U)
                {
                    int CurrSelectedRow = dgvFeeClientChargesView.FocusedRowHandle;
                    SpecificAMCChargesSC _DeletingRowData = (SpecificAMCChargesSC)dgvFeeClientChargesView.FocusedRowData.Row;
                    string mDeleteItem_PrevChecking = Convert.ToString(dgvFeeClientCharges.GetCellValue(CurrSelectedRow, "nFromHoldValue"));
                    string mDeleteItem_NextChecking = Convert.ToString(dgvFeeClientCharges.GetCellValue(CurrSelectedRow + 1, "nFromHoldValue"));
                    string mDeleteItem_BackChecking = Convert.ToString(dgvFeeClientCharges.GetCellValue(CurrSelectedRow - 1,"nFromHoldValue" ));
                    if (mDeleteItem_PrevChecking == mDeleteItem_NextChecking)
                    {
                        object lvFromDate = dgvFeeClientCharges.GetCellValueByListIndex(CurrSelectedRow, "dFromDate");
                        dgvFeeClientCharges.SetCellValue(CurrSelectedRow + 1, "dFromDate", lvFromDate);
                    }
                    else if (mDeleteItem_NextChecking == mDeleteItem_BackChecking)
                    {
                        object lvToDate = dgvFeeClientCharges.GetCellValueByListIndex(CurrSelectedRow, "dToDate");
                        dgvFeeClientCharges.SetCellValue(CurrSelectedRow - 1, "dToDate", lvToDate);
                    }
                }
            }
        }

        /// <summary>
        /// Remembers the last focused row for the open-ended check in
        /// DgvFeeClientChargesView_GridRowStateChanged; a null new row leaves the previous value in
        /// place.
        /// </summary>
        private void DgvFeeClientChargesView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.NewRow != null)
            {
                mEditedItem = e.NewRow;
            }
        }

        /// <summary>
        /// Clears Cancel and Handled so the editor opens: always in Add mode, and otherwise for a
        /// row whose to date is not InvalidDate once a validation failure has set RowChanged. In
        /// other cases e is left as the grid set it.
        /// </summary>
        private void DgvFeeClientChargesView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            var _rowModel = e.Row as SpecificAMCChargesSC;
            int fromRowCount = e.RowHandle;

            if (currentState == FormState.Add)
            {
                e.Cancel = false;
                e.Handled = false;
            }

            if (e.Value != null)
            {
                String lcFromDate = _rowModel.dFromDate.ToString(MyConstants.DateFormatString); 
                String lcToDate = _rowModel.dToDate.ToString(MyConstants.DateFormatString);
                if (lcToDate != MyConstants.InvalidDate && RowChanged == true)
                {
                    e.Cancel = false;
                    e.Handled = false;
                }
                else if (lcToDate == MyConstants.InvalidDate)
                {
                    int Currentrow = CurrSpecificAMCChargesSC.Count - 1;
                }
            }
        }

        /// <summary>
        /// Validates a row in this order: to date before from date, then from value above to value,
        /// then an Add-flagged row still ending at InvalidDate. Each failure sets RowChanged, shows
        /// its message, moves to the first visible column and opens the editor. Equal values pass:
        /// from 100 to 100 is valid, while from 500 to 100 fails.
        /// </summary>
        private void DgvFeeClientChargesView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            if (e.Value != null)
            {
                double nfromHoldValue = Convert.ToDouble(dgvFeeClientCharges.GetCellValue(e.RowHandle, "nFromHoldValue"));
                double ntoHoldValue = Convert.ToDouble(dgvFeeClientCharges.GetCellValue(e.RowHandle, "nToHoldValue"));
                DateTime fromDate = Convert.ToDateTime(dgvFeeClientCharges.GetCellValue(e.RowHandle, "dFromDate"));
                DateTime toDate = Convert.ToDateTime(dgvFeeClientCharges.GetCellValue(e.RowHandle, "dToDate"));
                String currentrowstate = Convert.ToString(dgvFeeClientCharges.GetCellValue(e.RowHandle, "cIUAct"));
                if (DateTime.Compare(toDate, fromDate) < 0)
                {
                    RowChanged = true;
                    e.IsValid = false;
                    e.ErrorContent = "To Date cannot be less than From Date";
                    dgvFeeClientCharges.CurrentColumn = dgvFeeClientChargesView.VisibleColumns[0];
                    dgvFeeClientChargesView.ShowEditor();
                    return;
                }
                if (nfromHoldValue > ntoHoldValue)
                {
                    RowChanged = true;
                    e.IsValid = false;
                    e.ErrorContent = "To value should not be less than From Value";
                    dgvFeeClientCharges.CurrentColumn = dgvFeeClientChargesView.VisibleColumns[0];
                    dgvFeeClientChargesView.ShowEditor();
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = null;
                    // Runs only after both range checks pass, and can still mark the row invalid.
                    if (currentrowstate == FormState.Add)
                    {
                        if (toDate == Convert.ToDateTime(MyConstants.InvalidDate))
                        {
                            RowChanged = true;
                            e.IsValid = false;
                            e.ErrorContent = "To Date is Already Ended for Completed Range";
                            dgvFeeClientCharges.CurrentColumn = dgvFeeClientChargesView.VisibleColumns[0];
                            dgvFeeClientChargesView.ShowEditor();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tells the grid to take no action of its own on an invalid row, so the ErrorContent set
        /// in DgvFeeClientChargesView_ValidateRow is the only feedback.
        /// </summary>
        private void DgvFeeClientChargesView_InvalidRowException(object sender, DevExpress.Xpf.Grid.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// Handles a row deletion by flagging rows rather than removing them. The deleted row gets
        /// the Delete flag, and a neighbour with the same dtesmetype gets the Edit flag and takes
        /// over its dates so the ranges still join. A lone row, or one whose type matches neither
        /// neighbour, is only flagged Delete.
        /// </summary>
        private void DgvFeeClientChargesView_GridRowDeleted(object sender, AppControls.GridRowDeletedArgs e)
        {
            int CurrSelectedRow = dgvFeeClientChargesView.FocusedRowHandle;
            SpecificAMCChargesSC _DeletingRowData = (SpecificAMCChargesSC)dgvFeeClientChargesView.FocusedRowData.Row;
            if (CurrSpecificAMCChargesSC.Count > 1)
            {
                // Neighbours are found with the growing offsets, so rows already flagged with the
                // text of RowState.U are stepped over on later deletions.
                String prevRowmodelAct = Convert.ToString(dgvFeeClientCharges.GetCellDisplayTextByListIndex(CurrSelectedRow - mNextDnRowCounting, "cIUAct"));
                String nextRowmodelAct = Convert.ToString(dgvFeeClientCharges.GetCellDisplayTextByListIndex(CurrSelectedRow + mNextUPRowCounting, "cIUAct"));

                if (prevRowmodelAct == Convert.ToString(RowState.U))
                {
                    mNextDnRowCounting++;
                }
                if (nextRowmodelAct == Convert.ToString(RowState.U))
                {
                    mNextUPRowCounting++;
                }
                String curRowmodelDispType = Convert.ToString(dgvFeeClientCharges.GetCellValue(CurrSelectedRow, "dtesmetype"));

                String prevRowmodelDispType = Convert.ToString(dgvFeeClientCharges.GetCellValue(CurrSelectedRow - mNextDnRowCounting, "dtesmetype"));

                String nextRowmodelDispType = Convert.ToString(dgvFeeClientCharges.GetCellValue(CurrSelectedRow + mNextUPRowCounting, "dtesmetype"));

                // Same type as the previous row. If the deleted row was open-ended, the previous
                // row inherits the InvalidDate end. Otherwise the row at the focused position plus
                // mNextDnRowCounting starts the day after the previous row's to date: for rows A,
                // B and C where B is deleted and A ends on day 10, C starts on day 11.
                if (curRowmodelDispType == prevRowmodelDispType)
                {
                    DateTime lvToDate = Convert.ToDateTime(dgvFeeClientCharges.GetCellValueByListIndex(CurrSelectedRow, "dToDate"));
                    if (lvToDate == Convert.ToDateTime(MyConstants.InvalidDate))
                    {
                        dgvFeeClientChargesView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvFeeClientChargesView_CellValueChanged);
                        dgvFeeClientCharges.SetCellValue(CurrSelectedRow - mNextDnRowCounting, "dToDate", lvToDate);
                        dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "cIUAct", FormState.Delete);
                        dgvFeeClientCharges.SetCellValue(CurrSelectedRow - mNextDnRowCounting, "cIUAct", FormState.Edit);
                        dgvFeeClientChargesView.CellValueChanged += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvFeeClientChargesView_CellValueChanged);
                    }
                    else
                    {

                        DateTime prevToValue = Convert.ToDateTime(dgvFeeClientCharges.GetCellValueByListIndex(CurrSelectedRow - mNextDnRowCounting, "dToDate"));
                        DateTime nextToValue = prevToValue.AddDays(1);
                        dgvFeeClientChargesView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvFeeClientChargesView_CellValueChanged);
                        dgvFeeClientCharges.SetCellValue(CurrSelectedRow + mNextDnRowCounting, "dFromDate", nextToValue);
                        dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "cIUAct", FormState.Delete);
                        dgvFeeClientCharges.SetCellValue(CurrSelectedRow + mNextDnRowCounting, "cIUAct", FormState.Edit);
                        dgvFeeClientChargesView.CellValueChanged += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvFeeClientChargesView_CellValueChanged);
                    }

                }
                else
                {
                    // Same type as the next row only: the next row takes the MinDate start, and
                    // only when the deleted row began at MinDate.
                    if (curRowmodelDispType == nextRowmodelDispType)
                    {
                        DateTime nextFromdate = Convert.ToDateTime(dgvFeeClientCharges.GetCellValueByListIndex(CurrSelectedRow, "dFromDate"));
                        if (nextFromdate == Convert.ToDateTime(MyConstants.MinDate))
                        {
                            dgvFeeClientChargesView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvFeeClientChargesView_CellValueChanged);
                            dgvFeeClientCharges.SetCellValue(CurrSelectedRow + mNextUPRowCounting, "dFromDate", nextFromdate);
                            dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "cIUAct", FormState.Delete);
                            dgvFeeClientCharges.SetCellValue(CurrSelectedRow + mNextUPRowCounting, "cIUAct", FormState.Edit);
                            dgvFeeClientChargesView.CellValueChanged += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvFeeClientChargesView_CellValueChanged);
                        }
                    }
                    else
                    {
                        dgvFeeClientCharges.SetCellValue(CurrSelectedRow, "cIUAct", FormState.Delete);
                    } 
                }
            }
            else
            {
                dgvFeeClientCharges.SetCellValue(CurrSelectedRow, "cIUAct", FormState.Delete);
            }
           
        }

        /// <summary>
        /// Load completion. On a service error the message is shown and the grid stays disabled.
        /// Otherwise the result is deserialized and bound as an ObservableCollection, so rows that
        /// the handlers insert or remove show up at once.
        /// </summary>
        private void _MasterServiceClient_GetSpecificAMCFeesDetailsCompleted(object sender, GetSpecificAMCFeesDetailsCompletedEventArgs e)
        {
            _MasterServiceClient.GetSpecificAMCFeesDetailsCompleted -= new EventHandler<GetSpecificAMCFeesDetailsCompletedEventArgs>(_MasterServiceClient_GetSpecificAMCFeesDetailsCompleted);
            dgvFeeClientCharges.ShowLoadingPanel = false;
            if (e.Error != null)
            {
                ExceptionType? lnExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }           
            dgvFeeClientCharges.ShowLoadingPanel = false;
            dgvFeeClientCharges.IsEnabled = true;
            mSpecificAMCChargesSC = Decompressor.DeSerialize<List<SpecificAMCChargesSC>>(e.Result);
            // With no rows only Add is enabled, and an empty collection is still bound so that
            // mAddSelected and the handlers have a collection to add to.
            if (mSpecificAMCChargesSC == null || mSpecificAMCChargesSC.Count == 0)
            {
                SetButtonsToCRUD(false);
                coperations.SetEnable(ButtonType.Add, true);
                CurrSpecificAMCChargesSC = new ObservableCollection<SpecificAMCChargesSC>();
                ShowInformation(MyMessageHelper.DefaultMessageService.GetMessage("SHOW_NO_AMC_CSV_DATA"));
            }
            else
            {
                SetButtonsToCRUD(true);
                coperations.SetEnable(ButtonType.Add, false);
                CurrSpecificAMCChargesSC = mSpecificAMCChargesSC.ToObservableCollection<SpecificAMCChargesSC>();
            }
        }

        /// <summary>
        /// Save completion. On an error the toolbar transaction is not committed and the grid keeps
        /// its rows. On success the toolbar commits, then editing is turned off, ItemsSource is
        /// cleared and the grid disabled, so a refresh is needed to see the saved data.
        /// </summary>
        private void _MasterServiceClient_SaveSpecificFeeAMCChargeDetailsCompleted(object sender, SaveSpecificFeeAMCChargeDetailsCompletedEventArgs e)
        {
            _MasterServiceClient.SaveSpecificFeeAMCChargeDetailsCompleted -= new EventHandler<SaveSpecificFeeAMCChargeDetailsCompletedEventArgs>(_MasterServiceClient_SaveSpecificFeeAMCChargeDetailsCompleted);
            dgvFeeClientCharges.ShowLoadingPanel = false;
            if (e.Error != null)
            {
                ExceptionType? lnExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);                
                return;
            }
            else
            {
                coperations.CommitTransaction();
                if (currentState == FormState.Add)
                {
                    this.CurrSpecificAMCChargesSC.Add(SpecificAMCChargesSC);
                    this.CurrSpecificAMCChargesSC.RemoveAt(dgvFeeClientCharges.VisibleRowCount - 1);
                }
                else if (currentState == FormState.Edit)
                {                    
                    mCheckSelectedCell();
                }
                else if (currentState == FormState.Delete)
                {
                    this.CurrSpecificAMCChargesSC = new ObservableCollection<SpecificAMCChargesSC>();
                }
                EnableControls(false);
                dgvFeeClientCharges.ItemsSource = null;
                SetButtonsToCRUD(false);
                dgvFeeClientCharges.IsEnabled = false;
            }
        }

        #region "Public Interface"
        /// <summary>
        /// Aborts both service clients and unhooks the grid handlers, then clears the fields that
        /// hold rows and state. Removing a handler that was never attached has no effect.
        /// </summary>
        public void Dispose()
        {
            if (_MasterServiceClient != null)
            {
                _MasterServiceClient.Abort();
            }
            if (_ApprovalHelperClient != null)
            {
                _ApprovalHelperClient.Abort();
            }
            dgvFeeClientChargesView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvFeeClientChargesView_CellValueChanged);
            dgvFeeClientChargesView.PreviewKeyPressed -= new EventHandler<PreviewKeyPressedArgs>(DgvFeeClientChargesView_PreviewKeyPressed);
            dgvFeeClientCharges.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvFeeClientCharges_CurrentItemChanged);
            dgvFeeClientChargesView.GridRowStateChanged -= new MyTableView.GridRowStateChangedHandler(DgvFeeClientChargesView_GridRowStateChanged);
            dgvFeeClientChargesView.FocusedRowChanged -= new DevExpress.Xpf.Grid.FocusedRowChangedEventHandler(DgvFeeClientChargesView_FocusedRowChanged);
            dgvFeeClientChargesView.ShowingEditor -= new DevExpress.Xpf.Grid.ShowingEditorEventHandler(DgvFeeClientChargesView_ShowingEditor);
            dgvFeeClientChargesView.ValidateRow -= new DevExpress.Xpf.Grid.GridRowValidationEventHandler(DgvFeeClientChargesView_ValidateRow);
            dgvFeeClientChargesView.GridRowDeleted -= new EventHandler<AppControls.GridRowDeletedArgs>(DgvFeeClientChargesView_GridRowDeleted);
            _feesMainCode = null;
            _option=null;
            curAMCCharges = null;
            SpecificAMCChargesSC = null;
            CurrSpecificAMCChargesSC = null;
            mCurrentCell = null;
            mEditedItem = null;
            currentState = null;
            mIncreaseDecreaseIn = null;
        }


        public string GetTitle()
        {
            return "Specific AMC Charges";
        }


        public Operations GetCRUDControl()
        {
            return coperations;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// The toolbar reaches this form's logic only through these delegates; each returns true or
        /// false to tell the toolbar whether to go on.
        /// </summary>
        public void IntializeCRUD()
        {
            coperations.AddFunc = new Func<bool>(mAddSelected);
            coperations.EditFunc = new Func<bool>(mEditSelected);
            coperations.SaveFunc = new Func<bool>(mSaveSelected);
            coperations.DeleteFunc = new Func<bool>(mDeleteSelected);
            coperations.CancelFunc = new Func<bool>(mCancelSelected);
            coperations.ValidateFunc = new Func<bool>(mValidateSelected);
            coperations.RefreshFunc = new Func<bool>(mRefreshSelected);
        }

        public Control DefaultFocusableControl
        {
            get
            {
                return dgvFeeClientCharges;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion "Public Interface"


        /// <summary>
        /// Upload completion: sends the save with the generated file name instead of the CSV text,
        /// using the currentState set before the upload. After a delete, the add and delete buttons
        /// are left as they are; otherwise both are turned off. In both cases the upload control is
        /// hidden again.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            if (coperations.CurrFormState == AppControls.FormStates.Deleting)
            {
                _MasterServiceClient.SaveSpecificFeeAMCChargeDetailsCompleted += new EventHandler<SaveSpecificFeeAMCChargeDetailsCompletedEventArgs>(_MasterServiceClient_SaveSpecificFeeAMCChargeDetailsCompleted);
                _MasterServiceClient.SaveSpecificFeeAMCChargeDetailsAsync(_firmNumber, mRowActionState, currentState);
            }
            else
            {
                _MasterServiceClient.SaveSpecificFeeAMCChargeDetailsCompleted += new EventHandler<SaveSpecificFeeAMCChargeDetailsCompletedEventArgs>(_MasterServiceClient_SaveSpecificFeeAMCChargeDetailsCompleted);
                _MasterServiceClient.SaveSpecificFeeAMCChargeDetailsAsync(_firmNumber, mRowActionState, currentState);
                dgvFeeClientChargesView.AllowAddButton = false;
                dgvFeeClientChargesView.AllowDeleteButton = false;
            }
            uflUploadFile.Visibility = Visibility.Collapsed;
        }
    }
}
