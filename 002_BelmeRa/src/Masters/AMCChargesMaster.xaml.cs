/*
 * Runs the form that edits AMC charge scheme records. It loads a firm's scheme list from the
 * masters service asynchronously, shows the first record through the data context of LayoutGroup,
 * and builds a read-only yearly grid from that record. Once IntializeCRUD has wired the toolbar,
 * Add, Edit, Save, Delete, Cancel, Validation, Refresh and Search run from Operations. Save and
 * Delete turn the record into an XML string. For four listed DP ids they upload it as a file and
 * send the service call from the upload-completed handler; otherwise they call the service
 * directly. Both completed handlers unsubscribe themselves when they run, and a successful save
 * reloads the list through LoadByIdentity.
 */
#region

using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa;
using BelmeRa.DataControls;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;

#endregion

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for AMCChargesMaster.xaml.
    /// </summary>
    public partial class AMCChargesMaster : BaseControl, IBaseControl
    {
        public string FeesCode;
        /// <summary>
        /// Firm number of the row last picked in the search panel, written in
        /// SearchPanel_RowSearchedClicked alongside the record's own NFIRMNUMBER.
        /// </summary>
        public int Nfirmnumber;
        /// <summary>
        /// Cached list from the last load; null until the first load completes. Search reloads
        /// while it is null, Validation checks it for duplicates, and a completed delete removes an
        /// entry from it.
        /// </summary>
        public List<AMCChargesMasterSC> AMCChargesMasterSCList;
        public List<AMCForCBOYEARSC> listForCboYear;

        /// <summary>
        /// Created in the constructor and used for every load and save. Dispose aborts and clears
        /// it, so no service call may be made after Dispose.
        /// </summary>
        private MastersSrvClient _masterClient;
        /// <summary>
        /// _callingFrom starts as the select label and becomes the grid label once a search row is
        /// picked. The load handler reopens the search panel only when the two labels differ.
        /// _ndpCode holds the window label, and LoadByIdentity compares against it.
        /// </summary>
        private string _callingFrom,
                       _ndpCode = string.Empty;

        /// <summary>
        /// Rows shown in GrdAMCCharges, rebuilt from scratch on each call to
        /// InitializeAMCChargesMasterGrid.
        /// </summary>
        public List<AMCChargesMasterSC> AMCListForGrid = new List<AMCChargesMasterSC>();

        /// <summary>
        /// Name generated for an uploaded file. After the upload finishes, it goes to the save call
        /// as the second argument in place of the XML.
        /// </summary>
        private string strUploadPath = string.Empty;
        /// <summary>
        /// Form state captured at Save or Delete, so the later upload-completed handler sends the
        /// state that held when the user acted.
        /// </summary>
        private string _formState = string.Empty;

        /// <summary>
        /// Initializes an instance of the <see cref="AMCChargesMaster" /> class.
        /// </summary>
        public AMCChargesMaster()
        {
            InitializeComponent();
            _masterClient = ServiceFactory.GetMastersSrvClient();
            // LayoutGroup exists only after InitializeComponent, and the setter writes its
            // DataContext without a null check, so this must follow that call.
            CurrAMCChargesMaster = new AMCChargesMasterSC();
            listForCboYear = new List<AMCForCBOYEARSC>();
            IsFormEnabled(false);
            // Must be assigned before LoadByIdentity, because that method sends its request only
            // when this value equals the window label.
            _ndpCode = CWB.GetLabel(WindowType.AMCChargesMasterWindow);
            LoadByIdentity();
            // Set after the load request is sent. The reply arrives through the completed event
            // and reads this value, so the first load does not open the search panel.
            _callingFrom = CWB.GetLabel(CS.IDS_SELECT);
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            InitializeComboBoxForCharges();
            // New records default to an open-ended to-date, and the field is locked so the user
            // cannot change it.
            DteDateto.DateTime = new DateTime(2999, 12, 31);
            DteDateto.IsEnabled = false;
        }

        /// <summary>
        /// The current record lives in LayoutGroup.DataContext, so assigning a new instance rebinds
        /// every editor in the group at once. The getter returns null only when LayoutGroup itself
        /// is null.
        /// </summary>
        private AMCChargesMasterSC CurrAMCChargesMaster
        {
            get
            {
                if (LayoutGroup != null)
                {
                    return (AMCChargesMasterSC)LayoutGroup.DataContext;
                }

                return null;
            }

            set { LayoutGroup.DataContext = value; }
        }

        /// <summary>
        /// Reads and writes the grid's ItemsSource directly; Dispose uses the setter to detach the
        /// grid's data.
        /// </summary>
        private ObservableCollection<AMCChargesDetailSC> CurrAMCChargesMasterDetails
        {
            get
            {
                return (ObservableCollection<AMCChargesDetailSC>)GrdAMCCharges.ItemsSource;
            }
            set
            {
                GrdAMCCharges.ItemsSource = value;
            }
        }

        private void WriteToFile(string text, string transactionName, string user)
        {
            // Each log line is the given text followed by the day as yyyy-MM-dd, the time as
            // HH:mm:ss and the user string.
            var contentLine = text + " Date:" + Convert.ToDateTime(DateTime.Today).ToString("yyyy-MM-dd") + " DateTime: " + Convert.ToDateTime(DateTime.Now).ToString("HH:mm:ss") + " User: " + user;

            // One file per transaction name per day in the application base folder: the name is
            // the transaction name followed by the date as eight digits, with a .txt extension.
            var filePath = AppDomain.CurrentDomain.BaseDirectory + "\\" + transactionName + Convert.ToDateTime(DateTime.Today).ToString("yyyyMMdd") + ".txt";
            // FileShare.ReadWrite lets the file be opened by others while this line is written. A
            // log that cannot be written is skipped, so the save goes on.
            try
            {
                using (var sw = new StreamWriter(System.IO.File.Open(filePath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
                {
                    sw.WriteLine(contentLine);
                    sw.Close();
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        private string _fileNameToSave = string.Empty;

        private string GetFileName()
        {
            // The name joins a fixed prefix, a timestamp down to the second, then a GUID and
            // ".xls". The GUID keeps two saves in the same second from sharing a name. The name is
            // also kept in _fileNameToSave.
            _fileNameToSave = string.Format("Excel_Audit_BRABEVEL{0:yyyyMMddHHmmss}{1}", DateTime.Now, Guid.NewGuid().ToString() + ".xls");
            return _fileNameToSave;
        }

        /// <summary>
        /// Builds one grid row per year from 1 up to NYEAR, capped at five rows because only i
        /// values 1 to 5 add a row. Year 1 carries the record's NAMOUNT and later years carry 0.
        /// For example, NYEAR 3 with NAMOUNT 500 gives rows (1, 500), (2, 0), (3, 0). NYEAR 0 gives
        /// an empty grid, and NYEAR 8 still gives five rows. CurrAMCChargesMaster must not be null
        /// here.
        /// </summary>
        private void InitializeAMCChargesMasterGrid()
        {
            AMCListForGrid = new List<AMCChargesMasterSC>();
            int _max = CurrAMCChargesMaster.NYEAR;
            AMCChargesMasterSC AMC1 = new AMCChargesMasterSC();
            AMCChargesMasterSC AMC2 = new AMCChargesMasterSC();
            AMCChargesMasterSC AMC3 = new AMCChargesMasterSC();
            AMCChargesMasterSC AMC4 = new AMCChargesMasterSC();
            AMCChargesMasterSC AMC5 = new AMCChargesMasterSC();
            for (int i = 0; i <= _max; i++)
            {
                if (i == 1)
                {
                    AMC1.NYEAR = i;
                    AMC1.NAMOUNT = CurrAMCChargesMaster.NAMOUNT;
                    AMC1.CAMCSCHEMECODE = CurrAMCChargesMaster.CAMCSCHEMECODE;
                    AMCListForGrid.Add(AMC1);
                }
                if (i == 2)
                {
                    AMC2.NYEAR = i;
                    AMC2.NAMOUNT = 0.0;
                    AMC2.CAMCSCHEMECODE = CurrAMCChargesMaster.CAMCSCHEMECODE;
                    AMCListForGrid.Add(AMC2);
                }
                if (i == 3)
                {
                    AMC3.NYEAR = i;
                    AMC3.NAMOUNT = 0.0;
                    AMC3.CAMCSCHEMECODE = CurrAMCChargesMaster.CAMCSCHEMECODE;
                    AMCListForGrid.Add(AMC3);
                }
                if (i == 4)
                {
                    AMC4.NYEAR = i;
                    AMC4.NAMOUNT = 0.0;
                    AMC4.CAMCSCHEMECODE = CurrAMCChargesMaster.CAMCSCHEMECODE;
                    AMCListForGrid.Add(AMC4);
                }
                if (i == 5)
                {
                    AMC5.NYEAR = i;
                    AMC5.NAMOUNT = 0.0;
                    AMC5.CAMCSCHEMECODE = CurrAMCChargesMaster.CAMCSCHEMECODE;
                    AMCListForGrid.Add(AMC5);
                }
            }
            GrdAMCCharges.ItemsSource = AMCListForGrid;
            // The grid is only a display of the derived years and takes no edits.
            GrdAMCCharges.IsEnabled = false;
        }

        private void LoadByIdentity()
        {
            // Cleared again by the completed handler, both on error and on success.
            IsLoading = true;

            if (_ndpCode == CWB.GetLabel(WindowType.AMCChargesMasterWindow))
            {
                // Subscribed before every request; the handler removes itself when it runs, so
                // each reply is handled once.
                _masterClient.GetClientAMCChargesMasterDetailsListCompleted += _MastersSrvClient_GetClientAMCChargesMasterDetailsListCompleted;
                // In multi-DP mode the firm number sent is 0, otherwise the current company's
                // firm. The scheme code comes from configuration.
                _masterClient.GetClientAMCChargesMasterDetailsListAsync(Company.IsMultiDP ? 0 : Company.Current.NFIRMNUMBER, CWB.GetLabel(ConfigurationManager.Current.AMC_Scheme_Code));
            }
        }

        private void GetUpdatedXmlAndFormState(ref string xml, 
                                               ref string formState)
        {
            // Both outputs are filled from the current state: the XML from the record on the form,
            // and the form state from the toolbar's Operations.
            xml = GetCurrentRecordInformation(CurrAMCChargesMaster);
            formState = Extensions.GetCurrentFormState(Operations);
        }

        private string GetCurrentRecordInformation(AMCChargesMasterSC AMCChargesMaster)
        {
            // Values other than the description go in unescaped. Dates use the dd-MMM-yyyy pattern, so the month abbreviation
            // follows the current culture. NRATE carries NAMOUNT, and the scheme code is not in
            // this XML; it travels in the record object sent alongside.
            string XML = string.Format(@"<NewDataSet>
            <Table1>
	            <CAMCSCHEMEDESC>{0}</CAMCSCHEMEDESC>
	            <DFROMDATE>{1:dd-MMM-yyyy}</DFROMDATE>
	            <DTTODATE>{2:dd-MMM-yyyy}</DTTODATE>
	            <CISFIXED>{3}</CISFIXED>
				<NYEAR>{4}</NYEAR>
	            <NRATE>{5}</NRATE>
	            <CISLIFETIME>{6}</CISLIFETIME>
                <NAMCCODE>{7}</NAMCCODE>
              </Table1>
            </NewDataSet>",
                                                       System.Security.SecurityElement.Escape(AMCChargesMaster.CAMCSCHEMEDESC),
                                                       AMCChargesMaster.DFROMDATE,
                                                       AMCChargesMaster.DTTODATE,
                                                       AMCChargesMaster.CISFIXED,
                                                       AMCChargesMaster.NYEAR,
                                                       AMCChargesMaster.NAMOUNT,
                                                       AMCChargesMaster.CISLIFETIME,
                                                       AMCChargesMaster.NAMCCODE);

            return XML;
        }

        /// <summary>
        /// Two entries: the select label with value "Y" and the without-once-off-fee label with
        /// value "N". Index 0 is chosen, so the form starts on the select entry. The other handlers
        /// compare the combo's Text against the select label, not the value.
        /// </summary>
        private void InitializeComboBoxForCharges()
        {
            ComboBoxSource cboSource = new ComboBoxSource();
            cboSource.Add(new ComboBoxData()
            {
                DisplayMember = CWB.GetLabel("SELECT"),
                CValueMember = "Y"
            });
            cboSource.Add(new ComboBoxData()
            {
                DisplayMember = CWB.GetLabel(ConfigurationManager.Current.AMC_Without_Once_Off_Fee),
                CValueMember = "N"
            });
            CboChargeAMC.ItemsSource = cboSource;
            CboChargeAMC.SelectedIndex = 0;
        }

        private void TxtSchemeCode_Validate(object sender, 
                                            DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Acts only on a non-empty value and only when validation fires on lost focus. It
            // marks the value valid at once; the lookup result arrives later through the shared
            // load handler.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    e.IsValid = true;
                    e.ErrorContent = null;

                    _masterClient.GetClientAMCChargesMasterDetailsListCompleted += _MastersSrvClient_GetClientAMCChargesMasterDetailsListCompleted;
                    // Unlike LoadByIdentity, this always sends the current company's firm number,
                    // even in multi-DP mode, together with the typed scheme code.
                    _masterClient.GetClientAMCChargesMasterDetailsListAsync(Company.Current.NFIRMNUMBER,
                                                                            Convert.ToString(e.Value));
                }
            }
        }

        private void CboChargeAMC_SelectedIndexChanged(object sender,
                                                       RoutedEventArgs e)
        {
            // On the select entry the amount, year and both check boxes are locked, amount and
            // year are reset to zero, and NAMCCODE becomes 6. Any other entry unlocks them and
            // sets NAMCCODE to 12. Add and Cancel apply the same rule.
            if (CboChargeAMC.Text == CWB.GetLabel("SELECT"))
            {
                TxtSchAmt.IsEnabled = false;
                CboYear.IsEnabled = false;
                ChkCISFixed.IsEnabled = false;
                ChkCISLifetime.IsEnabled = false;
                CurrAMCChargesMaster.NAMOUNT = 0.0;
                CurrAMCChargesMaster.NYEAR = 0;
                CurrAMCChargesMaster.NAMCCODE = 6;
            }
            else
            {
                TxtSchAmt.IsEnabled = true;
                CboYear.IsEnabled = true;
                ChkCISFixed.IsEnabled = true;
                ChkCISLifetime.IsEnabled = true;
                CurrAMCChargesMaster.NAMCCODE = 12;
            }
        }

        private void IsFormEnabled(bool value)
        {
            // Enables or disables, as a group, the controls that the configured group-box key
            // names.
            MyControlManager.IsEnabled(this, ConfigurationManager.Current.AMC_Master_Grpbox, value);
        }

        private void SearchPanel_RowSearchedClicked(object sender,
                                                    RowSearchedArgs e)
        {
            // Edit and Delete are enabled before the identity is checked, so they turn on for any
            // search panel selection.
            Operations.SetEnable(ButtonType.Edit,
                                 true);
            Operations.SetEnable(ButtonType.Delete,
                                 true);

            if (e.Identity.ToString() == CWB.GetLabel(WindowType.AMCChargesMasterWindow))
            {
                AMCChargesMasterSC _selectedAMCMaster = (AMCChargesMasterSC)e.GridSelectedItem;
                _callingFrom = CWB.GetLabel("GRID");
                if (_selectedAMCMaster != null)
                {
                    // Fields are copied into a new instance so edits on the form do not change the
                    // cached list entry. NAMCCODE is not copied, and the firm number goes to
                    // both Nfirmnumber and the record.
                    CurrAMCChargesMaster = new AMCChargesMasterSC();
                    Nfirmnumber = _selectedAMCMaster.NFIRMNUMBER;
                    CurrAMCChargesMaster.NFIRMNUMBER = _selectedAMCMaster.NFIRMNUMBER;
                    CurrAMCChargesMaster.CAMCSCHEMECODE = _selectedAMCMaster.CAMCSCHEMECODE;
                    CurrAMCChargesMaster.CAMCSCHEMEDESC = _selectedAMCMaster.CAMCSCHEMEDESC;
                    CurrAMCChargesMaster.DFROMDATE = _selectedAMCMaster.DFROMDATE;
                    CurrAMCChargesMaster.DTTODATE = _selectedAMCMaster.DTTODATE;
                    CurrAMCChargesMaster.CISFIXED = _selectedAMCMaster.CISFIXED;
                    CurrAMCChargesMaster.NYEAR = _selectedAMCMaster.NYEAR;
                    CurrAMCChargesMaster.NAMOUNT = _selectedAMCMaster.NAMOUNT;
                    CurrAMCChargesMaster.CISLIFETIME = _selectedAMCMaster.CISLIFETIME;
                    DteDatefrom.DateTime = CurrAMCChargesMaster.DFROMDATE;
                    DteDateto.DateTime = CurrAMCChargesMaster.DTTODATE;
                    // Rebuilds the yearly grid from the copied record.
                    InitializeAMCChargesMasterGrid();
                }
            }
        }

        public MyBackStage GetBackStageControl()
        {
            // This form supplies no backstage control.
            return null;
        }

        public object GetExcelParameters()
        {
            // Uses the firm number on the current record.
            return new ExcelOptionSC(WindowType.ReportAMCCharges, 
                                     CurrAMCChargesMaster.NFIRMNUMBER);
        }


        /// <summary>
        /// Dispose this instance.
        /// </summary>
        public void Dispose()
        {
            if (_masterClient != null)
            {
                // Abort is used rather than a graceful close, so any pending reply is dropped
                // before the references are cleared.
                _masterClient.Abort();
                _masterClient = null;
            }

            CurrAMCChargesMaster = null;
            AMCChargesMasterSCList = null;
            CurrAMCChargesMasterDetails = null;
            GrdAMCCharges = null;
            // The item source is cleared before CmdDpId itself is set to null, because once the
            // field is null the control can no longer be reached.
            CmdDpId.ItemsSource = null;
            CboYear.ItemsSource = null;
            TxtDesc = null;
            TxtSchemeCode = null;
            CmdDpId = null;
            ChkCISFixed = null;
            ChkCISLifetime = null;
        }

        public string GetTitle()
        {
            return CWB.GetLabel(ConfigurationManager.Current.AMC_Config_MasterWindow);
        }

        public Operations GetCRUDControl()
        {
            return Operations;
        }

        /// <summary>
        /// Must run before the toolbar is used; until then none of the form's actions is attached
        /// to Operations.
        /// </summary>
        public void IntializeCRUD()
        {
            Operations.AddFunc = Add;
            Operations.SaveFunc = Save;
            Operations.EditFunc = Edit;
            Operations.CancelFunc = Cancel;
            Operations.DeleteFunc = Delete;
            Operations.ValidateFunc = Validation;
            Operations.RefreshFunc = Refresh;
            Operations.SearchFunc = Search;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // In multi-DP mode focus starts on the DP picker, since the firm must be chosen
                // before a scheme code.
                if (Company.IsMultiDP)
                {
                    return CmdDpId;
                }
                else
                {
                    return TxtSchemeCode;
                }
            }
        }

        private bool Search()
        {
            // With a cached list the panel opens at once. Otherwise the list is reloaded, and the
            // handler opens the panel only if a row has been picked before.
            if (AMCChargesMasterSCList != null)
            {
                SearchPanel.Initialize(AMCChargesMasterSCList, CWB.GetLabel(WindowType.AMCChargesMasterWindow));
                SearchPanel.ShowSearchPanel();
            }
            else
            {
                LoadByIdentity();
            }

            return true;
        }

        private bool Validation()
        {
            // Field-level validation on the layout group must pass first.
            if (!MyValidationHelper.IsValid(LayoutGroup))
            {
                return false;
            }

            // The duplicate check is skipped when updating an existing record. Otherwise any
            // cached row with the same scheme code (ordinal, so case-sensitive) and the firm
            // chosen in CmdDpId blocks the save. For example, cached "A1" for firm 10 blocks a new
            // "A1" for firm 10, while "a1" passes. A null cache makes the list null, so the check
            // passes.
            if (Operations.CurrFormState != FormStates.UpdatingPrevious)
            {
                List<AMCChargesMasterSC> List = AMCChargesMasterSCList
                                    ?.Where(c =>
                                            string.Compare(c.CAMCSCHEMECODE,
                                                           CurrAMCChargesMaster.CAMCSCHEMECODE,
                                                           StringComparison.Ordinal) == 0)
                                    ?.Where(c =>
                                            c.NFIRMNUMBER == CmdDpId.SelectedFirmNumber)
                                    ?.ToList();

                if (List != null && List.Count() > 0)
                {
                    ShowInformation(ConfigurationManager.Current.AMC_AMCChargesMaster_Exists);
                    return false;
                }
            }

            return true;
        }

        private bool Refresh()
        {
            // Rebuilds the grid from the record on the form without calling the service, then
            // re-enables Edit and Delete.
            InitializeAMCChargesMasterGrid();
            Operations.SetEnable(ButtonType.Edit,
                                 true);
            Operations.SetEnable(ButtonType.Delete,
                                 true);

            return true;
        }

        bool Add()
        {
            // A fresh record replaces the data context, so all bound fields clear; the from-date
            // defaults to today.
            CurrAMCChargesMaster = new AMCChargesMasterSC();
            DteDatefrom.DateTime = System.DateTime.Today;
            IsFormEnabled(true);
            DteDateto.DateTime = new DateTime(2999, 12, 31);
            DteDateto.IsEnabled = false;
            
            TxtSchemeCode.Text = null;
            TxtDesc.Text = null;

            CboYear.SelectedIndex = 0;
            // Clears the yearly grid until a saved or picked record rebuilds it.
            GrdAMCCharges.ItemsSource = null;

            TxtSchAmt.IsEnabled = true;
            CboYear.IsEnabled = true;
            ChkCISFixed.IsEnabled = true;
            ChkCISLifetime.IsEnabled = true;
            CurrAMCChargesMaster.NAMCCODE = 12;

            // The charge combo keeps its earlier selection across Add, so its current text decides
            // which fields open and which NAMCCODE the new record gets. This overrides the
            // unconditional settings just above.
            if (CboChargeAMC.Text == CWB.GetLabel("SELECT"))
            {
                TxtSchAmt.IsEnabled = false;
                CboYear.IsEnabled = false;
                ChkCISFixed.IsEnabled = false;
                ChkCISLifetime.IsEnabled = false;
                CurrAMCChargesMaster.NAMOUNT = 0.0;
                CurrAMCChargesMaster.NYEAR = 0;
                CurrAMCChargesMaster.NAMCCODE = 6;
            }
            else
            {
                TxtSchAmt.IsEnabled = true;
                CboYear.IsEnabled = true;
                ChkCISFixed.IsEnabled = true;
                ChkCISLifetime.IsEnabled = true;
                CurrAMCChargesMaster.NAMCCODE = 12;
            }

            return true;
        }

        private bool Save()
        {
            string xml = string.Empty,
                   formState = string.Empty;

            // On the upload path this stays set until the save-completed handler clears it.
            IsLoading = true;

            // A to-date before the from-date shows a message and then runs Cancel, which locks the
            // form, before the save is refused.
            if (DteDateto.DateTime < DteDatefrom.DateTime)
            {
                ShowInformation(ConfigurationManager.Current.AMC_MasterDateTest);
                IsLoading = false;
                Cancel();
                return false;
            }

            GetUpdatedXmlAndFormState(ref xml, ref formState);

            _formState = formState;
            
            // The DP id comes from the company whose firm number matches the record.
            // SingleOrDefault gives 0 when none matches and throws if several match.
            CurrAMCChargesMaster.NDPID = Data.Companies.Where(c => c.NFIRMNUMBER == CurrAMCChargesMaster.NFIRMNUMBER).Select(c => c.NDPID).SingleOrDefault();
            // For these four DP ids, the save writes a log line, uploads the XML as a file under a
            // fresh name, and defers the service call to UploadControl_FileUploadCompleted. All
            // other DP ids call the service directly.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                WriteToFile(ConfigurationManager.Current.APPMODULE, ConfigurationManager.Current.SaveTransaction, "DiscountBroker");
                UpldCtrl1.WebHandlerUri = ServiceFactory.GetWebHandlerUri(CS.Upload);
                UpldCtrl1.Visibility = Visibility.Visible;
                strUploadPath = GetFileName();
                UpldCtrl1.AddItem(xml, strUploadPath, true);
            }
            else
            {
                // Subscribed on each call; the handler removes itself, so one save yields one
                // handling.
                _masterClient.SaveAMCChargesMasterListCompleted += _MastersSrvClient_SaveAMCChargesMasterListCompleted;
                _masterClient.SaveAMCChargesMasterListAsync(CurrAMCChargesMaster,
                                                            xml,
                                                            formState);
            }

            return true;
        }

        /// <summary>
        /// Follows the same two paths as Save, but with no date check, no DP id lookup and no
        /// loading flag. The captured form state is what lets the completed handler tell a delete
        /// apart.
        /// </summary>
        private bool Delete()
        {
            string xml = string.Empty,
                   formState = string.Empty;

            GetUpdatedXmlAndFormState(ref xml, ref formState);

            _formState = formState;

            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                WriteToFile(ConfigurationManager.Current.APPMODULE, ConfigurationManager.Current.SaveTransaction, "DiscountBroker");
                UpldCtrl1.WebHandlerUri = ServiceFactory.GetWebHandlerUri(CS.Upload);
                UpldCtrl1.Visibility = Visibility.Visible;
                strUploadPath = GetFileName();
                UpldCtrl1.AddItem(xml, strUploadPath, true);
            }
            else
            {
                _masterClient.SaveAMCChargesMasterListCompleted += _MastersSrvClient_SaveAMCChargesMasterListCompleted;
                _masterClient.SaveAMCChargesMasterListAsync(CurrAMCChargesMaster,
                                                            xml,
                                                            formState);
            }

            return true;
        }

        private bool Edit()
        {
            // Editing unlocks the group and resets the locked to-date to 2999-12-31, so saving an
            // edit replaces whatever to-date was stored.
            IsFormEnabled(true);
            DteDateto.DateTime = new DateTime(2999, 12, 31);
            DteDateto.IsEnabled = false;
            return true;
        }

        private bool Cancel()
        {
            // Locks the form and turns Edit and Delete off, then reapplies the charge-combo rule
            // to the current record, which must not be null at this point.
            IsFormEnabled(false);
            Operations.SetEnable(ButtonType.Edit, false);
            Operations.SetEnable(ButtonType.Delete, false);
            if (CboChargeAMC.Text == CWB.GetLabel("SELECT"))
            {
                TxtSchAmt.IsEnabled = false;
                CboYear.IsEnabled = false;
                ChkCISFixed.IsEnabled = false;
                ChkCISLifetime.IsEnabled = false;
                CurrAMCChargesMaster.NAMOUNT = 0.0;
                CurrAMCChargesMaster.NYEAR = 0;
                CurrAMCChargesMaster.NAMCCODE = 6;
            }
            else
            {
                TxtSchAmt.IsEnabled = true;
                CboYear.IsEnabled = true;
                ChkCISFixed.IsEnabled = true;
                ChkCISLifetime.IsEnabled = true;
                CurrAMCChargesMaster.NAMCCODE = 12;
            }

            return true;
        }

        private void _MastersSrvClient_GetClientAMCChargesMasterDetailsListCompleted(object sender,
                                                                                     GetClientAMCChargesMasterDetailsListCompletedEventArgs e)
        {
            // Removed first, so the next load subscribes afresh and a reply is never handled
            // twice.
            _masterClient.GetClientAMCChargesMasterDetailsListCompleted -= _MastersSrvClient_GetClientAMCChargesMasterDetailsListCompleted;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this,
                                                   e.Error);
                IsLoading = false;
                return;
            }

            // The reply is a compressed, serialized ListContainer; the scheme list is its first
            // source.
            var getListDetail = Decompressor.DeSerialize<ListContainer>(e.Result);
            AMCChargesMasterSCList = getListDetail.GetSourceOfType<List<AMCChargesMasterSC>>(0);
            if (AMCChargesMasterSCList != null && AMCChargesMasterSCList.Count > 0)
            {
                // While the form is adding a new record, a non-empty result does not fill the
                // form. It shows the no-data message, resets the record with both dates set to
                // today, focuses the scheme code, and returns before the search-panel step.
                if (Operations.CurrFormState == FormStates.AddingNew)
                {
                    ShowInformation(CS.NO_DATA_AVAILABLE);
                    CurrAMCChargesMaster = new AMCChargesMasterSC();
                    CurrAMCChargesMaster.DFROMDATE = System.DateTime.Today;
                    CurrAMCChargesMaster.DTTODATE = System.DateTime.Today;
                    SetFocus(TxtSchemeCode);
                    IsLoading = false;
                    return;
                }

                // Every field comes from the first element of the list, so only one record is
                // shown. NAMCCODE and the fee description are included here, unlike the copy made
                // in the search handler.
                CurrAMCChargesMaster.NFIRMNUMBER = AMCChargesMasterSCList.Select(c => c.NFIRMNUMBER).FirstOrDefault();
                CurrAMCChargesMaster.CAMCSCHEMECODE = AMCChargesMasterSCList.Select(c => c.CAMCSCHEMECODE).FirstOrDefault();
                CurrAMCChargesMaster.CAMCSCHEMEDESC = AMCChargesMasterSCList.Select(c => c.CAMCSCHEMEDESC).FirstOrDefault();
                CurrAMCChargesMaster.DFROMDATE = AMCChargesMasterSCList.Select(c => c.DFROMDATE).FirstOrDefault();
                CurrAMCChargesMaster.DTTODATE = AMCChargesMasterSCList.Select(c => c.DTTODATE).FirstOrDefault();
                CurrAMCChargesMaster.NAMOUNT = AMCChargesMasterSCList.Select(c => c.NAMOUNT).FirstOrDefault();
                CurrAMCChargesMaster.NYEAR = AMCChargesMasterSCList.Select(c => c.NYEAR).FirstOrDefault();
                CurrAMCChargesMaster.CISFIXED = AMCChargesMasterSCList.Select(c => c.CISFIXED).FirstOrDefault();
                CurrAMCChargesMaster.CISLIFETIME = AMCChargesMasterSCList.Select(c => c.CISLIFETIME).FirstOrDefault();
                CurrAMCChargesMaster.NAMCCODE = AMCChargesMasterSCList.Select(c => c.NAMCCODE).FirstOrDefault();
                CurrAMCChargesMaster.CFEESDESC = AMCChargesMasterSCList.Select(c => c.CFEESDESC).FirstOrDefault();
                DteDatefrom.DateTime = CurrAMCChargesMaster.DFROMDATE;
                DteDateto.DateTime = CurrAMCChargesMaster.DTTODATE;
                // The fee description is pushed into the charge combo's text, so the combo shows
                // the loaded record's charge type.
                CboChargeAMC.Text = CurrAMCChargesMaster.CFEESDESC;
                
                InitializeAMCChargesMasterGrid();
            }
            else
            {
                // An empty or null list shows the message and still goes on to the search-panel
                // step below.
                ShowInformation(CS.NO_DATA_AVAILABLE);
            }

            // Opens the search panel only after a grid pick has changed _callingFrom from the
            // select label.
            if (_callingFrom != CWB.GetLabel(CS.IDS_SELECT))
            {
                SearchPanel.Initialize(AMCChargesMasterSCList, CWB.GetLabel(WindowType.AMCChargesMasterWindow));
                SearchPanel.ShowSearchPanel();
            }
            IsLoading = false;
        }

        /// <summary>
        /// Handles the completion of the save request sent to the service.
        /// </summary>
        private void _MastersSrvClient_SaveAMCChargesMasterListCompleted(object sender,
                                                                         SaveAMCChargesMasterListCompletedEventArgs e)
        {
            // Cleared before the error check, so the loading state ends whether or not the save
            // failed.
            IsLoading = false;
            _masterClient.SaveAMCChargesMasterListCompleted -= _MastersSrvClient_SaveAMCChargesMasterListCompleted;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this,
                                                   e.Error);
                return;
            }

            // After an update or an add, the list is reloaded from the service so the cache and
            // form reflect the saved data.
            if (Operations.CurrFormState == FormStates.UpdatingPrevious)
            {
                LoadByIdentity();
            }
            else if (Operations.CurrFormState == FormStates.AddingNew)
            {
                LoadByIdentity();
            }
            else if (Operations.CurrFormState == FormStates.Deleting)
            {
                // Removes the first cached row whose scheme code matches. If none matches,
                // ElementAtOrDefault gives null and the list is left unchanged. The text boxes are
                // then emptied and the list is reloaded.
                AMCChargesMasterSCList.Remove(AMCChargesMasterSCList
                            ?.Where(c => c.CAMCSCHEMECODE == CurrAMCChargesMaster.CAMCSCHEMECODE)
                            ?.ToList()
                            ?.ElementAtOrDefault(0));

                TxtSchemeCode.Text = string.Empty;
                TxtDesc.Text = string.Empty;
                LoadByIdentity();
            }

            // The form is locked and the result shown only on success, because an error returned
            // earlier.
            IsFormEnabled(false);
            ShowSavedSuccessfully(e.Result);
        }
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            // Sends the record with the uploaded file's name in place of the XML, together with
            // the form state captured when Save or Delete ran. The upload control is then hidden
            // again.
            _masterClient.SaveAMCChargesMasterListCompleted += _MastersSrvClient_SaveAMCChargesMasterListCompleted;
            _masterClient.SaveAMCChargesMasterListAsync(CurrAMCChargesMaster,
                                                        strUploadPath,
                                                        _formState);
            UpldCtrl1.Visibility = Visibility.Collapsed;
        }
    }
}
