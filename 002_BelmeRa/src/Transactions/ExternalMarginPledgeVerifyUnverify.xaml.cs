/*
 * Lets a user pick pledge batches and send them for verification or initiation, in allocate or
 * release form, plain or internal-settlement, as chosen by the window type passed to the
 * constructor. A refresh builds a parameter object from the selected firm number and date and
 * loads rows through an asynchronous service call. Its completion handler either fills the grid
 * or, when the call was tagged as a pending query, opens a pending-pledge dialog. Users tick the
 * CVERIFY cell, maker/checker rules accept or reset that tick, and the value is copied to every
 * row with the same serial number. Saving sends the selected rows as CSV text, either straight to
 * the save service or, for four listed NDPID values, first through an upload control whose
 * completion triggers the same save. Each async call subscribes its completion handler just before
 * calling, and the handler removes itself when it runs.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Transactions
{
    public partial class ExternalMarginPledgeVerifyUnverify : BaseControl, IBaseControl
    {
        #region Private Variable
        /// <summary>
        /// Window type given at construction; it decides the layout, the service codes, the file
        /// type and the editing rules throughout the control.
        /// </summary>
        WindowType _WindowType;
        /// <summary>
        /// Running total of rows sent for saving. Each save adds to it and a successful save
        /// displays it; a failed save sets it back to zero.
        /// </summary>
        int _RowsImported;
        readonly TransactionsSrvClient _client;
        /// <summary>
        /// Built in SaveDelegate and kept in a field so that the upload-completion handler can
        /// finish the same save later.
        /// </summary>
        MarginePledgeVerifyUnVerifyParam GetParameterData;
        /// <summary>
        /// Upload path produced by fileuploadnamecsv and read back in
        /// UploadControl_FileUploadCompleted, so it must be generated before the upload finishes.
        /// </summary>
        string filename = string.Empty;
        string message = string.Empty;
        #endregion

        #region Constructor
        public ExternalMarginPledgeVerifyUnverify(WindowType vWindowType)
        {
            InitializeComponent();
            _client = ServiceFactory.GetTransactionsSrvClient();
            _WindowType = vWindowType;
            MarginePledgeData = new MarginePledgeVerifyUnVerifySC();
            Loaded += new RoutedEventHandler(ExternalMarginPledgeVerifyUnverify_Loaded);
    
            dteTransactionDate.DateTime = DefaultValue.Date;

            // Saving stays off until a non-empty list is loaded into the grid; the collection
            // setter below turns it on.
            opExternalMarginPledgeDetails.AllowSaving = false;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Row shown in the detail editors, stored as the control's DataContext; assigning null
        /// also switches saving off.
        /// </summary>
        public MarginePledgeVerifyUnVerifySC MarginePledgeData
        {
            get { return DataContext as MarginePledgeVerifyUnVerifySC; }
            set { if (value == null) opExternalMarginPledgeDetails.AllowSaving = false; DataContext = value; }
        }

        /// <summary>
        /// Grid-bound list of rows; the getter yields null when the grid source is not an
        /// ObservableCollection of this row type.
        /// </summary>
        public ObservableCollection<MarginePledgeVerifyUnVerifySC> _MarginePledegeVerifyUnVerifyCollection
        {
            get
            {
                return dgvMargineVerifyUnverify.ItemsSource as ObservableCollection<MarginePledgeVerifyUnVerifySC>;

            }
            set
            {
                dgvMargineVerifyUnverify.ItemsSource = value;

                // Reads back through the getter after assigning. This setter only switches saving
                // on; assigning null or an empty list leaves AllowSaving as it was.
                if (_MarginePledegeVerifyUnVerifyCollection != null && _MarginePledegeVerifyUnVerifyCollection.Count > 0)
                {
                    opExternalMarginPledgeDetails.AllowSaving = true;
                }
            }
        }
        #endregion

        #region Delegates
        private bool InterValidateDelegate()
        {
            return true;
        }

        /// <summary>
        /// Sends the selected grid rows to the save service, either directly or after a file
        /// upload, depending on the company's NDPID.
        /// </summary>
        private bool SaveDelegate()
        {
            // "DPDP" stays the code for any window type not listed below; for example,
            // DISCDSL_RELEASE_PLEDGE_INTERNALSETTLEMENT_VERIFY falls in the release group and
            // gives "DPRP".
            string Windowtype = "DPDP";
            switch (_WindowType)
            {
                case WindowType.DISCDSL_ALLOCATE_PLEDGE_VERIFY:
                case WindowType.DISCDSL_ALLOCATE_PLEDGE_INITIATE:
                case WindowType.DISCDSL_ALLOCATE_PLEDGE_INTERNALSETTLEMENT_VERIFY:
                case WindowType.DISCDSL_ALLOCATE_PLEDGE_INTERNALSETTLEMENT_INITIATE:
                    Windowtype = "DPAP";
                    break;
                case WindowType.DISCDSL_RELEASE_PLEDGE_VERIFY:
                case WindowType.DISCDSL_RELEASE_PLEDGE_INITIATE:
                case WindowType.DISCDSL_RELEASE_PLEDGE_INTERNALSETTLEMENT_VERIFY:
                case WindowType.DISCDSL_RELEASE_PLEDGE_INTERNALSETTLEMENT_INITIATE:
                    Windowtype = "DPRP";
                    break;
            }
            GetParameterData = Assign(Windowtype);
            // The current login is recorded as the checker of this batch.
            GetParameterData.Checker = User.Current.LoginName;
            IList<MarginePledgeVerifyUnVerifySC> PledgeSelectedData = null;
            // Only rows selected in the grid view are sent, not every row ticked in CVERIFY.
            PledgeSelectedData = dgvMargineVerifyUnverifyView.GetSelectedRows<MarginePledgeVerifyUnVerifySC>();
            // FileName first carries CSV text, one entry per selected row built from its serial
            // number, its subtransaction and the literal "Y". On the upload path it is replaced by
            // the uploaded file's path once the upload completes.
            GetParameterData.FileName = PledgeSelectedData.CSV(row => MyMethods.GetCSV(new object[] { row.NSERIALNO, row.NSUBTRANSACTION, "Y" }));
            // Added before the service answers; an error in the save completion handler resets the
            // total to zero.
            _RowsImported += PledgeSelectedData.Count;

            #region switch
            // Readable batch description, used in the log line below; window types not listed
            // leave it unset.
            switch (_WindowType)
            {
                case WindowType.DISCDSL_ALLOCATE_PLEDGE_INITIATE:
                    this.GetParameterData.WindowTypeString = "INITIATE ALLOCATE PLEDGE BATCH";
                    break;
                case WindowType.DISCDSL_ALLOCATE_PLEDGE_VERIFY:
                    this.GetParameterData.WindowTypeString = "VERIFY ALLOCATE PLEDGE BATCH";
                    break;
                case WindowType.DISCDSL_RELEASE_PLEDGE_INITIATE:
                    this.GetParameterData.WindowTypeString = "INITIATE RELEASE PLEDGE BATCH";
                    break;
                case WindowType.DISCDSL_RELEASE_PLEDGE_VERIFY:
                    this.GetParameterData.WindowTypeString = "VERIFY RELEASE PLEDGE BATCH";
                    break;

                case WindowType.DISCDSL_ALLOCATE_PLEDGE_INTERNALSETTLEMENT_VERIFY:
                    this.GetParameterData.WindowTypeString = "VERIFY ALLOCATE PLEDGE INTERNALSETTLEMENT BATCH";
                    break;
                case WindowType.DISCDSL_ALLOCATE_PLEDGE_INTERNALSETTLEMENT_INITIATE:
                    this.GetParameterData.WindowTypeString = "INITIATE ALLOCATE PLEDGE INTERNALSETTLEMENT BATCH";
                    break;
                case WindowType.DISCDSL_RELEASE_PLEDGE_INTERNALSETTLEMENT_VERIFY:
                    this.GetParameterData.WindowTypeString = "VERIFY RELEASE PLEDGE INTERNALSETTLEMENT BATCH";
                    break;
                case WindowType.DISCDSL_RELEASE_PLEDGE_INTERNALSETTLEMENT_INITIATE:
                    this.GetParameterData.WindowTypeString = "INITIATE RELEASE PLEDGE INTERNALSETTLEMENT BATCH";
                    break;



            }
            #endregion
            #region csv
            
            // Companies with these four NDPID values go through the upload control; all others
            // call the save service directly.
            if (Company.Current.NDPID == 25100L || Company.Current.NDPID == 56600L || Company.Current.NDPID == 101500L || Company.Current.NDPID == 13300L)
                {
                // File-access errors from logging are swallowed, so a locked or read-only log file
                // cannot stop the save.
                try
                {
                    WriteLog("Pldeg", "IP servuce alternatie call Exzernal Pledge ", GetParameterData.WindowTypeString + " Details start");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                upcMargineVerifyUnverify.WebHandlerUri = ServiceFactory.GetWebHandlerUri("UploadHandler.ashx");
                upcMargineVerifyUnverify.Visibility = Visibility.Visible;
                // The generated path is kept in the filename field and handed to the upload
                // control together with the CSV text; the save itself waits for the
                // upload-completed event.
                message = string.Empty;
                message = fileuploadnamecsv();
                upcMargineVerifyUnverify.AddItem(GetParameterData.FileName, message, true);
            }
            #endregion 
            else
            {
                // Subscribed right before each call and removed inside the handler, so each
                // request gets exactly one subscription.
                _client.SaveMarginePledgeVerifyUnverifyDetailsCompleted += new EventHandler<SaveMarginePledgeVerifyUnverifyDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveMarginePledgeVerifyUnverifyDetailsCompleted);
                _client.SaveMarginePledgeVerifyUnverifyDetailsAsync(GetParameterData, "DPDP", null);
            }
            // Returns true as soon as the request or upload starts; success or failure is reported
            // later by the completion handler.
            return true;

        }

        private bool AfterSaveDelegate()
        {
            return true;
        }

        /// <summary>
        /// Rejects invalid input, maps the window type to a load code and starts the load. For
        /// example, DISCDSL_RELEASE_PLEDGE_INITIATE gives "DPRPINITIATE"; unlisted types send an
        /// empty code.
        /// </summary>
        private bool RefreshDelegate()
        {
            string Windowtype = string.Empty;

            if (!this.IsValid())
            {
                ShowValidationError();
                return false;
            }
            switch (_WindowType)
            {
                case WindowType.DISCDSL_ALLOCATE_PLEDGE_VERIFY:
                    Windowtype = "DPAPVERIFY";
                    break;
                case WindowType.DISCDSL_ALLOCATE_PLEDGE_INITIATE:
                    Windowtype = "DPAPINITIATE";
                    break;
                case WindowType.DISCDSL_RELEASE_PLEDGE_VERIFY:
                    Windowtype = "DPRPVERIFY";
                    break;
                case WindowType.DISCDSL_RELEASE_PLEDGE_INITIATE:
                    Windowtype = "DPRPINITIATE";
                    break;

                case WindowType.DISCDSL_ALLOCATE_PLEDGE_INTERNALSETTLEMENT_VERIFY:
                    Windowtype = "IAPVERIFY";
                    break;
                case WindowType.DISCDSL_ALLOCATE_PLEDGE_INTERNALSETTLEMENT_INITIATE:
                    Windowtype = "IAPINITIATE";
                    break;
                case WindowType.DISCDSL_RELEASE_PLEDGE_INTERNALSETTLEMENT_VERIFY:
                    Windowtype = "IRPVERIFY";
                    break;
                case WindowType.DISCDSL_RELEASE_PLEDGE_INTERNALSETTLEMENT_INITIATE:
                    Windowtype = "IRPINITIATE";
                    break;
            }

            ReloadData(Windowtype);
            return true;
        }

        /// <summary>
        /// Requires at least one row marked "Y" anywhere in the list, whether or not it is selected
        /// in the grid; the message names the window type.
        /// </summary>
        private bool ValidateDelegate()
        {
            if (_MarginePledegeVerifyUnVerifyCollection.Where(x => x.CVERIFY == "Y").Count() == 0)
            {
                ShowInformation("Atleast one Batch need to select for Verification " + _WindowType.ToString());
                return false;
            }
            return true;
        }
        #endregion

        #region Method For CSV
        /// <summary>
        /// Appends one CSV line made of path1, today's date, the time to the second and message1.
        /// The file sits in the application base directory and is named filename1 plus the date as
        /// ddMMMyy plus "_Pldeg.csv", so a new file starts each day. FileMode.Append creates the
        /// file if it is absent, and FileShare.ReadWrite lets other handles use it meanwhile.
        /// </summary>
        private void WriteLog(string path1, string filename1, string message1)
        {
            string csvRow = path1 + "," + DateTime.Today.ToString("dd/MM/yyyy") + "," + Convert.ToDateTime(DateTime.Now.ToString()).ToString("HH:mm:ss") + "," + message1;

            using (StreamWriter writer = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + @"\" + filename1 + DateTime.Today.ToString("ddMMMyy") + "_Pldeg" + ".csv", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                writer.WriteLine(csvRow);
                writer.Close();
            }
        }
           private string fileuploadnamecsv()
        {
             // Joins the current time to the second with a new GUID, so two saves in the same
             // second still get distinct paths; the result is also stored in filename for the
             // upload handler.
             filename = string.Format("DIS-CDSL_Remote/ALPL_{0}_{1}", DateTime.Now.ToString("yyyyMMddHHmmss"), Guid.NewGuid().ToString() + "_Exzernal_Pledge.csv");
          
            return filename;
        }
        /// <summary>
        /// Runs when the upload control reports a finished upload. It swaps the CSV text in
        /// FileName for the uploaded path, calls the same save service as the direct path and hides
        /// the upload control.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
           IsLoading = true;
            GetParameterData.FileName = filename;
            _client.SaveMarginePledgeVerifyUnverifyDetailsCompleted += new EventHandler<SaveMarginePledgeVerifyUnverifyDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveMarginePledgeVerifyUnverifyDetailsCompleted);
            _client.SaveMarginePledgeVerifyUnverifyDetailsAsync(GetParameterData, "DPDP", null);
            upcMargineVerifyUnverify.Visibility = Visibility.Collapsed;
        }
        #endregion


        #region Methods
        /// <summary>
        /// Builds service parameters from the firm selector and date editor. vWindowType is stored
        /// as given, whether it is a save code such as "DPAP" or a load code such as "DPAPVERIFY".
        /// FileType follows _WindowType: plain verify gives APPROVED, plain initiate gives PENDING,
        /// internal-settlement verify gives PENDING and internal-settlement initiate gives
        /// APPROVED. Other types, such as DISCDSL_VIEW_PENDING_PLEDGE, leave it unset.
        /// </summary>
        public MarginePledgeVerifyUnVerifyParam Assign(string vWindowType)
        {
            MarginePledgeVerifyUnVerifyParam _MarginePledgeVerifyUnVerifyParam = new MarginePledgeVerifyUnVerifyParam();
            _MarginePledgeVerifyUnVerifyParam.FirmNumber = dpdiserFirmNumber.SelectedFirmNumber;
            _MarginePledgeVerifyUnVerifyParam.WindowType = vWindowType;
            _MarginePledgeVerifyUnVerifyParam.TransactionDate = Convert.ToDateTime(dteTransactionDate.EditValue);
            if (_WindowType == WindowType.DISCDSL_RELEASE_PLEDGE_VERIFY || _WindowType == WindowType.DISCDSL_ALLOCATE_PLEDGE_VERIFY)
                _MarginePledgeVerifyUnVerifyParam.FileType = "APPROVED";
            else if (_WindowType == WindowType.DISCDSL_ALLOCATE_PLEDGE_INITIATE)
                _MarginePledgeVerifyUnVerifyParam.FileType = "PENDING";
            else if (_WindowType == WindowType.DISCDSL_RELEASE_PLEDGE_INITIATE)
                _MarginePledgeVerifyUnVerifyParam.FileType = "PENDING";
            else if (_WindowType == WindowType.DISCDSL_ALLOCATE_PLEDGE_INTERNALSETTLEMENT_VERIFY)
                _MarginePledgeVerifyUnVerifyParam.FileType = "PENDING";
            else if (_WindowType == WindowType.DISCDSL_RELEASE_PLEDGE_INTERNALSETTLEMENT_VERIFY)
                _MarginePledgeVerifyUnVerifyParam.FileType = "PENDING";
            else if (_WindowType == WindowType.DISCDSL_ALLOCATE_PLEDGE_INTERNALSETTLEMENT_INITIATE)
                _MarginePledgeVerifyUnVerifyParam.FileType = "APPROVED";
            else if (_WindowType == WindowType.DISCDSL_RELEASE_PLEDGE_INTERNALSETTLEMENT_INITIATE)
                _MarginePledgeVerifyUnVerifyParam.FileType = "APPROVED";
            



            return _MarginePledgeVerifyUnVerifyParam;
        }

        /// <summary>
        /// The code travels both inside the parameters and as the async user state. The completion
        /// handler reads the user state to choose between filling the grid and opening the pending
        /// dialog.
        /// </summary>
        void ReloadData(String vWindowType)
        {
            IsLoading = true;
            IsLoading = true;
            _client.GetMarginePledgeVerifyUnverifyDetailsCompleted += new EventHandler<GetMarginePledgeVerifyUnverifyDetailsCompletedEventArgs>(_TransactionsSrvClient_GetMarginePledgeVerifyUnverifyDetailsCompleted);
            _client.GetMarginePledgeVerifyUnverifyDetailsAsync(Assign(vWindowType), vWindowType);
        }
        #endregion

        #region 
        /// <summary>
        /// To checking window type moudle wise
        /// </summary>
        private void WindowTypeSetting()
        {
            // Layout for allocate types, using the "VerricationTemplate" row template. In GetTitle
            // it runs after the case's own settings, so its Visible setting for
            // CtrMargineVerifyUnverifyNo is the one that holds.
            lblSingleDpTitle.Label = "Single DP Name";
            lblSingleDpNo.Label = "Single DP No.";
            CtrMargineVerifyUnverifyNo.Visibility = Visibility.Visible;
            CtrSingleDPDetails.Visibility = Visibility.Collapsed;
            dgvMargineVerifyUnverifyView.DataRowTemplate = this.Resources["VerricationTemplate"] as DataTemplate;
        }


        /// <summary>
        /// To checking window type moudle wise
        /// </summary>
        private void WindowTypeSetting1()
        {
            // Layout for release types: the serial-number container stays collapsed, single-DP
            // details are shown and the "VerricationTemplateInitiate" row template is used.
            lblSingleDpTitle.Label = "Single DP Name";
            lblSingleDpNo.Label = "Single DP No.";
            CtrMargineVerifyUnverifyNo.Visibility = Visibility.Collapsed;
            CtrSingleDPDetails.Visibility = Visibility.Visible;
            dgvMargineVerifyUnverifyView.DataRowTemplate = this.Resources["VerricationTemplateInitiate"] as DataTemplate;
        }
        #endregion

        #region ChangeTotalImportRows
        /// <summary>
        /// Counts rows marked "Y" that the current user did not make and shows the count; for
        /// example, three ticked rows with one made by the current user show 2.
        /// </summary>
        void ChangeTotalImportRows()
        {
            int totalImport = 0;
            foreach (MarginePledgeVerifyUnVerifySC _MarginePledegeVerifyUnVerify in this._MarginePledegeVerifyUnVerifyCollection)
            {
                if (_MarginePledegeVerifyUnVerify.CMAKER != User.Current.LoginName)
                {
                    if (_MarginePledegeVerifyUnVerify.CVERIFY == "Y")
                    {
                        totalImport = totalImport + 1;
                    }
                }
            }
            txtExtMarginVerifyUnVerify.Text = totalImport.ToString();
        }
        #endregion

        #region Events

        private void ExternalMarginPledgeVerifyUnverify_Loaded(object sender, RoutedEventArgs e)
        {
            // Detaches itself so that the column setup below runs only on the first load.
            Loaded -= new RoutedEventHandler(ExternalMarginPledgeVerifyUnverify_Loaded);
            // Filtering is turned off on the checkbox column.
            dgvMargineVerifyUnverify.Columns["CVERIFY"].AllowColumnFiltering = DevExpress.Utils.DefaultBoolean.False;

        }

        private void DgvMargineVerifyUnverifyView_FocusedRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
        {
            // Binds the detail editors to the newly focused row through MarginePledgeData.
            if (e.NewRow != null)
            {
                MarginePledgeData = dgvMargineVerifyUnverify.CurrentItem as MarginePledgeVerifyUnVerifySC;
            }
        }

        /// <summary>
        /// Blocks the cell editor by maker/checker rule. For allocate types, the row's maker cannot
        /// edit; for every other type, only the row's checker can. Both comparisons ignore case, so
        /// maker "ABC" and login "abc" count as the same user.
        /// </summary>
        private void DgvMargineVerifyUnverifyView_ShowingEditor(object sender, DevExpress.Xpf.Grid.ShowingEditorEventArgs e)
        {
            MarginePledgeVerifyUnVerifySC performaInvoiceInitiate = e.Row as MarginePledgeVerifyUnVerifySC;

            if (performaInvoiceInitiate == null)
            {
                return;
            }
            if (_WindowType == WindowType.DISCDSL_ALLOCATE_PLEDGE_VERIFY || _WindowType == WindowType.DISCDSL_ALLOCATE_PLEDGE_INITIATE ||
                _WindowType == WindowType.DISCDSL_ALLOCATE_PLEDGE_INTERNALSETTLEMENT_VERIFY || _WindowType == WindowType.DISCDSL_ALLOCATE_PLEDGE_INTERNALSETTLEMENT_INITIATE)
            {
               
                if (performaInvoiceInitiate.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                {
                    e.Cancel = true;
                    e.Handled = true;
                   
                    return;
                }
            }
            else
            {
                // Release types, and any type not named above, take this branch.
                if (performaInvoiceInitiate.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper())
                {
                    e.Cancel = true;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Applies the same maker/checker rule after a change, then copies the new CVERIFY value to
        /// all rows that share the edited row's serial number.
        /// </summary>
        private void DgvMargineVerifyUnverifyView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            MarginePledgeVerifyUnVerifySC performaInvoiceInitiate = e.Row as MarginePledgeVerifyUnVerifySC;
            // Only the checkbox column is handled; edits to other columns pass through untouched.
            if (e.Column.FieldName == "CVERIFY")
            {
                if (_WindowType == WindowType.DISCDSL_ALLOCATE_PLEDGE_VERIFY || _WindowType == WindowType.DISCDSL_ALLOCATE_PLEDGE_INITIATE ||
                    _WindowType == WindowType.DISCDSL_ALLOCATE_PLEDGE_INTERNALSETTLEMENT_VERIFY || _WindowType == WindowType.DISCDSL_ALLOCATE_PLEDGE_INTERNALSETTLEMENT_INITIATE)
                {
                    if (performaInvoiceInitiate.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                    {
                        // A tick that got past the editor rule is set back to false and the grid
                        // is refreshed.
                        if ((bool)dgvMargineVerifyUnverify.GetCellValue(e.RowHandle, "CVERIFY") == true)
                        {
                            dgvMargineVerifyUnverify.SetCellValue(e.RowHandle, "CVERIFY", false);
                            dgvMargineVerifyUnverify.RefreshData();
                        }
                    }
                }
                else
                {
                    if (performaInvoiceInitiate.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper())
                    {
                        if ((bool)dgvMargineVerifyUnverify.GetCellValue(e.RowHandle, "CVERIFY") == true)
                        {
                            dgvMargineVerifyUnverify.SetCellValue(e.RowHandle, "CVERIFY", false);
                            dgvMargineVerifyUnverify.RefreshData();
                        }
                    }
                }

                // Each row with the same NSERIALNO, the edited row included, gets "Y" or "N" in
                // CVERIFY and the matching bool in Metadata, under the same rule applied to the
                // edited row. For example, ticking one of three rows with serial 7 marks all three
                // "Y".
                foreach (MarginePledgeVerifyUnVerifySC _MarginePledegeVerifyUnVerify in this._MarginePledegeVerifyUnVerifyCollection)
                {
                    if (_WindowType == WindowType.DISCDSL_ALLOCATE_PLEDGE_VERIFY || _WindowType == WindowType.DISCDSL_ALLOCATE_PLEDGE_INITIATE ||
                    _WindowType == WindowType.DISCDSL_ALLOCATE_PLEDGE_INTERNALSETTLEMENT_VERIFY || _WindowType == WindowType.DISCDSL_ALLOCATE_PLEDGE_INTERNALSETTLEMENT_INITIATE)
                    {
                        if (_MarginePledegeVerifyUnVerify.NSERIALNO == performaInvoiceInitiate.NSERIALNO)
                        {
                            if (performaInvoiceInitiate.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                            {
                                _MarginePledegeVerifyUnVerify.CVERIFY = (bool)e.Value == true ? "Y" : "N";
                                _MarginePledegeVerifyUnVerify.Metadata = (bool)e.Value;
                            }
                        }
                    }
                    else
                    {
                        if (_MarginePledegeVerifyUnVerify.NSERIALNO == performaInvoiceInitiate.NSERIALNO)
                        {
                            if (performaInvoiceInitiate.CCHECKER.ToUpper() == User.Current.LoginName.ToUpper())
                            {
                                _MarginePledegeVerifyUnVerify.CVERIFY = (bool)e.Value == true ? "Y" : "N";
                                _MarginePledegeVerifyUnVerify.Metadata = (bool)e.Value;
                            }
                        }
                    }
                }
                // The total is recounted after the copy so it reflects every affected row.
                ChangeTotalImportRows();
            }
        }

        private void BtnViewPendingPledge_Click(object sender, RoutedEventArgs e)
        {
            // Only the view-pending window type reacts; the "PENDINGPLEDGE" tag sends the result
            // to the pending dialog rather than the grid.
            if (this._WindowType == WindowType.DISCDSL_VIEW_PENDING_PLEDGE)
                ReloadData("PENDINGPLEDGE");

        }
        #endregion

        #region Events Handlers
        /// <summary>
        /// Completion of a save, reached by either the direct path or the upload path.
        /// </summary>
        void _TransactionsSrvClient_SaveMarginePledgeVerifyUnverifyDetailsCompleted(object sender, SaveMarginePledgeVerifyUnverifyDetailsCompletedEventArgs e)
        {

            // Unsubscribed first so the next save's subscription does not add a second call.
            _client.SaveMarginePledgeVerifyUnverifyDetailsCompleted -= new EventHandler<SaveMarginePledgeVerifyUnverifyDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveMarginePledgeVerifyUnverifyDetailsCompleted);
            if (e.Error != null)
            {
                _RowsImported = 0;
                this.ShowServiceError(e.Error);
                return;
            }
            // Rows still selected are the ones just sent, so they are removed from the grid.
            dgvMargineVerifyUnverifyView.RemoveSelectedRows<MarginePledgeVerifyUnVerifySC>();
            dgvMargineVerifyUnverify.RefreshData();
            // When nothing is left, the detail editors get a blank row instead of the removed one.
            if(this.dgvMargineVerifyUnverify.VisibleRowCount == 0)
            {
                MarginePledgeData = new MarginePledgeVerifyUnVerifySC();
            }
            // Shows the running total of all rows sent so far, not just this batch.
            txtExtMarginVerifyUnVerify.Text = Convert.ToString(_RowsImported);
            ShowSavedSuccessfully(e.Result);
        }

        /// <summary>
        /// Completion of a load started by ReloadData.
        /// </summary>
        void _TransactionsSrvClient_GetMarginePledgeVerifyUnverifyDetailsCompleted(object sender, GetMarginePledgeVerifyUnverifyDetailsCompletedEventArgs e)
        {
            // The loading indicator is cleared before the error check, so it also ends on failure.
            IsLoading = false;
            _client.GetMarginePledgeVerifyUnverifyDetailsCompleted -= new EventHandler<GetMarginePledgeVerifyUnverifyDetailsCompletedEventArgs>(_TransactionsSrvClient_GetMarginePledgeVerifyUnverifyDetailsCompleted);
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
                // The grid is emptied on error; since the new list is empty, the setter does not
                // switch saving on.
                this._MarginePledegeVerifyUnVerifyCollection = new ObservableCollection<MarginePledgeVerifyUnVerifySC>();
                MarginePledgeData = new MarginePledgeVerifyUnVerifySC();
                txtTotalRecords.Text = string.Empty;
                return;
            }
            #region
            // Takes the first source from the deserialized container. This local shares the
            // property's name; "this." below refers to the grid-bound property.
            List<MarginePledgeVerifyUnVerifySC> _MarginePledegeVerifyUnVerifyCollection = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<MarginePledgeVerifyUnVerifySC>>(0);
            string _UserState = string.Empty;
            if (e.UserState != null)
                _UserState = Convert.ToString(e.UserState);

            // Pending-query tags show the rows in a modal dialog and leave the grid unchanged.
            if (_UserState == "PENDINGPLEDGE" || _UserState == "LSPENDINGPLEDGE")
            {
                PendingPledgeDialog childWindow = new PendingPledgeDialog(_MarginePledegeVerifyUnVerifyCollection);
                bool? retVal = childWindow.ShowDialog();
            }

            else
            {
                // Otherwise the grid is replaced and the row count shown; a non-empty list
                // switches saving on through the setter.
                this._MarginePledegeVerifyUnVerifyCollection = _MarginePledegeVerifyUnVerifyCollection.ToObservableCollection();
                txtTotalRecords.Text = Convert.ToString(_MarginePledegeVerifyUnVerifyCollection.Count);
            }
            #endregion
        }
        #endregion

        #region Implementation of IBaseForm


        /// <summary>
        /// Returns the title and, as it goes, sets the columns and panels for the window type;
        /// unlisted types return an empty string and change nothing.
        /// </summary>
        public string GetTitle()
        {
            string Text = string.Empty;
            switch (_WindowType)
            {
                case WindowType.DISCDSL_ALLOCATE_PLEDGE_VERIFY:
                    // The four plain types hide the maker and checker columns. The initiate types
                    // show the import panel and the verify types hide it.
                    colMaker.Visible = false;
                    colChecker.Visible = false;
                    cntRadPanel.Visibility = Visibility.Collapsed;
                    CtrMargineVerifyUnverifyNo.Visibility = Visibility.Collapsed;
                    btnViewPendingPledge.Visibility = Visibility.Collapsed;
                    prgImportDetails.Visibility = Visibility.Collapsed;
                    // Runs after the collapses above, so CtrMargineVerifyUnverifyNo ends up
                    // visible for allocate types and collapsed for release types.
                    WindowTypeSetting();
                    Text = "Verify Allocate Pledge";
                    break;
                case WindowType.DISCDSL_RELEASE_PLEDGE_VERIFY:
                    colMaker.Visible = false;
                    colChecker.Visible = false;
                    cntRadPanel.Visibility = Visibility.Collapsed;
                    CtrMargineVerifyUnverifyNo.Visibility = Visibility.Collapsed;
                    btnViewPendingPledge.Visibility = Visibility.Collapsed;
                    prgImportDetails.Visibility = Visibility.Collapsed;
                    WindowTypeSetting1();
                    Text = "Verify Release Pledge";
                    break;
                case WindowType.DISCDSL_ALLOCATE_PLEDGE_INITIATE:
                    colMaker.Visible = false;
                    colChecker.Visible = false;
                    cntRadPanel.Visibility = Visibility.Collapsed;
                    CtrMargineVerifyUnverifyNo.Visibility = Visibility.Collapsed;
                    btnViewPendingPledge.Visibility = Visibility.Collapsed;
                    prgImportDetails.Visibility = Visibility.Visible;
                    WindowTypeSetting();
                    Text = "Initiate Allocate Pledge";
                    break;
                case WindowType.DISCDSL_RELEASE_PLEDGE_INITIATE:
                    colMaker.Visible = false;
                    colChecker.Visible = false;
                    cntRadPanel.Visibility = Visibility.Collapsed;
                    CtrMargineVerifyUnverifyNo.Visibility = Visibility.Collapsed;
                    btnViewPendingPledge.Visibility = Visibility.Collapsed;
                    prgImportDetails.Visibility = Visibility.Visible;
                    btnViewPendingPledge.Content = "View Pending Pledge";
                    WindowTypeSetting1();
                    Text = "Initiate Release Pledge";
                    break;

                case WindowType.DISCDSL_ALLOCATE_PLEDGE_INTERNALSETTLEMENT_VERIFY:
                    // Internal-settlement verify types title the pledge column "Pledge Type" and
                    // initiate types "Settlement Type".
                    SetInternalSettlementLayout("Pledge Type");
                    WindowTypeSetting();
                    Text = "Verify Allocate Pledge Internal Settlement";
                    break;
                case WindowType.DISCDSL_RELEASE_PLEDGE_INTERNALSETTLEMENT_VERIFY:
                    SetInternalSettlementLayout("Pledge Type");
                    WindowTypeSetting1();
                    Text = "Verify Release Pledge Internal Settlement";
                    break;
                case WindowType.DISCDSL_ALLOCATE_PLEDGE_INTERNALSETTLEMENT_INITIATE:
                    SetInternalSettlementLayout("Settlement Type");
                    WindowTypeSetting();
                    Text = "Initiate Allocate Pledge Internal Settlement";
                    break;
                case WindowType.DISCDSL_RELEASE_PLEDGE_INTERNALSETTLEMENT_INITIATE:
                    SetInternalSettlementLayout("Settlement Type");
                    WindowTypeSetting1();
                    Text = "Initiate Release Pledge Internal Settlement";
                    break;
            }
            return Text;
        }

        private void SetInternalSettlementLayout(string pledgeTypeHeader)
        {
            // Shared layout for the four internal-settlement types: the maker column is shown and
            // the detail groups are hidden. GetTitle then applies WindowTypeSetting or
            // WindowTypeSetting1 on top of it.
            colMaker.Visible = true;
            colPledgeType.Header = pledgeTypeHeader;
            colChecker.Visible = false;
            colDetail3.Visible = false;
            cntRadPanel.Visibility = Visibility.Collapsed;
            CtrMargineVerifyUnverifyNo.Visibility = Visibility.Collapsed;
            btnViewPendingPledge.Visibility = Visibility.Collapsed;
            prgImportDetails.Visibility = Visibility.Visible;
            grpDetails3.Visibility = Visibility.Collapsed;
            grpDetails2.Visibility = Visibility.Collapsed;
            grpDetails1.Visibility = Visibility.Collapsed;
            ctrPledgeDetail.Visibility = Visibility.Collapsed;
            txtPledgeDetail.Visibility = Visibility.Collapsed;
            btnViewPendingPledge.Content = "View Pending Pledge";
        }

        public void Dispose()
        {
            if (_client != null)
            {
                // Abort ends the channel at once, including any request still pending. Its
                // completion handlers are detached first so they do not run after this.
                _client.GetMarginePledgeVerifyUnverifyDetailsCompleted -= _TransactionsSrvClient_GetMarginePledgeVerifyUnverifyDetailsCompleted;
                _client.SaveMarginePledgeVerifyUnverifyDetailsCompleted -= _TransactionsSrvClient_SaveMarginePledgeVerifyUnverifyDetailsCompleted;
                _client.Abort();
            }
            // Grid and button handlers are detached before the sources are cleared and the control
            // fields are set to null; the control cannot be used again after this.
            dgvMargineVerifyUnverifyView.ShowingEditor -= new ShowingEditorEventHandler(DgvMargineVerifyUnverifyView_ShowingEditor);
            dgvMargineVerifyUnverifyView.CellValueChanged -= new CellValueChangedEventHandler(DgvMargineVerifyUnverifyView_CellValueChanged);
            btnViewPendingPledge.Click -= new RoutedEventHandler(BtnViewPendingPledge_Click);
            // Setting this to null also switches saving off through the property setter.
            MarginePledgeData = null;
            _MarginePledegeVerifyUnVerifyCollection = null;
            dgvMargineVerifyUnverify.ItemsSource = null;
            dgvMargineVerifyUnverify = null;
            dpdiserFirmNumber.ItemsSource = null;
            dpdiserFirmNumber = null;
            dteTransactionDate = null;
            rdbVerify = null;
            rdbUnverify = null;
            txtImportDetail2 = null;
            txtImportDetail3 = null;
            txtTotalRecords = null;
            txtExtMarginVerifyUnVerify = null;
            txtSingleDPNo = null;
            txtSingleDPDetails = null;
            txtImportDetail4 = null;
        }

        public Operations GetCRUDControl()
        {
            // Operations bar whose save, refresh and validate callbacks are set in IntializeCRUD.
            return opExternalMarginPledgeDetails;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // Connects the operations bar to this control's save, refresh and validate logic.
            opExternalMarginPledgeDetails.SaveFunc = new Func<bool>(SaveDelegate);
            opExternalMarginPledgeDetails.RefreshFunc = new Func<bool>(RefreshDelegate);
            opExternalMarginPledgeDetails.ValidateFunc = new Func<bool>(ValidateDelegate);
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // With several DPs the firm selector takes first focus; otherwise the transaction
                // date does.
                if (Company.IsMultiDP)
                {
                    return dpdiserFirmNumber;
                }
                return dteTransactionDate;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion
    }
}
