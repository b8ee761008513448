/*
 * Runs a screen that switches a client account's ISIN holdings. The user picks a client BOID or an
 * existing reference number, the transactions service fills the grid with holdings, and the
 * selected rows are turned into CSV text and saved. Every service call is asynchronous: the
 * completion handler is attached just before the request, the handler detaches itself first, and
 * IsLoading is set for the wait. The Operations control runs New, Edit, Delete, Save, Search and
 * Cancel through delegates registered in IntializeCRUD, and Enable reads its current and previous
 * form states to set what can be edited. For four Company.Current.NDPID values the CSV is first
 * uploaded as a file, and the save call then carries the generated file name instead of the text.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using AppControls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using BelmeRa.DataControls;
using DevExpress.Utils;
using BelmeRa.Model;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Settings;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for SwitchInSwitchOutISIN.xaml
    /// </summary>
    public partial class SwitchInSwitchOutISIN : BaseControl, IBaseControl
    {
        /// <summary>
        /// Proxy for the transaction calls. Each call attaches its own completion handler, and
        /// Dispose aborts the proxy.
        /// </summary>
        private BelmeRa.TransactionsRef.TransactionsSrvClient _TransactionsSrvClient;
        private BelmeRa.HelpersRef.HelpersSrvClient _HelpersSrvClient;
        /// <summary>
        /// ISIN lookup list, fetched on the first F2 in the out-ISIN column and reused after that
        /// until Dispose clears it.
        /// </summary>
        private List<ISINDetailsSC> _ISINDetails;
        public SwitchInSwitchOutISIN()
        {
            InitializeComponent();
            _TransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            this.TxtBOID.BaseParent = this;
            // The empty model is stamped with the current firm number so that service calls
            // reading NFIRMNUMBER have a value before any record is loaded.
            this.Data = new Model.Transactions.SwitchInSwitchOutISINSC() { NFIRMNUMBER = Company.CurrentFirmNumber };
            // Options for the CQTYFLAG combo. DgvSwitchInOutDetailsView_CellValueChanged switches
            // on these same IDs: S, Q and A.
            List<BooleanSC> d = new List<BooleanSC>() {
                new BooleanSC() { OptionID="S", OptionValue1="SIN", OptionValue2=String.Empty, OptionValue3=String.Empty},
                new BooleanSC() { OptionID="Q", OptionValue1="QTY", OptionValue2=String.Empty, OptionValue3=String.Empty},
                new BooleanSC() { OptionID="A", OptionValue1="AMT", OptionValue2=String.Empty, OptionValue3=String.Empty},
            };
            (this.DgvSwitchInOutDetails.Columns[nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.CQTYFLAG)].EditSettings as ComboBoxEditSettings).ItemsSource = d;
            // The screen starts read-only, with the Args button off until a record with details is
            // opened or edited.
            Enable(false);
            this.OperationsControl.SetEnable(ButtonType.Args, false);
            // CellValueChanged is not attached here. New and Edit attach it, so grid logic runs
            // only while adding or editing.
            this.TxtSIREFNo.Validate += TxtSIREFNo_Validate;
            this.DgvSwitchInOutDetailsView.ShowingEditor += DgvSwitchInOutDetailsView_ShowingEditor;
            this.SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
        }

        public Model.Transactions.SwitchInSwitchOutISINSC Data
        {
            // The model is the DataContext, so assigning a new instance rebinds every bound field
            // at once.
            get { return base.DataContext as Model.Transactions.SwitchInSwitchOutISINSC; }
            set { base.DataContext = value; }
        }

        public ObservableCollection<Model.Transactions.SwitchInSwitchOutISINDetailsSC> SwitchInISINDetails
        {
            // Returns null when the grid's ItemsSource is not an ObservableCollection of detail
            // rows, so callers check for null.
            get { return (this.DgvSwitchInOutDetails.ItemsSource) as ObservableCollection<Model.Transactions.SwitchInSwitchOutISINDetailsSC>; }
            set { this.DgvSwitchInOutDetails.ItemsSource = value; }
        }

        /// <summary>
        /// Sets header fields and grid columns from the requested flag and the Operations form
        /// states. The grid part can override the flag, as shown below.
        /// </summary>
        private void Enable(bool enabled)
        {
            // In the Open state the reference box follows the flag only while no reference number
            // is loaded. Once one is set, the box stays locked.
            if (this.OperationsControl.CurrFormState == FormStates.Open)
            {
                this.TxtSIREFNo.IsEnabled = string.IsNullOrWhiteSpace(this.Data.CSWITCHINREFNO) ? enabled : false;
            }
            else if (this.OperationsControl.OldFormState == FormStates.Open)
            {
                this.TxtSIREFNo.IsEnabled = false;
            }
            else
            {
                // Neither Open case applies, so the general header fields and the BOID search
                // follow the flag.
                MyControlManager.IsEnabled(this, nameof(Model.Transactions.SwitchInSwitchOutISINSC.CSWITCHINREFNO), enabled);
                this.TxtBOID.BOIDSearchEdit.IsEnabled = enabled;
            }

            // Updating or opened records keep the grid editable. Loaders call Enable(false), yet
            // the columns still unlock in these states.
            if (this.OperationsControl.CurrFormState == FormStates.UpdatingPrevious || this.OperationsControl.CurrFormState == FormStates.Open)
            {
                if (enabled == false)
                    enabled = true;
            }
            
            DevExpress.Utils.DefaultBoolean variableNotChange = DevExpress.Utils.DefaultBoolean.Default;
            // The Current state always locks the columns. For example, CurrFormState Current with
            // enabled true still gives False.
            if (this.OperationsControl.CurrFormState == FormStates.Current)
                variableNotChange = DevExpress.Utils.DefaultBoolean.False;
            else
                variableNotChange = (enabled) ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

            // Only these six columns are toggled. The other columns keep their own settings.
            this.DgvSwitchInOutDetails.Columns[nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.SELECT)].AllowEditing = variableNotChange;
            this.DgvSwitchInOutDetails.Columns[nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.CISINCODEOUT)].AllowEditing = variableNotChange;
            this.DgvSwitchInOutDetails.Columns[nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.CQTYFLAG)].AllowEditing = variableNotChange;
            this.DgvSwitchInOutDetails.Columns[nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.NQUANTITY)].AllowEditing = variableNotChange;
            this.DgvSwitchInOutDetails.Columns[nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.NAMOUNT)].AllowEditing = variableNotChange;
            this.DgvSwitchInOutDetails.Columns[nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.CISINSHORTNAMEOUT)].AllowEditing = variableNotChange;

        }

        private void ClearView()
        {
            // A fresh model keeps the firm number. The details are cleared in place, so the grid
            // keeps the same collection instance.
            this.Data = new Model.Transactions.SwitchInSwitchOutISINSC() { NFIRMNUMBER = Company.CurrentFirmNumber };
            if (SwitchInISINDetails != null)
                this.SwitchInISINDetails.Clear();
        }
        /// <summary>
        /// Set by GetFileName. cUploadedFilename holds the name that is later sent with the save
        /// call after an upload.
        /// </summary>
        private string cSubmittedUploadFilename = string.Empty;
        private string cUploadedFilename = string.Empty;
        /// <summary>
        /// pActionType falls back to the form state's code. Delete passes "D" explicitly.
        /// </summary>
        private void Save(string pActionType = null)
        {
            if (string.IsNullOrEmpty(pActionType))
                pActionType = this.OperationsControl.GetCurrentFormState();
            this.IsLoading = true;

            // Detaches the edit logic for the duration of the save. New and Edit attach it again.
            this.DgvSwitchInOutDetailsView.CellValueChanged -= this.DgvSwitchInOutDetailsView_CellValueChanged;

            // Only the selected grid rows are saved. Validate has already required at least one.
            IList<Model.Transactions.SwitchInSwitchOutISINDetailsSC> d = this.DgvSwitchInOutDetailsView.GetSelectedRows<Model.Transactions.SwitchInSwitchOutISINDetailsSC>();
            // Formatting the data into string which will be written on the file
            int index = 0;
            // Each row becomes one CSV record: action, a 1-based sequence, the in and out ISINs,
            // the flag, quantity, amount and AMC code. In the Open state the action is D for
            // stored rows (IsOldRow) and A for new ones, so an old row then a new row give D with
            // 1 and A with 2.
            this.Data.CFILENAME = d.CSV(row => MyMethods.GetCSV(new object[] { this.OperationsControl.CurrFormState == FormStates.Open ? (row.IsOldRow ? "D" : "A") : this.OperationsControl.GetCurrentFormState(), ++index, row.CISINCODEIN, row.CISINCODEOUT, row.CQTYFLAG, row.NQUANTITY, row.NAMOUNT, row.CAMCCODE }));
            // CUSERACT tells the service whether this is an add, edit or delete.
            this.Data.CUSERACT = pActionType;

            #region upload file in webserver
            // For these firms the text goes out as an uploaded file and the method returns here.
            // The save continues in UploadControl_FileUploadCompleted.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                // Logging is best effort. IO and access errors are swallowed so that an unwritable
                // log file does not stop the upload.
                try
                {
                    this.WriteToFile("INFO001", "INFO", "Trying upload attached files");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }

                this.UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("WebHandlerUri");
                this.UploadControl.Visibility = Visibility.Visible;
                cUploadedFilename = string.Empty;
                // Each save gets a new unique name, which the upload uses as its target.
                cUploadedFilename = GetFileName();
                this.UploadControl.AddItem(Data.CFILENAME, cUploadedFilename, true);
                return;
            }
            else
            {
                // For all other firms the CSV text itself travels in CFILENAME. The form state
                // passed here comes back as UserState, and the completion handler compares it with
                // Save.
                this._TransactionsSrvClient.SaveSwitchISINDetailsCompleted += _TransactionsSrvClient_SaveSwitchISINDetailsCompleted;
                this._TransactionsSrvClient.SaveSwitchISINDetailsAsync(this.Data, this.OperationsControl.CurrFormState);
            }
            #endregion
        }
        /// <summary>
        /// Once the upload completes, CFILENAME is replaced by the uploaded file name, so the
        /// service receives the name rather than the content. The upload panel is then hidden.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            this.IsLoading = true;
            this.Data.CFILENAME = cUploadedFilename;
            this._TransactionsSrvClient.SaveSwitchISINDetailsCompleted += _TransactionsSrvClient_SaveSwitchISINDetailsCompleted;
            this._TransactionsSrvClient.SaveSwitchISINDetailsAsync(this.Data, this.OperationsControl.CurrFormState);
            this.UploadControl.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Appends one line of code, date, time and status to a per-day file in the application
        /// base directory. The file name includes Level and the date, and FileShare.ReadWrite lets
        /// other writers keep the file open.
        /// </summary>
        private void WriteToFile(string StatusCode, string Level, string Status)
        {
            string sLogFormat = string.Format("{0}, {1}, {2}, {3}", StatusCode, DateTime.Today.ToString("MM/dd/yyyy"), DateTime.Now.ToString("HH:mm:ss"), Status);
            using (System.IO.StreamWriter objStreamWriter = new System.IO.StreamWriter(System.IO.File.Open(System.AppDomain.CurrentDomain.BaseDirectory + "CDSL_Upload_SI" + Level + DateTime.Today.ToString("dd_MM_yy") + ".txt", System.IO.FileMode.Append, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite)))
            {
                objStreamWriter.WriteLine(sLogFormat);
            }
        }
        private string GetFileName()
        {
            // The name is eight date digits, then a GUID, then "_SI.TXT". It is also kept in
            // cSubmittedUploadFilename.
            cSubmittedUploadFilename = string.Format("{0:ddMMyyyy}{1}", System.DateTime.Now, Guid.NewGuid().ToString() + "_SI.TXT");
            return cSubmittedUploadFilename;
        }
        /// <summary>
        /// Applies the per-row rules when the user edits a cell. AllowEditing is set on the whole
        /// column, so the most recent flag change decides editability for every row.
        /// </summary>
        private void DgvSwitchInOutDetailsView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            Model.Transactions.SwitchInSwitchOutISINDetailsSC pClickedRow = e.Row as Model.Transactions.SwitchInSwitchOutISINDetailsSC;
            string fieldName = e.Column.FieldName;
            switch (fieldName)
            {
                case "CQTYFLAG":
                    {
                        switch (Convert.ToString(e.Value))
                        {
                            // S locks both numbers and zeroes the quantity.
                            case "S":
                                this.DgvSwitchInOutDetails.Columns[nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.NQUANTITY)].AllowEditing = DefaultBoolean.False;
                                this.DgvSwitchInOutDetails.Columns[nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.NAMOUNT)].AllowEditing = DefaultBoolean.False;
                                pClickedRow.NQUANTITY = 0;
                                break;
                            // Q opens only the quantity and zeroes the amount.
                            case "Q":
                                this.DgvSwitchInOutDetails.Columns[nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.NQUANTITY)].AllowEditing = DefaultBoolean.True;
                                this.DgvSwitchInOutDetails.Columns[nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.NAMOUNT)].AllowEditing = DefaultBoolean.False;
                                pClickedRow.NAMOUNT = 0;
                                break;
                            // A opens only the amount and leaves both values as they are.
                            case "A":
                                this.DgvSwitchInOutDetails.Columns[nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.NQUANTITY)].AllowEditing = DefaultBoolean.False;
                                this.DgvSwitchInOutDetails.Columns[nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.NAMOUNT)].AllowEditing = DefaultBoolean.True;
                                break;
                            default:
                                break;
                        }
                        break;
                    }
                // Ticking or unticking a row resets its flag to S and locks both number columns.
                case nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.SELECT):
                    {
                        pClickedRow.CQTYFLAG = "S";
                        this.DgvSwitchInOutDetails.Columns[nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.NQUANTITY)].AllowEditing = DefaultBoolean.False;
                        this.DgvSwitchInOutDetails.Columns[nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.NAMOUNT)].AllowEditing = DefaultBoolean.False;
                        // A ticked row takes its full holding. For example, NHOLDINGQTY 150 gives
                        // NQUANTITY 150, and unticking sets it back to 0.
                        if (Convert.ToBoolean(e.Value))
                            pClickedRow.NQUANTITY = pClickedRow.NHOLDINGQTY;
                        else
                            pClickedRow.NQUANTITY = 0;
                        break;
                    }
                // A typed out-ISIN is checked on the server. The row handle travels as user state
                // so the reply updates the right row even if focus has moved.
                case nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.CISINCODEOUT):
                    {
                        this.IsLoading = true;
                        this._TransactionsSrvClient.CheckISINDetailsCompleted += Transaction_CheckISINDetailsCompleted;
                        this._TransactionsSrvClient.CheckISINDetailsAsync(Convert.ToString(e.Value), e.RowHandle);
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        private void TxtSIREFNo_Validate(object sender, ValidationEventArgs e)
        {
            // Empty values are ignored, and only text typed by the user triggers a lookup. Values
            // set from code do not.
            if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput)
                {
                    this.IsLoading = true;
                    this._TransactionsSrvClient.CheckSwitchinOutRefNoCompleted += _TransactionsSrvClient_CheckSwitchinOutRefNoCompleted;
                    // Sends the form-state code and passes the form state as user state. The
                    // completion handler loads the record only when that state is Open.
                    this._TransactionsSrvClient.CheckSwitchinOutRefNoAsync(this.Data.NFIRMNUMBER, Convert.ToString(e.Value), this.OperationsControl.GetCurrentFormState(), this.OperationsControl.CurrFormState);
                }
            }
        }

        /// <summary>
        /// Handles a resolved BOID. A null client is ignored.
        /// </summary>
        private void TxtBOID_CustomEventOnGettingCorrectBOID(object sender, CustomEventOnGettingCorrectBOIDArgs e)
        {
            if (e.ClientDetailsSC != null)
            {
                // The status is compared case-insensitively. A client that is not active has its
                // BOID cleared and gets no holdings lookup.
                if (e.ClientDetailsSC.CDPSTATUSDESCRIPTION.ToUpper() != "Active".ToUpper())
                {
                    this.ShowInformation("CDP Client State is " + e.ClientDetailsSC.CDPSTATUSDESCRIPTION);
                    this.Data.CCLIENTBOID = null;
                }
                else
                {
                    this.IsLoading = true;
                    this._TransactionsSrvClient.GetClientISINDetailsCompleted += _TransactionsSrvClient_GetClientISINDetailsCompleted;
                    // Loads the holdings and the joint holders for an active client.
                    this._TransactionsSrvClient.GetClientISINDetailsAsync(this.Data.NFIRMNUMBER, e.ClientDetailsSC.CCLIENTBOID, null);
                }
            }

        }
        /// <summary>
        /// Decides whether a grid cell may open an editor.
        /// </summary>
        private void DgvSwitchInOutDetailsView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            // The special row handle compared here is left alone.
            if (e.RowHandle == -2147483645)
                return;

            // The SELECT checkbox is always editable, so any row can be picked.
            if (e.Column.FieldName == nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.SELECT))
                return;

            // Other cells open only when the row's Metadata converts to true. A null Metadata
            // converts to false, so that row is locked.
            if (!Convert.ToBoolean((e.Row as Model.Transactions.SwitchInSwitchOutISINDetailsSC).Metadata))
            {
                e.Cancel = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// F2 in the out-ISIN column opens the ISIN search. e.Handled stops the grid's own F2
        /// handling.
        /// </summary>
        private void DgvSwitchInOutDetailsView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (this.DgvSwitchInOutDetailsView.FocusedRowHandle == -2147483645)
                return;
            if (e.Key == Key.F2)
            {
                if (this.DgvSwitchInOutDetails.CurrentColumn.FieldName == nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.CISINCODEOUT))
                {
                    // The first F2 fetches the list for the firm selected in CmbDP, and
                    // Helpers_GetISINDetailsCompleted caches it. Later presses reuse the cached
                    // list.
                    if (this._ISINDetails == null)
                    {
                        this.IsLoading = true;
                        this._HelpersSrvClient.GetISINDetailsCompleted += Helpers_GetISINDetailsCompleted;
                        this._HelpersSrvClient.GetISINDetailsAsync(this.CmbDP.SelectedFirmNumber, "", null);
                    }
                    else
                    {
                        this.SearchPanel.Initialize(this._ISINDetails, nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.CISINCODEOUT));
                        this.SearchPanel.ShowSearchPanel();
                    }
                    e.Handled = true;
                }
            }
        }

        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // The panel's identity tells the two lookups apart: an ISIN for the current grid row,
            // or a reference number.
            if (Convert.ToString(e.Identity).Equals(nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.CISINCODEOUT)))
            {
                Model.ISINDetailsSC pISINDetailsSC = e.GridSelectedItem as Model.ISINDetailsSC;
                Model.Transactions.SwitchInSwitchOutISINDetailsSC r = (this.DgvSwitchInOutDetails.CurrentItem as Model.Transactions.SwitchInSwitchOutISINDetailsSC);
                // Sets the code and short name directly, without a server check.
                r.CISINCODEOUT = pISINDetailsSC.CISIN;
                r.CISINSHORTNAMEOUT = pISINDetailsSC.CISINNAME;
            }
            else if (Convert.ToString(e.Identity).Equals(nameof(Model.Transactions.SwitchInSwitchOutISINSC.CSWITCHINREFNO)))
            {
                Model.Transactions.SwitchInSwitchOutISINSC pSwitchInSwitchOutISINSC = e.GridSelectedItem as Model.Transactions.SwitchInSwitchOutISINSC;
                // Validate is detached while the reference number is set from code, so the
                // assignment cannot start a second check.
                this.TxtSIREFNo.Validate -= TxtSIREFNo_Validate;
                this.Data.CSWITCHINREFNO = pSwitchInSwitchOutISINSC.CSWITCHINREFNO;
                this.Data.NFIRMNUMBER = pSwitchInSwitchOutISINSC.NFIRMNUMBER;
                this.IsLoading = true;
                this._TransactionsSrvClient.CheckSwitchinOutRefNoCompleted += _TransactionsSrvClient_CheckSwitchinOutRefNoCompleted;
                // Passes "D" and Open so the completion handler loads the full record into the
                // screen.
                this._TransactionsSrvClient.CheckSwitchinOutRefNoAsync(this.Data.NFIRMNUMBER, this.Data.CSWITCHINREFNO, "D", FormStates.Open);
                this.TxtSIREFNo.Validate += TxtSIREFNo_Validate;
            }
        }
        #region Srv Events
        private void _TransactionsSrvClient_GetClientISINDetailsCompleted(object sender, BelmeRa.TransactionsRef.GetClientISINDetailsCompletedEventArgs e)
        {
            // The handler detaches itself first, so each request is answered once.
            this._TransactionsSrvClient.GetClientISINDetailsCompleted -= _TransactionsSrvClient_GetClientISINDetailsCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                // The result holds two strings (the second and third holders) and one list.
                // Indices count per type, so both index 0 and index 1 address strings, while the
                // list is index 0 of its own type.
                var d = Decompressor.DeSerialize(e.Result);
                this.Data.CSECONDHOLDER = d.GetSourceOfType<string>(0);
                this.Data.CTHIRDHOLDER = d.GetSourceOfType<string>(1);

                var l = d.GetSourceOfType<List<Model.Transactions.SwitchInSwitchOutISINDetailsSC>>(0).ToObservableCollection();
                // An empty or missing list only shows a message and leaves the grid as it was.
                if (l == null || l.Count == 0)
                    this.ShowInformation("No details found for the account");
                else
                    this.SwitchInISINDetails = l;
                // Refreshes editability now that the rows are present.
                this.Enable(false);
            }
            this.IsLoading = false;
        }

        private void _TransactionsSrvClient_CheckSwitchinOutRefNoCompleted(object sender, BelmeRa.TransactionsRef.CheckSwitchinOutRefNoCompletedEventArgs e)
        {
            this._TransactionsSrvClient.CheckSwitchinOutRefNoCompleted -= _TransactionsSrvClient_CheckSwitchinOutRefNoCompleted;
            this.IsLoading = false;
            if (e.Error != null)
            {
                var r = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                // On error the reference number is cleared so the user has to enter it again.
                this.Data.CSWITCHINREFNO = null;
            }
            else
            {
                // Only an Open request replaces the model and grid. Other states use the call
                // purely as a check.
                if ((FormStates)e.UserState == FormStates.Open)
                {
                    var d = Decompressor.DeSerialize(e.Result);
                    this.Data = d.GetSourceOfType<Model.Transactions.SwitchInSwitchOutISINSC>(0);
                    this.SwitchInISINDetails = d.GetSourceOfType<List<Model.Transactions.SwitchInSwitchOutISINDetailsSC>>(0).ToObservableCollection();
                    this.Enable(false);
                    // A loaded record can use the Args button, and the grid is put into edit mode
                    // at once.
                    this.OperationsControl.SetEnable(ButtonType.Args, true);
                    this.DgvSwitchInOutDetailsView.BeginEditExtended();
                }
            }
        }

        private void Helpers_GetISINDetailsCompleted(object sender, BelmeRa.HelpersRef.GetISINDetailsCompletedEventArgs e)
        {
            this._HelpersSrvClient.GetISINDetailsCompleted -= Helpers_GetISINDetailsCompleted;
            this.IsLoading = false;
            if (e.Error != null)
            {

                var r = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                // Caches the list so later F2 presses skip the service, then opens the panel.
                this._ISINDetails = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);
                this.SearchPanel.Initialize(this._ISINDetails, nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.CISINCODEOUT));
                this.SearchPanel.ShowSearchPanel();
            }
        }
        private void Transaction_CheckISINDetailsCompleted(object sender, BelmeRa.TransactionsRef.CheckISINDetailsCompletedEventArgs e)
        {
            this._TransactionsSrvClient.CheckISINDetailsCompleted -= Transaction_CheckISINDetailsCompleted;
            // The row handle that was sent with the check in
            // DgvSwitchInOutDetailsView_CellValueChanged.
            int rowHandle = (int)e.UserState;
            this.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                // Detached while cells are written from code, so SetCellValue does not start
                // another ISIN check.
                this.DgvSwitchInOutDetailsView.CellValueChanged -= this.DgvSwitchInOutDetailsView_CellValueChanged;
                // A null result means an unknown code. Both out-ISIN cells are cleared, and the
                // editor reopens after the message.
                if (e.Result == null)
                {
                    this.ShowInformation("Wrong ISIN code. Please give valid ISIN code.", (Action)(() =>
                    {
                        this.DgvSwitchInOutDetailsView.ShowEditor(nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.CISINCODEOUT));
                    }));
                    this.DgvSwitchInOutDetails.SetCellValue(rowHandle, this.DgvSwitchInOutDetails.Columns[nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.CISINCODEOUT)], null);
                    this.DgvSwitchInOutDetails.SetCellValue(rowHandle, this.DgvSwitchInOutDetails.Columns[nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.CISINSHORTNAMEOUT)], null);
                }
                else
                {
                    List<ISINDetailsSC> IsinDetails = e.Result;
                    // Only the first returned entry is inspected. Any flag other than S counts as
                    // inactive and clears the cells in the same way.
                    if (IsinDetails[0].CISINFLAG != "S")
                    {
                        this.ShowInformation("Inactive ISIN Code. Current ISIN Code is: " + IsinDetails[0].CISINSTATUS, (Action)(() =>
                        {
                            this.DgvSwitchInOutDetailsView.ShowEditor(nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.CISINCODEOUT));
                        }));
                        this.DgvSwitchInOutDetails.SetCellValue(rowHandle, this.DgvSwitchInOutDetails.Columns[nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.CISINCODEOUT)], null);
                        this.DgvSwitchInOutDetails.SetCellValue(rowHandle, this.DgvSwitchInOutDetails.Columns[nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.CISINSHORTNAMEOUT)], null);
                    }
                    else
                        this.DgvSwitchInOutDetails.SetCellValue(rowHandle, this.DgvSwitchInOutDetails.Columns[nameof(Model.Transactions.SwitchInSwitchOutISINDetailsSC.CISINSHORTNAMEOUT)], IsinDetails[0].CISINNAME);
                }
                this.DgvSwitchInOutDetailsView.CellValueChanged += this.DgvSwitchInOutDetailsView_CellValueChanged;
            }
        }

        /// <summary>
        /// Finishes a save and updates the screen.
        /// </summary>
        private void _TransactionsSrvClient_SaveSwitchISINDetailsCompleted(object sender, BelmeRa.TransactionsRef.SaveSwitchISINDetailsCompletedEventArgs e)
        {
            this._TransactionsSrvClient.SaveSwitchISINDetailsCompleted -= _TransactionsSrvClient_SaveSwitchISINDetailsCompleted;
            this.IsLoading = false;
            if (e.Error != null)
            {
                var r = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                this.Enable(false);
                this.ShowSavedSuccessfully(e.Result);
                // Only a save of a new record clears the screen. Other states keep the saved data
                // shown, read-only.
                if ((FormStates)e.UserState == FormStates.Save)
                {
                    this.ClearView();
                }
            }
            // Args goes off whether the save succeeded or failed.
            this.OperationsControl.SetEnable(ButtonType.Args, false);
        }

        private void _TransactionsSrvClient_GetAllSwitchInISINDetailsCompleted(object sender, BelmeRa.TransactionsRef.GetAllSwitchInISINDetailsCompletedEventArgs e)
        {
            this._TransactionsSrvClient.GetAllSwitchInISINDetailsCompleted -= _TransactionsSrvClient_GetAllSwitchInISINDetailsCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                // Fills the search panel with every reference for the firm, keyed by
                // CSWITCHINREFNO. A pick lands in SearchPanel_RowSearchedClicked.
                var d = Decompressor.DeSerialize(e.Result);
                this.SearchPanel.Initialize(d.GetSourceOfType<List<Model.Transactions.SwitchInSwitchOutISINSC>>(0), nameof(Model.Transactions.SwitchInSwitchOutISINSC.CSWITCHINREFNO));
                this.SearchPanel.ShowSearchPanel();

            }
            this.IsLoading = false;
        }
        #endregion
        #region IControlMethods Members
        /// <summary>
        /// Starts a new entry: empties the screen, attaches the grid logic and unlocks the fields.
        /// </summary>
        private bool New()
        {
            ClearView();
            this.DgvSwitchInOutDetailsView.CellValueChanged += this.DgvSwitchInOutDetailsView_CellValueChanged;
            Enable(true);
            return true;
        }

        private bool Edit()
        {
            // BeginEdit takes a snapshot so that Cancel can roll back through CancelEdit.
            this.Data.BeginEdit();
            if (SwitchInISINDetails != null)
                if (SwitchInISINDetails.Count > 0)
                    this.OperationsControl.SetEnable(ButtonType.Args, true);
            this.DgvSwitchInOutDetailsView.CellValueChanged += this.DgvSwitchInOutDetailsView_CellValueChanged;
            Enable(true);
            return true;
        }

        /// <summary>
        /// Deletes by saving with action D. It returns true in both branches, and the real outcome
        /// arrives in the save callback.
        /// </summary>
        private bool Delete()
        {
            if (Validate())
                Save("D");
            else
                MyExtendedMethods.BeginInvoke(this.Dispatcher, (Action)(() =>
                    {
                        this.OperationsControl.CommitTransaction();
                        bool r = this.OperationsControl.ExecuteEdit();
                        this.OperationsControl.SetEnable(ButtonType.Args, true);
                    }));
            return true;
        }

        private bool Validate()
        {
            // Both checks always run because isvalid sits on the right of &&, so the header and
            // the grid both show their errors.
            bool isvalid = MyValidationHelper.IsValid(this);
            isvalid = MyValidationHelper.IsValid(DgvSwitchInOutDetailsView, this) && isvalid;

            IList<Model.Transactions.SwitchInSwitchOutISINDetailsSC> d = this.DgvSwitchInOutDetailsView.GetSelectedRows<Model.Transactions.SwitchInSwitchOutISINDetailsSC>();
            // No selected row means nothing to save, which fails validation with a message.
            if (d == null || d.Count == 0)
            {
                this.ShowInformation("Please select at least one record to save");
                isvalid = false;
            }
            return isvalid;
        }

        private bool Save()
        {
            // Returns at once, while the result arrives asynchronously in the save callback or
            // after the upload.
            Save(null);
            return true;
        }

        private bool Search()
        {
            this.IsLoading = true;
            this._TransactionsSrvClient.GetAllSwitchInISINDetailsCompleted += _TransactionsSrvClient_GetAllSwitchInISINDetailsCompleted;
            // Requests every reference for the current firm for the search panel.
            this._TransactionsSrvClient.GetAllSwitchInISINDetailsAsync(this.Data.NFIRMNUMBER, null);
            return true;
        }

        private bool Cancel()
        {
            // Stops the grid logic and locks the screen.
            this.DgvSwitchInOutDetailsView.CellValueChanged -= this.DgvSwitchInOutDetailsView_CellValueChanged;
            Enable(false);
            // An opened record rolls back to its BeginEdit snapshot. Anything else is cleared.
            if (this.OperationsControl.OldFormState == FormStates.Open)
                this.Data.CancelEdit();
            else
                this.ClearView();
            this.OperationsControl.SetEnable(ButtonType.Args, false);
            return true;
        }

        #endregion IControlMethods Members

        #region IBaseControl Members

        public string GetTitle()
        {
            return "Switch In/Out ISIN";
        }

        public Operations GetCRUDControl()
        {
            return OperationsControl;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Connects the Operations buttons to this screen's methods. It must run before Operations
        /// can act.
        /// </summary>
        public void IntializeCRUD()
        {
            this.OperationsControl.AddFunc = New;
            this.OperationsControl.EditFunc = Edit;
            this.OperationsControl.DeleteFunc = Delete;
            this.OperationsControl.ValidateFunc = Validate;
            this.OperationsControl.SaveFunc = Save;
            this.OperationsControl.SearchFunc = Search;
            this.OperationsControl.CancelFunc = Cancel;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // Focus goes to the firm combo only when it is enabled and the company has several
                // DPs, then to the reference box, and otherwise to the grid.
                if (CmbDP.IsEnabled == true)
                    if (Company.IsMultiDP == true)
                        return CmbDP;
                if (TxtSIREFNo.IsEnabled)
                    return TxtSIREFNo;
                else
                    return DgvSwitchInOutDetailsView;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Aborts both proxies and detaches every handler this screen set. Data and grid are
        /// released after that, so late callbacks find nothing bound.
        /// </summary>
        public void Dispose()
        {
            if (this._TransactionsSrvClient != null)
                this._TransactionsSrvClient.Abort();
            this._TransactionsSrvClient = null;
            if (this._HelpersSrvClient != null)
                this._HelpersSrvClient.Abort();
            this._HelpersSrvClient = null;
            this.TxtSIREFNo.Validate -= TxtSIREFNo_Validate;
            this.TxtBOID.CustomEventOnGettingCorrectBOID -= TxtBOID_CustomEventOnGettingCorrectBOID;
            this.DgvSwitchInOutDetailsView.CellValueChanged -= this.DgvSwitchInOutDetailsView_CellValueChanged;
            this.DgvSwitchInOutDetailsView.ShowingEditor -= DgvSwitchInOutDetailsView_ShowingEditor;
            this.DgvSwitchInOutDetailsView.PreviewKeyDown -= this.DgvSwitchInOutDetailsView_PreviewKeyDown;
            this.SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
            this._ISINDetails = null;

            this.Data = null;
            this.SwitchInISINDetails = null;
        }


        #endregion IBaseControl Members
    }
}
