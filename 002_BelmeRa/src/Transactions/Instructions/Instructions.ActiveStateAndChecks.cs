/*
 * Holds the enable and disable rules, lookup lists and value checks for the instruction entry
 * screen. IsActive and IsActiveExecutionDetails switch groups of editors on or off from the form
 * state, the window type and IsReadOnly. Ax_CheckEdit_Allow_Validation decides whether the
 * transaction type combo can be edited. The ShowSearchPanel helpers fill and open the shared
 * SearchPanel. Ax_AmountCheck and Ax_GetAmountCheckFY2023 turn the current financial year or the
 * grid's total value into keys.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace BelmeRa.Transactions.Instructions
{
    public partial class Instructions:BaseControl, IBaseControl
    {
        /// <summary>
        /// The panel is always initialized with its data and display column before it is shown, so
        /// it never opens with the previous caller's list.
        /// </summary>
        private void ShowSearchPanel(object vItemsSource, string vColumnName)
        {
            SearchPanel.Initialize(vItemsSource, vColumnName);
            SearchPanel.ShowSearchPanel();
        }

        private void Ax_S_ClientBenISIN()
        {
            // The grid's current row is read before the branch, but it is used only when a client
            // beneficiary account is set.
            object lConData = dgvInstructionsDetails.CurrentItem;
            if (!string.IsNullOrWhiteSpace(mClientBeneficiaryCDSLAccount))
            {
                // Narrows the share list to entries whose Cdpclientbenfid equals the beneficiary
                // id on the current grid row, which is read as a BeneficiaryAccountSC.
                List<ISINDetailsSC> lFilltrtal = ISINSCS.Where(em => em.Cdpclientbenfid.Equals(((BeneficiaryAccountSC)lConData).CDPCLIENTBENFID)).ToList();
                ShowSearchPanel(lFilltrtal, "Share");
                return;
            }
            // With no client beneficiary account the whole ISINSCS list is offered unfiltered.
            ShowSearchPanel(ISINSCS, "Share");
        }

        private void Ax_S_ShowReason()
        {
            // Unlike ShowSearchPanel, the column names and widths are set between Initialize and
            // ShowSearchPanel, so they apply to this list before it appears.
            SearchPanel.Initialize(mERPTransactionType, "Reason");
            SearchPanel.SetColumnNames(new string[] { "Code", "Reason" });
            // The two widths are given in the same order as the two names set above.
            SearchPanel.SetColumnWidth(new int[] { 200, 100 });
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Scans the visible grid rows for one equal to vRowData under InstructionISINSC.Equals. A
        /// match at row index i returns i + 1, so a match on the third visible row gives 3. When no
        /// row matches, the starting value of 1 is returned.
        /// </summary>
        private int p_CheckAlreadyexist(InstructionISINSC vRowData)
        {
            int ReturnType = 1;
            for (int i = 0; i < dgvInstructionsDetails.VisibleRowCount; i++)
            {
                // Every visible row is cast to InstructionISINSC, so the grid is expected to hold
                // only that type.
                InstructionISINSC vRow = (InstructionISINSC)dgvInstructionsDetails.GetRow(i);
                if (vRowData.Equals(vRow))
                {
                    ReturnType = i + 1;
                    break;
                }
            }
            return ReturnType;
        }
        private void IsActive(bool vValue)
        {
            // When a client beneficiary DP id is already set, the method leaves every control in
            // its current state, whether vValue is true or false.
            if (mClientBenfDPId != null)
            {
                return;
            }
            AppControls.MyControlManager.IsEnabled(this, "S", vValue);
            AxMySearch_SingleClientBen.IsEnabled = vValue;
            dtExchInstruction_Issue.IsEnabled = vValue;
            cbConsidersecondakey.IsEnabled = vValue;
            chkERPTransaction.IsEnabled = vValue;
            CboReasoncode.IsEnabled = vValue;
            AxCboTransferreasoncode.IsEnabled = vValue;
            ERPtransactiontypecombobox.IsEnabled = vValue;
            operations.AllowSaving = vValue;
            AxPlaceOfSupply.IsEnabled = vValue;
            txt_ActivityType.IsEnabled = vValue;
            CboIsinSecurityOrBorrowing.IsEnabled = vValue;
            txt_Reasonstatecode.IsEnabled = vValue;
            CboIsinSubTypeOfSecurity.IsEnabled = vValue;
            if (vValue)
            {
                // Even when the form is being enabled, the transaction type combo stays locked on
                // the two clearing member window types.
                if (CurrWindowType == WindowType.FrmClearingMemberInstructions || CurrWindowType == WindowType.FrmClearingMemberInstructions_Revoke)
                {
                    AxCboTransactiontype.IsEnabled = false;
                }
            }
            // This block runs after the vValue assignments, so a read-only form keeps these
            // editors and the three grid columns locked even when vValue is true.
            if (IsReadOnly)
            {
                CboReasoncode.IsEnabled = false;
                AxCboTransferreasoncode.IsEnabled = false;
                txt_Exchangeid.IsEnabled = false;
                dtExchInstruction_Issue.IsEnabled = false;
                cbConsidersecondakey.IsEnabled = false;
                AxMySearch_SingleClientBen.IsEnabled = false;
                // The column keys must match the grid's field names, because the Columns indexer
                // looks them up by name.
                dgvInstructionsDetails.Columns[AppConstants.NQUANTITY].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                dgvInstructionsDetails.Columns[AppConstants.CDPCLIENTBENFID].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                dgvInstructionsDetails.Columns[AppConstants.CSTOCKEXCHANGECODE].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
            }
        }

        #region "Extra Button Code"
        /// <summary>
        /// Toggles the client beneficiary search together with its required-number flag and the two
        /// reason code editors.
        /// </summary>
        public void IsActiveExecutionDetails(bool vValue)
        {
            // Returns before any change on a read-only form, so this method cannot re-enable
            // controls that IsActive locked.
            if (IsReadOnly)
            {
                return;
            }
            AxMySearch_SingleClientBen.IsEnabled = vValue;
            AppControls.MyControlManager.SetIsRequiredNumber(AxMySearch_SingleClientBen, vValue);

            CboReasoncode.IsEnabled = vValue;
            AxCboTransferreasoncode.IsEnabled = vValue;
            if (!vValue)
            {
                // Clearing happens only when disabling while an existing record is being updated.
                // Then the transfer reason selection is removed and the transfer reason code and
                // exchange id on CurrInstructions are reset to empty strings.
                if (operations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    AxCboTransferreasoncode.SelectedIndex = -1;
                    CurrInstructions.CTRANSFERREASONCODE = "";
                    CurrInstructions.CEXCHANGEID = "";
                }
            }
        }

        #endregion

        #region "Extra Instruction Code"

        /// <summary>
        /// lValue enables the ISIN and stock text boxes and also hides the grid's add button,
        /// because AllowAddButton is set to !lValue.
        /// </summary>
        private void Ax_CheckEdit_Allow_Validation(bool lValue)
        {
            txt_SingleClientBenISIN.IsEnabled = lValue;
            txt_SingleClientBenStock.IsEnabled = lValue;
            // Transaction type rule: when updating, the combo follows lValue only if it has an
            // ItemsSource. When adding, it follows lValue only on the two audit window types. In
            // every other state it is disabled.
            if (operations.CurrFormState == FormStates.UpdatingPrevious)
            {
                if (AxCboTransactiontype.ItemsSource == null)
                {
                    AxCboTransactiontype.IsEnabled = false;
                }
                else
                {
                    AxCboTransactiontype.IsEnabled = lValue;
                }
            }
            else
            {
                if (operations.CurrFormState == FormStates.AddingNew)
                {
                    if (CurrWindowType == WindowType.FrmAuditworkyplaceInstructions || CurrWindowType == WindowType.FrmAuditworkyplaceInstructions_Revoke)
                    {
                        AxCboTransactiontype.IsEnabled = lValue;
                    }
                    else
                    {
                        AxCboTransactiontype.IsEnabled = false;
                    }

                }
                else
                {
                    AxCboTransactiontype.IsEnabled = false;
                }
            }

            // On the first pass these five editors are forced on whatever lValue is, so later
            // calls are needed to disable them.
            if (IsFirstTime)
            {
                AxCboInstructionSource.IsEnabled = true;
                dtExchInstruction_Issue.IsEnabled = true;
                cbConsidersecondakey.IsEnabled = true;
                CboReasoncode.IsEnabled = true;
                AxCboTransferreasoncode.IsEnabled = true;
            }

            dgvInstructionsDetailsView.AllowAddButton = !lValue;
        }

        private List<string> GetISINSubtype()
        {
            return new List<string>();
        }

        private ComboBoxSource GetRevokeInstructionType()
        {
            // Each entry gives a short code followed by two texts, and in these four entries the
            // two texts are identical.
            return new ComboBoxSource
            {
                { "N","Regular","Regular"},
                { "R","Revoke","Revoke"},
                { "NC","Renew regular instrn after cutoff","Renew regular instrn after cutoff"},
                { "RC","Renew revoke instrn after cutoff","Renew revoke instrn after cutoff"},
            };
        }

        private ComboBoxSource GetReasoncodeRejection()
        {

            // In several entries the first value differs from the second. For example, "Matching
            // Criteria," is paired with "Surrender- not indentified,", so lookups by code must use
            // the first value exactly, trailing comma included.
            return new ComboBoxSource
            {
                { "Payin Charges INSTRUCTION VERIFI/A,","Payin Charges INSTRUCTION VERIFI/A,","Instruction Verification"},
                { "N Discommunication of Instruction","Discommunication of Instruction","Discommunication of Instruction"},
                { "Client is Closed,","Client is Closed,","Client is Closed" },
                { "100 days completed for Client holding,","100 days completed for Client holding,","100 days completed for Client holding" },
                { "Deceased case,","Deceased case,","Deceased case" },
                { "Matching Criteria,","Surrender- not indentified,","Instruction Rejection Reason-Surrender"},
                { "N Where Buyer & Seller are Same DP","Where Buyer & Seller are Same DP","Where Buyer & Seller are Same DP"},
                { "Linkup for Repatriate/LRS/Specific,","Linkup for Repatriate/LRS/Specific,","Linkup for Repatriate/LRS/Specific" },

                { "Linkup for Left Over LRS,","Linkup for Left Over LRS,","Linkup for Left Over LRS" },
                { "Duplicate/Similar Lot Rejection,","Duplicate/Similar Lot Rejection,","Duplicate/Similar Lot Rejection" },

                { "Instruction again with Earlier date,","Instruction again with Earlier date,","Instruction again with Earlier date" },
            };
        }

        private string Ax_GetAmountCheckFY2023()
        {
            // Sums price times quantity over all InstructionISIN rows. For example, rows of 10 ×
            // 100 and 5 × 200 total 2000, and with NHighValue at 2000 the result is "HVMSG"
            // because the test includes equality. An empty list sums to 0.
            if (InstructionISIN.Sum(em => em.NEXECUTIONPRICE * em.NQUANTITY) >= Company.Parameters.NHighValue)
            {
                return "HVMSG";

            }

            else
            {
                return "CSMVALMSG";
            }
        }


        /// <summary>
        /// Maps a check code to a year fragment of CFINANCIALYEAR. For a nine-character value
        /// shaped like "abcd-efgh", Substring(0, 4) gives "abcd", Substring(5, 4) gives "efgh", and
        /// Substring(2, 2) + Substring(7, 2) gives "cdgh". Shorter values make Substring throw.
        /// </summary>
        private string Ax_AmountCheck(string vItemCheck, string vUser = null)
        {
            string lUser = string.Empty;
            string lFinanceyear = Company.Current.CFINANCIALYEAR;

            // A null or blank check code returns "0" at once, before the financial year is used.
            if (string.IsNullOrWhiteSpace(vItemCheck))
            {
                return "0";
            }
            else
            {

                if (vItemCheck.Equals(AppConstants.ALM_CCLTI) || vItemCheck.Equals(AppConstants.ALM_CCLTO) || vItemCheck.Equals(AppConstants.ALM_CCLTS))
                {

                    if (!string.IsNullOrEmpty(vUser))
                    {
                        if (vItemCheck.Equals(AppConstants.ALM_CCLTI))
                        {
                            if (vUser.Equals(AppConstants.NCLIENT1) || vUser.Equals(AppConstants.NCLIENT2) || vUser.Equals(AppConstants.NCLIENT3))
                            {

                                // Months April to December take the first year and January to
                                // March take the second. Only the three listed users get this
                                // month-based choice for ALM_CCLTI.
                                if (DateTime.Now.Month >= 4 && DateTime.Now.Month <= 12)
                                {

                                    lUser = lFinanceyear.Substring(0, 4);
                                }
                                else if (DateTime.Now.Month >= 1 && DateTime.Now.Month <= 3)
                                {
                                    lUser = lFinanceyear.Substring(5, 4);

                                }


                            }
                            else
                            {
                                // Every other user, and ALM_CCLTO, ALM_CCLTS and a missing vUser,
                                // gets the short two-plus-two digit form.
                                lUser = lFinanceyear.Substring(2, 2) + lFinanceyear.Substring(7, 2);
                            }
                        }
                        else
                        {
                            lUser = lFinanceyear.Substring(2, 2) + lFinanceyear.Substring(7, 2);
                        }
                    }
                    else
                    {
                        lUser = lFinanceyear.Substring(2, 2) + lFinanceyear.Substring(7, 2);
                    }
                }

                else if (vItemCheck.Equals(AppConstants.ALM_CNSA) || vItemCheck.Equals(AppConstants.ALM_CNFR) || vItemCheck.Equals(AppConstants.ALM_CNOC)
                     || vItemCheck.Equals(AppConstants.ALM_CNIC))
                {

                    // Month 4 to 12 selects the first four characters and month 1 to 3 selects
                    // characters 5 to 8. Together these cover every month, so lUser is always set
                    // here.
                    if (DateTime.Now.Month >= 4 && DateTime.Now.Month <= 12)
                    {
                        lUser = lFinanceyear.Substring(0, 4);

                    }
                    else
                    {



                        if (DateTime.Now.Month >= 1 && DateTime.Now.Month <= 3)
                        {


                            lUser = lFinanceyear.Substring(5, 4);
                        }
                    }
                }
                else if (vItemCheck.Equals(AppConstants.ALM_NSEM))
                {
                    // ALM_NSEM always takes the second year, whatever the current month.
                    lUser = lFinanceyear.Substring(5, 4);
                }
                else if (vItemCheck.Equals(AppConstants.ALM_CAAP))
                {

                    if ((DateTime.Now.Month >= 4) && (DateTime.Now.Month <= 12))
                    {
                        lUser = lFinanceyear.Substring(0, 4);
                    }
                    else if (DateTime.Now.Month >= 1)
                    {
                        if (DateTime.Now.Month <= 3)
                        {
                            lUser = lFinanceyear.Substring(5, 4);

                        }
                    }
                }
                else if (vItemCheck.Equals(AppConstants.ALM_CNIA))
                {

                    lUser = lFinanceyear.Substring(2, 2) + lFinanceyear.Substring(7, 2);
                }
            }
            // Codes that match none of the branches leave lUser empty, so the method falls back to
            // "0" in the same way as a blank code.
            if (string.IsNullOrWhiteSpace(lUser))
            {
                lUser = "0";
            }

            return lUser;
        }

        /// <summary>
        /// Only the DEXECUTIONTIME column is changed. The audit window gets an HH:mm:ss time mask,
        /// and the clearing member and audit revoke windows get a style from resources. Other
        /// window types leave the column as it is.
        /// </summary>
        public void SetColumnSetting(WindowType lcWindowType)
        {
            if (lcWindowType == WindowType.FrmAuditworkyplaceInstructions)
            {
                foreach (GridColumn column in dgvInstructionsDetails.Columns)
                {
                    if (column.FieldName == "DEXECUTIONTIME")
                    {
                        TextEditSettings lSettings = new TextEditSettings();
                        lSettings.MaskType = MaskType.TimeOnly;
                        lSettings.Mask = "HH:mm:ss";
                        lSettings.MaskShowPlaceHolders = true;
                        // The mask also formats the displayed value, so the column shows the time
                        // in the same placeholder form used while editing.
                        lSettings.MaskUseAsDisplayFormat = true;
                        column.EditSettings = lSettings;
                    }
                }
            }
            if (lcWindowType == WindowType.FrmClearingMemberInstructions || lcWindowType == WindowType.FrmAuditworkyplaceInstructions_Revoke)
            {
                foreach (GridColumn column in dgvInstructionsDetails.Columns)
                {
                    if (column.FieldName == "DEXECUTIONTIME")
                    {
                        TextEditSettings lSettings = new TextEditSettings();
                        // The `as` cast yields null when the resource is not a Style, which leaves
                        // the new settings without a style.
                        lSettings.Style = Application.Current.Resources["TimeEditSettingsStyle"] as Style;
                        column.EditSettings = lSettings;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the value member of the selected transaction type. It returns an empty string
        /// when nothing is selected or the item is not a ComboBoxData.
        /// </summary>
        private string Ax_GetISIN()
        {
            ComboBoxData item = AxCboTransactiontype.SelectedItem as ComboBoxData;
            if (item != null)
            {
                return item.CValueMember;
            }
            else
            {
                return "";
            }
        }
        #endregion

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class AppConstants
        {
            internal const string ALM_CAAP = nameof(ALM_CAAP);
            internal const string ALM_CCLTI = nameof(ALM_CCLTI);
            internal const string ALM_CCLTO = nameof(ALM_CCLTO);
            internal const string ALM_CCLTS = nameof(ALM_CCLTS);
            internal const string ALM_CNFR = nameof(ALM_CNFR);
            internal const string ALM_CNIA = nameof(ALM_CNIA);
            internal const string ALM_CNIC = nameof(ALM_CNIC);
            internal const string ALM_CNOC = nameof(ALM_CNOC);
            internal const string ALM_CNSA = nameof(ALM_CNSA);
            internal const string ALM_NSEM = nameof(ALM_NSEM);
            /// <summary>
            /// The last group of constants doubles as grid column keys in IsActive and as user
            /// codes in Ax_AmountCheck, so changing a value changes both lookups.
            /// </summary>
            internal const string CDPCLIENTBENFID = nameof(CDPCLIENTBENFID);
            internal const string CSTOCKEXCHANGECODE = nameof(CSTOCKEXCHANGECODE);
            internal const string NCLIENT1 = nameof(NCLIENT1);
            internal const string NCLIENT2 = nameof(NCLIENT2);
            internal const string NCLIENT3 = nameof(NCLIENT3);
            internal const string NQUANTITY = nameof(NQUANTITY);
        }
    }
}
