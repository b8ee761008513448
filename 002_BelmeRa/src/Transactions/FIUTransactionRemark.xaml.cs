/*
 * Loads FIU transaction remark rows for a firm and date range from the transactions service into
 * an editable grid, then sends the rows the user edited back for saving. IntializeCRUD hands the
 * refresh, validate, save and Excel functions to the CRUD toolbar control. FuncValidate builds the
 * edited rows into SelectedStatuses, and FuncSave sends whatever that field last held, so
 * validation has to run before saving. For four NDPID values FuncSave goes through an upload
 * control, and UploadControl_FileUploadCompleted then saves by file name; otherwise it calls the
 * service directly. A successful save clears the grid through ResetUI.
 */
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using AppControls;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using BelmeRa.TransactionsRef;

namespace BelmeRa.Transactions
{
    public partial class FIUTransactionRemark : BaseControl, IBaseControl
    {
        #region Members

        /// <summary>
        /// The one service client used for both loading and saving. Each completed handler is
        /// attached just before its async call and detached when it runs, so one call raises one
        /// completion.
        /// </summary>
        TransactionsSrvClient _TransactionsSrvClient;
        WindowType _currentWindow;
        /// <summary>
        /// Number of rows found by the last GetUpdateSC; FuncValidate refuses to save when it is
        /// below 1.
        /// </summary>
        int SelectedCount = 0;
        /// <summary>
        /// Newline-separated lines built by GetUpdateSC, one per edited row, sent to the service or
        /// handed to the upload control.
        /// </summary>
        string SelectedStatuses;
        /// <summary>
        /// Pipe-joined client BOIDs of the edited rows in single quotes, so BOIDs A and B give
        /// 'A|B'.
        /// </summary>
        string hasPayIn = string.Empty;
        string csvvalue;
        string CFileUpload = string.Empty;
        /// <summary>
        /// The name given to the upload item, later sent to the service so it can find the uploaded
        /// file.
        /// </summary>
        string CFileName = string.Empty;
        #endregion

        #region Constructor

        public FIUTransactionRemark()
        {
            InitializeComponent();
            _TransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            this.FIUTransactionRemarkData = new FIUTransactionRemarkSC();
            this.crudOperations.AllowSaving = false;
            // Defaults the search range to the current company's start and end dates.
            this.dtFromDate.EditValue =Company.Current.DSTARTDATE;
            this.dtToDate.EditValue = Company.Current.DENDDATE;
            FillComboStatus();
            // Saving stays off (set above) until a refresh returns at least one row.
            Loaded += FIUTransactionRemark_Loaded;
        }
        #endregion

        #region Properties

        WindowType CurrWindowType
        {
            get { return _currentWindow; }
            set { _currentWindow = value; }
        }

        public FIUTransactionRemarkSC FIUTransactionRemarkData
        {
            get { return (FIUTransactionRemarkSC)DataContext; }
            set { DataContext = value; }
        }

        #endregion

        #region CollectionChanged

        public ObservableCollection<FIUTransactionRemarkSC> CurrDematRejectDetails
        {
            get { return (ObservableCollection<FIUTransactionRemarkSC>)this.DgvDematRejectDetails.ItemsSource; }
            set { this.DgvDematRejectDetails.ItemsSource = value; }
        }
        #endregion

        #region EventHandlers

        private void FIUTransactionRemark_Loaded(object sender, RoutedEventArgs e)
        {
            // Detached at once so the focus call runs only on the first load.
            Loaded -= FIUTransactionRemark_Loaded;
            var _currCopiedControl = Focus();
        }
        #endregion
        #region IBaseControl

        #region Get Current Transaction Details

