/*
 * A WPF screen for power-of-attorney (POA) master records. It loads the records and their lookup
 * lists from the masters service, pages through them with MyPager and binds the current record as
 * the DataContext. Each record can carry authorised signatories, whose signature images come from
 * a scanner or an image file, and a grid of clearing-member rows. That grid is used only for the
 * "DP POA" and "non DP POA" types. The toolbar drives the screen through the delegates that
 * IntializeCRUD registers on _Operations. A save packs the images, the signatories and the changed
 * clearing-member rows into the record and sends it asynchronously; the completion handler updates
 * the cached signatories and reloads everything. Two pieces of state are shared across handlers:
 * _AuthSignatures caches the signatories of every record, and lstUpdateCMID collects the
 * clearing-member rows that will be sent.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using BelmeRa.MastersRef;
using BelmeRa.HelpersRef;
using BelmeRa.DataControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.DataPager;
using Microsoft.Win32;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using System.Windows.Controls;
using System.Windows.Documents;
using DevExpress.Xpf.Grid;
using DevExpress.Data;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for POAMaster.xaml
    /// </summary>
    public partial class POAMaster : BaseControl, IBaseControl
    {
        /// <summary>
        /// Client for the masters service. The constructor wires its load and reference-check
        /// completion events and Dispose detaches them; the save completion handler is attached
        /// separately for each save.
        /// </summary>
        MastersSrvClient _MastersSrv;
        HelpersSrvClient _HelpersSrv;
        /// <summary>
        /// Products, statuses and sub-statuses are refilled on every details load;
        /// CboProduct_SelectedIndexChanged filters _Statuses by product.
        /// </summary>
        List<ProductSC> _Products;
        List<StatusSC> _Statuses;
        List<SubStatusSC> _SubStatuses;
        /// <summary>
        /// Signatories for all loaded records. The pager shows only those whose CMASTERPOAID
        /// matches the current record, and the save handler replaces that record's entries here.
        /// </summary>
        List<BOAutorisedSignatorySC> _AuthSignatures;
        /// <summary>
        /// Stays null until the first PAN exemption lookup; null is what makes LoadPanExemptCodes
        /// fetch the list from the helpers service.
        /// </summary>
        List<PANEXEMPTSC> _PANExemptCodes;
        /// <summary>
        /// Clearing-member row that last had focus, refreshed on focus change and when its mapping
        /// checkbox is edited.
        /// </summary>
        POACMDetailsSC SelectedItem=null;
        /// <summary>
        /// Clearing-member rows whose mapping flag is to be saved. UpdatePOAMaster serialises it
        /// for DP-type records, and it is reset to empty after each successful save.
        /// </summary>
        public List<POACMDetailsSC> lstUpdateCMID = new List<POACMDetailsSC>();
        public List<POACMDetailsSC> lstUpdateCMIDFinal = new List<POACMDetailsSC>();
        /// <summary>
        /// Wires the service events before the first load request, so that the initial load's
        /// completion cannot be missed.
        /// </summary>
        public POAMaster()
        {
            InitializeComponent();
            _MastersSrv = ServiceFactory.GetMastersSrvClient();
            _HelpersSrv = ServiceFactory.GetHelpersSrvClient();
            _MastersSrv.GetPOAMasterDetailsCompleted += _MastersSrv_GetPOAMasterDetailsCompleted;
            _MastersSrv.CheckRefNoCompleted += _MastersSrv_CheckRefNoCompleted;
            _HelpersSrv.GetPanExemptionListCompleted += _HelpersSrvClient_GetPanExemptionListCompleted;
            cboYesNo.Items.Add("Y");
            cboYesNo.Items.Add("N");
            // Empty reference number and empty mode: the completion takes the branch that fills
            // the mapping-flag list and raises a page change, which binds the first record.
            GetMasterPOADetails("", string.Empty);
            // The screen starts read-only until Add or Edit.
            Enabled_ClientName(false);
            cmDgv.IsAddEnabled = false;
            // A row picked in the shared search panel becomes the PAN exemption code of the bound
            // record.
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            dgvCMDetails.IsEnabled = false;
        }
        #region Properties

        /// <summary>
        /// The cast uses "as", so this returns null if the pager's source holds some other type.
        /// </summary>
        public List<MasterPOASC> MasterPOAList
        {
            get { return this.MyPager.ListSource as List<MasterPOASC>; }
            set { this.MyPager.ListSource = value; }
        }

        /// <summary>
        /// The DataContext of the whole control, so every bound editor reads and writes this
        /// record.
        /// </summary>
        public MasterPOASC MasterPOAData
        {
            get { return this.DataContext as MasterPOASC; }
            set { this.DataContext = value; }
        }

        public ObservableCollection<BOAutorisedSignatorySC> AuthorizedSignaturesList
        {
            get { return dgvAuthSign.ItemsSource as ObservableCollection<BOAutorisedSignatorySC>; }
            set { dgvAuthSign.ItemsSource = value; }
        }
        /// <summary>
        /// Because of the "as" cast, this returns null after chkAll_EditValueChanged has put a
        /// plain List into the grid, and it stays null until a new ObservableCollection is
        /// assigned.
        /// </summary>
        public ObservableCollection<POACMDetailsSC> CMDetailsList
        {
            get { return dgvCMDetails.ItemsSource as ObservableCollection<POACMDetailsSC>; }
            set { dgvCMDetails.ItemsSource = value; }
        }
        #endregion

        #region //Overriden Methods

        /// <summary>
        /// Binds a blank record and an empty signatory list. The clearing-member grid stays empty
        /// until a POA type is chosen and the reference number is checked.
        /// </summary>
        private bool AddFunction()
        {
            MasterPOAData = new MasterPOASC();
            Enabled_ClientName(true);
            AuthorizedSignaturesList = new ObservableCollection<BOAutorisedSignatorySC>();
            cmDgv.BeginEditExtended();
            CMDetailsList = null;
            return true;
        }
        /// <summary>
        /// BeginEdit lets CancelFunction restore the original values. The reference number is
        /// locked because it identifies the record being edited.
        /// </summary>
        private bool EditFunction()
        {
            MasterPOAData.BeginEdit();
            Enabled_ClientName(true);
            txtRefNo.IsEnabled = false;
            cmDgv.BeginEditExtended();
            dgvCMDetails.IsEnabled = true;
            return true;
        }
        /// <summary>
        /// Returns true as soon as the request is sent; success or failure is reported later by
        /// _MastersSrv_SavePOAMasterDetailsCompleted.
        /// </summary>
        private bool SaveFunction()
        {
            UpdatePOAMaster();
            return true;
        }
        /// <summary>
        /// Only the latest POA reference can be deleted. For example, a record whose
        /// CPOAINTERNALREFID is "R2" and whose CMASTERPOAID is "R1" is refused. Deletion goes
        /// through the same save call, and the server tells it apart by the form state that
        /// UpdatePOAMaster passes.
        /// </summary>
        private bool DeleteFunction()
        {
            if (MasterPOAData.CPOAINTERNALREFID != MasterPOAData.CMASTERPOAID)
            {
                base.ShowInformation("You can not delete reference number other than latest POA Reference");
                return false;
            }
            else
            {
                UpdatePOAMaster();
                return true;
            }
        }
        /// <summary>
        /// Detaches the mapping-flag handler first, so that restoring the record's values does not
        /// re-run the bulk mapping changes in CboMappingFlag_SelectedIndexChanged.
        /// </summary>
        private bool CancelFunction()
        {
            cboMappingFlag.SelectedIndexChanged -= CboMappingFlag_SelectedIndexChanged;
            MasterPOAData.CancelEdit();
            Enabled_ClientName(false);
            MasterPOAData.EndEdit();
            if (this.MyPager.IsEditingItem)
            {
                this.MyPager.CancelEdit();
                cmDgv.CancelEditExtended();
            }
            // Rebinding the pager's current item reloads the record's signatories and
            // clearing-member rows, which discards unsaved list edits.
            this.MyPager.RaisePageIndexChanged();
            cboMappingFlag.IsEnabled = false;
            dgvCMDetails.IsEnabled = false;

            return true;
        }
        private bool ValidateFunction()
        {
            // The non-short-circuit & runs both validations, so errors show on the form and in the
            // grid in the same pass.
            bool isValid = MyValidationHelper.IsValid(this) & MyValidationHelper.IsValid(cmDgv, this);
            if (!isValid) return false;
            return true;
        }
        /// <summary>
        /// Every call site passes a mode string as the third argument ("GetByMasterIds", "GetAll"
        /// or empty) rather than a date. The firm number is 0 when the company has several DPs.
        /// </summary>
        private void GetMasterPOADetails(string RefNo, string date)
        {
            IsLoading = true;
            _MastersSrv.GetPOAMasterDetailsAsync(Company.IsMultiDP ? 0 : cboDP.SelectedFirmNumber, RefNo, date);
        }

        /// <summary>
        /// Switches between view mode and edit mode. The pager is disabled while editing so that
        /// navigation cannot swap the bound record mid-edit. The mapping column is only ever locked
        /// here; it is unlocked by CboMappingFlag_SelectedIndexChanged.
        /// </summary>
        private void Enabled_ClientName(bool enabled)
        {
            MyControlManager.IsEnabled(this, EnumTableNames.MASTERPOA.ToString(), enabled);
            if (!enabled)
            {
                colAuthSignName.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                colImage.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                ColOrder.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                colMapCmId.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
            }
            else
            {
                colAuthSignName.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                colImage.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                ColOrder.AllowEditing = DevExpress.Utils.DefaultBoolean.True;


            }
            dgvView.CheckBoxEnable = enabled;
            this.MyPager.IsEnabled = !enabled;
            colImage.Visible = enabled;
        }

        /// <summary>
        /// Builds the save payload on MasterPOAData and sends it, with the images keyed by each
        /// signatory's CIMAGEFILENAME.
        /// </summary>
        private void UpdatePOAMaster()
        {
            IsLoading = true;
            MasterPOAData.POAImages = new Dictionary<string, byte[]>();
            if (AuthorizedSignaturesList != null)
            {
                foreach (BOAutorisedSignatorySC Row in AuthorizedSignaturesList)
                {
                    if ((!string.IsNullOrWhiteSpace(Row.CIMAGEFILENAME)))
                    {
                        // Dictionary.Add throws on a repeated key, so each signatory's file name
                        // must be distinct; it ends in that signatory's number.
                        MasterPOAData.POAImages.Add(Row.CIMAGEFILENAME, Row.POAImageByte);
                    }
                }
                // cfilename becomes a CSV of each signatory's number and name.
                MasterPOAData.cfilename = AuthorizedSignaturesList.CSV(item => AppControls.MyMethods.GetCSV(item.NASNUMBER, item.CASNAME));
            }
            // Joins the image keys, each followed by a comma. For example, the keys "a.jpg,1" and
            // "b.png,2" give "a.jpg,1,b.png,2,". With no images the result is ",".
            string filenameforpoa = string.Empty;
            foreach (KeyValuePair<string, byte[]> atta in MasterPOAData.POAImages)
            {

                if (string.IsNullOrWhiteSpace(filenameforpoa))
                {
                    filenameforpoa = atta.Key + ",";
                }
                else
                {
                    filenameforpoa = filenameforpoa + atta.Key + ",";
                }
            }
            if (string.IsNullOrWhiteSpace(filenameforpoa))
            {
                filenameforpoa = ",";
            }

            // Clearing-member mapping is sent only for the two DP types. Each tracked row becomes
            // one CSV line ending in Y or N, and the lines are joined with newlines.
            if (MasterPOAData.CPOATYPE.Equals("DP POA") || MasterPOAData.CPOATYPE.Equals("non DP POA"))
            {
                lstUpdateCMID.Where(x => x.cMapCmId).ToList().ForEach(x => x.StrMapCmId = "Y");
                lstUpdateCMID.Where(x => !x.cMapCmId).ToList().ForEach(x => x.StrMapCmId = "N");
                MasterPOAData.CCMIDFILENAME = string.Join(Environment.NewLine, lstUpdateCMID.Select(x => AppControls.MyMethods.GetCSV(x.CCMID, x.CUNIFIEDSETTACCOUNT, x.CEXCHANGEID, x.NCLEARINGHOUSEID, x.StrMapCmId)));
            }
            MasterPOAData.filenameforpoasing = filenameforpoa;

            // The handler is attached for this save only and detaches itself on completion, so
            // repeated saves do not stack handlers.
            _MastersSrv.SavePOAMasterDetailsCompleted += _MastersSrv_SavePOAMasterDetailsCompleted;
            // The current form state lets the server distinguish an add, an edit and a delete.
            _MastersSrv.SavePOAMasterDetailsAsync(MasterPOAData, Extensions.GetCurrentFormState(_Operations));
        }
        /// <summary>
        /// The first call fetches the list, and its completion handler opens the search panel
        /// filtered on the record's current code. Later calls open the panel from the cache,
        /// filtered on Value.
        /// </summary>
        private void LoadPanExemptCodes(string Value, bool IsSearch)
        {
            if (_PANExemptCodes == null)
            {
                IsLoading = true;
                // The completion handler unsubscribes itself, so the handler is attached again
                // before each request.
                _HelpersSrv.GetPanExemptionListCompleted += new EventHandler<GetPanExemptionListCompletedEventArgs>(_HelpersSrvClient_GetPanExemptionListCompleted);
                _HelpersSrv.GetPanExemptionListAsync(0, IsSearch);
            }
            else
            {
                FillSearchPanel(Value);
            }
        }
        private void FillSearchPanel(string filtertext)
        {
            SearchPanel.Initialize(_PANExemptCodes, filtertext);
            SearchPanel.SetColumnNames("CEXEMPTIONCODE", "CEXEMPTIONSHORTDESC");
            SearchPanel.ShowSearchPanel();
        }
        /// <summary>
        /// The button's Tag holds the signatory number that identifies the row. The scan runs as a
        /// dispatcher-queued action. IsLoading, set by BtnScan_Click, is cleared inside that action
        /// whether or not the scan returns a setting.
        /// </summary>
        private void OpenScanSettings(Button BtnScan)
        {
            try
            {
                ScannerSetting Setting = null;
                MyScannerService _scanner = new MyScannerService();
                BOAutorisedSignatorySC selectedItem = AuthorizedSignaturesList.Where(x => x.NASNUMBER == Convert.ToInt32(BtnScan.Tag)).FirstOrDefault();
                dgvAuthSign.CurrentItem = selectedItem;

                MyExtendedMethods.BeginInvoke(this.Dispatcher, new Action(() =>
                {
                    Setting = _scanner.Scan();
                    if (Setting != null)
                    {
                        // A fresh GUID plus the signatory number makes the image key unique for
                        // each scan.
                        selectedItem.CIMAGEFILENAME = Guid.NewGuid().ToString() + "," + selectedItem.NASNUMBER.ToString();
                        selectedItem.POAImageByte = Setting.ImageByte;
                        cSignature.POAPicture.ImageSource = AppControls.MyMethods.ConvertByteToImageSource(Setting.ImageByte);
                    }
                    IsLoading = false;
                }));
            }
            catch (Exception ex)
            {
                ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, ex);
                IsLoading = false;
            }
        }
        /// <summary>
        /// Loads an image chosen by the user into the signatory whose number is held in the
        /// button's Tag.
        /// </summary>
        private void OpenAttachmentWindow(Button BtnBrowse)
        {
            BOAutorisedSignatorySC selectedItem = AuthorizedSignaturesList.Where(x => x.NASNUMBER == Convert.ToInt32(BtnBrowse.Tag)).FirstOrDefault();
            dgvAuthSign.CurrentItem = selectedItem;
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = false;
            ofd.InitialDirectory = @"C:/";
            ofd.Filter = "Image Files |*.JPG;*.JPEG;*.PNG;";
            if (ofd.ShowDialog() == true)
            {
                Stream fileStream = ofd.OpenFile();
                int fileLength = (int)fileStream.Length;
                byte[] avatar = new byte[fileLength];
                int readlen;
                int curlen = 0;
                // Stream.Read may return fewer bytes than requested, so the loop keeps reading
                // until it returns 0 or the buffer is full.
                while ((readlen = fileStream.Read(avatar, curlen, fileLength - curlen)) > 0)
                {
                    curlen = curlen + readlen;
                }
                selectedItem = dgvAuthSign.CurrentItem as BOAutorisedSignatorySC;
                // The key combines the file name and the signatory number, so two rows that pick
                // the same file still get distinct dictionary keys in UpdatePOAMaster.
                selectedItem.CIMAGEFILENAME = ofd.SafeFileName + "," + selectedItem.NASNUMBER.ToString();
                selectedItem.POAImageByte = avatar;
                cSignature.POAPicture.ImageSource = AppControls.MyMethods.ConvertByteToImageSource(avatar);
                fileStream.Close();
            }
        }
        #endregion
        #region IBaseControl Members
        public string GetTitle()
        {
            return "POA Master";
        }
        /// <summary>
        /// Aborts the masters client, detaches every handler the control uses and drops its bound
        /// data and control references.
        /// </summary>
        public new void Dispose()
        {
            if (_MastersSrv != null)
            {
                _MastersSrv.Abort();
            }

            _MastersSrv.GetPOAMasterDetailsCompleted -= _MastersSrv_GetPOAMasterDetailsCompleted;
            _MastersSrv.CheckRefNoCompleted -= _MastersSrv_CheckRefNoCompleted;
            _HelpersSrv.GetPanExemptionListCompleted -= _HelpersSrvClient_GetPanExemptionListCompleted;
            dgvAuthSign.CurrentItemChanged -= DgvAuthSign_CurrentItemChanged;
            this.MyPager.PagerIndexChanged -= Pager_PagerIndexChanged;
            txtNoSignature.Validate -= TxtNoSignature_Validate;
            cboProduct.SelectedIndexChanged -= CboProduct_SelectedIndexChanged;
            cboStatus.SelectedIndexChanged -= CboStatus_SelectedIndexChanged;
            txtRefNo.Validate -= TxtRefNo_Validate;
            cboPOAType.SelectedIndexChanged -= CboPOAType_SelectedIndexChanged;
            cboMappingFlag.SelectedIndexChanged -= CboMappingFlag_SelectedIndexChanged;
            MasterPOAList = null;
            MasterPOAData = null;
            AuthorizedSignaturesList = null;
            cmDgv = null;
            dgvAuthSign.ItemsSource = null;
            dgvAuthSign = null;
            cboPOAType = null;
            cboMappingFlag = null;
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
        /// Must run before the toolbar is used, because it binds each toolbar action to the
        /// matching function on this control.
        /// </summary>
        public void IntializeCRUD()
        {
            _Operations.AddFunc = new Func<bool>(AddFunction);
            _Operations.EditFunc = new Func<bool>(EditFunction);
            _Operations.DeleteFunc = new Func<bool>(DeleteFunction);
            _Operations.ValidateFunc = new Func<bool>(ValidateFunction);
            _Operations.CancelFunc = new Func<bool>(CancelFunction);
            _Operations.SaveFunc = new Func<bool>(SaveFunction);
        }
        #endregion

        #region IBaseControlRef Members
        public Control DefaultFocusableControl
        {
            get
            {
                // In multi-DP mode the DP chooser gets focus first, because the firm it selects
                // feeds the reference-number check.
                return Company.IsMultiDP ? this.cboDP : (Control)this.txtRefNo;
            }
        }

        public object GetExcelParameters() { return null; }
        #endregion

        #region Handles

        #region Control Handles
        /// <summary>
        /// Binds the pager's current record, loads its clearing-member rows for the DP types and
        /// shows its cached signatories. The &amp;&amp; operators bind tighter than ||, so each
        /// type test is guarded by its own null check.
        /// </summary>
        void Pager_PagerIndexChanged(object sender, DataPagerPageIndexChangedEventArgs e)
        {
            MasterPOAData = this.MyPager.GetCurrentItem<MasterPOASC>();
            if (MasterPOAData != null && MasterPOAData.CPOATYPE.Equals("DP POA") || MasterPOAData != null && MasterPOAData.CPOATYPE.Equals("non DP POA"))
            {
                dgvCMDetails.ShowLoadingPanel = true;
                GetMasterPOADetails(MasterPOAData.CMASTERPOAID, "GetByMasterIds");
            }
            else
            {
                CMDetailsList = null;
            }
            if (_AuthSignatures != null)
            {
                AuthorizedSignaturesList = _AuthSignatures.Where(s => s.CMASTERPOAID == MasterPOAData.CMASTERPOAID).ToList().ToObservableCollection();
            }
        }
        /// <summary>
        /// Shows the signature of the newly current signatory, and clears the picture when no row
        /// is current.
        /// </summary>
        void DgvAuthSign_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                BOAutorisedSignatorySC selectedItem = e.NewItem as BOAutorisedSignatorySC;
                this.cSignature.POAPicture.ImageByteArray = selectedItem.POAImageByte;
                cSignature.POAPicture.ImageSource = AppControls.MyMethods.ConvertByteToImageSource(selectedItem.POAImageByte);
            }
            if (e.NewItem == null)
            {
                if (MasterPOAData != null)
                {
                    if (this.cSignature != null)
                    {
                        this.cSignature.POAPicture.ImageSource = null;
                    }
                }
            }
        }
        /// <summary>
        /// Creates signatory rows to match the number typed, on lost focus or Enter. When adding,
        /// the list is rebuilt with that many rows, with 0 treated as 1, so 3 gives rows 1, 2 and
        /// 3. When editing, only the difference is appended: 2 existing rows and an entry of 5 add
        /// rows 3, 4 and 5, while a smaller number adds nothing and removes nothing.
        /// </summary>
        void TxtNoSignature_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.EnterKeyPressed)
                {
                    int count = Convert.ToInt32(e.Value);
                    if (this._Operations.CurrFormState == FormStates.AddingNew)
                    {
                        count = (count == 0) ? 1 : count;
                        AuthorizedSignaturesList = new ObservableCollection<BOAutorisedSignatorySC>();

                        for (int i = 1; i <= count; i++)
                        {
                            AuthorizedSignaturesList.Add(new BOAutorisedSignatorySC() { NASNUMBER = AuthorizedSignaturesList.Count + 1, CMASTERPOAID = MasterPOAData.CMASTERPOAID, NORDER = 1 });
                        }
                    }
                    else
                    {
                        if (AuthorizedSignaturesList != null)
                        {
                            count = count - AuthorizedSignaturesList.Count;
                        }
                        for (int i = 1; i <= count; i++)
                        {
                            AuthorizedSignaturesList.Add(new BOAutorisedSignatorySC() { NASNUMBER = AuthorizedSignaturesList.Count + 1, CMASTERPOAID = MasterPOAData.CMASTERPOAID, NORDER = 1 });
                        }
                    }
                    // The grid rows change here, so the picture of the previous row is cleared.
                    this.cSignature.POAPicture.ImageSource = null;
                }

            }
        }
        void BtnBrowse_Click(object sender, RoutedEventArgs e)
        {
            OpenAttachmentWindow(e.OriginalSource as Button);
        }
        /// <summary>
        /// Restricts statuses to the chosen product's CCUSTOMERPRODUCTNO and selects the first one.
        /// The sub-status list is reset to the full list, not filtered.
        /// </summary>
        void CboProduct_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            ProductSC product = cboProduct.SelectedItem as ProductSC;
            if (product != null)
            {
                cboStatus.ItemsSource = null;
                cboSubStatus.ItemsSource = null;
                cboStatus.ItemsSource = _Statuses.Where(s => s.CCUSTOMERPRODUCTNO == product.CCUSTOMERPRODUCTNO).ToList();
                StatusSC status = ((List<StatusSC>)cboStatus.ItemsSource).FirstOrDefault();
                cboStatus.SelectedItem = status;
                cboSubStatus.ItemsSource = null;
                cboSubStatus.ItemsSource = _SubStatuses;
            }
        }
        /// <summary>
        /// Resets sub-statuses to the full list and selects the first one, but only when a product
        /// is selected.
        /// </summary>
        void CboStatus_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            StatusSC Status = cboStatus.SelectedItem as StatusSC;
            if (cboProduct.SelectedItem is ProductSC)
            {
                if (Status != null)
                {
                    cboSubStatus.ItemsSource = null;
                    cboSubStatus.ItemsSource = _SubStatuses;
                    cboSubStatus.SelectedItem = ((List<SubStatusSC>)cboSubStatus.ItemsSource).FirstOrDefault();
                }
            }
        }
        /// <summary>
        /// Checks uniqueness only while adding and only on lost focus, sending the bound record's
        /// CPOAINTERNALREFID with the selected firm.
        /// </summary>
        void TxtRefNo_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value != null)
            {

                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)) && _Operations.CurrFormState == FormStates.AddingNew)
                {
                    if (e.UpdateSource == UpdateEditorSource.LostFocus)
                    {
                        _MastersSrv.CheckRefNoAsync(cboDP.SelectedFirmNumber, MasterPOAData.CPOAINTERNALREFID);
                    }
                }
            }
        }
        void BtnScan_Click(object sender, RoutedEventArgs e)
        {
            IsLoading = true;
            OpenScanSettings(e.OriginalSource as Button);
        }
        /// <summary>
        /// Accepts a code only if it is in the cached list and clears it otherwise. Before the list
        /// is cached, the code is not checked; the list is loaded and the search panel opened
        /// instead.
        /// </summary>
        void TxtPanExemption_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.EnterKeyPressed)
                {
                    string PANExemptionCode = Convert.ToString(e.Value);
                    if (_PANExemptCodes != null)
                    {
                        PANEXEMPTSC panExempt = _PANExemptCodes.Where(P => P.CEXEMPTIONCODE == PANExemptionCode).FirstOrDefault();
                        if (panExempt != null)
                        {
                            MasterPOAData.CUSERFIELD4 = panExempt.CEXEMPTIONCODE;
                        }
                        else
                        {
                            this.ShowInformation("Invalid PAN Exemption Code");
                            MasterPOAData.CUSERFIELD4 = null;
                        }
                    }
                    else
                    {
                        LoadPanExemptCodes(PANExemptionCode, false);
                    }
                }
            }
        }

        void TxtPanExemption_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            LoadPanExemptCodes(null, true);
        }


        /// <summary>
        /// A pick outside Add or Edit is ignored, so a read-only record is never changed.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (GetCRUDControl().CurrFormState == FormStates.UpdatingPrevious || GetCRUDControl().CurrFormState == FormStates.AddingNew)
            {
                PANEXEMPTSC searchCode = (PANEXEMPTSC)e.GridSelectedItem;
                MasterPOAData.CUSERFIELD4 = searchCode.CEXEMPTIONCODE;
            }
        }
        /// <summary>
        /// Ignored in the idle state so that binding records does not trigger it. For the DP types
        /// it loads clearing-member rows (all rows when adding, or the record's own rows when
        /// editing) and enables the mapping flag. Other types clear the grid, and when adding they
        /// also reset the flag.
        /// </summary>
        void CboPOAType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboPOAType.SelectedItem != null)
            {
                if (this._Operations.CurrFormState != FormStates.IsIdeal)
                {
                    ComboBoxData POATYPE = cboPOAType.SelectedItem as ComboBoxData;

                    if (POATYPE.CValueMember.Equals("DP POA") || POATYPE.CValueMember.Equals("non DP POA"))
                    {
                        if (this._Operations.CurrFormState == FormStates.AddingNew)
                        {
                            GetMasterPOADetails("", "GetAll");
                            // The flag is set to its first entry before the handler is attached
                            // below.
                            cboMappingFlag.SelectedIndex = 0;
                        }
                        if (this._Operations.CurrFormState == FormStates.UpdatingPrevious)
                        {
                            GetMasterPOADetails(MasterPOAData.CMASTERPOAID, "GetByMasterIds");
                            cboMappingFlag.SelectedIndex = 0;
                        }
                        this.cboMappingFlag.SelectedIndexChanged += CboMappingFlag_SelectedIndexChanged;
                        cboMappingFlag.IsEnabled = true;
                    }
                    else
                    {
                        cboMappingFlag.SelectedIndexChanged -= CboMappingFlag_SelectedIndexChanged;
                        if (this._Operations.CurrFormState == FormStates.AddingNew)
                        {
                            this.cboMappingFlag.SelectedIndex = -1;
                            MasterPOAData.NPOAMAPPINGFLAG = 0;
                        }
                        CMDetailsList = null;
                        cboMappingFlag.IsEnabled = false;
                    }
                }
            }
                
        }
        /// <summary>
        /// Values 2 and 3 lock the mapping checkboxes and set cMapCmId on every row: 3 sets it true
        /// and 2 sets it false. Any other value unlocks manual choice. These bulk changes edit rows
        /// in place and do not add them to lstUpdateCMID.
        /// </summary>
        void CboMappingFlag_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboMappingFlag.SelectedItem != null)
            {
                ComboBoxData _DataItem = cboMappingFlag.SelectedItem as ComboBoxData;
                if (_DataItem.NValueMember == 2 || _DataItem.NValueMember == 3)
                {
                    dgvView.CheckBoxEnable = false;
                    colMapCmId.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                    if (_DataItem.NValueMember == 3)
                    {
                        CMDetailsList.ToList().ForEach(x => x.cMapCmId = true);
                    }
                    else
                    {
                        CMDetailsList.ToList().ForEach(x => x.cMapCmId = false);
                    }
                }
                else
                {
                    dgvView.CheckBoxEnable = true;
                    colMapCmId.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                }
            }
        }

        #endregion Control Handles


        #region Service Event Handles
        /// <summary>
        /// Deserialises the result container and refills every lookup from it. A "GetByMasterIds"
        /// or "GetAll" mode replaces the clearing-member grid. Any other mode fills the
        /// mapping-flag list and rebinds the pager's current record, which may in turn request that
        /// record's rows.
        /// </summary>
        void _MastersSrv_GetPOAMasterDetailsCompleted(object sender, GetPOAMasterDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            ListContainer Source = new ListContainer();
            
            Source = Decompressor.DeSerialize(e.Result);

            MasterPOAList = Source.GetSourceOfType<List<MasterPOASC>>(EnumSource.List);
            _Products = Source.GetSourceOfType<List<ProductSC>>(EnumSource.List);

            cboProduct.ItemsSource = _Products;

            _Statuses = Source.GetSourceOfType<List<StatusSC>>(EnumSource.List);

            cboStatus.ItemsSource = _Statuses;

            _SubStatuses = Source.GetSourceOfType<List<SubStatusSC>>(EnumSource.List);
            cboSubStatus.ItemsSource = _SubStatuses;

            cboDirAuth.ItemsSource=Source.GetSourceOfKey("BODirectors");
            cboTradMemb.ItemsSource = Source.GetSourceOfKey("TradingMembers");
            cboCompAuth.ItemsSource = Source.GetSourceOfKey("AuthorisedCompanyList");
            cboAccOpMode.ItemsSource = Source.GetSourceOfKey("AccOpEnModeList");

            _AuthSignatures = Source.GetSourceOfType<List<BOAutorisedSignatorySC>>(EnumSource.List);
            colBankName.ItemsSource = Source.GetSourceOfKey("BOBankList");
            cboPOAType.ItemsSource = Source.GetSourceOfKey("POATypeList");
            if (Convert.ToString(e.UserState).Equals("GetByMasterIds") || Convert.ToString(e.UserState).Equals("GetAll"))
            {
                CMDetailsList = Source.GetSourceOfType<List<POACMDetailsSC>>(EnumSource.List).ToObservableCollection();
                dgvCMDetails.ShowLoadingPanel = false;
            }
            else
            {
                cboMappingFlag.ItemsSource = Source.GetSourceOfKey("MappingFlagList");
                this.MyPager.RaisePageIndexChanged();
            }
            return;
        }
        /// <summary>
        /// A result above 0 means the reference number is taken: it is cleared and the signatories
        /// are emptied. Otherwise the reference becomes the record's CMASTERPOAID, which
        /// DeleteFunction later compares against, and one signatory row numbered 1 is started.
        /// </summary>
        void _MastersSrv_CheckRefNoCompleted(object sender, CheckRefNoCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                var exType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            int count = e.Result;
            if (e.Result > 0)
            {
                this.ShowInformation("Reference No Already Exists");
                MasterPOAData.CPOAINTERNALREFID = null;
                AuthorizedSignaturesList = new ObservableCollection<BOAutorisedSignatorySC>();
            }
            else
            {
                MasterPOAData.CMASTERPOAID = MasterPOAData.CPOAINTERNALREFID;
                GetMasterPOADetails("", "GetAll");
                AuthorizedSignaturesList = new ObservableCollection<BOAutorisedSignatorySC>();
                AuthorizedSignaturesList.Add(new BOAutorisedSignatorySC() { NASNUMBER = AuthorizedSignaturesList.Count + 1, CMASTERPOAID = MasterPOAData.CMASTERPOAID, NORDER = 1 });
            }
            
        }
        /// <summary>
        /// Detaches itself, then brings the cache in line with the save. The record's signatories
        /// for its firm are removed and, unless this was a delete, the current list is added back.
        /// The pager is updated for add or delete, and then the screen returns to view mode and
        /// reloads.
        /// </summary>
        void _MastersSrv_SavePOAMasterDetailsCompleted(object sender, SavePOAMasterDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            _MastersSrv.SavePOAMasterDetailsCompleted -= _MastersSrv_SavePOAMasterDetailsCompleted;
            if (e.Error != null)
            {
                ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            _AuthSignatures.RemoveAll(s => s.CMASTERPOAID == MasterPOAData.CMASTERPOAID && s.NFIRMNUMBER == MasterPOAData.NFIRMNUMBER);
            if (this._Operations.CurrFormState != FormStates.Deleting && AuthorizedSignaturesList != null)
            {
                foreach (BOAutorisedSignatorySC auth in AuthorizedSignaturesList)
                {
                    if (!_AuthSignatures.Contains(auth))
                    {
                        _AuthSignatures.Add(auth);
                    }
                }
            }
            if (this._Operations.CurrFormState == FormStates.AddingNew)
            {
                this.MyPager.Add(MasterPOAData);
            }
            else if (this._Operations.CurrFormState == FormStates.Deleting)
            {
                this.MyPager.Delete(MasterPOAData);
            }
            Enabled_ClientName(false);
            this.ShowSavedSuccessfully(e.Result);
            cboMappingFlag.IsEnabled = false;
            // The empty mode takes the branch that rebinds the pager's current record.
            GetMasterPOADetails("", string.Empty);
            dgvCMDetails.IsEnabled = false;
            lstUpdateCMID = new List<POACMDetailsSC>();
           
        }
        /// <summary>
        /// Detaches itself, caches the codes and opens the search panel, filtered on the record's
        /// current code when it has one.
        /// </summary>
        void _HelpersSrvClient_GetPanExemptionListCompleted(object sender, GetPanExemptionListCompletedEventArgs e)
        {
            IsLoading = false;
            _HelpersSrv.GetPanExemptionListCompleted -= _HelpersSrvClient_GetPanExemptionListCompleted;
            if (e.Error != null)
            {
                ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            _PANExemptCodes = Decompressor.DeSerialize<List<PANEXEMPTSC>>(e.Result);
            SearchPanel.FocussedFieldName = "CEXEMPTIONCODE";
            if (!string.IsNullOrWhiteSpace(MasterPOAData.CUSERFIELD4))
            {
                SearchPanel.Initialize(_PANExemptCodes, "CEXEMPTIONCODE", MasterPOAData.CUSERFIELD4);
            }
            else
            {
                SearchPanel.Initialize(_PANExemptCodes, "CEXEMPTIONCODE");
            }
            SearchPanel.ShowSearchPanel();
         
        }
        #endregion Service Event Handles

        #endregion Handles
        /// <summary>
        /// Both branches copy every grid row into lstUpdateCMID and set or clear its flag. The grid
        /// is then pointed at that List so the display refreshes, after which CMDetailsList returns
        /// null.
        /// </summary>
        private void chkAll_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                if (CMDetailsList != null)
                {
                    lstUpdateCMID = CMDetailsList.ToList();
                    lstUpdateCMID.ToList().ForEach(x => x.cMapCmId = true);

                    if (lstUpdateCMID != null)
                    {
                        if (lstUpdateCMID.Count > 0)
                        {
                            dgvCMDetails.ItemsSource = null;
                            dgvCMDetails.ItemsSource = lstUpdateCMID;
                        }
                    }
                }
            }
            if (!(bool)e.NewValue)
            {
                if (CMDetailsList != null)
                {
                    lstUpdateCMID = CMDetailsList.ToList();
                    lstUpdateCMID.ToList().ForEach(x => x.cMapCmId = false);
                    if (lstUpdateCMID != null)
                    {
                        if (lstUpdateCMID.Count > 0)
                        {
                            dgvCMDetails.ItemsSource = null;
                            dgvCMDetails.ItemsSource = lstUpdateCMID;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Tracks rows only while editing an existing record. Each row is added once, matched by
        /// CUNIFIEDSETTACCOUNT, and the row object itself carries the new flag value.
        /// </summary>
        private void cMapCmId_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (this._Operations.CurrFormState == FormStates.UpdatingPrevious)
            {
                SelectedItem = dgvView.FocusedRowData.Row as POACMDetailsSC;
                if (SelectedItem != null)
                {
                    bool isCheck = (bool)e.NewValue;
                    if(lstUpdateCMID != null)
                    {
                        if (!lstUpdateCMID.Any(x => x.CUNIFIEDSETTACCOUNT == SelectedItem.CUNIFIEDSETTACCOUNT))
                        {
                            lstUpdateCMID.Add(SelectedItem);
                        }
                    }
                    else
                    {
                        lstUpdateCMID.Add(SelectedItem);

                    }
                }
            }
            
        }

        /// <summary>
        /// Keeps SelectedItem in step with the focused row so other handlers can read it.
        /// </summary>
        private void DgvCMDetailsView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SelectedItem = dgvView.FocusedRowData.Row as POACMDetailsSC;
        }
    }
}
