/*
 * Handles the instruction screen's grid and lookup events. A newly inserted ISIN row is prefilled
 * from the instruction header (CurrInstructions) and, when the details grid already has rows, from
 * its first row. Lookup selections are copied into either the header or the grid's current row,
 * and focus then moves on to the next editor in a fixed order. The market type, transfer mode and
 * exchange combos push their choice into the header and rows, and double-clicking a holding copies
 * it into an ISIN row. All handlers share CurrInstructions, InstructionISIN, iCurrMace and
 * operations, so these must be set before the events fire.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Markup;
using BelmeRa.Model.Transactions;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using System.Windows.Controls;
using AppControls;
using System.Windows.Media.Media3D;
using System.ServiceModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraPrinting;
using ReportRef = BelmeRa.TransactionsRef;
using DevExpress.Xpf.Grid;
using System.Data;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Core;

namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for Instructions.xaml
    /// </summary>
    public partial class Instructions : BaseControl, IBaseControl
    {
        /// <summary>
        /// Grid controls change in ISINs
        /// </summary>
        private void DgvISINView_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            // Only inserted rows are prefilled; rows in any other state fall through to the error
            // check at the end of the method.
            if (e.RowState == RowState.I)
            {
                // A new row that failed validation is left as entered and is not filled from the
                // header or sibling rows.
                if (!e.HasErrors)
                {
                    //Set the Parent Class properties to each ISIN
                    var newISIN = (InstructionISINSC)e.NewItem;
                    // Header values are copied first, so a row still gets settlement year,
                    // settlement number, market and counterparty fields when it is the first row
                    // in the grid.
                    newISIN.CCOUNTEREXCHANGEID = GetMarketTypePrefix(CurrInstructions.CEXCHANGEID);
                    newISIN.CSETTLEMENTYEAR = CurrInstructions.CSETTLEMENTYEAR;
                    newISIN.NSETTLEMENTNUMBER = CurrInstructions.NSETTLEMENTNUMBER;
                    newISIN.CCOUNTERMARKETTYPE = CurrInstructions.CMARKETCODE;
                    newISIN.CCOUNTEREXCHANGEID = CurrInstructions.CEXCHANGEID;
                    newISIN.CCMIDBOID = CurrInstructions.CCMIDBOID;
                    newISIN.CCMIDNAME = CurrInstructions.CCMIDNAME;
                    newISIN.CCUSPABOID = CurrInstructions.CCUSPABOID;
                    newISIN.CCUSPADPID = CurrInstructions.CCUSPADPID;
                    newISIN.CCUSPAFLAG = CurrInstructions.CCUSPAFLAG;


                    //Set properties of the parent set on sibling ISIN
                    if (dgvInstructionsDetails.VisibleRowCount > 0)
                    {
                        // Row 0 acts as the reference row. Its values overwrite the header values
                        // just set for CCMIDBOID, CCMIDNAME and the three CCUSPA fields, so later
                        // rows follow what was entered on the first row rather than on the header.
                        var oldISIN = (InstructionISINSC)dgvInstructionsDetails.GetRow(0);
                        newISIN.CCMIDBOID = oldISIN.CCMIDBOID;
                        newISIN.CCMIDNAME = oldISIN.CCMIDNAME;
                        newISIN.CNSDLDPID = oldISIN.CNSDLDPID;
                        newISIN.CNSDLDPNAME = oldISIN.CNSDLDPNAME;
                        newISIN.CNSDLCLIENTID = oldISIN.CNSDLCLIENTID;
                        newISIN.CUCCEXCHANGEID = oldISIN.CUCCEXCHANGEID;
                        newISIN.NCCID = oldISIN.NCCID;

                        newISIN.CUCC = oldISIN.CUCC;
                        newISIN.CSEGMENTCODE = oldISIN.CSEGMENTCODE;
                        newISIN.CCMID = oldISIN.CCMID;
                        newISIN.CTMID = oldISIN.CTMID;
                        newISIN.CIdentifier = oldISIN.CIdentifier;                        

                        newISIN.CCUSPABOID = oldISIN.CCUSPABOID;
                        newISIN.CCUSPADPID = oldISIN.CCUSPADPID;
                        newISIN.CCUSPAFLAG = oldISIN.CCUSPAFLAG;

                        // The shared enteredIsinCode field is reset each time a row is added
                        // beside existing rows.
                        enteredIsinCode = string.Empty;

                        // When the parameter is unset it is filled with the CSHORTNAME of the
                        // first entry in Data.Companies. It stays null if that list is empty, and
                        // the PMT comparison below then fails.
                        if (Company.Parameters.CCARRYPMTDETAILSININST == null)
                        {
                            Company.Parameters.CCARRYPMTDETAILSININST = Data.Companies.Select(i => i.CSHORTNAME).FirstOrDefault();
                        }

                        // Payment details are carried over only for these reason codes. Under
                        // NSDLPMT the codes are 13560, 82903, 82910 and 82915, and under CDSLPMT
                        // they are 13560, 82903 and 83378. Code 82922 qualifies under any mode,
                        // but only when the current company's NDPID is 25100 or 56600. Example:
                        // CDSLPMT with reason 82910 matches no branch, so nothing is copied.
                        if ((iCurrMace == Model.Masters.Instructions.NSDLPMT && (CurrInstructions.CTRANSFERREASONCODE == "13560" || CurrInstructions.CTRANSFERREASONCODE == "82903" || CurrInstructions.CTRANSFERREASONCODE == "82910" || CurrInstructions.CTRANSFERREASONCODE == "82915")) || ((CurrInstructions.CTRANSFERREASONCODE == "82922" && (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600)) || (iCurrMace == Model.Masters.Instructions.CDSLPMT && (CurrInstructions.CTRANSFERREASONCODE == "13560" || (CurrInstructions.CTRANSFERREASONCODE == "82903" || CurrInstructions.CTRANSFERREASONCODE == "83378")))))
                        {
                            // The copy also requires the company parameter to equal the name of
                            // DepositoryMethod.PMT, so a null or different value skips it.
                            if (Company.Parameters.CCARRYPMTDETAILSININST == DepositoryMethod.PMT.ToString())
                            {
                                newISIN.CINSTPAYMENTTRANSFREE = oldISIN.CINSTPAYMENTTRANSFREE;
                                newISIN.CINSTPAYMENTMODE = oldISIN.CINSTPAYMENTMODE;
                                newISIN.DINSTPAYMENTDATE = oldISIN.DINSTPAYMENTDATE;
                                newISIN.CINSTPAYMENTBANKNAME = oldISIN.CINSTPAYMENTBANKNAME;
                                newISIN.CINSTPAYMENTCHEQUENUMBER = oldISIN.CINSTPAYMENTCHEQUENUMBER;
                                newISIN.CINSTPAYMENTBANKAC = oldISIN.CINSTPAYMENTBANKAC;
                                newISIN.CINSTPAYMENTBANKBRANCH = oldISIN.CINSTPAYMENTBANKBRANCH;
                            }
                        }
                    }
                }
            }

            // This check runs for every row state. An error clears Metadata on the focused holding
            // row, which DgvBOHoldingView_RowDoubleClick sets to true when it copies that holding
            // into the grid.
            if (e.HasErrors)
            {
                var bo = dgvBOHolding.GetFocusedRow() as InstructionBOHoldingSC;
                if (bo != null)
                {
                    bo.Metadata = false;
                }
            }
        }

        /// <summary>
        /// Grid editor hidden
        /// </summary>
        private void DgvISINView_HiddenEditor(object sender, DevExpress.Xpf.Grid.EditorEventArgs e)
        {
            // The pending editor value is committed to the row before the closing column is
            // inspected.
            var commit = dgvInstructionsDetails.View.CommitEditing();

            // ExchangeID_SelectedIndexChanged is unsubscribed from the exchange combo as its
            // editor closes, so the handler does not stay attached to that editor.
            if (e.Column.FieldName == "CCOUNTEREXCHANGE" && dgvInstructionsDetailsView.ActiveEditor != null)
            {
                ((DevExpress.Xpf.Editors.ComboBoxEdit)dgvInstructionsDetailsView.ActiveEditor).SelectedIndexChanged -= new System.Windows.RoutedEventHandler(ExchangeID_SelectedIndexChanged);
            }
            else if (e.Column.FieldName == "CCOUNTERMARKETTYPE")
            {
                // The market type column's combo source is reset to InstructionMarketType whenever
                // its editor closes.
                AppHelpers.SetComboSource(dgvInstructionsDetails, "CCOUNTERMARKETTYPE", this.InstructionMarketType);
            }
        }

        /// <summary>
        /// Lookup search on grid control
        /// </summary>
        private void SearchPanel_SearchPanelClosed(object sender, SearchPanelClosedArgs e)
        {
            // Only the GridISIN lookup is handled. Closing it without picking an item revalidates
            // the active editor, so the typed value is checked instead.
            if (e.Identity.ToString() == "GridISIN")
            {
                if (e.GridSelectedItem == null)
                {
                    dgvInstructionsDetailsView.ValidateEditor(@"VisibleUpdated");
                }
            }
        }

        private void SearchPanel_SearchPanelOpened(object sender, SearchPanelOpenedArgs e)
        {
            // Opening the GridISIN lookup also revalidates the active editor.
            if (e.Identity.ToString() == "GridISIN")
            {
                dgvInstructionsDetailsView.ValidateEditor(@"VisibleUpdated");
            }
        }

        /// <summary>
        /// Each branch is chosen by the lookup's Identity string and casts GridSelectedItem to the
        /// type that lookup returns. A selection of another type raises an InvalidCastException.
        /// The results go either to CurrInstructions or to the details grid's CurrentItem.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.Identity.ToString() == "ClearingHouseID")
            {
                // The clearing house choice is stored on the header, not on the grid rows.
                CurrInstructions.CCMIDBOID = ((ComboBoxData)e.GridSelectedItem).CValueMember;
                CurrInstructions.CCMIDNAME = ((ComboBoxData)e.GridSelectedItem).DisplayMember;
            }
            else if (e.Identity.ToString() == "GridISIN")
            {
                var row = (InstructionISINSC)dgvInstructionsDetails.CurrentItem;
                var isin = (ISINDetailsSC)e.GridSelectedItem;

                // The paid-up value from the ISIN master becomes the row's closing value.
                row.CISINCODE = isin.CISIN;
                row.CISINSHORTNAME = isin.CISINNAME;
                row.NCLOSINGVALUE = isin.NISINPAIDUPVAL;

                dgvInstructionsDetailsView.ShowEditor(@"CISINSHORTNAME");
                SetISINEditableAndSuggestions(row.CISINCODE);

                // IsLoading is raised before the asynchronous ISIN check starts. The focused row
                // handle is passed along with the code, tying the check to the row being edited.
                this.IsLoading = true;
                Transac.CheckISINDetailsAsync(row.CISINCODE, dgvInstructionsDetailsView.FocusedRowHandle);
            }
            else if (e.Identity.ToString() == "CMSPID")
            {
                var newAcc = (InstructionISINSC)dgvInstructionsDetails.CurrentItem;
                var c = (Model.NSDLDetailsSC)e.GridSelectedItem;
                newAcc.CNSDLDPNAME = c.CDPNAME;
                newAcc.CNSDLDPID = c.CDPID;
                // If GetSubsequentTransactionEarlyPayment returns a non-empty string, focus stays
                // on the DP ID editor; otherwise it moves on to the counter exchange column.
                string subsequentvalidation = GetSubsequentTransactionEarlyPayment();

                if (!subsequentvalidation.Equals("") && !subsequentvalidation.Equals(""))
                {
                    dgvInstructionsDetailsView.ShowEditor(@"CNSDLDPID");
                }
                else
                {
                    dgvInstructionsDetailsView.ShowEditor(@"CCOUNTEREXCHANGE");
                }
            }
            else if (e.Identity.ToString() == "DgvClientDetails")
            {
                // The client lookup fills the header's client BO ID and name.
                var newAcc = (ClientDetailsSC)e.GridSelectedItem;
                CurrInstructions.CCLIENTBOID = newAcc.CCLIENTBOID;
                CurrInstructions.CCLIENTNAME = newAcc.CCLIENTNAME;
            }
            else if (e.Identity.ToString() == "CTMID")
            {
                var newAcc = (InstructionISINSC)dgvInstructionsDetails.CurrentItem;
                // The row state is refreshed before the clearing member fields are written from
                // the chosen client.
                dgvInstructionsDetailsView.UpdateRowState();
                var c = (ClientDetailsSC)e.GridSelectedItem;
                newAcc.CCMIDBOID = c.CCLIENTBOID;
                newAcc.CCMIDNAME = c.CCLIENTNAME;
                dgvInstructionsDetailsView.ShowEditor(@"CTMID");
            }
            else if (e.Identity.ToString() == "CNSETTNO")
            {
                var newAcc = (SettlementSC)e.GridSelectedItem;
                // The first four characters of CSettlement are dropped. For example "ABCD123"
                // gives "123". A value shorter than four characters makes Substring throw
                // ArgumentOutOfRangeException.
                CurrInstructions.NSETTLEMENTNUMBER = newAcc.CSettlement.Substring(4);
            }
            else if (e.Identity.ToString() == "EarlyPayInClients")
            {

                var newAcc = (EarlyPayInClientsSC)e.GridSelectedItem;
                CurrInstructions.CEARLYPAYINBOID = newAcc.CEARLYPAYINBOID;
                CurrInstructions.CEARLYPAYINNAME = newAcc.CEARLYPAYINNAME;
            }
            else if (e.Identity.ToString() == "CTRAFERREASONCODE")
            {
                var newAcc = (InstructionsSC)e.GridSelectedItem;
                // The reason code and description are written to the header and also pushed
                // straight into the two text controls.
                CurrInstructions.CTRANSFERREASONCODE = newAcc.CTRANSFERREASONCODE;
                CurrInstructions.CDESCRIPTION = newAcc.CDESCRIPTION;
                cTxttranReasonCode.EditValue = CurrInstructions.CTRANSFERREASONCODE;
                txtReasonDescription.Text = CurrInstructions.CDESCRIPTION;
                // The description panel is shown for 81003 or 81004 under NSDLPMT, and for 81003
                // only under CDSLPMT. In that case ca4baf93e584976c4a0bf10f1f1e52230 is collapsed;
                // the else branch leaves it as it is.
                if (((CurrInstructions.CTRANSFERREASONCODE == "81003" || CurrInstructions.CTRANSFERREASONCODE == "81004") && iCurrMace == Model.Masters.Instructions.NSDLPMT) || (CurrInstructions.CTRANSFERREASONCODE == "81003" && iCurrMace == Model.Masters.Instructions.CDSLPMT))
                {
                    pnlReasonDescription.Visibility = System.Windows.Visibility.Visible;
                    txtReasonDescription.Visibility = System.Windows.Visibility.Visible;
                    ca4baf93e584976c4a0bf10f1f1e52230.Visibility = System.Windows.Visibility.Collapsed;
                }
                else
                {
                    pnlReasonDescription.Visibility = System.Windows.Visibility.Collapsed;
                    txtReasonDescription.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
            else if (e.Identity.ToString() == "UCCCEXCH")
            {
                // The UCC lookups form a chain across the row. Exchange opens the UCCCCCID editor,
                // which opens CCMID, while segment opens UCCCMID, then UCCTMID, then CIdentifier.
                var newAcc = (InstructionISINSC)dgvInstructionsDetails.CurrentItem;
                var c = (UCCCEXCH)e.GridSelectedItem;
                newAcc.CUCCEXCHANGEID = c.CEXCHANGEID;
                dgvInstructionsDetailsView.ShowEditor(@"UCCCCCID");
            }
            else if (e.Identity.ToString() == "UCCCCCID")
            {
                var newAcc = (InstructionISINSC)dgvInstructionsDetails.CurrentItem;
                var c = (UCCCCCID)e.GridSelectedItem;
                newAcc.NCCID = c.nclearinghouseid;
                dgvInstructionsDetailsView.ShowEditor(@"CCMID");
            }
            else if (e.Identity.ToString() == "UCCCMID")
            {
                var newAcc = (InstructionISINSC)dgvInstructionsDetails.CurrentItem;
                var c = (UCCCMID)e.GridSelectedItem;
                newAcc.CCMID = c.CCMID;
                dgvInstructionsDetailsView.ShowEditor(@"UCCTMID");
            }
            else if (e.Identity.ToString() == "UCCTMID")
            {
                var newAcc = (InstructionISINSC)dgvInstructionsDetails.CurrentItem;
                var c = (UCCTMID)e.GridSelectedItem;
                newAcc.CTMID = c.CTMID;
                dgvInstructionsDetailsView.ShowEditor(@"CIdentifier");
            }
            else if (e.Identity.ToString() == "UCCSEGMENT")
            {
                var newAcc = (InstructionISINSC)dgvInstructionsDetails.CurrentItem;
                var c = (UCCSEGMENT)e.GridSelectedItem;              
                newAcc.CSEGMENTCODE = c.CSEGMENTCODE;
                dgvInstructionsDetailsView.ShowEditor(@"UCCCMID");
            }
            else if (e.Identity.ToString() == "UCCCCCID1")
            {
                // Under CDSLPMT the selection is not copied; the editor is just reopened.
                if (iCurrMace != Model.Masters.Instructions.CDSLPMT)
                {
                    var newAcc = (InstructionISINSC)dgvInstructionsDetails.CurrentItem;
                    dgvInstructionsDetailsView.UpdateRowState();
                    var c = (ClientDetailsSC)e.GridSelectedItem;
                    newAcc.CCUSPABOID = c.CCLIENTBOID;
                    newAcc.CCMIDNAME = c.CCLIENTNAME;
                }

                dgvInstructionsDetailsView.ShowEditor(@"UCCCCCID1");
            }
            else if (e.Identity.ToString() == "CMSPID1")
            {
                // Unlike CMSPID, this lookup writes the DP ID into CCUSPADPID and leaves CNSDLDPID
                // unchanged.
                var newAcc = (InstructionISINSC)dgvInstructionsDetails.CurrentItem;
                var c = (Model.NSDLDetailsSC)e.GridSelectedItem;
                newAcc.CNSDLDPNAME = c.CDPNAME;
                newAcc.CCUSPADPID = c.CDPID;
                dgvInstructionsDetailsView.ShowEditor(@"UCCCCCID1");
            }
        }


        private void MarketType_SelectedIndexChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            // While ccea46714ef825464c763d2e38cd5b157 is true, only ISIN editability and
            // suggestions are refreshed, and the market choice is not applied.
            if (ccea46714ef825464c763d2e38cd5b157)
            {
                SetISINEditableAndSuggestions();
                return;
            }

            var selectedMarketType = MarketTypeCodeCbo.SelectedItem as InstructionMarketTypeSC;

            if (selectedMarketType == null)
            {
                return;
            }

            // The settlement year is rebuilt from the year combo's display text together with the
            // chosen market code.
            var selectedsettYear = c2b215b431f46d6bccb826f5041236633.SelectedItem as Model.ComboBoxData;

            if (selectedsettYear != null)
            {
                CurrInstructions.CSETTLEMENTYEAR = GetFullSettlementYear(selectedsettYear.DisplayMember, selectedMarketType.CMARKETCODE);
            }

            // When adding a new instruction with exactly one ISIN row, that row also gets the new
            // settlement year.
            if (selectedMarketType != null && this.InstructionISIN != null && operations != null && operations.CurrFormState == FormStates.AddingNew)
            {
                if (this.InstructionISIN.Count == 1)
                {
                    InstructionISIN[0].CCOUNTERMARKETTYPE = selectedMarketType.CMARKETCODE;
                    InstructionISIN[0].CSETTLEMENTYEAR = CurrInstructions.CSETTLEMENTYEAR;
                }
            }

            // In add or update mode, every ISIN row takes the selected market code.
            if (operations.CurrFormState == FormStates.UpdatingPrevious || operations.CurrFormState == FormStates.AddingNew)
            {
                if (this.InstructionISIN.Count != 0)
                {
                    for (int i = 0; i <= this.InstructionISIN.Count - 1; i++)
                    {
                        this.InstructionISIN[i].CCOUNTERMARKETTYPE = selectedMarketType.CMARKETCODE;
                    }
                }
            }
            // Editability is refreshed in market-loading mode after the rows have been updated.
            SetISINEditableAndSuggestions(isMarketLoading: true);
        }

        private void cboTransferMode_SelectedIndexChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            if (CurrInstructions == null || cboTransferMode.SelectedItem == null)
            {
                return;
            }

            // The transfer option stores the combo's display text, not its value member.
            CurrInstructions.CTRANSFEROPTION = ((ComboBoxData)cboTransferMode.SelectedItem).DisplayMember;

            if (iCurrMace == Model.Masters.Instructions.NSDLPMT)
            {
                // Under NSDLPMT, changing the transfer mode clears CurrClientDetails.
                CurrClientDetails = null;
            }

        }

        /// <summary>
        /// Focused row change in ISIN
        /// </summary>
        private void DgvISINView_FocusedRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
        {

        }

        private void DgvBOHoldingView_RowDoubleClick(object sender, DevExpress.Xpf.Grid.RowDoubleClickEventArgs e)
        {
            // Double-clicks are ignored while c0efbdf4b3fb7ec64cb90adf4595a6ee4 is set.
            if (c0efbdf4b3fb7ec64cb90adf4595a6ee4 != null)
            {
                return;
            }

            var bo = dgvBOHolding.CurrentItem as InstructionBOHoldingSC;
            if (bo != null)
            {
                // Only holdings flagged Y or B can be chosen; any other flag shows the ISIN status
                // and stops.
                if (bo.CISINFLAG != "Y" && bo.CISINFLAG != "B")
                {
                    ShowInformation("ISIN status is " + bo.CISINSTATUS);
                    return;
                }
                // Metadata marks the holding as copied; DgvISINView_GridRowStateChanged clears it
                // again when the grid reports errors.
                bo.Metadata = true;
                int handle = dgvInstructionsDetailsView.FocusedRowHandle;
                // The first inserted row with a blank ISIN code is reused, so repeated
                // double-clicks fill empty rows before new ones are added.
                var rows = dgvInstructionsDetailsView.GetRowStates<InstructionISINSC>(RowState.I);
                InstructionISINSC newRow = null;
                foreach (var row in rows)
                {
                    if (string.IsNullOrWhiteSpace(row.CISINCODE))
                    {
                        newRow = row;
                        break;
                    }
                }

                if (newRow == null)
                {
                    newRow = new InstructionISINSC();
                    dgvInstructionsDetailsView.AddNewEmptyRow(newRow);
                }
                newRow.CISINCODE = bo.CISINCODE;
                newRow.CISINSHORTNAME = bo.CISINSHORTNAME;
                // The full holding quantity is copied only when BOHoldingGroupBox is unchecked;
                // otherwise the quantity is left to the user.
                if (!BOHoldingGroupBox.IsChecked)
                {
                    newRow.NQUANTITY = bo.NHOLDINGQTY;
                }
                // The numeric closing rate is stored as text in NCLOSINGVALUE.
                newRow.NCLOSINGVALUE = Convert.ToString(bo.NCLOSINGRATE);

                // The balance display is refreshed before the editor opens on the short name and
                // is validated.
                ShowCurrentBalanceTransfer();

                dgvInstructionsDetailsView.ShowEditor(@"CISINSHORTNAME");
                dgvInstructionsDetailsView.ValidateEditor();
            }
        }

        private void ExchangeID_SelectedIndexChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            var newAcc = dgvInstructionsDetails.CurrentItem as InstructionISINSC;
            // Choosing an exchange sets the row's market type to "N" and calls
            // GetFullSettlementYear with the exchange value and no market code.
            newAcc.CCOUNTERMARKETTYPE = "N";
            GetFullSettlementYear(newAcc.CCOUNTEREXCHANGE, null);
        }
    }
}
