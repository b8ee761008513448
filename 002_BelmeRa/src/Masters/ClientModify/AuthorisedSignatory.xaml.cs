/*
 * Shows a client's authorised signatories in two grids, an old list and an editable new list, both
 * read and written through properties that go straight to each grid's ItemsSource. Whenever either
 * grid gets a new source, a Success/Warning/Error lookup is attached to its status column. Rows
 * inserted into the new grid receive a serial number and the Success code, while an updated row is
 * marked with the Error code. The revert checkbox asks the masters service for revert details
 * asynchronously, and the completion handler loads the returned rows into the new list. Dispose
 * aborts the service client and unhooks its completion event.
 */
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.MastersRef;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using System.Windows;

using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using static BelmeRa.Model.Masters.Client.ClientBaseSC;


namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for AuthorisedSignatory.xaml
    /// </summary>
    public partial class AuthorisedSignatory : BaseControl, IBaseControl
    {
        #region PROPERTIES
        /// <summary>
        /// Set to the row count only after revert details are loaded; inserting rows does not
        /// change it.
        /// </summary>
        public int TotalASRecord = 0;
        ComboBoxSource _cboAssStatus;
        MastersSrvClient _MasterSrv;
        ClModifyMain _CurrParent;
        /// <summary>
        /// Holds CHECKED or UNCHECKED for the latest revert request and is read back by the
        /// completion handler, so a second toggle before the first reply overwrites it.
        /// </summary>
        string myActionType = string.Empty;
        #endregion
        #region CONSTRUCTOR
        public AuthorisedSignatory()
        {
            InitializeComponent();
            _MasterSrv = ServiceFactory.GetMastersSrvClient();
            // Hooked once per instance; Dispose removes this same handler.
            _MasterSrv.GetRevertDetailsCompleted += MastersSrvClient_GetRevertDetailsCompleted;
        }
        #endregion
        #region METHODS
        /// <summary>
        /// Builds a fresh three-item lookup on each call and applies it to the status columns of
        /// both grids.
        /// </summary>
        private void SetAuthorisedSignatoryChildStatus()
        {
            ComboBoxSource lstASSStatus = new ComboBoxSource();
            lstASSStatus.Add(new ComboBoxData { CValueMember = StatusType.Success.ToCode(), DisplayMember = StatusType.Success.ToValue() });
            lstASSStatus.Add(new ComboBoxData { CValueMember = StatusType.Warning.ToCode(), DisplayMember = StatusType.Warning.ToValue() });
            lstASSStatus.Add(new ComboBoxData { CValueMember = StatusType.Error.ToCode(), DisplayMember = StatusType.Error.ToValue() });
            AppHelpers.SetComboSource(DgvAuthSignViewNew, ColAssStatus.FieldName, lstASSStatus);
            AppHelpers.SetComboSource(DgvAuthSignOld, ColAssStatusModify.FieldName, lstASSStatus);
        }

        /// <summary>
        /// Unlike the child lookup, this one holds only the Success entry.
        /// </summary>
        private void SetAuthorisedSignatoryStatus()
        {
            _cboAssStatus = new ComboBoxSource();
            _cboAssStatus.Add(new ComboBoxData { CValueMember = StatusType.Success.ToCode(), DisplayMember = StatusType.Success.ToValue() });
        }

        private void DgvAuthSignViewNew_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            // Rows that failed validation get no defaults or status changes.
            if (e.HasErrors)
                return;

            if (e.RowState == RowState.I)
            {
                SetAuthorisedSignatoryStatus();
                // The serial number is the list count plus one, e.g. with three rows listed it
                // writes 4; these cell writes target the row after the focused one.
                DgvAuthSignViewNew.SetCellValue(tableViewAssStatus.FocusedRowHandle + 1, ClntAsSrNo.FieldName, AuthSignatureNewList.Count + 1);
                DgvAuthSignViewNew.SetCellValue(tableViewAssStatus.FocusedRowHandle + 1, ColAssStatus.FieldName, _cboAssStatus);
                DgvAuthSignViewNew.SetCellValue(tableViewAssStatus.FocusedRowHandle  + 1, ColAssStatusModify.FieldName, "");
                var newItem = (BOAutorisedSignatorySC)e.NewItem;
                if (newItem != null)
                {
                    // Writes the same serial number and Success code directly onto the inserted
                    // object as well as into the grid cells.
                    newItem.NROWNO = AuthSignatureNewList.Count + 1;
                    newItem.CASSTATUSNEW = StatusType.Success.ToCode();
                }
                // This write uses the focused row itself, not the row after it.
                DgvAuthSignViewNew.SetCellValue(tableViewAssStatus.FocusedRowHandle, ColAssNameNew.FieldName, Constants.UNCHECKED);
            }
            else if (e.RowState == RowState.U)
            {
                // Any accepted edit of an existing row sets its status to the Error code.
                DgvAuthSignViewNew.SetCellValue(tableViewAssStatus.FocusedRowHandle, ColAssStatus.FieldName, StatusType.Error.ToCode());
            }
        }

        private void DgvAuthSignOld_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            // Replacing the source, as ClearData and the revert load do, reattaches the status
            // lookups through this handler.
            SetAuthorisedSignatoryChildStatus();
        }

        private void DgvAuthSignNew_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            SetAuthorisedSignatoryChildStatus();
        }

        public void ClearData()
        {
            // Assigns new empty collections rather than clearing the old ones, so both grids
            // rebind.
            AuthSignatureOldList = new ObservableCollection<BOAutorisedSignatorySC>();
            AuthSignatureNewList = new ObservableCollection<BOAutorisedSignatorySC>();
        }

        #endregion

        #region ADD & EDIT & Dispose

        public void Dispose()
        {
            // Abort, unhook, then null the field, so a second Dispose call does nothing.
            if (_MasterSrv != null)
            {
                _MasterSrv.Abort();
                _MasterSrv.GetRevertDetailsCompleted -= MastersSrvClient_GetRevertDetailsCompleted;
                _MasterSrv = null;
            }
        }

        #endregion

        #region IBaseControl

        public string GetTitle()
        {
            return "";
        }

        public Operations GetCRUDControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Has no setter or initializer, so it always returns null.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl { get; }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion

        #region PROPERTIES
        public ClientBaseSC Data
        {
            // Returns null when the DataContext is not a ClientBaseSC.
            get { return DataContext as ClientBaseSC; }
            set { DataContext = value; }
        }

        public ObservableCollection<BOAutorisedSignatorySC> AuthSignatureNewList
        {
            // Returns null when the grid's source is not an ObservableCollection of this type.
            get { return this.DgvAuthSignViewNew.ItemsSource as ObservableCollection<BOAutorisedSignatorySC>; }
            set { this.DgvAuthSignViewNew.ItemsSource = value; }
        }

        public ObservableCollection<BOAutorisedSignatorySC> AuthSignatureOldList
        {
            get { return this.DgvAuthSignOld.ItemsSource as ObservableCollection<BOAutorisedSignatorySC>; }
            set { this.DgvAuthSignOld.ItemsSource = value; }
        }

        public ClModifyMain CurrParent
        {
            get { return _CurrParent; }
            set { _CurrParent = value; }
        }
        #endregion
        #region Revert

        /// <summary>
        /// Checking disables the grid and requests CHECKED details; unchecking re-enables it and
        /// requests UNCHECKED details. A null value does nothing.
        /// </summary>
        private void ChkAuthorisedSignRevertDetails_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == true)
                {
                    myActionType = Constants.CHECKED;
                    MyControlManager.IsEnabled(this, Constants.GRIDVIEW, false);
                    IsLoading = true;
                    // Reads CurrParent.Data, so CurrParent must be assigned before the checkbox is
                    // used.
                    _MasterSrv.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER,
                                                  CurrParent.Data.CCLIENTBOID,
                                                  RevertLog.AUTHRIZED.ToCode(),
                                                  Constants.CHECKED, null);
                    return;
                }
            }
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == false)
                {
                    // When the parent's form state is blank, unchecking neither re-enables the
                    // grid nor sends a request.
                    if (!string.IsNullOrWhiteSpace(Extensions.GetCurrentFormState(CurrParent.CurrCRUDControl)))
                    {
                        myActionType = Constants.UNCHECKED;
                        MyControlManager.IsEnabled(this, Constants.GRIDVIEW, true);
                        IsLoading = true;
                        _MasterSrv.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER,
                                                  CurrParent.Data.CCLIENTBOID,
                                                  RevertLog.AUTHRIZED.ToCode(),
                                                  Constants.UNCHECKED, null);
                    }
                }
            }
        }

        private void MastersSrvClient_GetRevertDetailsCompleted(object sender, GetRevertDetailsCompletedEventArgs e)
        {
            // Cleared before anything else, so the busy state ends on success and on failure
            // alike.
            IsLoading = false;
            if (e.Error != null)
            {
                // An error is shown only while the revert status is CHECKED; resetting it to
                // UNCHECKED unticks the revert. Other errors are ignored.
                if (this.Data.CAuthorisedSignRevertStatus == Constants.CHECKED)
                {
                    ExceptionType? ex = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                    Data.CAuthorisedSignRevertStatus = Constants.UNCHECKED;
                    return;
                }
            }
            else
            {
                // Deserialises the reply and takes its first source as the signatory list.
                var lstauths = Decompressor.DeSerialize(e.Result).GetSourceOfType<List<BOAutorisedSignatorySC>>(Constants.INDEX0);
                // A null or empty reply leaves the current new list untouched.
                if (lstauths != null && lstauths.Count > 0)
                {
                    if (myActionType == Constants.CHECKED)
                    {
                        // Assigning a new collection rebinds the grid and raises
                        // ItemsSourceChanged, which reattaches the status lookup.
                        AuthSignatureNewList = lstauths.ToObservableCollection<BOAutorisedSignatorySC>();
                        TotalASRecord = AuthSignatureNewList.Count;
                    }
                    else if (myActionType == Constants.UNCHECKED)
                    {
                        // The unchecked reply loads the returned rows the same way as the checked
                        // one.
                        AuthSignatureNewList = lstauths.ToObservableCollection<BOAutorisedSignatorySC>();
                        TotalASRecord = AuthSignatureNewList.Count;
                    }
                }
            }
        }

        #endregion Revert
    }
}
