/*
 * Event handlers and interface members for a WPF instruction-verification screen. Two service
 * completions deserialize compressed results: the instruction list fills the main grid and toggles
 * the Save command, and the holding rows fill a second grid with a balance computed against the
 * selected instruction. The BaseControl members set the title and grid row template from
 * CurrWindowType, connect cmdVerification's callbacks, pick the default focus and tear down in
 * Dispose. An upload-completion handler sends a save request with cFilename for four NDPID values,
 * and every step writes to a daily log file.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;

using AppControls;

using DevExpress.Xpf.Grid;

using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;

namespace BelmeRa.Transactions.Instructions
{
    public partial class InstructionVerify : BaseControl, IBaseControl
    {
        #region Variables



        /// <summary>
        /// File name copied into SaveInstVerifyParamSC.CFILENAME when an upload completes; whatever
        /// it holds at that moment is sent, null included.
        /// </summary>
        private string cFilename;

        #endregion

        #region Events

        /// <summary>
        /// Handles the instruction list returned by the service. It either shows a "none found"
        /// message or a pending-upload dialog, or else loads the rows into CurrInstructionVerify.
        /// </summary>
        void mClient_GetInstructionVerifyCompleted(object sender, GetInstructionVerifyCompletedEventArgs e)
        {
            // Cleared first so the loading state ends even when the error branch returns early.
            IsLoading = false;

            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // Only a null result counts as "no data"; an empty list goes to the else branch and
            // still enables Save.
            List<InstructionVerifySC> InstructionVerifyList = Decompressor.DeSerialize<List<InstructionVerifySC>>(e.Result);

            if (InstructionVerifyList == null)
            {
                string title = string.Empty;

                // Window types not listed here, such as FreezeVerify, leave title empty, so the
                // message reads "There are no  <type>(s) Found...".
                switch (CurrWindowType)
                {
                    case WindowType.InstructionVerify: { title = "verify"; break; }
                    case WindowType.InstructionVerifyAmend: { title = "amend"; break; }
                    case WindowType.InstructionVerifyFund: { title = "verify"; break; }
                    case WindowType.InstructionVerifyReject: { title = "reject"; break; }
                }

                this.cmdVerification.SetEnable(ButtonType.Save, false);
                // For InstructionVerifyAmend the message becomes "There are no amend
                // <CurrInstructionType>(s) Found for specified period."
                this.ShowInformation(String.Format("There are no {0} {1}(s) Found for specified period.", title, CurrInstructionType));
                // A fresh empty collection replaces the previous rows so stale data is not left
                // bound.
                CurrInstructionVerify = new ObservableCollection<InstructionVerifySC>();
                MyControlManager.IsEnabled(this, "dgvVerifyInstructionView", true);
            }
            else
            {
                if (e.UserState != null)
                {
                    // This state string marks a pending-upload request; those rows go to a modal
                    // dialog and the grid and Save state are left unchanged.
                    if (Convert.ToString(e.UserState) == "Pending to Upload")
                    {
                        InstructionPendingDialog mInstructionPendingDialog = new InstructionPendingDialog(InstructionVerifyList);
                        mInstructionPendingDialog.ShowDialog();
                        return;
                    }
                    
                }


                // The grid view gets false when rows load and true in the empty branch above.
                MyControlManager.IsEnabled(this, "dgvVerifyInstructionView", false);
                this.cmdVerification.SetEnable(ButtonType.Save, true);
                CurrInstructionVerify = InstructionVerifyList.ToObservableCollection();
                // Runs after CurrInstructionVerify has been replaced, so it works on the newly
                // loaded rows.
                CloneInstruction();
            }
        }

        void Transaction_GetVerifyHoldingDetailsCompleted(object sender, GetVerifyHoldingDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            List<InstructionVerifyHoldingSC> InstructionVerifyHoldingList = Decompressor.DeSerialize<List<InstructionVerifyHoldingSC>>(e.Result);

            if (InstructionVerifyHoldingList != null)
            {
                InstructionVerifySC InstructionVerifySC = dgvVerifyInstruction.SelectedItem as InstructionVerifySC;

                if (InstructionVerifyHoldingList.Count > 0 && InstructionVerifySC != null)
                {
                    // Only the first holding row gets a balance: holding 100 and instruction
                    // quantity 30 give NBALANCE 70. If no row is selected, NBALANCE is left as
                    // deserialized.
                    InstructionVerifyHoldingList[0].NBALANCE = InstructionVerifyHoldingList[0].NHOLDINGQTY - InstructionVerifySC.NQUANTITY;
                }
            }

            dgvHoldingDetails.ItemsSource = InstructionVerifyHoldingList;
        }


        #endregion

        #region BaseControl Implementation

        /// <summary>
        /// No backstage control is supplied for this screen.
        /// </summary>
        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// No Excel parameters are supplied; callers receive null.
        /// </summary>
        public Object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Releases the service client and UI references. Once it has run, the nulled fields cannot
        /// be used, so no handler or member that reads them may run afterwards.
        /// </summary>
        public void Dispose()
        {
            if (mClient != null)
            {
                // The client is aborted before its completion handlers are detached and the
                // reference is dropped.
                mClient.Abort();

                mClient.GetVerifyHoldingDetailsCompleted -= new EventHandler<GetVerifyHoldingDetailsCompletedEventArgs>(Transaction_GetVerifyHoldingDetailsCompleted);

                mClient.GetInstructionVerifyCompleted -= new EventHandler<GetInstructionVerifyCompletedEventArgs>(mClient_GetInstructionVerifyCompleted);
                mClient.SaveInstructionVerifyCompleted -= new EventHandler<SaveInstructionVerifyCompletedEventArgs>(Transaction_SaveInstructionVerifyCompleted);
                mClient.GetInstructionCMIDDetailsCompleted -= new EventHandler<GetInstructionCMIDDetailsCompletedEventArgs>(Transaction_GetInstructionCMIDDetailsCompleted);

                mClient.GetSettlementDetailsCompleted -= new EventHandler<GetSettlementDetailsCompletedEventArgs>(Transaction_GetSettlementDetailsCompleted);

                mClient = null;
            }

            chkBulkVerify.Checked -= new System.Windows.RoutedEventHandler(chkBulkVerify_Checked);
            chkBulkVerify.Unchecked -= new System.Windows.RoutedEventHandler(chkBulkVerify_Unchecked);

            TxtBranch.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(TxtBranch_SearchClicked);
            TxtBranch.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(TxtBranch_Validate);

            TxtFamily.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(TxtFamily_Validate);
            TxtFamily.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(TxtFamily_SearchClicked);

            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPane_RowSearchedClicked);

            rbtnConfirmation.CheckChanged -= new Action<MyLine, bool>(mControlBar_SelectAllSelected);
            rbtnTwo.CheckChanged -= new Action<MyLine, bool>(mControlBar_SelectAllSelected);
            rbtnThree.CheckChanged -= new Action<MyLine, bool>(mControlBar_SelectAllSelected);
            rbtnThree.CheckChanged -= new Action<MyLine, bool>(mControlBar_SelectAllSelected);

            dgvVerifyInstructionView.CellValueChanged -= new CellValueChangedEventHandler(DgvVerifyInstructionView_CellValueChanged);
            dgvVerifyInstructionView.GridSelectCheckBoxChanged -= new MyTableView.GridSelectCheckBoxChangedEventHandler(DgvVerifyInstructionView_GridSelectCheckBoxChanged);
            dgvVerifyInstructionView.RowDoubleClick -= new RowDoubleClickEventHandler(DgvVerifyInstructionView_RowDoubleClick);
            dgvVerifyInstructionView.ShowingEditor -= new ShowingEditorEventHandler(DgvVerifyInstructionView_ShowingEditor);
            dgvVerifyInstruction.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvVerifyInstruction_CurrentItemChanged);

            dgvVerifyInstructionView.CellValueChanging -= new CellValueChangedEventHandler(DgvVerifyInstructionView_CellValueChanging);
            dgvVerifyInstructionView.PreviewKeyPressed -= DgvVerifyInstructionView_PreviewKeyPressed;
            // Checked because the reject dialog is only subscribed once it has been created.
            if (mInstructionVerifyRejectDialog != null)
            {
                mInstructionVerifyRejectDialog.Closed -= new EventHandler(mInstructionVerifyRejectDialog_Closed);
            }


            // ItemsSource is cleared while the grid reference is still valid, before the field
            // itself is nulled.
            dgvVerifyInstruction.ItemsSource = null;
            dgvVerifyInstructionView = null;
            dgvVerifyInstruction = null;

            btnFirmSelection.ItemsSource = null;
            btnFirmSelection = null;

            dgvHoldingDetails.ItemsSource = null;
            c6e4af83420e9544828e4335974ec6eea = null;
            dgvHoldingDetails = null;

            chkBulkVerify = null;
            cb8d571cd04d7afb14c3bd9233ae62c29 = null;
            TxtBranch = null;
            txtSelectedBranchName = null;
            TxtFamily = null;
            txtSelectedFamilyName = null;
            ca01e8278b331950f0aaa9e666360cdac = null;
            txtTransaction = null;
            c95c10f59745142e69569bb683fd188a4 = null;
            c8c5d7dc9ad5dbb5ff8614b30d20a8cf7 = null;
            cb5bfe24fb65491ee029b4840af29b289 = null;
            txtTotal = null;
            c4270c10e1fa95b463be21ccde4e38d05 = null;
            c3b29a30f5fb378b18103e5d79b4d85f3 = null;

            // The radio buttons are re-enabled while their references are still valid; they are
            // nulled further down.
            rbtnOne.IsEnabled = true;
            rbtnThree.IsEnabled = true;
            rbtnTwo.IsEnabled = true;
            rbtnConfirmation.IsEnabled = true;

            c17d3550adee8e04dce74d884f17b072c = null;
            cf8e0f56696753e2403ada47c8051ac78 = null;
            ca12f99bb4fedc14b454a447b58e2c518 = null;
            c8370264614121b777f12adce66142912 = null;
            ce698467878c042330e7a5aff7dedccf2 = null;
            c2ec79d0f0340d05e28f27531dd3add01 = null;
            c906943816a55183f322b50f009abcedb = null;
            c9df8090717fdc8fa3b068949bcea42bf = null;
            cmdVerification = null;

            CurrInstructionVerifyParam = null;

            c69015e95c9b0fab0b99144f2feda650e = null;
            c3057c9e0a43bd3270cc710b207e72965 = null;
            c766261af85f60965869ccca995ddd61b = null;
            cdd69576d92b49a756f3ee39fd20ac097 = null;
            c87a51dbb1235d366fa20ee49860c5866 = null;
            c7b0b28a6d819354217b15935d98a302c = null;
            cf57d2a88f9fd6a3f10f281873bf4516e = null;
            c1c4f659d95be74eac5e3d11aebefdeaa = null;
            layoutControl = null;
            cb6952b70117eb83f1b390c2f55d250e7 = null;

            rbtnConfirmation = null;
            rbtnTwo = null;
            rbtnThree = null;
            rbtnOne = null;

            ucSignatures = null;
            c94e1c9895e693b37d2bd656ce4250664 = null;
            c3e5bd2d3c010d2dae77c90aa17edf90f = null;
            txtVerifyCount = null;
        }

        /// <summary>
        /// Returns the screen title and, as a side effect, sets the grid's DataRowTemplate from
        /// Resources. Because of that, the grid must already exist when this runs. The Verify, Fund
        /// and Freeze types use "rowItemVerify"; Amend, Reject and FreezeAmend use "rowItemAmend".
        /// </summary>
        public string GetTitle()
        {
            switch (CurrWindowType)
            {
                case WindowType.InstructionVerify:
                    {
                        dgvVerifyInstructionView.DataRowTemplate = Resources["rowItemVerify"] as DataTemplate;
                        return "Instruction Verify";
                    }
                case WindowType.InstructionVerifyAmend:
                    {
                        dgvVerifyInstructionView.DataRowTemplate = Resources["rowItemAmend"] as DataTemplate;
                        return "Instruction Amend";
                    }
                case WindowType.InstructionVerifyFund:
                    {
                        dgvVerifyInstructionView.DataRowTemplate = Resources["rowItemVerify"] as DataTemplate;
                        return "Instruction Verify";
                    }
                case WindowType.InstructionVerifyReject:
                    {
                        dgvVerifyInstructionView.DataRowTemplate = Resources["rowItemAmend"] as DataTemplate;
                        // Reject and FreezeAmend also switch which of two layout items is visible.
                        c906943816a55183f322b50f009abcedb.Visible = false;
                        ca12f99bb4fedc14b454a447b58e2c518.Visible = true;
                        return "Instruction Reject";
                    }
                case WindowType.FreezeVerify:
                    {
                        dgvVerifyInstructionView.DataRowTemplate = Resources["rowItemVerify"] as DataTemplate;
                        return "Freeze Verify";
                    }
                case WindowType.FreezeVerifyAmend:
                    {
                        dgvVerifyInstructionView.DataRowTemplate = Resources["rowItemAmend"] as DataTemplate;
                        c906943816a55183f322b50f009abcedb.Visible = false;
                        ca12f99bb4fedc14b454a447b58e2c518.Visible = true;
                        return "Freeze Amend";
                    }
                // Unknown window types return an empty title and leave the row template unchanged.
                default:
                    {
                        return string.Empty;
                    }
            }
        }

        public Operations GetCRUDControl()
        {
            return cmdVerification;
        }

        /// <summary>
        /// Connects cmdVerification's Refresh, Cancel, Save, Validate and Clear callbacks to this
        /// control; it must run before those commands are used.
        /// </summary>
        public void IntializeCRUD()
        {
            cmdVerification.RefreshFunc = Refresh;
            cmdVerification.CancelFunc = Cancel;
            cmdVerification.SaveFunc = Save;
            cmdVerification.ValidateFunc = Validate;
            cmdVerification.ClearFunc = Clear;
        }

        /// <summary>
        /// In View state focus goes to rbtnOne. Otherwise the order is: btnFirmSelection when
        /// enabled and the company is multi-DP, then the next control if enabled, then rbtnOne.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (this.cmdVerification.CurrFormState == FormStates.View)
                    return rbtnOne.FocusableControl;
                else
                {
                    if (btnFirmSelection.IsEnabled)
                    {
                        if (Company.IsMultiDP == true)
                            return btnFirmSelection;
                    }
                    if (cb8d571cd04d7afb14c3bd9233ae62c29.IsEnabled)
                        return cb8d571cd04d7afb14c3bd9233ae62c29;
                    else
                        return rbtnOne.FocusableControl;
                }
            }
        }
        #endregion

        #region UploadInstructionPDF
        /// <summary>
        /// Runs when an upload finishes. It logs the event and, only for the four NDPID values
        /// below, builds the save parameters from InstructionVerifyUpload and sends them
        /// asynchronously; for other values it only logs.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            WriteInFile("UploadInstructionPDF", "instructionPdfReadLog", "FileUploadCompleted");
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                SaveInstVerifyParamSC mSaveInstVerifyParamSC = new SaveInstVerifyParamSC();
                mSaveInstVerifyParamSC = InstructionVerifyUpload();

                mSaveInstVerifyParamSC.CFILENAME = cFilename;

                WriteInFile("UploadInstructionPDF", "instructionPdfReadLog", "Express pay start Intra started for 356b1" + mSaveInstVerifyParamSC.CFILENAME);
                // Removing before adding keeps exactly one subscription, so repeated uploads do
                // not run the save completion handler more than once per call.
                mClient.SaveInstructionVerifyCompleted -= new EventHandler<SaveInstructionVerifyCompletedEventArgs>(Transaction_SaveInstructionVerifyCompleted);
                mClient.SaveInstructionVerifyCompleted += new EventHandler<SaveInstructionVerifyCompletedEventArgs>(Transaction_SaveInstructionVerifyCompleted);
                // The parameters are serialized with Decompressor and sent along with the current
                // form state; the user state argument is null.
                mClient.SaveInstructionVerifyAsync(Decompressor.Serialize(mSaveInstVerifyParamSC), cmdVerification.GetCurrentFormState(), null);
            }
        }

        /// <summary>
        /// Appends one line to BaseDirectory\Error_Log\&lt;fileName&gt;&lt;dd_MM_yyyy&gt;.txt,
        /// giving one file per name per day. The line is the caption, the date as yyyyMMdd, the
        /// time as HH:mm:ss, then ":: " and the data.
        /// </summary>
        private void WriteInFile(string caption, string fileName, string data)
        {
            string logLine = caption + " " + DateTime.Today.ToString("yyyyMMdd") + " " + DateTime.Now.ToString("HH:mm:ss") + ":: " + data;
            string logPath = System.AppDomain.CurrentDomain.BaseDirectory + "\\Error_Log\\" + fileName + DateTime.Today.ToString("dd_MM_yyyy") + ".txt";

            try
            {
                // Append creates the file if it is missing but not the Error_Log folder. A missing
                // folder raises DirectoryNotFoundException, an IOException, and is caught below.
                // FileShare.ReadWrite lets other handles open the file at the same time.
                using (StreamWriter writer = new StreamWriter(System.IO.File.Open(logPath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
                {
                    writer.WriteLine(logLine);
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
        #endregion UploadInstructionPDF
    }
}
