/*
 * Drives the POA instruction screen: it fills the current instruction with firm, year and option
 * values, asks the transaction and helper services for instruction, client and settlement data,
 * and keeps totals, ledger status and grid columns in step with the chosen instruction type. The
 * checked option sets currInstructions and CurrWindowType, and those two values then pick the
 * instruction code, the visible columns and the layout of the ISIN lines built in
 * GetGridViewDataString. Values such as exchange, annexure and slip numbers are read from
 * "~"-separated strings by position. The service requests set IsLoading and start an asynchronous
 * call; IsLoading is not reset on those paths here.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelmeRa.Transactions.Instructions
{
    using Instructions = BelmeRa.Model.Masters.Instructions;

    public partial class POAInstructions : BaseControl, IBaseControl
    {
        #region Events


        #region Clear-Values
        #region GetPOAInstructionDetails
        void GetPOAInstructionDetails()
        {
            // Without a current instruction nothing is filled and no request is sent.
            if (CurrPOAInstruction != null)
            {
                IsLoading = true;
                CurrPOAInstruction.COPTION = currInstructions.ToString();
                CurrPOAInstruction.NFIRMNUMBER = reqHeader.SelectedFirmNumber;
                CurrPOAInstruction.CCHECKINSTWISE = Company.Parameters.CManagedIsinStWise;
                CurrPOAInstruction.CONMKTEPAYIN = Company.Parameters.COnMktEPaySame;
                CurrPOAInstruction.CCURRENTYEAR = Company.Current.CFINANCIALYEAR;
                CurrPOAInstruction.NFILETYPE = InstructionTypeSC.GetInstructionCode(currInstructions);
                // VERIFYOPTION is set to "X" only while the toolbar is enabled; otherwise it keeps
                // whatever value it already had.
                if (toolBar.IsEnabled)
                { CurrPOAInstruction.VERIFYOPTION = "X"; }
                // When client details already exist, the request is sent as an "EDIT" in the
                // UpdatingPrevious state, whatever the toolbar's own state is.
                _TransactionsSrvClient.GetPOAInstructionDetailsAsync(CurrPOAInstruction, IsClientDetailsExists ? "EDIT" : toolBar.GetCurrentFormState(), IsClientDetailsExists ? FormStates.UpdatingPrevious : toolBar.CurrFormState);


            }
        }
        #endregion

        #region UpdateTotals
        /// <summary>
        /// Both quantity boxes always show the grid sums. The consideration amount is recomputed
        /// only for transfer reason codes S and D.
        /// </summary>
        void UpdateTotals()
        {
            txtQty.Text = String.Format("{0}", POAInstructionISIN.Sum(t => t.NQUANTITY));
            txtDematQty.Text = String.Format("{0}", POAInstructionISIN.Sum(t => t.NCONQTY));
            if (CurrPOAInstruction.CTRANSFERREASONCODE == "S" || CurrPOAInstruction.CTRANSFERREASONCODE == "D")
            {
                CurrPOAInstruction.NCONSIDERATIONAMT = POAInstructionISIN.Sum(t => t.NCONAMT);
                var selectedRow = gridinstructions.CurrentItem as POAInstructionISINSC;
                Dictionary<POAInstructionISINSC, RowState> gridViewRows = null;
                gridViewRows = tableView.GetRowStates<POAInstructionISINSC>();
                // Rows marked deleted are taken off the full sum only when the current grid row
                // has a nonzero amount. For example, rows of 100, 200 and 50 with the 50 row
                // deleted give 350 - 50 = 300.
                if (gridViewRows != null && selectedRow != null && selectedRow.NCONAMT != 0)
                {
                    CurrPOAInstruction.NCONSIDERATIONAMT = POAInstructionISIN.Sum(t => t.NCONAMT);
                    foreach (var row in gridViewRows.Where(t => t.Value == RowState.D))
                    {
                        CurrPOAInstruction.NCONSIDERATIONAMT = CurrPOAInstruction.NCONSIDERATIONAMT - row.Key.NCONAMT;
                    }
                }
            }

            else
            {
                // This branch only writes "0" into the text box and leaves NCONSIDERATIONAMT on
                // the instruction unchanged.
                txtConsiderationAmt.Text = String.Format("{0}", 0);
            }
        }
        #endregion

        #region ValidateSlipNo 

        /// <summary>
        /// When the slip number must be verified, the instruction fields are filled and the slip
        /// box is enabled, but no request is sent. Otherwise the box is locked and the details are
        /// fetched at once.
        /// </summary>
        public void ValidateSlipNo()
        {
            if (IsVerifySlipNo)
            {
                EnableControls();
                txtSSlipNo.IsEnabled = true;
            }
            else
            {
                txtSSlipNo.IsEnabled = false;
                GetPOAInstructionDetails();
            }
        }
        #endregion

        #region EnableControls 
        /// <summary>
        /// Sets the same request fields as GetPOAInstructionDetails, but with no null check, no
        /// VERIFYOPTION and no service call, so CurrPOAInstruction must already be set.
        /// </summary>
        void EnableControls()
        {
            IsLoading = true;
            CurrPOAInstruction.COPTION = currInstructions.ToString();
            CurrPOAInstruction.NFIRMNUMBER = reqHeader.SelectedFirmNumber;
            CurrPOAInstruction.CCHECKINSTWISE = Company.Parameters.CManagedIsinStWise;
            CurrPOAInstruction.CONMKTEPAYIN = Company.Parameters.COnMktEPaySame;
            CurrPOAInstruction.CCURRENTYEAR = Company.Current.CFINANCIALYEAR;
            CurrPOAInstruction.NFILETYPE = InstructionTypeSC.GetInstructionCode(currInstructions);
        }
        #endregion


        #region ShowLedgerStatus
        void ShowLedgerStatus()
        {
            // A zero balance shows a notice anchored at chkStatusLedger and clears the status
            // display. Negative and positive balances are labelled Debit or Credit, each with its
            // own brush resource.
            if (CurrPOAInstruction.NLEDGERBALANCE == 0)
            {
                Control control = null;
                control = chkStatusLedger;
                ShowInformation(TransactionsDetails_POAInstructions_POAInstructions.You_Do_Not_Have_A_Ledger_Balance, control);
                txtStatusLedger.Text = string.Empty;
                Statusledger.Background = new SolidColorBrush(Colors.Transparent);
            }
            else if (CurrPOAInstruction.NLEDGERBALANCE < 0)
            {
                txtStatusLedger.Text = TransactionsDetails_POAInstructions_POAInstructions.Debit;
                Statusledger.Background = Application.Current.Resources["AccStatusbal"] as RadialGradientBrush;
            }
            else if (CurrPOAInstruction.NLEDGERBALANCE > 0)
            {
                txtStatusLedger.Text = TransactionsDetails_POAInstructions_POAInstructions.Credit;
                Statusledger.Background = Application.Current.Resources["AccStatus"] as RadialGradientBrush;
            }
        }
        #endregion


        #region Option_CheckChanged 
        /// <summary>
        /// Unchecking an option changes nothing, so the screen keeps the last checked option's
        /// state.
        /// </summary>
        void Option_CheckChanged(MyLine btnInstruction, bool IsChecked)
        {
            if (IsChecked == true)
            {
                // The button's Tag must name an Instructions member; the case is ignored, and any
                // other text makes Enum.Parse throw.
                currInstructions = (Model.Masters.Instructions)Enum.Parse(typeof(Model.Masters.Instructions), (btnInstruction).Tag.ToString(), true);
                switch (currInstructions)
                {
                    case Model.Masters.Instructions.PORTFOLIO:
                        // Demat to Demat
                        CurrWindowType = WindowType.DematToDemat;
                        gridColDematType.Visible = true;
                        grdcolDematId.Visible = true;

                        break;
                    case Model.Masters.Instructions.DPTDM:

                        CurrWindowType = WindowType.DPToStatement;
                        gridColDematType.Visible = true;
                        grdcolDematId.Visible = true;
                        break;
                    case Model.Masters.Instructions.STATEMENT:
                        CurrWindowType = WindowType.StatementToDP;
                        gridColDematType.Visible = false;
                        grdcolDematId.Visible = false;
                        // Only the STATEMENT and DMTDP cases set the folio column, so PORTFOLIO
                        // and DPTDM leave it as the previous option left it.
                        grdcolFolio.Visible = false;

                        break;
                    case Model.Masters.Instructions.DMTDP:
                        CurrWindowType = WindowType.StatementToPortfolio;
                        gridColDematType.Visible = true;
                        grdcolDematId.Visible = true;
                        grdcolFolio.Visible = true;

                        break;
                }
                // Runs after CurrWindowType is set, so it sees the newly chosen type.
                string status = FindInstructionState();
            }
        }
        #endregion


        #region GetClientsListAsync 
        /// <summary>
        /// With no client details cached, the service is queried and the Tuple of (retainSelected,
        /// searchType) travels as user state. With cached details the search panel opens straight
        /// away and loading ends here.
        /// </summary>
        void GetClientsList(string searchText, bool retainSelected, string searchType)
        {
            IsLoading = true;

            if (CurrClientDetails == null)
            {
                Tuple<bool, string> UserState = new Tuple<bool, string>(retainSelected, searchType);

                if (searchType.Equals("ClientID"))
                {
                    if (string.IsNullOrEmpty(searchText))
                    {
                        // An empty ClientID search falls back to the combo's selected item, which
                        // gives an empty string when nothing is selected.
                        searchText = Convert.ToString(cmbClientID.SelectedItem);
                    }
                }
                _HelpersSrvClient.GetClientListAsync(reqHeader.SelectedFirmNumber, searchText, true, UserState);
            }
            else
            {
                if (searchType == "Account")
                {
                    OpenSearchPanel(CurrClientDetails, "Account");
                }
                else
                {
                    OpenSearchPanel(CurrClientDetails, "ClientID");
                }
                IsLoading = false;
            }
        }
        #endregion


        #region ClearClientControls() 
        void ClearClientControls()
        {
        }
        #endregion


        #region GetSettlementDetails 
        void GetSettlementDetails(bool IsValidateSet = false)
        {
            IsLoading = true;
            // Single quotes in the market code and settlement year are doubled before they go into
            // the quoted filter, and a null value becomes an empty string. The branch code is the
            // exchange ID's first "~" field. [GLOBALUSER] and [FIRMNO] are passed as literal
            // tokens.
            _HelpersSrvClient.GetSettlementDetailsAsync(reqHeader.SelectedFirmNumber, string.Format(@" WHERE MST_BRANCH_CODE.n_branch_code = '{0}' AND b.C_maker_id = '[GLOBALUSER]' AND b.n_firmnumber = '[FIRMNO]' AND D_SETTLEMENT_END_DATE > sysdate AND C_MARKET_CODE = '{1}' AND C_SETTLEMENT_YEAR = '{2}'  AND  NVL(C_DELETED, 'N') <> 'Y' ", Convert.ToString(ExchangeIDDetails(CurrPOAInstruction.CEXCHANGEID)), CurrPOAInstruction.CMARKETCODE?.Replace("'", "''"), CurrPOAInstruction.CSETTLEMENTYEAR?.Replace("'", "''")), IsValidateSet);
        }
        #endregion


        #region ExchangeID
        /// <summary>
        /// Returns the second "~" field as a number and also stores it in annexureid; "3~7~X" gives
        /// 7. Only an exact empty string returns 0. A value with no "~" or with non-numeric text
        /// throws.
        /// </summary>
        int GetAnnexureID2(string text)
        {
            if (text == string.Empty)
            {
                return 0;
            }
            string[] val = text.Split('~');
            annexureid = Convert.ToInt32(val[1]);
            return annexureid;
        }
        /// <summary>
        /// Takes the first "~" field and stores it in exchangeid; "3~7" gives 3. Null or empty
        /// input returns 0 and leaves the field unchanged.
        /// </summary>
        int ExchangeIDDetails(string exchangeIdValue)
        {
            if (string.IsNullOrEmpty(exchangeIdValue))
            {
                return 0;
            }
            string[] val = exchangeIdValue.Split('~');
            exchangeid = Convert.ToInt32(val[0]);
            return exchangeid;
        }
        /// <summary>
        /// Blank input or a lone "-" gives "NA"; otherwise the third "~" field is returned, so
        /// "A~B~S12" gives "S12". A value with fewer than three fields throws.
        /// </summary>
        string GetSlipNo(string InitialCharval)
        {
            if (string.IsNullOrWhiteSpace(InitialCharval) || InitialCharval.Trim() == @"-")
            {
                return "NA";
            }
            string[] strval = InitialCharval.Split('~');
            return strval[2];
        }
        #endregion

        string GetGridViewDataString()
        {
            // For reason D or G on DPTDM, or reason D on DMTDP, the selected relationship's value
            // member becomes the relationship code, the text box value and the remarks.
            if (((CurrPOAInstruction.CTRANSFERREASONCODE == "D" || CurrPOAInstruction.CTRANSFERREASONCODE == "G") && currInstructions == Model.Masters.Instructions.DPTDM) || (CurrPOAInstruction.CTRANSFERREASONCODE == "D" && (currInstructions == Model.Masters.Instructions.DMTDP)))
            {
                if (cmbRelationship.SelectedItem != null)
                {
                    CurrPOAInstruction.CRELATIONSHIPCODE = (cmbRelationship.SelectedItem as ComboBoxData).CValueMember;
                    txtRelationship.Text = (cmbRelationship.SelectedItem as ComboBoxData).CValueMember;
                    CurrPOAInstruction.CREMARKS = txtRelationship.Text;
                }
            }
            string strISINDetails = string.Empty;
            Dictionary<POAInstructionISINSC, RowState> gridViewRows = null;
            // A new record sends every grid item as an insert. An existing one sends only the rows
            // marked inserted, updated or deleted, so an unchanged grid yields an empty string.
            if (toolBar.CurrFormState == FormStates.AddingNew)
            {
                gridViewRows = POAInstructionISIN.ToDictionary(t => t, t => RowState.I) as Dictionary<POAInstructionISINSC, RowState>;
            }
            else
            {
                gridViewRows = tableView.GetRowStates<POAInstructionISINSC>(true);
                gridViewRows = gridViewRows.Where(t => t.Value == RowState.I || t.Value == RowState.U || t.Value == RowState.D).ToDictionary(t => t.Key, t => t.Value) as Dictionary<POAInstructionISINSC, RowState>;
            }
            if (gridViewRows.Count > 0)
            {
                int isinSNo = 0;

                switch (CurrWindowType)
                {
                    case WindowType.DematToDemat:
                    case WindowType.StatementToDP:
                        // Each row becomes one line: "00000", the instruction code, the firm
                        // number padded to five digits (12 becomes "00012"), the financial year,
                        // the branch padded to five digits, "P" and the purpose code, then
                        // "//ISIN//quantity//order number".
                        strISINDetails = string.Join(Environment.NewLine, gridViewRows.Select(row => string.Format("00000{0}{1}{2}{3}{4}{5}//{6}//{7}//{8}", InstructionTypeSC.GetInstructionCode(currInstructions), reqHeader.SelectedFirmNumber.ToString("D5"), CurrPOAInstruction.CFINYEAR, CurrPOAInstruction.NBRANCHID.ToString("D5"), "P", CurrPOAInstruction.CPURPOSECODE, row.Key.CISINCODE, row.Key.NQUANTITY.ToString(), row.Key.CTORDERNO, row.Key.CFOLIONO)).ToArray());
                        break;
                    case WindowType.DPToStatement:
                        var IfTransferOption = CurrPOAInstruction.CTRANSFEROPTION == "D" || CurrPOAInstruction.CTRANSFEROPTION == "C";

                        strISINDetails = string.Join(Environment.NewLine, gridViewRows.Select(row => string.Format("00000{0}{1}{2}{3}{4}{5}//{6}//{7}//{8}",
                                                       InstructionTypeSC.GetInstructionCode(currInstructions), reqHeader.SelectedFirmNumber.ToString("D5"), CurrPOAInstruction.CFINYEAR,
                                                       CurrPOAInstruction.NBRANCHID.ToString("D5"), "P", CurrPOAInstruction.CPURPOSECODE, row.Key.CISINCODE,
                                                       (
                                                          (row.Value == RowState.D && IfTransferOption) ? row.Key.NAVAILQTY : row.Key.NQUANTITY).ToString(), row.Key.CTORDERNO, row.Key.CFOLIONO)).ToArray());
                        break;
                    case WindowType.StatementToPortfolio:
                        // Adds two more fields: the joint-holder number when either grid is
                        // visible, otherwise the folio, then CPOLIONO, then the order number last.
                        strISINDetails = string.Join(Environment.NewLine, gridViewRows.Select(row => string.Format("00000{0}{1}{2}{3}{4}{5}//{6}//{7}//{8}//{9}//{10}", InstructionTypeSC.GetInstructionCode(currInstructions), reqHeader.SelectedFirmNumber.ToString("D5"), CurrPOAInstruction.CFINYEAR, CurrPOAInstruction.NBRANCHID.ToString("D5"), "P", CurrPOAInstruction.CPURPOSECODE, row.Key.CISINCODE, row.Key.NQUANTITY.ToString(), (gridJHFolios.Visibility == Visibility.Visible || gridinstructions.Visibility == Visibility.Visible) ? Convert.ToString(row.Key.CJHAREHOLDERNO) : row.Key.CFOLIONO, row.Key.CPOLIONO, row.Key.CTORDERNO)).ToArray());
                        break;
                }
            }
            return strISINDetails;
        }
        #endregion
        #endregion

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class TransactionsDetails_POAInstructions_POAInstructions
        {
            /// <summary>
            /// ShowLedgerStatus puts these constants into the status text and the zero-balance
            /// notice.
            /// </summary>
            internal const string Credit = nameof(Credit);
            internal const string Debit = nameof(Debit);
            internal const string You_Do_Not_Have_A_Ledger_Balance = nameof(You_Do_Not_Have_A_Ledger_Balance);
        }
    }
}
