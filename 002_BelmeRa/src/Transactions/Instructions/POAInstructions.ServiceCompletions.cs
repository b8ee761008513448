/*
 * Completion callbacks for the asynchronous service calls of the POA instruction screen. Every
 * handler clears IsLoading and, when e.Error is set, shows the service error, either stopping
 * there or resetting the form. Otherwise it deserializes or applies the result to shared form
 * state: the Details grid cells, the combo item sources, CurrPOAInstruction and the cached lists.
 * Row-level calls pass the grid row index through UserState so the answer lands on the row that
 * asked. The instruction-details call reads e.UserState as a FormStates, and the save and load
 * handlers pass the firm number between them through NFIRMNUMBER_ForLast.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using AppControls;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Ribbon;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Grid;
using DevExpress.Office;
using BelmeRa.TransactionsRef;
using BelmeRa.HelpersRef;
using System.Windows.Forms;

namespace BelmeRa.Transactions.Instructions
{
    using Instructions = BelmeRa.Model.Masters.Instructions;

    /// <summary>
    /// Interaction logic for POAInstructions.xaml
    /// </summary>
    public partial class POAInstructions : BaseControl
    {
        /// <summary>
        /// Validates the ISIN typed on a grid row. A null result means the ISIN was not found, so
        /// NCMID and ISINDesc are cleared, CurrInputISIN is reset and the ISIN editor is reopened
        /// after the message.
        /// </summary>
        private void Transaction_CheckISINDetailsCompleted(object sender, CheckISINDetailsCompletedEventArgs e)
        {
            // The cast comes before the error check, so the caller must always pass an int row
            // index as the user state, even for calls that fail.
            int rowindex = (int)e.UserState;
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            if (e.Result == null)
            {
                ShowInformation("Invalid ISIN No. Please Enter Valid ISIN No.", () => dgvISINView.ShowEditor(POAInstructionISINEditor.EditSettings.ISIN.Name));
                Details.SetCellValue(rowindex, Details.Columns["NCMID"], null);
                Details.SetCellValue(rowindex, Details.Columns["ISINDesc"], null);
                CurrInputISIN = null;
                return;
            }

            List<ISINDetailsSC> lstISINDetailsSC = e.Result;
            // Only the first entry decides. Flag "A" or "D" accepts the ISIN and fills its
            // description and closing rate; any other flag rejects it and appends CISINSTATUS to
            // the message.
            if (lstISINDetailsSC[0].CISINFLAG == "A" || lstISINDetailsSC[0].CISINFLAG == "D")
            {
                Details.SetCellValue(rowindex, Details.Columns["ISINDesc"], lstISINDetailsSC[0].CISINNAME);
                Details.SetCellValue(rowindex, Details.Columns["ISINRate"], lstISINDetailsSC[0].NCLOSINGRATE);

                // NCMID is filled from the current clearing member only when one is selected;
                // otherwise the cell keeps its value.
                if (CurrClearingMember != null)
                {
                    Details.SetCellValue(rowindex, Details.Columns["NCMID"], CurrClearingMember.NCCID);
                }
            }
            else
            {
                ShowInformation("Invalid ISIN No. Kindly Enter Valid ISIN No." + lstISINDetailsSC[0].CISINSTATUS, () => dgvISINView.ShowEditor(POAInstructionISINEditor.EditSettings.ISIN.Name));
                Details.SetCellValue(rowindex, Details.Columns["NCMID"], null);
                Details.SetCellValue(rowindex, Details.Columns["ISINDesc"], null);
            }
        }

        /// <summary>
        /// Caches the full ISIN list in mISINDetailsSC, which SearchISIN then works on.
        /// </summary>
        private void Helpers_GetISINDetailsCompleted(object sender, GetISINDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The result arrives as a compressed payload, and Decompressor turns it into the typed
            // list.
            mISINDetailsSC = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);
            SearchISIN();
        }

        /// <summary>
        /// Caches the NSDL DP list in lcNSDLDetailsSC and opens the search panel on it with the
        /// "NSDL" key.
        /// </summary>
        private void Helpers_GetNSDLDPDetailsCompleted(object sender, GetNSDLDPDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            lcNSDLDetailsSC = Decompressor.DeSerialize<List<NSDLDetailsSC>>(e.Result);
            OpenSearchPanel(lcNSDLDetailsSC, "NSDL");
        }

        /// <summary>
        /// UserState picks the follow-up. When it is not a bool (including null), MyCMID_ReturnData
        /// runs. When it is any bool, true or false, only cboCMID is revalidated against the new
        /// list.
        /// </summary>
        private void Helpers_GetCMIDDetailsCompleted(object sender, GetCMIDDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ComboBoxSource comboBoxSource = Decompressor.DeSerialize<ComboBoxSource>(e.Result);

            InputCMIDList = comboBoxSource;
            if (e.UserState as bool? == null)
                MyCMID_ReturnData();
            else
            {
                // The validation result is not used here.
                bool IsNotNull = cboCMID.DoValidate();
            }
        }

        /// <summary>
        /// A blank result means the CMID is unknown, so the BOID and name are emptied and a message
        /// is shown. A non-blank result is taken as the CMID name. IsLoading is cleared only at the
        /// end, after whichever branch ran.
        /// </summary>
        private void Transaction_CheckCMIDDetailsCompleted(object sender, CheckCMIDDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else if (string.IsNullOrWhiteSpace(e.Result))
            {
                CurrPOAInstruction.CCMIDBOID = string.Empty;
                // Validation runs once CCMIDBOID has been emptied and before the name is cleared.
                bool IsNotNull = cboCMID.DoValidate();
                CurrPOAInstruction.CCMIDNAME = string.Empty;
                ShowInformation("INVALID CMID NO.");
            }
            else
            {
                CurrPOAInstruction.CCMIDNAME = e.Result;
            }
            IsLoading = false;

        }


        /// <summary>
        /// After a save, the first string in the returned container is shown as the confirmation
        /// text. The form is then reset to a blank instruction with an empty ISIN grid, and the
        /// payment modes are taken from the container. LastBarFirmNo is cleared on both success and
        /// error.
        /// </summary>
        private void Transaction_SaveInstructionCompleted(object sender, SaveInstructionCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                FormStates oldFormState = navigationBar.OldFormState;

                // Captured before CurrPOAInstruction is replaced, so the saved firm number
                // survives the reset; the details handler later copies it back into the loaded
                // instruction.
                NFIRMNUMBER_ForLast = CurrPOAInstruction.NFIRMNUMBER;

                ListContainer list = null;

                list = Decompressor.DeSerialize<ListContainer>(e.Result);

                ShowSavedSuccessfully(list.GetSourceOfType<string>(0), () => { });
                CurrPOAInstruction = new POAInstructionSC();
                POAInstructionISIN = new ObservableCollection<POAInstructionISINSC>();
                PaymentModelist = list.GetSourceOfType<List<POAInstructionPaymentModeSC>>(0);
                IsPending = false;
                SetReferenceType();
                cboPreferedMode.SelectedIndex = -1;
                IsAddNew = false;
                cboSegment.ItemsSource = null;
                cboExchange.ItemsSource = null;
                cboParkingAC.ItemsSource = null;
                cboMarketType.ItemsSource = null;

                // The grid column combos are rebound after the header combos are emptied.
                // ExchangeType therefore receives the now-null exchange source, while MarketType
                // still gets the last loaded market type list.
                AppHelpers.SetComboSource(Details, POAInstructionISINEditor.EditSettings.ExchangeType.Name, cboExchange.ItemsSource);
                AppHelpers.SetComboSource(Details, POAInstructionISINEditor.EditSettings.MarketType.Name, POAInstructionMarketType);
                AppHelpers.SetComboSource(Details, POAInstructionISINEditor.EditSettings.PaymentMode.Name, cboPaymentMode.ItemsSource);
            }
            LastBarFirmNo = string.Empty;
        }

        /// <summary>
        /// Loads one instruction. On error the form is reset to a blank instruction and the search
        /// panel is re-enabled. On success the container is unpacked into the combos and the grid,
        /// both are put into edit mode, and the UI is set up according to the form state.
        /// </summary>
        private void Transaction_GetPOAInstructionDetailsCompleted(object sender, GetPOAInstructionDetailsCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                // The firm number of the current instruction, if any, is copied into the new blank
                // instruction so it stays on screen after the reset.
                int NFirmNo = 0;
                IsPending = false;
                if(CurrPOAInstruction!=null)
                    NFirmNo = CurrPOAInstruction.NFIRMNUMBER;
                CurrPOAInstruction = new POAInstructionSC();
                CurrPOAInstruction.NFIRMNUMBER = NFirmNo;
                POAInstructionISIN = new ObservableCollection<POAInstructionISINSC>();
                PaymentModelist = new List<POAInstructionPaymentModeSC>();
                cboPaymentMode.ItemsSource = PaymentModelist;
                POAInstructionMarketType = null;
                dgvISINView.CancelEditExtended();
                if (navigationBar.CurrFormState != FormStates.AddingNew)
                    cboPreferedMode.SelectedIndex = -1;
                // Only a RecordNotFound error clears LastBarFirmNo; other error kinds leave it
                // unchanged.
                var doReturn = MyMessageHelperEx.ShowServiceError(this, e.Error, txtBarNo);

                if (doReturn == ExceptionType.RecordNotFound)
                {
                    LastBarFirmNo = String.Empty;
                }
                pnlSearch.IsEnabled = true;
                lblStatus.Text = string.Empty;
                bdrBarNo.Background = new SolidColorBrush(Colors.Transparent);
                navigationBar.SetEnable(ButtonType.Delete, false);
                navigationBar.SetEnable(ButtonType.Edit, false);
                cboCharges.IsReadOnly = false;
                cboCharges.IsEnabled = true;
                gbxLimitAdd = false;

            }
            else
            {
                ListContainer lstContainer = null;

                // Container slots are read by type and ordinal. ComboBoxSource entries 0, 1 and 2
                // feed the segment, exchange and parking account combos, and raw slot 5 holds the
                // transaction reasons.
                lstContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

                // CurrPOAInstruction must be non-null here. Its firm number is kept before the
                // loaded instruction replaces it and is written back just below.
                NFIRMNUMBER_ForLast = CurrPOAInstruction.NFIRMNUMBER;
                CurrPOAInstruction = lstContainer.GetSourceOfType<POAInstructionSC>(0);
                mPOAClientDetailsSC = lstContainer.GetSourceOfType<List<POAClientDetailsSC>>(0);

                PaymentModelist = lstContainer.GetSourceOfType<List<POAInstructionPaymentModeSC>>(0);
                cboPaymentMode.ItemsSource = PaymentModelist;

                // The as cast leaves TranscationReasonList null when slot 5 is not a
                // List<ComboBoxData>.
                TranscationReasonList = lstContainer[5] as List<ComboBoxData>;
                cboTransactionReason.ItemsSource = TranscationReasonList;
                cboTransactionReason.SelectedIndex = 0;

                if (NFIRMNUMBER_ForLast.HasValue)
                {
                    CurrPOAInstruction.NFIRMNUMBER = NFIRMNUMBER_ForLast.Value;
                }

                // Non-empty Metadata carries a server message. DefaultProcedureException markers
                // are turned into line breaks, and the metadata is cleared after the message is
                // shown so it is not shown again.
                if (!CurrPOAInstruction.IsMetadataEmpty())
                {
                    ShowInformation(Convert.ToString(CurrPOAInstruction.Metadata).Replace(Exceptions.DefaultProcedureException, Environment.NewLine), () => txtFirmNo.SelectAll());
                    CurrPOAInstruction.Metadata = null;
                }
                else
                {
                    gbxClientDetails_SizeChanged();
                }
                cboSegment.ItemsSource = lstContainer.GetSourceOfType<ComboBoxSource>(0);
                cboExchange.ItemsSource = lstContainer.GetSourceOfType<ComboBoxSource>(1);
                POAInstructionMarketType = lstContainer.GetSourceOfType<List<POAInstructionMarketTypeSC>>(0);
                // The ISIN rows are wrapped in an ObservableCollection for the grid.
                POAInstructionISIN = lstContainer.GetSourceOfType<List<POAInstructionISINSC>>(0).ToObservableCollection();
                PaymentModelist = lstContainer.GetSourceOfType<List<POAInstructionPaymentModeSC>>(0);
                cboPaymentMode.ItemsSource = PaymentModelist;
                cboTransactionReason.ItemsSource = TranscationReasonList;
                AppHelpers.SetComboSource(Details, POAInstructionISINEditor.EditSettings.ExchangeType.Name, cboExchange.ItemsSource);
                AppHelpers.SetComboSource(Details, POAInstructionISINEditor.EditSettings.MarketType.Name, POAInstructionMarketType);
                AppHelpers.SetComboSource(Details, POAInstructionISINEditor.EditSettings.PaymentMode.Name, cboPaymentMode.ItemsSource);

                // Only AC_Payee and POA instructions get a parking account list; for all others
                // the combo is emptied.
                if (currInstructions == Model.Masters.Instructions.AC_Payee || currInstructions == Model.Masters.Instructions.POA)
                {
                    cboParkingAC.ItemsSource = lstContainer.GetSourceOfType<ComboBoxSource>(2);
                    cboPaymentMode.ItemsSource = PaymentModelist;
                    AppHelpers.SetComboSource(Details, POAInstructionISINEditor.EditSettings.PaymentMode.Name, cboPaymentMode.ItemsSource);
                }
                else
                    cboParkingAC.ItemsSource = null;

                navigationBar.AllowSaving = true;
                IsLoading = false;

                // The grid and the instruction both enter edit mode, and IsPending marks that
                // there is an open edit.
                dgvISINView.BeginEditExtended();

                CurrPOAInstruction.BeginEdit();
                IsPending = true;

                UpdateTransferOption();
                // For a new record, the combo sources are set and the market type handler is
                // called with null arguments to apply the current selection. For an existing
                // record, market types are limited to CType "C", Delete and Edit are enabled and
                // charges are locked.
                if (navigationBar.CurrFormState == FormStates.AddingNew)
                {
                    SetComboSource();

                    MarketType_SelectedIndexChanged(null, null);

                    navigationBar.SetEnable(ButtonType.Edit, true);
                }
                else if (navigationBar.CurrFormState == FormStates.UpdatingPrevious)
                {
                    cboMarketType.ItemsSource = POAInstructionMarketType.Where(a => a.CType == "C").ToList();

                    navigationBar.SetEnable(ButtonType.Delete, true);
                    navigationBar.SetEnable(ButtonType.Edit, true);
                    cboCharges.IsEnabled = false;

                    // && binds tighter than ||, so this reads: reason code "0" or "BC", and
                    // instruction AC_Payee or POA. Then the bank and DP groups are shown and the
                    // client group is hidden.
                    if ((CurrPOAInstruction.CTRANSFERREASONCODE == "0" || CurrPOAInstruction.CTRANSFERREASONCODE == "BC") && currInstructions == Model.Masters.Instructions.AC_Payee || (CurrPOAInstruction.CTRANSFERREASONCODE == "0" || CurrPOAInstruction.CTRANSFERREASONCODE == "BC") && currInstructions == Model.Masters.Instructions.POA)
                    {
                        gbxbank.Visibility = Visibility.Visible;
                        gbxdp.Visibility = Visibility.Visible;
                        gbxclient.Visibility = Visibility.Collapsed;
                    }
                    if (currInstructions == Model.Masters.Instructions.AC_Payee || currInstructions == Model.Masters.Instructions.POA)
                    {
                        if (Convert.ToString(cboPreferedMode.SelectedItem) == "Yes" || Convert.ToString(cboPreferedMode.SelectedItem) == "YES")
                        {
                            // The handler is detached while the first exchange is selected in
                            // code, so cboExchange_SelectedIndexChanged does not run for this
                            // change, then reattached. Only "Yes" and "YES" trigger this.
                            cboExchange.SelectedIndexChanged -= cboExchange_SelectedIndexChanged;
                            cboExchange.SelectedIndex = 0;
                            cboExchange.SelectedIndexChanged += cboExchange_SelectedIndexChanged;
                        }
                    }
                }
                else if ((FormStates)e.UserState == FormStates.UpdatingPrevious)
                {
                    cboMarketType.ItemsSource = POAInstructionMarketType.Where(a => a.CType == "C").ToList();
                    IsActiveExecutionDetails(false);

                    if (currInstructions == Model.Masters.Instructions.AC_Payee || currInstructions == Model.Masters.Instructions.POA)
                    {
                        if (Convert.ToString(cboPreferedMode.SelectedItem) == "Yes" || Convert.ToString(cboPreferedMode.SelectedItem) == "YES")
                        {
                            cboExchange.SelectedIndexChanged -= cboExchange_SelectedIndexChanged;
                            cboExchange.SelectedIndex = 0;
                            cboExchange.SelectedIndexChanged += cboExchange_SelectedIndexChanged;
                        }
                    }
                }
                // Built as slip prefix plus slip number, for example "AB" and 123 give "AB123".
                LastBarFirmNo = CurrPOAInstruction.CSLIPNO + CurrPOAInstruction.NSLIPNO.ToString();
                SetReferenceType();
                if (cboPreferedMode.IsEnabled)
                    SetFocus(cboPreferedMode);
                else
                {
                    SetFocus(swMode);
                }

                // When IsFormWritDet is false, the form-written-by group stays disabled.
                if (!IsFormWritDet)
                    gbxFormWrittenBy.IsEnabled = false;

                IsAddNew = false;

                // gbxLimitAdd acts once: it blocks the grid's add button for this load and is then
                // reset. The error path resets it too.
                if (gbxLimitAdd == true)
                {
                    dgvISINView.AllowAddButton = false;
                    gbxLimitAdd = false;
                }
                // The validation result is not used.
                bool isvalidation = txtdematAmount.DoValidate();
            }
        }

        /// <summary>
        /// Fills the client name for the grid row passed in UserState. An empty result zeroes
        /// NCMID, clears the name, shows a message and reopens the NCMID editor.
        /// </summary>
        private void Transaction_GetNSDLDPNameCompleted(object sender, GetNSDLDPNameCompletedEventArgs e)
        {
            IsLoading = false;
            int rowIndex = (int)e.UserState;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // DgvISINView_CellValueChanged is detached so these writes made in code do not trigger
            // it. It is reattached below, and because the error path returns before this line, the
            // detach and reattach always pair up.
            dgvISINView.CellValueChanged -= DgvISINView_CellValueChanged;
            if (!string.IsNullOrWhiteSpace(e.Result))
            {
                Details.SetCellValue(rowIndex, "ClientName", e.Result);
            }
            else
            {
                Details.SetCellValue(rowIndex, "ClientName", string.Empty);
                Details.SetCellValue(rowIndex, "NCMID", 0);
                ShowInformation("INVALID CMID NO.");
                dgvISINView.ShowEditor("NCMID");
            }
            dgvISINView.CellValueChanged += DgvISINView_CellValueChanged;
        }
    }
}
