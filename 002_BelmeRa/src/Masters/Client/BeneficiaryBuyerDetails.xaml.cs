#region References

//DevExpress
using DevExpress.Utils;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Editors.Settings;

//.NET
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Collections.Generic;
using System.Windows.Controls;

//AppControls
using AppControls;

//BelmeRa
using BelmeRa;
using BelmeRa.Model;
using BelmeRa.BLL;
using BelmeRa.DataControls;
using BelmeRa.MastersRef;
using BelmeRa.HelpersRef;
using BelmeRa.Model.Masters;

#endregion

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for BeneficiaryBuyerDetails.xaml
    /// </summary>
    public partial class BenificiaryBuyerDetails : BaseControl, IBaseControl

    {
        #region Variables...

        /// <summary>
        /// Edits a grid of beneficiary buyer rows, keyed by client BOID, and saves them through the
        /// masters service. The Operations command bar drives the screen through the btn*_Click
        /// functions wired in IntializeCRUD. Grid events check the typed client id, convert it to a
        /// BOID and confirm it through the helpers service; F2 or a picked search row fills the
        /// same cell from the client list. On save, the grid's row states become CSV lines that are
        /// either sent directly or, for certain NDPID values, uploaded as a file whose id is passed
        /// to the save call. Handlers detach CellValueChanged around their own SetCellValue writes
        /// so those writes do not start another lookup.
        /// </summary>
        ComboBoxSource _cmbObj = new ComboBoxSource();

        /// <summary>
        /// Helpers service client, used only for client-list lookups. Dispose aborts it and sets it
        /// to null.
        /// </summary>
        HelpersSrvClient _HelperSrv;
        /// <summary>
        /// Masters service client, used for load, save and buyer help lookups. Its save and help
        /// completions are subscribed once, in the constructor.
        /// </summary>
        MastersSrvClient _MastersSrv;

        private int intCellNo;
        /// <summary>
        /// Is "A" while adding. btnCancel_Click sets it to "N" when the data context has no client
        /// BOID and to "M" otherwise.
        /// </summary>
        private string strMode;
        /// <summary>
        /// Rows returned by the most recent buyer help lookup. It is replaced on every completion.
        /// </summary>
        private List<BoidBuyerhelpSC> _Query;
        /// <summary>
        /// Cache behind _Clients. It stays null until the first full client list arrives, and
        /// LoadClientList uses that null as its "not loaded yet" test.
        /// </summary>
        private List<ClientDetailsSC> _ClientDetailsSC;
        /// <summary>
        /// Last id produced by GetUploadFileId.
        /// </summary>
        private string fileid = string.Empty;
        /// <summary>
        /// Id of the file being uploaded. UploadControl_FileUploadCompleted reads it after the
        /// upload finishes, so it must be set before AddItem starts the upload.
        /// </summary>
        private string fguid = string.Empty;
        #endregion

        #region Constructor...

        public BenificiaryBuyerDetails()
        {
            InitializeComponent();

            //Service
            _HelperSrv = ServiceFactory.GetHelpersSrvClient();
            // The client-list and buyers-data completions are not attached here. They are attached
            // for each request, and each handler manages its own subscription.
            _MastersSrv = ServiceFactory.GetMastersSrvClient();
            _MastersSrv.GetBoidBuyerhelpdataCompleted += new EventHandler<GetBoidBuyerhelpdataCompletedEventArgs>(_MastersSrvClient_GetBoidBuyerhelpdataCompleted);
            _MastersSrv.SaveBeneficiaryBuyersDtlsCompleted += new EventHandler<SaveBeneficiaryBuyersDtlsCompletedEventArgs>(_MastersSrvClient_SaveBeneficiaryBuyersDtlsCompleted);

            //Base Properties
            BenBuyerDtls = new BenificiaryBuyerDetailsSC();

            //Helper properties
            InitalizeTableViewHelpers();

            //Begin state..
            SetStateToBegin(false);
            // A row picked in the search panel is written into the focused grid row. Dispose
            // detaches this handler.
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            DgvCertDetailsView.FocusedRowChanged += DgvCertDetailsView_FocusedRowChanged;
            // Deleting rows is disabled from the start. btnCancel_Click disables it again.
            this._Operations.AllowDeleting = false;
            // Overrides the disabled state set just above. It enables the command bar and DP combo
            // and leaves one new empty row in edit, so the screen opens ready for entry.
            SetScreenToEdit();
        }
        #endregion

        #region Properties...

        /// <summary>
        /// Control DataContext
        /// </summary>
        public BenificiaryBuyerDetailsSC BenBuyerDtls
        {
            // A hard cast, so a DataContext of any other non-null type throws
            // InvalidCastException.
            get { return (BenificiaryBuyerDetailsSC)DataContext; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Holds the Child Source Collection object
        /// </summary>
        public ObservableCollection<BenificiaryBuyerDetailsSC> CurrBenBuyersDetails
        {
            // An "as" cast, so this is null when ItemsSource is unset or of another type.
            // btnValidate_Click checks for that null.
            get { return DgvCertDetails.ItemsSource as ObservableCollection<BenificiaryBuyerDetailsSC>; }
            set { DgvCertDetails.ItemsSource = value; }
        }

        /// <summary>
        /// Wrapper over the client cache. Dispose clears it through this setter.
        /// </summary>
        private List<ClientDetailsSC> _Clients
        {
            set { _ClientDetailsSC = value; }
            get { return _ClientDetailsSC; }
        }



        #endregion

        #region Helpers...

        /// <summary>
        /// Sets per-column editability from the newly focused row's status. For example, a row with
        /// CSTATUSFLAG "Y", or "N" with NBATCHNO above 0, makes every column read-only. A row with
        /// "N" and NBATCHNO 0 locks only CBUYERBOID and CBUYERPAN. A blank flag leaves all columns
        /// editable.
        /// </summary>
        private void DgvCertDetailsView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.NewRow != null)
            {
                foreach (GridColumn col in DgvCertDetails.Columns)
                {
                    // The row is cast with "as" for each column. The checks below assume every
                    // focused row is a BenificiaryBuyerDetailsSC.
                    BenificiaryBuyerDetailsSC row = e.NewRow as BenificiaryBuyerDetailsSC;
                    if (!string.IsNullOrWhiteSpace(row.CSTATUSFLAG))
                    {
                        if (row.CSTATUSFLAG != "N" || (row.NBATCHNO > 0 && row.CSTATUSFLAG == "N"))
                        {
                            col.AllowEditing = DefaultBoolean.False;
                            if (col.FieldName == "CBUYERBOID")
                            {
                                // Shown while the loop is on the CBUYERBOID column, so it appears
                                // once per focus change on a locked row.
                                base.ShowInformation("For Existing BOID please pass house hold 13 digit installation id in BOID.");
                            }

                        }
                        else if (col.FieldName == "CBUYERBOID" || col.FieldName == "CBUYERPAN")
                        {
                            col.AllowEditing = DefaultBoolean.False;
                        }
                        else
                        {
                            col.AllowEditing = DefaultBoolean.True;
                        }
                    }
                    else
                    {
                        col.AllowEditing = DefaultBoolean.True;
                    }
                }
            }
        }
        #endregion

        #region Button Events...

        /// <summary>
        /// Instatiate a BOID object and pass it to the Object property
        /// It is then assigned to the DataContext of the control
        /// </summary>
        private bool btnAdd_Click()
        {
            strMode = "A";

            // A fresh data context tied to the current firm. Any client BOID left from earlier is
            // dropped.
            BenBuyerDtls = new BenificiaryBuyerDetailsSC { NFIRMNUMBER = Company.CurrentFirmNumber };

            //Enable form
            SetStateToBegin(true);

            //Clear List
            this.CurrBenBuyersDetails = new ObservableCollection<BenificiaryBuyerDetailsSC>();

            // BeginEdit comes before AddNewEmptyRow, so the grid starts with an editable new row
            // rather than an empty grid.
            DgvCertDetailsView.BeginEdit();
            DgvCertDetailsView.AddNewEmptyRow();

            // Re-applies the combo sources to the column edit settings after the grid is reset.
            InitalizeTableViewHelpers();

            if (Company.IsMultiDP)
                cmbDpName.Focus();

            return true;
        }

        /// <summary>
        /// Saves the buyer details. For some depositories the details are uploaded
        /// as a file and saved once the upload completes.
        /// </summary>
        private bool btnSave_Click()
        {
            // Built before the branch, so the upload path and the direct path send the same CSV
            // text.
            var objStatus = GetStatusesFromGridEx();
            // For these four NDPID values, the CSV is uploaded as a file. The save call follows in
            // UploadControl_FileUploadCompleted instead of here.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                // Logging failures are swallowed so the upload still goes ahead. This covers a
                // missing Log folder, since DirectoryNotFoundException is an IOException.
                try
                {
                    WriteToLog("BOADD", "BOADD_", "Upload started");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }

                UploadControl1.WebHandlerUri = ServiceFactory.GetWebHandlerUri("Upload");
                UploadControl1.Visibility = Visibility.Visible;

                // A new id for each save. It is kept in fguid so the upload-completed handler can
                // pass the same id to the service.
                fguid = string.Empty;
                fguid = GetUploadFileId();
                UploadControl1.AddItem(objStatus, fguid, true);
            }
            else
            {
                // Cleared in _MastersSrvClient_SaveBeneficiaryBuyersDtlsCompleted, whether the
                // call succeeds or fails.
                IsLoading = true;
                _MastersSrv.SaveBeneficiaryBuyersDtlsAsync(cmbDpName.SelectedFirmNumber, objStatus);
            }
            // Returns before the save finishes. The outcome is reported by the completion handler.
            return true;
        }

        /// <summary>
        /// Refreshes data
        /// </summary>
        private bool btnRefresh_Click()
        {
            IsLoading = true;
            // Detaching before attaching keeps exactly one subscription. Otherwise repeated
            // refreshes would run the handler once per earlier click for the same result.
            _MastersSrv.GetbuyersdataforentryCompleted -= _MastersSrvClient_GetbuyersdataforentryCompleted;
            _MastersSrv.GetbuyersdataforentryCompleted += _MastersSrvClient_GetbuyersdataforentryCompleted;
            // The grid is replaced when the data arrives, in
            // _MastersSrvClient_GetbuyersdataforentryCompleted.
            _MastersSrv.GetbuyersdataforentryAsync(cmbDpName.SelectedFirmNumber);
            return true;
        }

        /// <summary>
        /// Cancels adding new record or modifying existing record
        /// </summary>
        private bool btnCancel_Click()
        {
            SetStateToBegin(false);
            _Operations.AllowDeleting = false;
            // Discards the grid's pending edit, but the rows already in the collection stay.
            DgvCertDetailsView.CancelEdit();
            // Reads BenBuyerDtls, so it depends on the data context still being set when cancel
            // runs.
            strMode = string.IsNullOrWhiteSpace(BenBuyerDtls.CCLIENTBOID) ? "N" : "M";
            return true;
        }

        /// <summary>
        /// Validate the form for required data
        /// </summary>
        private bool btnValidate_Click()
        {
            // Only the last row is checked. If its client BOID is blank, as in the empty row from
            // AddNewEmptyRow, it is removed so it cannot fail validation.
            if (CurrBenBuyersDetails != null)
                if (CurrBenBuyersDetails.Count != 0)
                {
                    var model = CurrBenBuyersDetails.Last();
                    if (string.IsNullOrWhiteSpace(model.CCLIENTBOID))
                        CurrBenBuyersDetails.Remove(model);
                }

            // The layout is validated before the grid, and the first failure stops the check.
            if (!MyValidationHelper.IsValid(FrmLayMain))
                return false;

            if (!MyValidationHelper.IsValid(DgvCertDetailsView, this))
                return false;
            else
                return true;
        }

        /// <summary>
        /// This methods clears all data in the screen
        /// </summary>
        private bool btnClear_Click()
        {
            //Assign the reset data to the control DataContext
            BenBuyerDtls = new BenificiaryBuyerDetailsSC { NFIRMNUMBER = Company.CurrentFirmNumber };
            // A new, empty collection, so rows from the previous entry are not saved again.
            CurrBenBuyersDetails = new ObservableCollection<BenificiaryBuyerDetailsSC>();
            return true;
        }

        #endregion

        #region Methods...

        /// <summary>
        /// Appends one line such as "BOADD_&lt;dd-MM-yyyy&gt;_&lt;hh:mm tt&gt;_Upload started" to
        /// Log\&lt;logName&gt;&lt;dd-MM-yyyy&gt;.txt under the application folder. The file name
        /// changes daily. FileShare.ReadWrite lets other handles keep the file open while it is
        /// written.
        /// </summary>
        private void WriteToLog(string prefix, string logName, string message)
        {
            string logLine = prefix + "_" + DateTime.Today.ToString("dd-MM-yyyy") + "_" + DateTime.Now.ToString("hh:mm tt") + "_" + message;
            string logFile = AppDomain.CurrentDomain.BaseDirectory + @"Log\" + logName + DateTime.Today.ToString("dd-MM-yyyy") + ".txt";

            using (StreamWriter writer = new StreamWriter(System.IO.File.Open(logFile, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                writer.WriteLine(logLine);
            }
        }

        private string GetUploadFileId()
        {
            // The id is DateTime.Now as yyyyMMddHHmmss, followed by a new GUID and ".BOADD".
            fileid = string.Format(@"{0:yyyyMMddHHmmss}{1}", DateTime.Now, Guid.NewGuid().ToString() + ".BOADD");
            // Because of the GUID, two calls within the same second still produce different ids.
            return fileid;
        }

        /// <summary>
        /// Enables / Shows all controls
        /// </summary>
        private void SetScreenToEdit()
        {
            // Used by the constructor. It performs the same steps as btnAdd_Click but returns
            // nothing.
            strMode = "A";

            BenBuyerDtls = new BenificiaryBuyerDetailsSC { NFIRMNUMBER = Company.CurrentFirmNumber };
            SetStateToBegin(true);

            //Clear List for firmnumber..
            this.CurrBenBuyersDetails = new ObservableCollection<BenificiaryBuyerDetailsSC>();

            DgvCertDetailsView.BeginEdit();
            DgvCertDetailsView.AddNewEmptyRow();
            InitalizeTableViewHelpers();

            if (Company.IsMultiDP)
                cmbDpName.Focus();
        }

        private void SetStateToBegin(bool state)
        {
            MyControlManager.IsEnabled(this, "9989", state); //Command bar containing icons
            // The DP selection can only be changed while the screen is in its editable state.
            cmbDpName.IsEnabled = state;
        }

        private string GetStatusesFromGridEx()
        {
            Dictionary<BenificiaryBuyerDetailsSC, RowState> dict = null;
            dict = DgvCertDetailsView.GetRowStates<BenificiaryBuyerDetailsSC>(true);
            // Re-collecting into a dictionary cannot hit duplicate keys, because the keys come
            // from an existing dictionary.
            dict = dict.Where(o => o.Key.CCLIENTBOID != null)
                       .ToDictionary(k => k.Key, v => v.Value);
            return string.Join(Environment.NewLine, dict.Select(o => AppControls.MyMethods.GetCSV(
                o.Key.CCLIENTBOID, o.Key.CBUYERBOTYPE, o.Key.CBUYERBOID, o.Key.CBUYERPANEXMPTIONFLAG, o.Key.CBUYERPAN, o.Value.ToString())).ToArray());
        }

        /// <summary>
        /// Fills the two combo columns. The exemption flag offers Y ("Exempted") and N ("Not
        /// Exempted"), and the buyer BO type offers CLIENT and N. Both casts assume those columns
        /// use ComboBoxEditSettings.
        /// </summary>
        private void InitalizeTableViewHelpers()
        {
            var items = new List<BooleanSC>();
            items.Add(new BooleanSC { OptionID = "Y", OptionValue1 = "Exempted", OptionValue2 = "", OptionValue3 = "" });
            items.Add(new BooleanSC { OptionID = "N", OptionValue1 = "Not Exempted", OptionValue2 = "", OptionValue3 = "" });
            ((ComboBoxEditSettings)DgvCertDetails.Columns.GetColumnByName("CBUYERPANEXMPTIONFLAG").EditSettings).ItemsSource = items;

            var items1 = new List<BooleanSC>();
            items1.Add(new BooleanSC { OptionID = "CLIENT", OptionValue1 = "CLIENT", OptionValue2 = "", OptionValue3 = "" });
            items1.Add(new BooleanSC { OptionID = "N", OptionValue1 = "N", OptionValue2 = "", OptionValue3 = "" });
            ((ComboBoxEditSettings)DgvCertDetails.Columns.GetColumnByName("CBUYERBOTYPE").EditSettings).ItemsSource = items1;
        }

        /// <summary>
        /// The first call requests the whole client list. It passes firm 0 when several DPs exist
        /// and the current firm otherwise. Later calls reuse the cache and open the search panel at
        /// once.
        /// </summary>
        private void LoadClientList()
        {
            this.IsLoading = true;
            if (_Clients == null)
            {
                _HelperSrv.GetClientListCompleted += Helpers_GetClientListCompleted;
                // The bool UserState marks this as a full-list request.
                // Helpers_GetClientListCompleted tells it apart from a single-row lookup, which
                // passes an int row handle.
                _HelperSrv.GetClientListAsync(Company.IsMultiDP ? 0 : Company.CurrentFirmNumber, null, true, true);
            }
            else
            {
                InitializeSearchPanel(_Clients, "ClientDetailsSC");
                IsLoading = false;
            }
        }

        private void EnableHelpers()
        {
            IsLoading = false;

            this._Operations.IsEnabled = true;
        }

        /// <summary>
        /// Sets the search columns and widths for the three known identities. Any other identity
        /// opens the panel without setting them.
        /// </summary>
        private void InitializeSearchPanel(IList parentCollection, String FieldName)
        {
            //Initialize the Search panel to take a custome column to search
            SearchPanel.Initialize(parentCollection, FieldName);
            if (FieldName == "ClientDetailsSC")
            {
                SearchPanel.SetColumnNames(new string[] { "CCLIENTBOID", "CCLIENTNAME" });
                SearchPanel.SetColumnWidth(new int[] { 200, 100 });
            }
            else if (FieldName == "BoidBuyerhelpSC")
            {
                SearchPanel.SetColumnNames(new string[] { "CLIENTBOID", "CLIENTNAME" });
                SearchPanel.SetColumnWidth(new int[] { 200, 100 });
            }
            else if (FieldName == "ViewBenificiaryBuyersDtlsSC")
            {
                SearchPanel.SetColumnNames(new string[] { "Sr.No", "CCLIENTBOID", "CBUYERBOTYPE", "CBUYERBOID", "CBUYERPANEXMPTIONFLAG", "CBUYERPAN" });
                // The first width of 0 gives the Sr.No column no visible width.
                SearchPanel.SetColumnWidth(new int[] { 0, 80, 95, 200, 400,100 });
            }
            SearchPanel.ShowSearchPanel();
        }
        #endregion

        #region Table View...

        private void DgvCertDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {

        }

        /// <summary>
        /// Wired in the view; the source holds no body for it.
        /// </summary>
        private void DgvCertDetailsView_ShownEditor(object sender, DevExpress.Xpf.Grid.EditorEventArgs e)
        {
        }

        private void DgvCertDetailsView_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {

            if (e.NewItem as BenificiaryBuyerDetailsSC != null)
            {
                if (e.RowState == RowState.I)
                {
                    if (!e.HasErrors)
                        if (this._Operations.CurrFormState == FormStates.UpdatingPrevious)
                        {
                            var dtxSC = DgvCertDetails.GetRowByListIndex(CurrBenBuyersDetails.Count - 1) as BenificiaryBuyerDetailsSC;
                        }
                }
            }
        }

        /// <summary>
        /// F2 opens the client search, but only in the CCLIENTBOID column of an inserted or updated
        /// row. The key is marked handled in every column, so the grid's own F2 behaviour never
        /// runs.
        /// </summary>
        private void DgvCertDetailsView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (e.KeyEventArgs.Key == Key.F2)
            {
                e.KeyEventArgs.Handled = true;
                if (DgvCertDetails.CurrentColumn.FieldName == "CCLIENTBOID")
                    if (DgvCertDetailsView.GetRowState(DgvCertDetailsView.FocusedRowHandle) == RowState.I ||
                        DgvCertDetailsView.GetRowState(DgvCertDetailsView.FocusedRowHandle) == RowState.U)
                    {
                        LoadClientList();
                    }
                e.KeyEventArgs.Handled = true;
            }

        }

        /// <summary>
        /// Writes the edited text straight into the cell while it is still changing.
        /// CellValueChanged is detached around the write so it does not start a client lookup.
        /// </summary>
        private void DgvCertDetailsView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "CCLIENTBOID")
            {
                DgvCertDetailsView.CellValueChanged -= DgvCertDetailsView_CellValueChanged;
                DgvCertDetails.SetCellValue(DgvCertDetailsView.FocusedRowHandle, "CCLIENTBOID", Convert.ToString(e.Value));
                DgvCertDetailsView.CellValueChanged += DgvCertDetailsView_CellValueChanged;
            }
        }

        /// <summary>
        /// For CCLIENTBOID, the typed id is converted to a BOID, written back, and then checked by
        /// the helpers service. For CBUYERPAN, a buyer help lookup is started once both the client
        /// BOID and the PAN are filled in.
        /// </summary>
        private void DgvCertDetailsView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

            if (e.Column.FieldName == "CCLIENTBOID")
            {
                // A blank value starts no lookup. Helpers_GetClientListCompleted relies on this
                // when it clears an invalid cell.
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // A value that is not an integer is reported as an invalid client id and no
                    // lookup is made.
                    long ClienId;
                    if (!long.TryParse(Convert.ToString(DgvCertDetails.GetCellValue(e.RowHandle, "CCLIENTBOID")), out ClienId))
                    {
                        base.ShowInformation("Invalid client Id");
                        return;
                    }
                    // The BOID depends on the selected company as well as on the numeric id.
                    var boid = AppHelpers.ConvertToBOID(ClienId, cmbDpName.SelectedCompany);
                    DgvCertDetailsView.CellValueChanged -= DgvCertDetailsView_CellValueChanged;
                    DgvCertDetails.SetCellValue(e.RowHandle, "CCLIENTBOID", boid);
                    DgvCertDetailsView.CellValueChanged += DgvCertDetailsView_CellValueChanged;
                    // Cleared in Helpers_GetClientListCompleted.
                    IsLoading = true;
                    // Attached for each request. The completion handler detaches itself first, so
                    // each request is handled once.
                    _HelperSrv.GetClientListCompleted += Helpers_GetClientListCompleted;
                    // The row handle is passed as UserState so the reply updates the row that was
                    // edited, even if focus has moved since.
                    _HelperSrv.GetClientListAsync(cmbDpName.SelectedFirmNumber, ClienId.ToString(), true, e.RowHandle);
                }

            }
            if (e.Column.FieldName == "CBUYERPAN")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(DgvCertDetails.GetFocusedRowCellValue("CCLIENTBOID"))))
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        // Runs without IsLoading. The reply only shows a message, in
                        // _MastersSrvClient_GetBoidBuyerhelpdataCompleted.
                        _MastersSrv.GetBoidBuyerhelpdataAsync(cmbDpName.SelectedFirmNumber, Convert.ToString(DgvCertDetails.GetFocusedRowCellValue("CCLIENTBOID")), Convert.ToString(e.Value));
                    }
                }

            }
        }

        /// <summary>
        /// Checks the focused row's CCLIENTBOID rather than e.Row. The row fails validation when
        /// that value is blank.
        /// </summary>
        private void DgvCertDetailsView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            object row = e.Row;
            if (string.IsNullOrWhiteSpace(Convert.ToString(DgvCertDetails.GetFocusedRowCellValue("CCLIENTBOID"))))
            {
                e.IsValid = false;
                e.ErrorContent = "address is required.";
            }
            else
            {
                e.IsValid = true;
                e.ErrorContent = null;
            }
        }

        private void DgvCertDetailsView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Suppresses the grid's default response to an invalid row. The row still stays
            // invalid.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        #endregion

        #region Control Events And Methods...

        /// <summary>
        /// Only the "ClientDetailsSC" identity is acted on. The picked BOID goes into both the data
        /// context and the focused row, with CellValueChanged detached so no second lookup runs.
        /// The PAN editor then opens for the next entry.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem != null)
            {
                if ((string)e.Identity == "ClientDetailsSC")
                {
                    var item = (ClientDetailsSC)e.GridSelectedItem;
                    BenBuyerDtls.CCLIENTBOID = item.CCLIENTBOID;
                    DgvCertDetailsView.CellValueChanged -= DgvCertDetailsView_CellValueChanged;
                    DgvCertDetails.SetCellValue(DgvCertDetailsView.FocusedRowHandle, "CCLIENTBOID", item.CCLIENTBOID);
                    DgvCertDetailsView.CellValueChanged += DgvCertDetailsView_CellValueChanged;
                    DgvCertDetailsView.ShowEditor("CBUYERPAN");
                }
            }
        }
        #endregion

        #region Service...

        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            IsLoading = true;
            // Saves by file id instead of CSV text. It shares the completion handler with the
            // direct save in btnSave_Click.
            _MastersSrv.SaveBeneficiaryBuyersDtlsAsync(cmbDpName.SelectedFirmNumber, fguid);
            UploadControl1.Visibility = Visibility.Collapsed;
        }

        #endregion

        #region GetCode1...Client service events...

        private void _MastersSrvClient_GetbuyersdataforentryCompleted(object sender, GetbuyersdataforentryCompletedEventArgs e)
        {
            // Cleared before the error check, so the busy state ends even when the call fails.
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            List<BenificiaryBuyerDetailsSC> currlist = null;
            // The rows are read from the first source in the deserialized container.
            currlist = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<BenificiaryBuyerDetailsSC>>(0);
            this.CurrBenBuyersDetails = currlist.ToObservableCollection();

        }

        /// <summary>
        /// Handles both client-list requests, told apart by UserState. A bool means the full list
        /// from LoadClientList: it is cached and shown in the search panel. An int is the row
        /// handle from CellValueChanged: the row gets the server's BOID, or is cleared and
        /// refocused if no client matched.
        /// </summary>
        void Helpers_GetClientListCompleted(object sender, GetClientListCompletedEventArgs e)
        {
            // The handler is attached for each request, so it detaches itself before doing
            // anything else.
            _HelperSrv.GetClientListCompleted -= Helpers_GetClientListCompleted;
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            else
            {
                if (e.UserState is bool)
                {
                    this._Clients = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
                    if (_Clients == null)
                        base.ShowInformation("Invalid client Id");
                    else
                        DgvCertDetailsView_MarkAsSelected(sender);

                }
                else
                {
                    int rowhandle = (int)e.UserState;
                    List<ClientDetailsSC> _currList = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
                    if (_currList == null || !_currList.HasRows())
                    {
                        base.ShowInformation("Invalid client Id");
                        DgvCertDetailsView.FocusedRowHandle = rowhandle;
                        DgvCertDetailsView.ShowEditor("CCLIENTBOID");
                        // Written with CellValueChanged still attached. The empty value is blank,
                        // so that handler starts no new lookup.
                        DgvCertDetails.SetCellValue(rowhandle, "CCLIENTBOID", String.Empty);
                    }
                    else
                    {
                        DgvCertDetailsView.CellValueChanged -= DgvCertDetailsView_CellValueChanged;
                        // Replaces the locally converted BOID with the one the server returned.
                        DgvCertDetails.SetCellValue(rowhandle, "CCLIENTBOID", _currList[0].CCLIENTBOID);
                        DgvCertDetailsView.CellValueChanged += DgvCertDetailsView_CellValueChanged;
                    }

                }
            }
            IsLoading = false;
        }

        private void DgvCertDetailsView_MarkAsSelected(object sender)
        {
            // Initializes the panel without an identity name, unlike InitializeSearchPanel.
            SearchPanel.Initialize(_Clients);
            SearchPanel.FocussedFieldName = "CCLIENTBOID";
            SearchPanel.ShowSearchPanel();


        }
        #endregion

        #region GetCode2...Beneficiaryholders service events...

        private void _MastersSrvClient_GetBoidBuyerhelpdataCompleted(object sender, GetBoidBuyerhelpdataCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // Reset on every reply, so an error leaves the previous result in place.
            _Query = new List<BoidBuyerhelpSC>();

            var objBlist = Decompressor.DeSerialize<ListContainer>(e.Result);
            _Query = objBlist.GetSourceOfType<List<BoidBuyerhelpSC>>(0);
            if (_Query != null)
            {
                // Any returned row triggers the warning, and an empty result is silent. The PAN
                // cell keeps its value either way.
                if (_Query.Count() > 0)
                {
                    ShowInformation("Please enter valid data in the mandatory fields.");
                    return;
                }
            }

        }

        private void _MastersSrvClient_SaveBeneficiaryBuyersDtlsCompleted(object sender, SaveBeneficiaryBuyersDtlsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The service result is passed to ShowSavedSuccessfully. The command bar and DP combo
            // are then disabled until Add or the edit state is entered again.
            ShowSavedSuccessfully(e.Result);
            SetStateToBegin(false);

        }

        #endregion

        /// <summary>
        /// Aborts pending service calls and detaches their completions, so a late reply cannot
        /// reach a control whose fields are being set to null. It then unhooks the grid and search
        /// events and releases references.
        /// </summary>
        public void Dispose()
        {
            //Abort Service Call
            if (_HelperSrv != null) { _HelperSrv.Abort(); _HelperSrv.GetClientListCompleted -= new EventHandler<GetClientListCompletedEventArgs>(Helpers_GetClientListCompleted); _HelperSrv = null; }
            if (_MastersSrv != null)
            {
                _MastersSrv.Abort();
                _MastersSrv.GetBoidBuyerhelpdataCompleted -= new EventHandler<GetBoidBuyerhelpdataCompletedEventArgs>(_MastersSrvClient_GetBoidBuyerhelpdataCompleted);
                _MastersSrv.SaveBeneficiaryBuyersDtlsCompleted -= new EventHandler<SaveBeneficiaryBuyersDtlsCompletedEventArgs>(_MastersSrvClient_SaveBeneficiaryBuyersDtlsCompleted);
                _MastersSrv = null;
            }
            //Detach Event Hadlers...
            DgvCertDetails.CurrentItemChanged -= DgvCertDetails_CurrentItemChanged;
            DgvCertDetailsView.GridRowStateChanged -= DgvCertDetailsView_GridRowStateChanged;
            DgvCertDetailsView.ShownEditor -= DgvCertDetailsView_ShownEditor;
            DgvCertDetailsView.PreviewKeyPressed -= DgvCertDetailsView_PreviewKeyPressed;
            DgvCertDetailsView.CellValueChanging -= DgvCertDetailsView_CellValueChanging;
            DgvCertDetailsView.CellValueChanged -= DgvCertDetailsView_CellValueChanged;
            DgvCertDetailsView.InvalidRowException -= DgvCertDetailsView_InvalidRowException;
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);

            //Set To null
            _cmbObj = null;
            _Clients = null;
            // Must run before DgvCertDetails is set to null, because this setter writes
            // DgvCertDetails.ItemsSource.
            CurrBenBuyersDetails = null;
            _Operations = null;
            strMode = null;
            BenBuyerDtls = null;
            cmbDpName = null;
            CBUYERBOTYPE = null;
            colCCLIENTBOID = null;
            CBUYERPANEXMPTIONFLAG = null;
            DgvCertDetails = null;
            DgvCertDetailsView = null;
            FrmLayMain = null;
        }

        #region IBaseControl Members

        /// <summary>
        /// Returns the name of the form
        /// </summary>
        /// <returns>Name of the form</returns>
        public string GetTitle()
        {
            return "Benificiary Holders Details";
        }

        /// <summary>
        /// Returns reference to the CRUID control. This control 
        /// should physically present in the screem
        /// </summary>
        /// <returns>Reference to the CRUID control</returns>
        public Operations GetCRUDControl()
        {
            return _Operations;
        }

        /// <summary>
        /// Connects each Operations command to its handler. Each handler returns a bool that
        /// Operations receives.
        /// </summary>
        public void IntializeCRUD()
        {
            this._Operations.AddFunc = this.btnAdd_Click;
            this._Operations.SaveFunc = this.btnSave_Click;
            this._Operations.RefreshFunc = this.btnRefresh_Click;
            this._Operations.CancelFunc = this.btnCancel_Click;
            this._Operations.ValidateFunc = this.btnValidate_Click;
            this._Operations.ClearFunc = this.btnClear_Click;
        }

        /// <summary>
        /// Returns reference to the Back Stage. This control 
        /// should physically present in the screem
        /// </summary>
        /// <returns>Reference to the Back Stage</returns>
        public MyBackStage GetBackStageControl()
        {
            // This screen has no back stage.
            return null;
        }

        /// <summary>
        /// Returns reference to the default focusable control within the form
        /// </summary>
        /// <returns>Reference to the default focusable control</returns>
        public Control DefaultFocusableControl
        {
            get
            {
                // The DP combo gets initial focus only when several DPs exist. Otherwise the
                // command bar does.
                return Company.IsMultiDP ? cmbDpName : this._Operations as Control;
            }
        }

        /// <summary>
        /// Returns the excel parameter object which has an excel options
        /// and thw firmid whose data needs to be exported to excel
        /// </summary>
        /// <returns>Excel parameter object</returns>
        public object GetExcelParameters()
        {
            // The export uses the firm currently selected in the DP combo.
            return new ExcelOptionSC(Model.WindowType.ViewBenificiaryBuyersDetails_MM, cmbDpName.SelectedFirmNumber);
        }
        #endregion
    }
}
