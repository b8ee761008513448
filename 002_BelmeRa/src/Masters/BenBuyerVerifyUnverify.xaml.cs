/*
 * Lists records carrying client and buyer BO ids that wait for verification or unverification for
 * the chosen firm, lets the user tick rows, and sends the ticked rows to the masters service. The
 * window type given to the constructor is passed to both service calls, and GetTitle uses it to
 * set up the grid's columns, headers, row template and the signature binding. IntializeCRUD hooks
 * GetMasters, SaveMasters and _ValidateMasters to the Operations control as its refresh, save and
 * validate functions. Service calls are asynchronous, so each call subscribes its completion
 * handler and the handler removes one subscription again when it runs. A save either sends the
 * ticked rows as pipe-separated text, or, for some DP ids, first uploads them as a CSV file and
 * then saves by file name once the upload finishes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.DataControls;
using System.IO;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Core;
using BelmeRa.Masters.Client;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;
using BelmeRa.Model;

namespace BelmeRa.Masters
{
    public partial class BenBuyerVerifyUnverify : BaseControl, IBaseControl
    {
        /// <summary>
        /// Asynchronous service client created in the constructor; Dispose aborts it and sets it to
        /// null, so no service call may be made after Dispose.
        /// </summary>
        MastersSrvClient _MastersSrvClient;
        /// <summary>
        /// Running total of rows sent. Each build of the CSV adds to it, only a failed save sets it
        /// back to 0, and a successful save shows it in cntcount. Example: two successful saves of
        /// 3 rows and then 2 rows show 3, then 5.
        /// </summary>
        int _SaveCount = 0;
        private WindowType _CurrWindowType;
        /// <summary>
        /// Window type fixed at construction. It picks the grid layout in GetTitle, the form opened
        /// on double-click, and it is sent with every load and save.
        /// </summary>
        private WindowType CurrWindowType
        {
            get { return _CurrWindowType; }
            set { _CurrWindowType = value; }
        }
        #region Constructor
        public BenBuyerVerifyUnverify(WindowType vClientType)
        {
            InitializeComponent();

            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            _MastersSrvClient.GetBenBuyerVerifyUnverifyCompleted += new EventHandler<GetBenBuyerVerifyUnverifyCompletedEventArgs>(_MastersSrvClient_GetBenBuyerVerifyUnverifyCompleted);

            this.CurrWindowType = vClientType;

            // Starts the DataContext as a blank record stamped with the current firm number, so
            // bound fields have a target before any row is current.
            _ClientData = new BelmeRa.Model.Masters.BoidBuyerhelpSC { NFIRMNUMBER = Company.CurrentFirmNumber };

            // Keeps the DataContext on the grid's current row, so the detail bindings follow the
            // selection.
            dgvVerifyDetails.CurrentItemChanged += new CurrentItemChangedEventHandler(DgvVerifyDetails_CurrentItemChanged);

            // The cell-change, double-click and editor hooks enforce the maker/approver rules and
            // open the related client form. Dispose removes them again.
            dgvVerifyDetailsView.CellValueChanged += new CellValueChangedEventHandler(DgvVerifyDetailsView_CellValueChanged);
            dgvVerifyDetailsView.RowDoubleClick += new RowDoubleClickEventHandler(DgvVerifyDetailsView_RowDoubleClick);
            dgvVerifyDetailsView.ShowingEditor += new ShowingEditorEventHandler(DgvVerifyDetailsView_ShowingEditor);

        }

        #endregion Constructor
        /// <summary>
        /// The grid's item source. It is null until the first load completes, and _ValidateMasters
        /// relies on that null to tell that nothing has been loaded yet.
        /// </summary>
        public ObservableCollection<BoidBuyerhelpSC> _Clients
        {
            get { return dgvVerifyDetails.ItemsSource as ObservableCollection<BoidBuyerhelpSC>; }
            set { dgvVerifyDetails.ItemsSource = value; }
        }

        /// <summary>
        /// Hides the base member and reads or writes the control's DataContext. Every binding on
        /// the form, including the signature control's CCLIENTDPID binding set in GetTitle,
        /// resolves against this record.
        /// </summary>
        public new BoidBuyerhelpSC _ClientData
        {
            get { return base.DataContext as BoidBuyerhelpSC; }
            set { base.DataContext = value; }
        }

        private List<BoidBuyerhelpSC> _BoidBuyerhelpSCList;

        private List<BoidBuyerhelpSC> _BoidBuyerhelpSC
        {
            get { return _BoidBuyerhelpSCList; }
            set { _BoidBuyerhelpSCList = value; }
        }

        private ObservableCollection<BoidBuyerhelpSC> _BenBuyerVerifyUnverifyList = new ObservableCollection<BoidBuyerhelpSC>();

        #region IBaseControl Members

        /// <summary>
        /// Starts a load for the firm chosen in cmbDpTransaction and returns true at once. The rows
        /// arrive later in _MastersSrvClient_GetBenBuyerVerifyUnverifyCompleted.
        /// </summary>
        private bool GetMasters()
        {
            // Clears both counter tiles before the new list arrives. _SaveCount itself is not
            // reset here.
            TileDP.Content = 0;
            cntcount.Content = 0;
            // The loading indicator stays on until the completion handler clears it, whether the
            // call succeeds or fails.
            base.IsLoading = true;
            // Adds a subscription for this call. The completion handler removes one subscription
            // each time it runs.
            _MastersSrvClient.GetBenBuyerVerifyUnverifyCompleted += new EventHandler<GetBenBuyerVerifyUnverifyCompletedEventArgs>(_MastersSrvClient_GetBenBuyerVerifyUnverifyCompleted);
            _MastersSrvClient.GetBenBuyerVerifyUnverifyAsync(cmbDpTransaction.SelectedFirmNumber, CurrWindowType, null);
            return true;
        }

        /// <summary>
        /// Sends the selected rows for verify or unverify. It returns true as soon as the request
        /// or upload has started, and the outcome is reported in
        /// Master_SaveBoVerifyUnverifyCompleted.
        /// </summary>
        private bool SaveMasters()
        {
            // For the four listed DP ids the rows travel as an uploaded CSV file rather than as
            // text inside the service call.
            if (Company.Current.NDPID == 25100L ||
                Company.Current.NDPID == 56600L ||
                Company.Current.NDPID == 101500L ||
                Company.Current.NDPID == 13300L)
            {
                // Logging failures are swallowed so the upload still goes ahead. A missing Logs
                // folder raises DirectoryNotFoundException, which is an IOException and is caught
                // here.
                try
                {
                    WriteLog("Save", "Logs_", "BenBuyerVerifyUnverify CSV upload");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }

                uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("CSVUploadHandler.ashx");
                uploadControl.Visibility = Visibility.Visible;
                // The name is kept in a field because UploadControl_FileUploadCompleted sends it
                // to the service, which then knows which uploaded file to process. Starting
                // another save before the upload finishes replaces it.
                fileName = string.Empty;
                fileName = LocalCSVFileName();
                // Building the CSV text also adds the selected row count to _SaveCount, so the
                // count is taken when the save starts.
                uploadControl.AddItem(BenBuyerVerifyUnverifyCSVFile(), fileName, true);


            }
            else
            {
                // The other DP ids send the CSV text itself in the save call, with no file upload.
                _MastersSrvClient.SaveBoVerifyUnverifyCompleted += new EventHandler<SaveBoVerifyUnverifyCompletedEventArgs>(Master_SaveBoVerifyUnverifyCompleted);
                _MastersSrvClient.SaveBoVerifyUnverifyAsync(cmbDpTransaction.SelectedFirmNumber, CurrWindowType, BenBuyerVerifyUnverifyCSVFile(), null);
            }

            return true;
        }

        /// <summary>
        /// Blocks a save when nothing has been loaded or when no row is selected. In each case it
        /// shows a message and returns false.
        /// </summary>
        private bool _ValidateMasters()
        {
            if (_Clients == null)
            {
                base.ShowInformation(LanguageStrings.PackageErrorPointNotAvailable);
                return false;
            }
            IList<BoidBuyerhelpSC> vCMRapidTShares = dgvVerifyDetailsView.GetSelectedRows<BoidBuyerhelpSC>();

            if (vCMRapidTShares.Count == 0)
            {
                base.ShowInformation(LanguageStrings.SelectAtLeastOneRecord);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Appends one line to a daily log file under the application's base directory. For
        /// example, a call with "Save" and "Logs_" writes "Save &lt;dd-MM-yyyy&gt; &lt;HH:mm:ss&gt;
        /// : &lt;detail&gt;" to Logs\Logs_&lt;yyyyMMdd&gt;.log.
        /// </summary>
        private void WriteLog(string vMessage, string vFilePrefix, string vDetail)
        {
            string vLogLine = vMessage + " " + Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd-MM-yyyy") + " " + Convert.ToDateTime(DateTime.Now.ToString()).ToString("HH:mm:ss") + " : " + vDetail;

            string vLogPath = AppDomain.CurrentDomain.BaseDirectory + "Logs\\" + vFilePrefix + Convert.ToDateTime(DateTime.Today.ToString()).ToString("yyyyMMdd") + ".log";

            // FileMode.Append creates the file if it is missing, and FileShare.ReadWrite lets
            // other writers keep the same daily file open. Errors from opening the file are passed
            // on to the caller.
            StreamWriter file = new StreamWriter(System.IO.File.Open(vLogPath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite));
            try
            {

                file.WriteLine(vLogLine);
                file.Close();

            }

            finally
            {
                if (file != null)
                {
                    // The finally block frees the handle when WriteLine throws. After a normal
                    // Close, this Dispose does nothing more.
                    file.Dispose();
                }
            }


        }


        /// <summary>
        /// Holds the last name made by LocalCSVFileName, and fileName holds the name being
        /// uploaded.
        /// </summary>
        string BenBuyerVerifyUnverifyCSV = string.Empty;
        string fileName = string.Empty;

        string LocalCSVFileName()
        {
            // Produces a name of the form "<yyyyMMddHHmmss>DPIDVerify_<guid>_VerifyUnverify.csv".
            // The GUID keeps two names made within the same second apart.
            BenBuyerVerifyUnverifyCSV = string.Format("{0:yyyyMMddHHmmss}DPIDVerify_{1}.csv", System.DateTime.Now, Guid.NewGuid().ToString() + "_VerifyUnverify");
            return BenBuyerVerifyUnverifyCSV;
        }

        /// <summary>
        /// Turns the rows selected in the grid into the text sent to the service, either as the
        /// call's payload or as the uploaded file's content.
        /// </summary>
        string BenBuyerVerifyUnverifyCSVFile()
        {
            string RowData = string.Empty;

            IList<BoidBuyerhelpSC> vBenBuyerVerifyUnverify = dgvVerifyDetailsView.GetSelectedRows<BoidBuyerhelpSC>();

            // Each selected row gives one entry of CCLIENTBOID and CBUYERBOID joined by "|".
            RowData = vBenBuyerVerifyUnverify.CSV(c => MyMethods.GetCSV(c.CCLIENTBOID, "|", c.CBUYERBOID));

            _SaveCount = _SaveCount + vBenBuyerVerifyUnverify.Count;
            return RowData;
        }

        #endregion IBaseControl Members

        //datagrid events
        void DgvVerifyDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // A non-null current row becomes the DataContext directly, so edits in the detail area
            // change that grid row.
            if (e.NewItem != null)
            {
                _ClientData = (BoidBuyerhelpSC)e.NewItem;
            }
            else
            {
                // With no current row, a blank record is used, stamped with the firm chosen in the
                // combo.
                _ClientData = new BelmeRa.Model.Masters.BoidBuyerhelpSC { NFIRMNUMBER = cmbDpTransaction.SelectedFirmNumber };
            }
        }

        /// <summary>
        /// Stops users from ticking records they made themselves. A tick on a row whose CMAKER
        /// matches the login name, ignoring case, is set back to false.
        /// </summary>
        void DgvVerifyDetailsView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            BoidBuyerhelpSC vBoidBuyerhelpSC = e.Row as BoidBuyerhelpSC;

            if (e.Column.FieldName == "Select")
            {
                if (vBoidBuyerhelpSC.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                {
                    // Only a change to true is undone. Unticking one's own row is left alone.
                    bool val = Convert.ToBoolean(dgvVerifyDetails.GetCellValue(e.RowHandle, "Select"));
                    if (val)
                    {
                        dgvVerifyDetails.SetCellValue(e.RowHandle, "Select", false);
                        dgvVerifyDetails.RefreshData();
                    }

                }
            }
        }
        /// <summary>
        /// On rows where the current user is the recorded approver, every column except
        /// CAPPROVERNAME is kept from editing.
        /// </summary>
        void DgvVerifyDetailsView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            if (e.Column.FieldName != "CAPPROVERNAME")
            {
                // DevExpress gives group rows and other non-data rows negative handles, so only
                // real data rows are checked.
                if (e.RowHandle >= 0)
                {
                    // Convert.ToString turns a null approver into an empty string, so rows with no
                    // approver stay editable.
                    e.Cancel = Convert.ToString(dgvVerifyDetails.GetCellValue(e.RowHandle, "CAPPROVERNAME")).ToUpper() == User.Current.LoginName.ToUpper() ? true : false;
                }
            }

        }
        /// <summary>
        /// Opens the client form for the double-clicked row, choosing the target form from the
        /// current window type.
        /// </summary>
        void DgvVerifyDetailsView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {


            BoidBuyerhelpSC vBoidBuyerhelpSC = dgvVerifyDetails.CurrentItem as BoidBuyerhelpSC;

            if (vBoidBuyerhelpSC != null)
            {
                string vClientId = null;
                WindowType vClientType;
                // Maintenance verify and unverify open the BO maintenance form for the row's
                // client BO id.
                if (CurrWindowType == WindowType.BOMaintenanceVerify || CurrWindowType == WindowType.BOMaintenanceUnverify)
                {
                    vClientType = WindowType.BOMaintenance;
                    vClientId = vBoidBuyerhelpSC.CCLIENTBOID;

                }
                else if (CurrWindowType == WindowType.BETransactionVerify || CurrWindowType == WindowType.BETransactionUnverify)
                {
                    vClientType = WindowType.BillingMaintenance;
                    vClientId = vBoidBuyerhelpSC.CCLIENTBOID;

                }
                else
                {
                    // Every other mode opens billing maintenance with a null client id, so no
                    // particular client is preselected.
                    vClientType = WindowType.BillingMaintenance;
                }

                var newCl = new ClientBase(vClientId, cmbDpTransaction.SelectedFirmNumber, vClientType);
                ((MainMDI)MDI).MenuViewModel.GenerateForm(newCl, "");
            }
        }

        #region Service Events
        /// <summary>
        /// Handles the load result: turns off the loading indicator, removes one subscription, and
        /// shows the error or binds the new list.
        /// </summary>
        void _MastersSrvClient_GetBenBuyerVerifyUnverifyCompleted(object sender, GetBenBuyerVerifyUnverifyCompletedEventArgs e)
        {
            base.IsLoading = false;

            _MastersSrvClient.GetBenBuyerVerifyUnverifyCompleted -= new EventHandler<GetBenBuyerVerifyUnverifyCompletedEventArgs>(_MastersSrvClient_GetBenBuyerVerifyUnverifyCompleted);
            if (e.Error != null)
            {
                ExceptionType? vExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }

            else
            {
                List<BoidBuyerhelpSC> aa;
                // The result is deserialized into a ListContainer, and its source at index 0 is
                // read as the record list.
                aa = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<BoidBuyerhelpSC>>(0);
                // Replacing the item source rebuilds the grid, which drops any earlier ticks.
                _Clients = aa.ToObservableCollection<BoidBuyerhelpSC>();
            }


        }

        /// <summary>
        /// Handles the save result for both save routes. It removes the subscription that
        /// SaveMasters or UploadControl_FileUploadCompleted added.
        /// </summary>
        void Master_SaveBoVerifyUnverifyCompleted(object sender, SaveBoVerifyUnverifyCompletedEventArgs e)
        {
            _MastersSrvClient.SaveBoVerifyUnverifyCompleted -= new EventHandler<SaveBoVerifyUnverifyCompletedEventArgs>(Master_SaveBoVerifyUnverifyCompleted);
            if (e.Error != null)
            {
                // A failed save clears the running total, so the next successful save counts only
                // rows sent after the failure.
                _SaveCount = 0;
                ExceptionType? vExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);

            }

            else
            {
                base.ShowSavedSuccessfully(e.Result);
                // Takes the rows that were just processed off the grid, so they cannot be sent
                // again without a reload.
                dgvVerifyDetailsView.RemoveSelectedRows<BoidBuyerhelpSC>();
                dgvVerifyDetails.RefreshData();
                cntcount.Content = _SaveCount;
                if (_Clients == null || _Clients.Count == 0)
                {
                    // Once the grid is empty the DataContext is reset to a blank record, so no
                    // detail field stays on a removed row.
                    _ClientData = new BoidBuyerhelpSC();
                }
            }


        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Aborts any pending call, removes every handler added in the constructor and by the
        /// service calls, and sets the control and field references to null. After this, the
        /// control must not be used again.
        /// </summary>
        public void Dispose()
        {
            if (_MastersSrvClient != null)
            {
                _MastersSrvClient.Abort();
                _MastersSrvClient.GetBenBuyerVerifyUnverifyCompleted -= new EventHandler<GetBenBuyerVerifyUnverifyCompletedEventArgs>(_MastersSrvClient_GetBenBuyerVerifyUnverifyCompleted);
                _MastersSrvClient.SaveBoVerifyUnverifyCompleted -= new EventHandler<SaveBoVerifyUnverifyCompletedEventArgs>(Master_SaveBoVerifyUnverifyCompleted);
                _MastersSrvClient = null;
            }

            dgvVerifyDetails.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvVerifyDetails_CurrentItemChanged);
            dgvVerifyDetailsView.CellValueChanged -= new CellValueChangedEventHandler(DgvVerifyDetailsView_CellValueChanged);
            dgvVerifyDetailsView.RowDoubleClick -= new RowDoubleClickEventHandler(DgvVerifyDetailsView_RowDoubleClick);
            dgvVerifyDetailsView.ShowingEditor -= new ShowingEditorEventHandler(DgvVerifyDetailsView_ShowingEditor);

            cmbDpTransaction = null;
            _Clients = null;
            _ClientData = null;
            dgvVerifyDetailsView = null;
            dgvVerifyDetails = null;

            rootLayoutPanel = null;
            sign = null;
            TileDP = null;

            cntcount = null;
            Operations = null;
        }

        #endregion IDisposable Members
        #region IBaseControl Members
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public Object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Besides returning the title, this sets up the grid for the window type: visible columns,
        /// the client column's header, tile headers, the row template and, in some modes, the
        /// signature binding.
        /// </summary>
        public String GetTitle()
        {
            switch (CurrWindowType)
            {
                // BO signature and BO maintenance verification hide the buyer column and show the
                // client BO id with the "BO" row template.
                case WindowType.BoSignatureVerify:
                case WindowType.BOMaintenanceVerify:
                    dgvVerifyDetails.Columns["CBUYERBOID"].Visible = false;
                    dgvVerifyDetails.Columns["CCLIENTBOID"].Visible = true;
                    dgvVerifyDetails.Columns["CCLIENTBOID"].Header = LanguageStrings.CCLIENTBOID;
                    TileDP.Header = "Verifier";
                    cntcount.Header = "Verified List";
                    dgvVerifyDetailsView.DataRowTemplate = Resources["BO"] as DataTemplate;
                    if (CurrWindowType == WindowType.BOMaintenanceVerify)
                    {
                        dgvVerifyDetails.Columns["CCLIENTDPID"].Visible = true;
                        // The signature control follows CCLIENTDPID on the DataContext, that is
                        // the current row, and the binding is two-way.
                        sign.SetBinding(Signatures.BOIDProperty, new Binding { Path = new PropertyPath("CCLIENTDPID"), Mode = BindingMode.TwoWay });
                        return LanguageStrings.BOMaintenanceVerify;
                    }
                    // Signature verification hides the DP id column and sets no signature binding
                    // here.
                    dgvVerifyDetails.Columns["CCLIENTDPID"].Visible = false;
                    return "BOSignatureVerify";

                case WindowType.BoSignatureUnverify:
                case WindowType.BOMaintenanceUnverify:
                    dgvVerifyDetails.Columns["CBUYERBOID"].Visible = false;
                    TileDP.Header = "Unverifier";
                    cntcount.Header = "Unverified List";
                    // Unverify modes also rename the selection column and use the "BE" row
                    // template.
                    dgvVerifyDetailsView.SelectionBoxHeader = "Unverify";
                    dgvVerifyDetails.Columns["CCLIENTBOID"].Visible = true;
                    dgvVerifyDetails.Columns["CCLIENTBOID"].Header = LanguageStrings.CCLIENTBOID;
                    dgvVerifyDetailsView.DataRowTemplate = Resources["BE"] as DataTemplate;
                    if (CurrWindowType == WindowType.BOMaintenanceUnverify)
                    {
                        dgvVerifyDetails.Columns["CCLIENTDPID"].Visible = true;
                        sign.SetBinding(Signatures.BOIDProperty, new Binding { Path = new PropertyPath("CCLIENTDPID"), Mode = BindingMode.TwoWay });
                        return LanguageStrings.BOMaintenanceUnverify;
                    }
                    dgvVerifyDetails.Columns["CCLIENTDPID"].Visible = false;
                    return "BOSignatureUnverify";

                // BE signature modes show the buyer column and relabel the client column with the
                // BO id header.
                case WindowType.BESignatureVerify:
                    dgvVerifyDetails.Columns["CBUYERBOID"].Visible = true;
                    dgvVerifyDetails.Columns["CCLIENTDPID"].Visible = false;
                    dgvVerifyDetails.Columns["CCLIENTBOID"].Header = LanguageStrings.BOId;
                    TileDP.Header = "Verifier";
                    cntcount.Header = "Verified List";
                    dgvVerifyDetailsView.DataRowTemplate = Resources["BO"] as DataTemplate;
                    return "BESignatureVerify";

                case WindowType.BESignatureUnverify:
                    dgvVerifyDetails.Columns["CBUYERBOID"].Visible = true;
                    dgvVerifyDetails.Columns["CCLIENTDPID"].Visible = false;
                    dgvVerifyDetails.Columns["CCLIENTBOID"].Header = LanguageStrings.BOId;
                    TileDP.Header = "Unverifier";
                    cntcount.Header = "Unverified List";
                    dgvVerifyDetailsView.DataRowTemplate = Resources["BE"] as DataTemplate;
                    return "BESignatureUnverify";

                // Static verify and unverify use the same column layout as the BE modes, with the
                // "BE" template and static headers.
                case WindowType.BOStaticVerify:
                    dgvVerifyDetails.Columns["CBUYERBOID"].Visible = true;
                    dgvVerifyDetails.Columns["CCLIENTDPID"].Visible = false;
                    dgvVerifyDetails.Columns["CCLIENTBOID"].Header = LanguageStrings.BOId;
                    TileDP.Header = "Static Verifier";
                    cntcount.Header = "Static Verified List";
                    dgvVerifyDetailsView.DataRowTemplate = Resources["BE"] as DataTemplate;
                    return "BOStaticVerify";

                case WindowType.BOStaticUnverify:
                    dgvVerifyDetails.Columns["CBUYERBOID"].Visible = true;
                    dgvVerifyDetails.Columns["CCLIENTDPID"].Visible = false;
                    dgvVerifyDetails.Columns["CCLIENTBOID"].Header = LanguageStrings.BOId;
                    TileDP.Header = "Static Unverifier";
                    cntcount.Header = "Static Unverified List";
                    dgvVerifyDetailsView.DataRowTemplate = Resources["BE"] as DataTemplate;
                    return "BOStaticUnverify";

                // Transaction modes show the DP id column and bind the signature control to it, as
                // in BO maintenance.
                case WindowType.BETransactionVerify:
                    dgvVerifyDetails.Columns["CBUYERBOID"].Visible=false;
                    dgvVerifyDetails.Columns["CCLIENTBOID"].Visible = true;
                    dgvVerifyDetails.Columns["CCLIENTBOID"].Header = LanguageStrings.CCLIENTBOID;
                    TileDP.Header = "Verifier";
                    cntcount.Header = "Verified List";
                    
                    dgvVerifyDetailsView.DataRowTemplate = Resources["BO"] as DataTemplate;
                    dgvVerifyDetails.Columns["CCLIENTDPID"].Visible = true;
                    sign.SetBinding(Signatures.BOIDProperty, new Binding { Path = new PropertyPath("CCLIENTDPID"), Mode = BindingMode.TwoWay });
                    return LanguageStrings.BETransactionVerify;

                case WindowType.BETransactionUnverify:
                    dgvVerifyDetails.Columns["CBUYERBOID"].Visible=false;
                    dgvVerifyDetails.Columns["CCLIENTBOID"].Visible = true;
                    dgvVerifyDetails.Columns["CCLIENTBOID"].Header = LanguageStrings.CCLIENTBOID;
                    TileDP.Header = "Verifier";
                    cntcount.Header = "Verified List";
                    
                    dgvVerifyDetailsView.DataRowTemplate = Resources["BO"] as DataTemplate;
                    dgvVerifyDetails.Columns["CCLIENTDPID"].Visible = true;
                    sign.SetBinding(Signatures.BOIDProperty, new Binding { Path = new PropertyPath("CCLIENTDPID"), Mode = BindingMode.TwoWay });
                    return LanguageStrings.BETransactionUnverify;

                // BE maintenance modes return their title without changing the grid layout. Any
                // other window type returns an empty title.
                case WindowType.BEMaintenanceVerify:
                    return "BEMaintenanceVerify";

                case WindowType.BEMaintenanceUnverify:
                    return "BEMaintenanceUnverify";

                default:
                    return string.Empty;
            }
        }
        public Operations GetCRUDControl()
        {
            return this.Operations;
        }

        /// <summary>
        /// Hooks the Operations control's refresh, save and validate actions to this control's
        /// methods. Without this call those actions have nothing to run.
        /// </summary>
        public void IntializeCRUD()
        {
            Operations.RefreshFunc = new Func<bool>(GetMasters);
            Operations.SaveFunc = new Func<bool>(SaveMasters);
            Operations.ValidateFunc = new Func<bool>(_ValidateMasters);
        }

        #endregion

        public Control DefaultFocusableControl => cmbDpTransaction;

        /// <summary>
        /// Runs once the CSV upload finishes. It then asks the service to save from the uploaded
        /// file, identified by the name that SaveMasters stored in fileName, and hides the upload
        /// control.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, AppControls.UploadItemEventArgs e)
        {
            _MastersSrvClient.SaveBoVerifyUnverifyCompleted += new EventHandler<SaveBoVerifyUnverifyCompletedEventArgs>(Master_SaveBoVerifyUnverifyCompleted);
            _MastersSrvClient.SaveBoVerifyUnverifyAsync(cmbDpTransaction.SelectedFirmNumber, CurrWindowType, fileName, null);
            uploadControl.Visibility = Visibility.Collapsed;
        }
    }
}
