/*
 * Handles the results of the asynchronous service calls that a screen for verifying instructions
 * makes, and supplies the screen's IBaseControl members. Each completion handler first checks
 * e.Error, shows the service error and stops, and otherwise turns e.Result into objects through
 * Decompressor. The verify-list result drives the screen's state: a null list means the user has
 * no rights, a request tagged "SHOWPENDING" opens a pending dialog, and anything else loads the
 * grid and locks the instruction-type choice. A finished file upload starts a save for a fixed set
 * of four DP ids, and it logs its steps to a daily text file. Dispose aborts the service client,
 * detaches every handler and clears the control references.
 */
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for InstructionVerifyGalvetro.xaml
    /// </summary>
    public partial class InstructionVerifyGalvetro : BaseControl, IBaseControl
    {
        /// <summary>
        /// The handler detaches itself before checking for errors, so it runs at most once for each
        /// subscription and a new request has to attach it again.
        /// </summary>
        private void Transaction_GetInstructionCMIDDetailsCompleted(object sender, GetInstructionCMIDDetailsCompletedEventArgs e)
        {
            Transaction.GetInstructionCMIDDetailsCompleted -= new EventHandler<GetInstructionCMIDDetailsCompletedEventArgs>(Transaction_GetInstructionCMIDDetailsCompleted);
            if (e.Error != null) { MyMessageHelperEx.ShowServiceError(this, e.Error); return; }

            ComboBoxSource mValues = Decompressor.DeSerialize<ComboBoxSource>(e.Result);
        }

        /// <summary>
        /// Follows the same pattern as the CMID handler: it detaches itself, stops on a service
        /// error, and otherwise deserializes the result into a ComboBoxSource.
        /// </summary>
        private void Transaction_GetSettlementDetailsCompleted(object sender, GetSettlementDetailsCompletedEventArgs e)
        {
            Transaction.GetSettlementDetailsCompleted -= new EventHandler<GetSettlementDetailsCompletedEventArgs>(Transaction_GetSettlementDetailsCompleted);
            if (e.Error != null) { MyMessageHelperEx.ShowServiceError(this, e.Error); return; }

            ComboBoxSource mValues = Decompressor.DeSerialize<ComboBoxSource>(e.Result);
        }

        private void mClient_GetInstructionVerifyCompleted(object sender, GetInstructionVerifyCompletedEventArgs e)
        {
            // The busy flag is cleared before the error check, so the loading state ends on every
            // path, failed calls included.
            IsLoading = false;
            if (e.Error != null) { MyMessageHelperEx.ShowServiceError(this, e.Error); return; }
            List<InstructionVerifySC> mValues = Decompressor.DeSerialize<List<InstructionVerifySC>>(e.Result);
            // The service signals a lack of rights by returning a null list, not an empty one.
            if (mValues == null)
            {
                string InstructionType = string.Empty;
                // Maps the window type to a readable label for the message. Any window type not
                // listed here, such as internal or fund transfer, leaves the label empty.
                switch (CurrWindowType)
                {
                    case WindowType.VerifyCertificateGalvetro:
                        InstructionType = "Certificate";
                        break;
                    case WindowType.VerifyDematGalvetro:
                        InstructionType = "Demat";
                        break;
                    case WindowType.VerifyRematGalvetro:
                        InstructionType = "Remat";
                        break;
                    case WindowType.VerifyTransmissionGalvetro:
                        InstructionType = "Transmission";
                        break;
                }
                // With no rights, Save is disabled and the grid gets an empty collection. The type
                // combo is enabled again so the user can choose another type, which gives a
                // message such as "instruction type: Demat - " followed by CurrInstructionType.
                ButtonControl.SetEnable(ButtonType.Save, false);
                ShowInformation(string.Format("Current user has no rights to verify instructions of instruction type: {0} - {1}", InstructionType, CurrInstructionType));
                CurrInstructionVerify = new ObservableCollection<InstructionVerifySC>();
                MyControlManager.IsEnabled(this, "CmbInstructionType", true);
            }
            else if (e.UserState != null && Convert.ToString(e.UserState) == "SHOWPENDING")
            {
                InstructionPendingDialog mDialog = new InstructionPendingDialog(mValues);
                mDialog.ShowDialog();
            }
            else
            {
                // While rows are loaded the instruction-type combo is locked and Save is enabled.
                // The null-result branch above is what enables the combo again.
                MyControlManager.IsEnabled(this, "CmbInstructionType", false);
                ButtonControl.SetEnable(ButtonType.Save, true);
                // The collection must be assigned before ProcessInstructionVerify runs, because
                // that step works on the newly loaded rows.
                CurrInstructionVerify = mValues.ToObservableCollection();
                ProcessInstructionVerify();
            }
        }

        /// <summary>
        /// Unlike the CMID and settlement handlers, this one stays attached across calls and is
        /// detached only in Dispose.
        /// </summary>
        private void Transaction_GetVerifyHoldingDetailsCompleted(object sender, GetVerifyHoldingDetailsCompletedEventArgs e)
        {
            if (e.Error != null) { MyMessageHelperEx.ShowServiceError(this, e.Error); return; }
            var mValues = Decompressor.DeSerialize<List<InstructionVerifyHoldingSC>>(e.Result);

            if (mValues != null)
            {
                var selectedInstruction = this.dgvVerifyInstruction.SelectedItem as InstructionVerifySC;
                // Only the first holding row gets a balance: holding quantity minus the quantity
                // of the instruction selected in the grid. For example, a holding of 500 and a
                // selected quantity of 120 give 380. An empty list or no selection leaves the rows
                // unchanged, and a quantity above the holding gives a negative balance.
                if (mValues.Count > 0 && selectedInstruction != null) { mValues[0].NBALANCE = mValues[0].NHOLDINGQTY - selectedInstruction.NQUANTITY; }
            }
        }

        /// <summary>
        /// The screen supplies no backstage control and no Excel export parameters, so both members
        /// return null.
        /// </summary>
        public MyBackStage GetBackStageControl() { return null; }

        public object GetExcelParameters() { return null; }

        public void Dispose()
        {
            // The null check guards only the service-client block. After Abort ends the client,
            // each completion handler is detached and the client reference is dropped.
            if (Transaction != null)
            {
                Transaction.Abort();
                Transaction.GetVerifyHoldingDetailsCompleted -= new EventHandler<GetVerifyHoldingDetailsCompletedEventArgs>(Transaction_GetVerifyHoldingDetailsCompleted);
                Transaction.GetInstructionVerifyCompleted -= new EventHandler<GetInstructionVerifyCompletedEventArgs>(mClient_GetInstructionVerifyCompleted);
                Transaction.SaveInstructionVerifyCompleted -= new EventHandler<SaveInstructionVerifyCompletedEventArgs>(Transaction_SaveInstructionVerifyCompleted);
                Transaction.GetInstructionCMIDDetailsCompleted -= new EventHandler<GetInstructionCMIDDetailsCompletedEventArgs>(Transaction_GetInstructionCMIDDetailsCompleted);
                Transaction.GetSettlementDetailsCompleted -= new EventHandler<GetSettlementDetailsCompletedEventArgs>(Transaction_GetSettlementDetailsCompleted);
                Transaction = null;
            }

            // UI handlers are detached before the fields below are set to null, because once the
            // fields are cleared the controls can no longer be reached to unsubscribe.
            chkBulkVerify.Checked -= new RoutedEventHandler(chkBulkVerify_Checked);
            chkBulkVerify.Unchecked -= new RoutedEventHandler(chkBulkVerify_Unchecked);
            TxtBranch.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(TxtBranch_SearchClicked);
            TxtBranch.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(TxtBranch_Validate);
            TxtFamily.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(TxtFamily_Validate);
            TxtFamily.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(TxtFamily_SearchClicked);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPane_RowSearchedClicked);
            // The three group controls share one CheckChanged handler.
            gprctls.CheckChanged -= new Action<MyLine, bool>(gprctls_CheckChanged);
            gprcds.CheckChanged -= new Action<MyLine, bool>(gprctls_CheckChanged);
            gpr.CheckChanged -= new Action<MyLine, bool>(gprctls_CheckChanged);
            gpr.CheckChanged -= new Action<MyLine, bool>(gprctls_CheckChanged);
            DgvVerifyInstructionView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvVerifyInstructionView_CellValueChanged);
            DgvVerifyInstructionView.GridSelectCheckBoxChanged -= new MyTableView.GridSelectCheckBoxChangedEventHandler(DgvVerifyInstructionView_GridSelectCheckBoxChanged);
            DgvVerifyInstructionView.RowDoubleClick -= new DevExpress.Xpf.Grid.RowDoubleClickEventHandler(DgvVerifyInstructionView_RowDoubleClick);
            DgvVerifyInstructionView.ShowingEditor -= new DevExpress.Xpf.Grid.ShowingEditorEventHandler(DgvVerifyInstructionView_ShowingEditor);
            dgvVerifyInstruction.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvVerifyInstruction_CurrentItemChanged);
            DgvVerifyInstructionView.CellValueChanging -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvVerifyInstructionView_CellValueChanging);
            DgvVerifyInstructionView.PreviewKeyPressed -= new EventHandler<PreviewKeyPressedArgs>(DgvVerifyInstructionView_PreviewKeyPressed);

            // The reject dialog may never have been opened, so its Closed handler is removed only
            // if it exists.
            if (rejectDialog != null) { rejectDialog.Closed -= new EventHandler(mInstructionVerifyRejectDialog_Closed); }

            // The grid's ItemsSource is cleared while the grid is still referenced, which releases
            // the bound rows before the field is dropped.
            dgvVerifyInstruction.ItemsSource = null;
            DgvVerifyInstructionView = null;
            dgvVerifyInstruction = null;
            CmbDp.ItemsSource = null;
            CmbDp = null;
            chkBulkVerify = null;
            StartDate = null;
            TxtBranch = null;
            TxtBranchDescription = null;
            TxtFamily = null;
            TxtFamilyDescription = null;
            TxtScheme = null;
            TxtSchemeDescription = null;
            TxtTrxNoEnd = null;
            txtTotalCount = null;
            txtTotalCountOrg = null;
            txtTotalQuantityOrg = null;
            txtAverageQuantityOrg = null;
            txtAverageQuantity = null;
            gprct.IsEnabled = true;
            gpr.IsEnabled = true;
            gprcds.IsEnabled = true;
            gprctls.IsEnabled = true;
            txtCommodityCode = null;
            gridColumnClientId = null;
            gridColumnInstType = null;
            gridColumnClient = null;
            gridColumnCommodityCode = null;
            gridColumnQty = null;
            gridColumnCertNo = null;
            gridColumnInstDate = null;
            ButtonControl = null;
            CurrInstructionVerifyParam = null;
            layTrxNo = null;
            layc = null;
            laycs = null;
            layFilters = null;
            layDate = null;
            layout1 = null;
            layItemCommodityCode = null;
            gprctls = null;
            gprcds = null;
            gpr = null;
            gprct = null;
            ucSignatures = null;
            TxtTransactionRefno = null;
            TxtPinCode = null;
            txtTotalQuantity = null;
        }

        /// <summary>
        /// Besides returning the title, this sets the grid's row template from the control's
        /// resources, so it needs the grid and resources to exist already. Internal transfer reuses
        /// the certificate template and fund transfer reuses the transmission template. Both
        /// transmission and fund transfer also hide the certificate-number column and show the
        /// instruction-type column. An unknown window type returns an empty title and changes
        /// nothing.
        /// </summary>
        public string GetTitle()
        {
            switch (CurrWindowType)
            {
                case WindowType.VerifyCertificateGalvetro:
                    DgvVerifyInstructionView.DataRowTemplate = this.Resources["DataRowTemplateCertificate"] as DataTemplate;
                    return "Verify Certificate Departure";
                case WindowType.VerifyDematGalvetro:
                    DgvVerifyInstructionView.DataRowTemplate = this.Resources["DataRowTemplateDemat"] as DataTemplate;
                    return "Verify Demat Instructions";
                case WindowType.VerifyRematGalvetro:
                    DgvVerifyInstructionView.DataRowTemplate = this.Resources["DataRowTemplateRemat"] as DataTemplate;
                    return "Verify Remat Instructions";
                case WindowType.VerifyTransmissionGalvetro:
                    DgvVerifyInstructionView.DataRowTemplate = this.Resources["DataRowTemplateTransmission"] as DataTemplate;
                    gridColumnCertNo.Visible = false;
                    gridColumnInstType.Visible = true;
                    return "Verify Sale/Transmission Instructions";
                case WindowType.VerifyInternalTransferGalvetro:
                    DgvVerifyInstructionView.DataRowTemplate = this.Resources["DataRowTemplateCertificate"] as DataTemplate;
                    return "Verify Internal Transfer Instruction";
                case WindowType.VerifyFundTransferGalvetro:
                    DgvVerifyInstructionView.DataRowTemplate = this.Resources["DataRowTemplateTransmission"] as DataTemplate;
                    gridColumnCertNo.Visible = false;
                    gridColumnInstType.Visible = true;
                    return "Verify Fund Transfer Instruction";
                default:
                    return string.Empty;
            }
        }

        public Operations GetCRUDControl()
        {
            // Returns the shared toolbar control, which is null once Dispose has run.
            return ButtonControl;
        }

        public void IntializeCRUD()
        {
            // Routes the toolbar's Refresh, Cancel, Save, Validate and Clear actions to this
            // screen. ButtonControl must not be null at this point, so this has to run before
            // Dispose.
            ButtonControl.RefreshFunc = new Func<bool>(Refresh);
            ButtonControl.CancelFunc = new Func<bool>(Cancel);
            ButtonControl.SaveFunc = new Func<bool>(Save);
            ButtonControl.ValidateFunc = new Func<bool>(Validate);
            ButtonControl.ClearFunc = new Func<bool>(Clear);
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // Focus choice goes in priority order: adding new goes to the gprct control, then
                // the DP combo if it is enabled and the company is multi-DP, then the start date
                // if it is enabled, and finally gprct again. For example, a single-DP company with
                // the date enabled gets StartDate.
                if (ButtonControl.CurrFormState == FormStates.AddingNew)
                { return gprct.FocusableControl; }
                else if (CmbDp.IsEnabled && Company.IsMultiDP) { return CmbDp; }
                else if (StartDate.IsEnabled) { return StartDate; }
                else { return gprct.FocusableControl; }
            }
        }

        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            WriteLines("processs", "uploadfilePath", "UploadControl_FileUploadCompleted started");

            // Only these four DP ids go on to save after an upload. For any other company the
            // method just writes the start log line.
            if ((Company.Current.NDPID == 25100) || (Company.Current.NDPID == 56600) || (Company.Current.NDPID == 101500) || (Company.Current.NDPID == 13300))
            {
                SaveInstVerifyParamSC currInstVerifyParam = new SaveInstVerifyParamSC();
                // The save parameters come from GetSaveVerifyInstructionsParam, and CFILENAME is
                // then set to the content held in currCSVData.
                currInstVerifyParam = GetSaveVerifyInstructionsParam();
                currInstVerifyParam.CFILENAME = currCSVData;
                // The upload control is collapsed before the save request is sent.
                uploadControl.Visibility = Visibility.Collapsed;
                WriteLines("processs", "uploadfilePath", "Transaction_SaveInstructionVerifyAsync started" + currInstVerifyParam.CFILENAME);
                // The handler is attached before the async call so the completion cannot be
                // missed; it is removed first so repeated uploads never stack it.
                Transaction.SaveInstructionVerifyCompleted -= new EventHandler<SaveInstructionVerifyCompletedEventArgs>(Transaction_SaveInstructionVerifyCompleted);
                Transaction.SaveInstructionVerifyCompleted += new EventHandler<SaveInstructionVerifyCompletedEventArgs>(Transaction_SaveInstructionVerifyCompleted);
                // The parameters are serialized with Decompressor, the same helper the completion
                // handlers use to deserialize results, and the request carries the toolbar's
                // current form state.
                Transaction.SaveInstructionVerifyAsync(Decompressor.Serialize(currInstVerifyParam), ButtonControl.GetCurrentFormState());
            }
        }

        private void WriteLines(string process, string fileName, string line1)
        {
            // Builds each log line as the process name, the date as dd/MM/yyyy, the time, then " ;
            // FileName : " followed by the message text.
            string logLine = process + " : " + DateTime.Today.Date.ToString("dd/MM/yyyy") + " " + " " + DateTime.Now.ToString("HH:mm:ss.ffs") + " ; FileName : " + line1;

            try
            {
                // The path is the application folder plus Log\DevLog_, the fileName argument, the
                // date as dd-MM-yyyy and ".txt", so each name gets one file per day. Lines are
                // appended, and FileShare.ReadWrite lets other writers keep the file open at the
                // same time.
                using (StreamWriter file = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + @"Log\DevLog_" + fileName + DateTime.Today.Date.ToString("dd-MM-yyyy") + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
                {
                    // A missing Log folder raises DirectoryNotFoundException, which is an
                    // IOException, so it is swallowed along with access errors and logging never
                    // stops the upload. Other exception types still propagate.
                    file.WriteLine(logLine);
                    file.Close();
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
