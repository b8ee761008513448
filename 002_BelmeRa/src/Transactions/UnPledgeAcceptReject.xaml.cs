/*
 * Loads pledge records that are waiting for un-pledge acceptance or rejection for a firm and
 * sequence number, shows them in an editable grid, and sends the edited rows to the transactions
 * service as CSV text. A sequence number typed into txtSequenceNo, or picked from the search
 * panel, starts an asynchronous details call whose completion fills the grid and the DP combo and
 * turns on CRUD editing. The lambdas set in IntializeCRUD handle edit, save, cancel and validate.
 * Save either calls the service directly or, for four DP ids, first uploads the CSV through the
 * upload control and then saves once that upload completes. Each service call subscribes its
 * completed handler just before the call, and the handler unsubscribes itself, so each
 * subscription serves one response.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.HelpersRef;
using BelmeRa.TransactionsRef;
using BelmeRa.Model.Transactions;
using AppControls;
using DevExpress.Xpf.Printing;
using BelmeRa.BLL;
using BelmeRa.DataControls;

namespace BelmeRa.Transactions
{
    public partial class UnPledgeAcceptReject : BaseControl, IBaseControl
    {
        #region Global Variables

        /// <summary>
        /// Created in the constructor; Dispose aborts them, detaches their handlers and sets them
        /// to null.
        /// </summary>
        TransactionsSrvClient _TransactionsSrvClient;
        HelpersSrvClient _HelpersSrvClient;

        /// <summary>
        /// Search-panel rows, fetched on the first search click and reused on later clicks without
        /// refetching, even if the selected firm changes.
        /// </summary>
        List<UnPledgeHelpSC> lstHelp;

        #endregion
        /// <summary>
        /// Server-side name for the uploaded CSV, set in SaveFunc and sent as CFilename once the
        /// upload completes.
        /// </summary>
        string _UploadedFileName = string.Empty;
        string _LogFileName = string.Empty;
        private UnPledgeParam _UnPledgeParam = new UnPledgeParam();
        /// <summary>
        /// Grid rows and their edit states, captured each time GetSearchParameter builds the save
        /// parameter.
        /// </summary>
        Dictionary<UnPledgeSC, RowState> dicRowState;
        #region Control Events

        public UnPledgeAcceptReject()
        {
            InitializeComponent();
            // Starts the form on a blank record that carries only the current firm number, so the
            // bindings have a non-null context.
            Data = new UnPledgeSC { NFIRMNUMBER = Company.Current.NFIRMNUMBER };
            _TransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            // Editing stays locked until a details call returns at least one row; only that
            // handler sets AllowEditing back to true.
            SetEditingMode(false);
            crudUnPledgeInitiation.AllowEditing = false;
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
        }

        public ObservableCollection<UnPledgeSC> UnpledgeData
        {
            // Yields null when the grid holds no source or a source of another collection type.
            get { return dgvUnPledgeAccRjct.ItemsSource as ObservableCollection<UnPledgeSC>; }
            set { dgvUnPledgeAccRjct.ItemsSource = value; }
        }

        public UnPledgeSC Data
        {
            // Yields null whenever the DataContext is not an UnPledgeSC.
            get { return DataContext as UnPledgeSC; }
            set { DataContext = value; }
        }


        private void DgvUnPledgeAccRjct_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // When the selection clears, the previous row stays bound instead of the form being
            // blanked.
            if (e.NewItem != null)
            {
                var selectedRowData = e.NewItem as UnPledgeSC;
                Data = selectedRowData;
            }
        }

        #endregion

        /// <summary>
        /// Appends one line to a log file for each day, named logName followed by the dd-MM-yyyy
        /// date and ".LOG", under Log\LogFiles&amp;Folders in the application folder.
        /// FileShare.ReadWrite lets other writers hold the file open at the same time. If the
        /// folder is missing, File.Open throws, and SaveFunc catches that.
        /// </summary>
        private void WriteLogFile(string functionName, string logName, string message)
        {
            string logFormat = functionName + " - [ " + DateTime.Today.ToString("dd/MMM/yyyy") + " " +
                               DateTime.Now.ToString("t") + " ] - " + message;
            using (StreamWriter sw = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + @"\Log\LogFiles&Folders\" + logName + DateTime.Today.ToString("dd-MM-yyyy") + ".LOG",
                                                                     FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                sw.WriteLine(logFormat);
                sw.Close();
            }
        }

        #region Helper Functions
        private string GetWithServerDateTimeLog()
        {
            // The new GUID makes each save's name unique. The prefix is DateTime.Now as
            // yyyyMMddHHmmss.
            _LogFileName = string.Format(@"{0}\{1}.log", DateTime.Now.ToString("yyyyMMddHHmmss"), Guid.NewGuid().ToString() + "_Log");

            return _LogFileName;

        }
        /// <summary>
        /// Passes the flag with the "Mode" key to MyControlManager and lets the colClrntNo column
        /// be edited only while the flag is true.
        /// </summary>
        private void SetEditingMode(bool value)
        {
            MyControlManager.IsEnabled(this, "Mode", value);
            if (value)
                colClrntNo.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            else
                colClrntNo.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// Replaces both _UnPledgeParam and dicRowState on each call. It then joins one CSV line
        /// per grid row state with newlines into CFilename; with no rows, CFilename becomes an
        /// empty string.
        /// </summary>
        private UnPledgeParam GetSearchParameter()
        {
            _UnPledgeParam = new UnPledgeParam
            {
                NFirmNumber = dpcFirmId.SelectedFirmNumber
            };
            dicRowState = tvUnPledgeAccRjct.GetRowStates<UnPledgeSC>(true);
            _UnPledgeParam.CFilename = string.Join(Environment.NewLine, dicRowState.Select(c => GetUnPledgeCSV(c)).ToArray());
            return _UnPledgeParam;
        }

        #endregion

        #region Service Events

        /// <summary>
        /// Checks the bound receipt date against the date the server returns. A failing check only
        /// shows an alert; the date is not reset and saving is not blocked.
        /// </summary>
        void _HelpersSrvClient_GetValidDateCompleted(object sender, GetValidDateCompletedEventArgs e)
        {
            IsLoading = false;
            _HelpersSrvClient.GetValidDateCompleted -= _HelpersSrvClient_GetValidDateCompleted;
            if (e.Error != null)
            {
                MyMessageHelper.ShowError(e.Error);
                return;
            }

            string strResult;
            DateTime ValidDateTime;
            strResult = e.Result;
            // Takes the 11 characters after the first ':' as the date; with no colon, IndexOf
            // gives -1, so the text is read from index 0. Shorter text makes Substring throw.
            ValidDateTime = Convert.ToDateTime(strResult.Substring(strResult.IndexOf(':') + 1, 11));

            if (Data.DDATEOFRECEIPT.Date < ValidDateTime)
            {
                MyMessageBox _MyMessageBox = MyMessageHelper.ShowAlertMessage("Date must be Greater than Valid Date");
                return;
            }
        }

        void _HelpersSrvClient_GetUnpledgeAcceptRejectSeqDetailsCompleted(object sender, GetUnpledgeAcceptRejectSeqDetailsCompletedEventArgs e)
        {
            _HelpersSrvClient.GetUnpledgeAcceptRejectSeqDetailsCompleted -= _HelpersSrvClient_GetUnpledgeAcceptRejectSeqDetailsCompleted;
            if (e.Error != null)
            {
                var ex = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // Cached in lstHelp, so later search clicks show the panel without another service
            // call.
            lstHelp = Decompressor.DeSerialize<List<UnPledgeHelpSC>>(e.Result);
            SearchPanel.Initialize(lstHelp);
            // Only these four columns of the help rows are shown in the panel.
            SearchPanel.SetColumnVisiblity("SERIALNO", "CAGREEMENTNO", "PLEDGORNAME", "CPLEDGESUBTYPE");
            SearchPanel.ShowSearchPanel();
        }



        void _TransactionsSrvClient_GetUnPledgeAcceptRejectDetailsCompleted(object sender, GetUnPledgeAcceptRejectDetailsCompletedEventArgs e)
        {
            _TransactionsSrvClient.GetUnPledgeAcceptRejectDetailsCompleted -= _TransactionsSrvClient_GetUnPledgeAcceptRejectDetailsCompleted;
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The container's first list of UnPledgeSC holds the grid rows, and its first
            // ComboBoxSource holds the DP choices.
            var container = Decompressor.DeSerialize<ListContainer>(e.Result);
            var UnPledgeAcceptReject = container.GetSourceOfType<List<UnPledgeSC>>(0);
            if (UnPledgeAcceptReject != null && UnPledgeAcceptReject.Count > 0)
            {
                crudUnPledgeInitiation.AllowEditing = true;
            }
            else
            {
                ShowInformation("No Data Found");
            }
            cboDP.ItemsSource = container.GetSourceOfType<ComboBoxSource>(0);
            // The grid source is replaced whether or not rows were found.
            UnpledgeData = UnPledgeAcceptReject.ToObservableCollection();
        }

        /// <summary>
        /// The screen resets whether the save succeeded or failed. The grid is emptied, Data
        /// becomes a blank record without the firm number the constructor set, and the firm picker
        /// and sequence box are enabled again. Editing mode is turned off only on success.
        /// </summary>
        void _TransactionsSrvClient_SaveUnPledgeAcceptRejectDetailsCompleted(object sender, SaveUnPledgeAcceptRejectDetailsCompletedEventArgs e)
        {
            _TransactionsSrvClient.SaveUnPledgeAcceptRejectDetailsCompleted -= _TransactionsSrvClient_SaveUnPledgeAcceptRejectDetailsCompleted;
            if (e.Error != null)
            {
                var ex = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ShowSavedSuccessfully(e.Result);
                SetEditingMode(false);
                tvUnPledgeAccRjct.CommitEditing();
            }
            UnpledgeData = new ObservableCollection<UnPledgeSC>();
            Data = new UnPledgeSC();
            dpcFirmId.IsEnabled = true;
            txtSequenceNo.IsEnabled = true;
        }

        #endregion

        #region Control

        private void txtSequenceNo_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {

            // Runs the lookup only when focus leaves or Enter is pressed, not on every keystroke.
            if (e.UpdateSource == UpdateEditorSource.LostFocus ||
            e.UpdateSource == UpdateEditorSource.EnterKeyPressed)
            {
                if (e.Value != null)
                {
                    // Convert.ToInt64 throws on non-numeric input. A value of zero skips the
                    // lookup.
                    long _SeqNo = Convert.ToInt64(e.Value);
                    if (_SeqNo == 0)
                    {
                        return;
                    }
                    IsLoading = true;
                    // Same request as RefreshFunc except for the sequence number.
                    UnPledgeParam _UnpledgeHelpParam = new UnPledgeParam
                    {
                        NFirmNumber = dpcFirmId.SelectedFirmNumber,
                        NSequenceNo = _SeqNo,
                        ICoption = "Accept/Reject",
                        WindowType = String.Empty
                    };
                    _TransactionsSrvClient.GetUnPledgeAcceptRejectDetailsCompleted += _TransactionsSrvClient_GetUnPledgeAcceptRejectDetailsCompleted;
                    _TransactionsSrvClient.GetUnPledgeAcceptRejectDetailsAsync(_UnpledgeHelpParam);
                }
            }
        }

        private void txtSequenceNo_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (lstHelp == null || lstHelp.Count == 0)
            {
                _HelpersSrvClient.GetUnpledgeAcceptRejectSeqDetailsCompleted += _HelpersSrvClient_GetUnpledgeAcceptRejectSeqDetailsCompleted;
                // Sequence filter sent as the string "0".
                _HelpersSrvClient.GetUnpledgeAcceptRejectSeqDetailsAsync(dpcFirmId.SelectedFirmNumber, Convert.ToString(0));
            }
            else
            {
                SearchPanel.Initialize(lstHelp);
                SearchPanel.ShowSearchPanel();
            }
        }

        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            UnPledgeHelpSC _UnPledgeSearchData = e.GridSelectedItem as UnPledgeHelpSC;
            // With no selected item, a blank help row is used, so the sequence number falls back
            // to that type's default.
            if (_UnPledgeSearchData == null)
            {
                _UnPledgeSearchData = new UnPledgeHelpSC();
            }
            this.Data.NPLEDGESEQUENCENO = _UnPledgeSearchData.NPLEDGESEQUENCENO;
            // Moving focus to the sequence box lets txtSequenceNo_Validate run the lookup once
            // that box loses focus or Enter is pressed.
            BaseControl.SetFocus(txtSequenceNo);
        }

        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            // GetSearchParameter rebuilds the parameter and dicRowState, then CFilename is
            // overwritten with the uploaded file's name. The server therefore gets the name, not
            // the CSV text.
            _UnPledgeParam = GetSearchParameter();
            _UnPledgeParam.CFilename = _UploadedFileName;
            _TransactionsSrvClient.SaveUnPledgeAcceptRejectDetailsCompleted += _TransactionsSrvClient_SaveUnPledgeAcceptRejectDetailsCompleted;
            _TransactionsSrvClient.SaveUnPledgeAcceptRejectDetailsAsync(_UnPledgeParam, crudUnPledgeInitiation.GetCurrentFormState());


            uocUploadControl.Visibility = Visibility.Collapsed;
        }

        private void DtpReceipt_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.LostFocus ||
            e.UpdateSource == UpdateEditorSource.EnterKeyPressed)
            {
                // Sends the transaction date, the number 7 and the screen name to
                // GetValidDateAsync; the returned date is compared with the receipt date in
                // _HelpersSrvClient_GetValidDateCompleted.
                IsLoading = true;
                _HelpersSrvClient.GetValidDateCompleted += _HelpersSrvClient_GetValidDateCompleted;
                _HelpersSrvClient.GetValidDateAsync(dpcFirmId.SelectedFirmNumber, Convert.ToDateTime(Data.DTRANSACTIONDATE), 7, "UnPledgeAcceptReject", User.Current);
            }
        }
        #endregion

        #region IBaseControl

        public string GetTitle()
        {
            return "UnPledge Initiation";
        }

        public Operations GetCRUDControl()
        {
            return crudUnPledgeInitiation;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // Refresh loads with sequence number 0 rather than a user-chosen one.
            crudUnPledgeInitiation.RefreshFunc = () =>
            {
                IsLoading = true;
                UnPledgeParam _UnpledgeHelpParam = new UnPledgeParam
                {
                    NFirmNumber = dpcFirmId.SelectedFirmNumber,
                    NSequenceNo = 0,
                    ICoption = "Accept/Reject",
                    WindowType = String.Empty
                };
                _TransactionsSrvClient.GetUnPledgeAcceptRejectDetailsCompleted += _TransactionsSrvClient_GetUnPledgeAcceptRejectDetailsCompleted;
                _TransactionsSrvClient.GetUnPledgeAcceptRejectDetailsAsync(_UnpledgeHelpParam);
                return true;
            };

            // Locks the firm picker and sequence box so the rows stay tied to the loaded firm
            // while edited. It then opens grid editing and fills in defaults for the pledge type
            // and the un-pledge date.
            crudUnPledgeInitiation.EditFunc = () =>
            {

                SetEditingMode(true);
                txtSequenceNo.IsEnabled = false;
                tvUnPledgeAccRjct.BeginEditExtended();
                dpcFirmId.IsEnabled = false;
                Data.CPLEDGETYPE="DP Transfer";
                Data.DUnPledgeDate = DefaultValue.Date;
                return true;
            };

            // Returns true at once; the outcome arrives later in
            // _TransactionsSrvClient_SaveUnPledgeAcceptRejectDetailsCompleted.
            crudUnPledgeInitiation.SaveFunc = () =>
            {
                IsLoading = true;
                // Only these four DP ids go through the file upload; any other DP id saves
                // directly.
                if ((Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300))
                {
                    try
                    {
                        // Logging failures from I/O or permissions are ignored so they cannot stop
                        // the save.
                        WriteLogFile("UploadFunction", "UnPledgeAcceptReject", "UploadLog");
                    }
                    catch (IOException)
                    {
                    }
                    catch (UnauthorizedAccessException)
                    {
                    }
                    uocUploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("UploadHandler");

                    uocUploadControl.Visibility = Visibility.Visible;
                    _UploadedFileName = string.Empty;
                    _UploadedFileName = GetWithServerDateTimeLog();
                    // Queues the CSV text under the generated name;
                    // UploadControl_FileUploadCompleted continues the save once the upload
                    // finishes.
                    uocUploadControl.AddItem(GetSearchParameter().CFilename, _UploadedFileName, true);
                }
                else
                {
                    _TransactionsSrvClient.SaveUnPledgeAcceptRejectDetailsCompleted += _TransactionsSrvClient_SaveUnPledgeAcceptRejectDetailsCompleted;
                    _TransactionsSrvClient.SaveUnPledgeAcceptRejectDetailsAsync(GetSearchParameter(), crudUnPledgeInitiation.GetCurrentFormState());
                }
                return true;
            };

            // Cancel re-enables the sequence box but leaves the firm picker as it is; only the
            // save completion re-enables the picker.
            crudUnPledgeInitiation.CancelFunc = () =>
            {
                SetEditingMode(false);
                txtSequenceNo.IsEnabled = true;
                tvUnPledgeAccRjct.CancelEditExtended();
                return true;
            };

            // Validation checks only the grid view's rows through MyValidationHelper.
            crudUnPledgeInitiation.ValidateFunc = () =>
            {
                if (!MyValidationHelper.IsValid(tvUnPledgeAccRjct, this))
                {
                    return false;
                }
                return true;
            };
        }



        public Control DefaultFocusableControl
        {
            get
            {
                // With several DPs, focus starts on the firm picker; otherwise it starts on the
                // date field.
                if (Company.IsMultiDP)
                {
                    return this.dpcFirmId;
                }
                else
                {
                    return dteDate;
                }
            }
        }
        #endregion

        #region [Export to Excel]

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion

        /// <summary>
        /// Aborting first, then detaching handlers, keeps a pending response from reaching this
        /// control after disposal. The named controls are then released.
        /// </summary>
        public void Dispose()
        {
            if (_TransactionsSrvClient != null)
            {
                _TransactionsSrvClient.Abort();
                _TransactionsSrvClient.GetUnPledgeAcceptRejectDetailsCompleted -= _TransactionsSrvClient_GetUnPledgeAcceptRejectDetailsCompleted;
                _TransactionsSrvClient.SaveUnPledgeAcceptRejectDetailsCompleted -= _TransactionsSrvClient_SaveUnPledgeAcceptRejectDetailsCompleted;
                _TransactionsSrvClient = null;
            }
            if (_HelpersSrvClient != null)
            {
                _HelpersSrvClient.Abort();
                _HelpersSrvClient.GetValidDateCompleted -= _HelpersSrvClient_GetValidDateCompleted;
                _HelpersSrvClient.GetUnpledgeAcceptRejectSeqDetailsCompleted -= _HelpersSrvClient_GetUnpledgeAcceptRejectSeqDetailsCompleted;
                _HelpersSrvClient = null;
            }
            dgvUnPledgeAccRjct.CurrentItemChanged -= DgvUnPledgeAccRjct_CurrentItemChanged;
            dpcFirmId.ItemsSource = null;
            dpcFirmId = null;
            dteDate = null;
            txtPledgeSubType = null;
            txtPledgorBoId = null;
            txtAgreementNo = null;
            txtPledgeeBoId = null;
            dteUnPledgeDate = null;
            txtInternalSlipNo = null;
            txtRemarks = null;
            tvUnPledgeAccRjct = null;
            dgvUnPledgeAccRjct = null;
        }

        /// <summary>
        /// Builds one CSV line per grid row from positional fields, so their order matters to
        /// whatever reads the line. Both transaction-date fields use dd/MMM/yyyy and are null when
        /// the date is null. A security type of exactly "Equity" becomes "E"; any other value
        /// becomes "D". The status "Rejected" and the other constant fields are the same for every
        /// row.
        /// </summary>
        private string GetUnPledgeCSV(KeyValuePair<UnPledgeSC, RowState> c)
        {
            return MyMethods.GetCSV(crudUnPledgeInitiation.GetCurrentFormState(),
            dpcFirmId.SelectedFirmNumber, c.Key.NSERIALNO, c.Key.NPLEDGESEQUENCENO,
            c.Key.NUNPLEDGESUBTRANSACTION, c.Key.DTRANSACTIONDATE?.ToString("dd/MMM/yyyy"), "Rejected",
            c.Key.CPLEDGESUBTYPE, c.Key.CPLEDGORBOID, c.Key.CAGREEMENTNO, c.Key.CISINCODE,
            c.Key.DTRANSACTIONDATE?.ToString("dd/MMM/yyyy"), c.Key.CSECURITYTYPE == "Equity" ? "E" : "D",
           0, User.Current.LoginName, "N", "31/DEC/9999", 0, c.Key.CPLEDGEEBOID,
           c.Key.CINTERNALSLIPNO, c.Key.CUNPLARREMARKS, c.Key.DDATEOFRECEIPT.ToString("dd/MMM/yyyy"));
        }
    }
}
