/*
 * Reacts to edits in the instruction detail grid and keeps each row and the total amount in step.
 * A single handler branches on the edited column's field name. Some branches rewrite cells or copy
 * values across the InstructionISIN rows. Others start asynchronous service lookups, passing the
 * row handle or a request object held in the shared mUCCParam field, and most of these branches
 * return straight after the call. A separate changing handler records the NMID text as it is typed
 * in LastValue.
 */
using AppControls;
using DevExpress.Charts.Native;
using DevExpress.DocumentServices.ServiceModel.DataContracts;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using DevExpress.XtraRichEdit.Fields;
using DevExpress.XtraSpreadsheet.Model;
using DevExpress.XtraSpreadsheet.Model.History;
using DevExpress.XtraSpreadsheet.Services.Implementation;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for Instructions.xaml
    /// </summary>
    public partial class Instructions : BaseControl
    {
        /// <summary>
        /// Each branch acts only when the new value is non-blank, because Convert.ToString turns
        /// null into an empty string, which the whitespace check rejects. Columns not listed here
        /// fall through with no effect.
        /// </summary>
        private void DgvISINView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == nameof(InstructionISINSC.CISINDESC))
            {
            // The cell's display text replaces its stored value, so whatever the editor shows is
            // what the row keeps.
            string Desc = Convert.ToString(dgvInstructionsDetails.GetCellDisplayText(e.RowHandle, e.Column));
            dgvInstructionsDetails.SetCellValue(e.RowHandle, dgvInstructionsDetails.Columns[nameof(InstructionISINSC.CISINDESC)], Desc);
            }
            else if (e.Column.FieldName == nameof(InstructionISINSC.NMID))
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // The display text is used rather than e.Value, so the lookup sees the value
                    // as the grid shows it.
                    string curCMId = dgvInstructionsDetails.GetCellDisplayText(e.RowHandle, e.Column);
                    bool isValid = IsValidISIN(curCMId);

                    // IsLoading is raised before the asynchronous check starts. The row handle
                    // goes with the request so the reply can be matched to this row.
                    IsLoading = true;
                    Transac.CheckISINDetailsAsync(curCMId, e.RowHandle);
                    return;
                }
            }
            else if (e.Column.FieldName  == nameof(InstructionISINSC.CCMID))
            {          
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    Transac.GetNSDLDPNameCompleted += new EventHandler<BelmeRa.TransactionsRef.GetNSDLDPNameCompletedEventArgs>(Transaction_GetNSDLDPNameCompleted);
                    // The DP name lookup runs asynchronously; the loop below does not wait for its
                    // result.
                    Transac.GetNSDLDPNameAsync(Convert.ToString(e.Value), e.RowHandle);


                    // Propagation runs only while a new instruction is being added; editing an
                    // existing one leaves the other rows alone.
                    if (operations.CurrFormState != FormStates.AddingNew)
                    {
                        return;
                    }

                    if (InstructionISIN.Count == 0)
                    {
                        return;
                    }
                    // Each row copies from the row before it, which was itself just overwritten,
                    // so every row ends with row 0's current CNSDLDPID. For example [A, B, C]
                    // becomes [A, A, A].
                    for (var i = 1; i < InstructionISIN.Count; i++)
                    {
                        //fill all the rows with the first NSDL DP ID
                        InstructionISIN[i].CNSDLDPID = InstructionISIN[i - 1].CNSDLDPID;
                    }
                }
            }
            else if (e.Column.FieldName == nameof(InstructionISINSC.NCONAMT))
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    InstructionISINSC row = e.Row as InstructionISINSC;
                    // Quantity comes from the grid cell of the same row, and the entered value is
                    // treated as the unit price.
                    double NCONQTY= Convert.ToDouble(dgvInstructionsDetails.GetCellValue(e.RowHandle, nameof(InstructionISINSC.NCONQTY)));
                    double NPRICE = Convert.ToDouble(e.Value);
                    ChangePrice(row ,NPRICE );
                    setTotalAmt();
                    // Example: quantity 1,000 at price 600 gives 600,000, which is over 500,000,
                    // so Metadata is set to true and the alert is shown. A product of exactly
                    // 500,000 does not trigger it.
                    double NCONAMT = NCONQTY * NPRICE;
                    row.Metadata = NCONAMT >  500000;
                    if(Convert.ToBoolean(row.Metadata))
                    {
                      var AlertMessageBox=  MyMessageHelper.ShowAlertMessage("In case off Inter-Depository Transfer Where the line amount is more than Rs. 5 Lakh, it is mandatory to send proof/ supporting document and attach the same with an email sent to txninstructions@nsdl.co.in Please note that without the same-the instruction will not be processed.", null);
                    }
                    // The amount is recomputed only for certain instruction types combined with
                    // particular transfer reason codes. Code 1014 qualifies for any type, but only
                    // when the current company's NDPID is one of the two listed values.
                    if ((iCurrMace == Model.Masters.Instructions.OffMarket && (CurrInstructions.CTRANSFERREASONCODE == "1002" ||
                        CurrInstructions.CTRANSFERREASONCODE == "1003" ||
                        CurrInstructions.CTRANSFERREASONCODE == "1012" ||
                        CurrInstructions.CTRANSFERREASONCODE == "1013")) ||
                        (CurrInstructions.CTRANSFERREASONCODE == "1014"
                        && (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600)) ||
                        (iCurrMace == Model.Masters.Instructions.Margin && (CurrInstructions.CTRANSFERREASONCODE == "1002" || CurrInstructions.CTRANSFERREASONCODE == "1003" || CurrInstructions.CTRANSFERREASONCODE == "0806")))
                    {
                        double NComsqty = Convert.ToDouble(e.Value);
                        // Example: quantity 10 and entered price 25 store an NCONAMT of 250 on the
                        // row.
                        double NComamt = NCONQTY * NPRICE;
                        // The amount is written to the edited row object itself, whatever its
                        // position in the grid.
                        row.NCONAMT = NComamt;

                        double NcAbnsqty = 0;

                        // The total is the sum of the stored NCONAMT of every row, written without
                        // a number format here.
                        for (int i = 0; i < InstructionISIN.Count; i++)
                        {
                            NcAbnsqty += InstructionISIN[i].NCONAMT;
                        }

                        tbTotalAmount.Text = NcAbnsqty.ToString();
                    }
                }
            }
            else if (e.Column.FieldName == nameof(InstructionISINSC.NCONQTY))
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // Totals are refreshed only while adding or updating an instruction.
                    if (operations.CurrFormState != FormStates.AddingNew && operations.CurrFormState != FormStates.UpdatingPrevious)
                    {
                        return;
                    }

                    double NcAbnsqty = 0;

                    // Only the stored NCONAMT values are summed, so this row's amount is not
                    // recomputed from the new quantity.
                    for (int i = 0; i < InstructionISIN.Count; i++)
                    {
                        NcAbnsqty += InstructionISIN[i].NCONAMT;
                    }
                    // Two decimals are always shown, for example 1234.5 displays as "1234.50".
                    tbTotalAmount.Text = NcAbnsqty.ToString("0.00");
                }
            }
            else if (e.Column.FieldName == nameof(InstructionISINSC.CTRANSFERREASONCODE))
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // Any non-blank reason code rebinds the payment mode list to PaymentModelist.
                    cmbPaymentModeSettings.ItemsSource = PaymentModelist;
                }
            }
            else if (e.Column.FieldName == nameof(InstructionISINSC.CPAYMENTMODE))
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    var row = e.Row as InstructionISINSC;
                }
            }
            else if (e.Column.FieldName == nameof(InstructionISINSC.DDELIVERYDATE))
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    var row = e.Row as InstructionISINSC;
                }
            }
            else if (e.Column.FieldName == nameof(InstructionISINSC.DINSTRACTIONDATE))
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    var row = e.Row as InstructionISINSC;
                }
            }
            else if (e.Column.FieldName == nameof(InstructionISINSC.DTRANSFERDATE))
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    var row = e.Row as InstructionISINSC;
                }
            }

            else if (e.Column.FieldName == nameof(InstructionISINSC.DBORROWINGDATE))
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    var row = e.Row as InstructionISINSC;
                }
            }
            else if (e.Column.FieldName == nameof(InstructionISINSC.DINSTITUTIONCLOSURE))
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    var row = e.Row as InstructionISINSC;
                }
            }
            else if (e.Column.FieldName ==  nameof(InstructionISINSC.NCCID))
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // The number is read before formatting; the comparison and the lookup below
                    // use this numeric value.
                    long NCCID= Convert.ToInt64(dgvInstructionsDetails.GetCellValue(e.RowHandle, nameof(InstructionISINSC.NCCID)));
                    string NCCIDConvert = AppHelpers.ConvertToBOID(NCCID, cmbCMMailbackFormatCode.SelectedCompany);

                    // The handler is detached while the formatted BO ID is written back. Otherwise
                    // the write would re-enter this branch and try to convert the already
                    // formatted text.
                    dgvInstructionsDetailsView.CellValueChanged -= DgvISINView_CellValueChanged;
                    dgvInstructionsDetails.SetCellValue(e.RowHandle, nameof(InstructionISINSC.NCCID), NCCIDConvert);
                    dgvInstructionsDetailsView.CellValueChanged += DgvISINView_CellValueChanged;

                    // Entering the instruction's own client BO ID is rejected only when the KYC
                    // checkbox is unchecked.
                    if (NCCID == Convert.ToInt64(CurrInstructions.CCLIENTBOID))
                    {

                        if (cbKYCExists.IsChecked == false)
                        {
                            ShowInformation("You have entered your Bo Id in the CM BO ID. Please check.", () => { }); ;
                            // This write happens with the handler attached, so it re-enters the
                            // handler with an empty value, which the blank check ignores. The
                            // lookup below still sends the original number.
                            dgvInstructionsDetails.SetCellValue(e.RowHandle, nameof(InstructionISINSC.NCCID), string.Empty);
                        }
                    }
                    IsLoading = true;
                    Transac.GetCMIDNameCompleted += new EventHandler<BelmeRa.TransactionsRef.GetCMIDNameCompletedEventArgs>(Transaction_GetCMIDNameCompleted);
                    // The lookup uses the selected company and transaction type, and passes the
                    // row handle so the reply can be placed on this row.
                    Transac.GetCMIDNameAsync(cmbCMMailbackFormatCode.SelectedCompany, NCCID.ToString(), Convert.ToString(cmbTransType.SelectedItem), e.RowHandle);
                    if (operations.CurrFormState != FormStates.AddingNew)
                    {
                        return;
                    }
                    var countrows = InstructionISIN.Count;
                }
            }
            else if (e.Column.FieldName == nameof(InstructionISINSC.EXCHPID))
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    var Row = e.Row as InstructionISINSC;
                    // When a margin pledge record is loaded, its member, trading, UCC, segment,
                    // exchange and identifier values are copied onto the edited row.
                    if(mMarginPledgeISIN != null)
                    {
                        Row.NCCID = mMarginPledgeISIN.NCCID;
                        Row.CCMID= mMarginPledgeISIN.CCMID;
                        Row.CTMID= mMarginPledgeISIN.CTMID;
                        Row.CUCC = mMarginPledgeISIN.CUCC;
                        Row.CSEGMENTCODE = mMarginPledgeISIN.CSEGMENTCODE;
                        Row.CUCCEXCHANGEID = mMarginPledgeISIN.CEXCHANGEDID;
                        Row.CIdentifier=mMarginPledgeISIN.CIdentifier;
                    }
                    // The exchange ID is read from the focused row, not from e.RowHandle.
                    var exch = Convert.ToString(dgvInstructionsDetails.GetCellValue(dgvInstructionsDetailsView.FocusedRowHandle , nameof(InstructionISINSC.CEXCHANGEID)));
                    // A fresh request object replaces the shared mUCCParam field. COPTION selects
                    // the kind of lookup, and CCALLFROM is set to the requesting column's name.
                    mUCCParam = new UCCPARAMSC();
                    mUCCParam.COPTION = "UCC_DETAILS";
                    mUCCParam.CCHKDATA = e.Value.ToString();
                    mUCCParam.CCALLFROM = nameof(InstructionISINSC.EXCHPID);
                    mUCCParam.CEXCHANGEDID = exch;
                    Helper.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    // Every UCC lookup in this method goes through the same completion handler,
                    // keyed by the firm number.
                    Helper.GetUCCListAsync(Company.Current.NFIRMNUMBER, mUCCParam);
                    return;
                }
            }
            else if (e.Column.FieldName == nameof(InstructionISINSC.CTENDERID))
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    string CTENDERID = dgvInstructionsDetails.GetCellDisplayText(e.RowHandle, e.Column);

                    mUCCParam = new UCCPARAMSC();
                    mUCCParam.COPTION = "TENDERID";
                    mUCCParam.CCHKDATA = CTENDERID;
                    // CCALLFROM is set to the CEXCHANGEID name here, and both the old and new
                    // tender values travel with the request.
                    mUCCParam.CCALLFROM = nameof(InstructionISINSC.CEXCHANGEID);
                    mUCCParam.COLDVALUE = Convert.ToString(e.OldValue);
                    mUCCParam.CNEWVALUE = e.Value.ToString();
                    Helper.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    Helper.GetUCCListAsync(Company.Current.NFIRMNUMBER, mUCCParam);
                    return;
                }
            }
            else if (e.Column.FieldName == nameof(InstructionISINSC.CREASONDESC))
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // The reason description lookup sends only the new text; no row handle or old
                    // value is passed.
                    mUCCParam = new UCCPARAMSC();
                    mUCCParam.COPTION = "RESON_DESC";
                    mUCCParam.CCHKDATA = e.Value.ToString();
                    mUCCParam.CCALLFROM = nameof(InstructionISINSC.CREASONDESC);
                    Helper.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    Helper.GetUCCListAsync(Company.Current.NFIRMNUMBER, mUCCParam);
                    return;
                }
            }
            else if (e.Column.FieldName == nameof(InstructionISINSC.NCLIENTID))
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {                  
                    // For margin instructions, client IDs are left as typed: no formatting, check
                    // or lookup is done.
                    if (iCurrMace == Model.Masters.Instructions.Margin)
                        return;
                    
                    long NCLIENTID = Convert.ToInt64(dgvInstructionsDetails.GetCellValue(e.RowHandle, nameof(InstructionISINSC.NCLIENTID)));
                    string NCLIENTIDConvert = AppHelpers.ConvertToBOID(NCLIENTID, cmbCMMailbackFormatCode.SelectedCompany);
                    // This uses the same detach and reattach guard as the NCCID branch, so writing
                    // the formatted BO ID does not re-trigger this branch.
                    dgvInstructionsDetailsView.CellValueChanged -= DgvISINView_CellValueChanged;
                    dgvInstructionsDetails.SetCellValue(e.RowHandle, nameof(InstructionISINSC.NCLIENTID), NCLIENTIDConvert);
                    dgvInstructionsDetailsView.CellValueChanged += DgvISINView_CellValueChanged;
                    // This is the same own-BO-ID check as for NCCID. Clearing the cell re-enters
                    // the handler with a blank value, which the blank check ignores.
                    if (NCLIENTID == Convert.ToInt64(CurrInstructions.CCLIENTBOID))
                    {

                        if (cbKYCExists.IsChecked == false)
                        {
                            ShowInformation("You have entered your Bo Id in the CM BO ID. Please check.", () => { });
                            dgvInstructionsDetails.SetCellValue(e.RowHandle, nameof(InstructionISINSC.NCLIENTID), string.Empty);
                        }
                    }
                    IsLoading = true;
                    Transac.GetCMIDNameCompleted += new EventHandler<BelmeRa.TransactionsRef.GetCMIDNameCompletedEventArgs>(Transaction_GetCMIDNameCompleted);
                    Transac.GetCMIDNameAsync(cmbCMMailbackFormatCode.SelectedCompany, NCLIENTID.ToString(), Convert.ToString(cmbTransType.SelectedItem), e.RowHandle);
                    return;
                }
            }
            else if (e.Column.FieldName == nameof(InstructionISINSC.CCUSPADPID))
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {

                    Transac.GetNSDLDPNameCompleted += new EventHandler<BelmeRa.TransactionsRef.GetNSDLDPNameCompletedEventArgs>(Transaction_GetNSDLDPNameCompleted);
                    // As in the CCMID branch, the DP name lookup is asynchronous and does not hold
                    // up the propagation below.
                    Transac.GetNSDLDPNameAsync(Convert.ToString(e.Value), e.RowHandle);

                    if (operations.CurrFormState == FormStates.AddingNew)
                    {
                        if (InstructionISIN.Count != 0)
                        {
                            // Each row copies from the previous row, so all rows end with row 0's
                            // current CCUSPADPID, and only while adding new.
                            for (var i = 1; i < InstructionISIN.Count; i++)
                            {
                                //fill all the rows with the first CSUsPADPID
                                InstructionISIN[i].CCUSPADPID = InstructionISIN[i - 1].CCUSPADPID;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Only NMID edits are tracked. LastValue holds the text being typed, or null when the
        /// editor is empty, so it always reflects the latest keystroke state.
        /// </summary>
        private void DgvISINView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == nameof(InstructionISINSC.NMID))
            {
                if (e.Value != null)
                {
                  LastValue = Convert.ToString(e.Value);
                }
                else
                {
                    LastValue = null;
                }
            }
        }

    }
}
