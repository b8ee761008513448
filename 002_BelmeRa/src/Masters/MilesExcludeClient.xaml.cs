/*
 * Lets a user pick a client by BO ID, load that client's transaction-type rows and two CA-type
 * lists from the masters service, tick the ones that apply, and save the choices as serialized
 * comma-separated lines. A client ID arrives either through TxtBOID_Validate, which calls
 * GetClientCode, or through the search panel. Refresh (BeforeEdit) then calls Getexpclientlist,
 * and its completion fills the shared lists, pre-ticks earlier choices and binds the three grids.
 * Save (BeforeAdd) may first upload the BO ID text, then sends the bytes built by GetSaveData; on
 * success every tick is cleared and the lists are reloaded. A separate template path stores the
 * current ticks as a report layout (BtnSave_Click) and reads them back (GetLayoutDetails). Service
 * handlers are removed before being added so that each completion runs once per call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using AppControls;
using BelmeRa.Model;
using System.Windows;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Authentication;
using System.Windows.Documents;
using BelmeRa.MastersRef;
using System.Collections.ObjectModel;
using BelmeRa.MainReportRef;
using BelmeRa.Model.Reports;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Editors.Validation;
using System.IO;

namespace BelmeRa.Masters
{
    public partial class MilesExcludeClient : BaseControl, IBaseControl
    {
        // The upload file-name prefix is not in the source; it stands as its own name.
        private const string KEY = nameof(KEY);

        #region MembersDeclaration

        /// <summary>
        /// Proxy for the client lookups and for loading and saving the exclusion list; created in
        /// the constructor from ServiceFactory.
        /// </summary>
        MastersSrvClient _MastersSrvClient;

        /// <summary>
        /// Built by GetSaveData and then read by Copy. It is assigned the same list object as
        /// lstClient, so any in-place change made through it is also a change to lstClient.
        /// </summary>
        private IList<MilesExcludeClientSC> _lstMilesExcludeClientSave;
        /// <summary>
        /// In GetSaveData this points at lstCA, the manual CA rows.
        /// </summary>
        private IList<MilesExcludeClientSC> _lstMilesExcludeClientSaveCA;
        /// <summary>
        /// In GetSaveData this becomes a clone of the manual CA rows with the auto-CA rows
        /// appended, so both kinds of CA row can be stamped Y/N together.
        /// </summary>
        private IList<MilesExcludeClientSC> _lstMilesExcludeClientSaveAllCA;
        private IList<MilesExcludeClientSC> _lstMilesExcludeClientSaveCARemoving;
        /// <summary>
        /// In GetSaveData this points at lstAutoCA.
        /// </summary>
        private IList<MilesExcludeClientSC> _lstMilesExcludeClientSaveAutoCA;
        private MilesExcludeClientSC _MilesExcludeClientSC;
        #endregion

        #region lstDeclaration
        /// <summary>
        /// Row last focused in DgvTransTypeView. cSelected_EditValueChanged only hides CA panels
        /// while this is non-null.
        /// </summary>
        public MilesExcludeClientSC MilesExcludeClientSCPTemp;

        /// <summary>
        /// Holds the last name produced by GetFileName.
        /// </summary>
        private string _FileDatastr = string.Empty;

        public ObservableCollection<MenuSC> mobsMenuSC; 

        /// <summary>
        /// Transaction-type rows for the client, taken from slot 1 of the loaded container and
        /// bound to grdshow. cSelected marks a tick.
        /// </summary>
        private List<MilesExcludeClientSC> lstClient = new List<MilesExcludeClientSC>();

        /// <summary>
        /// GetSaveData sets this to lstClient itself.
        /// </summary>
        private List<MilesExcludeClientSC> lstSelectClient = new List<MilesExcludeClientSC>();

        /// <summary>
        /// Account rows taken from slot 0 of the loaded container. GetSaveData narrows this field
        /// to the typed BO ID, and chkAllClients sets cexclude on it.
        /// </summary>
        public List<MilesExcludeClientSC> lstExcludeClient = new List<MilesExcludeClientSC>();

        public List<MilesExcludeClientSC> lstExcludeClientForSelectSave = new List<MilesExcludeClientSC>();

        /// <summary>
        /// Cross product of accounts and save rows produced by Copy; this is what GetSaveData
        /// serializes.
        /// </summary>
        public List<MilesExcludeClientSC> lstExcludeClientcopy = new List<MilesExcludeClientSC>();

        /// <summary>
        /// Manual CA-type rows from slot 2, bound to gcTransactionType. cSelectCAType marks a tick.
        /// </summary>
        private List<MilesExcludeClientSC> lstCA = new List<MilesExcludeClientSC>();

        /// <summary>
        /// Auto CA-type rows, also read from slot 2, bound to gcTransactionTypeAutoCA.
        /// cSelectAutoCAType marks a tick.
        /// </summary>
        private List<MilesExcludeClientSC> lstAutoCA = new List<MilesExcludeClientSC>();

        /// <summary>
        /// Earlier saved choices from slot 3. They are used only to pre-tick rows after a load.
        /// </summary>
        private List<MilesExcludeClientSC> lstSavedCA = new List<MilesExcludeClientSC>();

        private List<MilesExcludeClientSC> lstAllCA = new List<MilesExcludeClientSC>();

        private List<MilesExcludeClientSC> lstAll = new List<MilesExcludeClientSC>();
        #endregion

        #region  variableDeclaration

        /// <summary>
        /// Layout text built by BtnSave_Click: one comma-separated line of tagged codes.
        /// </summary>
        private string FileContent = string.Empty;

        /// <summary>
        /// Layout name sent with id to SaveLayoutDetailsAsync.
        /// </summary>
        string cFileName = "GstSalesRegisterReport.rdlc";

        /// <summary>
        /// Layout id sent on save. GetLayoutDetails loads with the literal 4, which is the same
        /// value.
        /// </summary>
        string id = "4";

        /// <summary>
        /// Last BO ID that TxtBOID_Validate acted on. When the same value comes back, the lookup is
        /// skipped. The lookup result overwrites it with the returned BO ID.
        /// </summary>
        private string sClientcid1 = string.Empty;

        string _boid1 = string.Empty;

        /// <summary>
        /// Set to "success" on every validation and passed to GetClientCode.
        /// Master_GetClientCodeCompleted compares it with "0" and "1" to word its no-record
        /// message.
        /// </summary>
        string _mstrClientBoId1 = string.Empty;

        string _mstrClientBoId2 = string.Empty;

        string sClientID = string.Empty;

        /// <summary>
        /// Upload name. While it is empty, BeforeAdd uploads the BO ID text before saving. An
        /// import also sets it to the chosen file's name.
        /// </summary>
        string _FileName = string.Empty;

        private MainReportSrvClient _MainReportSrvClient;

        private List<LayoutImageSC> _lstLayoutImageSC;

        /// <summary>
        /// Set by an import so the upload completion announces itself. Save resets it so later
        /// uploads stay silent.
        /// </summary>
        private bool isNew = new bool();
        #endregion

        #region lstListDeclaration
        /// <summary>
        /// Full client list cached after the first search. Once it is set, the search panel opens
        /// without a service call and TxtBOID_Validate makes no lookup.
        /// </summary>
        private List<ClientDetailsSC> _lstClientDetails;
        
        private List<vwRptClHoldingReportSC> lstvwRptClHoldingReport;

        private List<ClientDetailsSC> _lstClientDetailInman;
        /// <summary>
        /// Rows returned by GetClientCode for the typed ID.
        /// </summary>
        private List<ClientDetailsSC> _lstClientDetailForSearch;
        #endregion

        #region ClassProperty
        /// <summary>
        /// Reads and writes layoutControl.DataContext. The setter clears the context first, so WPF
        /// sees a change even when the same object is assigned again and re-reads every binding.
        /// </summary>
        public MilesExcludeClientSC MilesExcludeClientSCP
        {
            get { return layoutControl.DataContext as MilesExcludeClientSC; }
            set { layoutControl.DataContext = null; layoutControl.DataContext = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Save and Mail start disabled: Save is enabled by the list load and Mail by a resolved
        /// client. The layout-save handler is attached here, and BtnSave_Click removes it before
        /// re-adding it, so it stays attached once. chkTemplate stays hidden until a refresh.
        /// </summary>
        public MilesExcludeClient()
        {
            InitializeComponent();
            cboOperation.SetEnable(ButtonType.Save, false);
            cboOperation.SetEnable(ButtonType.Mail, false);
            MilesExcludeClientSCP = new MilesExcludeClientSC();
            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            _MainReportSrvClient.SaveLayoutDetailsCompleted += new EventHandler<MainReportRef.SaveLayoutDetailsCompletedEventArgs>(_MainReportSrvClient_SaveLayoutDetailsCompleted);
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPane_RowSearchedClicked);
            chkTemplate.Visibility = System.Windows.Visibility.Hidden;
        }
        #endregion

        #region CRUD
        /// <summary>
        /// Handler for the Save button. On the first save _FileName is empty, so the BO ID text
        /// plus a trailing comma is added to the upload control as an in-memory file named KEY plus
        /// a generated name. Both UseFileServer branches run the same steps, only in a different
        /// order. Save is called right after AddItem and sends _FileName with the data. Nothing
        /// shown clears _FileName, so later saves skip the upload and reuse that name. Always
        /// returns true.
        /// </summary>
        private bool BeforeAdd()
        {
            if (String.IsNullOrEmpty(_FileName))
            {
                if (Convert.ToBoolean(ApplicationSettings.AppSettings["UseFileServer"]))
                {

                    sClientID = txtBOID.Text + ",";
                    upCtrl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("MemoryFileUploadHandler.ashx");
                    upCtrl.Visibility = System.Windows.Visibility.Visible;
                    _FileName = KEY + Extensions.GenerateUploadFileName();
                    upCtrl.AddItem(sClientID, _FileName, true);
                    upCtrl.Visibility = System.Windows.Visibility.Collapsed;

                }
                else
                {
                    sClientID = txtBOID.Text + ",";
                    _FileName = KEY + Extensions.GenerateUploadFileName();
                    upCtrl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("MemoryFileUploadHandler.ashx");
                    upCtrl.Visibility = System.Windows.Visibility.Visible;
                    upCtrl.AddItem(sClientID, _FileName, true);
                    upCtrl.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
            Save();
            return true;
        }

        /// <summary>
        /// Handler for the Refresh button: reloads the lists for the typed BO ID and reveals the
        /// template checkbox.
        /// </summary>
        private bool BeforeEdit()
        {
            GetMilesExcludeClientList();
            chkTemplate.Visibility = System.Windows.Visibility.Visible;
            return true;
        }

        private bool BeforeCancel()
        {
            return true;
        }

        #endregion

        #region MethodCall
        /// <summary>
        /// Copies the typed BO ID into the bound object before the call, because the service
        /// receives that object. The result is handled by
        /// _MastersSrvClient_GetexpclientlistCompleted.
        /// </summary>
        private void GetMilesExcludeClientList()
        {
            IsLoading = true;
            _MastersSrvClient.GetexpclientlistCompleted -= new EventHandler<GetexpclientlistCompletedEventArgs>(_MastersSrvClient_GetexpclientlistCompleted);
            _MastersSrvClient.GetexpclientlistCompleted += new EventHandler<GetexpclientlistCompletedEventArgs>(_MastersSrvClient_GetexpclientlistCompleted);
            MilesExcludeClientSCP.cclientboid = txtBOID.Text;
            _MastersSrvClient.GetexpclientlistAsync(MilesExcludeClientSCP, MilesExcludeClientSCP.NFIRMNUMBER);
        }

        /// <summary>
        /// Clears isNew so an upload completing after this point shows no import message.
        /// GetSaveData runs here, before the call, and its result is sent together with the current
        /// time formatted by MyConstants.DateFormatString, the bound object and _FileName.
        /// </summary>
        private void Save()
        {
            IsLoading = true;
            isNew = false;
            _MastersSrvClient.SaveexcludecllistCompleted -= new EventHandler<SaveexcludecllistCompletedEventArgs>(_MastersSrvClient_SaveexcludecllistCompleted);
            _MastersSrvClient.SaveexcludecllistCompleted += new EventHandler<SaveexcludecllistCompletedEventArgs>(_MastersSrvClient_SaveexcludecllistCompleted);
            _MastersSrvClient.SaveexcludecllistAsync(GetSaveData(), DateTime.Now.ToString(MyConstants.DateFormatString), MilesExcludeClientSCP, _FileName);
        }

        #endregion

        #region ServiceRetreival

        /// <summary>
        /// Unpacks the container by slot: 0 holds exclusion accounts, 1 holds client rows (also
        /// kept as lstAll), 2 holds CA rows (read into both lstCA and lstAutoCA), 3 holds saved
        /// choices. Each check below can enable or disable Save, and they run in order, so the last
        /// check run decides. For example, with no client rows but some auto-CA rows, the final
        /// block re-enables Save.
        /// </summary>
        private void _MastersSrvClient_GetexpclientlistCompleted(object sender, GetexpclientlistCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer lc = Decompressor.DeSerialize<ListContainer>(e.Result);
                lstExcludeClient = lc[0] as List<MilesExcludeClientSC>;
                lstClient = lc[1] as List<MilesExcludeClientSC>;
                lstCA = lc[2] as List<MilesExcludeClientSC>;
                lstAutoCA = lc[2] as List<MilesExcludeClientSC>;
                lstSavedCA = lc[3] as List<MilesExcludeClientSC>;
                lstAll = lc[1] as List<MilesExcludeClientSC>;

                if (lstClient != null && lstClient.Count > 0)
                {
                    // Pre-ticks client rows from saved rows for the typed BO ID. The match is on
                    // transaction-type code only.
                    if (lstSavedCA != null && lstSavedCA.Count > 0)
                        lstSavedCA.Where(c => c.cclientboid == txtBOID.Text).ToList().ForEach(x => CheckClientSelect(x));
                    grdshow.ItemsSource = lstClient;
                    cboOperation.SetEnable(ButtonType.Save, true);
                    IsLoading = false;
                }
                else
                {
                    ShowInformation("Client Not Found");
                    cboOperation.SetEnable(ButtonType.Save, false);
                }

                if(lstExcludeClient == null || lstExcludeClient.Count <= 0)
                {
                    ShowInformation("Core Account Master Not Found");
                    cboOperation.SetEnable(ButtonType.Save, false);
                }

                if (lstCA != null)
                {
                    if (lstCA.Count > 0)
                    {
                        // Only saved rows coded "O" pre-tick manual CA rows, matched by ccatype.
                        if (lstSavedCA != null)
                            if (lstSavedCA.Count > 0)
                                lstSavedCA.Where(c => c.cclientboid == txtBOID.Text && c.CTRANSACTIONTYPEDATA == "O").ToList().ForEach(x => CheckCASelect(x));

                        gcTransactionType.ItemsSource = lstCA;
                        cboOperation.SetEnable(ButtonType.Save, true);
                    }
                    else
                    {
                        ShowInformation("CA Type Record Not Found");
                        cboOperation.SetEnable(ButtonType.Save, false);
                    }
                }
                else
                {
                    ShowInformation("CA Type Record Not Found");
                    cboOperation.SetEnable(ButtonType.Save, false);
                }

                if (lstAutoCA != null && lstAutoCA.Count > 0)
                {
                    // Only saved rows coded "I" pre-tick auto-CA rows, matched by ccatype.
                    if (lstSavedCA != null)
                        if (lstSavedCA.Count > 0)
                            lstSavedCA.Where(c => c.cclientboid == txtBOID.Text && c.CTRANSACTIONTYPEDATA == "I").ToList().ForEach(x => CheckAutoCASelect(x));

                    gcTransactionTypeAutoCA.ItemsSource = lstAutoCA;
                    cboOperation.SetEnable(ButtonType.Save, true);
                }
                else
                {
                    ShowInformation("CA Type Record Not Found");
                    cboOperation.SetEnable(ButtonType.Save, false);
                }
            }
        }

        /// <summary>
        /// Ticks every client row that shares the saved row's transaction-type code, so duplicate
        /// codes are all ticked.
        /// </summary>
        private void CheckClientSelect(MilesExcludeClientSC savedItem)
        {
            lstClient.Where(c => c.CTRANSACTIONTYPEDATA == savedItem.CTRANSACTIONTYPEDATA).ToList().ForEach(x => x.cSelected = true);
        }

        /// <summary>
        /// Ticks every manual CA row whose ccatype equals the saved row's.
        /// </summary>
        private void CheckCASelect(MilesExcludeClientSC savedItem)
        {
            lstCA.Where(c => c.ccatype == savedItem.ccatype).ToList().ForEach(x => x.cSelectCAType = true);
        }

        /// <summary>
        /// Ticks every auto-CA row whose ccatype equals the saved row's.
        /// </summary>
        private void CheckAutoCASelect(MilesExcludeClientSC savedItem)
        {
            lstAutoCA.Where(c => c.ccatype == savedItem.ccatype).ToList().ForEach(x => x.cSelectAutoCAType = true);
        }

        /// <summary>
        /// On success, shows the service's message, clears every tick and the template checkbox,
        /// then reloads. The grids therefore show the stored state through lstSavedCA, not what was
        /// just on screen.
        /// </summary>
        private void _MastersSrvClient_SaveexcludecllistCompleted(object sender, SaveexcludecllistCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ShowSavedSuccessfully(e.Result);

                lstClient.ForEach(x =>  x.cSelected = false);

                lstCA.ForEach(x => x.cSelectCAType = false);
                
                lstAutoCA.ForEach(x => x.cSelectAutoCAType = false);
                chkTemplate.IsChecked = false;
                GetMilesExcludeClientList();
            }
        }

        #endregion

        #region Service Specefic helpers & Utilities
        /// <summary>
        /// This screen provides no backstage control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// This screen provides no Excel parameters.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Detaches grid data and drops the references to the firm combo, the grid, the MDI host
        /// and the bound object.
        /// </summary>
        public void Dispose()
        {
            cboFirmName.ItemsSource = null;
            cboFirmName = null;
            grdshow.ItemsSource = null;
            grdshow = null;
            MDI = null;
            MilesExcludeClientSCP = null;
        }

        public string GetTitle()
        {
            return "Miles Auto Exclude Setup";
        }

        public AppControls.Operations GetCRUDControl()
        {
            return cboOperation;
        }

        /// <summary>
        /// Connects the toolbar to this screen: Save runs BeforeAdd, Refresh runs BeforeEdit and
        /// Cancel runs BeforeCancel.
        /// </summary>
        public void IntializeCRUD()
        {
            cboOperation.SaveFunc = BeforeAdd;
            cboOperation.RefreshFunc = BeforeEdit;
            cboOperation.CancelFunc = BeforeCancel;
        }

        /// <summary>
        /// Focuses the firm combo when it is enabled, otherwise the client grid.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (cboFirmName.IsEnabled)
                    return cboFirmName;
                else
                    return grdshow;
            }
        }
        #endregion

        /// <summary>
        /// Builds "Data" + DateTime.Now in its default string form + "_" + a new GUID + "_.csv",
        /// and stores the result in _FileDatastr.
        /// </summary>
        private string GetFileName()
        {
            _FileDatastr = "Data" + DateTime.Now + "_" + Guid.NewGuid().ToString() + "_" + ".csv";
            return _FileDatastr;
        }

        /// <summary>
        /// Stamps CTRANTYPEYorN as "Y" or "N" on every client row from its tick. It returns null
        /// only when lstClient has no rows at all, not when nothing is ticked.
        /// </summary>
        private byte[] GetSaveData()
        {
            int _TransTypeCount = 0;
            lstClient.Where(c => c.cSelected).ToList().ForEach(x => x.CTRANTYPEYorN = "Y");
            lstClient.Where(c => !c.cSelected).ToList().ForEach(x => x.CTRANTYPEYorN = "N");
            lstSelectClient = lstClient;

            if (lstSelectClient.Count == 0)
            {
                ShowInformation("Please Select Miles Exclude Client Data To Save");
                return null;
            }

            _lstMilesExcludeClientSave = lstSelectClient;

            // If any ticked client row is coded "O" or "I", at least one manual CA row must be
            // ticked, otherwise null is returned.
            if (_lstMilesExcludeClientSave.Any(c => c.CTRANSACTIONTYPEDATA == "O" && c.cSelected) || _lstMilesExcludeClientSave.Any(c => c.CTRANSACTIONTYPEDATA == "I" && c.cSelected))
            {
                if (!lstCA.Any(c => c.cSelectCAType))
                {
                    ShowInformation("Client cannot be auto CA type and manual CA type.");
                    return null;
                }
            }

            _lstMilesExcludeClientSaveCA = lstCA;
            _lstMilesExcludeClientSaveAutoCA = lstAutoCA;

            // The CA block runs only when manual CA rows exist. For each "O" client row, every
            // manual CA row is stamped "O".
            if (_lstMilesExcludeClientSaveCA != null && _lstMilesExcludeClientSaveCA.Count > 0)
            {
                _lstMilesExcludeClientSave.Where(c => c.CTRANSACTIONTYPEDATA == "O").ToList().ForEach(x => _lstMilesExcludeClientSaveCA.ToList().ForEach(y => y.CTRANSACTIONTYPEDATA = "O"));

                // When any client row is coded "I", ticked or not, the manual CA rows are cloned,
                // the auto-CA rows are stamped "I" and then appended after the clones.
                if (_lstMilesExcludeClientSave.Any(c => c.CTRANSACTIONTYPEDATA == "I"))
                {
                    _lstMilesExcludeClientSaveAllCA = Extensions.Clone<MilesExcludeClientSC>(_lstMilesExcludeClientSaveCA.ToList());
                    _lstMilesExcludeClientSave.Where(c => c.CTRANSACTIONTYPEDATA == "I").ToList().ForEach(x => _lstMilesExcludeClientSaveAutoCA.ToList().ForEach(y => y.CTRANSACTIONTYPEDATA = "I"));
                    int cnt = _lstMilesExcludeClientSaveAutoCA.Count();
                    for (int i = 0; i < cnt; i++)
                    {
                        _lstMilesExcludeClientSaveAllCA.Add(_lstMilesExcludeClientSaveAutoCA[i]);
                    }
                }

                Extensions.RemoveAll(_lstMilesExcludeClientSave, c => c.CTRANSACTIONTYPEDATA == "O" || c.CTRANSACTIONTYPEDATA == "I");

                _lstMilesExcludeClientSaveAllCA.Where(c => c.cSelectCAType && c.CTRANSACTIONTYPEDATA == "O").ToList().ForEach(x => x.CTRANTYPEYorN = "Y");

                _lstMilesExcludeClientSaveAllCA.Where(c => c.cSelectAutoCAType && c.CTRANSACTIONTYPEDATA == "I").ToList().ForEach(x => x.CTRANTYPEYorN = "Y");

                _lstMilesExcludeClientSaveAllCA.Where(c => !c.cSelectCAType && c.CTRANSACTIONTYPEDATA == "O").ToList().ForEach(x => x.CTRANTYPEYorN = "N");

                _lstMilesExcludeClientSaveAllCA.Where(c => !c.cSelectAutoCAType && c.CTRANSACTIONTYPEDATA == "I").ToList().ForEach(x => x.CTRANTYPEYorN = "N");

                _TransTypeCount = _lstMilesExcludeClientSaveAllCA.Count();

                for (int i = 0; i < _TransTypeCount; i++)
                {
                    _lstMilesExcludeClientSave.Add(_lstMilesExcludeClientSaveAllCA[i]);
                }
            }

            // Replaces the lstExcludeClient field with only the accounts of the typed BO ID, so a
            // later call filters the already narrowed list.
            MilesExcludeClientSCP.cclientboid = txtBOID.Text;
            lstExcludeClient = lstExcludeClient.Where(c => c.cclientboid == MilesExcludeClientSCP.cclientboid).ToList();

            if (lstExcludeClient.Count == 0)
            {
                ShowInformation("No Account in the Client Master for the Selected Client.");
                return null;
            }

            // Copy makes one line per account per save row. Two accounts times 5 save rows gives
            // 10 lines.
            lstExcludeClientcopy = Copy(lstExcludeClient);

            // Each line reads "boid,type,Y/N,catype"; the lines are joined with newlines and
            // passed to Decompressor.Serialize.
            return Decompressor.Serialize(string.Join(Environment.NewLine, lstExcludeClientcopy.Select(c => c.cclientboid + "," + c.CTRANSACTIONTYPEDATA + "," + c.CTRANTYPEYorN + "," + c.ccatype)));
        }

        /// <summary>
        /// The parameter hides the field of the same name. Each new row takes the client ID, name,
        /// exclude flag and firm from the account, and the transaction type, CA type and Y/N from
        /// the save row.
        /// </summary>
        private List<MilesExcludeClientSC> Copy(List<MilesExcludeClientSC> lstExcludeClient)
        {
            int TransTypeCount = _lstMilesExcludeClientSave.Count();

            List<MilesExcludeClientSC> mobjClientList1 = new List<MilesExcludeClientSC>();

            foreach (var a in lstExcludeClient)
            {
                foreach (var m in _lstMilesExcludeClientSave)
                {
                    MilesExcludeClientSC c1 = new MilesExcludeClientSC();
                    c1.cclientboid = a.cclientboid;
                    c1.CClientName = a.CClientName;
                    c1.cexclude = a.cexclude;
                    c1.NFIRMNUMBER = a.NFIRMNUMBER;
                    c1.CTRANSACTIONTYPEDATA = m.CTRANSACTIONTYPEDATA;
                    c1.ccatype = m.ccatype;
                    c1.CTRANTYPEYorN = m.CTRANTYPEYorN;
                    mobjClientList1.Add(c1);
                }
            }
            return mobjClientList1;
        }

        #region EventHandles
        /// <summary>
        /// Ticks or unticks every client row. The grid source is set to null and then back to the
        /// list so the grid shows the changed flags.
        /// </summary>
        private void chkAll_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if ((bool)e.NewValue == true)
            {
                lstClient.ForEach(x => x.cSelected = true);
                if (lstClient != null)
                {
                    if (lstClient.Count > 0)
                    {
                        grdshow.ItemsSource = null;
                        grdshow.ItemsSource = lstClient;
                    }
                }
            }

            if ((bool)e.NewValue == false)
            {
                lstClient.ForEach(x => x.cSelected = false);
                if (lstClient != null && lstClient.Count > 0)
                {
                    grdshow.ItemsSource = null;
                    grdshow.ItemsSource = lstClient;
                }
            }
        }

        /// <summary>
        /// Ticks or unticks every manual CA row, rebinding the grid the same way.
        /// </summary>
        private void chkAllCA_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if ((bool)e.NewValue == true)
            {
                lstCA.ForEach(x => x.cSelectCAType = true);
                if (lstCA != null)
                {
                    if (lstCA.Count > 0)
                    {
                        gcTransactionType.ItemsSource = null;
                        gcTransactionType.ItemsSource = lstCA;
                    }
                }
            }

            if ((bool)e.NewValue == false)
            {
                lstCA.ForEach(x => x.cSelectCAType = false);
                if (lstCA != null)
                {
                    if (lstCA.Count > 0)
                    {
                        gcTransactionType.ItemsSource = null;
                        gcTransactionType.ItemsSource = lstCA;
                    }
                }
            }
        }

        /// <summary>
        /// Remembers the focused row for cSelected_EditValueChanged.
        /// </summary>
        private void DgvTransTypeView_FocusedRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
        {
            MilesExcludeClientSCPTemp = DgvTransTypeView.FocusedRowData.Row as MilesExcludeClientSC;
        }

        /// <summary>
        /// Shows GridCA when any "O" row is ticked and GridAutoCA when any "I" row is ticked. A
        /// tick on a focused row coded "O" or "I" also shows GridCA.
        /// </summary>
        private void cSelected_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            bool ExistSame = lstClient.Any(x => x.CTRANSACTIONTYPEDATA == "O" && x.cSelected);

            bool ExistauthPendSame = lstClient.Any(x => x.CTRANSACTIONTYPEDATA == "I" && x.cSelected);

            if (ExistSame)
            {
                GridCA.Visibility = System.Windows.Visibility.Visible;
            }

            if (ExistauthPendSame)
            {
                GridAutoCA.Visibility = System.Windows.Visibility.Visible;
            }

            if (MilesExcludeClientSCPTemp != null)
            {
                if (MilesExcludeClientSCPTemp.CTRANSACTIONTYPEDATA == "O" || MilesExcludeClientSCPTemp.CTRANSACTIONTYPEDATA == "I")
                {
                    if ((bool)e.NewValue == true)
                    {
                        GridCA.Visibility = System.Windows.Visibility.Visible;
                    }
                }

                // A panel is hidden whenever any row of its code is unticked, even if another row
                // of that code is ticked. Hiding also clears that panel's ticks. Example: two "O"
                // rows with one unticked collapses GridCA and clears every manual CA tick.
                bool incCA = lstClient.Any(c => c.CTRANSACTIONTYPEDATA == "O" && !c.cSelected);
                bool incAutoCA = lstClient.Any(c => c.CTRANSACTIONTYPEDATA == "I" && !c.cSelected);
                if (incCA == true)
                {
                    GridCA.Visibility = System.Windows.Visibility.Collapsed;
                    lstCA.ForEach(x => x.cSelectCAType = false);
                    gcTransactionType.ItemsSource = null;
                    gcTransactionType.ItemsSource = lstCA;
                }

                if (incAutoCA == true)
                {
                    GridAutoCA.Visibility = System.Windows.Visibility.Collapsed;
                    lstAutoCA.ForEach(x => x.cSelectAutoCAType = false);
                    gcTransactionTypeAutoCA.ItemsSource = null;
                    gcTransactionTypeAutoCA.ItemsSource = lstAutoCA;
                }
            }
        }

        /// <summary>
        /// Builds the layout text from the current ticks and stores it with the report service
        /// under cFileName and id.
        /// </summary>
        private void BtnSave_Click(object sender, RoutedEventArgs e)
        {
            List<MilesExcludeClientSC> lstTransTPSelect = lstClient.Where(c => c.cSelected).ToList();
            IList<MilesExcludeClientSC> lstSelectCA = lstCA.Where(c => c.cSelectCAType).ToList();
            // The filtered lists hold the same row objects as lstCA, so the descriptions set here
            // are the ones seen through lstSelectCA on the next lines. A CA row with ccatype 7
            // becomes "<7>7</7>".
            List<MilesExcludeClientSC> lstSelectCAList = lstSelectCA.Where(c => c.cSelectCAType).ToList();
            lstSelectCAList.ForEach(x => x.CTRANTYPEDESCRIPTION = x.ccatype.ToString());
            lstTransTPSelect.AddRange(lstSelectCA);

            // Ticked client rows and ticked manual CA rows each become "<desc>desc</desc>", joined
            // by commas.
            FileContent = string.Join(",", lstTransTPSelect.Select(x => string.Format("{0}", "<" + x.CTRANTYPEDESCRIPTION + ">" + x.CTRANTYPEDESCRIPTION + "</" + x.CTRANTYPEDESCRIPTION + ">")));

            List<MilesExcludeClientSC> lstTransTPSelectAuto = new List<MilesExcludeClientSC>();
            lstTransTPSelectAuto.AddRange(lstAutoCA.Where(c => c.cSelectAutoCAType).ToList());
            if (lstTransTPSelectAuto.Count > 0)
            {
                // Ticked auto-CA rows are appended as "<catype>desc</desc>".
                FileContent = FileContent + "," + string.Join(",", lstTransTPSelectAuto.Select(x => string.Format("{0}", "<" + x.ccatype + ">" + x.CTRANTYPEDESCRIPTION + "</" + x.CTRANTYPEDESCRIPTION + ">")));
            }

            FileContent = string.Join(Environment.NewLine, new String[1] { FileContent });

            // The generated file name is what SaveLayoutDetailsAsync receives.
            string filename = BLL.UploadFileBLL.GenerateCSVFile(FileContent);
            _MainReportSrvClient.SaveLayoutDetailsCompleted -= new EventHandler<MainReportRef.SaveLayoutDetailsCompletedEventArgs>(_MainReportSrvClient_SaveLayoutDetailsCompleted);
            _MainReportSrvClient.SaveLayoutDetailsCompleted += new EventHandler<MainReportRef.SaveLayoutDetailsCompletedEventArgs>(_MainReportSrvClient_SaveLayoutDetailsCompleted);
            _MainReportSrvClient.SaveLayoutDetailsAsync(cFileName, id, filename);
        }

        /// <summary>
        /// Shows the service's message, or its error and clears the loading state.
        /// </summary>
        void _MainReportSrvClient_SaveLayoutDetailsCompleted(object sender, MainReportRef.SaveLayoutDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            else
            {
                ShowInformation(e.Result);
            }
        }

        /// <summary>
        /// Reads the first stored layout and splits PBLOBSTRING on commas. Each item's code is the
        /// text between its first character and its first '&gt;', so "&lt;7&gt;7&lt;/7&gt;" gives
        /// "7". An item needs a '&gt;' after its first character; otherwise Substring throws.
        /// Client rows whose description equals the code are ticked.
        /// </summary>
        void _MainReportSrvClient_GetLayoutDetailsCompleted(object sender, MainReportRef.GetLayoutDetailsCompletedEventArgs e)
        {
            bool chkAllCA = false;
            if (e.Error != null)
            {
                IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ListContainer lc = Decompressor.DeSerialize<ListContainer>(e.Result);
            _lstLayoutImageSC = lc.GetSourceOfType<List<LayoutImageSC>>();

            if (_lstLayoutImageSC.Count > 0 && _lstLayoutImageSC != null)
            {
                LayoutImageSC design = _lstLayoutImageSC.FirstOrDefault();
                if (!string.IsNullOrWhiteSpace(design.PBLOBSTRING))
                {
                    string[] tempLayout = design.PBLOBSTRING.Split(',');
                    foreach (string itemLayout in tempLayout)
                    {
                        // Once "<All CA>" has been seen, chkAllCA stays true for the remaining
                        // items, so later codes tick auto-CA rows instead of manual CA rows.
                        if (itemLayout == "<All CA>")
                        {
                            chkAllCA = true;
                        }
                            string currCode = itemLayout.Substring(1, itemLayout.IndexOf('>') - 1);
                        for (int i = 0; i < lstClient.Count(); i++)
                        {
                            if (lstClient[i].CTRANTYPEDESCRIPTION.ToString() == currCode)
                            {
                                lstClient[i].cSelected = true;
                            }
                        }
                        if (chkAllCA == true)
                        {
                            for (int i = 0; i < lstAutoCA.Count(); i++)
                            {
                                if (lstAutoCA[i].ccatype.ToString() == currCode)
                                {
                                    lstAutoCA[i].cSelectAutoCAType = true;
                                }
                            }
                        }
                        else
                        {
                            for (int i = 0; i < lstCA.Count(); i++)
                            {
                                if (lstCA[i].ccatype.ToString() == currCode)
                                {
                                    lstCA[i].cSelectCAType = true;
                                }
                            }
                        }
                    }
                }
            }
            // All three grids are rebound and refreshed so they show the ticks set above.
            grdshow.ItemsSource = null;
            grdshow.ItemsSource = lstClient;
            grdshow.RefreshData();

            gcTransactionType.ItemsSource = null;
            gcTransactionType.ItemsSource = lstCA;
            gcTransactionType.RefreshData();

            gcTransactionTypeAutoCA.ItemsSource = null;
            gcTransactionTypeAutoCA.ItemsSource = lstAutoCA;
            gcTransactionTypeAutoCA.RefreshData();
        }

        /// <summary>
        /// Requests layout 4; the result goes to _MainReportSrvClient_GetLayoutDetailsCompleted.
        /// </summary>
        public void GetLayoutDetails()
        {
            _MainReportSrvClient.GetLayoutDetailsCompleted -= new EventHandler<MainReportRef.GetLayoutDetailsCompletedEventArgs>(_MainReportSrvClient_GetLayoutDetailsCompleted);
            _MainReportSrvClient.GetLayoutDetailsCompleted += new EventHandler<MainReportRef.GetLayoutDetailsCompletedEventArgs>(_MainReportSrvClient_GetLayoutDetailsCompleted);
            _MainReportSrvClient.GetLayoutDetailsAsync(4);
        }

        /// <summary>
        /// Both states clear every tick first. Checking loads the template, and the grids are
        /// rebound when the load completes. Unchecking rebinds the grids immediately.
        /// </summary>
        private void chkTemplate_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if ((bool)e.NewValue == true)
            {
                lstClient.ForEach(x => x.cSelected = false);
                lstCA.ForEach(x => x.cSelectCAType = false);
                lstAutoCA.ForEach(x => x.cSelectAutoCAType = false);
                GetLayoutDetails();
            }

            if ((bool)e.NewValue == false)
            {
                lstClient.ForEach(x => x.cSelected = false);
                lstCA.ForEach(x => x.cSelectCAType = false);
                lstAutoCA.ForEach(x => x.cSelectAutoCAType = false);
                grdshow.ItemsSource = null;
                grdshow.ItemsSource = lstClient;
                grdshow.RefreshData();

                gcTransactionType.ItemsSource = null;
                gcTransactionType.ItemsSource = lstCA;
                gcTransactionType.RefreshData();

                gcTransactionTypeAutoCA.ItemsSource = null;
                gcTransactionTypeAutoCA.ItemsSource = lstAutoCA;
                gcTransactionTypeAutoCA.RefreshData();
            }
        }

        /// <summary>
        /// Sets cexclude on every account row.
        /// </summary>
        private void chkAllClients_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if ((bool)e.NewValue == true)
            {
                lstExcludeClient.ForEach(x => x.cexclude = true);
                if (lstExcludeClient != null)
                {
                    int cnt = lstExcludeClient.Count;
                }
            }

            if ((bool)e.NewValue == false)
            {
                lstExcludeClient.ForEach(x => x.cexclude = false);
                if (lstExcludeClient != null)
                {
                    int cnt = lstExcludeClient.Count;
                }
            }
        }

        #endregion

        /// <summary>
        /// Shows the client name held by the bound object.
        /// </summary>
        private void cboClientID_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            txtClientNameOverview.Text = MilesExcludeClientSCP.CClientName.ToString();
        }

        /// <summary>
        /// The first search loads every client, using firm 0 in multi-DP mode and the current firm
        /// otherwise. Later searches reuse the cached list.
        /// </summary>
        private void TxtBOID_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (_lstClientDetails == null)
            {
                _MastersSrvClient.GetAllClientDetCompleted += new EventHandler<GetAllClientDetCompletedEventArgs>(lcClientList_GetAllClientDetCompleted);
                _MastersSrvClient.GetAllClientDetAsync(Company.IsMultiDP ? 0 : Company.CurrentFirmNumber, "");
                IsLoading = true;
            }
            else
            {
                LoadSearchPanel(_lstClientDetails);
            }
        }

        /// <summary>
        /// Detaches itself, so a later load attaches it afresh. When the container comes back null,
        /// it reports no records, clears the BO ID and returns focus to it.
        /// </summary>
        void lcClientList_GetAllClientDetCompleted(object sender, GetAllClientDetCompletedEventArgs e)
        {
            _MastersSrvClient.GetAllClientDetCompleted -= new EventHandler<GetAllClientDetCompletedEventArgs>(lcClientList_GetAllClientDetCompleted);
            IsLoading = false;
            ListContainer ldsData = null;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                IsLoading = false;
                txtBOID.Focus();
                return;
            }

            ldsData = Decompressor.DeSerialize<ListContainer>(e.Result);
            if (ldsData == null)
            {
                ShowInformation("No Records Found" + " with text : " + txtBOID.Text);
                IsLoading = false;
                txtBOID.Text = string.Empty;
                txtBOID.Focus();
                return;
            }

            _lstClientDetails = ldsData.GetSourceOfType<List<ClientDetailsSC>>();
            LoadSearchPanel(_lstClientDetails);

        }

        /// <summary>
        /// Acts only on the CCLIENTBOID search: fills the BO ID and name and enables Mail.
        /// </summary>
        void SearchPane_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if ((string)e.Identity == "CCLIENTBOID")
            {
                ClientDetailsSC mGridData = (ClientDetailsSC)e.GridSelectedItem;
                txtBOID.Text = mGridData.CCLIENTBOID;
                txtClientNameOverview.Text = mGridData.CCLIENTNAME;
                cboOperation.SetEnable(ButtonType.Mail, true);
            }
        }
        #region PrivateMethod

        /// <summary>
        /// Binds the rows to the search panel keyed on CCLIENTBOID, opens it and focuses its grid.
        /// </summary>
        void LoadSearchPanel(IList dataSource)
        {
            SearchPanel.Initialize(dataSource, "CCLIENTBOID");
            SearchPanel.ShowSearchPanel();
            SearchPanel.GridControl.Focus();
        }

        #endregion

        #region user defined methods
        /// <summary>
        /// Reads the whole chosen file as text and uploads it under the file's own name. Both
        /// branches pass that same name. isNew makes the upload completion announce the import.
        /// Because _FileName is now set, BeforeAdd skips its own upload. Errors are shown in a
        /// message box.
        /// </summary>
        private void BtnImport_Click(object sender, RoutedEventArgs e)
        {
            isNew = true;
            sClientID = string.Empty;

            var dialog = new Microsoft.Win32.OpenFileDialog { Multiselect = false };

            // Determine if the user selected a file
            if (dialog.ShowDialog() == true)
            {
                try
                {
                    _FileName = dialog.SafeFileName;

                    // Open the selected file to read.
                    using (StreamReader reader = new StreamReader(dialog.OpenFile()))
                    {
                        sClientID = reader.ReadToEnd();
                    }

                    if (Convert.ToBoolean(ApplicationSettings.AppSettings["UseFileServer"]))
                    {

                        upCtrl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("MemoryFileUploadHandler.ashx");
                        upCtrl.Visibility = System.Windows.Visibility.Visible;
                        upCtrl.AddItem(sClientID, _FileName, true);
                        upCtrl.Visibility = System.Windows.Visibility.Collapsed;

                    }
                    else
                    {
                        upCtrl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("MemoryFileUploadHandler.ashx");
                        upCtrl.Visibility = System.Windows.Visibility.Visible;
                        upCtrl.AddItem(sClientID, dialog.SafeFileName, true);
                        upCtrl.Visibility = System.Windows.Visibility.Collapsed;
                    }
                }
                catch (Exception ex)
                {
                    MyMessageBox objMyMessageBox = MyMessageHelper.ShowError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Appends "branch,dd/MM/yyyy,HH:mm:ss,msg" to Log\ + file id + ddMMyyyy + ".txt" under the
        /// application folder. FileShare.ReadWrite lets other handles keep the file open while
        /// writing.
        /// </summary>
        private void Logfile(string scbranchnumber, string sfileid, string msg)
        {
            string msgn;

            msgn = scbranchnumber + "," + DateTime.Today.ToString("dd/MM/yyyy") + "," + DateTime.Now.ToString("HH:mm:ss") + "," + msg;
            using (StreamWriter stWriter = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + @"\Log\" + sfileid + DateTime.Today.ToString("ddMMyyyy") + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                stWriter.WriteLine(msgn);
                stWriter.Close();
            }
        }

        #endregion

        #region Manually CA

        /// <summary>
        /// Works only on lost focus with a non-blank value. A value equal to the last one validated
        /// returns with its current validity. A new value is recorded, and the client is looked up
        /// through GetClientCode only while the search cache is empty; otherwise validity is left
        /// as it is.
        /// </summary>
        private void TxtBOID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            _mstrClientBoId1 = "success";
            if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)) && e.UpdateSource == UpdateEditorSource.LostFocus)
            {
                if (Convert.ToString(e.Value) == sClientcid1)
                {
                    if (!e.IsValid)
                    {
                        return;
                    }
                    e.IsValid = true;
                    return;
                }
                sClientcid1 = string.Empty;
                lstvwRptClHoldingReport = null;
                sClientcid1 = Convert.ToString(e.Value);
                _boid1 = sClientcid1;
                if (txtBOID.Text == sClientcid1)
                {
                    if (!e.IsValid)
                    {
                        return;
                    }
                    else
                    {
                        e.IsValid = true;
                    }
                }

                if (string.IsNullOrWhiteSpace(sClientcid1))
                {
                    lstvwRptClHoldingReport = null;
                    e.IsValid = true;
                }
                else
                {
                    if (lstvwRptClHoldingReport == null)
                    {
                        if (_lstClientDetails == null)
                        {
                            _lstClientDetailForSearch = null;
                            _MastersSrvClient.GetClientCodeCompleted += new EventHandler<GetClientCodeCompletedEventArgs>(Master_GetClientCodeCompleted);
                            _MastersSrvClient.GetClientCodeAsync(Company.IsMultiDP ? 0 : Company.CurrentFirmNumber, sClientcid1, _mstrClientBoId1);

                            IsLoading = true;
                        }
                    }
                    else
                    {
                        e.IsValid = true;
                    }
                }
            }
        }

        /// <summary>
        /// Detaches itself. The no-record message picks its wording from _mstrClientBoId1; with the
        /// "success" set during validation, the third wording is chosen. More than one match opens
        /// the search panel, and a single match fills the ID and name and enables Mail.
        /// </summary>
        void Master_GetClientCodeCompleted(object sender, GetClientCodeCompletedEventArgs e)
        {
            _MastersSrvClient.GetClientCodeCompleted -= new EventHandler<GetClientCodeCompletedEventArgs>(Master_GetClientCodeCompleted);
            IsLoading = false;

            ListContainer ldsData = null;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                IsLoading = false;
                txtBOID.Focus();
                return;
            }

            ldsData = Decompressor.DeSerialize<ListContainer>(e.Result);
            if (ldsData == null)
            {
                ShowInformation("No Records Found" + (_mstrClientBoId1 == "0" ? " with text : " : _mstrClientBoId1 == "1" ? " of Beneficiary Type : " : " of CA Type : ") + txtBOID.Text);
                IsLoading = false;
                txtBOID.Text = "";
                txtBOID.Focus();
                return;
            }


            _lstClientDetailForSearch = ldsData.GetSourceOfType<List<ClientDetailsSC>>();
            if (_lstClientDetailForSearch.Count() > 1)
            {
                SearchPanel.Initialize(_lstClientDetailForSearch, "CCLIENTBOID");
                SearchPanel.ShowSearchPanel();
                return;
            }

            else
            {
                txtBOID.Text = _lstClientDetailForSearch.FirstOrDefault().CCLIENTBOID;
                txtClientNameOverview.Text = _lstClientDetailForSearch.FirstOrDefault().CCLIENTNAME;
                sClientcid1 = _lstClientDetailForSearch.FirstOrDefault().CCLIENTBOID;
                cboOperation.SetEnable(ButtonType.Mail, true);
            }
        }
        /// <summary>
        /// Ticks or unticks every auto-CA row and rebinds its grid.
        /// </summary>
        private void chkAllAutoCA_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if ((bool)e.NewValue == true)
            {
                lstAutoCA.ForEach(x => x.cSelectAutoCAType = true);
                if (lstAutoCA != null)
                {
                    if (lstAutoCA.Count > 0)
                    {
                        gcTransactionTypeAutoCA.ItemsSource = null;
                        gcTransactionTypeAutoCA.ItemsSource = lstAutoCA;
                    }
                }
            }

            if ((bool)e.NewValue == false)
            {
                lstAutoCA.ForEach(x => x.cSelectAutoCAType = false);
                if (lstAutoCA != null)
                {
                    if (lstAutoCA.Count > 0)
                    {
                        gcTransactionTypeAutoCA.ItemsSource = null;
                        gcTransactionTypeAutoCA.ItemsSource = lstAutoCA;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Announces completion only for an import, then hides the upload control.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            IsLoading = true;
            if(isNew == true)
            {
                ShowInformation("Import File Complete");
            }
            upCtrl.Visibility = System.Windows.Visibility.Collapsed;
        }
    }
}
