
/*
 * Edits remissier charges as a master-detail screen: the header record bound to layContainer is
 * paged through pgnRemissierCharges, and its per-fee sharing rows are shown in
 * dgvRemissierCharges. Data comes from MastersSrvClient asynchronously; each Get or Save call
 * subscribes its completion handler just before the call, and the handler unsubscribes itself
 * first. The CRUD toolbar calls MyAdd, MyEdit, MySave, MyDelete, MyCancel and MyValidate, and its
 * CurrFormState steers both the validation handlers and how a save result is applied to the pager.
 * For four NDPID values, save and delete first upload the per-fee rows as text and call the
 * service only from the upload-completed handler, which reuses _objRemiClosingParam, cSession and
 * cFormState.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.ServiceModel;
using AppControls;
using Ionic.Zip;
using DevExpress.Xpf.Editors;

using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.DataControls;
using BelmeRa.MastersRef;
using System.IO;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;

namespace BelmeRa.Masters
{
    using A = BelmeRa.Engine.ALetter;
    public partial class RemissierCharges : BaseControl, IBaseControl
    {
        /// <summary>
        /// Service client used for every fetch and save; Dispose aborts it and sets it to null, so
        /// no service call can be made after disposal.
        /// </summary>
        private MastersSrvClient _objService;

        /// <summary>
        /// Header records from the last full load; the pager's ListSource is this list, or a new
        /// empty list when the result held none.
        /// </summary>
        List<RemissierChargesSC> _objRemissierChargesList;
        /// <summary>
        /// Per-fee rows after normalization in the fetch handler, or rebuilt with default values by
        /// MyAdd.
        /// </summary>
        List<RemissierChargesDetailSC> _objRemissierChargesDetailList;
        /// <summary>
        /// Save parameters built by getData; MySave, MyDelete and UploadControl_FileUploadCompleted
        /// all send this same instance, so getData must run before any of them sends it.
        /// </summary>
        RemiClosingParam _objRemiClosingParam;
        /// <summary>
        /// Last name produced by saveFile.
        /// </summary>
        string cFile_Name = string.Empty;
        /// <summary>
        /// Generated upload name; UploadControl_FileUploadCompleted copies it into the parameters'
        /// FileName before saving.
        /// </summary>
        string cSession = string.Empty;
        /// <summary>
        /// Detail row focused in the grid, kept up to date by
        /// DgvRemissierCharges_CurrentItemChanged.
        /// </summary>
        RemissierChargesDetailSC _objRemissierChargesDetailSCRow;

        private string cMobile_No = string.Empty;
        /// <summary>
        /// Form state captured when save or delete starts, so the deferred save after an upload
        /// sends the same state.
        /// </summary>
        string cFormState = string.Empty;

        public RemissierCharges()
        {
            // Fetching with the ConvertToHex(7757) value as fee code makes the completion handler
            // rebuild the pager list and the sharing combos as well as the detail grid.
            InitializeComponent();
            _objService = ServiceFactory.GetMastersSrvClient();
            // A blank header with the current firm is bound first so the form has a data context
            // before the first fetch returns.
            RemissierChargesSC = new RemissierChargesSC();
            RemissierChargesSC.NFIRMNUMBER = Company.CurrentFirmNumber;

            // Controls start read-only; only MyAdd and MyEdit unlock them.
            manageControls(false);

            GetRemissierCharges(Company.CurrentFirmNumber, A.ALetterSC.ConvertToHex(7757));

            pgnRemissierCharges.PagerIndexChanged += new MyPager.PageIndexhandler(Pager_PagerIndexChanged);
            dgvRemissierCharges.CurrentItemChanged += new CurrentItemChangedEventHandler(DgvRemissierCharges_CurrentItemChanged);
        }

        public List<RemissierChargesSC> _RemissierChargesSC { get { return _objRemissierChargesList; } set { _objRemissierChargesList = value; } }

        public List<RemissierChargesDetailSC> _RemissierChargesDetailSC { get { return _objRemissierChargesDetailList; } set { _objRemissierChargesDetailList = value; } }

        /// <summary>
        /// The header record lives only as layContainer's DataContext; the getter returns null once
        /// Dispose has cleared layContainer.
        /// </summary>
        RemissierChargesSC RemissierChargesSC
        {
            get
            {
                if (layContainer != null)
                    return (RemissierChargesSC)layContainer.DataContext;
                return null;
            }
            set
            {
                // With no record bound there is nothing to edit or delete, so both toolbar actions
                // are turned off, and turned back on when a record is bound.
                if (value == null)
                {
                    crudMaster.AllowEditing = false;
                    crudMaster.AllowDeleting = false;
                }
                else
                {
                    crudMaster.AllowEditing = true;
                    crudMaster.AllowDeleting = true;
                }
                layContainer.DataContext = value;
            }
        }

        public RemissierChargesDetailSC mRemissierChargesDetailSC
        {
            get { return _objRemissierChargesDetailSCRow; }
            set { _objRemissierChargesDetailSCRow = value; }
        }

        /// <summary>
        /// The detail grid's ItemsSource, cast to an ObservableCollection; the grid must be bound
        /// to one before the getter is used.
        /// </summary>
        ObservableCollection<RemissierChargesDetailSC> CurrRemissierChargesDetailSC
        {
            get { return (ObservableCollection<RemissierChargesDetailSC>)dgvRemissierCharges.ItemsSource; }
            set { dgvRemissierCharges.ItemsSource = value; }
        }

        public string GetTitle()
        {
            return A.ALetterSC.ConvertToHex(455436);
        }

        public Operations GetCRUDControl()
        {
            return crudMaster;
        }

        public MyBackStage GetBackStageControl()
        {
            // No backstage panel is provided for this screen.
            return null;
        }

        public void IntializeCRUD()
        {
            // Wires the toolbar callbacks; each returns true to report it handled the action.
            crudMaster.SaveFunc = MySave;
            crudMaster.AddFunc = MyAdd;
            crudMaster.EditFunc = MyEdit;
            crudMaster.DeleteFunc = MyDelete;
            crudMaster.CancelFunc = MyCancel;
            crudMaster.ValidateFunc = MyValidate;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // With multiple DPs the DP detail editor takes focus first; otherwise the short
                // description does.
                if (Company.IsMultiDP)
                {
                    return dgcDpDetail;
                }

                return txtChargesShortDesc;
            }
        }

        public object GetExcelParameters()
        {
            if (RemissierChargesSC == null)
            {
                // With no record bound, the export falls back to the current company's firm
                // number.
                return new ExcelOptionSC(WindowType.RemissierCharges, Company.CurrentFirmNumber);
            }
            return new ExcelOptionSC(WindowType.RemissierCharges, RemissierChargesSC.NFIRMNUMBER);
        }

        public void Dispose()
        {
            if (_objService != null)
            {
                // The client is aborted and its completion handlers removed before the reference
                // is dropped, so a late reply cannot reach a disposed screen.
                _objService.Abort();
                _objService.GetRemissierChargesCompleted -= Master_GetRemissierChargesCompleted;
                _objService.SaveRemissierChargesCompleted -= Master_SaveRemissierChargesCompleted;
                _objService = null;
            }
            dgvRemissierCharges.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvRemissierCharges_CurrentItemChanged);
            pgnRemissierCharges.PagerIndexChanged -= new MyPager.PageIndexhandler(Pager_PagerIndexChanged);
            chkSharingOnIndividual.Validate -= chkSharingOnIndividual_Validate;
            dgvRemissierChargesView.CellValueChanged -= DgvRemissierChargesView_CellValueChanged;
            cboSharingOn.SelectedIndexChanged -= cboSharingOn_SelectedIndexChanged;
            txtOnGross.Validate -= txtOnGross_Validate;
            txtOnNet.Validate -= txtOnNet_Validate;
            chkSharingOnIndividual.Checked -= chkSharingOnIndividual_Checked;
            // Clearing the bound record must come before crudMaster and layContainer are set to
            // null below, because the setter writes to both.
            RemissierChargesSC = null;
            _RemissierChargesSC = null;
            _RemissierChargesDetailSC = null;
            mRemissierChargesDetailSC = null;
            // Likewise the detail setter writes to dgvRemissierCharges, which is only set to null
            // afterward.
            CurrRemissierChargesDetailSC = null;
            txtAcceptanceCharges = null;
            txtOnGross = null;
            txtOnNet = null;
            txtChargesShortDesc = null;
            chkSharingOnIndividual = null;
            cboSharingOn = null;
            crudMaster = null;
            dgvRemissierCharges = null;
            layContainer = null;
            dgcDpDetail = null;
            cboSharingOnSettings = null;
            isPercentCol = null;
            isRupeeCol = null;
            feeDescCol = null;
            NSHARINGONNETCol = null;
            NSHARINGPERCENTCol = null;
            dgvRemissierChargesView = null;
            cMobile_No = null;
            layContainerMaster = null;
            dcDpDetail = null;
            pgnRemissierCharges = null;
        }


        #region Event Handler

        /// <summary>
        /// Event calls while focused row is changing by click, keyboard, programmatically fire an Event and we can customize seleted row 
        /// Here based on grid selected we change layout manager
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvRemissierCharges_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // The as-cast leaves the field null when the focused row is not a detail row, for
            // example with no row focused.
            mRemissierChargesDetailSC = this.dgvRemissierChargesView.FocusedRowData.Row as RemissierChargesDetailSC;
        }

        /// <summary>
        /// Currentpage indexchanged event for pager control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Pager_PagerIndexChanged(object sender, DevExpress.Xpf.Editors.DataPager.DataPagerPageIndexChangedEventArgs e)
        {
            // The pager has already moved, so the bound record is switched to the new current item
            // before its detail rows are fetched by its fee code.
            DisplayCurrentRecord();
            GetRemissierCharges(RemissierChargesSC.NFIRMNUMBER, RemissierChargesSC.CREMIFEESCODE);
        }

        private void chkSharingOnIndividual_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // The checkbox only changes which editors are active while adding or editing; in view
            // mode validation does nothing.
            if (e.Value != null)
            {
                if (crudMaster.CurrFormState == FormStates.AddingNew || crudMaster.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if ((bool)e.Value)
                    {
                        // When checked, individual breakup is refused (returning with nothing
                        // changed) if a header amount is already above zero, or if a sharing
                        // option other than the ConvertToHex(39979) value is selected.
                        if (Convert.ToString(cboSharingOn.SelectedItem) != "")
                        {
                            if (RemissierChargesSC.NSHARINGONNET > 0 || RemissierChargesSC.NSHARINGPERCENT > 0 || Convert.ToString(cboSharingOn.SelectedItem) != A.ALetterSC.ConvertToHex(39979))
                            {
                                return;
                            }
                        }
                        else
                        {
                            if (RemissierChargesSC.NSHARINGONNET > 0 || RemissierChargesSC.NSHARINGPERCENT > 0)
                            {
                                return;
                            }
                        }
                        // Example: checked, combo on the ConvertToHex(39979) value, both amounts
                        // 0, so the grid is enabled and the header sharing editors are disabled
                        // and no longer required.
                        dgvRemissierCharges.IsEnabled = true;
                        textBoxsStatus(false);
                    }
                    else
                    {
                        // Unchecked hands the sharing back to the header editors and locks the
                        // grid.
                        dgvRemissierCharges.IsEnabled = false;
                        textBoxsStatus(true);
                    }
                }
            }
        }
        private void DgvRemissierChargesView_CellValueChanged(Object sender, CellValueChangedEventArgs e)
        {
            // Changes reported for a row handle that is not a real row are ignored.
            if (e.RowHandle == GridControl.InvalidRowHandle)
                return;
            RemissierChargesDetailSC objclsRemissierChargesDetailSC = (RemissierChargesDetailSC)e.Row;

            if (objclsRemissierChargesDetailSC != null)
            {
                // The two amount columns exclude each other per row: a value in one clears the
                // other, and a row whose CRUPEESPERCENT equals the ConvertToHex(10297) value has
                // both cleared.
                if (e.Column.FieldName == A.ALetterSC.ConvertToHex(455469))
                {
                    if (objclsRemissierChargesDetailSC.CRUPEESPERCENT == A.ALetterSC.ConvertToHex(10297))
                    {
                        objclsRemissierChargesDetailSC.NSHARINGPERCENT = 0;
                        objclsRemissierChargesDetailSC.NSHARINGONNET = 0;
                    }
                    else
                    {
                        objclsRemissierChargesDetailSC.NSHARINGPERCENT = 0;
                    }
                }
                else if (e.Column.FieldName == A.ALetterSC.ConvertToHex(455496))
                {
                    if (objclsRemissierChargesDetailSC.CRUPEESPERCENT == A.ALetterSC.ConvertToHex(10297))
                    {
                        objclsRemissierChargesDetailSC.NSHARINGPERCENT = 0;
                        objclsRemissierChargesDetailSC.NSHARINGONNET = 0;
                    }
                    else
                    {
                        objclsRemissierChargesDetailSC.NSHARINGONNET = 0;
                    }
                }
                else if (e.Column.FieldName == A.ALetterSC.ConvertToHex(455527))
                {
                    // In this third column the only reset happens when the row holds the
                    // ConvertToHex(10297) value, which clears both amounts.
                    if (objclsRemissierChargesDetailSC.CRUPEESPERCENT == A.ALetterSC.ConvertToHex(10297))
                    {
                        objclsRemissierChargesDetailSC.NSHARINGPERCENT = 0;
                        objclsRemissierChargesDetailSC.NSHARINGONNET = 0;
                    }
                }
            }

        }

        private void cboSharingOn_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Re-runs the three editors' Validate handlers so their rules are applied again
            // against the newly selected sharing option.
            bool isValid_NSHARINGPERCENT = txtOnGross.DoValidate();
            bool isValid_NSHARINGONNET = txtOnNet.DoValidate();
            bool isValid_chkSharingOnIndividual = chkSharingOnIndividual.DoValidate();
        }
        private void txtOnGross_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Guards against validation firing after Dispose has set crudMaster to null.
            if (crudMaster == null) return;
            if (crudMaster.CurrFormState == FormStates.AddingNew || crudMaster.CurrFormState == FormStates.UpdatingPrevious)
            {
                if (e.Value != null)
                {
                    // For the ConvertToHex(39979) option no header sharing applies, so both header
                    // amounts are zeroed whatever was typed.
                    if (Convert.ToString(cboSharingOn.SelectedItem) == A.ALetterSC.ConvertToHex(39979))
                    {
                        RemissierChargesSC.NSHARINGPERCENT = 0.00;
                        RemissierChargesSC.NSHARINGONNET = 0.00;

                }
                    else
                    {
                    // With the ConvertToHex(455556) option, a value above 100 is rejected and the
                    // model is left unchanged; 100 itself is accepted.
                    if (Convert.ToDouble(e.Value) > 100 && Convert.ToString(cboSharingOn.SelectedItem) == A.ALetterSC.ConvertToHex(455556))
                    {
                        e.IsValid = false;
                        e.ErrorContent = A.ALetterSC.ConvertToHex(455571);
                        return;
                    }
                    else
                    {
                        e.IsValid = true;
                        // Header gross and net sharing exclude each other: entering 12 here sets
                        // NSHARINGONNET to 0.00, while entering 0 leaves it alone.
                        if (Convert.ToDouble(e.Value) > 0)
                        { RemissierChargesSC.NSHARINGONNET = 0.00; }
                    }
                }
            }
            }

        }
        private void txtOnNet_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (crudMaster == null) return;
            if (crudMaster.CurrFormState == FormStates.AddingNew || crudMaster.CurrFormState == FormStates.UpdatingPrevious)
            {
                if (e.Value != null)
                {
                    if (Convert.ToString(cboSharingOn.SelectedItem) == A.ALetterSC.ConvertToHex(39979))
                    {
                        RemissierChargesSC.NSHARINGPERCENT = 0.00;
                        RemissierChargesSC.NSHARINGONNET = 0.00;

                }
                    else
                    {
                        // Mirror of txtOnGross_Validate: same 100 limit for the
                        // ConvertToHex(455556) option, but a positive value here clears
                        // NSHARINGPERCENT instead.
                        if (Convert.ToDouble(e.Value) > 100 && Convert.ToString(cboSharingOn.SelectedItem) == A.ALetterSC.ConvertToHex(455556))
                        {
                            e.IsValid = false;
                            e.ErrorContent = A.ALetterSC.ConvertToHex(455571);
                            return;
                        }
                        else
                        {
                            e.IsValid = true;
                            if (Convert.ToDouble(e.Value) > 0)
                            { RemissierChargesSC.NSHARINGPERCENT = 0.00; }
                        }
                    }
                }
            }
        }

        private void chkSharingOnIndividual_Checked(object sender, RoutedEventArgs e)
        {
            // Individual breakup can stay checked only when the combo holds the
            // ConvertToHex(39979) value, or is empty with both header amounts at zero; otherwise
            // the user is told and the box is unchecked again.
            if (crudMaster.CurrFormState == FormStates.AddingNew || crudMaster.CurrFormState == FormStates.UpdatingPrevious)
            {
                if (Convert.ToString(cboSharingOn.SelectedItem) != "")
                {
                    if (Convert.ToString(cboSharingOn.SelectedItem) != A.ALetterSC.ConvertToHex(39979))
                    {
                        base.ShowInformation(A.ALetterSC.ConvertToHex(455636));
                        chkSharingOnIndividual.IsChecked = false;
                    }
                }
                else
                {
                    if (RemissierChargesSC.NSHARINGONNET > 0 || RemissierChargesSC.NSHARINGPERCENT > 0)
                    {
                        base.ShowInformation(A.ALetterSC.ConvertToHex(455636));
                        chkSharingOnIndividual.IsChecked = false;
                    }
                }
            }
        }

        #endregion

        #region Service Events

        /// <summary>
        /// Async service event invokes while all remissier charges records fetching async from implementation when call GetRemissierChargesAsync
        /// Here data convert to desire format and bind to grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Master_GetRemissierChargesCompleted(object sender, GetRemissierChargesCompletedEventArgs e)
        {
            // Unsubscribes first so the next GetRemissierCharges call, which subscribes again,
            // does not cause this handler to run twice.
            _objService.GetRemissierChargesCompleted -= Master_GetRemissierChargesCompleted;

            if (e.Error != null)
            {
                ExceptionType? _em = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                // The result is a serialized ListContainer; lists are pulled from it by type.
                ListContainer _lc = Decompressor.DeSerialize<ListContainer>(e.Result);

                // UserState carries the fee code passed at fetch time; only the ConvertToHex(7757)
                // value triggers a full reload of headers and combos, while other codes only
                // refresh the detail grid.
                if (Convert.ToString(e.UserState) == A.ALetterSC.ConvertToHex(7757))
                {
                    _objRemissierChargesList = _lc.GetSourceOfType<List<RemissierChargesSC>>(0);

                    if (_objRemissierChargesList == null)
                    {
                        pgnRemissierCharges.ListSource = new List<RemissierChargesSC>();
                    }
                    else
                    {
                        pgnRemissierCharges.ListSource = _objRemissierChargesList;
                    }

                    ComboBoxSource _lstCboSrc = _lc.GetSourceOfType<ComboBoxSource>(0);
                    cboSharingOn.ItemsSource = _lstCboSrc;
                    // The grid column editor gets Extensions.Clone of the source, while the form
                    // combo gets the original instance.
                    cboSharingOnSettings.ItemsSource = Extensions.Clone(_lstCboSrc);
                    // After a full reload the pager goes to the first page and that item becomes
                    // the bound record.
                    pgnRemissierCharges.MoveToFirstPage();
                    RemissierChargesSC = (RemissierChargesSC)pgnRemissierCharges.GetCurrentItem<RemissierChargesSC>();
                }

                _objRemissierChargesDetailList = _lc.GetSourceOfType<List<RemissierChargesDetailSC>>(0);
                // Normalizes each row: a blank CRUPEESPERCENT, or one equal to the
                // ConvertToHex(8237) value, becomes the ConvertToHex(10297) value, and a blank
                // CValueMember becomes the ConvertToHex(39979) value, matching the defaults MyAdd
                // uses.
                _objRemissierChargesDetailList = _objRemissierChargesDetailList.Select(row => new RemissierChargesDetailSC { NFEESCODE = row.NFEESCODE, CFEESDESCRIPTION = row.CFEESDESCRIPTION, CRUPEESPERCENT = (string.IsNullOrWhiteSpace(row.CRUPEESPERCENT) || row.CRUPEESPERCENT == A.ALetterSC.ConvertToHex(8237)) ? A.ALetterSC.ConvertToHex(10297) : row.CRUPEESPERCENT, CValueMember = string.IsNullOrWhiteSpace(row.CValueMember) ? A.ALetterSC.ConvertToHex(39979) : row.CValueMember, NSHARINGPERCENT = row.NSHARINGPERCENT, NSHARINGONNET = row.NSHARINGONNET }).ToList();
                CurrRemissierChargesDetailSC = _objRemissierChargesDetailList.ToObservableCollection();
            }

            // Cleared on both success and error so the busy indicator never stays on.
            IsLoading = false;
        }


        /// <summary>
        /// Async service event invokes while saving remissier charges records async from implementation when call SaveRemissierChargesAsync
        /// Based on operation mode (CurrFormState) new remissier charges data is added to existing list or deleted remissier charges data is removed from existing list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Master_SaveRemissierChargesCompleted(Object sender, SaveRemissierChargesCompletedEventArgs e)
        {
            _objService.SaveRemissierChargesCompleted -= Master_SaveRemissierChargesCompleted;

            if (e.Error == null)
            {
                // The pager entry is updated to match the form state: commit a pending edit,
                // append the new record, or remove the deleted one.
                if (crudMaster.CurrFormState == FormStates.UpdatingPrevious && pgnRemissierCharges.IsEditingItem)
                {
                    pgnRemissierCharges.CommitEdit();
                }
                else if (crudMaster.CurrFormState == FormStates.AddingNew)
                {
                    pgnRemissierCharges.Add(RemissierChargesSC);
                }
                else if (crudMaster.CurrFormState == FormStates.Deleting)
                {
                    pgnRemissierCharges.Delete(RemissierChargesSC);
                }

                dgvRemissierCharges.RefreshData();

                // On success the screen returns to read-only browsing; on error the controls and
                // the disabled pager stay as they are, so the user can correct the input and save
                // again.
                manageControls(false);
                pgnRemissierCharges.IsEnabled = true;
                base.ShowSavedSuccessfully(e.Result);
            }
            else
            {
                ExceptionType? _em = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }

            IsLoading = false;
        }

        /// <summary>
        /// File Writer
        /// </summary>
        /// <param name="sFile_Name"></param>
        private void File_Writer(string sFile_Name, string cToEmailID, string cCCMailID)
        {
            // Builds one log line from the given text, today's date, the current time and the CC
            // value, each formatted by ConvertToHex strings.
            string cStringToWrite = sFile_Name + A.ALetterSC.ConvertToHex(7419) + DateTime.Today.ToString(A.ALetterSC.ConvertToHex(7434)) + A.ALetterSC.ConvertToHex(7455) + DateTime.Now.ToString(A.ALetterSC.ConvertToHex(7472)) + A.ALetterSC.ConvertToHex(7489) + cCCMailID;
            // The file is named from a fixed prefix, the To value and today's date, so lines from
            // one day go to one file; Append mode adds to it and FileShare.ReadWrite lets other
            // writers open it at the same time.
            using (StreamWriter objWrtTxt = new StreamWriter((Stream)System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + A.ALetterSC.ConvertToHex(7512) + cToEmailID + DateTime.Today.ToString(A.ALetterSC.ConvertToHex(7551)) + A.ALetterSC.ConvertToHex(7568), FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                objWrtTxt.WriteLine(cStringToWrite);
                objWrtTxt.Close();
            }
        }
        /// <summary>
        /// Get GUID...
        /// </summary>
        /// <returns></returns>
        private string saveFile()
        {
            // The new GUID in the formatted name makes each upload name unique even when two saves
            // happen in the same timestamp.
            cFile_Name = String.Format(A.ALetterSC.ConvertToHex(9936), DateTime.Now, Guid.NewGuid().ToString() + A.ALetterSC.ConvertToHex(9997));
            return cFile_Name;
        }

        #endregion

        #region Service Method Calls

        private void GetRemissierCharges(int nFirmno, string cFeecode)
        {
            IsLoading = true;
            // Subscribed per call; the completion handler removes itself.
            _objService.GetRemissierChargesCompleted += Master_GetRemissierChargesCompleted;

            if (RemissierChargesSC != null)
            {
                // Fills in a missing fee code on the bound record; the fetch itself always uses
                // the cFeecode argument.
                if (RemissierChargesSC.CREMIFEESCODE == null)
                    RemissierChargesSC.CREMIFEESCODE = A.ALetterSC.ConvertToHex(7757);
                // cFeecode is passed as the fee code and again as the last argument, which the
                // generated async pattern returns as e.UserState.
                _objService.GetRemissierChargesAsync(nFirmno, cFeecode, cFeecode);
            }
            else
            {
                _objService.GetRemissierChargesAsync(nFirmno, cFeecode, cFeecode);
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Display Current slected row by display in controls
        /// </summary>
        private void DisplayCurrentRecord()
        {
            RemissierChargesSC = (RemissierChargesSC)pgnRemissierCharges.GetCurrentItem<RemissierChargesSC>();
        }

        private void manageControls(bool isedit)
        {
            // Enables or disables the control group identified by the ConvertToHex(22440) key,
            // then grid editing overall and the three sharing columns.
            MyControlManager.IsEnabled(this, A.ALetterSC.ConvertToHex(22440), isedit);
            dgvRemissierChargesView.AllowEditing = isedit;
            dgvRemissierChargesView.AllowEditingColumns(isedit, isPercentCol, NSHARINGPERCENTCol, NSHARINGONNETCol);
        }

        private RemiClosingParam getData()
        {
            ComboBoxData _objSelItem;
            _objSelItem = _objSelItem = cboSharingOn.SelectedItem as ComboBoxData;
            // A missing breakup flag is defaulted on the bound record itself, so the form keeps
            // the default after the save.
            if (RemissierChargesSC.CINDIVIDUALBREAKUP == null)
            {
                RemissierChargesSC.CINDIVIDUALBREAKUP = A.ALetterSC.ConvertToHex(8237);
            }

            _objRemiClosingParam = new RemiClosingParam
            {
                NfirmNumber = RemissierChargesSC.NFIRMNUMBER,
                CREMIFEESCODE = RemissierChargesSC.CREMIFEESCODE,
                CREMIFEESDESCRIPTION = RemissierChargesSC.CREMIFEESDESCRIPTION,
                NSHARINGPERCENT = RemissierChargesSC.NSHARINGPERCENT,
                NSHARINGONNET = RemissierChargesSC.NSHARINGONNET,
                CINDIVIDUALBREAKUP = RemissierChargesSC.CINDIVIDUALBREAKUP,
                Icfiledirectory = A.ALetterSC.ConvertToHex(7757),
            };

            // With no sharing option selected, CRP is sent as an empty string.
            if (_objSelItem == null)
            {
                _objRemiClosingParam.CRP = "";
            }
            else
            {
                _objRemiClosingParam.CRP = _objSelItem.CValueMember;
            }

            // Checked Individual Break up Is Checked is true then Convert DataGrid To CSV FIle and return File_Name Object.
            if (chkSharingOnIndividual.IsChecked == true)
            {
                _objRemiClosingParam.FileName = GetFileContecnt();
            }
            else
            {
                // Without individual breakup the FileName carries the ConvertToHex(7757) value
                // instead of row content.
                _objRemiClosingParam.FileName = A.ALetterSC.ConvertToHex(7757);
            }
            return _objRemiClosingParam;
        }

        private string GetFileContecnt()
        {
            // One text line per grid row, with five fields joined by the ConvertToHex(9902)
            // separator: fee code, description, CRUPEESPERCENT, NSHARINGPERCENT and NSHARINGONNET;
            // for example code 3 with amounts 5 and 0 ends in "5<sep>0".
            return string.Join(Environment.NewLine, CurrRemissierChargesDetailSC.Select(r => r.NFEESCODE.ToString() + A.ALetterSC.ConvertToHex(9902) + r.CFEESDESCRIPTION + A.ALetterSC.ConvertToHex(9902) + r.CRUPEESPERCENT + A.ALetterSC.ConvertToHex(9902) + r.NSHARINGPERCENT.ToString() + A.ALetterSC.ConvertToHex(9902) + r.NSHARINGONNET.ToString()).ToArray());

        }
        /// <summary>
        /// Enabled state and required flag are switched together, so disabled editors are not
        /// reported as missing values.
        /// </summary>
        private void textBoxsStatus(bool Status)
        {
            cboSharingOn.IsEnabled = Status;
            MyControlManager.SetIsRequired(cboSharingOn, Status);
            txtOnGross.IsEnabled = Status;
            MyControlManager.SetIsRequired(txtOnGross, Status);
            txtOnNet.IsEnabled = Status;
            MyControlManager.SetIsRequired(txtOnNet, Status);
        }
        #endregion

        #region CRUD Implementation : Save, Add, Edit, Cancel, Delete, Refresh
        private bool MyAdd()
        {
            // A new record starts from the same fee codes as the current grid, but with default
            // type, option and zero amounts.
            var currRemissierChargesDetailList = from _objlst in CurrRemissierChargesDetailSC
                                                 select new RemissierChargesDetailSC
                                                 {
                                                     NFEESCODE = _objlst.NFEESCODE,
                                                     CFEESDESCRIPTION = _objlst.CFEESDESCRIPTION,
                                                     CRUPEESPERCENT = A.ALetterSC.ConvertToHex(10297),
                                                     CValueMember = A.ALetterSC.ConvertToHex(39979),
                                                     NSHARINGPERCENT = 0,
                                                     NSHARINGONNET = 0,
                                                 };
            _objRemissierChargesDetailList = currRemissierChargesDetailList.ToList();
            CurrRemissierChargesDetailSC = _objRemissierChargesDetailList.ToObservableCollection();
            dgvRemissierCharges.ItemsSource = CurrRemissierChargesDetailSC;
            manageControls(true);
            // Re-validating the checkbox reapplies which of the grid or the header editors are
            // active for the new record.
            bool isEdit = chkSharingOnIndividual.DoValidate();

            RemissierChargesSC = new RemissierChargesSC();
            RemissierChargesSC.NFIRMNUMBER = Company.Current.NFIRMNUMBER;
            // The pager is locked so navigation cannot replace the record being added.
            this.pgnRemissierCharges.IsEnabled = false;
            this.dgcDpDetail.Focus();
            return true;
        }

        private bool MySave()
        {
            // All three editors are validated again before building the save parameters, so any
            // value their Validate handlers reset is cleared on the model first.
            bool isValid_NSHARINGPERCENT = txtOnGross.DoValidate();
            bool isValid_NSHARINGONNET = txtOnNet.DoValidate();
            bool isValid_chkSharingOnIndividual = chkSharingOnIndividual.DoValidate();
            this.pgnRemissierCharges.IsEnabled = false;
            cFormState = crudMaster.GetCurrentFormState();
            // NDPID comes from the company list for the record's firm; SingleOrDefault gives the
            // default when no company matches and throws if more than one does.
            RemissierChargesSC.NDPID = Data.Companies.Where(e => e.NFIRMNUMBER == RemissierChargesSC.NFIRMNUMBER).Select(r => r.NDPID).SingleOrDefault();
            base.IsLoading = true;
            // For these four NDPID values the save path writes a log line and may first upload the
            // per-fee rows.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                File_Writer(A.ALetterSC.ConvertToHex(3611), A.ALetterSC.ConvertToHex(3618), A.ALetterSC.ConvertToHex(455699));

                cSession = string.Empty;
                // getData also stores the parameters in _objRemiClosingParam, which the direct
                // save below and the upload-completed handler both send.
                string cFileName = getData().FileName;
                if (!String.IsNullOrEmpty(cFileName))
                {
                    // With non-empty FileName content, the service save is deferred: the content
                    // is queued on the uploader under a new unique name, and
                    // UploadControl_FileUploadCompleted performs the save.
                    cSession = saveFile();
                    muplUploader.WebHandlerUri = ServiceFactory.GetWebHandlerUri(A.ALetterSC.ConvertToHex(35693));
                    muplUploader.Visibility = Visibility.Visible;
                    muplUploader.AddItem(cFileName, cSession, true);
                    return true;
                }

                _objService.SaveRemissierChargesCompleted += Master_SaveRemissierChargesCompleted;
                _objService.SaveRemissierChargesAsync(_objRemiClosingParam, cFormState, null);
                return true;
            }
            _objService.SaveRemissierChargesCompleted += Master_SaveRemissierChargesCompleted;
            // Other NDPID values save directly, with no log line and no upload.
            _objService.SaveRemissierChargesAsync(getData(), cFormState, null);

            return true;
        }

        private bool MyDelete()
        {
            // Same flow as MySave without the log line; the delete state captured here makes the
            // completion handler remove the record from the pager.
            bool isValid_chkSharingOnIndividual = chkSharingOnIndividual.DoValidate();
            cFormState = crudMaster.GetCurrentFormState();

            RemissierChargesSC.NDPID = Data.Companies.Where(ec => ec.NFIRMNUMBER == RemissierChargesSC.NFIRMNUMBER).Select(r => r.NDPID).SingleOrDefault();
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                cSession = string.Empty;
                string cFileName = getData().FileName;
                if (!String.IsNullOrEmpty(cFileName))
                {
                    cSession = saveFile();
                    muplUploader.WebHandlerUri = ServiceFactory.GetWebHandlerUri(A.ALetterSC.ConvertToHex(35693));
                    muplUploader.Visibility = Visibility.Visible;
                    muplUploader.AddItem(cFileName, cSession, true);
                    return true;
                }

                _objService.SaveRemissierChargesCompleted += Master_SaveRemissierChargesCompleted;
                _objService.SaveRemissierChargesAsync(_objRemiClosingParam, cFormState, null);
                return true;
            }
            _objService.SaveRemissierChargesCompleted += Master_SaveRemissierChargesCompleted;
            _objService.SaveRemissierChargesAsync(getData(), cFormState, null);

            return true;
        }

        private bool MyEdit()
        {
            this.pgnRemissierCharges.IsEnabled = false;
            ((ModelBase<RemissierChargesSC>)RemissierChargesSC).BeginEdit();
            manageControls(true);
            // The short description and DP detail are disabled after manageControls(true) has
            // enabled the group, so they stay read-only while editing.
            this.txtChargesShortDesc.IsEnabled = false;
            this.dgcDpDetail.IsEnabled = false;
            bool isEdit = chkSharingOnIndividual.DoValidate();
            txtChargesShortDesc.Focus();
            return true;
        }

        private bool MyCancel()
        {
            bool isChecked = chkSharingOnIndividual.DoValidate();
            ((ModelBase<RemissierChargesSC>)RemissierChargesSC).CancelEdit();
            dgvRemissierCharges.IsEnabled = true;

            DisplayCurrentRecord();
            manageControls(false);
            pgnRemissierCharges.IsEnabled = true;
            // With no current item in the pager, the default fee code reloads everything for the
            // current firm.
            if (RemissierChargesSC != null)
            {
                GetRemissierCharges(RemissierChargesSC.NFIRMNUMBER, RemissierChargesSC.CREMIFEESCODE);
            }
            else
            {
                GetRemissierCharges(Company.Current.NFIRMNUMBER, A.ALetterSC.ConvertToHex(7757));
            }

            return true;
        }

        private bool MyValidate()
        {
            // The non-short-circuit | runs both validations, so errors in the form and in the grid
            // are shown together even when the first one fails.
            if (!MyValidationHelper.IsValid(this.layContainer) | !MyValidationHelper.IsValid(this.dgvRemissierChargesView, this))
                return false;

            return true;
        }
        #endregion

        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            // FileName held the uploaded row content; it is replaced by the generated upload name
            // before the deferred save is sent.
            _objRemiClosingParam.FileName = cSession;

            // Sends the parameters, session and form state set up earlier by MySave or MyDelete.
            _objService.SaveRemissierChargesCompleted += Master_SaveRemissierChargesCompleted;
            _objService.SaveRemissierChargesAsync(_objRemiClosingParam, cFormState, null);
            muplUploader.Visibility = Visibility.Collapsed;
        }
    }
}
