/*
 * Loads pending confiscation records for a firm, lets the user tick a verify checkbox on rows they
 * may act on, and sends the selected rows to the transactions service. LoadDetails starts an async
 * fetch, and its completion handler either fills the grid (setting the total count and enabling
 * Save) or, for the unverify window type, shows the list in a PendingConfiscateDialog. Edit rights
 * on a row come from comparing the current login with the row's maker or checker, checked in
 * ShowingEditor and again in CellValueChanged. Save, Validate, Refresh and Excel reach this
 * control as delegates set in IntializeCRUD. Each service completion handler is attached just
 * before its call and detaches itself when it runs.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.Collections.ObjectModel;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for ConfiscateVerifyUnverify.xaml
    /// </summary>
    public partial class ConfiscateVerifyUnverify : BaseControl, IBaseControl
    {
        /// <summary>
        /// Fixed at construction; it picks the labels and row template in GetTitle, the edit rule
        /// for rows and the parameter WindowType code sent on save.
        /// </summary>
        public WindowType CurrWindowType;
        private int Failed = 0;
        private TransactionsSrvClient _TransactionsSrvClient;
        /// <summary>
        /// BuildFileName stores its result here; fileLocation keeps the same value so the
        /// upload-completed handler can send it as the file name.
        /// </summary>
        private string _fileName = string.Empty;
        private string fileLocation = string.Empty;
        /// <summary>
        /// Replaced with a fresh object by every GetParameterValues call, so it holds the
        /// parameters of the latest save.
        /// </summary>
        private ConfiscateVerifyUnverifyParam _ConfiscateVerifyUnverifyParam = new ConfiscateVerifyUnverifyParam();
        /// <summary>
        /// One service client is created here and reused for every load and save until Dispose
        /// aborts it. Saving starts disabled and is enabled only once a non-empty list is assigned.
        /// </summary>
        public ConfiscateVerifyUnverify(WindowType vWindowType)
        {
            InitializeComponent();
            _TransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            CurrWindowType = vWindowType;
            Data = new ConfiscateVerifyUnverifySC();
            dtFirmDate.DateTime = DefaultValue.Date;
            opsVerifyOperations.AllowSaving = false;
            Loaded += ConfiscateVerifyUnverify_Loaded;
            // The focused grid row becomes Data, so the form bound to DataContext shows it and
            // Refresh uses it as the search criteria.
            dgvVerifyUnverify.CurrentItemChanged += new CurrentItemChangedEventHandler(DgvVerifyUnverify_CurrentItemChanged);
        }

        #region Properties
        /// <summary>
        /// Returns null when DataContext holds anything other than a ConfiscateVerifyUnverifySC.
        /// </summary>
        public ConfiscateVerifyUnverifySC Data
        {
            get
            {
                return DataContext as ConfiscateVerifyUnverifySC;
            }
            set
            {
                DataContext = value;
            }
        }
        /// <summary>
        /// Setting the list also switches Save: enabled for a collection with at least one item,
        /// disabled for null or empty. The getter returns null when ItemsSource is not an
        /// ObservableCollection of this type.
        /// </summary>
        public ObservableCollection<ConfiscateVerifyUnverifySC> _ConfiscateVerifyUnverifySCList
        {
            get { return dgvVerifyUnverify.ItemsSource as ObservableCollection<ConfiscateVerifyUnverifySC>; }
            set
            {
                dgvVerifyUnverify.ItemsSource = value;
                if (_ConfiscateVerifyUnverifySCList != null && _ConfiscateVerifyUnverifySCList.Count > 0)
                    opsVerifyOperations.AllowSaving = true;
                else
                    opsVerifyOperations.AllowSaving = false;
            }
        }
        #endregion Properties

        #region Private Methods
        /// <summary>
        /// Appends one line made of logdetails, the date and 12-hour time in brackets, then
        /// TxnName. The file sits in the Logs folder under the application base directory and is
        /// named FilePath followed by the day as ddMMyyyy and ".log", so each day gets its own
        /// file. FileMode.Append creates the file when missing, but a missing Logs folder raises
        /// DirectoryNotFoundException, an IOException.
        /// </summary>
        private void LogWrite(string logdetails, string FilePath, string TxnName)
        {
            string logData = logdetails + "[" + DateTime.Today.ToString("dd-MM-yyyy") + ":" + DateTime.Now.ToString("hh:mm tt") + "]" + TxnName;
            // FileShare.ReadWrite lets other readers and writers keep the same log open while this
            // line is written.
            TextWriter tw = new StreamWriter(new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"Logs\" + FilePath + DateTime.Today.ToString("ddMMyyyy") + ".log", FileMode.Append, FileAccess.Write, FileShare.ReadWrite));
            tw.WriteLine(logData);
            tw.Close();
        }
        /// <summary>
        /// Returns a relative path in Temp made of the current time as yyyyMMddHHmmss, a new GUID
        /// and ".csv"; the GUID keeps two names built in the same second distinct.
        /// </summary>
        private string BuildFileName()
        {
            _fileName = string.Format("Temp\\{0}{1}", DateTime.Now.ToString("yyyyMMddHHmmss"), Guid.NewGuid().ToString() + ".csv");
            return _fileName;
        }
        /// <summary>
        /// Used for the unverify window type: shows the pledge layout, hides the unpledge layout
        /// and swaps in the pledge row template.
        /// </summary>
        private void PendingLabel()
        {
            lblFirmName.Label = Localization.FirmCode;
            lblFirmAdd.Label = Localization.isVerify;
            lytPledgeViewPending.Visibility = Visibility.Visible;
            lytUnPledgeViewPending.Visibility = Visibility.Collapsed;
            dgvVerifyUnverifyView.DataRowTemplate = this.Resources["ControlVerifyPledgeTransctionTemplete"] as System.Windows.DataTemplate;
        }
        /// <summary>
        /// Used for the verify window type: the mirror of PendingLabel with the unpledge layout and
        /// template.
        /// </summary>
        private void PendingUnPledgeLabel()
        {
            lblFirmName.Label = Localization.FirmCode;
            lblFirmAdd.Label = Localization.isVerify;
            lytPledgeViewPending.Visibility = Visibility.Collapsed;
            lytUnPledgeViewPending.Visibility = Visibility.Visible;
            dgvVerifyUnverifyView.DataRowTemplate = this.Resources["ControlVerifyUnPledgeTransctionTemplete"] as System.Windows.DataTemplate;
        }
        /// <summary>
        /// Writes the selected firm number and CurrWindowType into the criteria object itself, then
        /// starts the fetch. vWindowType goes along as the async user state, and the completion
        /// handler casts it back to choose dialog or grid. Refresh passes the default 0, so it
        /// takes the dialog path only if 0 is the value of CONFISCATE_UNVERIFY_RPT.
        /// </summary>
        private void LoadDetails(ConfiscateVerifyUnverifySC vVerifyUnverifyViewSC, WindowType vWindowType = 0)
        {
            // Cleared by the completion handler on both the error and success paths.
            IsLoading = true;
            vVerifyUnverifyViewSC.NFIRMNUMBER = cmbFirmNameCombo.SelectedFirmNumber;
            vVerifyUnverifyViewSC.WindowType = CurrWindowType;
            _TransactionsSrvClient.GetConfiscateVerifyUnverifyDetailsCompleted += new EventHandler<GetConfiscateVerifyUnverifyDetailsCompletedEventArgs>(_TransactionsSrvClient_GetConfiscateVerifyUnverifyDetailsCompleted);
            _TransactionsSrvClient.GetConfiscateVerifyUnverifyDetailsAsync(vVerifyUnverifyViewSC, vWindowType);
        }
        /// <summary>
        /// Builds new save parameters: "CHCK" for the unverify window and "MAKR" otherwise, the
        /// login as checker, and FileName as a CSV of the selected rows, each formatted from serial
        /// number, sub-transaction, serial number again and "Y". On the upload path it runs twice,
        /// once for the uploader and once in the upload-completed handler, where FileName is then
        /// overwritten.
        /// </summary>
        private ConfiscateVerifyUnverifyParam GetParameterValues()
        {
            _ConfiscateVerifyUnverifyParam = new ConfiscateVerifyUnverifyParam();
            _ConfiscateVerifyUnverifyParam.FirmNumber = cmbFirmNameCombo.SelectedFirmNumber;
            if (CurrWindowType == WindowType.CONFISCATE_UNVERIFY_RPT)
                _ConfiscateVerifyUnverifyParam.WindowType = "CHCK";
            else
                _ConfiscateVerifyUnverifyParam.WindowType = "MAKR";
            _ConfiscateVerifyUnverifyParam.FileType = "CON_VERUNVER";
            _ConfiscateVerifyUnverifyParam.Checker = User.Current.LoginName;
            IList<ConfiscateVerifyUnverifySC> slelectedRows = null;
            // The grid selection, not the CVERIFY flags, decides which rows are sent and later
            // removed from the grid.
            slelectedRows = dgvVerifyUnverifyView.GetSelectedRows<ConfiscateVerifyUnverifySC>();

            _ConfiscateVerifyUnverifyParam.FileName = slelectedRows.CSV(y => MyMethods.GetCSV(y.NSERIALNO, y.NSUBTRANSACTION, y.NSERIALNO, "Y"));

            // Each call sets Failed to the number of selected rows. The save-completed handler
            // subtracts Failed from the total count and shows it as the failed count. A save
            // that returns an error sets it back to zero.
            Failed = slelectedRows.Count;
            return _ConfiscateVerifyUnverifyParam;
        }
        #endregion PrivateMethods

        #region EventHandlers
        /// <summary>
        /// Unsubscribes itself so column filtering on the checkbox column is turned off only on the
        /// first load.
        /// </summary>
        private void ConfiscateVerifyUnverify_Loaded(object sender, RoutedEventArgs e)
        {
            Loaded -= ConfiscateVerifyUnverify_Loaded;
            dgvVerifyUnverify.Columns["cVerify"].AllowColumnFiltering = DevExpress.Utils.DefaultBoolean.False;
        }
        /// <summary>
        /// Passes CurrWindowType as the user state, so in the unverify window the results open in
        /// the dialog instead of the grid.
        /// </summary>
        private void BtnViewPendingUnPledge_Click(object sender, RoutedEventArgs e)
        {
            LoadDetails(Data, CurrWindowType);
        }
        private void DgvVerifyUnverify_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            this.Data = e.NewItem as ConfiscateVerifyUnverifySC;
        }
        /// <summary>
        /// In the unverify window a row's own maker cannot edit it; in any other window only the
        /// row's checker can. Logins are compared case-insensitively through ToUpper, and a null
        /// row leaves the editor allowed.
        /// </summary>
        private void DgvVerifyUnverifyView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            ConfiscateVerifyUnverifySC vSelectedRecord = e.Row as ConfiscateVerifyUnverifySC;
            if (vSelectedRecord == null)
                return;
            if (CurrWindowType == WindowType.CONFISCATE_UNVERIFY_RPT)
            {
                if (vSelectedRecord.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                {
                    e.Cancel = true;
                    e.Handled = true;
                }
            }
            else
            {
                if (vSelectedRecord.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper())
                {
                    e.Cancel = true;
                    e.Handled = true;
                }

            }
        }
        /// <summary>
        /// Repeats the edit rule after a change: a checkbox turned on by someone not allowed is set
        /// back to false and the grid refreshed. It then copies the new value, as CVERIFY "Y" or
        /// "N" and as Metadata, to every list item with the same NSERIALNO, but only when the user
        /// is allowed. Example: unverify window, maker "abc", login "ABC": the cell is reset to
        /// false and no CVERIFY changes.
        /// </summary>
        private void DgvVerifyUnverifyView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var vSelectedRecord = e.Row as ConfiscateVerifyUnverifySC;
            if (e.Column.FieldName == "cVerify")
            {
                if (CurrWindowType == WindowType.CONFISCATE_UNVERIFY_RPT)
                {
                    if (vSelectedRecord.CMAKER.ToUpper() == User.Current.LoginName.ToUpper()
                        && (bool)dgvVerifyUnverify.GetCellValue(e.RowHandle, e.Column.FieldName) == true)
                    {
                        dgvVerifyUnverify.SetCellValue(e.RowHandle, e.Column.FieldName, false);
                        dgvVerifyUnverify.RefreshData();
                    }
                }
                else
                {
                    if (vSelectedRecord.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper() && (bool)dgvVerifyUnverify.GetCellValue(e.RowHandle, e.Column.FieldName) == true)
                    {
                        dgvVerifyUnverify.SetCellValue(e.RowHandle, e.Column.FieldName, false);
                        dgvVerifyUnverify.RefreshData();
                    }
                }

                // Matching on NSERIALNO makes all rows sharing a serial number carry the same
                // flag, which Operations_OnValidate then reads.
                foreach (var vVerifyUnverifyViewSC in _ConfiscateVerifyUnverifySCList)
                {
                    if (CurrWindowType == WindowType.CONFISCATE_UNVERIFY_RPT)
                    {
                        if (vVerifyUnverifyViewSC.NSERIALNO == vSelectedRecord.NSERIALNO)
                        {
                            if (vSelectedRecord.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                            {
                                vVerifyUnverifyViewSC.CVERIFY = ((bool)e.Value) ? "Y" : "N";
                                vVerifyUnverifyViewSC.Metadata = (bool)e.Value;
                            }
                        }
                    }
                    else
                    {
                        if (vVerifyUnverifyViewSC.NSERIALNO == vSelectedRecord.NSERIALNO)
                        {
                            if (vSelectedRecord.CCHECKER.ToUpper() == User.Current.LoginName.ToUpper())
                            {
                                vVerifyUnverifyViewSC.CVERIFY = ((bool)e.Value) ? "Y" : "N";
                                vVerifyUnverifyViewSC.Metadata = (bool)e.Value;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// On error the message is shown and loading cleared. Otherwise the result is decompressed
        /// into a ListContainer, and its first source holds the record list.
        /// </summary>
        void _TransactionsSrvClient_GetConfiscateVerifyUnverifyDetailsCompleted(object sender, GetConfiscateVerifyUnverifyDetailsCompletedEventArgs e)
        {
            _TransactionsSrvClient.GetConfiscateVerifyUnverifyDetailsCompleted -= new EventHandler<GetConfiscateVerifyUnverifyDetailsCompletedEventArgs>(_TransactionsSrvClient_GetConfiscateVerifyUnverifyDetailsCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                IsLoading = false;
            }
            else
            {
                var _loadResults = Decompressor.DeSerialize<ListContainer>(e.Result);
                // For the unverify window a null list means no records; any other list, even an
                // empty one, opens the modal dialog and leaves the grid untouched.
                if ((WindowType)e.UserState == WindowType.CONFISCATE_UNVERIFY_RPT)
                {
                    if (_loadResults.GetSourceOfType<List<ConfiscateVerifyUnverifySC>>(0) == null)
                    {
                        ShowInformation(Localization.noRecord);
                    }
                    else
                    {
                        PendingConfiscateDialog pendingConfiscateDialog = new PendingConfiscateDialog(_loadResults.GetSourceOfType<List<ConfiscateVerifyUnverifySC>>(0));
                        bool? dialogResult = pendingConfiscateDialog.ShowDialog();
                    }
                }
                else
                {
                    // Assigning through the property also enables or disables Save. An empty list
                    // clears Data and the total count, which the save handler then skips.
                    _ConfiscateVerifyUnverifySCList = _loadResults.GetSourceOfType<List<ConfiscateVerifyUnverifySC>>(0).ToObservableCollection();
                    if (_ConfiscateVerifyUnverifySCList.Count == 0)
                    {
                        ShowInformation(Localization.noRecord);
                        Data = new ConfiscateVerifyUnverifySC();
                        txtTotalCount.Text = string.Empty;
                    }
                    else
                    {
                        txtTotalCount.Text = Convert.ToString(_ConfiscateVerifyUnverifySCList.Count);
                    }
                }

                IsLoading = false;
            }
        }
        /// <summary>
        /// On success, removes the selected rows that were sent, disables Save once the grid is
        /// empty, and lowers the total by Failed. Example: total "10" with 3 rows sent gives "7"; a
        /// result of 0 or less clears the box.
        /// </summary>
        void _TransactionsSrvClient_SaveConfiscateVerifyUnVerifyDetailsCompleted(object sender, SaveConfiscateVerifyUnVerifyDetailsCompletedEventArgs e)
        {
            _TransactionsSrvClient.SaveConfiscateVerifyUnVerifyDetailsCompleted -= new EventHandler<SaveConfiscateVerifyUnVerifyDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveConfiscateVerifyUnVerifyDetailsCompleted);

            if (e.Error != null)
            {
                Failed = 0;
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                dgvVerifyUnverifyView.RemoveSelectedRows<ConfiscateVerifyUnverifySC>();
                dgvVerifyUnverify.RefreshData();
                if (dgvVerifyUnverify.VisibleRowCount == 0)
                {
                    Data = new ConfiscateVerifyUnverifySC();
                    opsVerifyOperations.AllowSaving = false;
                }
                if (!string.IsNullOrEmpty(txtTotalCount.Text))
                {
                    int pendingCount = Convert.ToInt32(txtTotalCount.Text);
                    pendingCount = pendingCount - Failed;
                    if (pendingCount > 0)
                        txtTotalCount.Text = Convert.ToString(pendingCount);
                    else
                        txtTotalCount.Text = string.Empty;
                }

                txtFailedCount.Text = Convert.ToString(Failed);
                ShowSavedSuccessfully(e.Result);
            }
            // Runs on both paths, ending the loading state set by Operation_OnSave.
            IsLoading = false;
        }
        #endregion EventHandlers

        #region IBaseControl Implementation
        /// <summary>
        /// Besides the title, sets the labels, layouts and row template for the window type; any
        /// other type gets an empty title and leaves the layout as designed.
        /// </summary>
        public string GetTitle()
        {
            string vtitle = string.Empty;
            switch (CurrWindowType)
            {
                case WindowType.CONFISCATE_UNVERIFY_RPT:
                    PendingLabel();
                    vtitle = Localization.PendingUnVerifyConfiscation;
                    break;
                case WindowType.VERIFY_CONFISCATE_RPT:
                    PendingUnPledgeLabel();
                    vtitle = Localization.PendingVerifyConfiscation;
                    break;
                default:
                    break;
            }
            return vtitle;
        }

        public Operations GetCRUDControl()
        {
            return opsVerifyOperations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Hands the Operations control its callbacks; each returns true except Validate when no
        /// row is marked.
        /// </summary>
        public void IntializeCRUD()
        {
            opsVerifyOperations.EditFunc = new Func<bool>(Operations_OnEdit);
            opsVerifyOperations.SaveFunc = new Func<bool>(Operation_OnSave);
            opsVerifyOperations.CancelFunc = new Func<bool>(Operations_OnCancel);
            opsVerifyOperations.RefreshFunc = new Func<bool>(Operations_OnRefresh);
            opsVerifyOperations.ValidateFunc = new Func<bool>(Operations_OnValidate);
            opsVerifyOperations.ExcelFunc = new Func<bool>(opsExcel_Click);
        }
        /// <summary>
        /// Multi-DP companies focus the firm combo first, others the date field.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return cmbFirmNameCombo;
                else return dtFirmDate;
            }
        }
        public object GetExcelParameters()
        {
            return null;
        }
        /// <summary>
        /// Aborts the service client and detaches both completion handlers, so a reply arriving
        /// later never runs against this control; removing a handler that is not attached does
        /// nothing. The control fields are then released to null, so nothing on this control can be
        /// used afterwards.
        /// </summary>
        public void Dispose()
        {
            if (_TransactionsSrvClient != null)
            {
                _TransactionsSrvClient.Abort();
                _TransactionsSrvClient.GetConfiscateVerifyUnverifyDetailsCompleted -= new EventHandler<GetConfiscateVerifyUnverifyDetailsCompletedEventArgs>(_TransactionsSrvClient_GetConfiscateVerifyUnverifyDetailsCompleted);
                _TransactionsSrvClient.SaveConfiscateVerifyUnVerifyDetailsCompleted -= new EventHandler<SaveConfiscateVerifyUnVerifyDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveConfiscateVerifyUnVerifyDetailsCompleted);
                _TransactionsSrvClient = null;
            }
            Loaded -= ConfiscateVerifyUnverify_Loaded;
            dgvVerifyUnverify.CurrentItemChanged -= DgvVerifyUnverify_CurrentItemChanged;
            btnViewPendingUnPledge.Click -= BtnViewPendingUnPledge_Click;
            dgvVerifyUnverifyView.ShowingEditor -= DgvVerifyUnverifyView_ShowingEditor;
            dgvVerifyUnverifyView.CellValueChanged -= DgvVerifyUnverifyView_CellValueChanged;
            dgvVerifyUnverifyView = null;
            dgvVerifyUnverify = null;
            cmbFirmNameCombo.ItemsSource = null;
            cmbFirmNameCombo = null;
            dtFirmDate = null;
            btnViewPendingUnPledge = null;
            txtFirmName = null;
            txtFirmAdd = null;
            txtFirmCity = null;
            txtTotalCount = null;
            txtFailedCount = null;
            txtVerifyConfiscateCount = null;
            txtPanNo = null;
            col_CQTY = null;
            col_CREQID = null;
            col_NSERIALNO = null;
            opsVerifyOperations = null;
            Data = null;
            col_CVERIFY = null;
            col_CBEPID = null;
            col_CCCUSTNAME = null;
            col_CCCUSTSELLTRANSDATE = null;
            col_CCCUSTSELLTRANSMODE = null;
            col_CCCUSTSIGN = null;
            col_CCDPID = null;
            col_CCLIENTID = null;
            col_CDEMATID = null;
            col_CDPID = null;
            col_CGRACEPERIODFLAG = null;
            col_CISIN = null;
            col_CISINNAME = null;
            col_CPANNO = null;
            lytUnPledgeViewPending = null;
            lblName = null;
            lytPledgeViewPending = null;
            lblFirmName = null;
            lblFirmAdd = null;
            lytMain = null;
        }
        /// <summary>
        /// Rebuilds the parameters from the current selection, then replaces FileName with the
        /// uploaded file's location before sending the same save request as the direct path.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            _ConfiscateVerifyUnverifyParam = GetParameterValues();
            _ConfiscateVerifyUnverifyParam.FileName = fileLocation;
            _TransactionsSrvClient.SaveConfiscateVerifyUnVerifyDetailsCompleted += new EventHandler<SaveConfiscateVerifyUnVerifyDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveConfiscateVerifyUnVerifyDetailsCompleted);
            _TransactionsSrvClient.SaveConfiscateVerifyUnVerifyDetailsAsync(_ConfiscateVerifyUnverifyParam, "CONFISCATE_VERIFY_REPORT",null);
        }
        private bool Operations_OnEdit()
        {
            return true;
        }
        /// <summary>
        /// For four specific NDPID values, logs the attempt, shows the uploader and hands it the
        /// selected-rows CSV with a new Temp file name; UploadControl_FileUploadCompleted then
        /// sends the save. For other companies the save is sent directly. Either way it returns
        /// true at once, and the outcome arrives in the save-completed handler.
        /// </summary>
        private bool Operation_OnSave()
        {
            IsLoading = true;

            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                try
                {
                    // The fixed path text is written as the log message itself, with the
                    // log-service name as file prefix and the service details as transaction name.
                    // IO and access errors are swallowed so logging never stops the save.
                    LogWrite("K:\\Documents\\AttchmentTransFiles\\", Localization.LogServiceLog, Localization.ServiceDetails);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                fileupload.WebHandlerUri = ServiceFactory.GetWebHandlerUri("UploadService");
                fileupload.Visibility = Visibility.Visible;
                // A new name is built on every save, so repeated saves never reuse an upload file.
                fileLocation = string.Empty;
                fileLocation = BuildFileName();
                fileupload.AddItem(GetParameterValues().FileName, fileLocation,true);
            }
            else
            {
                _TransactionsSrvClient.SaveConfiscateVerifyUnVerifyDetailsCompleted += new EventHandler<SaveConfiscateVerifyUnVerifyDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveConfiscateVerifyUnVerifyDetailsCompleted);
                _TransactionsSrvClient.SaveConfiscateVerifyUnVerifyDetailsAsync(GetParameterValues(), "CONFISCATE_VERIFY_REPORT",null);
            }
            return true;
        }
        private bool Operations_OnCancel()
        {
            return true;
        }
        /// <summary>
        /// Reloads with Data as the criteria and the default window type.
        /// </summary>
        private bool Operations_OnRefresh()
        {
            LoadDetails(Data);
            return true;
        }
        private bool opsExcel_Click()
        {
            dgvVerifyUnverifyView.ExportToExcel(true);
            return true;
        }
        /// <summary>
        /// Fails, showing a message that ends with the window type's name, when no item in the
        /// whole list has CVERIFY "Y"; which rows are selected is not checked here.
        /// </summary>
        private bool Operations_OnValidate()
        {
            if (_ConfiscateVerifyUnverifySCList.Where<ConfiscateVerifyUnverifySC>(x => x.CVERIFY == "Y").Count() == 0)
            {
                ShowInformation(Localization.noSelectedRecord + CurrWindowType.ToString());
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion

        
    }
}
