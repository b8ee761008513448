/*
 * A WPF screen for verifying or re-verifying closure instructions. It loads instruction rows from
 * the transactions service into a DevExpress grid and lets the user tick them, with every row of
 * the same client BO ID ticked together. It blocks users from editing rows they made or checked,
 * then sends the ticked rows back as CSV lines. The window type is fixed in the constructor, and
 * the line type the user checks sets `mMandateType`; together these two values shape every request
 * this screen sends. Each service call subscribes its completed handler just before the call, and
 * the handler unsubscribes itself. For some depository IDs, Save first uploads the CSV as a file,
 * and the save request is sent only from the upload-completed handler, which reads the file name
 * kept in `UploadFileName`.
 */
using System;
using System.Collections;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using System.Collections.Generic;
using System.Linq;
using AppControls;
using System.Collections.ObjectModel;
using BelmeRa.Model.Transactions;


namespace BelmeRa.Transactions.Instructions
{
    using MastersInstructions = BelmeRa.Model.Masters.Instructions;

    /// <summary>
    /// Interaction logic for BoClosureInstructionVerify.xaml
    /// </summary>
    public partial class BoClosureInstructionVerify : BaseControl, IBaseControl
    {
        /// <summary>
        /// Fixes the window type for the life of the control and sets the initial search criteria
        /// as the DataContext, so bound fields edit that object directly.
        /// </summary>
        public BoClosureInstructionVerify(WindowType vWindowType)
        {

            InitializeComponent();
            mOperationType = vWindowType;
            mTransactionsClient = ServiceFactory.GetTransactionsSrvClient();
            // COPTION is chosen three ways. `PayinInstructionVerifyEx` gets its own value,
            // `ClosureInstructionVerify` gets another, and every other window type shares a third.
            BoClosureInstructionVerifyData = mOperationType == WindowType.PayinInstructionVerifyEx ?
                                                             new BoClosureInstructionVerifySC() { NFIRMNUMBER = DefaultValue.FirmNumber, COPTION = A.cfe94212e3(54300) } :
                                                             new BoClosureInstructionVerifySC() { NFIRMNUMBER = DefaultValue.FirmNumber, COPTION = mOperationType == WindowType.ClosureInstructionVerify ? A.cfe94212e3(22273) : A.cfe94212e3(57219) };
            // Goes through the write-only setter, so the tile shows a count of 0 before anything
            // is loaded.
            TotalRecords = 0;

        }

        #region variables
        private TransactionsRef.TransactionsSrvClient mTransactionsClient;
        /// <summary>
        /// Keeps the enum's default value until a line type is checked. It decides CMAINOPTION, the
        /// NFILETYPE of saves, and which line column `Gui(false)` disables.
        /// </summary>
        private MastersInstructions mMandateType;
        #endregion variables

        #region Properties

        private WindowType mOperationType;

        /// <summary>
        /// Write-only; the count is never stored, only formatted into the tile label.
        /// </summary>
        private int TotalRecords
        {
            set
            {
                tileTotalRecordsVal.Content = string.Format(A.cfe94212e3(23701), value);

            }
        }

        /// <summary>
        /// The criteria object is the control's DataContext. The getter returns null if the
        /// DataContext holds anything else, and setting it rebinds every field to the new object.
        /// </summary>
        private BoClosureInstructionVerifySC BoClosureInstructionVerifyData
        {
            get
            {
                return DataContext as BoClosureInstructionVerifySC;
            }
            set
            {
                DataContext = value;
            }
        }

        #endregion Properties

        #region Private Properties
        /// <summary>
        /// Returns null when the grid's ItemsSource is not an `ObservableCollection` of rows, for
        /// example before the first load.
        /// </summary>
        private ObservableCollection<BoClosureInstructionVerifySC> GridDataSource
        {
            get
            {
                return DgvInstructionList.ItemsSource as ObservableCollection<BoClosureInstructionVerifySC>;
            }
            set
            {
                DgvInstructionList.ItemsSource = value;
            }
        }
        #endregion Private Properties


        #region Service Call
        #endregion Service Call

