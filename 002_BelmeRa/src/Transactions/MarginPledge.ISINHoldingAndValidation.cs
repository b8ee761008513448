/*
 * Handles the ISIN, holding, date and search-panel steps of the margin pledge screen, sharing
 * PledgeData, the ISIN grid's current row and the form state in ctlFormOperation. Search-panel
 * picks arrive in SearchPanel_RowSearchedClicked, which routes them by the identity string given
 * when each panel was set up. Each pick writes into the current MarginPledgeISINSC row and opens
 * the next column's editor, so the user moves through exchange, clearing, segment and member
 * fields in turn. Holding and ISIN checks go to TransactionsSrv, attaching the completion handler
 * before starting the asynchronous call and setting IsLoading first.
 */
using BelmeRa;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.XtraPrinting;
using BelmeRa.Model;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Transactions;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for MarginPledge.xaml
    /// </summary>
    public partial class MarginPledge : BaseControl
    {

        #region ISIN
        /// <summary>
        /// Returns false without a message for null or blank input. Otherwise it looks for a
        /// case-insensitive match in the loaded holding rows, so "abc" matches "ABC", and tells the
        /// user when there is none.
        /// </summary>
        private bool CheckISINDetails(string pCISIN)
        {
            if (string.IsNullOrWhiteSpace(pCISIN))
                return false;
            var exists = DgvHoldingData.Any(row => row.CISINCODE.Equals(pCISIN, StringComparison.OrdinalIgnoreCase));
            if (!exists)
            {
                ShowInformation("ISIN doesn't exists in the Holding", () => { });
            }
            return exists;
        }
        private void SearchPanel_Load()
        {
            // The identity "SearchScrList" is what later sends the picked row to the ISIN case of
            // SearchPanel_RowSearchedClicked.
            SearchPanel.Initialize(this.mISINDetailsData, "SearchScrList");
            SearchPanel.ShowSearchPanel();
           
        }


        #endregion

        #region Holding
        private void GetHoldingDetails()
        {
            IsLoading = true;
            TransactionsSrv.GetHoldingDetailsCompleted += new EventHandler<BelmeRa.TransactionsRef.GetHoldingDetailsCompletedEventArgs>(Transaction_GetHoldingDetailsCompleted);
            // Holdings are asked for as of the day before the transaction date: a transaction on
            // the 10th reads holdings for the 9th. The pledgor BO ID is first converted using the
            // selected company.
            TransactionsSrv.GetHoldingDetailsAsync(cboDpId.SelectedFirmNumber, AppHelpers.ConvertToBOID(PledgeData.CPLEDGORBOID, cboDpId.SelectedCompany), Company.Current.CFINANCIALYEAR, PledgeData.DTRANSACTIONDATE.AddDays(-1), null);

        }
        #endregion

        #region Submit
        /// <summary>
        /// View mode blocks changes unless CPLAREXPORT is exactly "Y" and never reaches
        /// ValidatePledge. Other modes block status flags "R" and "I" and then require
        /// ValidatePledge to pass. True is returned only when no check blocks.
        /// </summary>
        private bool MarginPledgeValidation()
        {
            if (CurrPledgeMode == PledgeModes.View)
            {
                if (PledgeData.CPLAREXPORT != "Y")
                {
                    ShowInformation(string.Format("Changes are not allowed, file is uploaded in Exchange."));
                    return false;
                }
            }
            else 
            {
                if (PledgeData.CSTATUSFLAG == "R" || PledgeData.CSTATUSFLAG == "I")
                {
                    ShowInformation("Changes are not allowed, file is uploaded in Exchange.");
                    return false;
                }
                else if(!ValidatePledge()){
                    ShowInformation("ISIN Entered Exceeds Margin Availability.");
                    return false;
                }
        
            }

            return true;
        }

        #endregion
        #region Date

        private void DtpEffective_Validate(object sender, ValidationEventArgs e)
        {
            // The flip combo is revalidated first, so it runs even when this value is not a date
            // and the method returns early.
            cboFlip?.DoValidate();
            if (!(e.Value is DateTime)) return;

            // The check runs only on losing focus and only while adding or updating. It compares
            // dates alone, so with a pledge on the 5th an effective date of the 5th passes and the
            // 4th fails.
            if (ctlFormOperation != null)
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    if (ctlFormOperation.CurrFormState == FormStates.AddingNew || ctlFormOperation.CurrFormState == FormStates.UpdatingPrevious)
                        if (((DateTime)e.Value).Date < PledgeData.DDATEOFPLEDGE.Date)
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Effective date should be greater than the Date of Pledge";
                        }
                }

        }


        #endregion


        #region Dropdown


        #endregion

        #region option

        private void OptLockIn_Checked(object sender, RoutedEventArgs e)
        {
            // Does nothing in view state. Otherwise it makes the expiry date usable and required
            // and clears the free option, keeping the two options exclusive.
            if (ctlFormOperation.CurrFormState == FormStates.View) return;
            dtpExpiry.IsEnabled = true;
            MyControlManager.SetIsRequired(dtpExpiry, true);
            optFree.IsChecked = false;
        }

        #endregion

        #region Validation
        private void DtpExpiry_Validate(object sender, ValidationEventArgs e)
        {

            if (!(e.Value is DateTime)) return;
            if(string.IsNullOrWhiteSpace(Convert.ToString(e.Value))) return;
            if (ctlFormOperation != null)
            {
                // Unlike the effective date, this compares full DateTime values and rejects
                // equality: a pledge dated the 5th at midnight with an expiry of the same moment
                // fails. A passing value is marked valid explicitly.
                if (ctlFormOperation.CurrFormState == FormStates.AddingNew || ctlFormOperation.CurrFormState == FormStates.UpdatingPrevious)
                    if ((DateTime?)e.Value <= PledgeData.DDATEOFPLEDGE)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Expiry Date Should Not Less than Date of Pledge";
                    }
                    else
                    {
                        e.IsValid = true;
                    }
            }

            // While the value is changing and pledge data exists, a non-empty date moves focus to
            // the first grid row, second visible column, and opens its editor so entry continues
            // in the ISIN grid.
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
            {
                DateTime dateSelected;
                if (PledgeData != null)
                    dateSelected = PledgeData.DPLEDGEEXPDATE;
                else
                    return;
                if (e.Value == null)
                    return;
                if (e.Value.ToString() != "")
                {
                    dgvISINView.FocusedRowHandle = 0;
                    dgvISINView.FocusedColumn = dgvISINView.VisibleColumns[1];
                    dgvISINView.ShowEditor();
                }
            }
        }

        #endregion

        #region CellValueChanged

        #endregion

        #region SearchPanel_RowSearchedClicked
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {

            // Identities not listed here are ignored. Each grid case writes into dgvISIN's current
            // item, so a row must be current when the panel returns.
            switch ((string)e.Identity)
            {
                case "NewAccordion":
                    ClientDetailsSC currentRowClient = (ClientDetailsSC)(e.GridSelectedItem);
                    // Inoperative clients are rejected before ClientSelected runs.
                    if (!currentRowClient.ClientStatus)
                    {
                        this.ShowInformation("Client account is in Inoperative, so modification not allowed");
                        return;
                    }
                    ClientSelected(currentRowClient);
                    break;
                case "SearchScrList":
                    MarginPledgeISINSC pledge = (MarginPledgeISINSC)dgvISIN.CurrentItem;
                    var selectedIsin = (ISINDetailsSC)e.GridSelectedItem;
                    pledge.CISINCODE = selectedIsin.CISIN;
                    pledge.CISINSHORTNAME = selectedIsin.CISINNAME;
                    // CLRATE takes the ISIN's paid-up value.
                    pledge.CLRATE = selectedIsin.NISINPAIDUPVAL;
                    dgvISINView.ShowEditor("NPLEDGEQUANTITY");
                    bool exists = CheckISINDetails(pledge.CISINCODE);
                    IsLoading = true;
                    TransactionsSrv.CheckISINDetailsCompleted +=
                        new EventHandler
                            <BelmeRa.TransactionsRef.CheckISINDetailsCompletedEventArgs>(
                            Transaction_CheckISINDetailsCompleted);
                    // The focused row handle goes with the server check so the completion can
                    // refer back to that row.
                    TransactionsSrv.CheckISINDetailsAsync(pledge.CISINCODE, dgvISINView.FocusedRowHandle);
                    break;
                case "CEXCHANGEDID":
                    MarginPledgeISINSC pledge1 = (MarginPledgeISINSC)dgvISIN.CurrentItem;
                    UCCCEXCH gridCurrentItem3 = (UCCCEXCH)e.GridSelectedItem;
                    pledge1.CEXCHANGEDID = gridCurrentItem3.CEXCHANGEID;
                    // The member fields chain exchange, then NCCID, then CCMID after segment, then
                    // CTMID after CCMID. CTMID opens no further editor.
                    dgvISINView.ShowEditor("NCCID");
                    break;
                case "NCCID":
                    MarginPledgeISINSC pledge2 = (MarginPledgeISINSC)dgvISIN.CurrentItem;
                    UCCCCCID gridCurrentItem5 = (UCCCCCID)e.GridSelectedItem;
                    pledge2.NCCID = gridCurrentItem5.nclearinghouseid;
                    dgvISINView.ShowEditor("NCCID");
                    break;
                case "CSEGMENTCODE":
                    MarginPledgeISINSC pledge3 = (MarginPledgeISINSC)dgvISIN.CurrentItem;
                    UCCSEGMENT gridCurrentItem4 = (UCCSEGMENT)e.GridSelectedItem;
                    pledge3.CSEGMENTCODE = gridCurrentItem4.CSEGMENTCODE;
                    dgvISINView.ShowEditor("CCMID");
                    break;
                case "CCMID":
                    MarginPledgeISINSC pledge4 = (MarginPledgeISINSC)dgvISIN.CurrentItem;
                    UCCCMID gridCurrentItem1 = (UCCCMID)e.GridSelectedItem;
                    pledge4.CCMID = gridCurrentItem1.CCMID;
                    dgvISINView.ShowEditor("CTMID");

                    break;

                case "CTMID":
                    MarginPledgeISINSC pledge5 = (MarginPledgeISINSC)dgvISIN.CurrentItem;
                    UCCTMID gridCurrentItem2 = (UCCTMID)e.GridSelectedItem;
                    pledge5.CTMID = gridCurrentItem2.CTMID;
                    break;
                case "NPLEDGESEQUENCENO":
                    MarginPledgeSC marginpledge = (MarginPledgeSC)e.GridSelectedItem;
                    long? nIntilialPledgeSeq = marginpledge.NPLEDGESEQUENCENO;
                    // Convert.ToInt64 on a null sequence gives 0 here.
                    PledgeData.NPLEDGESEQUENCENO = Convert.ToInt64(nIntilialPledgeSeq);
                    NSERIALNO = marginpledge.NSERIALNO;
                    // The selected pledge itself is passed, with null as the initial sequence
                    // number.
                    GetMarginPledgeDetail(marginpledge, nIntilialPledgeSeq: null);

                    break;
                case "POACODE":
                    POAReasonCodeSC gridCurrentItem = (POAReasonCodeSC)e.GridSelectedItem;
                    // POA reason selection is handed on whole to SetPoaReasonCode.
                    SetPoaReasonCode(gridCurrentItem);
                    break;
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Hands the cached CMID list to ValidateUCC_PARAM under the field name "CCMID", whichever
        /// way mUccCheckData is set.
        /// </summary>
        private void CheckCurrentCMID()
        {
            object nn = dgvISIN.CurrentItem;
            if (!string.IsNullOrWhiteSpace(mUccCheckData))
            {
                List<UCCCMID> gridCurrentItem = mCurrentCCMIDSC;
                ValidateUCC_PARAM(gridCurrentItem, "CCMID");
            }
            else
                ValidateUCC_PARAM(mCurrentCCMIDSC, "CCMID");
        }

        //=== Validate UCCC_PARAM
        private void ValidateUCC_PARAM(object item, string fieldName)
        {
           
        }
        #endregion

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class PledgeModes
        {
            /// <summary>
            /// nameof makes the value the text "View", which MarginPledgeValidation compares with
            /// CurrPledgeMode.
            /// </summary>
            internal const string View = nameof(View);
        }
    }
}
