/*
 * Turns edits in the Pledge form's ISIN grid, holding grid and pledgor/pledgee boxes into grid
 * updates and asynchronous service lookups. Cell edits and F2 presses on client columns build a
 * UCCPARAMSC request in the shared SearchClientCode field and call GetUCCListAsync, and the result
 * comes back through _HelpersSrvClient_GetUCCListCompleted. ISIN, PRF and BO entries go to the
 * matching transactionsClient checks instead. Double-clicking a holding fills an ISIN row and
 * records its code in enteredIsinCode, which ValidateRow then tests for duplicates.
 * mSubTransactionNo is a running counter that is stamped onto rows as their state changes.
 */
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for Pledge.xaml
    /// </summary>
    public partial class Pledge : BaseControl
    {
        #region Isin Datagrid Event

        /// <summary>
        /// Dispatches on the edited column's FieldName, and each branch does nothing when the new
        /// value is blank. Only the CLRATE branch returns early, and it does so after rewriting
        /// NPLEDGEVALUE.
        /// </summary>
        private void DgvISINView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "CISINCODE")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // The ISIN sent is the cell's display text, not e.Value, and the row handle
                    // goes with the request so the reply can be tied to the edited row.
                    string isinNo = dgcOpeningBalance.GetCellDisplayText(e.RowHandle, e.Column);
                    bool findISIN = ISINExistsInHolding(isinNo);
                    // Marks the form busy while the ISIN check is outstanding.
                    IsLoading = true;

                    transactionsClient.CheckISINDetailsCompleted += new EventHandler<CheckISINDetailsCompletedEventArgs>(Transaction_CheckISINDetailsCompleted);
                    transactionsClient.CheckISINDetailsAsync(isinNo, e.RowHandle);
                }              
            }
            if (e.Column.FieldName == "NPLEDGEVALUE")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    PledgeISINSC objPledgeRow = e.Row as PledgeISINSC;
                    // The number typed into NPLEDGEVALUE is taken as a multiplier of the row's
                    // CLRATE. For example, CLRATE 250 and an entry of 4 write 1000 back into
                    // NPLEDGEVALUE, after CalculatePledgeValue has been given the row and the raw
                    // 4.
                    double quantiy = Convert.ToDouble(dgcOpeningBalance.GetCellValue(e.RowHandle, "CLRATE"));
                    double border = Convert.ToDouble(e.Value);

                    CalculatePledgeValue(objPledgeRow, border);
                    double calValue = quantiy * border;
                    objPledgeRow.NPLEDGEVALUE = calValue;
                }
            }
            if (e.Column.FieldName == "CLRATE")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // The handler is detached so that SetCellValue on NPLEDGEVALUE below does not
                    // re-enter the NPLEDGEVALUE branch and multiply again. It is reattached before
                    // returning.
                    dgvISINView.CellValueChanged -= new CellValueChangedEventHandler(DgvISINView_CellValueChanged);

                    // The new rate is divided by the current NPLEDGEVALUE, so CLRATE 500 over 1000
                    // stores 0.5. An empty NPLEDGEVALUE converts to 0 and gives Infinity, or NaN
                    // if the rate is also 0.
                    double border = Convert.ToDouble(e.Value) / Convert.ToDouble(dgcOpeningBalance.GetCellValue(e.RowHandle, "NPLEDGEVALUE"));
                    dgcOpeningBalance.SetCellValue(e.RowHandle, "NPLEDGEVALUE", border);

                    dgvISINView.CellValueChanged += new CellValueChangedEventHandler(DgvISINView_CellValueChanged);
                    return;
                }
            }
            if (e.Column.FieldName == "CPLEDGEECMUCC")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // When a client record is already held in mCurrentUCC, its seven identifiers
                    // are copied onto the row before the lookup is sent.
                    PledgeISINSC _Mapped = e.Row as PledgeISINSC;
                    if (mCurrentUCC != null)
                    {
                        _Mapped.NCCID = mCurrentUCC.NCCID;
                        _Mapped.CCMID = mCurrentUCC.CCMID;
                        _Mapped.CTMID = mCurrentUCC.CTMID;
                        _Mapped.CUCC = mCurrentUCC.CUCC;
                        _Mapped.CSEGMENTCODE = mCurrentUCC.CSEGMENTCODE;
                        _Mapped.CEXCHANGEDID = mCurrentUCC.CEXCHANGEDID;
                        _Mapped.CIdentifier = mCurrentUCC.CIdentifier;
                    }


                    // The exchange comes from the focused row rather than e.RowHandle, which
                    // assumes the edited row is the focused one.
                    string exchnagedid = Convert.ToString(dgcOpeningBalance.GetCellValue(dgvISINView.FocusedRowHandle, "CEXCHANGEDID"));
                    // CCALLFROM names the column that started the lookup, because every search in
                    // this file shares the same completion handler.
                    SearchClientCode = new UCCPARAMSC { COPTION = CommonData.GetUCCHelpText, CCHKDATA = e.Value.ToString(), CCALLFROM = "CPLEDGEECMUCC", CEXCHANGEDID = exchnagedid };
                    LoginClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    LoginClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, SearchClientCode);
                }
            }

            if (e.Column.FieldName == "CTMID")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    string uccId = dgcOpeningBalance.GetCellDisplayText(e.RowHandle, e.Column);
                    // TMID searches also send the old and new cell values, while the check data is
                    // the cell's display text.
                    SearchClientCode = new UCCPARAMSC { COPTION = CommonData.GetTMIDHelpText, CCHKDATA = uccId, CCALLFROM = "CTMID", COLDVALUE = Convert.ToString(e.OldValue), CNEWVALUE = e.Value.ToString() };
                    LoginClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    LoginClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, SearchClientCode);
                }
            }

            if (e.Column.FieldName == "NCCID")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    SearchClientCode = new UCCPARAMSC { COPTION = CommonData.GetCCIDHelpText, CCHKDATA = e.Value.ToString(), CCALLFROM = "NCCID" };
                    LoginClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    LoginClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, SearchClientCode);
                }
            }

            if (e.Column.FieldName == "CCMID")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    SearchClientCode = new UCCPARAMSC { COPTION = CommonData.GetCCMIDHelpText, CCHKDATA = e.Value.ToString(), CCALLFROM = "CCMID" };
                    LoginClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    LoginClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, SearchClientCode);
                }
            }

        }

        /// <summary>
        /// F2 opens help for the focused column. Negative row handles, such as the new-item row or
        /// no focused row, are ignored.
        /// </summary>
        private void DgvISINView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (dgvISINView.FocusedRowHandle < 0)
                return;

            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (dgcOpeningBalance.CurrentColumn.FieldName == "CISINCODE")
                {
                    // The ISIN list is fetched from the service only while mISINDetails is null;
                    // once it is loaded, ApplyISINSearch reuses it.
                    if (mISINDetails == null)
                    {
                        IsLoading = true;

                        LoginClient.GetISINDetailsCompleted += new EventHandler<GetISINDetailsCompletedEventArgs>(Helpers_GetISINDetailsCompleted);
                        LoginClient.GetISINDetailsAsync(dpFirmNo.SelectedFirmNumber, string.Empty);
                    }
                    else
                    {
                        ApplyISINSearch();
                    }
                    // Marking the key handled keeps the grid from doing its own F2 processing on
                    // the ISIN column.
                    e.KeyEventArgs.Handled = true;
                }

                if (dgcOpeningBalance.CurrentColumn.FieldName == "CTMID")
                {
                    // The client list is requested only while mCurrentCCCTMID is null; otherwise
                    // LoadHelpPopUp shows the help popup. The TMID search uses the fixed
                    // ExchangeCMA exchange instead of the row's own.
                    if (mCurrentCCCTMID == null)
                    {
                        SearchClientCode = new UCCPARAMSC { COPTION = CommonData.GetTMIDHelpText, CEXCHANGEDID = CommonData.ExchangeCMA };
                        LoginClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                        LoginClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, SearchClientCode);
                    }
                    else
                    {
                        LoadHelpPopUp();
                    }

                }

                if (dgcOpeningBalance.CurrentColumn.FieldName == "CPLEDGEECMUCC")
                {
                    if (mCurrentCCCTMID == null)
                    {
                        LoginClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                        PledgeISINSC objCurrentItem = dgcOpeningBalance.CurrentItem as PledgeISINSC;
                        // The CM UCC search is scoped to the row's exchange. Without one, the user
                        // is asked to pick an exchange and no request is sent.
                        if (objCurrentItem.CEXCHANGEDID != null)
                        {
                            SearchClientCode = new UCCPARAMSC { COPTION = CommonData.GetUCCHelpText, CEXCHANGEDID = objCurrentItem.CEXCHANGEDID };
                            LoginClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, SearchClientCode);
                        }
                        else
                        {
                            ShowInformation("Please Select Exchange");
                        }
                    }
                    else
                    {
                        LoadHelpPopUp();
                    }

                }

                if (dgcOpeningBalance.CurrentColumn.FieldName == "CCMID")
                {
                    if (mCurrentCCCTMID == null)
                    {
                        LoginClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                        PledgeISINSC objCurrentItem = dgcOpeningBalance.CurrentItem as PledgeISINSC;
                        // Like the UCC search, the CMID search needs the row's exchange before
                        // anything is sent.
                        if (objCurrentItem.CEXCHANGEDID != null)
                        {
                            SearchClientCode = new UCCPARAMSC { COPTION = CommonData.GetCCMIDHelpText, CEXCHANGEDID = objCurrentItem.CEXCHANGEDID };
                            LoginClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, SearchClientCode);
                        }
                        else
                        {
                            ShowInformation("Please Select Exchange");
                        }
                    }
                    else
                    {
                        LoadHelpPopUp();
                    }
                }

                if (dgcOpeningBalance.CurrentColumn.FieldName == "NCCID")
                {
                    if (mCurrentCCCTMID == null)
                    {
                        LoginClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                        PledgeISINSC objCurrentItem = dgcOpeningBalance.CurrentItem as PledgeISINSC;
                        // The CCID search is likewise limited to the row's exchange.
                        if (objCurrentItem.CEXCHANGEDID != null)
                        {
                            SearchClientCode = new UCCPARAMSC { COPTION = CommonData.GetCCIDHelpText, CEXCHANGEDID = objCurrentItem.CEXCHANGEDID };
                            LoginClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, SearchClientCode);
                        }
                        else
                        {
                            ShowInformation("Please Select Exchange");
                        }
                    }
                    else
                    {
                        LoadHelpPopUp();
                    }

                }

                if (dgcOpeningBalance.CurrentColumn.FieldName == "CPLEDGEECMUCC")
                {
                    if (mCurrentCCCTMID == null)
                    {
                        LoginClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                        SearchClientCode = new UCCPARAMSC { COPTION = CommonData.GetUCCHelpText };
                        LoginClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, SearchClientCode);
                        return;
                    }
                    else
                    {
                        LoadHelpPopUp();
                    }
                }
            }
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, the counter rises for an error-free inserted
        /// row while adding, and for any row state change while updating a previous entry. In both
        /// cases every non-null row gets the current value, so with the counter at 3 a new inserted
        /// row is stamped 4.
        /// </summary>
        private void DgvISINView_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            PledgeISINSC objPledgeISC = (PledgeISINSC)e.NewItem;
            if (objPledgeISC != null)
            {
                if ((e.RowState == RowState.I && !e.HasErrors && formOperations.CurrFormState == FormStates.AddingNew) || formOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    mSubTransactionNo = mSubTransactionNo + 1;
                }
                objPledgeISC.NSUBTRANSACTION = mSubTransactionNo;
            }
        }

        /// <summary>
        /// Runs the checks in order, and later checks overwrite the IsValid and ErrorContent set by
        /// earlier ones.
        /// </summary>
        private void DgvISINView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            PledgeISINSC objData = e.Row as PledgeISINSC;
            if (objData == null)
                return;

            // An open search panel clears the error, but the quantity checks below still set
            // IsValid again.
            if (SearchPanel.IsOpen)
            {
                e.IsValid = true;
                e.ErrorContent = null;
            }

            // A null NQUANTITY becomes an empty string under Convert.ToString and fails here;
            // which message appears depends on which column is visible.
            if (dgcOpeningBalance.Columns["CISINCODE"].Visible && string.IsNullOrWhiteSpace(Convert.ToString(objData.NQUANTITY)))
            {
                e.IsValid = false;
                e.ErrorContent = "Please Enter Joint Holder Name...";
            }
            else if (dgcOpeningBalance.Columns["NPLEDGEVALUE"].Visible && string.IsNullOrWhiteSpace(Convert.ToString(objData.NQUANTITY)))
            {
                e.IsValid = false;
                e.ErrorContent = "Please Select Joint Holder PAN...";
            }
            else
            {
                e.IsValid = true;
                e.ErrorContent = null;
            }

            // enteredIsinCode is set only when a holding double-click added a fresh row. Any
            // existing row with that ISIN fails validation, and clearing the field limits this
            // check to one pass. When there is no match, this branch's valid result is the final
            // one and replaces the quantity check's.
            if (enteredIsinCode != null)
            {
                if (DgvISINData.Count(m => m.CISINCODE == enteredIsinCode) > 0)
                {
                    e.IsValid = false;
                    e.ErrorContent = "ISIN Code Already Exists...";

                    enteredIsinCode = null;
                    return;
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
        }
        #endregion
        #region  Holding DataGrid Event

        /// <summary>
        /// Copies the double-clicked holding into the ISIN grid, but only while the form is adding
        /// or updating.
        /// </summary>
        private void DgvHoldingView_RowDoubleClick(object sender, DevExpress.Xpf.Grid.RowDoubleClickEventArgs e)
        {
            // Clears any ISIN left from an earlier double-click so that ValidateRow does not test
            // a stale code.
            enteredIsinCode = null;
            if (formOperations.CurrFormState == FormStates.UpdatingPrevious || formOperations.CurrFormState == FormStates.AddingNew)
            {
                PledgeHoldingSC objHoldingISC = dtvHolding.CurrentItem as PledgeHoldingSC;
                if (objHoldingISC != null)
                {
                    int rowHandle = dgvISINView.FocusedRowHandle;

                    // The first inserted row with a blank ISIN is reused. Only when none exists is
                    // a new row added, and only then is its code remembered for the duplicate
                    // check.
                    List<PledgeISINSC> lstISINData = dgvISINView.GetRowStates<PledgeISINSC>(RowState.I);
                    PledgeISINSC ISINData = null;
                    foreach (PledgeISINSC item in lstISINData)
                    {
                        if (string.IsNullOrWhiteSpace(item.CISINCODE))
                        {
                            ISINData = item;
                            break;
                        }
                    }

                    if (ISINData == null)
                    {
                        ISINData = new PledgeISINSC();
                        enteredIsinCode = objHoldingISC.CISINCODE;
                        dgvISINView.AddNewEmptyRow(ISINData);
                    }

                    ISINData.CISINCODE = objHoldingISC.CISINCODE;
                    ISINData.CISINSHORTNAME = objHoldingISC.CISINSHORTNAME;
                    ISINData.NQUANTITY = objHoldingISC.NHOLDINGQTY;
                    ISINData.CLRATE = objHoldingISC.NCLOSINGRATE;

                    double LateRate = Convert.ToDouble(ISINData.CLRATE);
                    double Qty = Convert.ToDouble(ISINData.NQUANTITY);
                    // The pledge value starts at closing rate times holding quantity, for example
                    // 120.5 × 10 = 1205.
                    ISINData.NPLEDGEVALUE = LateRate * Qty;

                    // Opens and validates the NPLEDGEVALUE editor so the user can change the value
                    // and so row validation runs on the filled row.
                    dgvISINView.ShowEditor("NPLEDGEVALUE");
                    dgvISINView.ValidateEditor();
                }
            }
        }
        #endregion
        #region Other Control Event

        #region Pledgor

        /// <summary>
        /// Validation acts only on lost focus or editor load, so typing alone sends no request.
        /// Non-numeric text makes Convert.ToInt32 throw a FormatException.
        /// </summary>
        private void TxtPRFNo_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(e.Value as string))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostKeyboardFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EditorLoaded)
                {
                    // The box is marked valid and PrfNo is stored before the service replies; any
                    // rejection comes later through Transaction_CheckPRFNoCompleted.
                    e.IsValid = true;
                    e.ErrorContent = null;
                    PrfNo = Convert.ToInt32(e.Value);

                    transactionsClient.CheckPRFNoCompleted += new EventHandler<CheckPRFNoCompletedEventArgs>(Transaction_CheckPRFNoCompleted);
                    transactionsClient.CheckPRFNoAsync(Convert.ToInt32(e.Value), dpFirmNo.SelectedFirmNumber);
                }
            }
        }
        private void TxtPledgeeBOID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                // The BO name is requested only when the box loses focus, using the typed text and
                // the selected firm number.
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostKeyboardFocus)
                {
                    e.IsValid = true;
                    e.ErrorContent = null;

                    transactionsClient.GetBONameCompleted += new EventHandler<GetBONameCompletedEventArgs>(Transaction_GetBONameCompleted);
                    transactionsClient.GetBONameAsync(dpFirmNo.SelectedFirmNumber, Convert.ToString(e.Value));
                }
            }
        }
        #endregion
        #region Pledgor
        private void TxtPledgerBOID_SearchClicked(object sender, SimpleSearchEditArgs e)
        {

            // The search button ignores its arguments and opens the client list.
            PopulateClientList();

        }
        #endregion

        #region ..

        private void seReasonCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // Loads the reason code choices for the search box.
            PopulateReasonCode();
        }
        #endregion
        #endregion

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class CommonData
        {
            /// <summary>
            /// These values are the COPTION and CEXCHANGEDID strings sent in the UCC searches
            /// above. Because they come from nameof, renaming a constant also changes the string
            /// sent to the service.
            /// </summary>
            internal const string ExchangeCMA = nameof(ExchangeCMA);
            internal const string GetCCIDHelpText = nameof(GetCCIDHelpText);
            internal const string GetCCMIDHelpText = nameof(GetCCMIDHelpText);
            internal const string GetTMIDHelpText = nameof(GetTMIDHelpText);
            internal const string GetUCCHelpText = nameof(GetUCCHelpText);
        }
    }
}
