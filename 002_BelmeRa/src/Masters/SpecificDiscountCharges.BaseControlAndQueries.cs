/*
 * Handles results from the master service for a discount and charges screen and wires up its CRUD
 * toolbar. The completion handler reads the call's user-state text to decide whether the reply
 * holds CM or DIS charge rows. It deserializes the reply into the matching list, then either fills
 * the search panel or shows one record's details. IntializeCRUD gives PageBaseLayer the delegates
 * it calls for each toolbar action. Dispose aborts both service clients, detaches event handlers
 * and clears fields. Helper methods build a stored-procedure call string with quotes escaped, a
 * CSV of the same values, and two filter predicates.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for SpecificDiscountCharges.xaml
    /// </summary>
    public partial class SpecificDiscountCharges : BaseControl, IBaseControl
    {
        void _MasterServiceClient_GetSingleCMChargeListCompleted(object sender, BelmeRa.MastersRef.GetSingleCMChargeListCompletedEventArgs e)
        {
            // Loading is cleared before the error check, so a failed call also ends the loading
            // state.
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            // A null user state becomes an empty string so the Contains checks cannot throw; an
            // empty tag matches no branch and the reply is ignored.
            var userState = e.UserState == null ? string.Empty : Convert.ToString(e.UserState);
            // The tag is matched by substring, so it can carry both a transaction type and a
            // method type; the CM test runs first and wins if both type names appear.
            if (userState.Contains(TransactionType.Charges_Discount_CM.ToString()))
            {
                // The list field is replaced before the method type is checked, so it is
                // overwritten even when neither GetAllList nor SingleRecord matches.
                mSpecificChargesCMListSC = Decompressor.DeSerialize<List<SpecificChargesCMListSC>>(e.Result);
                if (userState.Contains(MethodTypeEnum.GetAllList.ToString()))
                {
                    // The panel is keyed by the client-code column; the two visible columns get
                    // widths 100 and 250, paired by position.
                    SearchPanel.Initialize(mSpecificChargesCMListSC, SP_CmClientCode);
                    SearchPanel.SetColumnVisiblity(new string[] { SP_CmClientCode, SP_ClientCName });
                    SearchPanel.SetColumnWidth(new int[] { 100, 250 });
                    SearchPanel.ShowSearchPanel();
                }
                else if (userState.Contains(MethodTypeEnum.SingleRecord.ToString()))
                {
                    // The reply list is not passed here; ShowCMChargesDetails receives a field
                    // already held by this control.
                    ShowCMChargesDetails(c4674a38222e29a337b88085a5670831c);
                }
            }
            else if (userState.Contains(TransactionType.Charges_Discount_DIS.ToString()))
            {
                // Mirrors the CM branch, using the DP list type and keying the search panel by
                // SPDP_Bo_Id.
                mSpecificChargesDPListSC = Decompressor.DeSerialize<List<SpecificChargesDPListSC>>(e.Result);
                if (userState.Contains(MethodTypeEnum.GetAllList.ToString()))
                {
                    SearchPanel.Initialize(mSpecificChargesDPListSC, SPDP_Bo_Id);
                    SearchPanel.SetColumnVisiblity(new string[] { SPDP_Bo_Id, SPDP_Client_Name });
                    SearchPanel.SetColumnWidth(new int[] { 100, 250 });
                    SearchPanel.ShowSearchPanel();
                }
                else if (userState.Contains(MethodTypeEnum.SingleRecord.ToString()))
                {
                    ShowDPChargesDetails(c9349c325a5dbe3c6b3a6b84978643e14);
                }
            }
        }
        #region Public Methods
        /// <summary>
        /// Steps run in order: abort the service clients, detach handlers from the clients, grid
        /// view and search panel, then null the fields so the control no longer references them.
        /// </summary>
        public void Dispose()
        {
            if (mstmaster != null)
            {
                mstmaster.Abort();
            }
            if (msthelpers != null)
            {
                msthelpers.Abort();
            }
            this.msthelpers.GetClientListCompleted -= new EventHandler<BelmeRa.HelpersRef.GetClientListCompletedEventArgs>(_HelpersSrvClient_GetClientListCompleted);
            this.mstmaster.GetSingleCMChargeListCompleted -= new EventHandler<BelmeRa.MastersRef.GetSingleCMChargeListCompletedEventArgs>(_MasterServiceClient_GetSingleCMChargeListCompleted);

            // Each removal here pairs with a handler attached to the same grid event, so the
            // control stops receiving grid callbacks.
            this.dgvDiscountClientChargesView.CellValueChanged -= DgvDiscountClientChargesView_CellValueChanged;
            this.SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
            this.dgvDiscountClientChargesView.PreviewKeyPressed -= DgvDiscountClientChargesView_PreviewKeyPressed;
            this.dgvDiscountClientCharges.CurrentItemChanged -= DgvDisCountClientCharges_CurrentItemChanged;
            this.dgvDiscountClientChargesView.GridRowStateChanged -= DgvDiscountClientChargesViewView_GridRowStateChanged;
            this.dgvDiscountClientChargesView.FocusedRowChanged -= DgvDiscountClientChargesView_FocusedRowChanged;
            this.dgvDiscountClientChargesView.ShowingEditor -= DgvDiscountClientCharges_ShowingEditor;
            this.dgvDiscountClientChargesView.CellValueChanging -= DgvDiscountClientChargesView_CellValueChanging;
            this.dgvDiscountClientChargesView.ValidateRow -= DgvDiscountClientChargesView_ValidateRow;
            this.dgvDiscountClientChargesView.GridRowDeleted -= new EventHandler<GridRowDeletedArgs>(DgvDiscountClientCharges_GridRowDeleted);

            c945dcc5cf879be384a974d351c935958 = null;
            c7c8659aa34201d47fb75f9eacba12a00 = null;
            c4674a38222e29a337b88085a5670831c = null;
            ClientCode = null;
            c9349c325a5dbe3c6b3a6b84978643e14 = null;
            cClientDetailsSC = null;
            curCmCharges = null;
            mSpecificCMCharges = null;
            SpecificCMChargesSC = null;
            CurrSpecificCMChargesSC = null;
            mSpecificChargesCMListSC = null;
            mSpecificChargesDPListSC = null;
            caa8751042ff7b5ee5387ef310f64a105 = null;
            focusedRow = null;
            strFormState = null;
            c3b4c56da97539946a7984a58f19b51f5 = null;
        }
        /// <summary>
        /// Returns the CM transaction name whichever charge type is being shown.
        /// </summary>
        public string GetTitle()
        {
            return TransactionType.Charges_Discount_CM.ToString();
        }
        public Operations GetCRUDControl()
        {
            return PageBaseLayer;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        /// <summary>
        /// Until this runs, PageBaseLayer's action delegates are not set by this class;
        /// ValidateFunc is bound to the refresh handler.
        /// </summary>
        public void IntializeCRUD()
        {
            PageBaseLayer.AddFunc = AddNewChargeRow;
            PageBaseLayer.EditFunc = EditData;
            PageBaseLayer.SaveFunc = Modified;
            PageBaseLayer.DeleteFunc = DeleteFunc;
            PageBaseLayer.CancelFunc = HandleEvent_CancelButton;
            PageBaseLayer.ValidateFunc = HandleEvent_RefreshButton;
            PageBaseLayer.RefreshFunc = RefreshFunc;
        }
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return dgvDiscountClientCharges; }
        }
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Builds a CMSpecificCharges call. Text values are N'…' literals, numbers are unquoted,
        /// and dates are quoted using SQLDATEFORMAT. For example, CID O'Neil becomes N'O''Neil'.
        /// </summary>
        string GetSelectQuery(SpecificCMChargesSC charge)
        {
            var query = "CMSpecificCharges " +
                                       "N'{0}'" +
                                       ",N'{1}'" +
                                       ",{2}" +
                                       ",{3}" +
                                       ",{4}" +
                                       ",{5}" +
                                       ",'{6}'" +
                                       ",'{7}'" +
                                       ",{8}" +
                                       ",{9}" +
                                       ",'{10}'" +
                                       ",'{11}'";
            // A null CNAME or c7c8659aa34201d47fb75f9eacba12a00 escapes to null, which
            // string.Format writes as empty text. A null cIUAct becomes an empty string before
            // formatting.
            return string.Format(query, EscapeSqlText(charge.CID), EscapeSqlText(charge.CNAME), charge.nFixed, charge.nMinimum, charge.nMaximum, charge.nPercent, charge.dFromDate.ToString(SQLDATEFORMAT), charge.dToDate.ToString(SQLDATEFORMAT)
                , FirmNo, CmCode, EscapeSqlText(c7c8659aa34201d47fb75f9eacba12a00), charge.cIUAct == null ? string.Empty : EscapeSqlText(charge.cIUAct));
        }
        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted literal: a'b becomes
        /// a''b. Null input is returned as null.
        /// </summary>
        static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// The same twelve values are passed unescaped as a CSV. The last item is the literal text
        /// {0}, so the result still holds a format placeholder.
        /// </summary>
        string GetSelectQuery2(SpecificCMChargesSC charge)
        {
            return MyMethods.GetCSV(new object[] { charge.CID, charge.CNAME, charge.nFixed, charge.nMinimum, charge.nMaximum, charge.nPercent, charge.dFromDate.ToString(SQLDATEFORMAT), charge.dToDate.ToString(SQLDATEFORMAT)
                , FirmNo, CmCode, c7c8659aa34201d47fb75f9eacba12a00, "{0}"});
        }
        /// <summary>
        /// Predicate for list filtering that keeps only the client whose BO id equals ClientCode,
        /// using ordinal string equality.
        /// </summary>
        bool FilterClientTotalList(ClientDetailsSC obj)
        {
            return obj.CCLIENTBOID == ClientCode;
        }
        /// <summary>
        /// Predicate that keeps only companies whose firm number equals FirmNo.
        /// </summary>
        bool FilterCompanyList(CompanySC obj)
        {
            return obj.NFIRMNUMBER == FirmNo;
        }
        #endregion
    }
}