        /// <summary>
        /// Subscribes before calling so the completion is not missed, and sends both dates
        /// formatted as dd-MMM-yyyy.
        /// </summary>
        private bool FuncRefresh()
        {
            IsLoading = true;
            _TransactionsSrvClient.GetFIUTransactionRemarkDetailsCompleted += _TransactionsSrvClient_GetFIUTransactionRemarkDetailsCompleted;
            _TransactionsSrvClient.GetFIUTransactionRemarkDetailsAsync(cmbDp.SelectedFirmNumber,
                this.dtFromDate.DateTime.ToString("dd-MMM-yyyy"),
           this.dtToDate.DateTime.ToString("dd-MMM-yyyy"), null);
            return true;
        }
        private void _TransactionsSrvClient_GetFIUTransactionRemarkDetailsCompleted(object sender, GetFIUTransactionRemarkDetailsCompletedEventArgs e)
        {
            _TransactionsSrvClient.GetFIUTransactionRemarkDetailsCompleted -= _TransactionsSrvClient_GetFIUTransactionRemarkDetailsCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // Takes the list at position 0 of the deserialized container as the grid rows.
                var _result = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<FIUTransactionRemarkSC>>(0);
                CurrDematRejectDetails = _result.ToObservableCollection();
                // An empty result leaves AllowSaving as it was before the refresh.
                if (CurrDematRejectDetails.Count > 0)
                {
                    DgvDematRejectDetailsView.BeginEditExtended();
                    this.crudOperations.AllowSaving = true;
                }
            }

            // Reached on both error and success, so the loading state always clears.
            IsLoading = false;
        }
        #endregion
        #region Save Current Transaction Detail

        private bool FuncSave()
        {
            var _editedDetails = DgvDematRejectDetailsView.GetRowStates<FIUTransactionRemarkSC>(true)
                .Where(v => v.Value == RowState.U && v.Key.CEDITSTATUS == "U").ToDictionary(p => p.Key, p => p.Value);
            // Wraps the pipe-joined CDISREFNO values in single quotes, so refs R1 and R2 give
            // 'R1|R2' and no rows gives ''.
            csvvalue = string.Join("|", _editedDetails.Select(_Details => _Details.Key.CDISREFNO).ToArray());
            csvvalue = csvvalue.Insert(0, "'");
            // Count() on a string counts its characters, so this inserts at the end and appends
            // the closing quote.
            csvvalue = csvvalue.Insert(csvvalue.Count(), "'");
            // Cleared only by the save-completed handler, so in the upload path it stays set until
            // the save after the upload returns.
            IsLoading = true;
            // For these four NDPID values the rows travel as an uploaded file instead of a service
            // argument.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                // Failures to write the log (missing folder, locked file, no rights) are swallowed
                // so the upload still goes ahead.
                try
                {
                    ClientLogWriter("/*****FIU Remark *****/", "FIU_Client_Log", "FIU_Status");
                }
                catch (System.IO.IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }

                fiuUploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("FrmFIUUploadHandler.ashx");
                fiuUploadControl.Visibility = Visibility.Visible;
                CFileName = string.Empty;
                // A fresh name for every save, so repeated saves do not reuse an upload name.
                CFileName = UploadFileName();
                // Hands the SelectedStatuses text and the new name to the upload control; saving
                // then waits for UploadControl_FileUploadCompleted.
                fiuUploadControl.AddItem(SelectedStatuses, CFileName, true);

            }

