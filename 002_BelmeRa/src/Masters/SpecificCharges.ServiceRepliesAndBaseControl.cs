/*
 * Event handlers and IBaseControl members for a specific-charges screen built on a DevExpress grid
 * and asynchronous service clients. A fees-detail load fills CurrSpecificCMChargesSC and switches
 * the Add button and the upload control on or off. Client and charge lookups return through
 * completion handlers that read the UserState string and then either open the shared SearchPanel
 * or fill the current record. A save starts only after a file upload completes; its completion
 * commits the toolbar transaction and refreshes the collection according to DBActionType. Deleting
 * a grid row shifts the applicable dates of a neighbouring row with the same due date, and Dispose
 * aborts both clients and detaches the handlers.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.BLL;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Helpers;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Masters
{
    public partial class SpecificCharges : BaseControl, IBaseControl
    {
        #region Events

        /// <summary>
        /// Runs when the grid reports a deleted row, which is the focused row. The deleted row's
        /// due date is compared with neighbours found through the RowBeforeDeleted and
        /// RowAfterDeleted offsets. When a neighbour matches, it takes over one of the deleted
        /// row's boundary dates and its row state is set to U, while the deleted row's state
        /// becomes None. The count check means that with a single row, no neighbour is looked at
        /// and only that row's state is reset.
        /// </summary>
        private void DgvFeeClientChargesView_GridRowDeleted(object sender, GridRowDeletedArgs e)
        {
            SpecificCMChargesSC CurrRecord = new SpecificCMChargesSC();
            Int32 RowIndex = dgvSpecificCharges.FocusedRowHandle;
            CurrRecord = (SpecificCMChargesSC)dgvSpecificCharges.FocusedRowData.Row;

            // This condition will not allow to delete last item 
            // because Applicable start date and end date will be Problematic
            //  single last record if deleted showing problem

            if (CurrSpecificCMChargesSC.Count > 1)
            {
                // RowBeforeDeleted and RowAfterDeleted are fields, so their values carry over from
                // earlier deletions. Each grows by one when the neighbour it points at is
                // Unchanged, and because this increment comes after these two reads, the lookups
                // below use the advanced offset. Example: with RowBeforeDeleted at 1 and an
                // Unchanged previous row, the state is read at RowIndex - 1 but the due date and
                // dates at RowIndex - 2.
                string PRevRecordState = Convert.ToString(gvdBSCCharges.GetCellDisplayTextByListIndex((RowIndex - RowBeforeDeleted), FRClient.RowStateFieldName));
                string NextRecordState = Convert.ToString(gvdBSCCharges.GetCellDisplayTextByListIndex((RowIndex + RowAfterDeleted), FRClient.RowStateFieldName));

                // Condition Check for Multi Item Deleted
                if (PRevRecordState == Convert.ToString(RowState.Unchanged)) { RowBeforeDeleted++; }
                if (NextRecordState == Convert.ToString(RowState.Unchanged)) { RowAfterDeleted++; }

                // The deleted row's own due date decides which neighbour inherits its dates. The
                // previous row is tried first, and the next row is tried only when the previous
                // row's due date differs.
                string PrevDueDate = Convert.ToString(gvdBSCCharges.GetCellValue(RowIndex, SpecificCharges_SC.PROP_DUE_DATE));
                string PRevDueDatePrevRowDueDate = Convert.ToString(gvdBSCCharges.GetCellValue((RowIndex - RowBeforeDeleted), SpecificCharges_SC.PROP_DUE_DATE));
                string PRevDueDateNextRowDueDate = Convert.ToString(gvdBSCCharges.GetCellValue((RowIndex + RowAfterDeleted), SpecificCharges_SC.PROP_DUE_DATE));

                if (PrevDueDate == PRevDueDatePrevRowDueDate)
                {
                    // The end date passes to the previous row only when it is exactly 31-Dec-9999.
                    // Any other end date moves the next row's start date instead, in the else
                    // branch.
                    DateTime EndDate = Convert.ToDateTime(gvdBSCCharges.GetCellValueByListIndex(RowIndex, SpecificCharges_SC.PROP_APPLICABLE_EDATE));
                    if (EndDate == Convert.ToDateTime("31-Dec-9999"))
                    {
                        // CellValueChanged is detached around these programmatic SetCellValue
                        // calls so DgvFeeClientChargesView_CellValueChanged does not run for them.
                        // It is reattached straight after; the same pattern repeats in each branch
                        // below.
                        dgvSpecificCharges.CellValueChanged -= new CellValueChangedEventHandler(DgvFeeClientChargesView_CellValueChanged);
                        gvdBSCCharges.SetCellValue((RowIndex - RowBeforeDeleted), SpecificCharges_SC.PROP_APPLICABLE_EDATE, EndDate);
                        gvdBSCCharges.SetCellValue(dgvSpecificCharges.FocusedRowHandle, FRClient.RowStateFieldName, nameof(RowState.None));
                        gvdBSCCharges.SetCellValue((RowIndex - RowBeforeDeleted), FRClient.RowStateFieldName, nameof(RowState.U));
                        dgvSpecificCharges.CellValueChanged += new CellValueChangedEventHandler(DgvFeeClientChargesView_CellValueChanged);
                    }
                    else
                    {
                        // Despite the name, this holds the previous row's end date. The row at
                        // RowIndex + RowAfterDeleted then starts one day after it, so the periods
                        // stay back to back without overlapping; an end date of D gives a start
                        // date of D + 1.
                        DateTime PrevStartDate = Convert.ToDateTime(gvdBSCCharges.GetCellValueByListIndex((RowIndex - RowBeforeDeleted), SpecificCharges_SC.PROP_APPLICABLE_EDATE));
                        DateTime NewPrevEndDate = PrevStartDate.AddDays(1);

                        dgvSpecificCharges.CellValueChanged -= new CellValueChangedEventHandler(DgvFeeClientChargesView_CellValueChanged);
                        gvdBSCCharges.SetCellValue((RowIndex + RowAfterDeleted), SpecificCharges_SC.PROP_APPLICABLE_SDATE, NewPrevEndDate);
                        gvdBSCCharges.SetCellValue(dgvSpecificCharges.FocusedRowHandle, FRClient.RowStateFieldName, nameof(RowState.None));
                        gvdBSCCharges.SetCellValue((RowIndex + RowAfterDeleted), FRClient.RowStateFieldName, nameof(RowState.U));
                        dgvSpecificCharges.CellValueChanged += new CellValueChangedEventHandler(DgvFeeClientChargesView_CellValueChanged);

                    }
                }
                else if (PrevDueDate == PRevDueDateNextRowDueDate)
                {
                    // Despite its name, PrevEndDate holds the deleted row's start date. Only a
                    // start date of exactly 01-Jan-2000 is copied to the next row. For any other
                    // start date this branch changes nothing, including the deleted row's state.
                    DateTime PrevEndDate = Convert.ToDateTime(gvdBSCCharges.GetCellValueByListIndex(RowIndex, SpecificCharges_SC.PROP_APPLICABLE_SDATE));
                    if (PrevEndDate == Convert.ToDateTime("01-Jan-2000"))
                    {
                        dgvSpecificCharges.CellValueChanged -= new CellValueChangedEventHandler(DgvFeeClientChargesView_CellValueChanged);
                        gvdBSCCharges.SetCellValue((RowIndex + RowAfterDeleted), SpecificCharges_SC.PROP_APPLICABLE_SDATE, PrevEndDate);
                        gvdBSCCharges.SetCellValue(dgvSpecificCharges.FocusedRowHandle, FRClient.RowStateFieldName, nameof(RowState.None));
                        gvdBSCCharges.SetCellValue((RowIndex + RowAfterDeleted), FRClient.RowStateFieldName, nameof(RowState.U));
                        dgvSpecificCharges.CellValueChanged += new CellValueChangedEventHandler(DgvFeeClientChargesView_CellValueChanged);
                    }

                }
                else
                {
                    // Neither neighbour shares the deleted row's due date, so no dates move and
                    // only the deleted row's state is reset.
                    gvdBSCCharges.SetCellValue(RowIndex, FRClient.RowStateFieldName, nameof(RowState.None));
                }
            }
            else
            {
                // With at most one row in CurrSpecificCMChargesSC, no neighbour is examined.
                gvdBSCCharges.SetCellValue(RowIndex, FRClient.RowStateFieldName, nameof(RowState.None));
            }

        }

        /// <summary>
        /// Completion of the fees-detail load. It removes itself first, so it runs once per
        /// subscription.
        /// </summary>
        private void MasterServiceClient_GetSpecificFeesDetailsCompleted(object sender, GetSpecificFeesDetailsCompletedEventArgs e)
        {
            m_oServiceClient.GetSpecificFeesDetailsCompleted -= new EventHandler<GetSpecificFeesDetailsCompletedEventArgs>(MasterServiceClient_GetSpecificFeesDetailsCompleted);
            SetLoading(false);
            // On a service error the grid's loading panel and enabled state are left as they were.
            if (e.Error != null)
            {
                var TrueFalse = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            gvdBSCCharges.ShowLoadingPanel = false;
            gvdBSCCharges.IsEnabled = true;
            mSpecificCMCharges = Decompressor.DeSerialize<List<SpecificCMChargesSC>>(e.Result);
            // A null result and an empty result are handled alike. Both give an empty collection,
            // disable the upload control, enable Add and show the no-records message.
            if (mSpecificCMCharges != null && mSpecificCMCharges.Count > 0)
            {
                UploadEnableDisable(true);
                opDataOperations.SetEnable(ButtonType.Add, false); // For Save ,new totally disablea nd new Charges added in Existing one record
                // mSpecificCMCharges keeps the deserialized list, and CurrSpecificCMChargesSC
                // holds the same records in an ObservableCollection.
                CurrSpecificCMChargesSC = MyExtendedMethods.ToObservableCollection<SpecificCMChargesSC>(mSpecificCMCharges);


            }
            else
            {
                UploadEnableDisable(false);
                opDataOperations.SetEnable(ButtonType.Add, true); // For No Data Grid is empty so need to enable New
                CurrSpecificCMChargesSC = new ObservableCollection<SpecificCMChargesSC>();
                ShowInformation(CommonMessages.InfoNoRecordsFound);
            }

        }


        /// <summary>
        /// Completion of the save started in UploadControl_FileUploadCompleted; it unsubscribes
        /// itself just like the fees-detail handler. On a service error it returns before
        /// CommitTransaction, so nothing is committed and the grid is left as it was.
        /// </summary>
        private void _MasterServiceClient_SaveSpecificFeeCMChargeDetailsCompleted(object sender, SaveSpecificFeeCMChargeDetailsCompletedEventArgs e)
        {
            m_oServiceClient.SaveSpecificFeeCMChargeDetailsCompleted -= new EventHandler<SaveSpecificFeeCMChargeDetailsCompletedEventArgs>(_MasterServiceClient_SaveSpecificFeeCMChargeDetailsCompleted);
            IsLoading = false;
            if (e.Error != null)
            {
                var TrueFalse = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;

            }
            else
            {
                opDataOperations.CommitTransaction();

                // On insert, the saved SpecificCMChargesSC is appended and the item at index
                // VisibleRowCount - 1 is removed; for example, with 4 visible rows the item at
                // index 3 goes. On update the data is reloaded through getInfo, and on delete the
                // collection is replaced with an empty one. Any other action type changes no data.
                if (DBActionType == CommonConstants.INSERT)
                {

                    CurrSpecificCMChargesSC.Add(SpecificCMChargesSC);
                    CurrSpecificCMChargesSC.RemoveAt(gvdBSCCharges.VisibleRowCount - 1);
                }
                else if (DBActionType == CommonConstants.UPDATE)
                {
                    getInfo();
                }
                else if (DBActionType == CommonConstants.DELETE)
                {
                    CurrSpecificCMChargesSC = new ObservableCollection<SpecificCMChargesSC>();
                }
                // After every successful save the filters are cleared, the grid loses its items
                // source, and both the grid and the upload control are disabled. They stay that
                // way until a later fees-detail load sets the grid's IsEnabled back to true.
                dgvSpecificCharges.ClearAllFilters(); // Charges Applicable will be wrong so clear all 
                gvdBSCCharges.ItemsSource = null;
                ShowSavedSuccessfully(e.Result);
                UploadEnableDisable(false);
                gvdBSCCharges.IsEnabled = false;
            }
        }

        /// <summary>
        /// Completion of the client-list lookup. Unlike the save and fees-detail handlers it does
        /// not unsubscribe itself; Dispose detaches it. A UserState of ClientDetails opens
        /// SearchPanel with the list, showing only the UCC and name columns. Any other state,
        /// including a null one read as empty, calls FillClientData with CurrClientRecord.
        /// </summary>
        private void _HelpersSrvClient_GetClientListCompleted(object sender, GetClientListCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                var TrueFalse = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ClientsList = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
            // A null UserState becomes an empty string, so the comparison below never deals with
            // null.
            string FillParameter = (e.UserState == null) ? string.Empty : Convert.ToString(e.UserState);
            if (ClientsList != null)
            {
                if (ClientsList.Count > 0)
                {
                    if (FillParameter == nameof(SPSearchType.ClientDetails))
                    {
                        SearchPanel.Initialize(ClientsList, nameof(SPSearchType.ClientDetails));
                        SearchPanel.SetColumnVisiblity(new string[] { ClientDetails_Pan_Mobile_SC.PROP_CLIENTUCC, ClientDetails_Pan_Mobile_SC.PROP_CLIENTNAME });
                        SearchPanel.ShowSearchPanel();
                    }
                    else
                    {
                        FillClientData(CurrClientRecord);
                    }
                }
                else
                {
                    ShowInformation(CommonMessages.InfoNoRecordsFound);
                    return;
                }

            }
            else
            {
                ShowInformation(CommonMessages.InfoNoRecordsFound);
                return;
            }

        }

        /// <summary>
        /// Shared completion for the CM and DP charge lookups. UserState is tested with Contains,
        /// so one state can carry several tokens; for example, a state holding both CMCharges and
        /// ClientDetails stores the CM list and opens the search panel. CMCharges is checked before
        /// DPCharges, so a state holding both is treated as CM. If neither ClientDetails nor
        /// GridFilterFocused is present, the list is stored but nothing is shown.
        /// </summary>
        private void _MasterServiceClient_GetSingleCMChargeListCompleted(object sender, GetSingleCMChargeListCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                var TrueFalse = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            string FillParameter = (e.UserState == null) ? string.Empty : Convert.ToString(e.UserState);
            if (FillParameter.Contains(nameof(SPSearchType.CMCharges)))
            {
                m_oSpecificChargesCMListSC = Decompressor.DeSerialize<List<SpecificChargesCMListSC>>(e.Result);
                if (FillParameter.Contains(nameof(SPSearchType.ClientDetails)))
                {
                    SearchPanel.Initialize(m_oSpecificChargesCMListSC, nameof(SPSearchType.CMCharges));
                    SearchPanel.SetColumnVisiblity(new string[] { nameof(SPSearchType.CMCharges), SpecificCMChargesSCTables.CMChargesType });
                    // The widths 100 and 250 apply, in order, to the two columns just made
                    // visible.
                    SearchPanel.SetColumnWidth(new int[] { 100, 250 });
                    SearchPanel.ShowSearchPanel();
                }
                else if (FillParameter.Contains(CommonStatic.GridFilterFocused))
                {
                    FillCMChargesData(CurrCMChargeRecord);

                }
            }
            else if (FillParameter.Contains(nameof(SPSearchType.DPCharges)))
            {
                m_oSpecificChargesDPListSC = Decompressor.DeSerialize<List<SpecificChargesDPListSC>>(e.Result);
                if (FillParameter.Contains(nameof(SPSearchType.ClientDetails)))
                {
                    SearchPanel.Initialize(m_oSpecificChargesDPListSC, nameof(SPSearchType.DPCharges));
                    SearchPanel.SetColumnVisiblity(new string[] { nameof(SPSearchType.DPCharges), SpecificCMChargesSCTables.DPChargesType });
                    SearchPanel.SetColumnWidth(new int[] { 100, 250 });
                    SearchPanel.ShowSearchPanel();
                }
                else if (FillParameter.Contains(CommonStatic.GridFilterFocused))
                {
                    FillDPChargesData(CurrDPChargeRecord);
                }
            }
        }

        /// <summary>
        /// Completion of the POA lookup. The result is deserialized as SpecificChargesCMListSC and
        /// shown under the CMCharges search type with the CM columns, and the GridFilterFocused
        /// path calls FillCMChargesData. POA results therefore use the CM charge layout and fill
        /// routine. A state without PoaCharges does nothing beyond clearing IsLoading.
        /// </summary>
        private void _MasterServiceClient_GetSingleCMPOAChargeListCompleted(object sender, GetSingleCMPOAChargeListCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                var TrueFalse = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            string FillParameter = (e.UserState == null) ? string.Empty : Convert.ToString(e.UserState);
            if (FillParameter.Contains(nameof(SPSearchType.PoaCharges)))
            {
                SpecificChargesPOAListSC = Decompressor.DeSerialize<List<SpecificChargesCMListSC>>(e.Result);
                if (FillParameter.Contains(nameof(SPSearchType.ClientDetails)))
                {
                    SearchPanel.Initialize(SpecificChargesPOAListSC, nameof(SPSearchType.CMCharges));
                    SearchPanel.SetColumnVisiblity(new string[] { nameof(SPSearchType.CMCharges), SpecificCMChargesSCTables.CMChargesType });
                    SearchPanel.SetColumnWidth(new int[] { 100, 250 });
                    SearchPanel.ShowSearchPanel();
                }
                else if (FillParameter.Contains(CommonStatic.GridFilterFocused))
                {
                    FillCMChargesData(CurrCMChargeRecord);
                }
            }

        }

        /// <summary>
        /// Aborts both service clients, detaches the completion and grid handlers, and sets the
        /// data fields to null. Each -= with a new delegate instance still removes the handler,
        /// because delegates compare equal by target and method. The null checks limit the client
        /// part to the first call. The save and fees-detail handlers are not detached here.
        /// </summary>
        public void Dispose()
        {
            if (m_oServiceClient != null)
            {
                m_oServiceClient.Abort();
                m_oServiceClient.GetSingleCMChargeListCompleted -= new EventHandler<GetSingleCMChargeListCompletedEventArgs>(_MasterServiceClient_GetSingleCMChargeListCompleted);
                m_oServiceClient.GetSingleCMPOAChargeListCompleted -= new EventHandler<GetSingleCMPOAChargeListCompletedEventArgs>(_MasterServiceClient_GetSingleCMPOAChargeListCompleted);
                m_oServiceClient = null;
            }
            if (m_oHelpersClient != null)
            {
                m_oHelpersClient.Abort();
                m_oHelpersClient.GetClientListCompleted -= new EventHandler<GetClientListCompletedEventArgs>(_HelpersSrvClient_GetClientListCompleted);
                m_oHelpersClient = null;
            }
            dgvSpecificCharges.CellValueChanged -= new CellValueChangedEventHandler(DgvFeeClientChargesView_CellValueChanged);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            dgvSpecificCharges.PreviewKeyPressed -= new EventHandler<PreviewKeyPressedArgs>(DgvFeeClientChargesView_PreviewKeyPressed);
            gvdBSCCharges.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvFeeClientCharges_CurrentItemChanged);

            dgvSpecificCharges.GridRowStateChanged -= new MyTableView.GridRowStateChangedHandler(DgvFeeClientChargesView_GridRowStateChanged);
            dgvSpecificCharges.FocusedRowChanged -= new FocusedRowChangedEventHandler(DgvFeeClientChargesView_FocusedRowChanged);
            dgvSpecificCharges.ShowingEditor -= new ShowingEditorEventHandler(DgvFeeClientChargesView_ShowingEditor);
            dgvSpecificCharges.CellValueChanging -= new CellValueChangedEventHandler(DgvFeeClientChargesView_CellValueChanging);
            dgvSpecificCharges.ValidateRow -= new GridRowValidationEventHandler(DgvFeeClientChargesView_ValidateRow);
            dgvSpecificCharges.GridRowDeleted -= new EventHandler<GridRowDeletedArgs>(DgvFeeClientChargesView_GridRowDeleted);


            // The loaded lists, records and temporary values are released so the control no longer
            // references them.
            FUpload_Grid = null;
            UploadedFiles = null;
            CurrCMChargeRecord = null;
            CurrClientRecord = null;
            CurrDPChargeRecord = null;
            ClientsList = null;
            curCmCharges = null;
            mSpecificCMCharges = null;
            SpecificCMChargesSC = null;
            CurrSpecificCMChargesSC = null;
            m_oSpecificChargesCMListSC = null;
            m_oSpecificChargesDPListSC = null;
            ChargesTypeList = null;
            FrequencyList = null;
            DBActionType = null;
            FocusedColumnName = null;
            TempClientUCC = null;
            TempClientName = null;
            TempChargesType = null;
            TempFrequency = null;
            TempChargesTypeDetails = null;
            CurrScreenName = null;
            ValidationMessage = null;
            OriginalItemsSource = null;
            PropertyValues = null;
        }
        #endregion

        #region Methods

        #region IBaseControl implementation
        /// <summary>
        /// The screen title comes from the Text_Master resource.
        /// </summary>
        public string GetTitle()
        {
            return Text_Master.Fees_SpecificCharges;
        }

        /// <summary>
        /// Exposes opDataOperations, whose callbacks are set in IntializeCRUD.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return opDataOperations;
        }

        /// <summary>
        /// This screen supplies no backstage control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Maps each toolbar action to a method of this control. Add is wired to EditFeeClient
        /// rather than to a separate insert routine, and Edit to EditClient.
        /// </summary>
        public void IntializeCRUD()
        {
            opDataOperations.AddFunc = EditFeeClient;
            opDataOperations.EditFunc = EditClient;
            opDataOperations.SaveFunc = SaveFeeSpecChargeClientDetails;
            opDataOperations.DeleteFunc = Delete;
            opDataOperations.CancelFunc = CancelInternal;
            opDataOperations.ValidateFunc = ValidateInternal;
            opDataOperations.RefreshFunc = Refresh;
        }

        /// <summary>
        /// The charges grid is the control that takes focus by default.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return gvdBSCCharges; }
        }
        /// <summary>
        /// No Excel export parameters are supplied.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// The save runs only once an upload has finished. Both form states send the same
        /// SaveSpecificFeeCMChargeDetailsAsync call, subscribing the completion handler just before
        /// the call so the result is not missed. Outside UpdatingPrevious, the grid's add and
        /// delete buttons are also turned off. In both cases the uploader dock is then collapsed.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            if (opDataOperations.CurrFormState == FormStates.UpdatingPrevious)
            {
                m_oServiceClient.SaveSpecificFeeCMChargeDetailsCompleted += _MasterServiceClient_SaveSpecificFeeCMChargeDetailsCompleted;
                m_oServiceClient.SaveSpecificFeeCMChargeDetailsAsync(SpecificCMChargesSC, CurrApplicableDate, DBActionType, ModuleValueSC, null);
            }
            else
            {
                m_oServiceClient.SaveSpecificFeeCMChargeDetailsCompleted += _MasterServiceClient_SaveSpecificFeeCMChargeDetailsCompleted;
                m_oServiceClient.SaveSpecificFeeCMChargeDetailsAsync(SpecificCMChargesSC, CurrApplicableDate, DBActionType, ModuleValueSC, null);
                dgvSpecificCharges.AllowAddButton = false;
                dgvSpecificCharges.AllowDeleteButton = false;
            }
            dockUploader.Visibility = System.Windows.Visibility.Collapsed;
        }
        #endregion
        #endregion
    }
}
