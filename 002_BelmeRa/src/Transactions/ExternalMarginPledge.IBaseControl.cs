/*
 * Implements the screen-hosting contract for the external margin/pledge form: it supplies the
 * title, the shared Operation toolbar and its callbacks, the control that should take focus, and
 * the options for Excel export. It also tears the form down by aborting the two service clients,
 * detaching their Completed handlers and the control event handlers, and dropping its references
 * to the controls. Dispose relies on the handlers having been attached to these same fields and
 * instances elsewhere in the class.
 */
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Enums;
using BelmeRa.Model.Transactions;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using BelmeRa.HelpersRef;
using BelmeRa.TransactionsRef;

namespace BelmeRa.Transactions
{
    public partial class ExternalMarginPledge : BaseControl, IBaseControl
    {
        #region Global Declarations
        /// <summary>
        /// Passed with the firm number into ExcelOptionSC when export parameters are requested.
        /// </summary>
        WindowType wType = WindowType.Transaction;
        /// <summary>
        /// Both clients are set to null in Dispose, which is why each teardown block first checks
        /// for null.
        /// </summary>
        TransactionsSrvClient Transaction;
        HelpersSrvClient Helpers;
        #endregion

        #region De-initializing the WCF Services
        /// <summary>
        /// Each client is aborted before its Completed handlers are removed, and the control only
        /// then drops its reference to it.
        /// </summary>
        public void Dispose()
        {
            if (Transaction != null)
            {
                Transaction.Abort();
                Transaction.ExternalMPGetPledgeeNameCompleted -= _TransactionsSrvClient_ExternalMPGetPledgeeNameCompleted;
                Transaction.ExternalMPGetBONameCompleted -= Transaction_ExternalMPGetBONameCompleted;
                Transaction.GetExternalMarginPledgeDetailsCompleted -= Transaction_GetExternalMarginPledgeDetailsCompleted;
                Transaction.SaveExternalMarginPledgeDetailsCompleted -= Transaction_SaveExternalMarginPledgeDetailsCompleted;
                Transaction.CheckISINDetailsCompleted -= Transaction_CheckISINDetailsCompleted;
                Transaction.GetHoldingDetailsCompleted -= Transaction_GetHoldingDetailsCompleted;
                Transaction.CheckPRFNoForExternalMarginCompleted -= Transaction_CheckPRFNoForExternalMarginCompleted;
                Transaction = null;
            }

            if (Helpers != null)
            {
                Helpers.Abort();
                Helpers.GetClientListForExternalMPCompleted -= _HelpersSrvClient_GetClientListForExternalMPCompleted;
                Helpers.GetUCCListCompleted -= _HelpersSrvClient_GetUCCListCompleted;
                Helpers.GetClientListCompleted -= Helpers_GetClientListCompleted;
                Helpers.GetISINDetailsCompleted -= Helpers_GetISINDetailsCompleted;
                Helpers.GetValidDateCompleted -= _HelpersSrvClient_GetValidDateCompleted;
                Helpers = null;
            }

            // Handlers are detached while the fields still point at the controls; once the fields
            // are nulled below, these subscriptions could no longer be reached.
            DgvHoldingsView.RowDoubleClick -= this.DgvHoldingView_RowDoubleClick;
            dgvISINView.PreviewKeyPressed -= DgvISINView_PreviewKeyPressed;
            dgvISINView.CellValueChanged -= DgvISINView_CellValueChanged;
            dgvISINView.GridRowStateChanged -= DgvISINView_GridRowStateChanged;
            dgvISINView.ValidateRow -= DgvISINView_ValidateRow;
            cboPledgeType.SelectedIndexChanged -= CboType_SelectedIndexChanged;
            dtpEffective.Validate -= DtpEffective_Validate;
            dtpExpiry.Validate -= DtpExpiry_Validate;
            dtpSetup.Validate -= DtpSetup_Validate;
            optLockIn.Checked -= OptLockIn_Checked;
            optFree.Checked -= OptFree_Checked;
            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
            TxtPledgeeBOID.Validate -= TxtPledgeeBOID_Validate;
            TxtPledgerBOID.Validate -= TxtPledgerBOID_Validate;
            TxtPledgerBOID.SearchClicked -= TxtPledgerBOID_SearchClicked;
            TxtPRFNo.Validate -= TxtPRFNo_Validate;

            // ItemsSource is cleared before the field is nulled, so the control stops holding its
            // bound collection.
            cmbFirmNo.ItemsSource = null;
            cmbFirmNo = null;
            cboPledgeType.ItemsSource = null;
            cboPledgeType = null;
            ce2b665e70db71510f80ae552125b3dfd.ItemsSource = null;
            ce2b665e70db71510f80ae552125b3dfd = null;
            dgvIsinDetails.ItemsSource = null;
            dgvISINView = null;
            dgvIsinDetails = null;
            dgvHoldingDetails1.ItemsSource = null;
            DgvHoldingsView = null;
            dgvHoldingDetails1 = null;
            cc1ee9574a9c5499f7c2149aace23af3c = null;
            cb6425db9454569c32ef6b2b273dee309 = null;
            c19eb0b1dbfa9b3d37cbe5b8bdb7170e9 = null;
            c784ac7d932b87a3389020f802f074fa4 = null;
            cda541a43733e43c5ac9952d612e2846b = null;
            c95c10f59745142e69569bb683fd188a4 = null;
            TxtPledgeeBOID = null;
            c077b66d4c1b5249038d32a46b41cb946 = null;
            TxtPledgerBOID = null;
            TxtPRFNo = null;
            c4652e8992bbcd592477b0a533d4e2292 = null;
            cc4d20056d537be96d26875a6ec2e4fa3 = null;
        }
        #endregion

