/*
 * Sets up the POA instruction form for its mode and turns its controls on or off as the form state
 * changes. GetFormSubMenuText runs per window type: it resets the ISIN collection, loads or clears
 * the issue-type list, and shows or hides panels. It then applies column settings and turns the
 * detail controls off through IsActiveDetail. IsActiveForm, IsActiveExecutionDetails and
 * IsActiveDetail read toolBar.CurrFormState and CurrWindowType to decide what can be edited, and
 * they clear fields that become disabled while adding a record. Further helpers give combo
 * sources, the selected issue-type value, a high-value flag, a financial-year string and fresh
 * control indexes.
 */
using System;
using System.Collections.Generic;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Collections.ObjectModel;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Grid;
using AppControls;
using Newtonsoft.Json;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;

namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for POAInstructions.xaml
    /// </summary>
    public partial class POAInstructions : BaseControl
    {
        #region Private Methods
        /// <summary>
        /// Hands out increasing indexes through a counter the caller owns. A counter of 0 means
        /// nothing has been issued yet, so it jumps to just past iStartingIndex. With a start of
        /// 10, calls return 11, 12, 13 and so on, and the counter keeps the last value. Setting the
        /// counter back to 0 makes the next call start from iStartingIndex + 1 again.
        /// </summary>
        private int GetNewControlIndex(int iStartingIndex, ref int iControlIndex)
        {
            if (iControlIndex == 0)
            {
                iControlIndex = iStartingIndex + 1;
                return iControlIndex;
            }
            else
            {
                iControlIndex = iControlIndex + 1;
                return iControlIndex;
            }
        }

        /// <summary>
        /// Does nothing while c0efbdf4b3fb7ec64cb90adf4595a6ee4 is non-null. Otherwise it enables
        /// or disables the permission-managed controls, the settlement and exchange inputs,
        /// TxtCCMIDBOID and saving on the toolbar as one group.
        /// </summary>
        void IsActiveForm(bool CanBeActive)
        {
            if (c0efbdf4b3fb7ec64cb90adf4595a6ee4 == null)
            {
                MyControlManager.IsEnabled(this, OperationPermissions.ActiveForm, CanBeActive);
                TxtSettlementName.IsEnabled = CanBeActive;
                cf68758dabf9566d71b21339352000b95.IsEnabled = CanBeActive;
                cboExchange.IsEnabled = CanBeActive;
                cb42fe9aea446843bbe239939d1d19ddf.IsEnabled = CanBeActive;
                TxtCCMIDBOID.IsEnabled = CanBeActive;
                toolBar.AllowSaving = CanBeActive;
                cd3091f99ae89220cb74d5aa46f73d433.IsEnabled = CanBeActive;

                // POA and Lien creation give cboIssueType no items (see GetFormSubMenuText), so
                // activating the form keeps it disabled in those modes. Deactivating leaves
                // cboIssueType as it is.
                if (CanBeActive && (CurrWindowType == WindowType.POACreation || CurrWindowType == WindowType.LienCreation))
                {
                    cboIssueType.IsEnabled = false;
                }

                c9f13ec517a0a77185ae2742c2177368c.IsEnabled = CanBeActive;
            }
        }

        /// <summary>
        /// Also ties the required-number rule on TxtSettlementName to the same flag, so the field
        /// is only required while it can be edited.
        /// </summary>
        public void IsActiveExecutionDetails(bool vValue)
        {
            TxtSettlementName.IsEnabled = vValue;
            MyControlManager.SetIsRequiredNumber(TxtSettlementName, vValue);
            cboExchange.IsEnabled = vValue;
            cb42fe9aea446843bbe239939d1d19ddf.IsEnabled = vValue;
            // While a new record is being added, disabling clears the selection and the bound
            // transfer-reason and exchange codes. This keeps the record from holding values the
            // user can no longer see or change. In other states the values are kept.
            if (vValue == false)
            {
                if (toolBar.CurrFormState == FormStates.AddingNew)
                {
                    cb42fe9aea446843bbe239939d1d19ddf.SelectedIndex = -1;
                    CurrPOAInstruction.CTRANSFERREASONCODE = string.Empty;
                    CurrPOAInstruction.CEXCHANGEID = string.Empty;
                }
            }
        }

        private void IsActiveDetail(bool CanBeActive)
        {
            c75e0fcee4329834e7796de0f678f1221.IsEnabled = CanBeActive;
            cb5bfe24fb65491ee029b4840af29b289.IsEnabled = CanBeActive;

            // Issue type can only be enabled while adding a record that has a list to choose from.
            // It can also be enabled while loading in Pledge or UnPledge creation, the two modes
            // that get a list. It stays disabled in every other case.
            if (toolBar.CurrFormState == FormStates.AddingNew)
            {
                if (cboIssueType.ItemsSource == null)
                {
                    cboIssueType.IsEnabled = false;
                }
                else
                {
                    cboIssueType.IsEnabled = CanBeActive;
                }
            }
            else if (toolBar.CurrFormState == FormStates.Load
                && (CurrWindowType == WindowType.UnPledgeCreation || CurrWindowType == WindowType.PledgeCreation))
            {
                cboIssueType.IsEnabled = CanBeActive;
            }
            else
            {
                cboIssueType.IsEnabled = false;
            }

            // When this flag is set, mode, exchange and the two paired controls are forced on,
            // even when CanBeActive is false.
            if (c7691f902f0ccd86facd3b93562ebe497)
            {
                cboMode.IsEnabled = true;
                cf68758dabf9566d71b21339352000b95.IsEnabled = true;
                cboExchange.IsEnabled = true;
                cb42fe9aea446843bbe239939d1d19ddf.IsEnabled = true;
            }

            // The grid's add button works the opposite way to the detail inputs: turning the
            // detail area off allows adding rows.
            dgvISINView.AllowAddButton = !CanBeActive;
        }

        /// <summary>
        /// Returns a new empty list on each call.
        /// </summary>
        private List<string> GetPOATYPE()
        {
            return new List<string>();
        }

        /// <summary>
        /// Item source used for PledgeCreation. Each entry repeats the same text in all three
        /// slots, and the first entry is the caption-like "Issue Type" text, which sits in the list
        /// as an ordinary item.
        /// </summary>
        private ComboBoxSource GetIssueType()
        {
            return new ComboBoxSource
            {
                { "Issue Type", "Issue Type", "Issue Type" },
                { "Client", "Client", "Client" },
                { "Demat", "Demat", "Demat" },
                { "Rematerialisation", "Rematerialisation", "Rematerialisation" },
            };
        }

        /// <summary>
        /// Item source used for UnPledgeCreation. Its layout matches GetIssueType, with codes such
        /// as P401 or P702 kept as part of the display text.
        /// </summary>
        private ComboBoxSource GetSubIssueType()
        {
            return new ComboBoxSource
            {
                { "Sub Issue Type", "Sub Issue Type", "Sub Issue Type" },
                { "Client", "Client", "Client" },
                { "Debit", "Debit", "Debit" },
                { "Credit", "Credit", "Credit" },
                { "P401-Market Conversion Demat Issuer", "P401-Market Conversion Demat Issuer", "P401-Market Conversion Demat Issuer" },
                { "P701-Issue/Offer/Rights Demat Issuer", "P701-Issue/Offer/Rights Demat Issuer", "P701-Issue/Offer/Rights Demat Issuer" },
                { "P801-Bonus/Others Conversion Demat Issuer", "P801-Bonus/Others Conversion Demat Issuer", "P801-Bonus/Others Conversion Demat Issuer" },
                { "P302-Remat Transfer account on Remat txn closed / blocked by Depository", "P302-Remat Transfer account on Remat txn closed / blocked by Depository", "P302-Remat Transfer account on Remat txn closed / blocked by Depository" },
                { "P402-Corpn Rev Val - Txn Revalidation by Issuer/ Registrar (debits) including stock lyn", "P402-Corpn Rev Val - Txn Revalidation by Issuer/ Registrar (debits) including stock lyn", "P402-Corpn Rev Val - Txn Revalidation by Issuer/ Registrar (debits) including stock lyn" },
                { "P702-Corpn Rev Val - Txn Revalidation by Issuer/ Registrar (credits) including stock lyn", "P702-Corpn Rev Val - Txn Revalidation by Issuer/ Registrar (credits) including stock lyn", "P702-Corpn Rev Val - Txn Revalidation by Issuer/ Registrar (credits) including stock lyn" },
            };
        }

        /// <summary>
        /// Gives string.Empty when nothing is selected or when the selected item is not a
        /// ComboBoxData, so callers never receive null.
        /// </summary>
        private string GetValueOfCmbIssueType()
        {
            ComboBoxData vMasterData = cboIssueType.SelectedItem as ComboBoxData;
            if (vMasterData != null)
            {
                return vMasterData.CValueMember;
            }
            return string.Empty;
        }

        private string CheckIsHighValue()
        {
            // Adds up NQUANTITY over every ISIN row as doubles and compares the total with the
            // company threshold, counting equality as high value. For example, rows of 400 and 600
            // against a threshold of 1000 give 1000 >= 1000, so "Y". An empty collection totals 0.
            if (POAInstructionISIN.Select(x => Convert.ToDouble(x.NQUANTITY)).Sum() >= Company.Parameters.NHighValue)
            {
                return "Y";
            }
            else
            {
                return "N";
            }
        }

        /// <summary>
        /// Builds the year text from Company.Current.CFINANCIALYEAR by character position, so it
        /// expects at least nine characters. For a value shaped "ABCD-EFGH", Substring(0,4) gives
        /// "ABCD", Substring(5,4) gives "EFGH", and Substring(2,2)+Substring(7,2) gives "CDGH".
        /// </summary>
        private string GetFinancialYear(string strHoldingPattern, string strTransactionType = null)
        {
            string strFinancialYear = string.Empty;
            string strFinalFinancialYear = Company.Current.CFINANCIALYEAR;
            // A blank pattern returns before any Substring call, so CFINANCIALYEAR is not read in
            // that case.
            if (string.IsNullOrWhiteSpace(strHoldingPattern))
                return string.Empty;
            if (strHoldingPattern.Equals("1") || strHoldingPattern.Equals("2") || strHoldingPattern.Equals("3"))
            {
                // Only pattern "1" with transaction type 201, 202 or 203 uses the month rule here.
                // Every other pattern 1, 2 or 3 case, including a null transaction type, gets the
                // short four-character form.
                if (!string.IsNullOrEmpty(strTransactionType) && strHoldingPattern.Equals("1")
                    && (strTransactionType.Equals("201") || strTransactionType.Equals("202") || strTransactionType.Equals("203")))
                {
                    // April to December takes the first part and January to March the second. With
                    // "ABCD-EFGH", a June call gives "ABCD" and a February call gives "EFGH".
                    if (DateTime.Now.Month >= 4 && DateTime.Now.Month <= 12)
                        strFinancialYear = strFinalFinancialYear.Substring(0, 4);
                    else if (DateTime.Now.Month >= 1 && DateTime.Now.Month <= 3)
                    {
                        strFinancialYear = strFinalFinancialYear.Substring(5, 4);
                    }
                }
                else
                {
                    strFinancialYear = strFinalFinancialYear.Substring(2, 2) + strFinalFinancialYear.Substring(7, 2);
                }
            }
            else if (strHoldingPattern.Equals("2") || strHoldingPattern.Equals("3") || strHoldingPattern.Equals("8") || strHoldingPattern.Equals("11"))
            {
                // Reached for patterns "8" and "11". It applies the same month rule: first part
                // from April to December, second part from January to March.
                if (DateTime.Now.Month >= 4 && DateTime.Now.Month <= 12)
                    strFinancialYear = strFinalFinancialYear.Substring(0, 4);
                else if (DateTime.Now.Month >= 1 && DateTime.Now.Month <= 3)
                {
                    strFinancialYear = strFinalFinancialYear.Substring(5, 4);
                }
            }
            else if (strHoldingPattern.Equals("4"))
                strFinancialYear = strFinalFinancialYear.Substring(5, 4);
            else if (strHoldingPattern.Equals("5"))
            {
                // Pattern "5" follows the same month rule. The nested checks cover January to
                // March.
                if (DateTime.Now.Month >= 4 && DateTime.Now.Month <= 12)
                    strFinancialYear = strFinalFinancialYear.Substring(0, 4);
                else if (DateTime.Now.Month >= 1)
                {
                    if (DateTime.Now.Month <= 3)
                        strFinancialYear = strFinalFinancialYear.Substring(5, 4);
                }

            }
            else if (strHoldingPattern.Equals("10"))
            {
                // Pattern "10" takes the short form, the last two characters of each part, for
                // example "CDGH".
                strFinancialYear = strFinalFinancialYear.Substring(2, 2) + strFinalFinancialYear.Substring(7, 2);
            }
            // Any pattern not handled above leaves the string empty and gets string.Empty.
            if (string.IsNullOrWhiteSpace(strFinancialYear))
                return string.Empty;
            return strFinancialYear;
        }

        private string GetFormSubMenuText()
        {
            string strText = string.Empty;
            // Replacing the ISIN collection on every mode setup discards rows from the previous
            // mode, which also resets the CheckIsHighValue total to 0.
            POAInstructionISIN = new ObservableCollection<POAInstructionISINSC>();
            switch (CurrWindowType)
            {
                // POA creation has no issue-type list, shows the CCMID panel and makes
                // TxtCCMIDBOID required.
                case WindowType.POACreation:
                    strText = "POA Creation";
                    rbtnOne.AllowSelection = false;
                    rbtnTwo.IsEnabled = false;
                    rbtnThree.IsEnabled = false;
                    rbtnConfirmation.IsEnabled = false;
                    cboIssueType.ItemsSource = null;
                    pnlCCMID.Visibility = Visibility.Visible;
                    cdc9b9da0234f00ddaf41bc4f8f72c8c6.Visibility = Visibility.Visible;
                    cf81ba8e02f5885ee8b108fc8b69be85f.Visibility = Visibility.Collapsed;
                    c065ddd5123f30ac0e46602a7a61cccf7.Visibility = Visibility.Collapsed;
                    cef3ce572eebf2a9a36cd0139dfa36e0f.Visibility = Visibility.Collapsed;
                    MyControlManager.SetIsRequired(TxtCCMIDBOID, true);
                    toolBar.IsEnabled = true;
                    c1dfbc02563fedb569e63a94d64a81a5d.Visibility = Visibility.Collapsed;
                    c8e7563de02c10f8e99d36567537a83e5.Visibility = Visibility.Collapsed;
                    break;
                // Pledge creation loads the issue-type list, hides the CCMID panel, makes
                // TxtCCMIDBOID optional, and is the only mode here that makes
                // c9f13ec517a0a77185ae2742c2177368c visible.
                case WindowType.PledgeCreation:
                    strText = "Initiate Pledge";
                    rbtnTwo.AllowSelection = false;
                    rbtnOne.IsEnabled = false;
                    rbtnThree.IsEnabled = false;
                    rbtnConfirmation.IsEnabled = false;
                    cboIssueType.ItemsSource = GetIssueType();
                    pnlCCMID.Visibility = Visibility.Collapsed;
                    cdc9b9da0234f00ddaf41bc4f8f72c8c6.Visibility = Visibility.Collapsed;
                    cf81ba8e02f5885ee8b108fc8b69be85f.Visibility = Visibility.Collapsed;
                    c065ddd5123f30ac0e46602a7a61cccf7.Visibility = Visibility.Visible;
                    c2007e2829d889dbf2a65d271a7d2eb22.Visibility = Visibility.Visible;
                    c41929d73f5e6c7afcc29a571b7f4f191.Visibility = Visibility.Visible;
                    cef3ce572eebf2a9a36cd0139dfa36e0f.Visibility = Visibility.Visible;
                    MyControlManager.SetIsRequired(TxtCCMIDBOID, false);
                    toolBar.IsEnabled = true;
                    c1dfbc02563fedb569e63a94d64a81a5d.Visibility = Visibility.Visible;
                    c8e7563de02c10f8e99d36567537a83e5.Visibility = Visibility.Visible;
                    c9f13ec517a0a77185ae2742c2177368c.Visibility = Visibility.Visible;
                    break;
                // Cancel pledge uses the sub-issue-type list instead, with the CCMID panel hidden
                // and TxtCCMIDBOID optional.
                case WindowType.UnPledgeCreation:
                    strText = "Cancel Pledge";
                    rbtnThree.AllowSelection = false;
                    rbtnOne.IsEnabled = false;
                    rbtnTwo.IsEnabled = false;
                    rbtnConfirmation.IsEnabled = false;
                    cboIssueType.ItemsSource = GetSubIssueType();
                    pnlCCMID.Visibility = Visibility.Collapsed;
                    cdc9b9da0234f00ddaf41bc4f8f72c8c6.Visibility = Visibility.Collapsed;
                    cf81ba8e02f5885ee8b108fc8b69be85f.Visibility = Visibility.Collapsed;
                    c065ddd5123f30ac0e46602a7a61cccf7.Visibility = Visibility.Collapsed;
                    c2007e2829d889dbf2a65d271a7d2eb22.Visibility = Visibility.Visible;
                    c41929d73f5e6c7afcc29a571b7f4f191.Visibility = Visibility.Visible;
                    cef3ce572eebf2a9a36cd0139dfa36e0f.Visibility = Visibility.Visible;
                    MyControlManager.SetIsRequired(TxtCCMIDBOID, false);
                    toolBar.IsEnabled = true;
                    c1dfbc02563fedb569e63a94d64a81a5d.Visibility = Visibility.Visible;
                    c8e7563de02c10f8e99d36567537a83e5.Visibility = Visibility.Visible;
                    break;
                // Lien creation matches POA creation in having no issue-type list, a visible CCMID
                // panel and a required TxtCCMIDBOID. It also shows
                // cf81ba8e02f5885ee8b108fc8b69be85f.
                case WindowType.LienCreation:
                    strText = "Initiate Lien";
                    rbtnConfirmation.AllowSelection = false;
                    rbtnOne.IsEnabled = false;
                    rbtnTwo.IsEnabled = false;
                    rbtnThree.IsEnabled = false;
                    cboIssueType.ItemsSource = null;
                    pnlCCMID.Visibility = Visibility.Visible;
                    cdc9b9da0234f00ddaf41bc4f8f72c8c6.Visibility = Visibility.Visible;
                    cf81ba8e02f5885ee8b108fc8b69be85f.Visibility = Visibility.Visible;
                    c065ddd5123f30ac0e46602a7a61cccf7.Visibility = Visibility.Collapsed;
                    c2007e2829d889dbf2a65d271a7d2eb22.Visibility = Visibility.Collapsed;
                    c41929d73f5e6c7afcc29a571b7f4f191.Visibility = Visibility.Collapsed;
                    cef3ce572eebf2a9a36cd0139dfa36e0f.Visibility = Visibility.Collapsed;
                    MyControlManager.SetIsRequired(TxtCCMIDBOID, true);
                    toolBar.IsEnabled = true;
                    c1dfbc02563fedb569e63a94d64a81a5d.Visibility = Visibility.Collapsed;
                    c8e7563de02c10f8e99d36567537a83e5.Visibility = Visibility.Collapsed;
                    break;
                // Any other window type leaves the panels as they are, disables the toolbar and
                // returns an empty caption.
                default:
                    toolBar.IsEnabled = false;
                    break;
            }
            // These calls come after the switch because IsActiveDetail checks
            // cboIssueType.ItemsSource, which each case has just set. IsActiveDetail(false) leaves
            // the detail inputs off and the grid's add button allowed.
            cd340c1c69e9bb36ba0c10e484bfa6ea1();
            SetColumnSetting(CurrWindowType);
            IsActiveDetail(false);
            return strText;
        }

        /// <summary>
        /// Applies the execution-detail defaults first, then adds an empty row to the ISIN grid for
        /// entry.
        /// </summary>
        private void SetDefaultsWithEmptyRow()
        {
            SetDefaultExecutionDetails();
            dgvISINView.AddNewEmptyRow(null);
        }

        public void SetDefaultExecutionDetails()
        {
            // Loading keeps the stored exchange. Any other state selects the first exchange item.
            if (toolBar.CurrFormState != FormStates.Load)
            {
                cboExchange.SelectedIndex = 0;
            }
            // The transfer-reason code is cleared only for a new record. An edited record keeps
            // its saved code.
            if (toolBar.CurrFormState == FormStates.AddingNew)
            {
                CurrPOAInstruction.CTRANSFERREASONCODE = string.Empty;
            }
        }
        #endregion
    }
}