        #region Private Methods
        #region Save To File
        /// <summary>
        /// Builds one line from the given name, today's date, the current time and the data, then
        /// appends it to a file in a subfolder of the application base directory. The file name
        /// includes today's date, so each folder gets one file per day. `FileMode.Append` creates
        /// the file if it is missing, but `File.Open` throws if the folder does not exist.
        /// </summary>
        private void SaveToFile(string fileName, string FolderName, string data)
        {
            String row = fileName + A.cfe94212e3(52735) + DateTime.Today.ToString(A.cfe94212e3(38445)) + A.cfe94212e3(48800) + DateTime.Now.ToString(A.cfe94212e3(38693)) + A.cfe94212e3(55035) + data;
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + A.cfe94212e3(48853) + FolderName + A.cfe94212e3(55522) + DateTime.Today.ToString(A.cfe94212e3(24036)) + A.cfe94212e3(31509), System.IO.FileMode.Append, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite)))
            {
                sw.WriteLine(row);
                sw.Close();
            }
        }
        #endregion Save To File
        /// <summary>
        /// Shared between Save and `UploadControl_FileUploadCompleted`. The name sent to the server
        /// after an upload must be the same one handed to the uploader.
        /// </summary>
        private string UploadFileName = string.Empty;

        /// <summary>
        /// Formats the current time together with a new GUID, so each call yields a different name.
        /// It stores the name in `UploadFileName` as well as returning it.
        /// </summary>
        private string GetFileName()
        {

            UploadFileName = String.Format(A.cfe94212e3(72201), DateTime.Now, Guid.NewGuid().ToString() + A.cfe94212e3(34309));
            return UploadFileName;

        }

        #region MyMethods

        /// <summary>
        /// `Gui(false)` locks the criteria after data is loaded but disables only the line column
        /// that matches the current mandate type. For example, with `BuybackTenderClosure`
        /// selected, `cols_Buyback` is disabled and `cols_SecuritiesLending` keeps its state.
        /// `Gui(true)` re-enables both columns.
        /// </summary>
        private void Gui(bool vVal)
        {
            if (!vVal)
            {
                if (mMandateType == MastersInstructions.BuybackTenderClosure)
                {
                    cols_Buyback.IsEnabled = vVal;
                }
                if (mMandateType == MastersInstructions.GSECClosure)
                {
                    cols_SecuritiesLending.IsEnabled = vVal;
                }
            }
            else
            {
                cols_SecuritiesLending.IsEnabled = vVal;
                cols_Buyback.IsEnabled = vVal;
            }

            cobVerificationTypeval.IsEnabled = vVal;
            dtpExecutionDateVal.IsEnabled = vVal;


        }
        /// <summary>
        /// Despite its name, builds one CSV line per selected grid row and joins them with
        /// newlines. The result becomes CFILENAME in Save, either as the upload content or sent
        /// inline. An empty selection yields an empty string, which Validate rules out beforehand.
        /// </summary>
        private string GetWhereCondition()
        {
            string condition = string.Empty;
            IList<BoClosureInstructionVerifySC> selectedRow = DgvInstructionListView.GetSelectedRows<BoClosureInstructionVerifySC>();

            // The field order here is the column layout the receiving side gets. The execution
            // date uses the same format argument as the date written by SaveToFile.
            condition = string.Join(Environment.NewLine, selectedRow.Select((i) => MyMethods.GetCSV(A.cfe94212e3(48885), i.CCLIENTBOID, i.DEXECUTIONDATE.ToString(A.cfe94212e3(38445)), i.CISINCODE, i.CISINSHORTNAME, i.NQUANTITY, i.CEXCHANGEID, i.CMARKETTYPEDESC, i.CSETTLEMENTTYPE, i.CCOUNTERDPID, i.CCOUNTERBOID, i.NCLOSINGRATE, i.NVALUE, i.CSTATUSFLAG, i.CMAKER, i.CPOAINSTRUCTION, i.NTRANSACTION, i.NSUBTRANSACTION, i.CREVERIFY, i.CCLIENTNAME, i.CCHECKER, i.NFIRMNUMBER, i.NENTRYMETHOD, i.NIMPBATCHNO, i.CSERIALNO, A.cfe94212e3(45477))));
            return condition;
        }
        #endregion MyMethods
        #endregion Private Methods

        #region Line Event Handlers
        /// <summary>
        /// Acts only when a line is checked; unchecking is ignored, so `mMandateType` keeps the
        /// last checked type.
        /// </summary>
        private void LineType_CheckChanged(MyLine vLine, bool vIsChecked)
        {
            if (vIsChecked)
            {
                mMandateType = MyMethods.ToEnum<MastersInstructions>(vLine.Tag);

                if (BoClosureInstructionVerifyData != null)
                {
                    // Only two main options exist: one for buyback tender closure and one for
                    // every other mandate type.
                    BoClosureInstructionVerifyData.CMAINOPTION = mMandateType == BelmeRa.Model.Masters.Instructions.BuybackTenderClosure ? A.cfe94212e3(39605) : A.cfe94212e3(21527);
                }
            }
        }
        #endregion Line Event Handlers

        #region Grid Events

        /// <summary>
        /// Cancels the cell editor for rows the current user may not act on. In verify mode, the
        /// maker cannot edit their own rows. In the other modes, neither the maker nor the checker
        /// can. Names are compared case-insensitively through `ToUpper`.
        /// </summary>
        private void DgvInstructionListView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            BoClosureInstructionVerifySC rowData = e.Row as BoClosureInstructionVerifySC;
            if (rowData == null)
                return;

            if (mOperationType == WindowType.ClosureInstructionVerify)
            {
                if (rowData.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                {
                    e.Cancel = true;
                    e.Handled = true;
                }
            }
            else
            {
                if (rowData.CMAKER.ToUpper() == User.Current.LoginName.ToUpper() || rowData.CCHECKER.ToUpper() == User.Current.LoginName.ToUpper())
                {
                    e.Cancel = true;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// When the tracked column changes, the new value is copied to every row with the same
        /// CCLIENTBOID, so a client's instructions are ticked or unticked as a group.
        /// </summary>
        private void DgvInstructionListView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == A.cfe94212e3(31071))
            {
                BoClosureInstructionVerifySC rowData = e.Row as BoClosureInstructionVerifySC;
                if (rowData == null)
                    return;

                // Detached while other rows are updated and reattached at the end, so this handler
                // does not run for the changes it makes itself.
                DgvInstructionListView.CellValueChanged -= DgvInstructionListView_CellValueChanged;

                if (mOperationType == WindowType.ClosureInstructionVerify)
                {
                    if (rowData.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                    {
                        // In verify mode, rows of the same client made by the current user are
                        // skipped. For example, if a client has three rows and one was made by
                        // this user, only the other two take the new value.
                        foreach (BoClosureInstructionVerifySC i in GridDataSource)
                        {
                            if (i.CCLIENTBOID == rowData.CCLIENTBOID)
                            {
                                if (i.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                                {
                                    i.Metadata = (bool)e.Value;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A user ticking a row they made has the tick forced back to false.
                        rowData.Metadata = false;
                    }
                }
                else
                {
                    // In the re-verify branch, only the clicked row is checked against maker and
                    // checker. If it passes, every row of that client takes the value whatever its
                    // maker or checker.
                    if (rowData.CMAKER.ToUpper() != User.Current.LoginName.ToUpper() && rowData.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper())
                    {
                        foreach (BoClosureInstructionVerifySC i in GridDataSource)
                        {
                            if (i.CCLIENTBOID == rowData.CCLIENTBOID)
                            {
                                i.Metadata = (bool)e.Value;
                            }
                        }
                    }
                    else
                    {
                        rowData.Metadata = false;
                    }
                }

                DgvInstructionListView.CellValueChanged += DgvInstructionListView_CellValueChanged;
            }
        }

        /// <summary>
        /// Copies the focused row's client name and serial number into the criteria object. The
        /// save handler later clears these two fields.
        /// </summary>
        private void DgvInstructionList_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                BoClosureInstructionVerifySC rowData = e.NewItem as BoClosureInstructionVerifySC;
                BoClosureInstructionVerifyData.CCLIENTNAME = rowData.CCLIENTNAME;
                BoClosureInstructionVerifyData.CSERIALNO = rowData.CSERIALNO;
            }
        }


        #endregion Grid Events



        #region _TransactionsService_Events

        /// <summary>
        /// Builds a separate request with its own COPTION, the current mandate's main option and
        /// the criteria's issue date. The user-state tag lets the shared completed handler tell
        /// this call apart from Refresh.
        /// </summary>
        private void TileViewPending_Click(object sender, EventArgs e)
        {
            IsLoading = true;
            BoClosureInstructionVerifySC paginCondition = new BoClosureInstructionVerifySC() { NFIRMNUMBER = DefaultValue.FirmNumber, COPTION = A.cfe94212e3(23388) };
            paginCondition.CMAINOPTION = mMandateType == MastersInstructions.BuybackTenderClosure ? A.cfe94212e3(39605) : A.cfe94212e3(21527);

            paginCondition.DDATEOFISSUE = BoClosureInstructionVerifyData.DDATEOFISSUE;
            BoClosureInstructionVerifySC request = paginCondition;
            // The handler removes itself on completion, so each call must add it again. One
            // subscription matches one call.
            mTransactionsClient.GetBoClosureInstVerifyReVerifyDataCompleted += _TransactionsSrvClient_GetBoClosureInstVerifyReVerifyDataCompleted;
            mTransactionsClient.GetBoClosureInstVerifyReVerifyDataAsync(request, A.cfe94212e3(50780));
        }


        /// <summary>
        /// Handles both Refresh and the pending query. Refresh passes no user state, which
        /// `Convert.ToString` turns into an empty string, so it takes the else branch and fills the
        /// grid.
        /// </summary>
        private void _TransactionsSrvClient_GetBoClosureInstVerifyReVerifyDataCompleted(object sender, TransactionsRef.GetBoClosureInstVerifyReVerifyDataCompletedEventArgs e)
        {
            mTransactionsClient.GetBoClosureInstVerifyReVerifyDataCompleted -= _TransactionsSrvClient_GetBoClosureInstVerifyReVerifyDataCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, vFocusedElement: null);
                return;
            }
            ListContainer listCont = Decompressor.DeSerialize<ListContainer>(e.Result);
            if (Convert.ToString(e.UserState).Equals(A.cfe94212e3(50780)))
            {
                // Reads only the first list in the deserialized container.
                IList pendingData = listCont.GetSourceOfType<List<BoClosureInstructionVerifySC>>(0);

                if (pendingData != null && pendingData.Count > 0)
                {
                    InstructionPendingDialog dialog = new InstructionPendingDialog(pendingData);
                }
                else
                    ShowInformation(A.cfe94212e3(27160));
            }
            else
            {
                Gui(false);
                // Locks the criteria first, so they cannot be changed while the grid shows data
                // loaded for them.
                GridDataSource = listCont.GetSourceOfType<List<BoClosureInstructionVerifySC>>(0).ToObservableCollection();
                TotalRecords = GridDataSource == null ? 0 : GridDataSource.Count;
            }
            IsLoading = false;
        }


        /// <summary>
        /// After a successful save, unlocks the criteria, clears the client name and serial number,
        /// and drops the saved rows from the grid.
        /// </summary>
        private void _TransactionsSrvClient_SaveBoClosureInstVerifyReVerifyDataCompleted(object sender, TransactionsRef.SaveBoClosureInstVerifyReVerifyDataCompletedEventArgs e)
        {
            mTransactionsClient.SaveBoClosureInstVerifyReVerifyDataCompleted -= _TransactionsSrvClient_SaveBoClosureInstVerifyReVerifyDataCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, vFocusedElement: null);
                return;
            }
            Gui(true);
            BoClosureInstructionVerifyData.CCLIENTNAME = null;
            BoClosureInstructionVerifyData.CSERIALNO = null;
            // Assumes the grid selection is still the set of rows that Save turned into CSV.
            DgvInstructionListView.RemoveSelectedRows<BoClosureInstructionVerifySC>();
            TotalRecords = GridDataSource == null ? 0 : GridDataSource.Count;
            base.ShowSavedSuccessfully(e.Result);
            IsLoading = false;
        }
        #endregion _TransactionsService_Events



        #region IBaseControl

        #region Function Implementations
        /// <summary>
        /// Sends the live criteria object, with no user state, so the completed handler loads the
        /// results into the grid.
        /// </summary>
        public bool Refresh()
        {
            IsLoading = true;
            mTransactionsClient.GetBoClosureInstVerifyReVerifyDataCompleted += _TransactionsSrvClient_GetBoClosureInstVerifyReVerifyDataCompleted;
            mTransactionsClient.GetBoClosureInstVerifyReVerifyDataAsync(BoClosureInstructionVerifyData);
            return true;
        }

        /// <summary>
        /// Chooses between two paths by `Company.Current.NDPID`. For the four listed IDs, the CSV
        /// is uploaded as a file and the save call waits for the upload to complete. Every other ID
        /// sends the CSV text inline in CFILENAME straight away.
        /// </summary>
        public bool Save()
        {
            if (Company.Current.NDPID == 25100 ||
                Company.Current.NDPID == 56600 ||
                Company.Current.NDPID == 101500 ||
                Company.Current.NDPID == 13300)
            {
                // NFILETYPE is 5 for buyback tender closure and 4 otherwise. The login name goes
                // into CCHEKER in verify mode and into CRECHEKER in re-verify mode. In
                // `PayinInstructionVerifyEx` both stay empty and COPTION takes the non-verify
                // value. In this branch `saveData` only supplies the CSV for the upload.
                BoClosureInstructionVerifySCParam saveData = new BoClosureInstructionVerifySCParam()
                {
                    NFIRMNUMBER = BoClosureInstructionVerifyData.NFIRMNUMBER,
                    NFILETYPE = mMandateType == MastersInstructions.BuybackTenderClosure ? 5 : 4,
                    COPTION = mOperationType == WindowType.ClosureInstructionVerify ? A.cfe94212e3(22273) : A.cfe94212e3(57219),
                    CCHEKER = mOperationType == WindowType.ClosureInstructionVerify ? User.Current.LoginName.ToUpper() : "",
                    CRECHEKER = mOperationType == WindowType.ClosureInstructionVerifyReVerify ? User.Current.LoginName.ToUpper() : "",
                    CFILENAME = GetWhereCondition()
                };

                // Appends a line to the dated file under the application folder before the upload
                // starts.
                SaveToFile(A.cfe94212e3(24825), A.cfe94212e3(24831), A.cfe94212e3(53996));

                UploaderControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri(A.cfe94212e3(21098));
                UploaderControl.Visibility = System.Windows.Visibility.Visible;
                // Creates a fresh name for each save and keeps it in the field for the
                // upload-completed handler.
                UploadFileName = string.Empty;
                UploadFileName = GetFileName();
                // Queues the CSV text under the generated name.
                UploaderControl.AddItem(saveData.CFILENAME, UploadFileName, true);
            }
            else
            {
                BoClosureInstructionVerifySCParam saveData = new BoClosureInstructionVerifySCParam()
                {
                    NFIRMNUMBER = BoClosureInstructionVerifyData.NFIRMNUMBER,
                    NFILETYPE = mMandateType == MastersInstructions.BuybackTenderClosure ? 5 : 4,
                    COPTION = mOperationType == WindowType.ClosureInstructionVerify ? A.cfe94212e3(22273) : A.cfe94212e3(57219),
                    CCHEKER = mOperationType == WindowType.ClosureInstructionVerify ? User.Current.LoginName.ToUpper() : "",
                    CRECHEKER = mOperationType == WindowType.ClosureInstructionVerifyReVerify ? User.Current.LoginName.ToUpper() : "",
                    CFILENAME = GetWhereCondition()
                };

                // IsLoading is set here only for the inline path; the upload path sets it in the
                // upload-completed handler.
                IsLoading = true;
                mTransactionsClient.SaveBoClosureInstVerifyReVerifyDataCompleted += _TransactionsSrvClient_SaveBoClosureInstVerifyReVerifyDataCompleted;
                mTransactionsClient.SaveBoClosureInstVerifyReVerifyDataAsync(saveData.Serialize());
            }
            return true;
        }

        /// <summary>
        /// Save requires loaded grid data and at least one selected row; otherwise an information
        /// message is shown.
        /// </summary>
        public bool Validate()
        {
            if (GridDataSource == null || DgvInstructionListView.GetSelectedRows<BoClosureInstructionVerifySC>().Count == 0)
            {
                ShowInformation(A.cfe94212e3(33086));
                return false;
            }
            return true;
        }
        public bool Cancel() => true;
        /// <summary>
        /// Unlocks the criteria, empties the grid and replaces the criteria object, which rebinds
        /// every field, then moves focus.
        /// </summary>
        public bool Clear()
        {
            Gui(true);
            GridDataSource = new ObservableCollection<BoClosureInstructionVerifySC>();
            BoClosureInstructionVerifyData = new BoClosureInstructionVerifySC() { NFIRMNUMBER = DefaultValue.FirmNumber, COPTION = mOperationType == WindowType.ClosureInstructionVerify ? A.cfe94212e3(22273) : A.cfe94212e3(57219) };
            BoClosureInstructionVerify.SetFocus(DefaultFocusableControl);
            return true;
        }
        #endregion Function Implementations

        #region Properties Implementations
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Aborts the service client, detaches every event handler attached elsewhere, and releases
        /// the control references.
        /// </summary>
        public void Dispose()
        {
            if (mTransactionsClient != null)
            {
                mTransactionsClient.Abort();
            }

            cols_SecuritiesLending.CheckChanged -= LineType_CheckChanged;
            cols_Buyback.CheckChanged -= LineType_CheckChanged;


            DgvInstructionListView.ShowingEditor -= DgvInstructionListView_ShowingEditor;
            DgvInstructionListView.CellValueChanged -= DgvInstructionListView_CellValueChanged;
            DgvInstructionList.CurrentItemChanged -= DgvInstructionList_CurrentItemChanged;

            tileView.Click -= TileViewPending_Click;

            cobVerificationTypeval = null;
            dtpExecutionDateVal = null;
            txtCSERIALNOVal = null;
            txtCCLIENTNAMEVal = null;
            DgvInstructionListView = null;
            DgvInstructionList = null;
            tileTotalRecordsVal = null;
            tileView = null;
        }

        /// <summary>
        /// Besides returning the title, switches the grid's row template by window type. The
        /// re-verify and payin types share a template, and the default case leaves the template
        /// unchanged.
        /// </summary>
        public string GetTitle()
        {
            switch (mOperationType)
            {
                case WindowType.ClosureInstructionVerify:
                    DgvInstructionListView.DataRowTemplate = Resources[A.cfe94212e3(57245)] as System.Windows.DataTemplate;
                    return A.cfe94212e3(42955);
                case WindowType.ClosureInstructionVerifyReVerify:
                    DgvInstructionListView.DataRowTemplate = Resources[A.cfe94212e3(57362)] as System.Windows.DataTemplate;
                    return A.cfe94212e3(42919);
                case WindowType.PayinInstructionVerifyEx:
                    DgvInstructionListView.DataRowTemplate = Resources[A.cfe94212e3(57362)] as System.Windows.DataTemplate;
                    return A.cfe94212e3(57437);
                default:
                    return A.cfe94212e3(23832);
            }
        }

        public Operations GetCRUDControl()
        {
            return operation;
        }

        /// <summary>
        /// Connects the toolbar's refresh, cancel, save, validate and clear actions to this
        /// control's methods.
        /// </summary>
        public void IntializeCRUD()
        {
            operation.RefreshFunc = Refresh;
            operation.CancelFunc = Cancel;
            operation.SaveFunc = Save;
            operation.ValidateFunc = Validate;
            operation.ClearFunc = Clear;
        }

        /// <summary>
        /// Focus order: the line column when adding new. Otherwise the verification combo is chosen
        /// only if it is enabled and the company is multi-DP. For example, with the combo enabled
        /// but a single DP, the code falls through to the date picker if it is enabled, and to the
        /// line column last.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (operation.CurrFormState == FormStates.AddingNew)
                    return cols_SecuritiesLending.FocusableControl;

                else if (cobVerificationTypeval.IsEnabled)
                    if (Company.IsMultiDP)
                        return cobVerificationTypeval;

                if (dtpExecutionDateVal.IsEnabled)
                    return dtpExecutionDateVal;

                return cols_SecuritiesLending.FocusableControl;
            }
        }

        #endregion Properties Implementations
        #endregion IBaseControl

        /// <summary>
        /// Sends the same save parameters Save would build, but CFILENAME carries the uploaded
        /// file's name instead of the CSV text. It then hides the uploader, and the result arrives
        /// in the shared save handler.
        /// </summary>
        void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            var data = new BoClosureInstructionVerifySCParam()
            {
                NFIRMNUMBER = BoClosureInstructionVerifyData.NFIRMNUMBER,
                NFILETYPE = mMandateType == MastersInstructions.BuybackTenderClosure ? 5 : 4,
                COPTION = mOperationType == WindowType.ClosureInstructionVerify ? A.cfe94212e3(22273) : A.cfe94212e3(57219),
                CCHEKER = mOperationType == WindowType.ClosureInstructionVerify ? User.Current.LoginName.ToUpper() : "",
                CRECHEKER = mOperationType == WindowType.ClosureInstructionVerifyReVerify ? User.Current.LoginName.ToUpper() : "",
                CFILENAME = UploadFileName
            };

            IsLoading = true;
            mTransactionsClient.SaveBoClosureInstVerifyReVerifyDataCompleted += _TransactionsSrvClient_SaveBoClosureInstVerifyReVerifyDataCompleted;
            mTransactionsClient.SaveBoClosureInstVerifyReVerifyDataAsync(data.Serialize());
            UploaderControl.Visibility = System.Windows.Visibility.Hidden;
        }
    }
}
