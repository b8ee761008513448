/*
 * Handles the editing events of a POA instruction's ISIN detail grid and of a few header combo
 * boxes. Items chosen in search panels are copied onto either the instruction header
 * (CurrPOAInstruction) or the focused grid row (Details.CurrentItem), and the handler then usually
 * opens the next editor by column name, so the user is led through related fields in turn. A new
 * row that is committed without errors is filled first from the header and then from the first
 * visible row. The shared enteredIsinCode field is set while the ISIN cell changes and is cleared
 * once a new row has been filled from the first row. Market type and exchange selections recompute
 * the settlement year.
 */
using System;
using System.Windows;

using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;

using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using InstructionTypes = BelmeRa.Model.Masters.Instructions;

namespace BelmeRa.Transactions.Instructions
{
    public partial class POAInstructions : BaseControl
    {
        #region ISIN Grid Events
        /// <summary>
        /// Records the ISIN code as it is typed into the shared enteredIsinCode field; changes in
        /// other columns are ignored, and a null cell value sets the field to null rather than to
        /// an empty string.
        /// </summary>
        void DgvISINView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {


            if (e.Column.FieldName == "CISINCODE")
            {
                if (e.Value != null)
                {
                    enteredIsinCode = Convert.ToString(e.Value);
                }
                else
                    enteredIsinCode = null;
            }

        }
        /// <summary>
        /// Acts only on the inserted state; every other row state passes through the switch with no
        /// effect.
        /// </summary>
        void DgvISINView_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            switch (e.RowState)
            {
                case RowState.I:
                    // Rows that still have validation errors are left as entered.
                    if (!e.HasErrors)
                    {
                        POAInstructionISINSC INSCSavingrows = (POAInstructionISINSC)e.NewItem;
                        // Header values go in first, so a row added to an empty grid still carries
                        // the exchange, settlement and CM details of the instruction.
                        INSCSavingrows.CCOUNTEREXCHANGEID = CExchangeIDConvert(CurrPOAInstruction.CEXCHANGEID);
                        INSCSavingrows.CSETTLEMENTYEAR = Convert.ToString(CurrPOAInstruction.CSETTLEMENTYEAR);
                        INSCSavingrows.NSETTLEMENTNUMBER = CurrPOAInstruction.NSETTLEMENTNUMBER;
                        INSCSavingrows.CCOUNTERMARKETTYPE = CurrPOAInstruction.CMARKETCODE;
                        INSCSavingrows.CCMIDBOID = CurrPOAInstruction.CCMIDBOID;
                        INSCSavingrows.CCMIDNAME = CurrPOAInstruction.CCMIDNAME;
                        INSCSavingrows.CCUSPABOID = this.CurrPOAInstruction.CCUSPABOID;
                        INSCSavingrows.CCUSPADPID = this.CurrPOAInstruction.CCUSPADPID;
                        INSCSavingrows.CCUSPAFLAG = this.CurrPOAInstruction.CCUSPAFLAG;

                        // When the grid already shows rows, the first visible row overrides the CM
                        // and CUSPA values taken from the header and also supplies the NSDL, UCC
                        // and clearing fields. Each new row therefore repeats the first row; for
                        // example, if row 0 has a different CCMIDBOID from the header, the new row
                        // gets row 0's value.
                        if (Details.VisibleRowCount > 0)
                        {
                            POAInstructionISINSC firstRow = (POAInstructionISINSC)Details.GetRow(0);
                            INSCSavingrows.CCMIDBOID = firstRow.CCMIDBOID;
                            INSCSavingrows.CCMIDNAME = firstRow.CCMIDNAME;
                            INSCSavingrows.CNSDLDPID = firstRow.CNSDLDPID;
                            INSCSavingrows.CNSDLDPNAME = firstRow.CNSDLDPNAME;
                            INSCSavingrows.CNSDLCLIENTID = firstRow.CNSDLCLIENTID;
                            INSCSavingrows.CUCCEXCHANGEID = firstRow.CUCCEXCHANGEID;
                            INSCSavingrows.NCCID = firstRow.NCCID;
                            INSCSavingrows.CUCC = firstRow.CUCC;
                            INSCSavingrows.CSEGMENTCODE = firstRow.CSEGMENTCODE;
                            INSCSavingrows.CCMID = firstRow.CCMID;
                            INSCSavingrows.CTMID = firstRow.CTMID;
                            INSCSavingrows.CIdentifier = firstRow.CIdentifier;
                            INSCSavingrows.CCUSPABOID = firstRow.CCUSPABOID;
                            INSCSavingrows.CCUSPADPID = firstRow.CCUSPADPID;
                            INSCSavingrows.CCUSPAFLAG = firstRow.CCUSPAFLAG;
                            // Set to an empty string, not null, and only when the new row was
                            // filled from the first row.
                            enteredIsinCode = string.Empty;
                        }
                    }
                    break;
            }
        }
        void DgvISINView_HiddenEditor(object sender, EditorEventArgs e)
        {
            // Pending edits are committed to the row before the column checks, so the row holds
            // the value that was just entered.
            Details.View.CommitEditing();
            if (e.Column.FieldName == "CCOUNTEREXCHANGE")
            {
                // Detaches ExchangeID_SelectedIndexChanged from the exchange combo editor as it
                // hides. The check guards against a moment when no editor is active.
                if (dgvISINView.ActiveEditor != null)
                    ((ComboBoxEdit)dgvISINView.ActiveEditor).SelectedIndexChanged -= ExchangeID_SelectedIndexChanged;
            }
            if (e.Column.FieldName == "CCOUNTERMARKETTYPE")
            {
                // Rebinds the market type column's combo to the POAInstructionMarketType list
                // after its editor closes.
                AppHelpers.SetComboSource(Details, "CCOUNTERMARKETTYPE", POAInstructionMarketType);

            }
        }
        void SearchPanel_SearchPanelClosed(object sender, SearchPanelClosedArgs e)
        {
            // If the ISIN search panel closes with nothing picked, the typed ISIN cell is
            // validated instead.
            if (e.Identity.ToString() == "ISIN")
            {
                if (e.GridSelectedItem == null)
                {
                    dgvISINView.ValidateEditor("CISINCODE");
                }
            }
        }
        void SearchPanel_SearchPanelOpened(object sender, SearchPanelOpenedArgs e)
        {
            if (e.Identity.ToString() == "ISIN")
            {
                // The ISIN cell is also validated when its search panel opens, so the typed value
                // is checked before a pick is made.
                dgvISINView.ValidateEditor("CISINCODE");
            }
        }
        /// <summary>
        /// Routes on e.Identity. Each identity expects its own GridSelectedItem type; a direct cast
        /// to the wrong type throws InvalidCastException, and an 'as' cast gives null. The
        /// POABoIDAdvance check stands alone. The branches from ISIN through ClientBOIDAdvance form
        /// one chain, and those from EarlyPayInNameAdvance on form a second chain, so at most one
        /// branch in each chain runs.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.Identity.ToString() == "POABoIDAdvance")
            {
                CurrPOAInstruction.CCMIDBOID = (e.GridSelectedItem as ComboBoxData).CValueMember;
                CurrPOAInstruction.CCMIDNAME = (e.GridSelectedItem as ComboBoxData).DisplayMember;
            }

