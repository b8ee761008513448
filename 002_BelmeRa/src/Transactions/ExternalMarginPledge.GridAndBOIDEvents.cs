/*
 * Handles keyboard, row and editor-validation events for the external margin pledge screen's ISIN
 * grid, holding grid and BOID, PRF and date editors. F2 on certain ISIN grid columns either starts
 * a helper-service request, subscribing its completion handler first, or reuses a cached list to
 * show a lookup. The Fill methods write a chosen lookup item back onto the grid's current row. Row
 * handlers number sub-transactions, require a quantity and reject a duplicate ISIN after a holding
 * is double-clicked into the grid. Editor validators accept typed input and start service calls
 * whose completion handlers continue the work.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for ExternalMarginPledge.xaml
    /// </summary>
    public partial class ExternalMarginPledge : BaseControl, IBaseControl
    {
        /// <summary>
        /// Acts only on F2 and picks the lookup from the current column's FieldName; it returns at
        /// once when the focused row handle is negative.
        /// </summary>
        void DgvISINView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (DgvISINView.FocusedRowHandle < 0)
                return;

            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (dgvIsinDetails.CurrentColumn.FieldName == "NQUANTITY")
                {
                    // _ISINDetails serves as a cache: when it is null the ISIN list is requested
                    // and its completion handler takes over, otherwise GetHoldingDetails runs on
                    // the data already held. IsLoading is raised only on the request path.
                    if (_ISINDetails == null)
                    {
                        IsLoading = true;
                        mHelpersSrvClient.GetISINDetailsCompleted += new EventHandler<GetISINDetailsCompletedEventArgs>(Helpers_GetISINDetailsCompleted);
                        mHelpersSrvClient.GetISINDetailsAsync(cboFirm.SelectedFirmNumber, String.Empty);
                    }
                    else
                    {
                        GetHoldingDetails();
                    }

                    // Only the quantity branch marks the key as handled; F2 on the other lookup
                    // columns is left for the grid to process as well.
                    e.KeyEventArgs.Handled = true;
                }
                if (dgvIsinDetails.CurrentColumn.FieldName == "CCMID")
                {
                    // The four UCC columns below share the _UCCSC cache, so once it holds data, F2
                    // on any of them goes straight to DsiaplayUCCLookupEdit. The clearing member
                    // lookup always asks with the "CMUCC" option and exchange "NSE", whatever the
                    // row holds.
                    if (_UCCSC == null)
                    {
                        _UCCPARAMS = new UCCPARAMSC() { COPTION = "CMUCC", CEXCHANGEDID = "NSE" };
                        mHelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                        mHelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCPARAMS);
                    }
                    else
                    {
                        DsiaplayUCCLookupEdit();
                    }
                }
                if (dgvIsinDetails.CurrentColumn.FieldName == "CTMID")
                {
                    if (_UCCSC == null)
                    {
                        mHelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);

                        // The trading member lookup depends on the row's exchange: with no
                        // CEXCHANGEDID the user is told to pick one and no request is sent.
                        var row = dgvIsinDetails.CurrentItem as ExternalMarginPledgeISINSC;
                        if (row.CEXCHANGEDID != null)
                        {
                            _UCCPARAMS = new UCCPARAMSC() { COPTION = "TMUCC", CEXCHANGEDID = row.CEXCHANGEDID };
                            mHelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCPARAMS);
                        }
                        else
                        {
                            ShowInformation("Please Select a Exchange.");
                        }
                    }
                    else
                    {
                        DsiaplayUCCLookupEdit();
                    }
                }
                // Same pattern as the trading member column, but with the "SEGUCC" option, so the
                // request still needs the row's exchange.
                if (dgvIsinDetails.CurrentColumn.FieldName == "CSEGMENTDEC")
                {
                    if (_UCCSC == null)
                    {
                        mHelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);

                        var row = dgvIsinDetails.CurrentItem as ExternalMarginPledgeISINSC;
                        if (row.CEXCHANGEDID != null)
                        {
                            _UCCPARAMS = new UCCPARAMSC() { COPTION = "SEGUCC", CEXCHANGEDID = row.CEXCHANGEDID };
                            mHelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCPARAMS);
                        }
                        else
                        {
                            ShowInformation("Please Select a Exchange."); 
                        }
                    }
                    else
                    {
                        DsiaplayUCCLookupEdit();
                    }
                }
                // Same pattern again with the "SEGCUC" option; the exchange check is repeated for
                // this column.
                if (dgvIsinDetails.CurrentColumn.FieldName == "CSEGMENTCODE")
                {
                    if (_UCCSC == null)
                    {
                        mHelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);

                        var row = dgvIsinDetails.CurrentItem as ExternalMarginPledgeISINSC;
                        if (row.CEXCHANGEDID != null)
                        {
                            _UCCPARAMS = new UCCPARAMSC() { COPTION = "SEGCUC", CEXCHANGEDID = row.CEXCHANGEDID };
                            mHelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCPARAMS);
                        }
                        else
                        {
                            ShowInformation("Please Select a Exchange.");
                        }
                    }
                    else
                    {
                        DsiaplayUCCLookupEdit();
                    }

                }
                // The client-type lookup ("CLTUCC") sends no exchange, so it needs nothing from
                // the current row.
                if (dgvIsinDetails.CurrentColumn.FieldName == "CCLTYPE")
                {
                    if (_UCCSC == null)
                    {
                        mHelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);

                        _UCCPARAMS = new UCCPARAMSC() { COPTION = "CLTUCC" };
                        mHelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCPARAMS);
                    }
                    else
                    {
                        DsiaplayUCCLookupEdit();
                    }

                }

            }
        }

        /// <summary>
        /// will Fire When you Select .
        /// </summary>
        /// <param name="Selecteditem">The Selecteditem.</param>
        void FillCloseHandle(UCCCMID Selecteditem)
        {
            // Works only when the current item is a UCCSC; for any other row type the selection is
            // dropped. A null selection clears CCMID to null, unlike FillTMId, which clears to an
            // empty string.
            UCCSC ucc = dgvIsinDetails.CurrentItem as UCCSC;
            if (ucc != null)
            {
                if (Selecteditem != null)
                {
                    ucc.CCMID = Selecteditem.CCMID;
                }
                else
                {
                    ucc.CCMID = null;
                }
            }
        }


        /// <summary>
        /// will Fire When you Select .
        /// </summary>
        /// <param name="Selecteditem">The Selecteditem.</param>
        void FillTMId(UCCTMID Selecteditem)
        {
            // A null selection clears CTMID to an empty string rather than null.
            UCCSC ucc = dgvIsinDetails.CurrentItem as UCCSC;
            if (ucc != null)
            {
                if (Selecteditem != null)
                {
                    ucc.CTMID = Selecteditem.CTMID;
                }
                else
                {
                    ucc.CTMID = string.Empty;
                }
            }
        }


        /// <summary>
        /// will Fire When you Select .
        /// </summary>
        /// <param name="Selecteditem">The Selecteditem.</param>
        void FillSegment(UCCSEGMENT Selecteditem)
        {
            // Code and description are always set or cleared together, so the row never keeps a
            // code with a stale description.
            UCCSC ucc = dgvIsinDetails.CurrentItem as UCCSC;
            if (ucc != null)
            {
                if (Selecteditem != null)
                {
                    ucc.CSEGMENTCODE = Selecteditem.CSEGMENTCODE;
                    ucc.CSEGMENTDESC = Selecteditem.CSEGMENTDESC;
                }
                else
                {
                    ucc.CSEGMENTCODE = string.Empty;
                    ucc.CSEGMENTDESC = string.Empty;
                }
            }
        }


        /// <summary>
        /// will Fire When you Select .
        /// </summary>
        /// <param name="Selecteditem">The Selecteditem.</param>
        void FillExchanges(UCCCEXCH Selecteditem, UCCPARAMSC uccpareams)
        {
            // Unlike the other Fill methods, this one targets an ExternalMarginPledgeISINSC row.
            // uccpareams is read without a null check whenever an item is selected.
            var ucc = dgvIsinDetails.CurrentItem as ExternalMarginPledgeISINSC;
            if (ucc != null)
            {
                if (Selecteditem != null)
                {
                    ucc.CEXCHANGEDID = Selecteditem.CEXCHANGEID;
                    // Only a call made from the clearing member column adjusts related fields. If
                    // the exchange changed, the member IDs are reset to "-" and NCCID to 0, and
                    // then NCCID is set from the new value. For example, old "NSCD" and new "NSE"
                    // reset the row and give NCCID 11. Any other new value leaves NCCID at 0 after
                    // a change.
                    if (uccpareams.CCALLFROM == "CCMID")
                    {
                        if (uccpareams.COLDVALUE != uccpareams.CNEWVALUE)
                        {
                            ucc.CCMID = "-";
                            ucc.CTMID = "-";
                            ucc.NCCID = 0;
                        }
                        if (uccpareams.CNEWVALUE == "NSE")
                        {
                            ucc.NCCID = 11;
                        }
                        if (uccpareams.CNEWVALUE == "NSCD")
                        {
                            ucc.NCCID = 10;
                        }
                    }
                }
                else
                {
                    // A null selection falls back to "NSE" and leaves the member and clearing
                    // fields untouched.
                    ucc.CEXCHANGEDID = "NSE";
                }
            }
        }

        /// <summary>
        /// Fills the clearing.
        /// </summary>
        /// <param name="Selecteditem">The Selecteditem.</param>
        void FillClearing(UCCCCCID Selecteditem, UCCPARAMSC uccpareams)
        {
            // The clearing house ID comes straight from the selection's nclearinghouseid; a null
            // selection sets NCCID to 0.
            UCCSC ucc = dgvIsinDetails.CurrentItem as UCCSC;
            if (ucc != null)
            {
                if (Selecteditem != null)
                {
                    ucc.NCCID = Selecteditem.nclearinghouseid;
                }
                else
                {
                    ucc.NCCID = 0;
                }
            }
        }

        /// <summary>
        /// Stamps each row with the shared _SubTransactionNumber counter. It is bumped for an
        /// error-free inserted row while updating, or on any row-state change while adding. For
        /// example, with the counter at 3 in AddingNew, the row gets 4.
        /// </summary>
        void DgvISINView_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            ExternalMarginPledgeISINSC item = (ExternalMarginPledgeISINSC)e.NewItem;
            if (item != null)
            {
                if ((e.RowState == RowState.I && e.HasErrors == false && Operation.CurrFormState == FormStates.UpdatingPrevious) ||
                    Operation.CurrFormState == FormStates.AddingNew)
                {
                    _SubTransactionNumber++;
                }
                // The number is assigned even when the counter was not bumped, so such a row
                // reuses the last value.
                item.NSUBTRANSACTION = _SubTransactionNumber;
            }
        }

        /// <summary>
        /// First requires a quantity, then, only while a holding double-click has armed _Top1ISIN,
        /// rejects an ISIN already in DgvISINData.
        /// </summary>
        void DgvISINView_ValidateRow(object sender, DevExpress.Xpf.Grid.GridRowValidationEventArgs e)
        {
            var rowHandle = e.RowHandle;
            var item = e.Row as ExternalMarginPledgeISINSC;

            // _CheckValidateISIN is stored before the null check, so a non-matching row leaves it
            // null.
            _CheckValidateISIN = e.Row as ExternalMarginPledgeISINSC;
            if (item == null)
                return;

            if (SearchPanel.IsOpen)
            {
                e.IsValid = true;
                e.ErrorContent = null;
            }

            // Convert.ToString turns a null quantity into an empty string, so an empty quantity
            // fails. Both branches test NQUANTITY; the second is reached when the pledge value
            // column is shown instead of the quantity column.
            if (DgvISINDetailsView.Columns["NQUANTITY"].Visible == true
                && String.IsNullOrWhiteSpace(Convert.ToString(item.NQUANTITY)))
            {
                e.IsValid = false;
                e.ErrorContent = "Please Enter Quantity.";
            }
            else if (DgvISINDetailsView.Columns["NPLEDGEVALUE"].Visible == true
                && String.IsNullOrWhiteSpace(Convert.ToString(item.NQUANTITY)))
            {
                e.IsValid = false;
                e.ErrorContent = "Please Enter Quantity.";
            }
            else
            {
                e.IsValid = true;
                e.ErrorContent = null;
            }


            // _Top1ISIN is set only when DgvHoldingView_RowDoubleClick adds a new row, so ordinary
            // edits skip the duplicate check.
            if (_Top1ISIN == null)
            {
                return;
            }

            // Any existing entry with the same ISIN code fails the row. Clearing _Top1ISIN disarms
            // the check, so the next validation does not repeat it.
            if (DgvISINData.Count(x => x.CISINCODE == _CheckValidateISIN.CISINCODE) > 0)
            {
                e.IsValid = false;
                e.ErrorContent = "Records can not be same";
                _Top1ISIN = null;
                return;
            }
            else
            {
                e.IsValid = true;
                e.ErrorContent = null;
            }
        }

        /// <summary>
        /// Copies the double-clicked holding into the ISIN grid, but only while adding or updating.
        /// </summary>
        void DgvHoldingView_RowDoubleClick(object sender, DevExpress.Xpf.Grid.RowDoubleClickEventArgs e)
        {
            _Top1ISIN = null;
            if (Operation.CurrFormState == FormStates.AddingNew || Operation.CurrFormState == FormStates.UpdatingPrevious)
            {
                PledgeHoldingSC item = dgvHoldingDetails1.CurrentItem as PledgeHoldingSC;
                if (item != null)
                {
                    int RowHandle = DgvISINView.FocusedRowHandle;
                    // Reuses the first inserted row whose ISIN is still blank, so repeated
                    // double-clicks fill empty rows before adding new ones.
                    var emptyRows = DgvISINView.GetRowStates<PledgeISINSC>(RowState.I);
                    PledgeISINSC row = null;
                    foreach (var _emptyRow in emptyRows)
                    {
                        if (String.IsNullOrWhiteSpace(_emptyRow.CISINCODE))
                        {
                            row = _emptyRow;
                            break;
                        }
                    }
                    if (row == null)
                    {
                        row = new PledgeISINSC();

                        // Setting _Top1ISIN here arms the duplicate check in
                        // DgvISINView_ValidateRow for the new row.
                        _Top1ISIN = item.CISINCODE;

                        DgvISINView.AddNewEmptyRow(row);
                    }
                    row.CISINCODE = item.CISINCODE;
                    row.CISINSHORTNAME = item.CISINSHORTNAME;
                    row.NQUANTITY = item.NHOLDINGQTY;
                    row.CLRATE = item.NCLOSINGRATE;
                    var stRate = Convert.ToDouble(row.CLRATE);
                    var ndQty = Convert.ToDouble(row.NQUANTITY);
                    row.NPLEDGEVALUE = stRate * ndQty;

                    // Opening and validating the pledge value editor puts focus on the computed
                    // value and triggers validation of the filled row.
                    DgvISINView.ShowEditor("NPLEDGEVALUE");
                    DgvISINView.ValidateEditor();
                }
            }
        }


        /// <summary>
        /// Only a non-blank string value reaches the check, and only for typed or changed text. The
        /// editor is marked valid at once; the service result arrives later through the completion
        /// handler. Convert.ToInt32 throws on text that is not an integer.
        /// </summary>
        void TxtPRFNo_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(e.Value as String))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput ||
                e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EditorTextChanged)
                {
                    e.IsValid = true;
                    e.ErrorContent = null;
                    _prfNo = Convert.ToInt32(e.Value);
                    mTransactionsSrvClient.CheckPRFNoForExternalMarginCompleted += new EventHandler<CheckPRFNoForExternalMarginCompletedEventArgs>(Transaction_CheckPRFNoForExternalMarginCompleted);
                    mTransactionsSrvClient.CheckPRFNoForExternalMarginAsync(Convert.ToInt32(e.Value), cboFirm.SelectedFirmNumber);
                }
            }
        }

        void TxtPledgeeBOID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Only typed, non-blank input is checked, so values set from code skip both the
            // same-BOID check and the name lookup.
            if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput)
                {
                    e.IsValid = true;
                    e.ErrorContent = null;
                    // The bound pledgor value is compared with the typed pledgee value. If they
                    // match, the user is sent back to the pledgee field and no name lookup is
                    // made.
                    if (PledgeData.CPLEDGORBOID == Convert.ToString(e.Value))
                    {
                        ShowInformation("Pledger BOID and Pledgee BOID cannot be the same.");
                        SetFocus(TxtPledgeeBOID);
                    }
                    else
                    {
                        // IsLoading is raised before the pledgee name request; the completion
                        // handler receives the result.
                        IsLoading = true;
                        mTransactionsSrvClient.ExternalMPGetPledgeeNameCompleted += new EventHandler<ExternalMPGetPledgeeNameCompletedEventArgs>(_TransactionsSrvClient_ExternalMPGetPledgeeNameCompleted);
                        mTransactionsSrvClient.ExternalMPGetPledgeeNameAsync(cboFirm.SelectedFirmNumber, Convert.ToString(e.Value));
                    }
                }
            }
        }

        /// <summary>
        /// The search button only calls FillClients; the client list comes from that method.
        /// </summary>
        private void TxtPledgerBOID_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            FillClients();
        }

        private void TxtPledgeeBOID_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            FillClientsForPledgee();
        }

        /// <summary>
        /// Typed input is first normalised to a BOID for the selected company and then checked
        /// against the cached _Clients list.
        /// </summary>
        void TxtPledgerBOID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput)
                {
                    e.IsValid = true;
                    e.ErrorContent = null;

                    var boid = AppHelpers.ConvertToBOID(e.Value, cboFirm.SelectedCompany);


                    // When the client list is loaded, a BOID not in it is rejected: the pledgor
                    // fields are cleared and focus returns to the editor.
                    if (_Clients != null)
                    {
                        var has = _Clients.Any(x => x.CBOID == boid);
                        if (!has)
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Invalid Pledgor BOID.";
                            Set_Client_Pledgor_TextBox(null);
                            SetFocus(TxtPledgerBOID);
                            return;
                        }
                        else
                        {
                            // SingleOrDefault throws if the cache holds the same BOID twice. The
                            // matched client fills the pledgor fields before the BO name request
                            // is sent.
                            var drow = _Clients.Where(x => x.CBOID == boid).SingleOrDefault();
                            Set_Client_Pledgor_TextBox(drow);
                            e.IsValid = true;
                            e.ErrorContent = null;
                            IsLoading = true;
                            mTransactionsSrvClient.ExternalMPGetBONameCompleted += new EventHandler<ExternalMPGetBONameCompletedEventArgs>(Transaction_ExternalMPGetBONameCompleted);
                            mTransactionsSrvClient.ExternalMPGetBONameAsync(cboFirm.SelectedFirmNumber, boid);
                        }
                    }
                    else
                    {
                        // With no cached list, clients are fetched for this BOID and the entry is
                        // accepted for now; the completion handler decides what follows.
                        mHelpersSrvClient.GetClientListCompleted += new EventHandler<GetClientListCompletedEventArgs>(Helpers_GetClientListCompleted);
                        mHelpersSrvClient.GetClientListAsync(cboFirm.SelectedFirmNumber, boid, true, true);

                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }
        }

        /// <summary>
        /// Rejects a date later than the pledge expiry date while adding or updating. Non-date or
        /// empty values, and a null Operation, skip the check.
        /// </summary>
        private void DtpSetup_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.Value as Nullable<DateTime> == null)
            {
                return;
            }
            if (String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                return;
            }
            if (Operation != null)
            {
                if (Operation.CurrFormState == FormStates.UpdatingPrevious || Operation.CurrFormState == FormStates.AddingNew)
                {
                    var expDate = PledgeData.DPLEDGEEXPDATE;
                    // Only calendar dates are compared, so a date equal to the expiry day passes.
                    // For example, with an expiry on the 10th, the 10th is valid and the 11th is
                    // not.
                    if (Convert.ToDateTime(e.Value).Date > PledgeData.DPLEDGEEXPDATE.Date)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Please Enter Date Less than Expiry Date";
                    }
                    else
                    {
                        e.IsValid = true;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the serial-number column with the 1-based list source index, so row 0 shows 1. The
        /// number follows the source order, not the sorted display order.
        /// </summary>
        void DgcOpeningBalance_CustomUnboundColumnData(object sender, DevExpress.Xpf.Grid.GridColumnDataEventArgs e)
        {
            if (e.Column.Name == "colNSRNoDetails")
            {
                e.Value = e.ListSourceRowIndex + 1;
            }
        }
    }
}
