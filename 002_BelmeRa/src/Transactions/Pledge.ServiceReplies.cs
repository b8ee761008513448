/*
 * Handles the completion callbacks of the Pledge screen's asynchronous service calls: code-list
 * lookups, the pledgee name check, loading pledge details, saving, and ISIN checks. Each handler
 * clears IsLoading and shows a service error if the call failed. Otherwise it reads or
 * deserializes the result into the form's shared state (the lookup lists, PledgeList, PledgeData,
 * DgvISINData, DgvHoldingData) and then updates grid cells, editors and button states. Most
 * handlers unsubscribe themselves first, so each call needs a fresh subscription. UserState
 * carries either a mode string or a row index, and that value picks the branch.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Validation;
using AppControls;
using BelmeRa.Model;
using System.Linq;
using System;
using BelmeRa.HelpersRef;
using BelmeRa.TransactionsRef;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using DevExpress.Xpf.Grid;
using System.Windows.Controls.Primitives;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for Pledge.xaml
    /// </summary>
    public partial class Pledge : BaseControl
    {

        /// <summary>
        /// Handles lookup results. SearchClientCode.COPTION picks the list type: GH gives UCCCMID,
        /// GX gives UCCCEXCH, GC gives UCCCCCID, GT gives UCCSEGMENT and GP gives UCCTMID. The five
        /// blocks compare COPTION to different literals, so at most one runs, and each block
        /// follows the same three-way pattern keyed on the matching grid editor name.
        /// </summary>
        private void _HelpersSrvClient_GetUCCListCompleted(object sender, GetUCCListCompletedEventArgs e)
        {
            // Detached before anything else, so a later lookup that subscribes again does not run
            // this handler twice.
            LoginClient.GetUCCListCompleted -= new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
            IsLoading = false;
            // On error, none of the lookup fields or editors is touched.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {

                if (SearchClientCode.COPTION == "GH")
                {
                    mCurrentCCMIDSC = null;
                    mCurrentCCMIDSC = Decompressor.DeSerialize<List<UCCCMID>>(e.Result);

                    // A null list is treated like an empty one: the field is cleared through its
                    // setter and the editor is reopened so the user can type again.
                    if (mCurrentCCMIDSC == null)
                    {
                        ShowInformation("No Records(s) found.");
                        SetCMID(null);
                        dgvPledgedView.ShowEditor("TxtPledgeMidCode");
                    }
                    else if (SearchClientCode.CCALLFROM == "TxtPledgeMidCode")
                    {
                        if (mCurrentCCMIDSC.Count > 0)
                        {
                            UCCCMID mCurrentCCMIDSCGetFirst = mCurrentCCMIDSC.FirstOrDefault();
                            SetCMID(mCurrentCCMIDSCGetFirst);
                        }
                        else
                        {
                            ShowInformation("No Records(s) found.");
                            SetCMID(null);
                            dgvPledgedView.ShowEditor("TxtPledgeMidCode");
                        }
                    }
                    else
                    {
                        // When the lookup came from anywhere else, the user chooses from the
                        // search panel. The editor name passed with the list tells the panel which
                        // field the selection fills.
                        SearchPanel.Initialize((object)mCurrentCCMIDSC, "TxtPledgeMidCode");//Initalise SearchPanel
                        this.SearchPanel.ShowSearchPanel();
                    }
                }

                if (SearchClientCode.COPTION == "GX")
                {
                    mCurrentCCCEXCHSC = null;
                    mCurrentCCCEXCHSC = Decompressor.DeSerialize<List<UCCCEXCH>>(e.Result);

                    if (mCurrentCCCEXCHSC == null)
                    {
                        ShowInformation("No Records(s) found.");
                        // Unlike SetCMID, SetExchange and SetClearingHouse also receive
                        // SearchClientCode.
                        SetExchange(null, SearchClientCode);
                        dgvPledgedView.ShowEditor("TxtExDMCode");
                    }
                    else if (SearchClientCode.CCALLFROM == "TxtExDMCode")
                    {
                        if (mCurrentCCCEXCHSC.Count > 0)
                        {
                            UCCCEXCH mCurrentCCCEXCHSCGetFirst = mCurrentCCCEXCHSC.FirstOrDefault();
                            SetExchange(mCurrentCCCEXCHSCGetFirst, SearchClientCode);
                        }
                        else
                        {
                            ShowInformation("No Records(s) found.");
                            SetExchange(null, SearchClientCode);
                            dgvPledgedView.ShowEditor("TxtExDMCode");
                        }
                    }
                    else
                    {
                        SearchPanel.Initialize((object)mCurrentCCCEXCHSC, "TxtExDMCode");//Initalise SearchPanel
                        this.SearchPanel.ShowSearchPanel();
                    }
                }
                if (SearchClientCode.COPTION == "GC")
                {
                    mCurrentCcId = null;
                    mCurrentCcId = Decompressor.DeSerialize<List<UCCCCCID>>(e.Result);

                    if (mCurrentCcId == null)
                    {
                        ShowInformation("No Records(s) found.");
                        SetClearingHouse(null, SearchClientCode);
                        dgvPledgedView.ShowEditor("TxtPledgeCCCode");
                    }
                    else if (SearchClientCode.CCALLFROM == "TxtPledgeCCCode")
                    {

                        if (mCurrentCcId.Count > 0)
                        {
                            UCCCCCID mCurrentCCMIDSCGetFirst = mCurrentCcId.FirstOrDefault();
                            SetClearingHouse(mCurrentCCMIDSCGetFirst, SearchClientCode);
                        }
                        else
                        {
                            ShowInformation("No Records(s) found.");
                            SetClearingHouse(null, SearchClientCode);
                            dgvPledgedView.ShowEditor("TxtPledgeCCCode");
                        }

                    }
                    else
                    {
                        // Same as the other blocks, only here the list is passed without the
                        // object cast.
                        SearchPanel.Initialize(mCurrentCcId, "TxtPledgeCCCode");//Initalise SearchPanel
                        this.SearchPanel.ShowSearchPanel();
                    }
                }
                if (SearchClientCode.COPTION == "GT")
                {
                    mCurrentCCSEGMENT = null;
                    mCurrentCCSEGMENT = Decompressor.DeSerialize<List<UCCSEGMENT>>(e.Result);

                    if (mCurrentCCSEGMENT == null)
                    {
                        ShowInformation("No Records(s) found.");
                        SetSegment(null);
                        dgvPledgedView.ShowEditor("TxtPledgeSegCode");

                    }
                    else if (SearchClientCode.CCALLFROM == "TxtPledgeSegCode")
                    {
                        if (mCurrentCCSEGMENT.Count > 0)
                        {
                            UCCSEGMENT mCurrentCCSEGMENTGetFirst = mCurrentCCSEGMENT.FirstOrDefault();
                            SetSegment(mCurrentCCSEGMENTGetFirst);
                        }
                        else
                        {
                            ShowInformation("No Records(s) found.");
                            SetSegment(null);
                            dgvPledgedView.ShowEditor("TxtPledgeSegCode");
                        }
                    }
                    else
                    {
                        SearchPanel.Initialize((object)mCurrentCCSEGMENT, "TxtPledgeSegCode");//Initalise SearchPanel
                        this.SearchPanel.ShowSearchPanel();
                    }
                }
                if (SearchClientCode.COPTION == "GP")
                {
                    mCurrentCCCTMID = null;
                    mCurrentCCCTMID = Decompressor.DeSerialize<List<UCCTMID>>(e.Result);

                    if (mCurrentCCCTMID == null)
                    {
                        ShowInformation("No Records(s) found.");
                        SetTMID(null);
                        dgvPledgedView.ShowEditor("TxtPledgeTypeCode");
                    }
                    else if (SearchClientCode.CCALLFROM == "TxtPledgeTypeCode")
                    {
                        if (mCurrentCCCTMID.Count > 0)
                        {
                            UCCTMID mCurrentCCCTMIDGetFirst = mCurrentCCCTMID.FirstOrDefault();
                            SetTMID(mCurrentCCCTMIDGetFirst);
                        }
                        else
                        {
                            ShowInformation("No Records(s) found.");
                            SetTMID(null);
                            dgvPledgedView.ShowEditor("TxtPledgeTypeCode");
                        }
                    }
                    else
                    {
                        SearchPanel.Initialize((object)mCurrentCCCTMID, "TxtPledgeTypeCode");//Initalise SearchPanel
                        this.SearchPanel.ShowSearchPanel();
                    }

                }
            }
        }

        /// <summary>
        /// Receives the name for the pledgee BOID. Any non-blank result becomes
        /// PledgeData.CPLEDGENAME. A null, empty or whitespace-only result is reported as an
        /// invalid BOID, and focus returns to the pledgee combo.
        /// </summary>
        void Transaction_GetBONameCompleted(object sender, GetBONameCompletedEventArgs e)
        {
            IsLoading = false;
            transactionsClient.GetBONameCompleted -= new EventHandler<GetBONameCompletedEventArgs>(Transaction_GetBONameCompleted);
            // On a service error the method returns early, so CPLEDGENAME keeps its previous
            // value.
            if (e.Error != null)
            {
                ExceptionType? _msgResult = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            if (!string.IsNullOrWhiteSpace(e.Result))
                this.PledgeData.CPLEDGENAME = e.Result;
            else
            {/* No BOID */
                MyMessageBox _gMsg = MyMessageHelper.ShowAlertMessage("Pledgee BOID is Invalid", null);
                SetFocus(cboPledgeeEntityId);
            }
        }

        /// <summary>
        /// Loads pledge data from a ListContainer. UserState "New" refreshes only the master list.
        /// "XsSsAp" hands the whole container to GetCollection. Any other value, including null,
        /// loads the full detail of one pledge. This handler does not unsubscribe itself.
        /// </summary>
        void Transaction_GetPledgeDetailsCompleted(object sender, GetPledgeDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? _msgResult = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer _gLC = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (e.UserState != null)
                {
                    if (Convert.ToString(e.UserState) == "New")
                    {
                        // Index 0 selects the first source of the requested type inside the
                        // container.
                        PledgeList = _gLC.GetSourceOfType<List<PledgeSC>>(0);

                        GrdVwMasterSearchPanel.ItemsSource = PledgeList;
                        // With no pledges, Edit and Delete are turned off. Otherwise Edit is
                        // turned on, and Delete is turned on unless the form is in New mode.
                        if (PledgeList == null || PledgeList.Count == 0)
                        {
                            formOperations.AllowEditing = false;
                            formOperations.AllowDeleting = false;
                        }
                        else
                        {
                            formOperations.AllowEditing = true;
                            if (New_Edit_Delete != NewEditDeleteMode.New)
                                formOperations.AllowDeleting = true;
                            ApplySearch(PledgeList, "Search_MainListMaster"); // Default Search Clause Search.
                        }
                        // Only these two callers get extra handling. PledgeSocialShareApprovalBLL
                        // repeats the default search and stops there. ApprovalMakerCheckerBLL
                        // opens the first pledge whose CDEFQTY is not zero in the grid in New
                        // mode.
                        if ((CallFrom == "PledgeSocialShareApprovalBLL") || (CallFrom == "ApprovalMakerCheckerBLL"))
                        {

                            if (CallFrom == "PledgeSocialShareApprovalBLL")
                            {
                                ApplySearch(PledgeList, "Search_MainListMaster");
                                return;
                            }

                            if (PledgeList != null && PledgeList.Any(_obj => _obj.CDEFQTY != 0))
                            {
                                var filter = PledgeList.Where(_obj => _obj.CDEFQTY != 0).ToList().FirstOrDefault();
                                PopulateGridControl(filter, "New", null);
                            }
                            else
                                ShowInformation("A Pledge with Balance Quantity");
                        }
                        // Returning here keeps the "New" refresh from falling through into the
                        // detail-loading path below.
                        return;
                    }
                }

                //=================== for Xref and PledgeSocialSharingApprovalBLL ====================//
                if (e.UserState != null)
                {
                    if (Convert.ToString(e.UserState) == "XsSsAp")
                    {
                        GetCollection(_gLC);
                        return;
                    }
                }


                // Detail path: the ISIN rows, holdings, master list and header are all taken from
                // the same container.
                DgvISINData = _gLC.GetSourceOfType<List<PledgeISINSC>>(0).ToObservableCollection();
                // The count check keeps Max from running on an empty collection. In that case
                // mMaxLineID keeps its previous value.
                if (DgvISINData.Count != 0)
                {
                    mMaxLineID = DgvISINData.Max(cond => cond.NLINENO);
                }
                DgvHoldingData = _gLC.GetSourceOfType<List<PledgeHoldingSC>>(0).ToObservableCollection();
                // Both BOID validators are detached here and attached again at the end of the
                // method. This keeps them out of the reload and leaves exactly one subscription of
                // each afterward.
                txtPledgerBOID.Validate -= new ValidateEventHandler(TxtPledgerBOID_Validate);
                cboPledgeeEntityId.Validate -= new ValidateEventHandler(TxtPledgeeBOID_Validate);
                PledgeList = _gLC.GetSourceOfType<List<PledgeSC>>(0);
                PledgeData = _gLC.GetSourceOfType<PledgeDetailsSC>(0);
                // A missing header means the pledge number no longer resolves. A blank
                // PledgeDetailsSC is put in its place so later code and bindings see a non-null
                // object.
                if (PledgeData == null)
                {
                    ShowInformation("Not a Valid Pledge No...Pledge No might be deleted");
                    PledgeData = new PledgeDetailsSC();
                }
                else
                {
                    // In Delete mode the form's PrfNo is copied onto the loaded record.
                    if (New_Edit_Delete == NewEditDeleteMode.Delete)
                        PledgeData.PRFNO = PrfNo;
                    // Outside View state, AllowApproveReject decides the access. If it is true,
                    // controls are opened and Save is turned on. If it is false, CommitTransaction
                    // runs and Save is turned off. Either way the sequence number stays locked.
                    if (formOperations.CurrFormState != FormStates.View)
                    {
                        if (AllowApproveReject())
                        {
                            SetControlAccess(true, false);
                            formOperations.SetEnable(ButtonType.Save, true);
                        }
                        else
                        {

                            formOperations.CommitTransaction();
                            formOperations.SetEnable(ButtonType.Save, false);
                        }
                        txtSequenceNo.IsEnabled = false;
                    }
                    else if (New_Edit_Delete != NewEditDeleteMode.Delete)
                    {
                        if (AllowApproveReject())
                        {
                            formOperations.SetEnable(ButtonType.Edit, true);
                            formOperations.SetEnable(ButtonType.Save, (New_Edit_Delete == NewEditDeleteMode.Edit));
                        }
                        else
                        {
                            formOperations.SetEnable(ButtonType.Edit, false);
                            formOperations.SetEnable(ButtonType.Save, false);
                        }
                    }
                }
                txtPledgerBOID.Validate += new ValidateEventHandler(TxtPledgerBOID_Validate);
                cboPledgeeEntityId.Validate += new ValidateEventHandler(TxtPledgeeBOID_Validate);
            }
        }

        /// <summary>
        /// Finishes a save. The operations bar is turned back on even when the call failed.
        /// </summary>
        void Transaction_SavePledgeDetailsCompleted(object sender, SavePledgeDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            formOperations.IsEnabled = true;
            transactionsClient.SavePledgeDetailsCompleted -= new EventHandler<SavePledgeDetailsCompletedEventArgs>(Transaction_SavePledgeDetailsCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // The second argument is false only in Delete mode.
                SetControlAccess(false, !(New_Edit_Delete == NewEditDeleteMode.Delete));

                // After adding a record, rows whose CPRFNO is "#" are removed from PledgeList
                // before the form is reset for the next entry.
                if (formOperations.CurrFormState == FormStates.AddingNew)
                {
                    if (PledgeList != null)
                        if (PledgeList.Count > 0)
                        {
                            int i = PledgeList.RemoveAll(_obj => _obj.CPRFNO == "#");
                        }
                    SetUIForAdd();
                }


                // After updating an existing record, grid rows that the view reports in state D
                // are removed.
                if (formOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    for (int i = 0; i < DgvISINData.Count(); i++)
                    {
                        if (dgvPledgedView.GetRowState(i) == RowState.D)
                            dgvPledgedView.DeleteRow(i);
                    }
                }
                // e.Result is passed to the shared success message. The sequence number, date and
                // Save button are then locked until the form state changes again.
                base.ShowSavedSuccessfully(e.Result);
                txtSequenceNo.IsEnabled = false;
                dtpSetup.IsEnabled = false;
                formOperations.SetEnable(ButtonType.Save, false);
                // Any edit still open in the pledged-securities grid is committed before the form
                // is reset for adding.
                bool _retVal = dgvPledgedView.CommitEditing();

                _retVal = SetUIForAdd();
                // In Edit mode, Edit and Save are turned back on after the reset, so the user can
                // keep editing the same record.
                if (New_Edit_Delete == NewEditDeleteMode.Edit)
                {
                    formOperations.SetEnable(ButtonType.Edit, true);
                    formOperations.SetEnable(ButtonType.Save, true);
                }
            }
        }

        /// <summary>
        /// Validates the ISIN entered in one grid row. UserState carries that row's index.
        /// </summary>
        void Transaction_CheckISINDetailsCompleted(object sender, CheckISINDetailsCompletedEventArgs e)
        {
            transactionsClient.CheckISINDetailsCompleted -= new EventHandler<CheckISINDetailsCompletedEventArgs>(Transaction_CheckISINDetailsCompleted);
            // The cast runs before the error check, so the caller must pass a boxed int even if
            // the call fails.
            Int32 i = (int)e.UserState;
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? _msgResult = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // A null result clears the name and date cells of that row. The message's callback
                // runs BtnISINDetailsOK_Click.
                if (e.Result == null)
                {
                    ShowInformation("Invalid ISIN Code...Please Enter The Valid ISIN", () => BtnISINDetailsOK_Click(null, null));
                    dgcPledgedSecurities.SetCellValue(i, dgcPledgedSecurities.Columns["CISINNAME"], null);
                    dgcPledgedSecurities.SetCellValue(i, dgcPledgedSecurities.Columns["DISINDATE"], null);
                    return;
                }

                // Only the first returned entry is used. Its name and closing rate are written
                // into the row's CISINNAME and nNetRate cells.
                List<ISINDetailsSC> _gTempObj = e.Result;

                dgcPledgedSecurities.SetCellValue(i, dgcPledgedSecurities.Columns["CISINNAME"], _gTempObj[0].CISINNAME);
                dgcPledgedSecurities.SetCellValue(i, dgcPledgedSecurities.Columns["nNetRate"], _gTempObj[0].NCLOSINGRATE);

                // If the holdings contain the same ISIN, the first matching holding is flagged
                // through Metadata and made the current item of the opening-balance grid.
                if (DgvHoldingData != null)
                    if (DgvHoldingData.Count > 0)
                    {
                        PledgeHoldingSC ObjSCHoldingSC = DgvHoldingData.Where(_obj => _obj.CISIN == _gTempObj[0].CISIN).FirstOrDefault();

                        if (ObjSCHoldingSC != null)
                        {
                            ObjSCHoldingSC.Metadata = true;
                            dgcOpeningBalance.CurrentItem = ObjSCHoldingSC;
                        }
                    }
            }
        }

    }
}
