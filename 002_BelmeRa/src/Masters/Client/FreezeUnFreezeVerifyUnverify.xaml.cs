/*
 * Lists freeze records fetched from the masters service and lets the user mark them verified or
 * unverified in a DevExpress grid, then sends the chosen rows back as CSV text. The window type
 * picks the query flags, the layout, who may edit a row and the CSV shape. RefreshFunc requests
 * the rows and its completion handler fills the grid. SaveFunc builds the save parameter through
 * GetFile, either saving at once or first uploading the CSV and saving when the upload completes.
 * The save completion handler removes the saved rows and adjusts the counters that GetFile
 * accumulated.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Collections.Generic;

using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.MastersRef;
using AppControls;


namespace BelmeRa.Masters.Client
{
    public partial class FreezeUnFreezeVerifyUnverify :
        BaseControl,
        IBaseControl
    {
        #region --- Member Variables ---

        /// <summary>
        /// Set once by the constructor; RefreshFunc, GetTitle, GetFile and both grid editing
        /// handlers branch on it.
        /// </summary>
        public WindowType CurrWindowType;
        /// <summary>
        /// Number of rows in the save in flight: GetFile adds the selected row count, and the save
        /// completion handler subtracts it from the pending count and resets it to zero, on error
        /// as well.
        /// </summary>
        private Int32 m_commandCount = 0;
        /// <summary>
        /// Built by GetFile and kept in a field so UploadControl_FileUploadCompleted can set its
        /// FileName and send the same object after the upload finishes.
        /// </summary>
        private FreezeUnFreezeVerifyUnverifyParam m_objFreezeUnFreezeVerifyUnverifyParam;
        private MastersSrvClient m_objMastersSrv;
        private string m_strFileNameWithDateTime = string.Empty;
        /// <summary>
        /// Name generated by SaveFunc for the uploaded file; after the upload it replaces the
        /// parameter's FileName.
        /// </summary>
        private string m_strDownLoadFilePath = string.Empty;

        /// <summary>
        /// Appends one CSV line (description, date, time, application name) to a per-day file
        /// Log\TraceLog_&lt;logName&gt;&lt;date&gt;.csv under the application base directory.
        /// FileShare.ReadWrite lets other writers keep the file open. File errors are not caught
        /// here; SaveFunc swallows IOException and UnauthorizedAccessException.
        /// </summary>
        private void SaveErrorLog(string strErrorDescription, string strLogName, string strApplicationName)
        {
            string _strMsg = strErrorDescription + "," +
                DateTime.Today.ToString(@"dd-MMM-yyyy") + "," +
                DateTime.Now.ToString("HH:mm:ss") + "," +
                strApplicationName;

            using (StreamWriter w = new StreamWriter(System.IO.File.Open(System.AppDomain.CurrentDomain.BaseDirectory +
                @"\Log\TraceLog_" + strLogName + DateTime.Today.ToString(@"dd_MMM_yyyy") + ".csv", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
                w.WriteLine(_strMsg);
        }

        /// <summary>
        /// Builds a name of an underscore, a two-digit day, month, year, hour, minute and second
        /// stamp, another underscore, a new GUID and ".pdf". The GUID keeps names distinct even
        /// when two saves share the same second.
        /// </summary>
        private string GetFileName()
        {
            m_strFileNameWithDateTime = string.Format(@"{0:_ddMMyyHHmmss}_{1}", DateTime.Now, Guid.NewGuid() + ".pdf");
            return m_strFileNameWithDateTime;
        }

        #endregion

        #region --- Constructors ---

        /// <summary>
        /// An empty record goes into DataContext so the detail bindings have a target before any
        /// row is chosen. Saving stays disabled until a fetch returns rows.
        /// </summary>
        public FreezeUnFreezeVerifyUnverify(WindowType vWindowType)
        {
            InitializeComponent();
            CurrWindowType = vWindowType;
            _Data = new FreezeUnFreezeVerifyUnverifySC();
            m_objMastersSrv = ServiceFactory.GetMastersSrvClient();
            _crudMenus.AllowSaving = false;
            Loaded += FreezeUnFreezeVerifyUnverify_Loaded;
        }

        #endregion

        #region --- Binding Variables ---

        /// <summary>
        /// Reads back null when DataContext holds some other type.
        /// </summary>
        public FreezeUnFreezeVerifyUnverifySC _Data
        {
            get { return (DataContext as FreezeUnFreezeVerifyUnverifySC); }
            set { DataContext = value; }
        }

        /// <summary>
        /// The grid's ItemsSource; it is null until the first fetch completes.
        /// </summary>
        public ObservableCollection<FreezeUnFreezeVerifyUnverifySC> _FreezeUnFreezeVerifyUnverifySCList
        {
            get { return dgvVerifyUnverify.ItemsSource as ObservableCollection<FreezeUnFreezeVerifyUnverifySC>; }
            set { dgvVerifyUnverify.ItemsSource = value; }
        }

        #endregion

        #region --- Control Events ---

        /// <summary>
        /// Detaches itself first, so the column filter setup on CVERIFY runs only on the first
        /// Loaded event.
        /// </summary>
        void FreezeUnFreezeVerifyUnverify_Loaded(object sender, RoutedEventArgs e)
        {
            Loaded -= FreezeUnFreezeVerifyUnverify_Loaded;
            dgvVerifyUnverify.Columns["CVERIFY"].AllowColumnFiltering =
                DevExpress.Utils.DefaultBoolean.True;
        }

        /// <summary>
        /// Shows the current grid row in the detail fields. A null new item leaves the previous
        /// record bound.
        /// </summary>
        private void DgvVerifyUnverify_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                _Data = (dgvVerifyUnverify.CurrentItem as FreezeUnFreezeVerifyUnverifySC);
            }
        }

        /// <summary>
        /// Decides per row whether the editor may open. In the verification windows the maker of a
        /// row may not edit it; in the unverification windows only the row's checker may. Login
        /// names are compared case-insensitively through ToUpper. Rows that are not records are
        /// left editable.
        /// </summary>
        private void DgvVerifyUnverifyView_ShowingEditor(object sender, DevExpress.Xpf.Grid.ShowingEditorEventArgs e)
        {
            FreezeUnFreezeVerifyUnverifySC _FreezeUnFreezeVerifyUnverifySC = e.Row as FreezeUnFreezeVerifyUnverifySC;
            if (_FreezeUnFreezeVerifyUnverifySC == null)
                return;
            if (CurrWindowType == WindowType.FreezeDetailsVerification || CurrWindowType == WindowType.FreezeIDDetailsVerification)
            {
                if (_FreezeUnFreezeVerifyUnverifySC.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                {
                    e.Cancel = true;
                    e.Handled = true;
                    return;
                }
            }
            else
            {
                if (_FreezeUnFreezeVerifyUnverifySC.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper())
                {
                    e.Cancel = true;
                    e.Handled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Handles only the CVERIFY column. A tick the current user may not give is turned back to
        /// false and the handler stops. Otherwise the new value is copied to every row sharing the
        /// same CFREEZEINTREFNO, as the string "TRUE" or "FALSE" in CVERIFY and as a bool in
        /// Metadata.
        /// </summary>
        private void DgvVerifyUnverifyView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            FreezeUnFreezeVerifyUnverifySC _FreezeUnFreezeVerifyUnverifySC = e.Row as FreezeUnFreezeVerifyUnverifySC;

            if (e.Column.FieldName == "CVERIFY")
            {
                if (CurrWindowType == WindowType.FreezeDetailsVerification || CurrWindowType == WindowType.FreezeIDDetailsVerification)
                {
                    // Verification window: the maker of the edited row cannot tick it. Unticking
                    // falls through to the copy loop below.
                    if (_FreezeUnFreezeVerifyUnverifySC.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                    {
                        if (Convert.ToBoolean(dgvVerifyUnverify.GetCellValue(e.RowHandle, "CVERIFY")))
                        {
                            dgvVerifyUnverify.SetCellValue(e.RowHandle, "CVERIFY", false);
                            dgvVerifyUnverify.RefreshData();
                            return;
                        }
                    }

                    // Rows whose maker is the current user are skipped, so a linked row the user
                    // made stays as it was. The edited row itself is also overwritten here when
                    // its maker is someone else.
                    foreach (var item in _FreezeUnFreezeVerifyUnverifySCList)
                    {
                        if (item.CFREEZEINTREFNO == _FreezeUnFreezeVerifyUnverifySC.CFREEZEINTREFNO)
                        {
                            if (item.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                            {
                                item.CVERIFY =
                                    ((bool)e.Value ? "TRUE" : "FALSE");
                                item.Metadata = (bool)e.Value;
                            }
                        }
                    }
                }
                else
                {
                    // Unverification window: only the row's checker may tick it. The copy loop
                    // that follows still filters on maker, not on checker.
                    if (_FreezeUnFreezeVerifyUnverifySC.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper())
                    {
                        if (Convert.ToBoolean(dgvVerifyUnverify.GetCellValue(e.RowHandle, "CVERIFY")))
                        {
                            dgvVerifyUnverify.SetCellValue(e.RowHandle, "CVERIFY", false);
                            dgvVerifyUnverify.RefreshData();
                            return;
                        }
                    }

                    foreach (var item in _FreezeUnFreezeVerifyUnverifySCList)
                    {
                        if (item.CFREEZEINTREFNO == _FreezeUnFreezeVerifyUnverifySC.CFREEZEINTREFNO)
                        {
                            if (item.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                            {
                                item.CVERIFY =
                                    ((bool)e.Value ? "TRUE" : "FALSE");
                                item.Metadata = (bool)e.Value;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Second stage of the upload path in SaveFunc. The CSV text that GetFile put in FileName
        /// is replaced by the name of the uploaded file before the same parameter is saved with the
        /// "FREEZEVERIFY" option.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            m_objFreezeUnFreezeVerifyUnverifyParam.FileName = m_strDownLoadFilePath;
            m_objMastersSrv.SaveFreezeUnFreezeVerifyUnverifyCompleted += _MastersSrvClient_SaveFreezeUnFreezeVerifyUnverifyCompleted;
            m_objMastersSrv.SaveFreezeUnFreezeVerifyUnverifyAsync(m_objFreezeUnFreezeVerifyUnverifyParam, "FREEZEVERIFY", null);
            UploadControl.Visibility = Visibility.Collapsed;
        }

        #endregion

        #region --- Communicate with Server ---

        /// <summary>
        /// Detaches itself so that each RefreshFunc call, which attaches it again, gets exactly one
        /// callback.
        /// </summary>
        private void _MastersSrvClient_GetFreezeUnFreezeVerifyUnverifyCompleted(object sender, GetFreezeUnFreezeVerifyUnverifyCompletedEventArgs e)
        {
            m_objMastersSrv.GetFreezeUnFreezeVerifyUnverifyCompleted -= _MastersSrvClient_GetFreezeUnFreezeVerifyUnverifyCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // The result is a compressed, serialized ListContainer; source index 0 holds the
                // record list.
                ListContainer oListContainer = BelmeRa.Decompressor.DeSerialize<ListContainer>(e.Result);

                _FreezeUnFreezeVerifyUnverifySCList = oListContainer.GetSourceOfType<List<FreezeUnFreezeVerifyUnverifySC>>(0).ToObservableCollection();
                // With no rows the detail is reset, the pending count cleared and saving disabled.
                // Otherwise the count is shown and saving enabled. The loading state ends in every
                // path, errors included.
                if (_FreezeUnFreezeVerifyUnverifySCList.Count == 0)
                {
                    ShowInformation("No records to Verifiy /Unverify");
                    _Data = new FreezeUnFreezeVerifyUnverifySC();
                    tRecord_Count.Content = string.Empty;
                    _crudMenus.AllowSaving = false;
                }
                else
                {
                    tRecord_Count.Content = _FreezeUnFreezeVerifyUnverifySCList.Count;
                    _crudMenus.AllowSaving = true;
                }
            }

            IsLoading = false;
        }

        /// <summary>
        /// On error, m_commandCount is reset and the rows stay in the grid, so the next save
        /// recounts the selection from zero.
        /// </summary>
        private void _MastersSrvClient_SaveFreezeUnFreezeVerifyUnverifyCompleted(object sender, SaveFreezeUnFreezeVerifyUnverifyCompletedEventArgs e)
        {
            m_objMastersSrv.SaveFreezeUnFreezeVerifyUnverifyCompleted -= _MastersSrvClient_SaveFreezeUnFreezeVerifyUnverifyCompleted;

            if (e.Error != null)
            {
                m_commandCount = 0;
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // On success the selected rows, which are the ones GetFile sent, are removed from
                // the view. An empty grid resets the detail and disables saving.
                dgvVerifyUnverifyView.RemoveSelectedRows<FreezeUnFreezeVerifyUnverifySC>();
                dgvVerifyUnverify.RefreshData();
                if (dgvVerifyUnverify.VisibleRowCount == 0)
                {
                    _Data = new FreezeUnFreezeVerifyUnverifySC();
                    _crudMenus.AllowSaving = false;
                }
                // Pending count minus rows saved: 10 pending with 3 saved shows 7, while 3 pending
                // with 3 saved reaches 0 and clears the label.
                if (!string.IsNullOrEmpty(Convert.ToString(tRecord_Count.Content)))
                {
                    int iValue = Convert.ToInt32(tRecord_Count.Content);
                    iValue -= m_commandCount;
                    if (iValue > 0)
                    {
                        tRecord_Count.Content = Convert.ToString(iValue);
                    }
                    else
                    {
                        tRecord_Count.Content = string.Empty;
                    }
                }
                // Shows the size of this save only, not a running total.
                lblSubheadCount.Content = Convert.ToString(m_commandCount);
                m_commandCount = 0;
                ShowSavedSuccessfully(e.Result);
            }

            IsLoading = false;
        }

        #endregion

        #region --- CRUD Functions ---

        /// <summary>
        /// Editing needs no preparation, so it always succeeds.
        /// </summary>
        private bool EditFunc()
        {
            return true;
        }

        /// <summary>
        /// Always returns true. The outcome arrives through the save completion handler, which ends
        /// the loading state.
        /// </summary>
        private bool SaveFunc()
        {
            IsLoading = true;

            // For these four NDPID values the CSV is first uploaded as a file and the save waits
            // for UploadControl_FileUploadCompleted. Every other company saves directly.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                // The trace line is best effort; a missing or locked log folder must not stop the
                // save.
                try
                {
                    SaveErrorLog("EXCELUPLOAD SAVE FILE", "BtnSaveFile", "FreezeVerification");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri(Constants.UploadHandlerReports);

                UploadControl.Visibility = Visibility.Visible;
                m_strDownLoadFilePath = string.Empty;
                m_strDownLoadFilePath = GetFileName();
                // GetFile builds the parameter and adds the selected rows to m_commandCount. Its
                // CSV text becomes the upload content under the generated name.
                UploadControl.AddItem(GetFile(CurrWindowType).FileName, m_strDownLoadFilePath, true);
            }
            else
            {
                m_objMastersSrv.SaveFreezeUnFreezeVerifyUnverifyCompleted += _MastersSrvClient_SaveFreezeUnFreezeVerifyUnverifyCompleted;
                // Direct path: the CSV text is sent in FileName with no upload step.
                m_objMastersSrv.SaveFreezeUnFreezeVerifyUnverifyAsync(GetFile(CurrWindowType), "FREEZEVERIFY", null);
            }

            return true;
        }

        /// <summary>
        /// Cancelling needs no cleanup, so it always succeeds.
        /// </summary>
        private bool CancelFunc()
        {
            return true;
        }

        /// <summary>
        /// COPTION picks freeze details ("B") or freeze ID details ("Y"). CSTATUSFLAG is "N" for
        /// the verification windows and "Y" for the unverification ones. Any other window type
        /// leaves both unset.
        /// </summary>
        private bool RefreshFunc()
        {
            FreezeUnFreezeVerifyUnverifyParam objParam = new FreezeUnFreezeVerifyUnverifyParam();
            objParam.NFIRMNUMBER = tMemClient.SelectedFirmNumber;
            switch (CurrWindowType)
            {
                case WindowType.FreezeDetailsVerification:
                    objParam.COPTION = "B";
                    objParam.CSTATUSFLAG = "N";
                    break;
                case WindowType.FreezeDetailsVerificationBack:
                    objParam.COPTION = "B";
                    objParam.CSTATUSFLAG = "Y";
                    break;
                case WindowType.FreezeIDDetailsVerification:
                    objParam.COPTION = "Y";
                    objParam.CSTATUSFLAG = "N";
                    break;
                case WindowType.FreezeIDDetailsVerificationBack:
                    objParam.COPTION = "Y";
                    objParam.CSTATUSFLAG = "Y";
                    break;
            }
            IsLoading = true;
            // The handler is attached before the async call, and the handler detaches itself when
            // it runs.
            m_objMastersSrv.GetFreezeUnFreezeVerifyUnverifyCompleted +=
                _MastersSrvClient_GetFreezeUnFreezeVerifyUnverifyCompleted;
            m_objMastersSrv.GetFreezeUnFreezeVerifyUnverifyAsync(objParam);
            return true;
        }

        /// <summary>
        /// Passes when at least one row holds the exact string "TRUE" written by the CVERIFY
        /// handler.
        /// </summary>
        private bool ValidateFunc()
        {
            if (_FreezeUnFreezeVerifyUnverifySCList.Where(x => x.CVERIFY == "TRUE").Count() == 0)
            {
                ShowInformation("Please select atleast one verified or unverified");
                return false;
            }

            return true;
        }

        #endregion

        #region --- Control Functions ---

        /// <summary>
        /// The verification windows hide the checker field and use their own row template from the
        /// control's resources.
        /// </summary>
        private void SetVerificationLayout()
        {
            tRecord_Count.Header = "Pending Verification";
            lblSubheadCount.Header = "Verified";
            liChecker.Visibility = Visibility.Collapsed;
            dgvVerifyUnverifyView.DataRowTemplate = Resources["VerifyRowTemplate"] as DataTemplate;
        }

        /// <summary>
        /// The unverification windows show the checker field, because the row's checker decides who
        /// may edit it.
        /// </summary>
        private void SetUnverificationLayout()
        {
            tRecord_Count.Header = "Pending Unverification";
            lblSubheadCount.Header = "Unverified";
            liChecker.Visibility = Visibility.Visible;
            dgvVerifyUnverifyView.DataRowTemplate = Resources["UnverifyRowTemplate"] as DataTemplate;
        }

        /// <summary>
        /// Freeze ID windows carry none of these fields; GetFile sends blanks in their places.
        /// </summary>
        private void HideFreezeDetailColumns()
        {
            colFREEZEINITDATE.Visible = false;
            colFREEZEACTDATE.Visible = false;
            colFREEZEREASONCODE.Visible = false;
            colFREEZEINITIATEDBY.Visible = false;
            colEXPIRYDATE.Visible = false;
            colCFREEZEACTTYPE.Visible = false;
            colCFREEZESUBOPTION.Visible = false;
        }

        /// <summary>
        /// Besides returning the title, it applies the layout for the window type, so the grid
        /// stays in its default layout until this is called. An unknown window type returns an
        /// empty string and changes nothing.
        /// </summary>
        public string GetTitle()
        {
            string option = string.Empty;
            switch (CurrWindowType)
            {
                case WindowType.FreezeDetailsVerification:
                    SetVerificationLayout();
                    colVERIFIEDDATE.Visible = false;
                    option = "FREEZE DETAILS VERIFICATION";
                    break;
                case WindowType.FreezeDetailsVerificationBack:
                    SetUnverificationLayout();
                    colVERIFIEDDATE.Visible = false;
                    option = "FREEZE DETAILS UNVERIFICATION";
                    break;
                case WindowType.FreezeIDDetailsVerification:
                    SetVerificationLayout();
                    HideFreezeDetailColumns();
                    option = "FREEZE ID DETAILS VERIFICATION";
                    break;
                case WindowType.FreezeIDDetailsVerificationBack:
                    SetUnverificationLayout();
                    HideFreezeDetailColumns();
                    option = "FREEZE ID DETAILS UNVERIFICATION";
                    break;
            }
            return option;
        }

        public Operations GetCRUDControl()
        {
            return _crudMenus;
        }

        /// <summary>
        /// This control has no back stage.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Until this runs, the CRUD menu has no delegates bound to this control.
        /// </summary>
        public void IntializeCRUD()
        {
            _crudMenus.EditFunc = EditFunc;
            _crudMenus.SaveFunc = SaveFunc;
            _crudMenus.CancelFunc = CancelFunc;
            _crudMenus.RefreshFunc = RefreshFunc;
            _crudMenus.ValidateFunc = ValidateFunc;
        }

        /// <summary>
        /// The firm and client selector gets focus first.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return tMemClient; }
        }

        /// <summary>
        /// No Excel export parameters are offered.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Method ensures that all the resources are disposed properly.
        /// Any events attached to other assemblies or any class that are not in the scope of this User control
        /// needs to be disposed in the method.
        /// </summary>
        public void Dispose()
        {
            // Aborting the service client drops any pending calls, so no completion handler runs
            // against the nulled controls below.
            if (m_objMastersSrv != null)
            {
                m_objMastersSrv.Abort();
            }

            this.Loaded -= FreezeUnFreezeVerifyUnverify_Loaded;
            dgvVerifyUnverify.CurrentItemChanged -= DgvVerifyUnverify_CurrentItemChanged;
            dgvVerifyUnverifyView.ShowingEditor -= DgvVerifyUnverifyView_ShowingEditor;
            dgvVerifyUnverifyView.CellValueChanged -= DgvVerifyUnverifyView_CellValueChanged;
            _Data = null;
            _FreezeUnFreezeVerifyUnverifySCList = null;
            dgvVerifyUnverifyView = null;
            dgvVerifyUnverify = null;
            tMemClient.ItemsSource = null;
            tMemClient = null;
            txtClientBOID = null;
            txtClientName = null;
            txtFreezeIntRefNo = null;
            txtMaker = null;
            txtChecker = null;
            tRecord_Count = null;
            lblSubheadCount = null;
            txtMaker = null;
            txtChecker = null;
        }

        #region --- SFU ---

        /// <summary>
        /// Creates a fresh parameter on each call with the firm number and the current login as
        /// checker. FileType, WindowType ("N" for verification, "Y" for unverification) and a
        /// descriptive option follow the window type.
        /// </summary>
        private BelmeRa.Model.Masters.Client.FreezeUnFreezeVerifyUnverifyParam GetFile(WindowType ControlName)
        {
            m_objFreezeUnFreezeVerifyUnverifyParam = new FreezeUnFreezeVerifyUnverifyParam();
            m_objFreezeUnFreezeVerifyUnverifyParam.NFIRMNUMBER = tMemClient.SelectedFirmNumber;
            m_objFreezeUnFreezeVerifyUnverifyParam.Checker = User.Current.LoginName;
            IList<FreezeUnFreezeVerifyUnverifySC> selectedRows;
            switch (ControlName)
            {
                case WindowType.FreezeDetailsVerification:
                    m_objFreezeUnFreezeVerifyUnverifyParam.FileType = "CSV";
                    m_objFreezeUnFreezeVerifyUnverifyParam.WindowType = @"N";
                    m_objFreezeUnFreezeVerifyUnverifyParam.WindowTypeOption = @"Freeze detail verification";
                    break;
                case WindowType.FreezeDetailsVerificationBack:
                    m_objFreezeUnFreezeVerifyUnverifyParam.FileType = "CSV";
                    m_objFreezeUnFreezeVerifyUnverifyParam.WindowType = @"Y";
                    m_objFreezeUnFreezeVerifyUnverifyParam.WindowTypeOption = @"Freeze detail unverification";
                    break;
                case WindowType.FreezeIDDetailsVerification:
                    m_objFreezeUnFreezeVerifyUnverifyParam.FileType = @"Freeze ID value(M)";
                    m_objFreezeUnFreezeVerifyUnverifyParam.WindowType = @"N";
                    m_objFreezeUnFreezeVerifyUnverifyParam.WindowTypeOption = @"Freeze ID verification";
                    break;
                case WindowType.FreezeIDDetailsVerificationBack:
                    m_objFreezeUnFreezeVerifyUnverifyParam.FileType = @"Freeze ID value(M)";
                    m_objFreezeUnFreezeVerifyUnverifyParam.WindowType = @"Y";
                    m_objFreezeUnFreezeVerifyUnverifyParam.WindowTypeOption = @"Freeze ID unverification";
                    break;
            }
            // The payload comes from the rows selected in the view, not from the rows whose
            // CVERIFY is "TRUE".
            selectedRows = dgvVerifyUnverifyView.GetSelectedRows<FreezeUnFreezeVerifyUnverifySC>();
            switch (ControlName)
            {
                case WindowType.FreezeDetailsVerification:
                case WindowType.FreezeDetailsVerificationBack:

                    // Each row gives 18 values in a fixed order. Dates use dd-MMM-yyyy, a missing
                    // activation date is sent as null and the last value is always "TRUE".
                    m_objFreezeUnFreezeVerifyUnverifyParam.FileName = selectedRows.CSV(_Data =>
                      MyMethods.GetCSV(new object[]
                      {
                          _Data.CCLIENTBOID,
                          _Data.CCLIENTNAME,
                          _Data.CFREEZEINTREFNO,
                          _Data.NFREEZEID,
                          _Data.DFREEZEINITDATE.ToString("dd-MMM-yyyy"),
                          (_Data.DFREEZEACTDATE.HasValue ? _Data.DFREEZEACTDATE.Value.ToString("dd-MMM-yyyy") : null),
                          _Data.CFREEZEREASONCODE,
                          _Data.CFREEZEINITIATEDBY,
                          _Data.DEXPIRYDATE.ToString("dd-MMM-yyyy"),
                          _Data.CFREEZESTATUS,
                          _Data.CFREEZEACTTYPE,
                          _Data.CFREEZESUBOPTION,
                          _Data.CSTATUS,
                          _Data.CSHFIRSTNAME,
                          _Data.CTHFIRSTNAME,
                          _Data.CMAKER,
                          _Data.NFIRMNUMBER,
                          "TRUE"
                      }));
                    break;

                case WindowType.FreezeIDDetailsVerification:
                case WindowType.FreezeIDDetailsVerificationBack:

                    // Keeps the same 18 positions as the freeze details layout, so one format
                    // serves both. The eight freeze detail fields and the firm number are sent
                    // blank.
                    m_objFreezeUnFreezeVerifyUnverifyParam.FileName = selectedRows.CSV(_Data =>
                    MyMethods.GetCSV(new object[]
                    {
                        _Data.CCLIENTBOID,
                        _Data.CCLIENTNAME,
                        _Data.CFREEZEINTREFNO,
                        _Data.NFREEZEID,
                        "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        _Data.CSTATUS,
                        _Data.CSHFIRSTNAME,
                        _Data.CTHFIRSTNAME,
                        _Data.CMAKER,
                        "",
                        "TRUE"
                    }));
                    break;
            }
            // Adds to, rather than sets, the count that the save completion handler consumes and
            // resets; with no rows selected it adds zero.
            m_commandCount += selectedRows.Count;
            return m_objFreezeUnFreezeVerifyUnverifyParam;
        }

        #endregion SFU

        #endregion
    }
}
