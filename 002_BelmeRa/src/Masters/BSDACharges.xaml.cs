/*
 * Loads, edits and saves the slab rows of one fee code for the current firm, shown in a DevExpress
 * grid. The header record (BSDAChargesSC) is the control's DataContext and the slab rows are the
 * grid's ItemsSource. A fee code picked from the search panel or typed in the fee box leads to
 * GetDetails, whose completed handler fills both the header and the rows. Save and delete first
 * turn the rows into CSV text. For a few NDPID values that text is uploaded and the save is sent
 * only after the upload finishes; for all others it is saved directly. Lookup results are cached
 * in fields, and the shared lookup handler detaches itself after each reply.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Grid;
using AppControls;
using Help = BelmeRa.HelpersRef;
using DefaultBoolean = DevExpress.Utils.DefaultBoolean;
using BelmeRa.MastersRef;
using BelmeRa.HelpersRef;
using BelmeRa.Admin;
using BelmeRa.Model.Masters;
using BelmeRa.Model;
using BelmeRa.Model.Helpers;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for BSDACharges.xaml
    /// </summary>
    public partial class BSDACharges : BaseControl, IBaseControl
    {
        #region Private Members

        private MastersRef.MastersSrvClient _MastersSrvClient;
        private Help.HelpersSrvClient _HelpersSrvClient;
        /// <summary>
        /// Cached result of the BSDA_CHARGES lookup, used by SearchFunc; the save handler adds or
        /// removes the current header so later searches match without a refetch.
        /// </summary>
        List<BSDAChargesSC> _BSDAChargesSCList;
        bool _IsLoaded = false;
        /// <summary>
        /// Cached fee lookup result, used to check codes typed into grid rows and to fill the F2
        /// search panel; every lookup reply whose UserState is not BSDA_CHARGES is stored here.
        /// </summary>
        List<BSDAChargesSC> _FeesList;
        CompanyParameters _CompanyParameters;

        /// <summary>
        /// Server-side name generated just before an upload; once the upload completes it replaces
        /// the CSV text in CFILENAME.
        /// </summary>
        private string _uploadFileName = string.Empty;
        private string _fileMapTransId = string.Empty;
        #endregion

        #region Constructors
        /// <summary>
        /// Starts with a header for the current firm so the first lookup or detail load has a firm
        /// number, and with editing turned off until AddFunc or EditFunc runs.
        /// </summary>
        public BSDACharges()
        {
            InitializeComponent();

            this.BSDAChargesSCData = new BSDAChargesSC()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber
            };

            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();

            // The details handler is attached once for the control's lifetime and removed in
            // Dispose, while the lookup and save handlers are attached per request and removed
            // inside their own completed handlers.
            _MastersSrvClient.GetBSDAChargesDetailsCompleted += new EventHandler<MastersRef.GetBSDAChargesDetailsCompletedEventArgs>(_MastersSrvClient_GetBSDAChargesDetailsCompleted);
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);

            SetAddEditControlsVisibility(false);

            // Both AMC columns are shown only when the company parameter equals SHOW_COLUMN; any
            // other value hides them.
            if (Company.Parameters.CAPPLYBSDAAMCRATE == GlobalConstants.SHOW_COLUMN)
            {
                clnNAMCRATE.Visible = true;
                clnNAMCCHARGESINVSTORES.Visible = true;
            }
            else
            {
                clnNAMCRATE.Visible = false;
                clnNAMCCHARGESINVSTORES.Visible = false;
            }
        }
        #endregion

        #region Public Members

        public CompanyParameters mCompanyParameters
        {
            get { return _CompanyParameters; }
            set
            {
                _CompanyParameters = value;
            }
        }

        /// <summary>
        /// The getter returns null whenever DataContext holds anything other than a BSDAChargesSC;
        /// setting it rebinds every header field on the screen.
        /// </summary>
        public BSDAChargesSC BSDAChargesSCData
        {
            get { return this.DataContext as BSDAChargesSC; }
            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// The rows exist only as the grid's ItemsSource, so the getter returns null when that
        /// source is null or of another type, as it is after Dispose.
        /// </summary>
        public ObservableCollection<BSDAChargesDetailsSC> BSDAChargesList
        {
            get { return gdcsBSDACharges.ItemsSource as ObservableCollection<BSDAChargesDetailsSC>; }
            set
            {
                gdcsBSDACharges.ItemsSource = value;
            }
        }

        /// <summary>
        /// Appends one line to a per-day log file whose path joins the app base directory,
        /// UPLOAD_LOG_FOLDER, the given folder, today's date and a fixed suffix. The line holds the
        /// file name, today's date, a sent message, the current time with seconds and the given id.
        /// The third parameter hides the field of the same name, so the callers'
        /// INHOUSE_WEBSITE_LOG_PATH is what gets written.
        /// </summary>
        private void WriteLogInUploadFolderPath(string CFILENAME, string FolderpathUpload, string _fileMapTransId)
        {
            string logLinePath = AppDomain.CurrentDomain.BaseDirectory + GlobalConstants.UPLOAD_LOG_FOLDER + FolderpathUpload + DateTime.Today.ToString(GlobalConstants.DATE_FORMAT) + GlobalConstants.INHOUSE_WEB_INTERFACE_LOG;
            string logLine = CFILENAME + GlobalConstants.LOG_SEPARATOR + Convert.ToDateTime(DateTime.Today.ToString()).ToString(GlobalConstants.DATE_FORMAT) + GlobalConstants.FILE_SENT_SUCCESSFULLY + Convert.ToDateTime(DateTime.Now.ToString()).ToString(GlobalConstants.DATETIME_WITH_SECONDS_FORMAT) + GlobalConstants.WINSERVICE_LOG + _fileMapTransId;
            // A log that cannot be written is skipped, so the save goes on.
            try
            {
                // FileMode.Append creates the file when it is missing, and FileShare.ReadWrite
                // lets other writers keep it open at the same time; a missing folder throws
                // DirectoryNotFoundException, which is an IOException and so is caught.
                using (StreamWriter file = new StreamWriter(System.IO.File.Open(logLinePath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
                {
                    file.WriteLine(logLine);
                    file.Close();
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
        /// Switches between read-only and editing: controls registered with MyControlManager, the
        /// grid's add and delete buttons, and each editable slab column; it is called with true
        /// from AddFunc and EditFunc and with false on construction, cancel and after a save.
        /// </summary>
        private void SetAddEditControlsVisibility(bool isVisible)
        {
            MyControlManager.IsEnabled(this, MyControlManager.AddEditControls, isVisible);
            this.dgvBSDAChargesView.AllowAddButton = isVisible;
            this.dgvBSDAChargesView.AllowDeleteButton = isVisible;
            this.colNFROMVALUE.AllowEditing = isVisible == true ? DefaultBoolean.True : DefaultBoolean.False;
            this.colNTOVALUE.AllowEditing = isVisible == true ? DefaultBoolean.True : DefaultBoolean.False;
            this.colNAMCVALUE.AllowEditing = isVisible == true ? DefaultBoolean.True : DefaultBoolean.False;
            this.colNTODEBTVALUE.AllowEditing = isVisible == true ? DefaultBoolean.True : DefaultBoolean.False;
            this.clnNAMCRATE.AllowEditing = isVisible == true ? DefaultBoolean.True : DefaultBoolean.False;
            this.colCSELECTFEECODE.AllowEditing = isVisible == true ? DefaultBoolean.True : DefaultBoolean.False;
            this.colCSELECTFEEDESC.AllowEditing = isVisible == true ? DefaultBoolean.True : DefaultBoolean.False;
            this.colNFROMDEBTVALUE.AllowEditing = isVisible == true ? DefaultBoolean.True : DefaultBoolean.False;
        }

        /// <summary>
        /// Needs a non-null header; the result comes back in
        /// _MastersSrvClient_GetBSDAChargesDetailsCompleted, which clears IsLoading.
        /// </summary>
        public void GetDetails()
        {
            this.IsLoading = true;
            _MastersSrvClient.GetBSDAChargesDetailsAsync(this.BSDAChargesSCData.NFIRMNUMBER, this.BSDAChargesSCData.CFEESCODE, this.opgBSDACharges.GetCurrentFormState());
        }
        /// <summary>
        /// Builds one CSV line per grid row: from and to values, AMC value, both dates, select fee
        /// code, from and to debt values, then a 1-based row number. With two rows, the second line
        /// ends in 2. Because the counter is local, it starts again at 1 on every call. A blank
        /// select fee code is also written back as null on the row itself. An empty list gives an
        /// empty string.
        /// </summary>
        public string GetCSVFile()
        {
            int rowHandle = 1;

            return string.Join(Environment.NewLine, this.BSDAChargesList.Select(result => MyMethods.GetCSV(new object[] {

               result.NFROMVALUE, result.NTOVALUE, result.NAMCVALUE,
               result.DFROMDATE.ToString(GlobalConstants.DATE_FORMAT), result.DTODATE.ToString(GlobalConstants.DATE_FORMAT),
               result.CSELECTFEECODE = string.IsNullOrWhiteSpace(result.CSELECTFEECODE) ? null : result.CSELECTFEECODE,
               result.NFROMDEBTVALUE, result.NTODEBTVALUE,
               rowHandle++
               })));
        }

        #endregion

        #region Private Members

        #region Control Events

        /// <summary>
        /// Details are reloaded only when the value is valid and the update came from a property or
        /// value change, so other validation passes do not send another request.
        /// </summary>
        private void txtFees_Validate(object sender, ValidationEventArgs e)
        {
            if (MyValidationHelper.IsValidString(e, GlobalConstants.FEES_CODE))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.DxPropertyChanged || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged)
                {
                    GetDetails();
                }
            }
        }

        /// <summary>
        /// The lookup uses GENERAL_ATTENDANCE_CODE as both search type and user state, so the reply
        /// is titled ATTENDANCE_CODE_DETAILS and stored in _FeesList.
        /// </summary>
        private void txtFees_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            this.IsLoading = true;
            _HelpersSrvClient.GetFeesCodeDetailsCompleted += new EventHandler<Help.GetFeesCodeDetailsCompletedEventArgs>(_HelpersSrvClient_GetFeesCodeDetailsCompleted);
            _HelpersSrvClient.GetFeesCodeDetailsAsync(this.BSDAChargesSCData.NFIRMNUMBER, SearchType.GENERAL_ATTENDANCE_CODE, SearchType.GENERAL_ATTENDANCE_CODE);
        }

        /// <summary>
        /// One search panel serves all three lookups, and Identity tells which one raised the
        /// selection. A fee code pick fills the focused row; any other pick replaces the header,
        /// and only a BSDA_CHARGES pick loads its details.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            BSDAChargesSC data = e.GridSelectedItem as BSDAChargesSC;

            if (Convert.ToString(e.Identity) == Convert.ToString(SearchType.GENERAL_FEE_CODE))
            {
                // The cell handler is detached while the cells are set, so the picked code is not
                // checked again against _FeesList and cannot start another lookup.
                dgvBSDAChargesView.CellValueChanged -= DgvBSDAChargesView_CellValueChanged;
                this.gdcsBSDACharges.SetCellValue(this.dgvBSDAChargesView.FocusedRowHandle, "CSELECTFEECODE", data.CFEESCODE);
                this.gdcsBSDACharges.SetCellValue(this.dgvBSDAChargesView.FocusedRowHandle, "CSELECTFEEDESC", data.CFEESDESC);
                dgvBSDAChargesView.ShowEditor("CSELECTFEEDESC");
                dgvBSDAChargesView.CellValueChanged += DgvBSDAChargesView_CellValueChanged;
            }
            else
            {
                this.BSDAChargesSCData = e.GridSelectedItem as BSDAChargesSC;
                if (Convert.ToString(e.Identity).Equals(GlobalConstants.BSDA_CHARGES))
                {
                    this.GetDetails();
                }
            }
        }

        #region Grid Table View Events
        /// <summary>
        /// Nothing is set while the list is empty, so the first row keeps the grid's defaults.
        /// </summary>
        private void DgvBSDAChargesView_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            if (this.BSDAChargesList != null && this.BSDAChargesList.Count > 0)
            {
                if (e.NewItem != null)
                {
                    BSDAChargesDetailsSC newItem = e.NewItem as BSDAChargesDetailsSC;
                    BSDAChargesDetailsSC lastItem = this.BSDAChargesList[this.BSDAChargesList.Count - 1];

                    // Slabs are chained from the list's last row, where the new row is appended,
                    // not the focused one nor the last row of a sorted or filtered grid. If the
                    // last row ends at 5000, the new row runs from 5001 to 999999999, which leaves
                    // the top slab open-ended.
                    newItem.NFROMVALUE = lastItem.NTOVALUE + 1;
                    newItem.NTOVALUE = 999999999;
                }
            }
        }

        /// <summary>
        /// F2 on the select fee code column opens the fee search; the first use fetches the list
        /// with GENERAL_FEE_CODE, and later uses reuse _FeesList.
        /// </summary>
        private void DgvBSDAChargesView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (e.KeyEventArgs.Key == System.Windows.Input.Key.F2)
            {
                if (this.gdcsBSDACharges.CurrentColumn.FieldName == "CSELECTFEECODE")
                {
                    if (_FeesList == null)
                    {
                        this.IsLoading = true;

                        _HelpersSrvClient.GetFeesCodeDetailsCompleted += new EventHandler<Help.GetFeesCodeDetailsCompletedEventArgs>(_HelpersSrvClient_GetFeesCodeDetailsCompleted);
                        _HelpersSrvClient.GetFeesCodeDetailsAsync(this.BSDAChargesSCData.NFIRMNUMBER, SearchType.GENERAL_FEE_CODE, SearchType.GENERAL_FEE_CODE);
                    }
                    else
                    {
                        SearchPanel.Initialize(_FeesList, GlobalConstants.FEE_CODE_DETAILS);
                        SearchPanel.ShowSearchPanel();
                    }
                }
            }
        }
        /// <summary>
        /// Handles a code typed into a row. A blank code clears the description. A code found in
        /// _FeesList fills the description from it, with this handler detached so setting the cell
        /// does not call it again. A code not found shows a message and then reopens the code
        /// editor. If the list is not loaded yet, a fetch and the search panel start instead, and
        /// the typed code is not checked on this change.
        /// </summary>
        private void DgvBSDAChargesView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            string value = Convert.ToString(e.Value);
            BSDAChargesDetailsSC item = this.gdcsBSDACharges.CurrentItem as BSDAChargesDetailsSC;
            if (e.Column.FieldName == "CSELECTFEECODE")
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    item.CSELECTFEEDESC = null;
                }
                else
                {
                    // The cell's display text is matched against the cached codes, not e.Value.
                    string desc = this.gdcsBSDACharges.GetCellDisplayText(e.RowHandle, e.Column);
                    if (_FeesList != null)
                    {
                        if (_FeesList.Any(x => x.CFEESCODE == desc))
                        {
                            dgvBSDAChargesView.CellValueChanged -= DgvBSDAChargesView_CellValueChanged;
                            string FeesDesc = _FeesList.Where(x => x.CFEESCODE == desc).Select(y => y.CFEESDESC).FirstOrDefault();
                            this.gdcsBSDACharges.SetCellValue(this.dgvBSDAChargesView.FocusedRowHandle, "CSELECTFEEDESC", FeesDesc);
                            dgvBSDAChargesView.CellValueChanged += DgvBSDAChargesView_CellValueChanged;
                        }
                        else
                        {
                            ShowInformation(MessageEx.GENERAL_FEE_CODE_INVALID, HandleInFeesList);
                        }
                    }
                    else
                    {
                        this.IsLoading = true;
                        _HelpersSrvClient.GetFeesCodeDetailsCompleted += new EventHandler<Help.GetFeesCodeDetailsCompletedEventArgs>(_HelpersSrvClient_GetFeesCodeDetailsCompleted);
                        _HelpersSrvClient.GetFeesCodeDetailsAsync(this.BSDAChargesSCData.NFIRMNUMBER, SearchType.GENERAL_FEE_CODE, SearchType.GENERAL_FEE_CODE);
                    }
                }
            }
        }
        /// <summary>
        /// Runs after the invalid-code message and returns the user to the code cell.
        /// </summary>
        private void HandleInFeesList()
        {
            dgvBSDAChargesView.ShowEditor("CSELECTFEECODE");
        }
        #endregion

        #region Service Events

        /// <summary>
        /// Clears IsLoading whether or not the call failed.
        /// </summary>
        void _MastersSrvClient_GetBSDAChargesDetailsCompleted(object sender, MastersRef.GetBSDAChargesDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer LC = Decompressor.DeSerialize(e.Result);
                // The header and the rows are both read from the container's first source.
                BSDAChargesSCData = LC.GetSourceOfType<BSDAChargesSC>((int)DataSources.Source0);

                // In AddingNew state the loaded rows are dropped, and the grid starts with one
                // empty row for the new slab table.
                if (this.opgBSDACharges.CurrFormState == FormStates.AddingNew)
                {
                    BSDAChargesList = new ObservableCollection<BSDAChargesDetailsSC>();
                    this.dgvBSDAChargesView.AddNewEmptyRow();
                }
                else
                {
                    BSDAChargesList = LC.GetSourceOfType<List<BSDAChargesDetailsSC>>((int)DataSources.Source0).ToObservableCollection();
                }
                // After any successful load the fee code is locked, so rows are edited under the
                // loaded code.
                this.txtFees.IsEnabled = false;
            }
            this.IsLoading = false;
        }
        /// <summary>
        /// Shared by the three lookups, so it detaches at once and each subscription handles one
        /// reply. UserState picks both the cache (BSDA_CHARGES goes to _BSDAChargesSCList, all
        /// others to _FeesList) and the search panel title.
        /// </summary>
        void _HelpersSrvClient_GetFeesCodeDetailsCompleted(object sender, GetFeesCodeDetailsCompletedEventArgs e)
        {
            _HelpersSrvClient.GetFeesCodeDetailsCompleted -= _HelpersSrvClient_GetFeesCodeDetailsCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                this.IsLoading = false;
                ListContainer LC = Decompressor.DeSerialize(e.Result);
                List<BSDAChargesSC> FeesList = LC.GetSourceOfType<List<BSDAChargesSC>>(0);
                string Title = string.Empty;
                if ((SearchType)e.UserState == SearchType.BSDA_CHARGES)
                {
                    _BSDAChargesSCList = FeesList;
                }
                else
                {
                    _FeesList = FeesList;
                }
                if ((SearchType)e.UserState == SearchType.BSDA_CHARGES)
                {
                    Title = GlobalConstants.BSDA_CHARGES;
                }
                else if ((SearchType)e.UserState == SearchType.GENERAL_ATTENDANCE_CODE)
                {
                    Title = GlobalConstants.ATTENDANCE_CODE_DETAILS;
                }
                else if ((SearchType)e.UserState == SearchType.GENERAL_FEE_CODE)
                {
                    Title = GlobalConstants.FEE_CODE_DETAILS;
                }
                SearchPanel.Initialize(FeesList, Title);
                SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// After a successful save, an add appends the header to the cached charges list when that
        /// list is loaded; otherwise the next search fetches a fresh one. A delete removes it from
        /// the cache and clears the header and rows. In both cases editing is switched off and the
        /// server's message is shown.
        /// </summary>
        void _MastersSrvClient_SaveBSDAChargesDetailsCompleted(object sender, MastersRef.SaveBSDAChargesDetailsCompletedEventArgs e)
        {
            _MastersSrvClient.SaveBSDAChargesDetailsCompleted -= _MastersSrvClient_SaveBSDAChargesDetailsCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                if (_BSDAChargesSCList != null && Convert.ToString(e.UserState).Equals(GlobalConstants.ADD_MODE))
                {
                    _BSDAChargesSCList.Add(this.BSDAChargesSCData);
                }
                else if (Convert.ToString(e.UserState).Equals(GlobalConstants.DELETE_MODE))
                {
                    if (_BSDAChargesSCList != null)
                    {
                        _BSDAChargesSCList.Remove(this.BSDAChargesSCData);
                    }
                    this.BSDAChargesSCData = new BSDAChargesSC();
                    this.BSDAChargesList.Clear();
                }

                this.SetAddEditControlsVisibility(false);
                this.ShowInformation(e.Result);
            }
        }
        #endregion Service Events

        #endregion Control Events
        #endregion

        #region IBaseControl Members

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Excel export uses the FEE_MASTER window type and the first data source.
        /// </summary>
        public object GetExcelParameters()
        {
            return new ExcelOptionSC(WindowType.FEE_MASTER, (int)DataSources.Source0);
        }

        /// <summary>
        /// Aborts both service clients, detaches handlers, and nulls the data and the named
        /// controls. Call it last: afterwards the grid-backed properties and most methods would
        /// reach a null control.
        /// </summary>
        public void Dispose()
        {
            if (_MastersSrvClient != null)
            {
                _MastersSrvClient.Abort();

                _MastersSrvClient.GetBSDAChargesDetailsCompleted -= _MastersSrvClient_GetBSDAChargesDetailsCompleted;
                _MastersSrvClient.SaveBSDAChargesDetailsCompleted -= _MastersSrvClient_SaveBSDAChargesDetailsCompleted;

                _MastersSrvClient = null;
            }

            if (_HelpersSrvClient != null)
            {
                _HelpersSrvClient.Abort();
                _HelpersSrvClient.GetFeesCodeDetailsCompleted -= _HelpersSrvClient_GetFeesCodeDetailsCompleted;
                _HelpersSrvClient = null;
            }

            this.txtFees.Validate -= new ValidateEventHandler(txtFees_Validate);
            this.txtFees.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(txtFees_SearchClicked);

            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            this.dgvBSDAChargesView.GridRowStateChanged -= new MyTableView.GridRowStateChangedHandler(DgvBSDAChargesView_GridRowStateChanged);

            BSDAChargesList = null;
            BSDAChargesSCData = null;
            _BSDAChargesSCList = null;
            _IsLoaded = false;

            this.ddlFirmNumber = null;
            this.txtFees = null;
            this.lblFees = null;
            this.lblFeesDescription = null;
            this.chkCheckAll = null;
            this.dgvBSDAChargesView = null;
            this.gdcsBSDACharges = null;
            this.opgBSDACharges = null;
            this.colNAMCVALUE = null;
            this.clnNAMCRATE = null;
            this.clnNAMCCHARGESINVSTORES = null;
            this.colNFROMDEBTVALUE = null;
            this.colNFROMVALUE = null;
            this.colNTODEBTVALUE = null;
            this.colNTOVALUE = null;
            this.colCSELECTFEECODE = null;
            this.colCSELECTFEEDESC = null;
            this._fileMapTransId = null;

        }

        public string GetTitle()
        {
            return GlobalConstants.BSDA_CHARGES;
        }

        public Operations GetCRUDControl()
        {
            return this.opgBSDACharges;
        }

        /// <summary>
        /// Wires the operations control's callbacks, each returning true. Add starts a new header
        /// for the current firm with no rows. Edit enables editing but keeps the fee code locked.
        /// </summary>
        public void IntializeCRUD()
        {
            this.opgBSDACharges.AddFunc = () =>
            {
                this.BSDAChargesSCData = new BSDAChargesSC()
                {
                    NFIRMNUMBER = Company.CurrentFirmNumber
                };

                this.BSDAChargesList = new ObservableCollection<BSDAChargesDetailsSC>();
                this.SetAddEditControlsVisibility(true);
                return true;
            };

            this.opgBSDACharges.EditFunc = () =>
            {
                this.SetAddEditControlsVisibility(true);
                this.txtFees.IsEnabled = false;
                return true;
            };

            // Delete sends the same payload as save: CSV rows in CFILENAME and the form state in
            // CUSERACT. For the listed NDPID values it only logs and queues an upload, and the
            // save waits for UploadControl_FileUploadCompleted. All other firms save at once.
            this.opgBSDACharges.DeleteFunc = () =>
            {
                this.BSDAChargesSCData.CFILENAME = GetCSVFile();

                this.BSDAChargesSCData.CUSERACT = this.opgBSDACharges.GetCurrentFormState();
                this.IsLoading = true;

                if (Company.Current.NDPID == 25100 ||
                    Company.Current.NDPID == 56600 ||
                    Company.Current.NDPID == 101500 ||
                    Company.Current.NDPID == 13300)
                {
                    WriteLogInUploadFolderPath(GlobalConstants.FEEMASTER, GlobalConstants.FM, GlobalConstants.INHOUSE_WEBSITE_LOG_PATH);
                    Uploadcontrol.WebHandlerUri = ServiceFactory.GetWebHandlerUri(ServiceURIType.FEE_MASTER_UPLOAD_HANDLER);
                    Uploadcontrol.Visibility = System.Windows.Visibility.Visible;
                    _uploadFileName = string.Empty;
                    _uploadFileName = Extensions.GenerateUploadFileName();
                    this.Uploadcontrol.AddItem(this.BSDAChargesSCData.CFILENAME, _uploadFileName, true);
                }
                else
                {
                    // The save handler is attached per request and detaches itself when the reply
                    // arrives.
                    _MastersSrvClient.SaveBSDAChargesDetailsCompleted += new EventHandler<MastersRef.SaveBSDAChargesDetailsCompletedEventArgs>(_MastersSrvClient_SaveBSDAChargesDetailsCompleted);
                    _MastersSrvClient.SaveBSDAChargesDetailsAsync(this.BSDAChargesSCData, this.opgBSDACharges.GetCurrentFormState());

                }
                return true;
            };

            // Same flow as delete; only the form state sent in CUSERACT differs.
            this.opgBSDACharges.SaveFunc = () =>
            {
                this.BSDAChargesSCData.CFILENAME = GetCSVFile();
                this.BSDAChargesSCData.CUSERACT = this.opgBSDACharges.GetCurrentFormState();
                this.IsLoading = true;

                if (Company.Current.NDPID == 25100 ||
                    Company.Current.NDPID == 56600 ||
                    Company.Current.NDPID == 101500 ||
                    Company.Current.NDPID == 13300)
                {
                    WriteLogInUploadFolderPath(GlobalConstants.FEEMASTER, GlobalConstants.FM, GlobalConstants.INHOUSE_WEBSITE_LOG_PATH);
                    Uploadcontrol.WebHandlerUri = ServiceFactory.GetWebHandlerUri(ServiceURIType.FEE_MASTER_UPLOAD_HANDLER);
                    Uploadcontrol.Visibility = System.Windows.Visibility.Visible;
                    _uploadFileName = string.Empty;
                    _uploadFileName = Extensions.GenerateUploadFileName();
                    this.Uploadcontrol.AddItem(this.BSDAChargesSCData.CFILENAME, _uploadFileName, true);
                }
                else
                {
                    _MastersSrvClient.SaveBSDAChargesDetailsCompleted += new EventHandler<MastersRef.SaveBSDAChargesDetailsCompletedEventArgs>(_MastersSrvClient_SaveBSDAChargesDetailsCompleted);
                    _MastersSrvClient.SaveBSDAChargesDetailsAsync(this.BSDAChargesSCData, this.opgBSDACharges.GetCurrentFormState());

                }

                return true;
            };

            // Cancel locks editing and empties the screen; the new header carries no firm number,
            // unlike the ones made by Add and the constructor.
            this.opgBSDACharges.CancelFunc = () =>
            {
                this.SetAddEditControlsVisibility(false);

                this.BSDAChargesSCData = new BSDAChargesSC();
                this.BSDAChargesList = new ObservableCollection<BSDAChargesDetailsSC>();

                return true;
            };

            this.opgBSDACharges.ValidateFunc = () =>
            {
                return MyValidationHelper.IsValid(this);
            };

            // The first search fetches the charges list with BSDA_CHARGES as search type and user
            // state, and later searches reuse the cache, which the save handler keeps up to date.
            this.opgBSDACharges.SearchFunc = () =>
            {
                if (_BSDAChargesSCList == null)
                {
                    this.IsLoading = true;

                    _HelpersSrvClient.GetFeesCodeDetailsCompleted += new EventHandler<Help.GetFeesCodeDetailsCompletedEventArgs>(_HelpersSrvClient_GetFeesCodeDetailsCompleted);
                    _HelpersSrvClient.GetFeesCodeDetailsAsync(this.BSDAChargesSCData.NFIRMNUMBER, SearchType.BSDA_CHARGES, SearchType.BSDA_CHARGES);
                }
                else
                {
                    SearchPanel.Initialize(_BSDAChargesSCList, GlobalConstants.BSDA_CHARGES);
                    SearchPanel.ShowSearchPanel();
                }
                return true;
            };
        }

        /// <summary>
        /// In AddingNew state focus goes to the firm selector when the company has several DPs and
        /// to the fee box otherwise; in every other state it goes to the grid.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                switch (opgBSDACharges.CurrFormState)
                {
                    case FormStates.View:
                        return gdcsBSDACharges;
                    case FormStates.AddingNew:
                        return Company.IsMultiDP ? ddlFirmNumber : txtFees as Control;
                    default:
                        return gdcsBSDACharges;
                }
            }
        }
        /// <summary>
        /// Once the upload finishes, CFILENAME changes from the CSV text to the generated upload
        /// name, the save request is sent and the upload control is hidden.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            BSDAChargesSCData.CFILENAME = _uploadFileName;
            _MastersSrvClient.SaveBSDAChargesDetailsCompleted += new EventHandler<MastersRef.SaveBSDAChargesDetailsCompletedEventArgs>(_MastersSrvClient_SaveBSDAChargesDetailsCompleted);
            _MastersSrvClient.SaveBSDAChargesDetailsAsync(BSDAChargesSCData, this.opgBSDACharges.GetCurrentFormState());
            Uploadcontrol.Visibility = System.Windows.Visibility.Collapsed;
        }
        #endregion
    }
}