        #region Control Specific Methods
        /// <summary>
        /// Also sets TitleHint to a shorter label and collapses two elements, so calling it changes
        /// the screen as well as returning the heading.
        /// </summary>
        public string GetTitle()
        {
            TitleHint = "EXTERNAL MARGIN/PLEDGE";
            c911b01c5d8e13a6f1f917585ee959956.Visibility = c99238e175eb5179b5cfacb1ffdd69bbe.Visibility = Visibility.Collapsed;
            return "EXTERNAL MARGIN/PLEDGE DETAILS";
        }

        /// <summary>
        /// The toolbar returned here is the same Operation instance that IntializeCRUD wires and
        /// that DefaultFocusableControl reads its form state from.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return Operation;
        }

        /// <summary>
        /// Returns null, so this screen provides no backstage control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // The toolbar calls back into these methods, so each Operation action on the screen runs
            // through the delegates set here.
            Operation.SaveFunc = this.SaveData;
            Operation.AddFunc = this.AddNew;
            Operation.EditFunc = this.EditData;
            Operation.DeleteFunc = this.DeleteData;
            Operation.CancelFunc = this.CancelAdd;
            Operation.ValidateFunc = this.ValidateData;
            Operation.SearchFunc = this.RefreshData;
            Operation.ClearFunc = this.ClearData;
        }

        /// <summary>
        /// Focus depends on the toolbar state. Idle gives the toolbar itself, and searching on a
        /// multi-DP company gives cmbFirmNo. Otherwise, searching or adding gives TxtPRFNo, and any
        /// other state gives null.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Operation.CurrFormState == FormStates.IsIdeal)
                    return this.Operation;
                else if (Company.IsMultiDP)
                {
                    // Multi-DP companies start a search on cmbFirmNo and
                    // skip the check below.
                    if (Operation.CurrFormState == FormStates.Searching)
                        return cmbFirmNo;
                }
                // Multi-DP companies in AddingNew also reach here. For example, an adding form on
                // such a company skips the Searching check above and gets TxtPRFNo.
                if (Operation.CurrFormState == FormStates.Searching)
                    return TxtPRFNo;
                else if (Operation.CurrFormState == FormStates.AddingNew)
                    return TxtPRFNo;
                else
                    return null;
            }
        }

        /// <summary>
        /// The export options pair the transaction window type with PledgeData's firm number.
        /// </summary>
        public object GetExcelParameters()
        {
            return new ExcelOptionSC(wType, PledgeData.NFIRMNUMBER);
        }
        #endregion
    }
}
