/*
 * Handles the completion callbacks of the asynchronous service calls made by the instructions
 * screen. Each handler first reports any e.Error through MyMessageHelperEx.ShowServiceError.
 * Otherwise it deserializes the result with Decompressor and writes it into CurrInstructions, grid
 * cells or the bound collections, or it opens SearchPanel so the user can pick an entry. Several
 * handlers unsubscribe themselves from the Transac or Helper event on entry, so the caller must
 * subscribe again before each call, while others stay attached. e.UserState carries a bool flag or
 * a grid row handle from the call site, and mUCCParam, set before the UCC lookup, chooses which
 * lookup branch runs.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.BLL;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.LayoutControl;
using System.Collections.ObjectModel;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using BelmeRa.Resources;

namespace BelmeRa.Transactions.Instructions
{
    public partial class Instructions : BaseControl, IBaseControl
    {

        #region "Post Click Events Handled Here"

        /// <summary>
        /// An empty or whitespace result hides Lmsg, shows M84451 and clears Lmsg's content, while
        /// any text is shown in Lmsg. Afterwards, only for settlement or NSDL-only windows in the
        /// AddingNew state, the header's settlement year and number are copied onto every ISIN row
        /// so the detail rows agree with the header.
        /// </summary>
        void Transaction_CheckSettlementDetailsCompleted(object sender, TransactionsRef.CheckSettlementDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                if (string.IsNullOrWhiteSpace(e.Result))
                {
                    Lmsg.Visibility = System.Windows.Visibility.Collapsed;
                    ShowInformation( MyMessages.M84451);
                    Lmsg.Content = string.Empty;
                }
                else
                {
                    Lmsg.Visibility = System.Windows.Visibility.Visible;
                    Lmsg.Content = e.Result;
                }

                // This runs after either Lmsg outcome, so the ISIN rows are stamped even when the
                // check returned a message.
                if (CurrWindowType == WindowType.Inst_Settlement || CurrWindowType == WindowType.Inst_NsdlOnlyFile)
                {
                    if (this.operations.CurrFormState == FormStates.AddingNew)
                    {
                        if (this.InstructionISIN.Count> 0)
                        {
                            for (int i = 0; i < this.InstructionISIN.Count; i++)
                            {
                                this.InstructionISIN[i].CSETTLEMENTYEAR = this.CurrInstructions.CSETTLEMENTYEAR;
                                this.InstructionISIN[i].NSETTLEMENTNUMBER = this.CurrInstructions.NSETTLEMENTNUMBER;
                            }
                        }
                    }
                }
            }
            // Reached on the error path as well, because the error branch does not return, so the
            // busy state always ends here.
            this.IsLoading = false;
        }


        /// <summary>
        /// The result is read by position: index 0 is CCMIDBOID, 1 is CCMIDNAME and 2 is
        /// CEARLYPAYINBOID. Each index is guarded by the count, so a two-item list fills only the
        /// first two fields and leaves the early pay-in BO ID as it was. A null or empty list
        /// changes nothing.
        /// </summary>
        private void Transaction_GetEarlyPayInBOIDCompleted(object sender, TransactionsRef.GetEarlyPayInBOIDAndCMIDCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            List<string> _Result = e.Result;

            if (_Result != null)
            {
                if (_Result.Count > 0)
                {
                    CurrInstructions.CCMIDBOID = _Result[0];
                    if (_Result.Count > 1)
                        CurrInstructions.CCMIDNAME = _Result[1];
                    if (_Result.Count > 2)
                        CurrInstructions.CEARLYPAYINBOID = _Result[2];                
                }
            }

        }

        void Transaction_GetCMIDNameCompleted(object sender, TransactionsRef.GetCMIDNameCompletedEventArgs e)
        {
            // The handler unsubscribes itself before doing anything, so each subscription made by
            // the caller serves exactly one reply.
            this.Transac.GetCMIDNameCompleted -= new EventHandler<TransactionsRef.GetCMIDNameCompletedEventArgs>(Transaction_GetCMIDNameCompleted);
            this.IsLoading = false;

            // UserState is the grid row handle supplied with the call. It is read before the error
            // check, and all cell writes below target that row rather than the row that currently
            // has focus.
            int _FocusedRowHandle = (int)e.UserState;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            else
            {
                // An empty name means the other DP ID was not recognised. After the message, focus
                // returns to that row, the COTHERDPID editor is reopened, and both CLEI and
                // COTHERDPID are blanked so the user re-enters the ID. A non-empty result is
                // written into CLEI.
                if (string.IsNullOrWhiteSpace(e.Result))
                {
                    ShowInformation(MyMessages.M84524, new Action(()=> { }));
                    dgvInstructionsDetailsView.FocusedRowHandle = _FocusedRowHandle;
                    dgvInstructionsDetailsView.ShowEditor("COTHERDPID");
                    dgvInstructionsDetails.SetCellValue(_FocusedRowHandle, "CLEI", string.Empty);
                    dgvInstructionsDetails.SetCellValue(_FocusedRowHandle, "COTHERDPID", string.Empty);
                }
                else
                {
                    dgvInstructionsDetails.SetCellValue(_FocusedRowHandle, "CLEI", e.Result);
                }           
            }
        }

        /// <summary>
        /// UserState is a bool. When it is true, the call only checks whether a settlement exists,
        /// and a null or empty list sets NSETTLEMENTNUMBER to "*". When it is false, the list is
        /// offered for selection with M84245. mSettlements is overwritten in both cases but stays
        /// unchanged on error.
        /// </summary>
        private void Helpers_GetSettlementDetailsCompleted(object sender, HelpersRef.GetSettlementDetailsCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? _ExceptionType = null;
                _ExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                mSettlements = Decompressor.DeSerialize<List<SettlementSC>>(e.Result);
                if ((bool)e.UserState)
            	{
                    if (mSettlements == null || mSettlements.Count == 0)
                    {
                        CurrInstructions.NSETTLEMENTNUMBER = "*";
                    }           
                }
                else
                {
                    // Select settlement
                    SelectSettlementNumber(mSettlements, MyMessages.M84245);
                }
            }
        }

        private void Transaction_GetBOHoldingDetailsForLooseSlipCompleted(object sender, TransactionsRef.GetBOHoldingDetailsForLooseSlipCompletedEventArgs e)
        {
            // Unsubscribes itself, so the event must be attached again before the next holdings
            // request.
            this.Transac.GetBOHoldingDetailsForLooseSlipCompleted -= new EventHandler<TransactionsRef.GetBOHoldingDetailsForLooseSlipCompletedEventArgs>(Transaction_GetBOHoldingDetailsForLooseSlipCompleted);
            this.IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? _ExceptionType = null;
                _ExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            ListContainer _ListContainer = null;
            _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            // The firm number is saved before CurrInstructions is replaced by the deserialized
            // instance. Without this step, the value held by the old object would be lost.
            _mSavedNFirmNumber = CurrInstructions.NFIRMNUMBER;
            // The container holds the instruction header as its first InstructionsSC source and
            // the holdings as its first List<InstructionBOHoldingSC> source. The holdings are
            // converted to an ObservableCollection so bound views see later edits.
            CurrInstructions = _ListContainer.GetSourceOfType<InstructionsSC>(0);            
            this.InstructionBOHoldings = _ListContainer.GetSourceOfType<List<InstructionBOHoldingSC>>(0).ToObservableCollection();            
        }

        void _HelpersSrvClient_GetOtherClientListCompleted(object sender, HelpersRef.GetOtherClientListCompletedEventArgs e)
        {
            // Unsubscribes itself, and IsLoading is reset at the end on both the error and success
            // paths.
            this.Helper.GetOtherClientListCompleted -= new EventHandler<BelmeRa.HelpersRef.GetOtherClientListCompletedEventArgs>(_HelpersSrvClient_GetOtherClientListCompleted);
            if (e.Error != null)
            {               
                ExceptionType? _ExceptionType = null;
                _ExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // UserState true selects check mode. With no rows (null, or HasRows false), the
                // pledge beneficiary ID editor is validated again. With exactly one row, its early
                // pay-in BO ID and name go straight into CurrInstructions. With two or more rows,
                // the user chooses through SelectEarlyPay.
                if ((bool)e.UserState)
                {

                    List<EarlyPayInClientsSC> _CheckEarlyPayPC = Decompressor.DeSerialize<List<EarlyPayInClientsSC>>(e.Result);

                    if (_CheckEarlyPayPC == null || !_CheckEarlyPayPC.HasRows())
                    {
                        txtPledgeFinBuyerBenfID.DoValidate();
                    }
                    else
                    {
                        if (_CheckEarlyPayPC.Count > 1)
                        {
                            SelectEarlyPay(_CheckEarlyPayPC, MyMessages.M38182);
                        }
                        else
                        {
                            CurrInstructions.CEARLYPAYINBOID = _CheckEarlyPayPC[0].CEARLYPAYINBOID;
                            CurrInstructions.CEARLYPAYINNAME = _CheckEarlyPayPC[0].CEARLYPAYINNAME;
                        }
                    }

                }
                else
                {
                    // In browse mode the list is kept in mEarlyPayInClients for the search panel.
                    // Only a null list is reported with M22779, so an empty list still opens the
                    // panel.
                    mEarlyPayInClients = Decompressor.DeSerialize<List<EarlyPayInClientsSC>>(e.Result);

                    if (mEarlyPayInClients == null)
                    {
                        ShowInformation(MyMessages.M22779);
                    }
                    else
                    {
                        this.SearchPanel.Initialize(mEarlyPayInClients, MyMessages.M38182);
                        this.SearchPanel.ShowSearchPanel();
                    }
                }
            }
            this.IsLoading = false;
        }

        /// <summary>
        /// Unlike most handlers here, this one stays subscribed and does not touch IsLoading.
        /// </summary>
        void _FileSrvClient_GetInstTranReasonCodeCompleted(object sender, FileRef.GetInstTranReasonCodeCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ListContainer _ack = Decompressor.DeSerialize<ListContainer>(e.Result);
            // The first container entry is cast with "as". An entry of any other type therefore
            // gives null and the M40099 message instead of an exception.
            NSETTLEMENTTYPESC = _ack[0] as List<InstructionsSC>;

            if(NSETTLEMENTTYPESC==null)
            {
                ShowInformation(MyMessages.M40099);
                return;
            }

            this.SearchPanel.Initialize(NSETTLEMENTTYPESC, MyMessages.M82047);
            // The panel is configured with widths 100 and 200 and with NSETTLEMENTTYPE and
            // CDESCRIPTION as its visible columns.
            this.SearchPanel.SetColumnWidth(new int[] { 100, 200 });
            this.SearchPanel.SetColumnVisiblity(new string[] { "NSETTLEMENTTYPE", "CDESCRIPTION" });
            this.SearchPanel.ShowSearchPanel();

        }

        /// <summary>
        /// mUCCParam.COPTION selects one of five branches. The constants are distinct strings, so
        /// at most one branch runs, and a COPTION matching none discards the result. Every branch
        /// follows the same pattern. A null list shows a message, clears the target through its
        /// Fill method and reopens that column's editor. When CCALLFROM equals the branch's own
        /// column, the first row is auto-filled, and an empty list is treated like null. Any other
        /// caller opens SearchPanel. Example: COPTION CMID with CCALLFROM CMCLTCODE and three rows
        /// calls FillCMID with the first row, and no panel appears.
        /// </summary>
        void _HelpersSrvClient_GetUCCListCompleted(object sender, HelpersRef.GetUCCListCompletedEventArgs e)
        {
            this.Helper.GetUCCListCompleted -= new EventHandler<BelmeRa.HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
            this.IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            if (mUCCParam.COPTION == CONSTANTS.CMID)
            {
                #region CMID
                // The field is cleared before deserializing, so a failed DeSerialize leaves it
                // null rather than holding the previous lookup.
                mCurrentCCMIDSC = null;
                mCurrentCCMIDSC = Decompressor.DeSerialize<List<UCCCMID>>(e.Result);

                if (mCurrentCCMIDSC == null)
                {
                    ShowInformation(MyMessages.M38510);
                    FillCMID(null);
                    dgvInstructionsDetailsView.ShowEditor(CONSTANTS.CMCLTCODE);
                }
                else if (mUCCParam.CCALLFROM == CONSTANTS.CMCLTCODE)
                {
                    if (mCurrentCCMIDSC.Count > 0)
                    {
                        // The count was checked just above, so this is always the first row and
                        // never the default.
                        var _selectclient = mCurrentCCMIDSC.FirstOrDefault();
                        FillCMID(_selectclient);
                    }
                    else
                    {
                        ShowInformation(MyMessages.M38543);
                        FillCMID(null);
                        dgvInstructionsDetailsView.ShowEditor(CONSTANTS.CMCLTCODE);
                    }
                }
                else
                {
                    this.SearchPanel.Initialize(mCurrentCCMIDSC, CONSTANTS.CMCLTCODE);
                    this.SearchPanel.ShowSearchPanel();
                }

                #endregion CMID
            }


            // Bank branch: the auto-pick applies only when CCALLFROM is CMEXAC03, but the editor
            // reopened on failure is CMEXAC05. Null and empty results share message M38613, and
            // the panel is titled with the message key M38159 rather than a column constant.
            if (mUCCParam.COPTION == CONSTANTS.BANKID)
            {
                #region BANKID
                mCurrentCCCEXCHSC = null;
                mCurrentCCCEXCHSC = Decompressor.DeSerialize<List<UCCCEXCH>>(e.Result);

                if (mCurrentCCCEXCHSC == null)
                {
                    ShowInformation(MyMessages.M38613);
                    FillExchange(null, mUCCParam);
                    dgvInstructionsDetailsView.ShowEditor(CONSTANTS.CMEXAC05);
                }
                else if (mUCCParam.CCALLFROM == CONSTANTS.CMEXAC03)
                {
                    if (mCurrentCCCEXCHSC.Count > 0)
                    {
                        var _selectclient = mCurrentCCCEXCHSC.FirstOrDefault();
                        FillExchange(_selectclient, mUCCParam);
                    }
                    else
                    {
                        ShowInformation(MyMessages.M38613);
                        FillExchange(null, mUCCParam);
                        dgvInstructionsDetailsView.ShowEditor(CONSTANTS.CMEXAC05);
                    }

                }
                else
                {
                    this.SearchPanel.Initialize(mCurrentCCCEXCHSC, MyMessages.M38159);
                    this.SearchPanel.ShowSearchPanel();
                }
                #endregion BANKID
            }


            // Client branch: the auto-pick and the editor reopened on failure both use CMCCAC01,
            // and null and empty results show different messages, M38654 and M38681.
            if (mUCCParam.COPTION == CONSTANTS.CLTCODE)
            {
                #region CLIENTID
                mCurrentCcId = null;
                mCurrentCcId = Decompressor.DeSerialize<List<UCCCCCID>>(e.Result);

                if (mCurrentCcId == null)
                {
                    ShowInformation(MyMessages.M38654);
                    FillClearingHouse(null, mUCCParam);
                    dgvInstructionsDetailsView.ShowEditor(CONSTANTS.CMCCAC01);
                }
                else if (mUCCParam.CCALLFROM == CONSTANTS.CMCCAC01)
                {
                    if (mCurrentCcId.Count > 0)
                    {
                        var _selectclient = mCurrentCcId.FirstOrDefault();
                        FillClearingHouse(_selectclient, mUCCParam);
                    }
                    else
                    {
                        ShowInformation(MyMessages.M38681);
                        FillClearingHouse(null, mUCCParam);
                        dgvInstructionsDetailsView.ShowEditor(CONSTANTS.CMCCAC01);
                    }
                }
                else
                {
                    this.SearchPanel.Initialize(mCurrentCcId, CONSTANTS.CMCCAC01);
                    this.SearchPanel.ShowSearchPanel();
                }
                #endregion CLIENTID
            }


            // Segment branch: FillSEGMENT receives only the row, not mUCCParam, as with FillCMID
            // and FillTrm.
            if (mUCCParam.COPTION == CONSTANTS.SEGMENT)
            {
                #region SEGMENT
                mCurrentCCSEGMENT = null;
                mCurrentCCSEGMENT = Decompressor.DeSerialize<List<UCCSEGMENT>>(e.Result);

                if (mCurrentCCSEGMENT == null)
                {
                    ShowInformation(MyMessages.M38706);
                    FillSEGMENT(null);
                    dgvInstructionsDetailsView.ShowEditor(CONSTANTS.CMSEGMENT);
                }
                else if (mUCCParam.CCALLFROM == CONSTANTS.CMSEGMENT)
                {
                    if (mCurrentCCSEGMENT.Count > 0)
                    {
                        var _selectclient = mCurrentCCSEGMENT.FirstOrDefault();
                        FillSEGMENT(_selectclient);
                    }
                    else
                    {
                        ShowInformation(MyMessages.M38745);
                        FillSEGMENT(null);
                        dgvInstructionsDetailsView.ShowEditor(CONSTANTS.CMSEGMENT);
                    }
                }
                else
                {
                    this.SearchPanel.Initialize(mCurrentCCSEGMENT, CONSTANTS.CMSEGMENT);
                    this.SearchPanel.ShowSearchPanel();
                }
                #endregion SEGMENT
            }


            // Trading member branch: it keys on CMTMCODE for the auto-pick, the editor and the
            // panel.
            if (mUCCParam.COPTION == CONSTANTS.TMID)
            {
                #region TMID
                mCurrentCCCTMID = null;
                mCurrentCCCTMID = Decompressor.DeSerialize<List<UCCTMID>>(e.Result);

                if (mCurrentCCCTMID == null)
                {
                    ShowInformation(MyMessages.M38794);
                    FillTrm(null);
                    dgvInstructionsDetailsView.ShowEditor(CONSTANTS.CMTMCODE);
                }
                else if (mUCCParam.CCALLFROM == CONSTANTS.CMTMCODE)
                {
                    if (mCurrentCCCTMID.Count > 0)
                    {
                        var _selectclient = mCurrentCCCTMID.FirstOrDefault();
                        FillTrm(_selectclient);
                    }
                    else
                    {
                        ShowInformation(MyMessages.M38827);
                        FillTrm(null);
                        dgvInstructionsDetailsView.ShowEditor(CONSTANTS.CMTMCODE);

                    }
                }
                else
                {
                    this.SearchPanel.Initialize(mCurrentCCCTMID, CONSTANTS.CMTMCODE);
                    this.SearchPanel.ShowSearchPanel();
                }
                #endregion TMID
            }


        }
        #endregion

        void _TransactionsSrvClient_GetImportNormalInstCSVCompleted(object sender, TransactionsRef.GetImportNormalInstCSVCompletedEventArgs e)
        {
            // IsLoading is cleared and the handler unsubscribed before the error check, so a
            // failed import also ends the busy state.
            this.IsLoading = false;
            this.Transac.GetImportNormalInstCSVCompleted -= new EventHandler<TransactionsRef.GetImportNormalInstCSVCompletedEventArgs>(_TransactionsSrvClient_GetImportNormalInstCSVCompleted);

            ListContainer _ListContainer = null;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);


            // When the previous form state was UpdatingPrevious, the deserialized result is
            // ignored entirely.
            if (operations.OldFormState != AppControls.FormStates.UpdatingPrevious)
            {
                this.InstructionISINFail = new List<FailedInstructionISINSC>();
                this.InstructionISINFail = _ListContainer.GetSourceOfType<List<FailedInstructionISINSC>>(0);

                // A non-null failed-row list, even an empty one, opens the ImpFileInst dialog
                // showing those rows. Only a null list leads to loading the imported ISIN rows
                // into InstructionISIN and showing their summary.
                if (this.InstructionISINFail != null)
                {
                    mImportFileWindow = new ImpFileInst(this.CurrWindowType);

                    mImportFileWindow.dgvDetails.ItemsSource = this.InstructionISINFail;
                    var _Focus = mImportFileWindow.Focus();
                    var _okispressed = mImportFileWindow.ShowDialog();
                    mImportFileWindow.Closed += new EventHandler(importwindow_Closed);
                }
                else
                {
                    this.InstructionISIN = new ObservableCollection<InstructionISINSC>();
                    // The container's first List<InstructionISINSC> source replaces
                    // InstructionISIN as a new ObservableCollection, so rows entered before the
                    // import are discarded.
                    this.InstructionISIN = _ListContainer.GetSourceOfType<List<InstructionISINSC>>(0).ToObservableCollection();
                    ShowInstructionISINSummary();
                }
            }
        }

        #region ExportToEntities
        /// <summary>
        /// Returns null, so this screen supplies no backstage control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Returns null, so no Excel export parameters are supplied.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion


        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class CONSTANTS
        {
            /// <summary>
            /// These values are compared with mUCCParam.COPTION and CCALLFROM and passed to
            /// ShowEditor as column names. Because each value equals its own name, a comparison
            /// matches only when the caller set exactly that text.
            /// </summary>
            internal const string BANKID = nameof(BANKID);
            internal const string CLTCODE = nameof(CLTCODE);
            internal const string CMCCAC01 = nameof(CMCCAC01);
            internal const string CMCLTCODE = nameof(CMCLTCODE);
            internal const string CMEXAC03 = nameof(CMEXAC03);
            internal const string CMEXAC05 = nameof(CMEXAC05);
            internal const string CMID = nameof(CMID);
            internal const string CMSEGMENT = nameof(CMSEGMENT);
            internal const string CMTMCODE = nameof(CMTMCODE);
            internal const string SEGMENT = nameof(SEGMENT);
            internal const string TMID = nameof(TMID);
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class MyMessages
        {
            /// <summary>
            /// These values are passed to ShowInformation and used as SearchPanel titles, for
            /// example M38182 for both the early pay-in chooser and its panel.
            /// </summary>
            internal const string M22779 = nameof(M22779);
            internal const string M38159 = nameof(M38159);
            internal const string M38182 = nameof(M38182);
            internal const string M38510 = nameof(M38510);
            internal const string M38543 = nameof(M38543);
            internal const string M38613 = nameof(M38613);
            internal const string M38654 = nameof(M38654);
            internal const string M38681 = nameof(M38681);
            internal const string M38706 = nameof(M38706);
            internal const string M38745 = nameof(M38745);
            internal const string M38794 = nameof(M38794);
            internal const string M38827 = nameof(M38827);
            internal const string M40099 = nameof(M40099);
            internal const string M82047 = nameof(M82047);
            internal const string M84245 = nameof(M84245);
            internal const string M84451 = nameof(M84451);
            internal const string M84524 = nameof(M84524);
        }
    }
}
