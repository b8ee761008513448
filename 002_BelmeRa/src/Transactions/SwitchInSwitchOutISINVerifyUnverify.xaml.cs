/*
 * Screen for verifying or unverifying switch-in ISIN records, with the mode fixed by the window
 * type passed to the constructor. Refresh loads the list of records into the main grid. Picking a
 * row fetches that record's ISIN details into a second grid. Ticking the Verify cell is allowed
 * only for rows the current user may act on, and matching rows are marked. Save sends the selected
 * rows as CSV text, either straight to the transactions service or, for some depository ids, by
 * uploading a generated file first and saving once the upload completes.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.Transactions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace BelmeRa.Transactions
{
    public partial class SwitchInSwitchOutISINVerifyUnverify : BaseControl, IBaseControl
    {
        /// <summary>
        /// Fixed at construction; it picks the title, the hidden column, the row template, the
        /// COPTION code and which user-permission rule the Verify cell follows.
        /// </summary>
        private WindowType _CurrWindowType;
        private BelmeRa.TransactionsRef.TransactionsSrvClient _TransactionsSrvClient;
        /// <summary>
        /// Built by Save and read again by UploadControl_FileUploadCompleted, so on the upload path
        /// Save must run before the upload finishes.
        /// </summary>
        private BelmeRa.Model.Transactions.SwitchInSwitchOutISINVerifyUnverifyParam param;
        private string _csvfilepath = string.Empty;
        /// <summary>
        /// Generated file name for the current upload; UploadControl_FileUploadCompleted copies it
        /// into param.CFILENAME.
        /// </summary>
        private string csvFile = string.Empty;
        public SwitchInSwitchOutISINVerifyUnverify(WindowType vCurrWindowType)
        {
            InitializeComponent();
            _CurrWindowType = vCurrWindowType;
            _TransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            // Set after InitializeComponent because the property writes to PnlParam.DataContext;
            // the header starts at the current firm and the current time.
            SwitchInData = new BelmeRa.Model.Transactions.SwitchInSwitchOutISINVerifyUnverifySC() { NFIRMNUMBER = Company.CurrentFirmNumber, DSETUPDATE = DateTime.Now };
        }

        public BelmeRa.Model.Transactions.SwitchInSwitchOutISINVerifyUnverifySC SwitchInData
        {
            get { return this.PnlParam.DataContext as BelmeRa.Model.Transactions.SwitchInSwitchOutISINVerifyUnverifySC; }
            set { this.PnlParam.DataContext = value; }
        }
        public BelmeRa.Model.Transactions.SwitchInSwitchOutISINVerifyUnverifyISINDetails SwitchInISINData
        {
            get { return this.grpLayoutIsin.DataContext as BelmeRa.Model.Transactions.SwitchInSwitchOutISINVerifyUnverifyISINDetails; }
            set { this.grpLayoutIsin.DataContext = value; }
        }

        /// <summary>
        /// The setter also refreshes the total-count tile, showing 0 when the list is null.
        /// </summary>
        public ObservableCollection<BelmeRa.Model.Transactions.SwitchInSwitchOutISINVerifyUnverifySC> SwitchInDetails
        {
            get { return this.DgvVerifyDetails.ItemsSource as ObservableCollection<BelmeRa.Model.Transactions.SwitchInSwitchOutISINVerifyUnverifySC>; }
            set
            {
                this.DgvVerifyDetails.ItemsSource = value;
                if (value == null)
                    this.tileTotalCount.Content = 0;
                else
                    this.tileTotalCount.Content = value.Count;
            }
        }

        public List<BelmeRa.Model.Transactions.SwitchInSwitchOutISINVerifyUnverifyISINDetails> SwitchInISINDetails
        {
            get { return this.dgvSwitchinISINDetails.ItemsSource as List<BelmeRa.Model.Transactions.SwitchInSwitchOutISINVerifyUnverifyISINDetails>; }
            set
            {
                this.dgvSwitchinISINDetails.ItemsSource = value;
            }
        }
        public string COPTION
        {
            // "A" for the verify window and "B" for any other window type; it is sent to the
            // service on both load and save.
            get { return _CurrWindowType == WindowType.SWITCH_IN_ISIN_VERIFY_UNVERIFY ? "A" : "B"; }
        }
        #region Methods
        private void WriteToLogFile(string strFunctionName, string strFileName, string strErrorMessage)
        {
            // The entry has four lines: the function name, today's date as dd-MMM-yyyy, the
            // current time as HHmmss, and the message.
            string strLogData = strFunctionName + System.Environment.NewLine + Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd-MMM-yyyy") + System.Environment.NewLine + Convert.ToDateTime(DateTime.Now.ToString()).ToString("HHmmss") + System.Environment.NewLine + strErrorMessage;
            // Appends to Logs/<strFileName><dd-MMM-yyyy>.txt under the application base directory,
            // so each name gets one file per day; the Logs folder is not created here.
            StreamWriter writeLogData = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + @"Logs/" + strFileName + Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd-MMM-yyyy") + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite));
            writeLogData.WriteLine(strLogData);
            writeLogData.Close();
        }

        private string GetFilePath()
        {
            // Gives a 14-digit yyyyMMddHHmmss stamp directly followed by a new GUID and ".csv".
            // The value is kept in _csvfilepath and also returned.
            _csvfilepath = string.Format("{0}{1}", System.DateTime.Now.ToString("yyyyMMddHHmmss"), Guid.NewGuid().ToString() + ".csv");
            return _csvfilepath;
        }
        private void UpdateToBeVerifiedCount()
        {
            // Counts rows flagged CVERIFY "Y" whose maker is not the logged-in user. The login
            // comparison here is exact, unlike the upper-cased comparisons in the grid handlers.
            int cnt = 0;
            foreach (SwitchInSwitchOutISINVerifyUnverifySC tabledata in SwitchInDetails)
            {
                if (tabledata.CMAKER != User.Current.LoginName)
                {
                    if (tabledata.CVERIFY == "Y")
                        cnt = cnt + 1;
                }
            }
            tileTobeVerifiedCount.Content = cnt.ToString();
        }

        #endregion
        #region EventHandlers
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            IsLoading = true;
            // Swaps the CSV text that Save placed in CFILENAME for the generated upload name, so
            // the service receives a file name on this path.
            param.CFILENAME = csvFile;
            // A handler is attached for each request and removed again in the completed callback,
            // so repeated saves don't leave extra subscriptions behind.
            _TransactionsSrvClient.SaveSwitchInVerifyUnverfyDetailsCompleted += _TransactionsSrvClient_SaveSwitchInVerifyUnverfyDetailsCompleted;
            _TransactionsSrvClient.SaveSwitchInVerifyUnverfyDetailsAsync(param);

            // Hides the upload control after the upload; Save shows it again for the next upload.
            UploadControl.Visibility = System.Windows.Visibility.Collapsed;
        }


        private void DgvVerifyDetails_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                SwitchInSwitchOutISINVerifyUnverifySC selectedVerifyDetails = e.NewItem as SwitchInSwitchOutISINVerifyUnverifySC;
                // Shows the picked row in the parameter panel. A later Refresh then reads the firm
                // and date from this row.
                this.SwitchInData = selectedVerifyDetails;
                IsLoading = true;
                _TransactionsSrvClient.GetSwitchInVerifyUnverfyDetailsCompleted += _TransactionsSrvClient_GetSwitchInVerifyUnverfyDetailsCompleted;
                // Passes the row's reference number and then passes it again as a trailing value.
                // The completed handler reads that trailing value back as e.UserState; when it is
                // not empty, the result goes to the ISIN grid and not the main grid.
                _TransactionsSrvClient.GetSwitchInVerifyUnverfyDetailsAsync(selectedVerifyDetails.NFIRMNUMBER, selectedVerifyDetails.DSETUPDATE, _CurrWindowType == WindowType.SWITCH_IN_ISIN_VERIFY_UNVERIFY ? "A" : "B", selectedVerifyDetails.CSWITCHINREFNO, selectedVerifyDetails.CSWITCHINREFNO);
            }
        }

        private void DgvSwitchinISINDetails_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                SwitchInISINData = e.NewItem as BelmeRa.Model.Transactions.SwitchInSwitchOutISINVerifyUnverifyISINDetails;
            }
        }
        private void DgvVerifyDetailsView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            SwitchInSwitchOutISINVerifyUnverifySC _currModel = (e.Row) as SwitchInSwitchOutISINVerifyUnverifySC;
            // Skips the new-item row, which has no record to check.
            if (e.RowHandle == GridControl.NewItemRowHandle)
                return;
            if (e.Column.FieldName == "Verify")
            {
                SwitchInSwitchOutISINVerifyUnverifySC pcmUnverifyModel = e.Row as SwitchInSwitchOutISINVerifyUnverifySC;
                if (this._CurrWindowType == WindowType.SWITCH_IN_ISIN_VERIFY_UNVERIFY)
                {
                    // In verify mode a user may not tick their own entries (case-insensitive login
                    // match). The handler is detached while the cell is reset to false so that
                    // SetCellValue does not re-enter this method.
                    if (pcmUnverifyModel.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                    {
                        DgvVerifyDetailsView.CellValueChanged -= DgvVerifyDetailsView_CellValueChanged;
                        DgvVerifyDetails.SetCellValue(e.RowHandle, "Verify", false);
                        DgvVerifyDetails.RefreshData();
                        DgvVerifyDetailsView.CellValueChanged += DgvVerifyDetailsView_CellValueChanged;

                    }
                }
                else if (this._CurrWindowType == WindowType.SWITCH_IN_ISIN_UNVERIFY)
                {
                    // In unverify mode only the user recorded as checker may change the tick; any
                    // other user's change is reset to false the same way.
                    if (pcmUnverifyModel.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper())
                    {
                        DgvVerifyDetailsView.CellValueChanged -= DgvVerifyDetailsView_CellValueChanged;
                        DgvVerifyDetails.SetCellValue(e.RowHandle, "Verify", false);
                        DgvVerifyDetails.RefreshData();
                        DgvVerifyDetailsView.CellValueChanged += DgvVerifyDetailsView_CellValueChanged;
                    }
                }

                // Both branches apply the same update: every row with the same CSWITCHINREFNO as
                // the edited row gets CVERIFY "Y" or "N" and Metadata from e.Value. Rows that
                // share a reference number therefore toggle together.
                foreach (SwitchInSwitchOutISINVerifyUnverifySC tabledata in SwitchInDetails)
                {
                    if (tabledata.CMAKER.ToUpper() != User.Current.LoginName.ToUpper() && (Boolean)DgvVerifyDetails.GetCellValue(e.RowHandle, "Verify"))
                    {
                        if (tabledata.CSWITCHINREFNO == _currModel.CSWITCHINREFNO)
                        {
                            tabledata.CVERIFY = ((Boolean)e.Value) ? "Y" : "N";
                            tabledata.Metadata = (Boolean)e.Value;
                        }
                    }
                    else
                    {
                        if (tabledata.CSWITCHINREFNO == _currModel.CSWITCHINREFNO)
                        {
                            tabledata.CVERIFY = ((Boolean)e.Value) ? "Y" : "N";
                            tabledata.Metadata = (Boolean)e.Value;
                        }
                    }
                }
                // Recounts after the flags change so the to-be-verified tile matches the grid.
                UpdateToBeVerifiedCount();
            }
        }
        private void DgvVerifyDetailsView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            if (e.RowHandle == GridControl.NewItemRowHandle)
                return;
            // Applies the same user rules as the cell-change handler, but stops the editor from
            // opening so the tick cannot be changed at all.
            if (e.Column.FieldName == "Verify")
            {
                SwitchInSwitchOutISINVerifyUnverifySC pcmUnverifyModel = e.Row as SwitchInSwitchOutISINVerifyUnverifySC;
                if (this._CurrWindowType == WindowType.SWITCH_IN_ISIN_VERIFY_UNVERIFY)
                {
                    if (pcmUnverifyModel.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                    {
                        e.Cancel = true;
                        e.Handled = true;
                        return;
                    }
                }
                else if (this._CurrWindowType == WindowType.SWITCH_IN_ISIN_UNVERIFY)
                {
                    if (pcmUnverifyModel.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper())
                    {
                        e.Cancel = true;
                        e.Handled = true;
                    }
                }
            }
        }

        void _TransactionsSrvClient_GetSwitchInVerifyUnverfyDetailsCompleted(object sender, BelmeRa.TransactionsRef.GetSwitchInVerifyUnverfyDetailsCompletedEventArgs e)
        {
            _TransactionsSrvClient.GetSwitchInVerifyUnverfyDetailsCompleted -= _TransactionsSrvClient_GetSwitchInVerifyUnverfyDetailsCompleted;

            // On a service error all grids and the detail panel are cleared and the header returns
            // to the current firm and the current time.
            if (e.Error != null)
            {
                IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                SwitchInDetails = null;
                SwitchInISINDetails = null;
                SwitchInData = new BelmeRa.Model.Transactions.SwitchInSwitchOutISINVerifyUnverifySC() { NFIRMNUMBER = Company.CurrentFirmNumber, DSETUPDATE = DateTime.Now };
                SwitchInISINData = null;
            }
            else
            {
                IsLoading = false;
                var result = Decompressor.DeSerialize(e.Result);
                // Refresh sends no user state and so fills the main grid, which also resets the
                // total tile. A row pick sends the reference number and fills only the ISIN grid.
                if (string.IsNullOrEmpty(Convert.ToString(e.UserState)))
                {
                    SwitchInDetails = result.GetSourceOfType<List<SwitchInSwitchOutISINVerifyUnverifySC>>(0).ToObservableCollection();
                }
                else
                {
                    SwitchInISINDetails = result.GetSourceOfType<List<SwitchInSwitchOutISINVerifyUnverifyISINDetails>>(0);                    
                }
            }
        }

        void _TransactionsSrvClient_SaveSwitchInVerifyUnverfyDetailsCompleted(object sender, BelmeRa.TransactionsRef.SaveSwitchInVerifyUnverfyDetailsCompletedEventArgs e)
        {
            _TransactionsSrvClient.SaveSwitchInVerifyUnverfyDetailsCompleted -= _TransactionsSrvClient_SaveSwitchInVerifyUnverfyDetailsCompleted;

            // On failure the grid and selection stay as they were, so the user can retry without
            // reloading.
            if (e.Error != null)
            {
                IsLoading = false;
                var _exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            ShowSavedSuccessfully(e.Result);

            IsLoading = false;
            // After a successful save the grids are emptied and the header is reset to the
            // defaults, so the user must refresh to see what remains.
            SwitchInDetails = null;
            SwitchInISINDetails = null;
            SwitchInISINData = null;
            SwitchInData = new BelmeRa.Model.Transactions.SwitchInSwitchOutISINVerifyUnverifySC() { NFIRMNUMBER = Company.CurrentFirmNumber, DSETUPDATE = DateTime.Now };
        }

        #endregion
        #region UICommands

        private bool Refresh()
        {
            IsLoading = true;
            _TransactionsSrvClient.GetSwitchInVerifyUnverfyDetailsCompleted += _TransactionsSrvClient_GetSwitchInVerifyUnverfyDetailsCompleted;
            // Uses the firm and date currently bound to the parameter panel and an empty fourth
            // argument, with no user state, so the completion fills the main grid.
            _TransactionsSrvClient.GetSwitchInVerifyUnverfyDetailsAsync(SwitchInData.NFIRMNUMBER, SwitchInData.DSETUPDATE, COPTION, "");
            return true;
        }


        private bool Validate()
        {
            IList<BelmeRa.Model.Transactions.SwitchInSwitchOutISINVerifyUnverifySC> selectedRows = this.DgvVerifyDetailsView.GetSelectedRows<BelmeRa.Model.Transactions.SwitchInSwitchOutISINVerifyUnverifySC>();
            // Needs at least one selected grid row. The message says "verify" or "unverify" to
            // match the window.
            if (selectedRows == null || selectedRows.Count == 0)
            {
                ShowInformation(string.Format("Please select atleast one record to {0}", _CurrWindowType == WindowType.SWITCH_IN_ISIN_VERIFY_UNVERIFY ? "verify" : "unverify"));
                return false;
            }
            return true;
        }
        private bool Save()
        {
            // The rows are taken from the grid selection, not from the Verify ticks; the ticks
            // only drive the to-be-verified tile.
            var selectedRows = this.DgvVerifyDetailsView.GetSelectedRows<BelmeRa.Model.Transactions.SwitchInSwitchOutISINVerifyUnverifySC>();
            param = new BelmeRa.Model.Transactions.SwitchInSwitchOutISINVerifyUnverifyParam()
            {
                NFIRMNUMBER = SwitchInData.NFIRMNUMBER,
                NFILETYPE = 41,
                COPTION = COPTION,
                CCHECKER = User.Current.LoginName,
                CFILENAME = selectedRows.CSV(p => MyMethods.GetCSV(new object[] { p.CSWITCHINREFNO, p.CCLIENTID, p.CCLIENTNAME, p.DSETUPDATE.ToString("dd-MMM-yyyy"), p.CSECONDHOLDER, p.CTHIRDHOLDER, p.CMAKER, p.CCHECKER, "", p.NFIRMNUMBER, "Y" }))
            };
            // The tile now shows the number of rows being sent. This replaces the count of ticked
            // rows.
            tileTobeVerifiedCount.Content = selectedRows.Count;
            IsLoading = true;
            // For these depository ids the CSV goes through the file-upload route. For any other
            // id it is sent inline in the service call.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                try
                {
                    // The log write is best effort: I/O and access failures are swallowed so that
                    // they cannot stop the save.
                    WriteToLogFile("SIVU-Save", "Log", "BsePcm save in isin verify");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }

                UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("Switch.GenericSwitchInVerifyUnverifyHandler.ashx");
                UploadControl.Visibility = System.Windows.Visibility.Visible;
                csvFile = string.Empty;
                csvFile = GetFilePath();
                // Passes the CSV text and the generated name to the upload control.
                // UploadControl_FileUploadCompleted then makes the actual save call with that
                // name.
                UploadControl.AddItem(param.CFILENAME, csvFile, true);
            }
            else
            {
                _TransactionsSrvClient.SaveSwitchInVerifyUnverfyDetailsCompleted += _TransactionsSrvClient_SaveSwitchInVerifyUnverfyDetailsCompleted;
                _TransactionsSrvClient.SaveSwitchInVerifyUnverfyDetailsAsync(param);
            }

            // Returns true as soon as the request starts. The outcome arrives later in the
            // completed handlers.
            return true;
        }


        #endregion
        #region Implementation of IBaseControl

        public string GetTitle()
        {
            // Besides returning the title, this hides the checker column when verifying and the
            // maker column when unverifying. The column keys are field names; the checker
            // column's is "CHECKER" (bound to CCHECKER, see the XAML).
            if (_CurrWindowType == WindowType.SWITCH_IN_ISIN_VERIFY_UNVERIFY)
            {
                DgvVerifyDetails.Columns["CHECKER"].Visible = false;
                // Verify mode uses the maker-verify row template from the control's resources.
                this.DgvVerifyDetailsView.DataRowTemplate =
                this.Resources["DataRowTemplate_PCMMakerVerify"] as DataTemplate;

                return "Switch In Verify";
            }
            else
            {
                // In unverify mode the maker column is hidden and the unverify row template is
                // used.
                DgvVerifyDetails.Columns["CMAKER"].Visible = false;
                this.DgvVerifyDetailsView.DataRowTemplate =
                this.Resources["DataRowTemplate_Unverify"] as DataTemplate;
                return "Switch In Unverify";

            }
        }

        public Operations GetCRUDControl()
        {
            // opUnverify is the operations bar that IntializeCRUD wires to Refresh, Validate and
            // Save.
            return opUnverify;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            opUnverify.RefreshFunc = Refresh;
            opUnverify.ValidateFunc = Validate;
            opUnverify.SaveFunc = Save;
        }

        public Control DefaultFocusableControl
        {
            // Tries the PAN control first, but only when it is enabled and the company has
            // multiple DPs. Next comes the from-date picker if it is enabled, and otherwise the
            // grid view.
            get { return (dpcPAN.IsEnabled && Company.IsMultiDP) ? dpcPAN as Control : (DInFromDate.IsEnabled ? DInFromDate : DgvVerifyDetailsView as Control); }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
        #region IDisposable members
        public void Dispose()
        {
            if (_TransactionsSrvClient != null)
            {
                // Aborts any pending request before the completed handlers are detached, so a late
                // reply can't update a disposed screen.
                _TransactionsSrvClient.Abort();
                _TransactionsSrvClient.GetSwitchInVerifyUnverfyDetailsCompleted -= _TransactionsSrvClient_GetSwitchInVerifyUnverfyDetailsCompleted;
                _TransactionsSrvClient.SaveSwitchInVerifyUnverfyDetailsCompleted -= _TransactionsSrvClient_SaveSwitchInVerifyUnverfyDetailsCompleted;
                _TransactionsSrvClient = null;
            }
            DgvVerifyDetails.CurrentItemChanged -= DgvVerifyDetails_CurrentItemChanged;
            dgvSwitchinISINDetails.CurrentItemChanged -= DgvSwitchinISINDetails_CurrentItemChanged;
            this.DgvVerifyDetailsView.CellValueChanged -= DgvVerifyDetailsView_CellValueChanged;
            this.DgvVerifyDetailsView.ShowingEditor -= DgvVerifyDetailsView_ShowingEditor;
            // Clearing these also resets the bound data contexts and sets the total tile to 0.
            SwitchInDetails = null;
            SwitchInISINDetails = null;
            SwitchInISINData = null;
            SwitchInData = null;
        }
        #endregion
    }
}