            else
            {
                _TransactionsSrvClient.SaveFIUTransactionRemarkDetailsCompleted += _TransactionsSrvClient_SaveFIUTransactionRemarkDetailsCompleted;
                _TransactionsSrvClient.SaveFIUTransactionRemarkDetailsAsync(this.cmbDp.SelectedFirmNumber, SelectedStatuses, "", null);

            }
            return true;
        }
        #endregion
        #region Validate Data

        private bool FuncValidate()
        {
            // Refreshes SelectedStatuses and SelectedCount as a side effect, which FuncSave relies
            // on.
            SelectedStatuses = GetUpdateSC();
            if (SelectedCount < 1)
            {
                // With no marked rows, shows the message and then puts the cursor back into the
                // client BOID cell.
                ShowInformation(MessageCatalog.Common.NoDataChange, ShowClientBoidEditor);
                return false;
            }
            return true;
        }

        private void ShowClientBoidEditor()
        {
            // Queued on the dispatcher instead of opened inline, so the editor opens after the
            // current call finishes.
            MyExtendedMethods.BeginInvoke(this.Dispatcher, () => this.DgvDematRejectDetailsView.ShowEditor("CCLIENTBOID"));
        }

        /// <summary>
        /// Shows the status, remarks, date, scrip and purpose columns at positions 10 to 13 before
        /// exporting. They stay visible after an export and are hidden again only when there is
        /// nothing to export.
        /// </summary>
        private bool FuncExcel()
        {
            this.DgvDematRejectDetails.Columns["CSTATUS"].Visible = true;
            this.DgvDematRejectDetails.Columns["CREMARKS"].Visible = true;
            this.DgvDematRejectDetails.Columns["CREMARKS"].VisibleIndex = 10;

            this.DgvDematRejectDetails.Columns["DTRANSACTIONDATE"].Visible = true;
            this.DgvDematRejectDetails.Columns["DTRANSACTIONDATE"].VisibleIndex = 11;

            this.DgvDematRejectDetails.Columns["CSCRIPNAME"].Visible = true;
            this.DgvDematRejectDetails.Columns["CSCRIPNAME"].VisibleIndex = 12;

            this.DgvDematRejectDetails.Columns["CPURPOSE"].Visible = true;
            this.DgvDematRejectDetails.Columns["CPURPOSE"].VisibleIndex = 13;

            if (CurrDematRejectDetails != null && CurrDematRejectDetails.Count > 0)
            {
                this.DgvDematRejectDetailsView.ExportToExcel(true);
            }
            else
            {
                this.DgvDematRejectDetails.Columns["CSTATUS"].Visible = false;
                this.DgvDematRejectDetails.Columns["CREMARKS"].Visible = false;
                this.DgvDematRejectDetails.Columns["DTRANSACTIONDATE"].Visible = false;
                this.DgvDematRejectDetails.Columns["CSCRIPNAME"].Visible = false;
                this.DgvDematRejectDetails.Columns["CPURPOSE"].Visible = false;
                ShowInformation("No Data to Export");

            }


            return true;
        }

        /// <summary>
        /// Appends one line "message::date::date time::type" to
        /// ErrLogs/&lt;name&gt;_dd-MMM-yyyy.log under the application folder. The time uses hh, a
        /// 12-hour clock with no AM/PM marker.
        /// </summary>
        private void ClientLogWriter(string strErrMsg, string strFileName, string ErrType)
        {
            string LogData;
            System.DateTime today = DateTime.Today;
            // Formatting and reparsing gives back the same date; only the formatted strings below
            // affect the output.
            today = System.Convert.ToDateTime(today.ToString());

            DateTime now = DateTime.Now;
            now = System.Convert.ToDateTime(now.ToString());
            string LogContent = strErrMsg + "::" + today.ToString("dd-MMM-yyyy") + "::" + now.ToString("dd-MMM-yyyy hh:mm:ss") + "::" + ErrType;

            today = DateTime.Today;
            today = System.Convert.ToDateTime(today.ToString());
            LogData = strFileName + today.ToString("_dd-MMM-yyyy");

            string srcPath = AppDomain.CurrentDomain.BaseDirectory + "ErrLogs/" + LogData + ".log";
            // Append mode creates the file if needed, and ReadWrite sharing lets other writers
            // keep it open. A missing ErrLogs folder raises DirectoryNotFoundException, an
            // IOException that FuncSave catches.
            using (var textWriter = new System.IO.StreamWriter(System.IO.File.Open(srcPath, System.IO.FileMode.Append, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite)))
            {
                textWriter.WriteLine(LogContent);
                textWriter.Close();
            }
        }

        private string UploadFileName()  {
            // Gives a name like yyyyMMddHHmmss followed by a GUID and "_object_oFIURemark.txt".
            CFileUpload = string.Format("{0}{1}.txt",DateTime.Now.ToString("yyyyMMddHHmmss"), Guid.NewGuid().ToString() + "_object_oFIURemark");
            return CFileUpload;
        }


        /// <summary>
        /// Second half of the upload path: sends the uploaded file's name to the same save call in
        /// place of the CSV text, then hides the upload control.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            base.IsLoading = true;
            _TransactionsSrvClient.SaveFIUTransactionRemarkDetailsCompleted += _TransactionsSrvClient_SaveFIUTransactionRemarkDetailsCompleted;
            _TransactionsSrvClient.SaveFIUTransactionRemarkDetailsAsync(this.cmbDp.SelectedFirmNumber, CFileName, "", null);
            fiuUploadControl.Visibility = Visibility.Collapsed;
        }
       

        private void _TransactionsSrvClient_SaveFIUTransactionRemarkDetailsCompleted(object sender, SaveFIUTransactionRemarkDetailsCompletedEventArgs e)
        {
            // Detached first so a later save does not run this handler twice.
            _TransactionsSrvClient.SaveFIUTransactionRemarkDetailsCompleted -= _TransactionsSrvClient_SaveFIUTransactionRemarkDetailsCompleted;
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? _result = MyMessageHelperEx.ShowServiceError(this, e.Error);
                // On error the grid keeps its edits, so the user can save again.
                return;
            }
            ShowSavedSuccessfully(e.Result);
            // ResetUI runs as the message's callback, clearing the grid only after a successful
            // save.
            ShowInformation(e.Result, () => ResetUI());
        }
        private string GetUpdateSC()
        {

            Dictionary<FIUTransactionRemarkSC, RowState> _modRows = this.DgvDematRejectDetailsView.GetRowStates<FIUTransactionRemarkSC>(true);
            // A row counts only if the grid reports it updated and CEDITSTATUS is "U", which only
            // a client BOID edit sets. Rows where only other cells changed are left out.
            Dictionary<FIUTransactionRemarkSC, RowState> _editedDetails = _modRows.Where(v => v.Value == RowState.U && v.Key.CEDITSTATUS == "U").ToDictionary(p => p.Key, p => p.Value);
            SelectedCount = _editedDetails.Count();
            // Built but not read by any code here.
            hasPayIn = string.Format("'{0}'", string.Join("|", _editedDetails.Select(_Details => _Details.Key.CCLIENTBOID).ToArray()));
            // One line per row from seven fields, with "|" passed to GetCSV as the last argument;
            // a null transaction date becomes an empty string.
            SelectedStatuses =
      string.Join(Environment.NewLine, _editedDetails.Select(_Details => MyMethods.GetCSV(

         _Details.Key.CCLIENTBOID ,
         _Details.Key.CISINCODE ,
         _Details.Key.CFILENAME ,
         _Details.Key.NTRADEID ,
         (_Details.Key.DTRANSACTIONDATE==null?"":_Details.Key.DTRANSACTIONDATE.Value.GetString()),
         _Details.Key.CREMARKS ,
         _Details.Key.CSTATUS, "|"
         ))
       .ToArray());
            return SelectedStatuses;

        }
        #endregion
        /// <summary>
        /// Assumes column 6 uses ComboBoxEditSettings; any other editor makes the cast return null,
        /// and setting ItemsSource then throws.
        /// </summary>
        public void FillComboStatus()
        {
            ComboBoxSource _source = new ComboBoxSource();
            _source.Add(new ComboBoxData { CValueMember = "Y", DisplayMember = "Y" });
            _source.Add(new ComboBoxData { CValueMember = "N", DisplayMember = "N" });

            (this.DgvDematRejectDetails.Columns[6].EditSettings as ComboBoxEditSettings).ItemsSource = _source;
        }

        /// <summary>
        /// Makes the selected row the DataContext, so controls bound to FIUTransactionRemarkData
        /// follow the grid selection; a null row is ignored.
        /// </summary>
        private void DgvDematRejectDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {

            if (e.NewItem != null)
                FIUTransactionRemarkData = (FIUTransactionRemarkSC)e.NewItem;
        }

        /// <summary>
        /// Only client BOID edits are handled: the cell gets a mask allowing only capitals, digits
        /// and spaces, and the row is flagged with CEDITSTATUS "U" so it is saved.
        /// </summary>
        private void DgvDematRejectDetailsView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "CCLIENTBOID")
            {
                TextEditSettings _textEditSettings = new TextEditSettings();
                _textEditSettings.MaskType = MaskType.RegEx;
                _textEditSettings.Mask = @"^[A-Z 0-9]*$";
                _textEditSettings.MaskUseAsDisplayFormat = true;
                DgvDematRejectDetails.Columns["CCLIENTBOID"].EditSettings = _textEditSettings;
                _textEditSettings = null;
                DgvDematRejectDetails.SetCellValue(e.RowHandle, "CEDITSTATUS", "U");
            }
        }
                 

        /// <summary>
        /// Disables the "Clear All Sorting" menu entry. Entries that are not BarItem fail the cast
        /// and are skipped by the empty catch.
        /// </summary>
        private void DgvDematRejectDetailsView_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            foreach (IBarManagerControllerAction action in e.Customizations)
            {
                try
                {
                    BarItem item = (BarItem)action;
                    if (item.Content.ToString() == "Clear All Sorting")
                        item.IsEnabled = false;
                }
                catch (Exception)
                {
                }
            }
        }

        #endregion
        /// <summary>
        /// Empties the data context and the grid, and turns saving off until the next refresh
        /// returns rows.
        /// </summary>
        void ResetUI()
        {
            FIUTransactionRemarkData = new FIUTransactionRemarkSC();
            CurrDematRejectDetails = new ObservableCollection<FIUTransactionRemarkSC>();
            this.crudOperations.AllowSaving = false;

        }
        #region IDisposable

        /// <summary>
        /// Aborts the service client, detaches its handlers and drops the control references. Any
        /// later refresh or save would hit a null client and throw.
        /// </summary>
        public void Dispose()
        {
            if (_TransactionsSrvClient != null)
            {
                _TransactionsSrvClient.Abort();
                _TransactionsSrvClient.SaveFIUTransactionRemarkDetailsCompleted -= _TransactionsSrvClient_SaveFIUTransactionRemarkDetailsCompleted;
                _TransactionsSrvClient.GetFIUTransactionRemarkDetailsCompleted -= _TransactionsSrvClient_GetFIUTransactionRemarkDetailsCompleted;
                _TransactionsSrvClient = null;
            }
            if (this.cmbDp != null)
            {
                this.cmbDp.DataContext = null;
                this.cmbDp.ItemsSource = null;
                this.cmbDp.DisplayMember = null;
                this.cmbDp.ValueMember = null;
                this.cmbDp = null;
            }
            this.crudOperations = null;
            if (this.DgvDematRejectDetails != null)
            {
                DgvDematRejectDetails.CurrentItemChanged -= DgvDematRejectDetails_CurrentItemChanged;
                this.DgvDematRejectDetailsView.CellValueChanging -= DgvDematRejectDetailsView_CellValueChanging;
                this.DgvDematRejectDetails.DataContext = null;
                this.DgvDematRejectDetails.TotalSummary.Clear();
                this.DgvDematRejectDetails.GroupSummary.Clear();
                this.DgvDematRejectDetails.ItemsSource = null;
                this.DgvDematRejectDetails.Columns.Clear();
                DgvDematRejectDetails = null;
                this.DgvDematRejectDetailsView = null;
            }
            this.dtFromDate = null;
            this.dtToDate = null;
            this.layoutControl = null;
            hasPayIn = null;
            csvvalue = null;
            SelectedStatuses = null;
            this.txtClientBoid = null;
            this.txtDisRefNo = null;
            this.txtIsinCode = null;
            this.txtRemarks = null;
            this.FIUTransactionRemarkData = null;

        }
        #endregion

        #region IBaseControls Members

        public string GetTitle()
        {
            string _title = "";
            // Sets the tab header and returns the same text.
            this.TabHeader = _title = "FIU Client Remark/Status";
            return _title;
        }
        public Operations GetCRUDControl()
        {
            return this.crudOperations;
        }

        /// <summary>
        /// Hands the screen's functions to the CRUD control, which is how refresh, validate, save
        /// and export get called.
        /// </summary>
        public void IntializeCRUD()
        {
            this.crudOperations.RefreshFunc = FuncRefresh;
            this.crudOperations.SaveFunc = FuncSave;
            this.crudOperations.ValidateFunc = FuncValidate;
            this.crudOperations.ExcelFunc = FuncExcel;
        }

        /// <summary>
        /// Returns null; this screen has no back-stage control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Gives focus to the DP selector when the company has several DPs, otherwise to the client
        /// BOID box.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get 
            {
                if (Company.IsMultiDP)
                {
                    return this.cmbDp;
                }
                return this.txtClientBoid; 
            }
        }
        /// <summary>
        /// Returns null; FuncExcel exports straight from the grid.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
}
