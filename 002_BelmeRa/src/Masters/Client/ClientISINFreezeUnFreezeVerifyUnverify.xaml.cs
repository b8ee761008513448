/*
 * Runs a grid screen where the current user marks freeze or unfreeze records as verified, with its
 * labels, service options and edit rules chosen by the WindowType passed to the constructor. A
 * refresh or a change of grid row calls the masters service's Get operation asynchronously. One
 * shared completion handler fills the main grid and the details grid from that reply. Ticking the
 * SELECT column is allowed or undone by comparing the login with the row's CMAKER or CCHECKER, and
 * a tick writes CVERIFY and Metadata. Save either posts the selected rows to the service directly
 * or, for four NDPID values, uploads them as a file first and posts once the upload completes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Data;
using System.Collections.ObjectModel;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using DevExpress.Xpf.Grid;
using BelmeRa.HelpersRef;
using System.IO;
using AppControls;

namespace BelmeRa.Masters.Client
{
    using A = AppControls.FileNamesConstants;
    public partial class ClientISINFreezeUnFreezeVerifyUnverify : BaseControl, IBaseControl
    {
        /// <summary>
        /// Selects one of four modes, and every switch in this class branches on it; a value
        /// outside those four cases leaves the mode strings unset and the title empty.
        /// </summary>
        public WindowType CurrWindowType;
        // The log's date format is not in the source; it stands as its own name.
        private const string DATEFORMAT = nameof(DATEFORMAT);
        /// <summary>
        /// Counts rows sent to be saved. GetDrpFirmNumberParams adds the selected-row count on each
        /// call, the save handler subtracts it from the count tile and shows it, and a service
        /// error resets it to zero.
        /// </summary>
        private int RecCount = 0;
        /// <summary>
        /// Created once in the constructor and reused for every Get and Save call; Dispose aborts
        /// it.
        /// </summary>
        private MastersSrvClient _MastersSrvClient;
        private HelpersSrvClient _HelpersSrvClient;
        private List<ClientDetailsSC> _ClientDetailsSCList;
        /// <summary>
        /// Rebuilt from scratch on each call to GetDrpFirmNumberParams, so it only ever holds the
        /// last set of save parameters.
        /// </summary>
        private ClientISINFreezeUnFreezeVerifyUnverifyParam _ClientISINFreezeUnFreezeVerifyUnverifyParam;
        
        /// <summary>
        /// The file name used on the upload path. SaveFunc sets it before the upload starts, and
        /// UploadControl_FileUploadCompleted reads it back, so both must see the same value.
        /// </summary>
        string strFileName = string.Empty;
        /// <summary>
        /// Holds the last name produced by GetFilename.
        /// </summary>
        string strSvrFileName = string.Empty;
        /// <summary>
        /// AllowSaving starts false, so nothing can be saved until a Get reply with at least one
        /// row turns it on.
        /// </summary>
        public ClientISINFreezeUnFreezeVerifyUnverify(WindowType vWindowType)
        {
            InitializeComponent();
            this.CurrWindowType = vWindowType;
            _Data = new ClientISINFreezeUnFreezeVerifyUnverifySC();            
            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            
            _Operations.AllowSaving = false;
            this.Loaded += new RoutedEventHandler(FreezeUnFreezeVerifyUnverify_Loaded);
        }

        /// <summary>
        /// The current record is the control's DataContext, so setting it rebinds the header
        /// fields. The getter yields null if the DataContext holds some other type.
        /// </summary>
        public ClientISINFreezeUnFreezeVerifyUnverifySC _Data
        {
            get
            {
                return DataContext as ClientISINFreezeUnFreezeVerifyUnverifySC;
            }
            set
            {
                DataContext = value;
            }
        }
        /// <summary>
        /// Backed by the main grid's ItemsSource. The cast gives null when the source is not an
        /// ObservableCollection of this type, for example before the first load or after Dispose.
        /// </summary>
        public ObservableCollection<ClientISINFreezeUnFreezeVerifyUnverifySC> _ClientISINFreezeUnFreezeVerifyUnverifySCList
        {
            get
            {
                return dgvVerifyUnverify.ItemsSource as ObservableCollection<ClientISINFreezeUnFreezeVerifyUnverifySC>;
            }
            set
            {
                dgvVerifyUnverify.ItemsSource = value;
            }
        }
        /// <summary>
        /// Backed by the details grid's ItemsSource; the completion handlers replace it as a whole
        /// and never edit it in place.
        /// </summary>
        public List<FreezeClientISINDetailsSC> _FreezeClientISINDetailsSCList
        {
            get
            {
                return dgvFreezeClientISINDetailsSC.ItemsSource as List<FreezeClientISINDetailsSC>;
            }
            set
            {
                dgvFreezeClientISINDetailsSC.ItemsSource = value;
            }
        }

        /// <summary>
        /// Appends one pipe-separated line: msg1, today's date in DATEFORMAT, an empty field, the
        /// time as HH:mm:ss, another empty field, then msg4. The strFileName parameter hides the
        /// field of that name and acts only as a prefix, so FrzUnFrz_ becomes FrzUnFrz_ plus the
        /// day's eight ddMMyyyy digits plus .txt, inside the Log folder.
        /// </summary>
        private void UpdateLog(string msg1,string strFileName,string msg4)
        {
            DateTime vDate = DateTime.Today;
            vDate = Convert.ToDateTime(vDate.ToString());
            string vTxtWrite = msg1 + "|" + vDate.ToString(DATEFORMAT) + "|" + "|" + DateTime.Now.ToString("HH:mm:ss") + "|" + "|" + msg4;
            string vFileName = AppDomain.CurrentDomain.BaseDirectory + @"\Log\" + strFileName + DateTime.Today.ToString("ddMMyyyy") + ".txt";
            // FileMode.Append creates the file if it is missing, but not the Log folder.
            // FileShare.ReadWrite lets other handles keep the file open while this line is
            // written.
            using (StreamWriter _LogFile = new StreamWriter(System.IO.File.Open(vFileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                _LogFile.WriteLine(vTxtWrite);
                _LogFile.Close();
            }
        }
        private string GetFilename()
        {
            // The name is the current time as ddMMyyyyhhmmss, an underscore, a new GUID and .TXT,
            // so two saves in the same second still get distinct names. Note that hh is the
            // 12-hour clock.
            strSvrFileName = String.Format("{0:ddMMyyyyhhmmss}_{1}", DateTime.Now, Guid.NewGuid().ToString() + ".TXT");
            return strSvrFileName;
        }
        /// <summary>
        /// Sets the labels and the editable row template for the freeze modes (VERIFY and LOCK) and
        /// hides layoutItemCount.
        /// </summary>
        void GetTitleBackground()
        {
            tileClientCount.Header = "Freeze";
            lblVeryfyCnt.Header = "Verified Freeze";
            dgvVerifyUnverifyView.DataRowTemplate = Resources["DpEditTemplate"] as DataTemplate;          
            layoutItemCount.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Unfreeze counterpart of GetTitleBackground: it uses the Unlock row template and shows
        /// layoutItemCount.
        /// </summary>
        void GetTitleBackgroundUnlock()
        {
            tileClientCount.Header = "UnFreeze";
            lblVeryfyCnt.Header = "Verified UnFreeze";
            dgvVerifyUnverifyView.DataRowTemplate = Resources["DpEditTemplateUnlock"] as DataTemplate;                        
            layoutItemCount.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// Used only by the LOCK and UNLOCK modes in GetTitle.
        /// </summary>
        void HideColumn()
        {
            dgvColUserVerify.Visible = false;
        }
        /// <summary>
        /// Builds the save parameters: the firm, the login as Checker, three mode strings, and in
        /// FileName a CSV built from each selected row's CCLIENTBOID and CFREEZEINTREFNO plus a
        /// constant Y. Every call also adds the number of selected rows to RecCount.
        /// </summary>
        private ClientISINFreezeUnFreezeVerifyUnverifyParam GetDrpFirmNumberParams()
        {
            _ClientISINFreezeUnFreezeVerifyUnverifyParam = new ClientISINFreezeUnFreezeVerifyUnverifyParam();
            _ClientISINFreezeUnFreezeVerifyUnverifyParam.NFIRMNUMBER = ucFirmName.SelectedFirmNumber;
            _ClientISINFreezeUnFreezeVerifyUnverifyParam.Checker = User.Current.LoginName;
            // The verify modes send FileType VERIFY and the lock modes send LOCK. WindowType is
            // FREEZE or UNFREEZE, and WindowTypeOption joins the two.
            switch (CurrWindowType)
            {
                case WindowType.FREEZECLIENTISINVERIFY:
                    _ClientISINFreezeUnFreezeVerifyUnverifyParam.FileType = "VERIFY";                                        
                    _ClientISINFreezeUnFreezeVerifyUnverifyParam.WindowType = "FREEZE";
                    _ClientISINFreezeUnFreezeVerifyUnverifyParam.WindowTypeOption = "FREEZEVERIFY";
                    break;
                case WindowType.FREEZECLIENTISINUNVERIFY:
                    _ClientISINFreezeUnFreezeVerifyUnverifyParam.FileType = "VERIFY";                    
                    _ClientISINFreezeUnFreezeVerifyUnverifyParam.WindowType = "UNFREEZE";
                    _ClientISINFreezeUnFreezeVerifyUnverifyParam.WindowTypeOption = "FREEZEUNVERIFY";
                    break;
                case WindowType.FREEZECLIENTISINLOCK:
                    _ClientISINFreezeUnFreezeVerifyUnverifyParam.FileType = "LOCK";
                    _ClientISINFreezeUnFreezeVerifyUnverifyParam.WindowType = "FREEZE";
                    _ClientISINFreezeUnFreezeVerifyUnverifyParam.WindowTypeOption = "FREEZELOCK";
                    break;
                case WindowType.FREEZECLIENTISINUNLOCK:
                    _ClientISINFreezeUnFreezeVerifyUnverifyParam.FileType = "LOCK";
                    _ClientISINFreezeUnFreezeVerifyUnverifyParam.WindowType = "UNFREEZE";
                    _ClientISINFreezeUnFreezeVerifyUnverifyParam.WindowTypeOption = "FREEZEUNLOCK";
                    break;
            }
            // Reads the selected rows of the grid view, which the save handler later removes on
            // success.
            IList<ClientISINFreezeUnFreezeVerifyUnverifySC> vResult = dgvVerifyUnverifyView.GetSelectedRows<ClientISINFreezeUnFreezeVerifyUnverifySC>();
            _ClientISINFreezeUnFreezeVerifyUnverifyParam.FileName = vResult.CSV(a => MyMethods.GetCSV(a.CCLIENTBOID, a.CFREEZEINTREFNO, "Y"));            
            RecCount += vResult.Count;
            
            return _ClientISINFreezeUnFreezeVerifyUnverifyParam;
        }

        /// <summary>
        /// Detaches itself, so it runs once even if the control is loaded again, and turns off
        /// filtering on the SELECT column.
        /// </summary>
        private void FreezeUnFreezeVerifyUnverify_Loaded(object sender, RoutedEventArgs e)
        {            
            Loaded -= FreezeUnFreezeVerifyUnverify_Loaded;
            dgvVerifyUnverify.Columns[A.SELECT].AllowColumnFiltering = DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// Sends a Get for the new current row only when its CFREEZEINTREFNO differs from the old
        /// row's, so moving between rows of the same reference does not reload the details. A null
        /// old item means the first selection, which always loads.
        /// </summary>
        private void DgvVerifyUnverify_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                _Data = dgvVerifyUnverify.CurrentItem as ClientISINFreezeUnFreezeVerifyUnverifySC;
                if(e.OldItem == null || (e.OldItem as ClientISINFreezeUnFreezeVerifyUnverifySC).CFREEZEINTREFNO != _Data.CFREEZEINTREFNO)
                {
                    IsLoading = true;
                    ClientISINFreezeUnFreezeVerifyUnverifyParam vClientISINFreezeUnFreezeVerifyUnverifyParam = new ClientISINFreezeUnFreezeVerifyUnverifyParam();
                    vClientISINFreezeUnFreezeVerifyUnverifyParam.NFIRMNUMBER = ucFirmName.SelectedFirmNumber;
                    vClientISINFreezeUnFreezeVerifyUnverifyParam.CCLIENTBOID = _Data.CCLIENTBOID;
                    vClientISINFreezeUnFreezeVerifyUnverifyParam.CFREEZEINTREFNO = _Data.CFREEZEINTREFNO;
                    // The verify modes send COPTION SEL and the lock modes send D. CSTATUSFLAG is
                    // WAITV for the freeze modes and D for the unfreeze modes; RefreshFunc uses
                    // the same mapping.
                    switch (CurrWindowType)
                    {
                        case WindowType.FREEZECLIENTISINVERIFY:
                            vClientISINFreezeUnFreezeVerifyUnverifyParam.COPTION = "SEL";
                            vClientISINFreezeUnFreezeVerifyUnverifyParam.CSTATUSFLAG = "WAITV";                            
                            break;
                        case WindowType.FREEZECLIENTISINUNVERIFY:
                            vClientISINFreezeUnFreezeVerifyUnverifyParam.COPTION = "SEL";
                            vClientISINFreezeUnFreezeVerifyUnverifyParam.CSTATUSFLAG = "D";                            
                            break;
                        case WindowType.FREEZECLIENTISINLOCK:
                            vClientISINFreezeUnFreezeVerifyUnverifyParam.COPTION = "D";
                            vClientISINFreezeUnFreezeVerifyUnverifyParam.CSTATUSFLAG = "WAITV";                            
                            break;
                        case WindowType.FREEZECLIENTISINUNLOCK:
                            vClientISINFreezeUnFreezeVerifyUnverifyParam.COPTION = "D";
                            vClientISINFreezeUnFreezeVerifyUnverifyParam.CSTATUSFLAG = "D";                            
                            break;
                    }
                    // The handler is attached just before each request and removes itself when it
                    // runs. The GETFREEZECALLBACK user state tells it to keep the main list and
                    // refill only the details grid.
                    _MastersSrvClient.GetClientISINFreezeUnFreezeVerifyUnverifyCompleted += new EventHandler<GetClientISINFreezeUnFreezeVerifyUnverifyCompletedEventArgs>(_MastersSrvClient_GetClientISINFreezeUnFreezeVerifyUnverifyCompleted);
                    _MastersSrvClient.GetClientISINFreezeUnFreezeVerifyUnverifyAsync(vClientISINFreezeUnFreezeVerifyUnverifyParam, "GETFREEZECALLBACK");
                }
            }
        }
        /// <summary>
        /// In VERIFY and LOCK modes, the row's maker may not open its editor; in the other two
        /// modes, only the row's checker may. Names are compared through ToUpper, so case does not
        /// matter. Rows of any other type are left alone.
        /// </summary>
        private void DgvVerifyUnverifyView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            ClientISINFreezeUnFreezeVerifyUnverifySC vClientISINFreezeUnFreezeVerifyUnverifySC = e.Row as ClientISINFreezeUnFreezeVerifyUnverifySC;
            if (vClientISINFreezeUnFreezeVerifyUnverifySC == null) { return; }
            if (CurrWindowType == WindowType.FREEZECLIENTISINVERIFY || CurrWindowType == WindowType.FREEZECLIENTISINLOCK)
            {                
                if (vClientISINFreezeUnFreezeVerifyUnverifySC.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                {
                    e.Cancel = true;
                    e.Handled = true;
                    return;
                }                               
            }
            else
            {                     
                if (vClientISINFreezeUnFreezeVerifyUnverifySC.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper())
                {
                    e.Cancel = true;
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Applies the ShowingEditor rule again to SELECT changes that still arrive. A tick by a
        /// disallowed user is reset to false and the grid refreshed. Otherwise the new value is
        /// copied to CVERIFY (Y or N) and to Metadata on every row that shares the CFREEZEINTREFNO,
        /// so all rows of one reference change together.
        /// </summary>
        private void DgvVerifyUnverifyView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var vRow = e.Row as ClientISINFreezeUnFreezeVerifyUnverifySC;
            if (e.Column.FieldName == A.SELECT)
            {
                if (CurrWindowType == WindowType.FREEZECLIENTISINVERIFY || CurrWindowType == WindowType.FREEZECLIENTISINLOCK)
                {
                    if (vRow.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                    {
                        // Only a tick is undone. An untick by the maker falls through, and the
                        // loop's own maker check then stops it from writing anything.
                        if (Convert.ToBoolean(dgvVerifyUnverify.GetCellValue(e.RowHandle, A.SELECT)))
                        {
                            dgvVerifyUnverify.SetCellValue(e.RowHandle, A.SELECT, false);
                            dgvVerifyUnverify.RefreshData();
                            return;
                        }
                    }
                    foreach (var vClientISINFreezeUnFreezeVerifyUnverifySC in _ClientISINFreezeUnFreezeVerifyUnverifySCList)
                    {
                        if (vClientISINFreezeUnFreezeVerifyUnverifySC.CFREEZEINTREFNO == vRow.CFREEZEINTREFNO)
                        {
                            if (vRow.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                            {
                                // ValidateFunc counts rows with CVERIFY equal to Y, so this is
                                // what makes a row count as selected for saving.
                                vClientISINFreezeUnFreezeVerifyUnverifySC.CVERIFY = Convert.ToBoolean(e.Value) == true ? "Y" : "N";
                                vClientISINFreezeUnFreezeVerifyUnverifySC.Metadata = Convert.ToBoolean(e.Value);
                            }
                        }
                    }
                }
                else
                {
                    // The mirror rule for UNVERIFY and UNLOCK: here a tick is undone when the
                    // login is not the row's checker.
                    if (vRow.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper())
                    {
                        if (Convert.ToBoolean(dgvVerifyUnverify.GetCellValue(e.RowHandle, A.SELECT)))
                        {
                            dgvVerifyUnverify.SetCellValue(e.RowHandle, A.SELECT, false);
                            dgvVerifyUnverify.RefreshData();
                            return;
                        }
                    }
                    foreach (var vClientISINFreezeUnFreezeVerifyUnverifySC in _ClientISINFreezeUnFreezeVerifyUnverifySCList)
                    {
                        if (vClientISINFreezeUnFreezeVerifyUnverifySC.CFREEZEINTREFNO == vRow.CFREEZEINTREFNO)
                        {
                            if (vRow.CCHECKER.ToUpper() == User.Current.LoginName.ToUpper())
                            {
                                vClientISINFreezeUnFreezeVerifyUnverifySC.CVERIFY = Convert.ToBoolean(e.Value) == true ? "Y" : "N";
                                vClientISINFreezeUnFreezeVerifyUnverifySC.Metadata = Convert.ToBoolean(e.Value);
                            }
                        }
                    }
                }
            }
        }
     
        /// <summary>
        /// Shared by refresh (empty UserState) and row change (GETFREEZECALLBACK). Only an empty
        /// UserState replaces the main list. In both cases, a count of zero clears the current
        /// record, the details grid and the count tile and blocks saving. Otherwise it fills the
        /// details grid from the same reply, shows the row count on the tile and allows saving.
        /// IsLoading is cleared on error and on success.
        /// </summary>
        void _MastersSrvClient_GetClientISINFreezeUnFreezeVerifyUnverifyCompleted(object sender, GetClientISINFreezeUnFreezeVerifyUnverifyCompletedEventArgs e)
        {
            _MastersSrvClient.GetClientISINFreezeUnFreezeVerifyUnverifyCompleted -= _MastersSrvClient_GetClientISINFreezeUnFreezeVerifyUnverifyCompleted;
            if (e.Error != null)
            {
                ExceptionType? vType = this.ShowServiceError(e.Error);
            }
            else
            {
                // The reply is one serialized ListContainer that carries both lists, and each list
                // is taken from it by its type.
                ListContainer vResult = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (string.IsNullOrEmpty(Convert.ToString(e.UserState)))
                {
                    _ClientISINFreezeUnFreezeVerifyUnverifySCList = vResult.GetSourceOfType<List<ClientISINFreezeUnFreezeVerifyUnverifySC>>().ToObservableCollection();
                }
                if (_ClientISINFreezeUnFreezeVerifyUnverifySCList.Count == 0)
                {
                    ShowInformation("Select ISIN does not exists.");
                    _Data = new ClientISINFreezeUnFreezeVerifyUnverifySC();
                    _FreezeClientISINDetailsSCList = new List<FreezeClientISINDetailsSC>();
                    tileClientCount.Content = string.Empty;
                    _Operations.AllowSaving = false;
                }
                else
                {
                    _FreezeClientISINDetailsSCList = vResult.GetSourceOfType<List<FreezeClientISINDetailsSC>>();
                    tileClientCount.Content = _ClientISINFreezeUnFreezeVerifyUnverifySCList.Count;
                    _Operations.AllowSaving = true;
                }
            }
            IsLoading = false;            
        }
        /// <summary>
        /// On success, the selected rows leave the grid; if none remain, the form resets and saving
        /// is blocked. The count tile drops by RecCount, so a tile of 10 with RecCount 3 becomes 7,
        /// and a result of zero or less blanks the tile. On error, RecCount returns to zero and the
        /// grid is left as it was.
        /// </summary>
        void _MastersSrvClient_SaveClientISINFreezeUnFreezeVerifyUnverifyCompleted(object sender, SaveClientISINFreezeUnFreezeVerifyUnverifyCompletedEventArgs e)
        {
            _MastersSrvClient.SaveClientISINFreezeUnFreezeVerifyUnverifyCompleted -= _MastersSrvClient_SaveClientISINFreezeUnFreezeVerifyUnverifyCompleted;
            if (e.Error != null)
            {
                RecCount = 0;
                ExceptionType? vType = this.ShowServiceError(e.Error);
            }
            else
            {
                dgvVerifyUnverifyView.RemoveSelectedRows<ClientISINFreezeUnFreezeVerifyUnverifySC>();
                dgvVerifyUnverify.RefreshData();
                if (dgvVerifyUnverify.VisibleRowCount == 0)
                {
                    _Data = new ClientISINFreezeUnFreezeVerifyUnverifySC();
                    _FreezeClientISINDetailsSCList = new List<FreezeClientISINDetailsSC>();
                    _Operations.AllowSaving = false;
                }

                // Skipped when the tile is blank, because Convert.ToInt32 cannot parse an empty
                // string.
                if (!string.IsNullOrEmpty(Convert.ToString(tileClientCount.Content)))
                {
                    int val = Convert.ToInt32(tileClientCount.Content);
                    val = val - RecCount;
                    if (val > 0)
                    {
                        tileClientCount.Content = Convert.ToString(val);
                    }
                    else
                    {
                        tileClientCount.Content = string.Empty;
                    }
                }
                // lblVeryfyCnt shows RecCount as it stands, including rows counted by earlier
                // calls since the last reset.
                lblVeryfyCnt.Content = Convert.ToString(RecCount);
                this.ShowSavedSuccessfully(e.Result);
            }            
            IsLoading = false;
        }


        #region IBaseControl Members

        /// <summary>
        /// Besides returning the title, it sets the headers, the row template and the column
        /// visibility for the mode; the constructor does none of this. VERIFY and UNVERIFY hide
        /// both option columns, while LOCK and UNLOCK show the checker option column and hide
        /// dgvColUserVerify.
        /// </summary>
        public string GetTitle()
        {
            string result = string.Empty;
            switch (CurrWindowType)
            {
                case WindowType.FREEZECLIENTISINVERIFY:
                    GetTitleBackground();
                    dgvColMakerOption.Visible = false;
                    dgvColCheckerOption.Visible = false;
                    result = "ISIN's Verify";                   
                    break;
                case WindowType.FREEZECLIENTISINUNVERIFY:
                    GetTitleBackgroundUnlock();
                    dgvColMakerOption.Visible = false;
                    dgvColCheckerOption.Visible = false;
                    result = "ISIN's Unverify";                    
                    break;
                case WindowType.FREEZECLIENTISINLOCK:
                    GetTitleBackground();
                    dgvColCheckerOption.Visible = true;
                    HideColumn();                                       
                    result = "ISIN's Lock";                    
                    break;
                case WindowType.FREEZECLIENTISINUNLOCK:
                    GetTitleBackgroundUnlock();
                    HideColumn();
                    dgvColCheckerOption.Visible = true;                    
                    result = "ISIN's Unlock";                    
                    break;
            }
            return result;
        }

        public Operations GetCRUDControl()
        {
            return _Operations;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        /// <summary>
        /// Hands the form's callbacks to _Operations, which is how edit, save, cancel, refresh and
        /// validation reach this control.
        /// </summary>
        public void IntializeCRUD()
        {
            _Operations.EditFunc = EditFunc;
            _Operations.SaveFunc = SaveFunc;
            _Operations.CancelFunc = CancelFunc;
            _Operations.RefreshFunc = RefreshFunc;
            _Operations.ValidateFunc = ValidateFunc;
        }
        public Control DefaultFocusableControl
        {
            get
            {
                return ucFirmName;
            }
        }
        public object GetExcelParameters()
        {
            return null;
        }
        /// <summary>
        /// Aborts the masters client, removes the event handlers and drops the references to the
        /// grids, the firm picker and the labels. After this, any handler that touches those fields
        /// would find them null.
        /// </summary>
        public void Dispose()
        {
            if (_MastersSrvClient != null)
            {
                _MastersSrvClient.Abort();
            }
            Loaded -= FreezeUnFreezeVerifyUnverify_Loaded;
            dgvVerifyUnverify.CurrentItemChanged -= new CurrentItemChangedEventHandler(this.DgvVerifyUnverify_CurrentItemChanged);
            dgvVerifyUnverifyView.ShowingEditor -= new ShowingEditorEventHandler(this.DgvVerifyUnverifyView_ShowingEditor);
            dgvVerifyUnverifyView.CellValueChanged -= new CellValueChangedEventHandler(this.DgvVerifyUnverifyView_CellValueChanged);
            _Data = null;
            _ClientISINFreezeUnFreezeVerifyUnverifySCList = null;
            dgvVerifyUnverifyView = null;
            dgvVerifyUnverify = null;
            dgvFreezeClientISINDetailsSCView = null;
            dgvFreezeClientISINDetailsSC = null;
            ucFirmName.ItemsSource = null;
            ucFirmName = null;
            lblCDSLInstructionNo = null;
            lblExternalRefNo = null;
            lblExternalRefDate = null;
            lblCPID = null;
            lblClientBOID = null;
            tileClientCount = null;
            lblVeryfyCnt = null;
            lblCPID = null;
            lblClientBOID = null;
        }
        #endregion        
        #region Function Blocks
        private bool EditFunc()
        {
            return true;
        }
        /// <summary>
        /// Follows one of two paths. For the four NDPID values listed, the selected rows' CSV goes
        /// to fileControl.AddItem together with a new file name, and the service save waits for
        /// UploadControl_FileUploadCompleted. For any other NDPID, the save call goes out directly
        /// with the CSV in FileName. It returns true at once, and the outcome arrives in the save
        /// completion handler.
        /// </summary>
        private bool SaveFunc()
        {
            IsLoading = true;
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                // A log failure, such as a missing Log folder or denied access, is swallowed so it
                // cannot stop the save.
                try
                {
                    UpdateLog("FREEZE_CLIENT_ISIN", "FrzUnFrz_", "START - WRITE TXT FILE>GETFILE(+");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                fileControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("WebHandlerCDSL.ashx");
                fileControl.Visibility = Visibility.Visible;                
                // strFileName is set before AddItem so that the upload-completed handler passes
                // the same name to the service.
                strFileName = String.Empty;
                strFileName = GetFilename();
                fileControl.AddItem(GetDrpFirmNumberParams().FileName, strFileName, true);                
            }
            else
            {
                _MastersSrvClient.SaveClientISINFreezeUnFreezeVerifyUnverifyCompleted += new EventHandler<SaveClientISINFreezeUnFreezeVerifyUnverifyCompletedEventArgs>(_MastersSrvClient_SaveClientISINFreezeUnFreezeVerifyUnverifyCompleted);
                _MastersSrvClient.SaveClientISINFreezeUnFreezeVerifyUnverifyAsync(GetDrpFirmNumberParams(), "SAVE");
            }
            return true;
        }
        private bool CancelFunc()
        {
            return true;
        }
        /// <summary>
        /// Loads rows for the selected firm and the current record's CCLIENTBOID, with the same
        /// mode mapping as the row-change query but without CFREEZEINTREFNO. The empty UserState
        /// makes the completion handler replace the main grid list.
        /// </summary>
        private bool RefreshFunc()
        {
            IsLoading = true;
            ClientISINFreezeUnFreezeVerifyUnverifyParam vClientISINFreezeUnFreezeVerifyUnverifyParam = new ClientISINFreezeUnFreezeVerifyUnverifyParam();
            vClientISINFreezeUnFreezeVerifyUnverifyParam.NFIRMNUMBER = ucFirmName.SelectedFirmNumber;
            vClientISINFreezeUnFreezeVerifyUnverifyParam.CCLIENTBOID = _Data.CCLIENTBOID;
            switch (CurrWindowType)
            {
                case WindowType.FREEZECLIENTISINVERIFY:
                    vClientISINFreezeUnFreezeVerifyUnverifyParam.COPTION = "SEL";
                    vClientISINFreezeUnFreezeVerifyUnverifyParam.CSTATUSFLAG = "WAITV";
                    break;
                case WindowType.FREEZECLIENTISINUNVERIFY:
                    vClientISINFreezeUnFreezeVerifyUnverifyParam.COPTION = "SEL";
                    vClientISINFreezeUnFreezeVerifyUnverifyParam.CSTATUSFLAG = "D";
                    break;
                case WindowType.FREEZECLIENTISINLOCK:
                    vClientISINFreezeUnFreezeVerifyUnverifyParam.COPTION = "D";
                    vClientISINFreezeUnFreezeVerifyUnverifyParam.CSTATUSFLAG = "WAITV";
                    break;
                case WindowType.FREEZECLIENTISINUNLOCK:
                    vClientISINFreezeUnFreezeVerifyUnverifyParam.COPTION = "D";
                    vClientISINFreezeUnFreezeVerifyUnverifyParam.CSTATUSFLAG = "D";
                    break;
            }
            _MastersSrvClient.GetClientISINFreezeUnFreezeVerifyUnverifyCompleted += new EventHandler<GetClientISINFreezeUnFreezeVerifyUnverifyCompletedEventArgs>(_MastersSrvClient_GetClientISINFreezeUnFreezeVerifyUnverifyCompleted);
            _MastersSrvClient.GetClientISINFreezeUnFreezeVerifyUnverifyAsync(vClientISINFreezeUnFreezeVerifyUnverifyParam, string.Empty);
            return true;
        }
        /// <summary>
        /// Blocks saving when no row in the main list has CVERIFY equal to Y, and tells the user to
        /// select an ISIN.
        /// </summary>
        private bool ValidateFunc()
        {
            if (_ClientISINFreezeUnFreezeVerifyUnverifySCList.Where(x => x.CVERIFY == "Y").Count() == 0)
            {
                ShowInformation("Please select any ISIN.");
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Runs after fileControl finishes uploading. It rebuilds the parameters, which adds the
        /// selected count to RecCount, and swaps the CSV in FileName for the uploaded name in
        /// strFileName. It then posts the save, and the upload control is hidden once the call is
        /// sent.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            ClientISINFreezeUnFreezeVerifyUnverifyParam vParam = GetDrpFirmNumberParams();
            vParam.FileName = strFileName;
            _MastersSrvClient.SaveClientISINFreezeUnFreezeVerifyUnverifyCompleted += new EventHandler<SaveClientISINFreezeUnFreezeVerifyUnverifyCompletedEventArgs>(_MastersSrvClient_SaveClientISINFreezeUnFreezeVerifyUnverifyCompleted);
            _MastersSrvClient.SaveClientISINFreezeUnFreezeVerifyUnverifyAsync(vParam, "SAVE");
            fileControl.Visibility = Visibility.Collapsed;
        }
    }
}