            if (e.Identity.ToString() == "ISIN")
            {
                // Copies the chosen ISIN's code, name and paid-up value into the focused row.
                POAInstructionISINSC vmmodel = (POAInstructionISINSC)Details.CurrentItem;
                ISINDetailsSC ss = (ISINDetailsSC)e.GridSelectedItem;
                vmmodel.CISINCODE = ss.CISIN;
                vmmodel.CISINSHORTNAME = ss.CISINNAME;
                vmmodel.NCLOSINGVALUE = ss.NISINPAIDUPVAL;
                dgvISINView.ShowEditor("CISINSHORTNAME");
                // IsLoading is raised before the asynchronous ISIN check starts. The focused row
                // handle is sent with the code.
                IsLoading = true;

                _TransactionsSrvClient.CheckISINDetailsAsync(vmmodel.CISINCODE, dgvISINView.FocusedRowHandle);
            }

            else if (e.Identity.ToString() == "NSDLDPIDAdvance")
            {
                POAInstructionISINSC deliveryinstruction = (POAInstructionISINSC)Details.CurrentItem;
                NSDLDetailsSC omodel = (NSDLDetailsSC)e.GridSelectedItem;
                deliveryinstruction.CNSDLDPNAME = omodel.CDPNAME;
                deliveryinstruction.CNSDLDPID = omodel.CDPID;

                // The NSDL lookup result picks the next editor: either of the two fixed results
                // opens the exchange editor, and any other result opens the client id editor.
                string transrefnotidfetching = FindTransRefNsdlNOT();
                if (transrefnotidfetching.Equals("FETCH..."))
                {
                    dgvISINView.ShowEditor("CCOUNTEREXCHANGE");
                }

                else if(transrefnotidfetching.Equals("NOT FETCH"))
                {
                    dgvISINView.ShowEditor("CCOUNTEREXCHANGE");
                }
                else
                {
                    dgvISINView.ShowEditor("CNSDLCLIENTID");
                }
                dgvISINView.ShowEditor("CNSDLCLIENTID");
            }
            else if (e.Identity.ToString() == "fetchtaggingfromclientinstruction")
            {
                _ = (ClientDetailsSC)e.GridSelectedItem;
            }
            else if (e.Identity.ToString() == "CCMIDNAME")
            {
                POAInstructionISINSC currentISINRow = (POAInstructionISINSC)Details.CurrentItem;
                dgvISINView.UpdateRowState();
                ClientDetailsSC selectedClient = (ClientDetailsSC)e.GridSelectedItem;
                currentISINRow.CCMIDBOID = selectedClient.CCLIENTBOID;
                currentISINRow.CCMIDNAME = selectedClient.CCLIENTNAME;
                dgvISINView.ShowEditor("CCMIDNAME");
            }
            else if (e.Identity.ToString() == "SettlementNoAdvance")
            {
                SettlementSC settlement = (SettlementSC)e.GridSelectedItem;
                // Keeps everything after the first four characters of CSettlement; for example,
                // "ABCD0042" becomes "0042". A string shorter than four characters throws
                // ArgumentOutOfRangeException.
                CurrPOAInstruction.NSETTLEMENTNUMBER = settlement.CSettlement.Substring(4);
            }
            else if (e.Identity.ToString() == "ClientBOIDAdvance")
            {
                POAInstructionISINSC clientrow = (POAInstructionISINSC)Details.CurrentItem;
                POAClientDetailsSC client = e.GridSelectedItem as POAClientDetailsSC;
                clientrow.CCLIENTBOID = client.CCLIENTBOID;
                clientrow.CCLIENTNAME = client.CCLIENTNAME;
                clientrow.CBRANCHCODE = client.CBRANCHCODE;
                // With no column name given, ShowEditor opens the editor of the focused cell.
                dgvISINView.ShowEditor();
            }
            if (e.Identity.ToString() == "EarlyPayInNameAdvance")
            {
                EarlyPayInClientsSC allotData = (EarlyPayInClientsSC)e.GridSelectedItem;
                CurrPOAInstruction.CEARLYPAYINBOID = allotData.CEARLYPAYINBOID;
                CurrPOAInstruction.CEARLYPAYINNAME = allotData.CEARLYPAYINNAME;
            }

