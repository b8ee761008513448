/*
 * Back-office tab of the client master: it edits a BackOfficeSecondSC held as DataContext, a
 * remissier break-up grid with a per-remissier individual break-up grid, an SMS output grid, a PAN
 * exemption code and a derived CUSERDEFINED5 value. CurrParent (the owning ClientBase) must be
 * assigned before the PAN search, SMS selection or PAN verify codes are used, because they read
 * its SearchPanel, form state and Data. The PAN exemption list is fetched once through an async
 * service call and then kept for later searches. Each remissier's individual rows start as a clone
 * of the RemissierIndividual template. Cleanup detaches handlers and releases controls, after
 * which the control is no longer usable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using DevExpress.Data;
using DevExpress.Xpf.Grid;
using AppControls;
using System.Collections.ObjectModel;
using DevExpress.Utils;
using BelmeRa.HelpersRef;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for BackOfficeII.xaml
    /// </summary>
    public partial class BackOfficeII : UserControl
    {
        #region Fields

        /// <summary>
        /// Created in the constructor. The PAN exemption completion handler is attached before each
        /// request and removed when it completes, so each response reaches a single handler.
        /// </summary>
        private HelpersSrvClient _HelpersSrvClient;
        /// <summary>
        /// PAN exemption list cache. It stays null until a service call succeeds, and after that
        /// GetAllItemPANEXEMPT opens the search panel from it without calling the service.
        /// </summary>
        private List<PANEXEMPTSC> _ItemsPANEXEMPT;
        private bool _IsData5LostFocus = false;
        /// <summary>
        /// Template for individual break-up rows. It is cloned for a remissier the first time that
        /// remissier shows individual break-up, so each remissier keeps its own rows.
        /// </summary>
        private ObservableCollection<RemissierIndividualSC> _RemissierIndividual;
        private List<RemissierCodeSC> _RemisserCode;
        private ClientBase _currParent;
        /// <summary>
        /// Verification flags. Assigning Data resets all three through these fields, which bypasses
        /// the property setters.
        /// </summary>
        private bool _Pan1Verified = false;
        private bool _Pan2Verified = false;
        private bool _Pan3Verified = false;
        /// <summary>
        /// Public fields behind the PanVerifyCode properties. Only assignment through the
        /// properties recomputes CUSERDEFINED5 via SetCr.
        /// </summary>
        public string _PanVerifyCode1;
        public int _PanVerifyCode2;
        public int _PanVerifyCode3;

        #endregion Fields

        #region Constructor

        public BackOfficeII()
        {
            // Builds the XAML-declared controls, which the rest of the class reaches by name.
            InitializeComponent();
            // The application category combo is filled on the first Loaded event; the handler then
            // detaches itself.
            this.Loaded += new RoutedEventHandler(BackOfficeII_Loaded);
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// No backing field: the value lives in the break-up grid's ItemsSource, so the getter
        /// returns whatever collection the grid currently shows, or null.
        /// </summary>
        public ObservableCollection<Model.Masters.Client.RemissierSC> Remissier
        {
            get
            {
                return (ObservableCollection<Model.Masters.Client.RemissierSC>)grdBreakUp.ItemsSource;
            }
            set
            {
                grdBreakUp.ItemsSource = value;
            }
        }

        /// <summary>
        /// Like Remissier, this is backed directly by the SMS output grid's ItemsSource.
        /// </summary>
        public ObservableCollection<Model.Masters.Client.SMSOutputSC> SMSOutput
        {
            get
            {
                return (ObservableCollection<Model.Masters.Client.SMSOutputSC>)grdSMSOutput.ItemsSource;
            }
            set
            {
                grdSMSOutput.ItemsSource = value;
            }
        }

        public ObservableCollection<RemissierIndividualSC> RemissierIndividual
        {
            get { return _RemissierIndividual; }
            set { _RemissierIndividual = value; }
        }

        /// <summary>
        /// Data is the control's DataContext, so the XAML bindings follow whatever object is
        /// assigned here. Replacing it clears the three verified flags.
        /// </summary>
        public BackOfficeSecondSC Data
        {
            get { return (BackOfficeSecondSC)this.DataContext; }
            set
            {
                this.DataContext = value;
                _Pan1Verified = false;
                _Pan2Verified = false;
                _Pan3Verified = false;
            }
        }

        public List<RemissierCodeSC> RemisserCode
        {
            get { return _RemisserCode; }
            set { _RemisserCode = value; }
        }

        public ClientBase CurrParent
        {
            get { return _currParent; }
            set { _currParent = value; }
        }

        /// <summary>
        /// Assigning through this property, unlike the Data setter, also calls VerifyPan.
        /// </summary>
        public bool Pan1Verified
        {
            get { return _Pan1Verified; }
            set { _Pan1Verified = value; VerifyPan(); }
        }

        public bool Pan2Verified
        {
            get { return _Pan2Verified; }
            set { _Pan2Verified = value; VerifyPan(); }
        }

        public bool Pan3Verified
        {
            get { return _Pan3Verified; }
            set { _Pan3Verified = value; VerifyPan(); }
        }

        /// <summary>
        /// Every assignment to any of the three codes re-runs SetCr, so CUSERDEFINED5 is rebuilt
        /// using the other two codes as they stand at that moment.
        /// </summary>
        public string PanVerifyCode1
        {
            get { return _PanVerifyCode1; }
            set { _PanVerifyCode1 = value; SetCr(); }
        }

        public int PanVerifyCode2
        {
            get { return _PanVerifyCode2; }
            set { _PanVerifyCode2 = value; SetCr(); }
        }

        public int PanVerifyCode3
        {
            get { return _PanVerifyCode3; }
            set { _PanVerifyCode3 = value; SetCr(); }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Shows the individual break-up of one remissier. With CINDIVIDUALBREAKUP "Y" the grid is
        /// enabled and bound to that remissier's own rows, which are created on first use from the
        /// template and stamped with its CREMISSIERCODE. Any other value disables the grid and
        /// binds an empty collection instead of null. A null row returns at once and leaves the
        /// grid as it was.
        /// </summary>
        private void SetIndividualBreakUpGrid(RemissierSC vRemissierSC)
        {
            if (vRemissierSC == null) return;

            if (vRemissierSC.CINDIVIDUALBREAKUP == "Y")
            {
                grdIndBreakUp.IsEnabled = true;

                if (vRemissierSC.RemissierIndividual == null)
                {
                    // Cloning here, rather than binding the template itself, keeps edits for one
                    // remissier from showing up under another.
                    vRemissierSC.RemissierIndividual = RemissierIndividual.Clone();
                    foreach (var item in vRemissierSC.RemissierIndividual)
                    {
                        item.CREMISSIERCODE = vRemissierSC.CREMISSIERCODE;
                    }
                }
                // Rows that already exist are reused, so edits survive moving focus between
                // remissiers.
                grdIndBreakUp.ItemsSource = vRemissierSC.RemissierIndividual;
            }
            else
            {
                grdIndBreakUp.IsEnabled = false;
                grdIndBreakUp.ItemsSource = new ObservableCollection<RemissierIndividualSC>();
            }
        }

        /// <summary>
        /// Fills the CRP column combo of both break-up grids from one shared source with three
        /// entries, N, S and D, whose stored value equals the displayed text. Both grids need a
        /// column named CRP with ComboBoxEditSettings, or the cast fails.
        /// </summary>
        private void LoadComboBox()
        {
            ComboBoxSource _objSource = new ComboBoxSource();

            ComboBoxData _Data = new ComboBoxData();

            _Data.CValueMember = "N";
            _Data.DisplayMember = "N";
            _objSource.Add(_Data);

            _Data = new ComboBoxData();
            _Data.CValueMember = "S";
            _Data.DisplayMember = "S";
            _objSource.Add(_Data);

            _Data = new ComboBoxData();
            _Data.CValueMember = "D";
            _Data.DisplayMember = "D";
            _objSource.Add(_Data);

            DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings Compnay = ((DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings)(this.grdBreakUp.Columns["CRP"].EditSettings));
            Compnay.ItemsSource = _objSource;

            DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings Company = ((DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings)(this.grdIndBreakUp.Columns["CRP"].EditSettings));
            Company.ItemsSource = _objSource;
        }

        /// <summary>
        /// Marks every SMS output row with CSMSTOBESEND "Y", but only while the parent form is
        /// updating an existing record; in any other state nothing changes.
        /// </summary>
        public void SelectAllSMSOutput()
        {
            if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
            {
                foreach (SMSOutputSC _objSMSOutputSC in SMSOutput)
                {
                    _objSMSOutputSC.CSMSTOBESEND = "Y";
                }
            }
        }

        /// <summary>
        /// Counterpart of SelectAllSMSOutput. Under the same UpdatingPrevious condition it writes
        /// "F" to every row.
        /// </summary>
        public void UnSelectAllSMSOutput()
        {
            if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
            {
                foreach (SMSOutputSC _objSMSOutputSC in SMSOutput)
                {
                    _objSMSOutputSC.CSMSTOBESEND = "F";
                }
            }
        }

        private void VerifyPan()
        {
        }

        /// <summary>
        /// Builds a four-part code in vCR and writes the result to Data.CUSERDEFINED5. It does
        /// nothing if Data or CUSERDEFINED5 is null, or if PanVerifyCode1 is not exactly one
        /// non-blank character.
        /// </summary>
        private void SetCr()
        {
            string vCR = string.Empty;
            if (Data == null || Data.CUSERDEFINED5 == null) return;
            if (PanVerifyCode1 == null || PanVerifyCode1.ToString().Trim().Length != 1) return;

            // The first part keeps code 1 when it contains N, D, P or F and defaults to "D"
            // otherwise. Parts two and three default to "N".
            if (PanVerifyCode1.ToString().Contains("N") || PanVerifyCode1.ToString().Contains("D") || PanVerifyCode1.ToString().Contains("P") || PanVerifyCode1.ToString().Contains("F"))
            {
                vCR = Convert.ToString(PanVerifyCode1);
            }
            else
            {
                vCR = "D";
            }

            // Codes 2 and 3 are ints and are tested through their string form. For example, code 1
            // "X", code 2 5, code 3 7 and a null CUID give "D", then "DN", then "DNN", then
            // "DNNN".
            if (PanVerifyCode2.ToString().Contains("N") || PanVerifyCode2.ToString().Contains("D") || PanVerifyCode2.ToString().Contains("P") || PanVerifyCode2.ToString().Contains("F"))
            {
                vCR += Convert.ToString(PanVerifyCode2);
            }
            else
            {
                vCR += "N";
            }

            if (PanVerifyCode3.ToString().Contains("N") || PanVerifyCode3.ToString().Contains("D") || PanVerifyCode3.ToString().Contains("P") || PanVerifyCode3.ToString().Contains("F"))
            {
                vCR += Convert.ToString(PanVerifyCode3);
            }
            else
            {
                vCR += "N";
            }

            // The fourth part is the parent's CUIDSTATUS when a CUID exists, else "N". This is why
            // CurrParent must be set before any code is assigned.
            if (CurrParent.Data.CUID != null)
            {
                vCR += CurrParent.Data.CUIDSTATUS;
            }
            else
            {
                vCR += "N";
            }

            if (!string.IsNullOrWhiteSpace(vCR))
            {
                // When vCR contains N, D, P or F, the stored value is the Convert.ToInt32 result
                // of vCR. Otherwise "100" is stored.
                if (vCR.ToString().Contains("N") || vCR.ToString().Contains("D") || vCR.ToString().Contains("P") || vCR.ToString().Contains("F"))
                {
                    this.Data.CUSERDEFINED5 = System.Convert.ToInt32(vCR).ToString();
                }
                else
                {
                    this.Data.CUSERDEFINED5 = "100";
                }
            }
        }

        /// <summary>
        /// Switches editing on or off for every column of all three grids. Ticking or unticking
        /// individual break-up later overrides CRP and both sharing columns of the break-up grid.
        /// </summary>
        public void SetGridColumns(DefaultBoolean vValue)
        {
            foreach (GridColumn dgvGridColumns in grdSMSOutput.Columns)
            {
                dgvGridColumns.AllowEditing = vValue;
            }

            foreach (GridColumn dgvGridColumns in grdBreakUp.Columns)
            {
                dgvGridColumns.AllowEditing = vValue;
            }

            foreach (GridColumn dgvGridColumns in grdIndBreakUp.Columns)
            {
                dgvGridColumns.AllowEditing = vValue;
            }
        }

        /// <summary>
        /// Application category choices. The stored value is a one-letter code except for Bulk,
        /// which stores the word itself.
        /// </summary>
        private void LoadComboBoxAppCate()
        {
            ComboBoxSource _ComboBdataSource = new ComboBoxSource();
            _ComboBdataSource.Add(new ComboBoxData() { CValueMember = "R", DisplayMember = "Regular" });
            _ComboBdataSource.Add(new ComboBoxData() { CValueMember = "Bulk", DisplayMember = "Bulk" });
            _ComboBdataSource.Add(new ComboBoxData() { CValueMember = "S", DisplayMember = "Student" });
            _ComboBdataSource.Add(new ComboBoxData() { CValueMember = "O", DisplayMember = "Others" });

            cboCompEmpAff.ItemsSource = _ComboBdataSource;
        }

        /// <summary>
        /// Tear-down in three stages: data lists are released, event handlers are detached, then
        /// control references are nulled. No other member may be called afterwards, since most of
        /// them dereference these controls.
        /// </summary>
        internal void Cleanup()
        {
            if (RemisserCode != null)
            {
                RemisserCode.Clear();
                RemisserCode = null;
            }

            Remissier = null;
            RemissierIndividual = null;
            SMSOutput = null;

            grdBreakUpView.CellValueChanging -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvBreakUpView_CellValueChanging);
            grdBreakUpView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(viewBreakUp_CellValueChanged);
            grdBreakUpView.FocusedRowChanged -= new FocusedRowChangedEventHandler(viewBreakUp_FocusedRowChanged);
            grdBreakUpView.InvalidRowException -= new InvalidRowExceptionEventHandler(DgvBreakUpView_InvalidRowException);
            grdIndBreakUpView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvIndBreakUpView_CellValueChanged);
            grdBreakUp.ItemsSourceChanged -= new ItemsSourceChangedEventHandler(grdBreakUp_ItemsSourceChanged);
            colGross.Validate -= new DevExpress.Xpf.Grid.GridCellValidationEventHandler(colGross_Validate);
            colNet.Validate -= new DevExpress.Xpf.Grid.GridCellValidationEventHandler(colNet_Validate);
            grdBreakUpView.ValidateRow -= new DevExpress.Xpf.Grid.GridRowValidationEventHandler(DgvBreakUpView_ValidateRow);
            grdIndBreakUpView.ValidateRow -= new DevExpress.Xpf.Grid.GridRowValidationEventHandler(DgvIndBreakUpView_ValidateRow);
            grdBreakUpView.InvalidRowException -= new InvalidRowExceptionEventHandler(DgvBreakUpView_InvalidRowException);
            grdIndBreakUpView.InvalidRowException -= new InvalidRowExceptionEventHandler(DgvIndBreakUpView_InvalidRowException);
            txtData5.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(txtData5_Validate);

            Loaded -= new RoutedEventHandler(BackOfficeII_Loaded);

            if (cbocompany != null)
            {
                cbocompany.Clear();
                cbocompany = null;
            }

            if (cboOutputMode != null)
            {
                cboOutputMode.Clear();
                cboOutputMode = null;
            }

            if (cboCompEmpAff != null)
            {
                cboCompEmpAff.Clear();
                cboCompEmpAff = null;
            }

            chkIntOutputEMail = null;
            chkIntOutputCourier = null;
            chkIntOutputSpeed = null;
            chkIntOutputVan = null;
            chkFlag = null;
            chkIntOutputPost = null;
            chkIntOutputEDI = null;
            chkIntOutputCD = null;
            chkIntOutputIPO = null;
            colIndBreakUp = null;
            colRemissierCode = null;
            colUptoRange = null;
            colGross = null;
            colIndBrkCompany = null;
            colNet = null;
            colRateperThousand = null;
            colCommencementDate = null;
            colMinimumAmount = null;
            colMailFlag = null;
            colRemissierName = null;
            colCategoryDescription = null;
            colCategoryCode = null;
            // Assigning null through the Data property also clears the DataContext and the
            // verified flags.
            Data = null;
            grdBreakUp = null;
            grdBreakUpView = null;
            grdIndBreakUpView = null;
            grdIndBreakUp = null;
            grdSMSOutput = null;
            grdSMSOutputView = null;
            dtDate3 = null;
            dtDate2 = null;
            tabItexpkt = null;
            tabBreakup = null;
            lblheaderbrkup = null;
            tabitxn = null;
            txtData2 = null;
            txtData3 = null;
            txtData4 = null;
            txtData5 = null;
            txtData1 = null;
        }

        #endregion Methods

        #region Event Handlers

        /// <summary>
        /// Removing the handler before adding it keeps exactly one subscription however often the
        /// search button is clicked.
        /// </summary>
        private void TxtPanExemption_Click(object sender, SimpleSearchEditArgs e)
        {
            GetAllItemPANEXEMPT(e.Value);
            CurrParent.SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPane_RowSearchedClicked);
            CurrParent.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPane_RowSearchedClicked);
        }

        /// <summary>
        /// The first call goes to the service, whose completion handler opens the search panel.
        /// Later calls open it straight from the cached list.
        /// </summary>
        private void GetAllItemPANEXEMPT(string vCode)
        {
            if (_ItemsPANEXEMPT == null)
            {
                BindPANDetails(vCode, true);
            }
            else
            {
                // The search focuses on the exemption code column and, when the record already has
                // a code, passes it so that row can be preselected.
                CurrParent.SearchPanel.FocussedFieldName = "CEXEMPTIONCODE";
                if (!string.IsNullOrWhiteSpace(this.Data.CPANEXEMPTCODE))
                {
                    CurrParent.SearchPanel.Initialize(_ItemsPANEXEMPT, "Select PAN Exemption", this.Data.CPANEXEMPTCODE);
                }
                else
                {
                    CurrParent.SearchPanel.Initialize(_ItemsPANEXEMPT, "Select PAN Exemption");
                }
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Unsubscribes first, so a single pick is handled per click. The chosen code is written
        /// only while adding or updating a record; in view mode the pick is ignored. A selection
        /// that is not a PANEXEMPTSC is also ignored.
        /// </summary>
        private void SearchPane_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            CurrParent.SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPane_RowSearchedClicked);
            if (CurrParent.GetCRUDControl().CurrFormState == FormStates.AddingNew || CurrParent.GetCRUDControl().CurrFormState == FormStates.UpdatingPrevious)
            {
                PANEXEMPTSC _PANEXEMPTSC = e.GridSelectedItem as PANEXEMPTSC;
                if (_PANEXEMPTSC == null) return;
                this.Data.CPANEXEMPTCODE = _PANEXEMPTSC.CEXEMPTIONCODE;
            }
        }

        /// <summary>
        /// Raises the parent's loading state before the asynchronous call, and the completion
        /// handler lowers it. vCode is not part of the request.
        /// </summary>
        private void BindPANDetails(string vCode, bool vIsSeach)
        {
            CurrParent.IsLoading = true;
            _HelpersSrvClient.GetPanExemptionListCompleted += new EventHandler<GetPanExemptionListCompletedEventArgs>(_HelpersSrvClient_GetPanExemptionListCompleted);
            _HelpersSrvClient.GetPanExemptionListAsync(0, vIsSeach);
        }

        private void _HelpersSrvClient_GetPanExemptionListCompleted(object sender, GetPanExemptionListCompletedEventArgs e)
        {
            // The loading state is cleared and the handler detached before the error check, so
            // both the failure and success paths leave the control ready for another request.
            CurrParent.IsLoading = false;
            _HelpersSrvClient.GetPanExemptionListCompleted -= new EventHandler<GetPanExemptionListCompletedEventArgs>(_HelpersSrvClient_GetPanExemptionListCompleted);
            if (e.Error != null)
            {
                // On error the cache stays null, so the next click calls the service again.
                ExceptionType? _ExceptionType = MyMessageHelperEx.ShowServiceError(this.CurrParent, e.Error, null);
                return;
            }

            // The service returns a serialized payload that is turned back into the exemption list
            // here.
            _ItemsPANEXEMPT = Decompressor.DeSerialize<List<PANEXEMPTSC>>(e.Result);

            CurrParent.SearchPanel.FocussedFieldName = "CEXEMPTIONCODE";
            if (!string.IsNullOrWhiteSpace(this.Data.CPANEXEMPTCODE))
            {
                CurrParent.SearchPanel.Initialize(_ItemsPANEXEMPT, "Select PAN Exemption", this.Data.CPANEXEMPTCODE);
            }
            else
            {
                CurrParent.SearchPanel.Initialize(_ItemsPANEXEMPT, "Select PAN Exemption");
            }
            CurrParent.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// For the individual break-up checkbox, PostEditor commits the edit straight away, so
        /// CellValueChanged runs on the click instead of when the cell loses focus.
        /// </summary>
        private void DgvBreakUpView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.Name == "colIndBreakUp")
            {
                (sender as TableView).PostEditor();
            }
        }

        /// <summary>
        /// Reacts to break-up grid edits. The handler detaches itself while it runs and reattaches
        /// at the end, so value changes made inside it do not re-enter it. Rows that are not
        /// RemissierSC return before the detach.
        /// </summary>
        private void viewBreakUp_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            RemissierSC vRemissierSC = e.Row as RemissierSC;
            if (vRemissierSC == null)
            {
                return;
            }
            grdBreakUpView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(viewBreakUp_CellValueChanged);

            if (e.Column.Name == "colIndBreakUp")
            {
                // Turning individual break-up on clears the row's own CRP and sharing values. It
                // also locks those three columns for the whole grid, not only for this row, until
                // the box is unticked.
                if ((bool)e.Value == true)
                {
                    SetIndividualBreakUpGrid(vRemissierSC);
                    vRemissierSC.CRP = null;
                    vRemissierSC.NSHARINGPERCENT = null;
                    vRemissierSC.NSHARINGONNET = null;

                    this.grdBreakUp.Columns["CRP"].AllowEditing = DefaultBoolean.False;
                    this.grdBreakUp.Columns["NSHARINGPERCENT"].AllowEditing = DefaultBoolean.False;
                    this.grdBreakUp.Columns["NSHARINGONNET"].AllowEditing = DefaultBoolean.False;
                }
                else
                {
                    this.grdBreakUp.Columns["CRP"].AllowEditing = DefaultBoolean.True;
                    this.grdBreakUp.Columns["NSHARINGPERCENT"].AllowEditing = DefaultBoolean.True;
                    this.grdBreakUp.Columns["NSHARINGONNET"].AllowEditing = DefaultBoolean.True;
                }

                // The individual grid follows the checkbox even when it is unticked, in which case
                // SetIndividualBreakUpGrid is not called.
                grdIndBreakUp.IsEnabled = (bool)e.Value;
            }
            else if (e.Column.FieldName == "NSHARINGONNET")
            {
                // Zero is stored as null, so a typed 0 and an empty cell look the same to row
                // validation.
                if (vRemissierSC.NSHARINGONNET == null || vRemissierSC.NSHARINGONNET == 0)
                {
                    vRemissierSC.NSHARINGONNET = null;
                }
            }
            else if (e.Column.FieldName == "NSHARINGPERCENT")
            {
                if (vRemissierSC.NSHARINGPERCENT == null || vRemissierSC.NSHARINGPERCENT == 0)
                {
                    vRemissierSC.NSHARINGPERCENT = null;
                }
            }
            grdBreakUpView.CellValueChanged += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(viewBreakUp_CellValueChanged);
        }

        /// <summary>
        /// Same zero-to-null rule for the individual grid, with the same self-detach around the
        /// body.
        /// </summary>
        private void DgvIndBreakUpView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            RemissierIndividualSC vRemissierIndividualSC = e.Row as RemissierIndividualSC;

            if (vRemissierIndividualSC == null)
            {
                return;
            }

            grdIndBreakUpView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvIndBreakUpView_CellValueChanged);
            if (e.Column.FieldName == "NSHARINGONNET")
            {
                if (vRemissierIndividualSC.NSHARINGONNET == null || vRemissierIndividualSC.NSHARINGONNET == 0)
                {
                    vRemissierIndividualSC.NSHARINGONNET = null;
                }
            }
            else if (e.Column.FieldName == "NSHARINGPERCENT")
            {
                if (vRemissierIndividualSC.NSHARINGPERCENT == null || vRemissierIndividualSC.NSHARINGPERCENT == 0)
                {
                    vRemissierIndividualSC.NSHARINGPERCENT = null;
                }
            }
            grdIndBreakUpView.CellValueChanged += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvIndBreakUpView_CellValueChanged);
        }

        private void viewBreakUp_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Casting null yields null, and SetIndividualBreakUpGrid ignores null, so losing focus
            // entirely leaves the individual grid unchanged.
            RemissierSC vRemissierSC = (RemissierSC)e.NewRow;
            SetIndividualBreakUpGrid(vRemissierSC);
        }

        private void grdBreakUp_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            // A new break-up collection gets fresh CRP combo sources for both grids.
            LoadComboBox();
        }

        private void colGross_Validate(object sender, GridCellValidationEventArgs e)
        {
        }

        private void colNet_Validate(object sender, GridCellValidationEventArgs e)
        {
            colGross.Validate -= new DevExpress.Xpf.Grid.GridCellValidationEventHandler(colGross_Validate);
        }

        /// <summary>
        /// Rules apply only to rows with CINDIVIDUALBREAKUP "F". Such a row needs a non-zero gross
        /// or net sharing, then a CRP. For example, percent 0 and net null fails with the sharing
        /// message before CRP is checked. Rows with individual break-up pass unchecked.
        /// </summary>
        private void DgvBreakUpView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            RemissierSC vRemissierSC = e.Value as RemissierSC;
            if (vRemissierSC.CINDIVIDUALBREAKUP == "F")
            {
                if ((vRemissierSC.NSHARINGPERCENT == null || vRemissierSC.NSHARINGPERCENT == 0) && (vRemissierSC.NSHARINGONNET == null || vRemissierSC.NSHARINGONNET == 0))
                {
                    e.IsValid = false;
                    e.ErrorContent = "Either Sharing On Gross OR Sharing On Net Is Required.";
                    return;
                }
            }

            if (vRemissierSC.CINDIVIDUALBREAKUP == "F")
            {
                if (string.IsNullOrWhiteSpace(vRemissierSC.CRP))
                {
                    e.IsValid = false;
                    e.ErrorContent = "This Field Is Required.";
                    return;
                }
            }

            e.IsValid = true;
            e.ErrorContent = null;
        }

        /// <summary>
        /// Individual rows must be all or nothing. A CRP needs a non-zero sharing, and a non-zero
        /// sharing needs a CRP. A row with neither passes, so untouched template rows are accepted.
        /// </summary>
        private void DgvIndBreakUpView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            RemissierIndividualSC vRemissierIndividualSC = e.Value as RemissierIndividualSC;

            if (!string.IsNullOrWhiteSpace(vRemissierIndividualSC.CRP))
            {
                if ((vRemissierIndividualSC.NSHARINGPERCENT == null || vRemissierIndividualSC.NSHARINGPERCENT == 0) && (vRemissierIndividualSC.NSHARINGONNET == null || vRemissierIndividualSC.NSHARINGONNET == 0))
                {
                    e.IsValid = false;
                    e.ErrorContent = "Either Sharing On Gross OR Sharing On Net Is Required.";
                    return;
                }
            }

            if (string.IsNullOrWhiteSpace(vRemissierIndividualSC.CRP))
            {
                if ((vRemissierIndividualSC.NSHARINGPERCENT != null && vRemissierIndividualSC.NSHARINGPERCENT != 0) || (vRemissierIndividualSC.NSHARINGONNET != null && vRemissierIndividualSC.NSHARINGONNET != 0))
                {
                    e.IsValid = false;
                    e.ErrorContent = "This Field Is Required.";
                    return;
                }
            }
            e.IsValid = true;
            e.ErrorContent = null;
        }

        private void DgvBreakUpView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Invalid break-up rows show no message box.
            e.ExceptionMode = DevExpress.Xpf.Grid.ExceptionMode.NoAction;
        }

        private void DgvIndBreakUpView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Invalid individual rows show the error in a message box with this caption.
            e.ExceptionMode = DevExpress.Xpf.Grid.ExceptionMode.DisplayError;
            e.WindowCaption = "STAR CDSL Admninistrator";
        }

        #endregion Event Handlers

        private void txtData5_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
        }

        private void BackOfficeII_Loaded(object sender, RoutedEventArgs e)
        {
            // Detaching first makes the category combo load only once, even if the control is
            // loaded again.
            Loaded -= new RoutedEventHandler(BackOfficeII_Loaded);
            LoadComboBoxAppCate();
        }
    }
}
