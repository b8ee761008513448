/*
 * Reacts to each edit in the ISIN grid of the POA instructions screen by picking one branch from
 * the edited column's field name. A branch does one of three things. It may rewrite cells in the
 * same row, such as BOID forms, client name and branch, or clearing invalid entries. It may re-sum
 * every row's NCONAMT into txtNConsiderationAmount. Or it may start an asynchronous lookup on
 * _TransactionsSrvClient or _HelpersSrvClient, passing the row handle or a UCCPARAMSC built from
 * the edit. The handler detaches itself from dgvISINView on entry and re-attaches before each
 * return, so cell writes made while it runs are not handled as new edits through that view.
 */
#region Namespaces

using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Convert = System.Convert;
#endregion Namespaces
namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for POAInstructions.xaml
    /// </summary>
    public partial class POAInstructions : BaseControl
    {
        /// <summary>
        /// Field names are compared with the COLUMN_ constants, so a branch runs only when the grid
        /// column's FieldName is exactly that constant's text. An edit to any other column does
        /// nothing beyond the detach and re-attach.
        /// </summary>
        private void DgvISINView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Detaching first keeps the SetCellValue calls in the branches below from re-entering
            // this handler through dgvISINView. The line at the end, and the lines before each
            // early return, attach it again.
            dgvISINView.CellValueChanged -= DgvISINView_CellValueChanged;         
            if (e.Column.FieldName == COLUMN_CISIN)
            {
                // Copies the ISIN as displayed, not its raw value, into the CISINNAME column of
                // the same row, taking that column from dgvISView.
                string strData = Details.GetCellDisplayText(e.RowHandle, e.Column);
                Details.SetCellValue(e.RowHandle, dgvISView.Columns[COLUMN_CISINNAME], strData);
            }
            else if (e.Column.FieldName == COLUMN_CISINNAME)
            {
                // A blank name sends no request. Otherwise IsLoading is raised before the
                // asynchronous ISIN check, and the row handle is passed along with the displayed
                // text.
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    string strData = Details.GetCellDisplayText(e.RowHandle, e.Column);
                    IsLoading = true;
                    _TransactionsSrvClient.CheckISINDetailsAsync(strData, e.RowHandle);
                }
            }
            else if (e.Column.FieldName == COLUMN_CSETTTYPE)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // A non-blank settlement type is sent as the key for the DP name lookup
                    // together with the row handle. Unlike the ISIN check, no loading flag is set
                    // here.
                    _TransactionsSrvClient.GetNSDLDPNameAsync(Convert.ToString(e.Value), e.RowHandle);
                }
            } 
            else if (e.Column.FieldName == COLUMN_NQT)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    POAInstructionISINSC editedRow = e.Row as POAInstructionISINSC;
                    // The holding quantity from the same row's NHLDQTY cell is multiplied by the
                    // entered value. For example, 1000 held and 600 entered gives 600000, so
                    // Metadata becomes true. Entering 500 gives exactly 500000 and leaves it
                    // false, because the test is strictly greater.
                    double qtyold = Convert.ToDouble(Details.GetCellValue(e.RowHandle, COLUMN_NHLDQTY));
                    double newval = Convert.ToDouble(e.Value);
                    double consideramt = qtyold * newval;
                    editedRow.Metadata = consideramt > 500000;
                    // The product is stored as the row's consideration amount, and the screen
                    // total refreshed, only for DIBRSNTOTAL or OAPOA instructions whose transfer
                    // reason code is 0009 or 0090. In every other case NCONAMT keeps its earlier
                    // value.
                    if ((currInstructions == Model.Masters.Instructions.DIBRSNTOTAL || currInstructions == Model.Masters.Instructions.OAPOA) && (CurrPOAInstruction.CTRANSFERREASONCODE == "0009" || CurrPOAInstruction.CTRANSFERREASONCODE == "0090"))
                    {
                        double nqt = Convert.ToDouble(e.Value);
                        double total = qtyold * newval;
                        // The amount is written to the edited row object itself, whatever its
                        // position in the grid.
                        editedRow.NCONAMT = total;
                        double finalValue = 0;
                        // The total is rebuilt from scratch over every row in POAInstructionISIN
                        // instead of being adjusted by a difference, so rows not edited still
                        // contribute their stored NCONAMT. Rows of 600000 and 250000 show 850000.
                        for (int i = 0; i < POAInstructionISIN.Count; i++)
                        {
                            finalValue += POAInstructionISIN[i].NCONAMT;
                        }
                        txtNConsiderationAmount.Text = finalValue.ToString();
                    }
                }
            }
            else if (e.Column.FieldName == COLUMN_NSETTPRICE)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {                    
                    // NCONAMT is not changed here. The total is only re-summed from the rows'
                    // stored amounts, and only while the toolbar is adding a new record or
                    // updating a previous one.
                    if (toolBar.CurrFormState == FormStates.AddingNew || toolBar.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        double finalValue = 0;
                        for (int i = 0; i < POAInstructionISIN.Count; i++)
                        {
                            finalValue += POAInstructionISIN[i].NCONAMT;
                        }
                        txtNConsiderationAmount.Text = finalValue.ToString();
                    }
                }
            }
            else if (e.Column.FieldName == COLUMN_CEXCHANGEDID)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // Sets the header combo's items to PaymentModelist and hands that same list to
                    // the grid column's combo editor, so both offer the same choices.
                    cmbCOutExchange.ItemsSource = PaymentModelist;
                    AppHelpers.SetComboSource(dgvISView.Grid, COLUMN_CEXCHANGEDID, cmbCOutExchange.ItemsSource);
                }
            }
            else if (e.Column.FieldName == COLUMN_NRATE)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    object strData = e.Row;
                }
            }
            else if (e.Column.FieldName == COLUMN_CDELFROMBOID)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                   object strData = e.Row;
                }
            }
            else if(e.Column.FieldName == COLUMN_CDELFROMBOIDNAME)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    object strData = e.Row;
                }
            }
            else if (e.Column.FieldName == COLUMN_CTRANSFROMBOID)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    object strData = e.Row;
                }
            }
            else if (e.Column.FieldName == COLUMN_CTRANSFROMBONAME)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    object strData = e.Row;
                }
            }            
            else if (e.Column.FieldName == COLUMN_CLIENTID)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // The typed client ID is normalized by ConvertToBOID before matching. Entries
                    // whose error message carries the CM client ID/DPID mismatch text are ignored.
                    string Boid = AppHelpers.ConvertToBOID(Convert.ToString(e.Value));
                    if (mPOAClientDetailsSC.Any(a => (a.CCLIENTBOID == Boid && !a.CERRMSG.Contains("(CM)Client ID/DPID Mismatch"))))
                    {
                        // Any has just proved that a match exists, so FirstOrDefault returns a row
                        // here. The cell is overwritten with the stored BOID, and the client name
                        // and branch code are filled in from that first match.
                        POAClientDetailsSC row = mPOAClientDetailsSC.Where(a => (a.CCLIENTBOID == Boid && !a.CERRMSG.Contains("(CM)Client ID/DPID Mismatch"))).FirstOrDefault();
                        Details.SetCellValue(e.RowHandle, COLUMN_CLIENTID, row.CCLIENTBOID);
                        Details.SetCellValue(e.RowHandle, COLUMN_CLIENTNAME, row.CCLIENTNAME);
                        Details.SetCellValue(e.RowHandle, COLUMN_CBRANCHCODE, row.CBRANCHCODE);
                    }
                    else
                    {
                        // When nothing matches, clearing the client ID cell is handed to
                        // ShowInformation as its callback instead of being done here.
                        ShowInformation("Client id doesn’t exist in database", () => Details.SetCellValue(e.RowHandle, COLUMN_CLIENTID, string.Empty));
                    }
                }
            }
            else if (e.Column.FieldName == COLUMN_CCMID)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // A CM ID is accepted only after a client ID is in the row. Without one, the
                    // callback clears the CM ID, the client ID is cleared, and the handler
                    // re-attaches itself before returning early.
                    if (string.IsNullOrEmpty(Convert.ToString(Details.GetCellValue(e.RowHandle, COLUMN_CLIENTID))))
                    {
                        ShowInformation("Please enter open client", () =>
                        {
                            Details.SetCellValue(e.RowHandle, COLUMN_CCMID, string.Empty);
                            dgvISView.CellValueChanged -= DgvISINView_CellValueChanged;
                        });
                        Details.SetCellValue(e.RowHandle, COLUMN_CLIENTID, string.Empty);
                        dgvISINView.CellValueChanged += DgvISINView_CellValueChanged;
                        return;
                    }
                    else
                    {
                        // The entered CM ID is read as a number, written back in BOID form and
                        // compared numerically with the client ID. When the two are equal, the
                        // cell is cleared at once and again from the dialog callback.
                        long inntcmid = Convert.ToInt64(Details.GetCellValue(e.RowHandle, COLUMN_CCMID));
                        string Cmid = AppHelpers.ConvertToBOID(inntcmid, Company.Current.SelectedCompany);
                        Details.SetCellValue(e.RowHandle, COLUMN_CCMID, Cmid);
                        if (inntcmid == Convert.ToInt64(Details.GetCellValue(e.RowHandle, COLUMN_CLIENTID)))
                        {
                            ShowInformation("CM Boid should not be equal to Client Boid", () => Details.SetCellValue(e.RowHandle, COLUMN_CCMID, string.Empty));
                            Details.SetCellValue(e.RowHandle, COLUMN_CCMID, string.Empty);
                        }
                        // The name request still goes out after an equal-ID clear, because it uses
                        // the number read before clearing. It also carries the item selected in
                        // cmbNSDLDPID and the row handle.
                        IsLoading = true;
                        _TransactionsSrvClient.GetCMIDNameAsync(Company.Current.SelectedCompany, inntcmid.ToString(), Convert.ToString(cmbNSDLDPID.SelectedItem), e.RowHandle);                       
                    }
                }
            }
            else if (e.Column.FieldName == COLUMN_CCHKDATA)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    POAInstructionISINSC editedRow = e.Row as POAInstructionISINSC;
                    // When currUCCSC holds a UCC record, its identifiers are copied onto the
                    // edited row object first. With none held, the row keeps its current values
                    // and the lookup below still runs.
                    if (currUCCSC != null)
                    {
                        editedRow.NCCID = currUCCSC.NCCID;
                        editedRow.CCMID = currUCCSC.CCMID;
                        editedRow.CTMID = currUCCSC.CTMID;
                        editedRow.CUCC = currUCCSC.CUCC;
                        editedRow.CSEGMENTCODE = currUCCSC.CSEGMENTCODE;
                        editedRow.CUCCEXCHANGEID = currUCCSC.CEXCHANGEDID;
                        editedRow.CIdentifier = currUCCSC.CIdentifier;
                    }
                    string exchange = Convert.ToString(cmbNSDLDPID.SelectedItem);
                    _UCCPARAMSC = new UCCPARAMSC
                    {
                        COPTION = DONT_DISPLAY_CM_CLIENT_MAPPING_EXISTS,
                        CCHKDATA = e.Value.ToString(),
                        CCALLFROM = COLUMN_CCHKDATA,
                        CEXCHANGEDID = exchange
                    };
                    // Removing and then re-adding the completion handler keeps it subscribed once
                    // however many edits start a lookup, so one reply is not processed several
                    // times. CCALLFROM records which column started the request.
                    _HelpersSrvClient.GetUCCListCompleted -= _HelpersSrvClient_GetUCCListCompleted;
                    _HelpersSrvClient.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                    _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCPARAMSC);
                }
            }
            else if (e.Column.FieldName == COLUMN_CORD)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // Unlike the check-data lookup, this request sends the displayed text as check
                    // data and also the cell's previous and new values.
                    string strData = Details.GetCellDisplayText(e.RowHandle, e.Column);
                    _UCCPARAMSC = new UCCPARAMSC
                    {
                        COPTION = CONPERTOALLOCATION,
                        CCHKDATA = strData,
                        CCALLFROM = COLUMN_CORD,
                        COLDVALUE=Convert.ToString(e.OldValue),
                        CNEWVALUE=e.Value.ToString()
                    };
                    _HelpersSrvClient.GetUCCListCompleted -= _HelpersSrvClient_GetUCCListCompleted;
                    _HelpersSrvClient.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                    _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCPARAMSC);
                }
            }
            else if (e.Column.FieldName == COLUMN_COUTACNO)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                   // The account number edit sends its raw value under the CONVERT_NSDLDETAILS
                   // option, with no exchange and no old or new value.
                   _UCCPARAMSC = new UCCPARAMSC
                    {
                        COPTION = CONVERT_NSDLDETAILS,
                        CCHKDATA = e.Value.ToString(),
                        CCALLFROM = COLUMN_COUTACNO
                    };
                    _HelpersSrvClient.GetUCCListCompleted -= _HelpersSrvClient_GetUCCListCompleted;
                    _HelpersSrvClient.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                    _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCPARAMSC);
                }
            }
            else if (e.Column.FieldName == COLUMN_COUTCTRID)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // For OAPOA instructions this column triggers nothing. For the others the CM
                    // ID flow runs, except that the early return re-attaches without the CM ID
                    // being cleared.
                    if (currInstructions != Model.Masters.Instructions.OAPOA)
                    {
                        if (string.IsNullOrEmpty(Convert.ToString(Details.GetCellValue(e.RowHandle, COLUMN_COUTCTRID))))
                        {
                            ShowInformation("Please enter open client", () => Details.SetCellValue(e.RowHandle, COLUMN_COUTCTRID, string.Empty));
                            Details.SetCellValue(e.RowHandle, COLUMN_COUTCTRID, string.Empty);
                            dgvISINView.CellValueChanged += DgvISINView_CellValueChanged;
                            return;
                        }
                        // The CM ID cell, not the edited one, is read, put in BOID form, compared
                        // with this column's value and sent for the name lookup.
                        long outcmid = Convert.ToInt64(Details.GetCellValue(e.RowHandle, COLUMN_CCMID));
                        string OutCmid = AppHelpers.ConvertToBOID(outcmid, Company.Current.SelectedCompany);
                        Details.SetCellValue(e.RowHandle, COLUMN_CCMID, OutCmid);
                        if (outcmid == Convert.ToInt64(Details.GetCellValue(e.RowHandle, COLUMN_COUTCTRID)))
                        {
                            ShowInformation("CM Boid should not be equal to Client Boid", () => Details.SetCellValue(e.RowHandle, COLUMN_CCMID, string.Empty));
                            Details.SetCellValue(e.RowHandle, COLUMN_CCMID, string.Empty);
                        }
                        IsLoading = true;
                        _TransactionsSrvClient.GetCMIDNameAsync(Company.Current.SelectedCompany, outcmid.ToString(), Convert.ToString(cmbNSDLDPID.SelectedItem), e.RowHandle);
                    }
                }
            }
            else if (e.Column.FieldName == COLUMN_COUTDPID)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // A non-blank DP ID is sent with the row handle to the same DP name lookup
                    // that the settlement type column uses.
                    _TransactionsSrvClient.GetNSDLDPNameAsync(Convert.ToString(e.Value), e.RowHandle);
                }
            }
            // Re-attaching here undoes the detach at entry for every branch that does not return
            // early.
            dgvISINView.CellValueChanged += DgvISINView_CellValueChanged;
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        private const string COLUMN_CBRANCHCODE = nameof(COLUMN_CBRANCHCODE);
        private const string COLUMN_CCHKDATA = nameof(COLUMN_CCHKDATA);
        private const string COLUMN_CCMID = nameof(COLUMN_CCMID);
        private const string COLUMN_CDELFROMBOID = nameof(COLUMN_CDELFROMBOID);
        private const string COLUMN_CDELFROMBOIDNAME = nameof(COLUMN_CDELFROMBOIDNAME);
        private const string COLUMN_CEXCHANGEDID = nameof(COLUMN_CEXCHANGEDID);
        private const string COLUMN_CISIN = nameof(COLUMN_CISIN);
        private const string COLUMN_CISINNAME = nameof(COLUMN_CISINNAME);
        private const string COLUMN_CLIENTID = nameof(COLUMN_CLIENTID);
        private const string COLUMN_CLIENTNAME = nameof(COLUMN_CLIENTNAME);
        private const string COLUMN_CORD = nameof(COLUMN_CORD);
        private const string COLUMN_COUTACNO = nameof(COLUMN_COUTACNO);
        private const string COLUMN_COUTCTRID = nameof(COLUMN_COUTCTRID);
        private const string COLUMN_COUTDPID = nameof(COLUMN_COUTDPID);
        private const string COLUMN_CSETTTYPE = nameof(COLUMN_CSETTTYPE);
        private const string COLUMN_CTRANSFROMBOID = nameof(COLUMN_CTRANSFROMBOID);
        private const string COLUMN_CTRANSFROMBONAME = nameof(COLUMN_CTRANSFROMBONAME);
        private const string COLUMN_NHLDQTY = nameof(COLUMN_NHLDQTY);
        private const string COLUMN_NQT = nameof(COLUMN_NQT);
        private const string COLUMN_NRATE = nameof(COLUMN_NRATE);
        private const string COLUMN_NSETTPRICE = nameof(COLUMN_NSETTPRICE);
    }
}
