/*
 * Event handlers for the instruction form's grids, search boxes, scan window and early pay-in
 * editor. The grid handlers fill unbound cells from each row's NQUANTITY and NRATE fields. The
 * ISIN grid's delete handler unmarks BO holdings and refreshes the totals. Search handlers either
 * fill or show cached lookup lists, or start asynchronous service calls whose completion handlers
 * are subscribed just before each call. When the scan window closes, its handler builds an
 * InstructionsParam from CurrInstructions and the scanned image and starts the save, so
 * CurrInstructions must be set by then.
 */
#pragma warning disable 1591

using System;
using System.Linq;
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;

namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for Instructions.xaml
    /// </summary>
    public partial class Instructions : BaseControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
    {

        /// <summary>
        /// The cell gets quantity times rate as text: quantity 10 and rate 2.5 give "25". Both
        /// fields are cast straight to double, so every row must hold double values there.
        /// </summary>
        private void DgvBOHolding_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                double TotalQty = (double)e.GetListSourceFieldValue("NQUANTITY");
                double dblRate = (double)e.GetListSourceFieldValue("NRATE");
                e.Value = Convert.ToString(TotalQty * dblRate);
            }
        }

        private void DgvISIN_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                double TotalQty = (double)e.GetListSourceFieldValue("NQUANTITY");
                double dblRate = (double)e.GetListSourceFieldValue("NRATE");
                // This handler stores the product as a double rather than as text.
                e.Value = Convert.ToDouble(TotalQty * dblRate);
            }
            // This check sits outside the IsGetData block, so the RowNumber column shows the
            // 1-based row index in place of the product: list row 0 shows 1.
            if (e.Column.Name == "RowNumber")
                e.Value = (e.ListSourceRowIndex + 1);
        }
        private void TxtSettlementName_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The first click only loads the settlements and returns without showing them. Later
            // clicks show the cached list.
            if (mSettlements == null)
            {
                FillSettlements(false);
                return;
            }
            ShowSettlement(mSettlements, "C");
        }
        void _InstructionScan_Closed(object sender, EventArgs e)
        {
            // Unsubscribing first means this handler runs once for each scan window it was
            // attached to.
            mInstructionScan.Closed -= _InstructionScan_Closed;
            InstructionsParam instructionsParam = new BelmeRa.Model.Transactions.InstructionsParam();
            // The slip code depends on the _lCDSL flag.
            if (_lCDSL)
                instructionsParam.iclooseslip = "213";
            else
                instructionsParam.iclooseslip = "206";
            instructionsParam.CalledFrom = "I";
            instructionsParam.SCANFILESIZE = mInstructionScan.ImageByte;
            // The name is CSLIPNO, then NSLIPNO zero-padded to 12 digits, a dash and i zero-padded
            // to 4. For example, "AB", 57 and 3 give "AB000000000057-0003.jpeg". With no image,
            // the name and content stay null.
            instructionsParam.CSCANFILENAME = mInstructionScan.ImageByte != null ? String.Format(@"{0}-{1}.jpeg", CurrInstructions.CSLIPNO + Convert.ToString(CurrInstructions.NSLIPNO).PadLeft(12, '0'), Convert.ToString(i).PadLeft(4, '0')) : null;
            // The content is a CSV line with the slip prefix padded to four characters, the same
            // file name and the current local time.
            instructionsParam.CSCANFILECONTENT = (mInstructionScan.ImageByte != null) ? AppControls.MyMethods.GetCSV(CurrInstructions.CSLIPNO.PadRight(4)
                    , CurrInstructions.NSLIPNO
                    , "E"
                    , String.Format(@"{0}-{1}.jpeg", CurrInstructions.CSLIPNO + Convert.ToString(CurrInstructions.NSLIPNO).PadLeft(12, '0'), Convert.ToString(i).PadLeft(4, '0'))//scanfilename
                    , 1
                    , CurrInstructions.NFILETYPE
                    , System.DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss")) : null;
            instructionsParam.WindowType = CurrWindowType;
            // The completion handler is attached before the call starts, so the result cannot
            // arrive unhandled.
            Transac.SaveInstructionCompleted += new EventHandler<BelmeRa.TransactionsRef.SaveInstructionCompletedEventArgs>(Transaction_SaveInstructionCompleted);
            Transac.SaveInstructionAsync(instructionsParam, Extensions.GetCurrentFormState(operations), Model.SerializationHelper.Serialize(XML()), CurrInstructions.Clone());
            templiqaccount = string.Empty;

        }
        /// <summary>
        /// The name is copied only when client details came back.
        /// </summary>
        private void TxtEaryPayinBOID_CustomEventOnGettingCorrectBOID(object sender, CustomEventOnGettingCorrectBOIDArgs e)
        {
            if (e.ClientDetailsSC != null)
                CurrInstructions.CEARLYPAYINNAME = e.ClientDetailsSC.CCLIENTNAME;
        }

        private void DgvISINView_GridRowDeleted(object sender, GridRowDeletedArgs e)
        {
            // While ISIN rows remain, totals are recalculated. Otherwise both totals are shown as
            // zero.
            if (InstructionISIN.Count > 0)
            {
                var _HoldingToMark = e.DeletedRow as BelmeRa.Model.Transactions.InstructionISINSC;
                // This matches the deleted row's holding by slip qualifier, slip prefix, slip
                // number and branch, and takes the first match.
                var BoToMark = InstructionBOHoldings.Where(s => (s.CQUALSLIP == _HoldingToMark.CQUALSLIP
                                                                && s.CSLIPNO == _HoldingToMark.CSLIPNO
                                                                && s.NSLIPNO == _HoldingToMark.NSLIPNO
                                                                && s.CBRANCHCODE == _HoldingToMark.CBRANCHCODE))
                                                                .FirstOrDefault();
                if (BoToMark != null)
                {
                    // Metadata is cleared only if no remaining ISIN row belongs to the same BOID,
                    // so a client with other rows stays marked.
                    if (!InstructionISIN.Any(s => s.CCLIENTBOID == BoToMark.CCLIENTBOID))
                        BoToMark.Metadata = false;
                }
                CalculateGrid();
            }
            else
            {
                TxtTotalQtySum.Text = string.Format(CDSLLOCALISATION.TotalTxnValue_Qty, 0);
                TxtTotalValueSum.Text = string.Format(CDSLLOCALISATION.TotalTxnValue_Value, 0);
            }
        }

        private void TxtEaryPayinBOID_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // This passes a null BOID and false. The validator passes the entered BOID and true.
            Helper.GetOtherClientListCompleted += _HelpersSrvClient_GetOtherClientListCompleted;
            Helper.GetOtherClientListAsync(CurrInstructions.NFIRMNUMBER, null, Convert.ToString(GetExchangeCode(CurrInstructions.CEXCHANGEID)), User.Current, SearchType.EarlyPayIn, false);
        }

        private void TxtEaryPayinBOID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {

                // Only the immediate-update pass resolves a non-blank value.
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ImmediateUpdate)
                {
                    // The entered text is converted to a BOID using the company record of the
                    // current firm.
                    var BOID = AppHelpers.ConvertToBOID(e.Value, Data.Companies.Where(s => s.NFIRMNO == Company.Current.NFIRMNO).FirstOrDefault());
                    if (mEarlyPayInClients != null)
                    {
                        // SingleOrDefault throws if two cached clients share this BOID.
                        var _tempClient = mEarlyPayInClients.Where(s => s.CEARLYPAYINBOID == BOID).SingleOrDefault();
                        if (_tempClient != null)
                        {
                            CurrInstructions.CEARLYPAYINBOID = _tempClient.CEARLYPAYINBOID;
                            CurrInstructions.CEARLYPAYINNAME = _tempClient.CEARLYPAYINNAME;
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                        else
                        {
                            // An unmatched value is kept as typed with the name "Invalid BOID",
                            // and e.IsValid is left untouched.
                            CurrInstructions.CEARLYPAYINBOID = Convert.ToString(e.Value);
                            CurrInstructions.CEARLYPAYINNAME = "Invalid BOID";
                        }
                    }
                    else
                    {
                        // Without a cached list, the value is accepted for now and sent to the
                        // service for lookup.
                        Helper.GetOtherClientListCompleted += _HelpersSrvClient_GetOtherClientListCompleted;
                        Helper.GetOtherClientListAsync(CurrInstructions.NFIRMNUMBER, BOID, Convert.ToString(GetExchangeCode(CurrInstructions.CEXCHANGEID)), User.Current, SearchType.EarlyPayIn, true);
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }
            // When the value is blank, a ValueChanged pass clears both early pay-in fields, flags
            // the editor and returns focus to it.
            else if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged)
            {
                if (CurrInstructions != null)
                {
                    e.IsValid = false;
                    e.ErrorContent = "Please Enter Valid BOID";
                    CurrInstructions.CEARLYPAYINBOID = string.Empty;
                    CurrInstructions.CEARLYPAYINNAME = string.Empty;
                    // Focus moves to txtPledgeFinBuyerBenfID.
                    SetFocus(txtPledgeFinBuyerBenfID);
                }
            }
        }
        private void cTxttranReasonCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The reason-code list is loaded on every click, with no caching here.
            FillTransactionReasonCode();
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class CDSLLOCALISATION
        {
            /// <summary>
            /// These constants are used as format strings. With no placeholder in them,
            /// string.Format returns the name text unchanged.
            /// </summary>
            internal const string TotalTxnValue_Qty = nameof(TotalTxnValue_Qty);
            internal const string TotalTxnValue_Value = nameof(TotalTxnValue_Value);
        }
    }
}

#pragma warning restore 1591
