/*
 * Shows one inward register at a time together with its per-book detail rows, loading and saving
 * both through an asynchronous masters service client. The constructor wires the editors and
 * requests every register; that completion fills the navigator, the combo boxes and the detail
 * grid, and later page changes fetch the details of the newly current register. IntializeCRUD
 * hands the add, save, edit, cancel, delete, validate and search methods to FrmActions, and each
 * save completion reads the form state to decide how the navigator is updated. Editing a grid row
 * sets mIsDetailDirty, which decides whether the detail rows are sent with the next save and is
 * cleared after a successful update. IsLoading is raised before the master load and each save, and
 * is lowered in their completion handlers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;

namespace BelmeRa.Masters
{
    ///<summary>
    /// interaction logic for InwardControl
    ///</summary>
    public partial class InwardControl : BaseControl, IBaseControl
    {
        #region Fields

        /// <summary>
        /// Service client used for every load and save; its completion events are attached in the
        /// constructor and detached in Dispose.
        /// </summary>
        private MastersSrvClient mClient;
        /// <summary>
        /// Set when a grid row is updated and cleared after a successful update save;
        /// GetControlDetails sends the detail rows only while it is true.
        /// </summary>
        private bool mIsDetailDirty;
        /// <summary>
        /// Holds the currently attached MyMessageHelper.Closed handler so it can be removed before
        /// another is attached and after it has run once.
        /// </summary>
        private EventHandler mMessageClosedHandler;

        #endregion

        #region Constructors
        /// <summary>
        /// Leaves the form read-only and starts the asynchronous load; the grid's
        /// CurrentItemChanged handler is not attached here but in the load completions.
        /// </summary>
        public InwardControl()
        {

            this.InitializeComponent();
            this.InwardControlMst = new InwardControlMstSC();
            this.mClient = ServiceFactory.GetMastersSrvClient();
            // Stays true until the master load completion clears it.
            this.IsLoading = true;
            this.ClearAll(false);
            this.GetInwardMasters();

            // All four boxes share one handler, so leaving any of them recomputes both the end
            // slip number and the end book number.
            this.TxtStartSlipNumber.LostFocus += this.TxtStartSlipNumber_LostFocus;
            this.TxtNoOfSlipPerBook.LostFocus += this.TxtStartSlipNumber_LostFocus;
            this.TxtNoBooks.LostFocus += this.TxtStartSlipNumber_LostFocus;
            this.txtStartBookNo.LostFocus += this.TxtStartSlipNumber_LostFocus;

            DgvChqBookDetails.ItemsSourceChanged += this.DgvChqBookDetails_ItemsSourceChanged;
            this.DgvChqBookDetView.CellValueChanged += this.DgvChqBookDetailsView_CellValueChanged;

            DgvChqBookDetView.RowUpdated += this.DgvChqBookDetView_RowUpdated;

            this.DgvChqBookDetView.ShowingEditor += this.DgvChqBookDetView_ShowingEditor;
            this.mClient.GetChqBookIssuedToCompleted += this.Master_GetChqBookIssuedToCompleted;
            this.mClient.SaveChqBookInwardCompleted += this.Master_SaveChqBookInwardCompleted;
            this.mClient.GetChqBookInwardMstCompleted += this.mClient_GetChqBookInwardMstCompleted;
            this.mClient.GetChqBookInwardDetCompleted += this.Master_GetChqBookInwardDetCompleted;

        }
        #endregion

        #region Properties

        /// <summary>
        /// Stored as the DataContext of LayGrdBalances so its bindings follow the value; the getter
        /// returns null when the context is another type or unset.
        /// </summary>
        private InwardControlIssueSC InwardControlIssue
        {
            get { return this.LayGrdBalances.DataContext as InwardControlIssueSC; }
            set { this.LayGrdBalances.DataContext = value; }
        }
        /// <summary>
        /// The register being edited or viewed, held as the DataContext of LayoutGrp so the bound
        /// editors show and change it directly.
        /// </summary>
        private InwardControlMstSC InwardControlMst
        {
            get { return this.LayoutGrp.DataContext as InwardControlMstSC; }
            set { this.LayoutGrp.DataContext = value; }
        }
        /// <summary>
        /// Backed by the grid's ItemsSource; the getter uses a direct cast, so it throws if the
        /// source is set to anything other than this collection type.
        /// </summary>
        private ObservableCollection<InwardControlDetSC> InwardControlDetails
        {
            get { return (ObservableCollection<InwardControlDetSC>)this.DgvChqBookDetails.ItemsSource; }
            set { this.DgvChqBookDetails.ItemsSource = value; }
        }

        #endregion

        #region Implmentation
        #region Events

        private void CalculateBalances()
        {
            this.TileBalSlips.Content = this.InwardControlDetails.Count(det => det.CALLOTED == "Y");
            this.TileCancelledSlips.Content = this.InwardControlDetails.Count(det => det.CALLOTED == "N");
            this.TIleBalBooks.Content = this.InwardControlDetails.Count(det => det.CALLOTED == "I");
            this.TileCancelledBooks.Content = this.InwardControlDetails.Count(det => det.CALLOTED == "D");
            this.TileTotalBooks.Content = this.InwardControlDetails.Count();
        }

        /// <summary>
        /// Takes the navigator's current register as the edited master and requests its detail
        /// rows, so the grid follows the navigator.
        /// </summary>
        private void GetInwardRegisters()
        {
            InwardControlMst = this.Navigator.GetCurrentItem<InwardControlMstSC>();
            this.GetLeavesForRegister(this.InwardControlMst);
        }


        /// <summary>
        /// True puts the form into edit mode (controls under that id enabled, cancel column and
        /// grid editable, navigator locked); false reverses it.
        /// </summary>
        private void ClearAll(bool v)
        {
            AppControls.MyControlManager.IsEnabled(this, "22440", v);
            if (v == false)
                this.gcolCancelChq.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
            else
                this.gcolCancelChq.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            this.Navigator.IsEnabled = !v;
            this.DgvChqBookDetView.AllowEditing = v;
            // When an existing register is being edited, the firm, instruction type and slip and
            // book range fields stay locked even though the rest is editable.
            if ((this.FrmActions.CurrFormState == FormStates.UpdatingPrevious) && (v))
            {
                this.CmbDealerFirmName.IsEnabled = false;
                this.CmbInstructionType.IsEnabled = false;
                this.TxtNoOfSlipPerBook.IsEnabled = false;
                this.TxtNoBooks.IsEnabled = false;
                this.TxtNoBooks.IsEnabled = false;
                this.TxtStartSlipNumber.IsEnabled = false;
                this.txtStartBookNo.IsEnabled = false;
            }
        }

        /// <summary>
        /// Builds one CSV line per detail row with eight values, the sixth always empty, and joins
        /// the lines with newlines; with no row edits it returns null instead.
        /// </summary>
        private string GetControlDetails()
        {
            string controlInfo = string.Empty;

            if (this.mIsDetailDirty)
            {
                controlInfo = string.Join(Environment.NewLine, this.InwardControlDetails.Select(det => MyMethods.GetCSV(det.NBOOKNUMBER,
                                                                                                                         det.NSTARTSLIPNO,
                                                                                                                         det.NENDSLIPNO,
                                                                                                                         det.NTOTALSLIPS,
                                                                                                                         det.CALLOTED,
                                                                                                                         string.Empty,
                                                                                                                         det.NFILETYPE,
                                                                                                                         det.CDESTROY)).ToArray());
            }
            else
            {
                controlInfo = null;
            }

            return controlInfo;
        }

        /// <summary>
        /// A null register sends no request and leaves the grid as it is.
        /// </summary>
        private void GetLeavesForRegister(InwardControlMstSC inwardRegister)
        {
            if (inwardRegister != null)
            {
                this.GrdChqBookInwardList_ShowLoadingPanel(true);
                this.mClient.GetChqBookInwardDetAsync(inwardRegister);
            }
        }

        private void GrdChqBookInwardList_ShowLoadingPanel(bool value)
        {
            this.DgvChqBookDetails.ShowLoadingPanel = value;
        }

        /// <summary>
        /// In multi-DP mode 0 is sent instead of the current firm number.
        /// </summary>
        private void GetInwardMasters()
        {
            this.GrdChqBookInwardList_ShowLoadingPanel(true);
            int firmNumber = Company.IsMultiDP ? 0 : Company.CurrentFirmNumber;
            this.mClient.GetChqBookInwardMstAsync(firmNumber);
        }

        /// <summary>
        /// Requests the issued-to information for one book; the completion places the result on the
        /// balances layout.
        /// </summary>
        private void GetIssuedTo(long? fileType, long? bookNumber, int firmNumber)
        {
            this.mClient.GetChqBookIssuedToAsync(firmNumber, bookNumber, fileType);
        }

        #endregion

        #region IBaseControl implementation

        /// <summary>
        /// Checks only the validation rules of the editors inside LayoutGrp.
        /// </summary>
        private bool ValidateForm()
        {
            return MyValidationHelper.IsValid(this.LayoutGrp);
        }

        private bool SearchMethod()
        {
            // The search panel opens only in the idle state, but true is returned either way.
            if (this.FrmActions.CurrFormState == FormStates.IsIdeal)
            {
                SearchPanel.Initialize(this.Navigator.ListSource);
                SearchPanel.RowSearchedClicked += (src, args) =>
                {
                    var selectedRegister = (InwardControlMstSC)args.GridSelectedItem;
                    // Moving the navigator raises its page change, which loads the selected
                    // register's details.
                    this.Navigator.MoveToPage(selectedRegister);
                };
                SearchPanel.ShowSearchPanel();
            }
            return true;
        }

        /// <summary>
        /// Starts a blank register with an empty detail grid and clears the issued-to panel.
        /// </summary>
        private bool AddMethod()
        {
            this.ClearAll(true);
            this.InwardControlDetails = new ObservableCollection<InwardControlDetSC>();
            this.InwardControlMst = new InwardControlMstSC();
            // NTRANSACTIONNO stays 0 until the save completion writes back the number returned by
            // the service.
            this.InwardControlMst.NFILETYPE = -1;
            this.InwardControlMst.NTRANSACTIONNO = 0;
            this.InwardControlMst.DINWARDDATE = DateTime.Now;
            this.InwardControlIssue = null;
            this.CmbDealerFirmName.SelectedIndex = 0;
            this.CmbFileClass.SelectedIndex = 1;
            return true;
        }

        /// <summary>
        /// The form state is passed along so the service can tell an insert, an update and a delete
        /// apart; IsLoading stays raised until the completion handler runs.
        /// </summary>
        private bool SaveMethod()
        {
            this.IsLoading = true;
            this.mClient.SaveChqBookInwardAsync(this.InwardControlMst, this.FrmActions.GetCurrentFormState(), this.GetControlDetails());
            return true;
        }

        /// <summary>
        /// A delete is sent through the same save call, with the Deleting state telling it apart;
        /// the completion then removes the register from the navigator.
        /// </summary>
        private bool DeleteMethod()
        {
            return this.SaveMethod();
        }

        private bool EditMethod()
        {
            this.ClearAll(true);
            this.Navigator.EditItem();
            return true;
        }

        /// <summary>
        /// Reloading the current register's details replaces any grid rows that were edited before
        /// cancelling.
        /// </summary>
        private bool CancelMethod()
        {
            this.ClearAll(false);
            if (this.Navigator.IsEditingItem)
                this.Navigator.CancelEdit();
            this.Navigator.IsEnabled = true;
            this.GetInwardRegisters();
            return true;
        }


        /// <summary>
        /// Rejects zero only while the value is being typed; null or blank input passes this check.
        /// </summary>
        private void TxtNoOfSlipPerBook_Validate(object editor, ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                    {
                        if (Convert.ToInt32(e.Value) == 0)
                        {
                            e.ErrorContent = "No Slips per book cannot be zero";
                            e.IsValid = false;
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Same rule as the slips-per-book check: zero is rejected while typing, blank passes.
        /// </summary>
        private void TxtNoBooks_Validate(object editor, ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                    {
                        if (Convert.ToInt32(e.Value) == 0)
                        {
                            e.ErrorContent = "No Books cannot be zero";
                            e.IsValid = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Null sources are skipped because CalculateBalances cannot count a null collection.
        /// </summary>
        private void DgvChqBookDetails_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            if (e.NewItemsSource != null)
            {
                this.CalculateBalances();
            }
        }

        /// <summary>
        /// The CLEARED editor opens only on rows whose CALLOTED value is Y.
        /// </summary>
        private void DgvChqBookDetView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            if (e.Column.FieldName == "CLEARED")
                e.Cancel = Convert.ToString(this.DgvChqBookDetails.GetCellValue(e.RowHandle, "CALLOTED")) != "Y";
        }

        /// <summary>
        /// Marks the details as changed so the next save includes the CSV of every row.
        /// </summary>
        private void DgvChqBookDetView_RowUpdated(object sender, RowEventArgs e)
        {
            this.mIsDetailDirty = true;
        }

        /// <summary>
        /// Each change of the selected row sends a new issued-to request using the master's firm
        /// number.
        /// </summary>
        private void DgvChqBookDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            var selectedItem = e.NewItem as InwardControlDetSC;
            if (selectedItem != null)
                this.GetIssuedTo((long?)selectedItem.NFILETYPE, selectedItem.NBOOKNUMBER, this.InwardControlMst.NFIRMNUMBER);
        }

        /// <summary>
        /// Keeps edit mode when paging during an update, so the newly shown register is also put
        /// into edit.
        /// </summary>
        private void Navigator_PageIndexChanged(object sender, DevExpress.Xpf.Editors.DataPager.DataPagerPageIndexChangedEventArgs e)
        {
            this.GetInwardRegisters();
            if (this.FrmActions.CurrFormState == FormStates.UpdatingPrevious)
                this.Navigator.EditItem();
        }

        /// <summary>
        /// End slip = start + slips per book × books − 1, e.g. start 1001 with 50 slips and 4 books
        /// gives 1200; end book = start book + books − 1, e.g. 10 and 4 give 13. Any missing input
        /// sets the end value to 0.
        /// </summary>
        private void TxtStartSlipNumber_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this.InwardControlMst.NSTARTSLIPNO != null && this.InwardControlMst.NNOOFSLIPSPERBOOK != null && this.InwardControlMst.NNOOFBOOK != null)
                this.InwardControlMst.NENDSLIPNO = this.InwardControlMst.NSTARTSLIPNO + (this.InwardControlMst.NNOOFSLIPSPERBOOK * this.InwardControlMst.NNOOFBOOK) - 1;
            else
                this.InwardControlMst.NENDSLIPNO = 0;

            if (this.InwardControlMst.NSTARTBOOKNO != null && this.InwardControlMst.NNOOFBOOK != null)
                this.InwardControlMst.NENDBOOKNO = (this.InwardControlMst.NNOOFBOOK + this.InwardControlMst.NSTARTBOOKNO) - 1;
            else
                this.InwardControlMst.NENDBOOKNO = 0;
        }

        /// <summary>
        /// Editing a cell can change a row's CALLOTED value, so the tiles are recounted on every
        /// change.
        /// </summary>
        private void DgvChqBookDetailsView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            this.CalculateBalances();
        }

        /// <summary>
        /// On success the returned payload is deserialized and bound to the balances layout,
        /// replacing the previous selection's data.
        /// </summary>
        private void Master_GetChqBookIssuedToCompleted(object sender, GetChqBookIssuedToCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
            }
            else
            {
                this.InwardControlIssue = e.Result.DeSerialize<InwardControlIssueSC>();
            }
        }

        #endregion

        /// <summary>
        /// IsLoading is lowered at the end whether the save succeeded or failed.
        /// </summary>
        private void Master_SaveChqBookInwardCompleted(object sender, SaveChqBookInwardCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
            }
            else
            {
                // On success the form returns to read-only mode before the navigator is updated
                // for the state that was saved.
                this.ClearAll(false);
                if (this.FrmActions.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (this.Navigator.IsEditingItem)
                    {
                        this.Navigator.CommitEdit();
                        if (this.mIsDetailDirty)
                        {
                            this.mIsDetailDirty = false;
                            foreach (InwardControlDetSC detSC in this.InwardControlDetails)
                            {
                                if (detSC.CDESTROY == "N")
                                {
                                    detSC.CALLOTED = "I";
                                }
                            }
                        }
                    }
                }
                else if (this.FrmActions.CurrFormState == FormStates.AddingNew)
                {
                    // The service's transaction number is written to the new register before it
                    // joins the navigator list.
                    this.InwardControlMst.NTRANSACTIONNO = Convert.ToInt32(e.vNTRANSACTIONNO);
                    this.Navigator.Add(this.InwardControlMst);
                    this.GetInwardRegisters();
                }

                else if (this.FrmActions.CurrFormState == FormStates.Deleting)
                {
                    this.Navigator.Delete(this.InwardControlMst);
                }
                this.Navigator.IsEnabled = true;
                // The tiles are recounted because the update branch may have changed CALLOTED
                // values.
                this.ShowSavedSuccessfully(e.Result);
                this.CalculateBalances();
            }

            this.IsLoading = false;
        }

        /// <summary>
        /// Receives one container holding the registers, dealer firm list, file class source,
        /// detail rows and issued-to data.
        /// </summary>
        private void mClient_GetChqBookInwardMstCompleted(object sender, GetChqBookInwardMstCompletedEventArgs e)
        {

            ListContainer lc = null;
            ObservableCollection<InwardControlDetSC> details = null;
            List<InwardControlMstSC> registers = null;
            List<GeneralCategorySC> listFilter = null;

            InwardControlIssueSC inwardIssue = null;

            // On error only the loading panel is hidden; IsLoading stays raised.
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
                this.DgvChqBookDetails.ShowLoadingPanel = false;
            }
            else if (e.Result != null)
            {

                lc = e.Result.DeSerialize();

                registers = lc.GetSourceOfType<List<InwardControlMstSC>>();
                listFilter = lc.GetSourceOfType<List<GeneralCategorySC>>();

                details = lc.GetSourceOfType<List<InwardControlDetSC>>().ToObservableCollection();
                inwardIssue = lc.GetSourceOfType<InwardControlIssueSC>();

                // The selection handler is detached while the grid source is replaced so the swap
                // does not trigger issued-to requests, and reattached afterwards.
                this.DgvChqBookDetails.CurrentItemChanged -= this.DgvChqBookDetails_CurrentItemChanged;
                // A missing register list becomes an empty list so the navigator always has a
                // source.
                this.Navigator.ListSource = registers ?? new List<InwardControlMstSC>();
                this.InwardControlDetails = details;

                this.CmbDealerFirmName.ItemsSource = listFilter;
                this.CmbFileClass.ItemsSource = lc.GetSourceOfType<ComboBoxSource>();
                this.InwardControlIssue = inwardIssue;
                this.GrdChqBookInwardList_ShowLoadingPanel(false);
                // The edited master is taken from the navigator only after its list is set.
                this.InwardControlMst = this.Navigator.GetCurrentItem<InwardControlMstSC>();
                this.DgvChqBookDetails.CurrentItemChanged += this.DgvChqBookDetails_CurrentItemChanged;
                // The page change handler is attached here, after the first load, so paging does
                // not start while the list is still empty.
                this.Navigator.PagerIndexChanged += this.Navigator_PageIndexChanged;
                this.CalculateBalances();
                this.IsLoading = false;
            }
        }
        /// <summary>
        /// Replaces the grid rows and issued-to data for the register chosen in the navigator.
        /// </summary>
        private void Master_GetChqBookInwardDetCompleted(object sender, GetChqBookInwardDetCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
                this.DgvChqBookDetails.ShowLoadingPanel = false;
            }
            else
            {
                // Detached during the swap for the same reason as in the master load, so the new
                // source does not fire issued-to requests.
                this.DgvChqBookDetails.CurrentItemChanged -= this.DgvChqBookDetails_CurrentItemChanged;
                var lc = e.Result.DeSerialize<ListContainer>();

                this.InwardControlDetails = lc.GetSourceOfType<List<InwardControlDetSC>>().ToObservableCollection();
                this.InwardControlIssue = lc.GetSourceOfType<InwardControlIssueSC>();

                this.DgvChqBookDetails.ShowLoadingPanel = false;
                this.DgvChqBookDetails.CurrentItemChanged += this.DgvChqBookDetails_CurrentItemChanged;

            }
        }

        #region IBaseControl Members

        /// <summary>
        /// Must run before the toolbar actions are used, since it hands these methods to
        /// FrmActions.
        /// </summary>
        public void IntializeCRUD()
        {
            this.FrmActions.AddFunc = this.AddMethod;
            this.FrmActions.SaveFunc = this.SaveMethod;
            this.FrmActions.EditFunc = this.EditMethod;
            this.FrmActions.CancelFunc = this.CancelMethod;
            this.FrmActions.DeleteFunc = this.DeleteMethod;
            this.FrmActions.ValidateFunc = this.ValidateForm;
            this.FrmActions.SearchFunc = this.SearchMethod;
        }

        public string GetTitle()
        {
            return "Inward Control";
        }

        /// <summary>
        /// Falls back to the current firm number when no register is loaded.
        /// </summary>
        public object GetExcelParameters()
        {
            return new ExcelOptionSC(WindowType.InwardChqControlForms, (this.InwardControlMst != null) ? this.InwardControlMst.NFIRMNUMBER : Company.CurrentFirmNumber);
        }

        public Operations GetCRUDControl()
        {
            return this.FrmActions;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// In multi-DP mode focus starts on the corporate firm combo, otherwise on the dealer firm
        /// combo.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return this.CmbCorpFirmCode;
                return this.CmbDealerFirmName;
            }
        }

        #endregion


        /// <summary>
        /// Aborts the client, detaches every handler attached by this control and drops item
        /// sources and control references.
        /// </summary>
        public void Dispose()
        {
            if (this.mClient != null)
                this.mClient.Abort();

            this.mClient.GetChqBookIssuedToCompleted -= this.Master_GetChqBookIssuedToCompleted;
            this.mClient.SaveChqBookInwardCompleted -= this.Master_SaveChqBookInwardCompleted;
            this.mClient.GetChqBookInwardMstCompleted -= this.mClient_GetChqBookInwardMstCompleted;
            this.mClient.GetChqBookInwardDetCompleted -= this.Master_GetChqBookInwardDetCompleted;

            this.TxtStartSlipNumber.LostFocus -= this.TxtStartSlipNumber_LostFocus;
            this.TxtNoOfSlipPerBook.LostFocus -= this.TxtStartSlipNumber_LostFocus;
            this.TxtNoBooks.LostFocus -= this.TxtStartSlipNumber_LostFocus;
            this.txtStartBookNo.LostFocus -= this.TxtStartSlipNumber_LostFocus;

            this.DgvChqBookDetails.ItemsSourceChanged -= this.DgvChqBookDetails_ItemsSourceChanged;
            this.DgvChqBookDetView.CellValueChanged -= this.DgvChqBookDetailsView_CellValueChanged;
            this.DgvChqBookDetView.RowUpdated -= this.DgvChqBookDetView_RowUpdated;
            this.DgvChqBookDetView.ShowingEditor -= this.DgvChqBookDetView_ShowingEditor;
            this.DgvChqBookDetails.CurrentItemChanged -= this.DgvChqBookDetails_CurrentItemChanged;

            this.DgvChqBookDetails.ItemsSource = null;
            this.DgvChqBookDetView = null;
            this.DgvChqBookDetails = null;

            this.CmbCorpFirmCode.ItemsSource = null;
            this.CmbDealerFirmName.ItemsSource = null;

            this.CmbInstructionType.ItemsSource = null;
            this.CmbCorpFirmCode = null;
            this.CmbDealerFirmName = null;

            this.CmbFileClass.ItemsSource = null;
            this.CmbFileClass = null;
            this.CmbInstructionType = null;
            this.ELPSF = null;
            this.TxtStartSlipNumber = null;
            this.TxtNoOfSlipPerBook = null;
            this.TxtNoBooks = null;
            this.txtStartBookNo = null;
            this.txtEndBookNo = null;

            this.cmbCharged = null;
            this.cmbApprove = null;
            this.dpKeeper = null;
            this.crdIssued = null;
            this.TileBalSlips = null;
            this.TileCancelledSlips = null;
            this.TIleBalBooks = null;
            this.TileCancelledBooks = null;
            this.TileTotalBooks = null;

        }


        /// <summary>
        /// Runs only when adding; a date before today shows a prompt but leaves the value valid, so
        /// the earlier date is kept.
        /// </summary>
        private void DtpInward_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.ValueChanging || e.UpdateSource == UpdateEditorSource.LostFocus)
            {
                if (e.Value != null && this.FrmActions.CurrFormState == FormStates.AddingNew)
                {
                    if ((e.Value as DateTime?) < DateTime.Now.Date)
                    {
                        // Removing the previous handler before attaching the new one keeps a
                        // single Closed handler however often the prompt is shown.
                        MyMessageHelper.Closed -= this.mMessageClosedHandler;
                        this.mMessageClosedHandler = this.Int_Closed;
                        MyMessageHelper.Closed += this.mMessageClosedHandler;
                        MyMessageHelper.ShowMessage("Inward date cannot be less than current date \n Are you sure want to Continue ?", LdMessageType.IsAlert);
                    }
                }
            }

        }
        /// <summary>
        /// Detaches itself so it runs once per prompt; a positive answer moves focus to the file
        /// class combo.
        /// </summary>
        private void Int_Closed(object sender, EventArgs obj)
        {
            MyMessageHelper.Closed -= this.mMessageClosedHandler;
            this.mMessageClosedHandler = null;
            if (MyMessageHelper.DialogResult == true)
            {
                BaseControl.SetFocus(this.CmbFileClass);
            }
        }



    }
}