            else if (e.Identity.ToString() == "UCCEXCHANGE")
            {
                // The UCC lookups form a chain. Each step stores one id on the focused row and
                // opens the next editor: exchange, then clearing house, then CM id, then TM id,
                // then segment code.
                POAInstructionISINSC d = (POAInstructionISINSC)Details.CurrentItem;
                UCCCEXCH omodel = (UCCCEXCH)e.GridSelectedItem;
                d.CUCCEXCHANGEID = omodel.CEXCHANGEID;
                dgvISINView.ShowEditor("UCC");
            }

            else if (e.Identity.ToString() == "UCC")
            {
                POAInstructionISINSC d = (POAInstructionISINSC)Details.CurrentItem;
                UCCCCCID omodel = (UCCCCCID)e.GridSelectedItem;
                d.NCCID = omodel.nclearinghouseid;
                dgvISINView.ShowEditor("UCCMARKETTYPE");
            }

            else if (e.Identity.ToString() == "UCCMARKETTYPE")
            {
                POAInstructionISINSC d = (POAInstructionISINSC)Details.CurrentItem;
                UCCCMID omodel = (UCCCMID)e.GridSelectedItem;
                d.CCMID = omodel.CCMID;
                dgvISINView.ShowEditor("UCCTRXTYPE");
            }

            else if (e.Identity.ToString() == "UCCTRXTYPE")
            {
                POAInstructionISINSC d = (POAInstructionISINSC)Details.CurrentItem;
                UCCTMID omodel = (UCCTMID)e.GridSelectedItem;
                d.CTMID = omodel.CTMID;
                dgvISINView.ShowEditor("UCCSEGMENT");
            }

            else if (e.Identity.ToString() == "UCCSEGMENT")
            {
                POAInstructionISINSC d = (POAInstructionISINSC)Details.CurrentItem;
                UCCSEGMENT ss = (UCCSEGMENT)e.GridSelectedItem;
                d.CSEGMENTCODE = ss.CSEGMENTCODE;
                dgvISINView.ShowEditor("UCCMARKETTYPE");
            }

            else if (e.Identity.ToString() == "CCOUNTERBOIDAdvance")
            {
                POAInstructionISINSC deliveryinstruction = (POAInstructionISINSC)Details.CurrentItem;
                dgvISINView.UpdateRowState();
                ClientDetailsSC ss = (ClientDetailsSC)e.GridSelectedItem;
                // The chosen client's BOID is stored in the row's CUSPA BOID field, not in its
                // client BOID.
                deliveryinstruction.CCUSPABOID = ss.CCLIENTBOID;
                dgvISINView.ShowEditor("CCOUNTERBOIDAdvance");
            }
            else if (e.Identity.ToString() == "CCOUNTERDPIDAdvance")
            {
                POAInstructionISINSC deliveryinstruction = (POAInstructionISINSC)Details.CurrentItem;
                NSDLDetailsSC em = (NSDLDetailsSC)e.GridSelectedItem;
                deliveryinstruction.CCUSPADPID = em.CDPID;
                // Uses the same NSDL lookup test as the NSDL DP id branch above to choose which
                // editor to open next.
                string transrefnotidfetching = FindTransRefNsdlNOT();
                if (transrefnotidfetching.Equals("FETCH..."))
                {
                    dgvISINView.ShowEditor("CCOUNTEREXCHANGE");
                }
                else if (transrefnotidfetching.Equals("NOT FETCH"))
                {
                    dgvISINView.ShowEditor("CCOUNTEREXCHANGE");
                }

                else
                {
                    dgvISINView.ShowEditor("CCOUNTERDPIDAdvance");
                }
                dgvISINView.ShowEditor("CCOUNTERDPIDAdvance");
            }
        }
        #endregion
        void MarketType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            POAInstructionMarketTypeSC d = cb42fe9aea446843bbe239939d1d19ddf.SelectedItem as POAInstructionMarketTypeSC;
            // Does nothing when no market type is selected.
            if (d == null)
                return;
            // The settlement year is recomputed only when the exchange combo holds a ComboBoxData
            // item; otherwise the previous year is kept.
            if (cboExchange.SelectedItem is ComboBoxData body)
                CurrPOAInstruction.CSETTLEMENTYEAR = GetFomattedSettlement(body.DisplayMember, d.CMARKETCODE);
            if (d != null && POAInstructionISIN != null)
            {
                if (toolBar != null)
                {
                    // Only while adding a new instruction, and only when the grid holds exactly
                    // one ISIN row, does that row take the header's market code and settlement
                    // year. Rows that already exist are not changed.
                    if (toolBar.CurrFormState == FormStates.AddingNew)
                    {
                        if ((POAInstructionISIN.Count == 1))
                        {
                            POAInstructionISIN[0].CCOUNTERMARKETTYPE = d.CMARKETCODE;
                            POAInstructionISIN[0].CSETTLEMENTYEAR = CurrPOAInstruction.CSETTLEMENTYEAR;
                        }
                    }
                }
            }
            // Runs on every market type selection, whether or not the exchange was set.
            GetPurposeCode(true);
        }
        void cboTransferMode_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Returns early when there is no current instruction or no issue type is selected.
            if (CurrPOAInstruction == null || cboIssueType.SelectedItem == null)
                return;
            // Stores the issue type's display text, not its value member, as the transfer option.
            CurrPOAInstruction.CTRANSFEROPTION = (cboIssueType.SelectedItem as ComboBoxData).DisplayMember;

            // For the OffMakerTargetToMaker instruction type, the cached client details are
            // cleared when the transfer mode changes.
            if (currInstructions == InstructionTypes.OffMakerTargetToMaker)
            {
                CurrClientDetails = null;
            }

        }
        private void ExchangeID_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            POAInstructionISINSC exchangeRow = Details.CurrentItem as POAInstructionISINSC;
            // When the exchange changes, the focused row's market type is forced to "FO". The
            // settlement helper is called with the row's exchange and a null market code.
            exchangeRow.CCOUNTERMARKETTYPE = "FO";
            GetFomattedSettlement(exchangeRow.CCOUNTEREXCHANGE, null);
        }

        /// <summary>
        /// Fills the unbound column with the row's CISINSHORTNAME value times its NCLOSINGVALUE;
        /// for example, 10 × 25.5 gives 255. Set-data requests are ignored. Both fields must hold
        /// boxed doubles, or the unboxing casts throw InvalidCastException.
        /// </summary>
        private void DgvISIN_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                double shortNameValue = (double)e.GetListSourceFieldValue("CISINSHORTNAME");
                double closingValue = (double)e.GetListSourceFieldValue("NCLOSINGVALUE");
                e.Value = Convert.ToDouble(shortNameValue * closingValue);
            }
        }
    }
}
