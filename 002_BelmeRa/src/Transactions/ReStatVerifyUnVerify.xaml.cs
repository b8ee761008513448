/*
 * Drives a grid screen where restatement rows are loaded from a transactions service, marked as
 * verified or unverified, rejected or reactivated, and then saved back. The window type given to
 * the constructor decides the column template and the titles, and it decides which user may tick a
 * row: in verification mode the row's maker may not, and in the other mode only the row's checker
 * may. Saving turns the chosen rows into CSV text. For a few firm ids that text goes through
 * UploadControl first and the save call waits for the upload to finish; otherwise the text is sent
 * directly. Each async call attaches its completion handler just before the call, and that handler
 * detaches itself.
 */
using System;
using System.Linq;
using System.IO;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using DevExpress.Xpf.Grid;
using AppControls;
using DevExpress.Xpf.Docking;

namespace BelmeRa.Transactions
{
    public partial class ReStatVerifyUnVerify : BaseControl, IBaseControl
    {

        #region "Global Variables"


        /// <summary>
        /// Set once in the constructor and never changed. Every mode-dependent branch compares it
        /// with ReStatVerification; any other value takes the unverification path.
        /// </summary>
        private BelmeRa.Model.WindowType mWindowType;
        /// <summary>
        /// Adds up the number of rows sent on each save. It is reset only when a save fails, so
        /// several successful saves keep adding to it.
        /// </summary>
        int mCount = 0;
        TransactionsRef.TransactionsSrvClient clnTransactions;
        /// <summary>
        /// Kept as a field so mVerifyRejRemark_Closed can read the dialog's result after it closes.
        /// </summary>
        VerifyRejRemark mVerifyRejRemark;

        
        /// <summary>
        /// Holds the exact delegate attached to MyMessageHelper.Closed, so mymessage_Clicked can
        /// detach that same instance.
        /// </summary>
        EventHandler mMessageClicked;
        
        /// <summary>
        /// Built in CRUDSave and reused by UploadControl_FileUploadCompleted, which replaces its
        /// FileName before sending it.
        /// </summary>
        private BelmeRa.Model.Transactions.RestatVerifyUnverifyParamSC mRestatVerifyUnverifyParamSC;


        
        /// <summary>
        /// Assigned only in GetFileName, which returns the same value.
        /// </summary>
        private String strFileDirectory = string.Empty;
        /// <summary>
        /// Holds the generated upload name between CRUDSave and the upload-completed event.
        /// </summary>
        private String strFileName = string.Empty;

        #endregion

        #region "Constructor/Destructor"

        /// <summary>
        /// InitializeComponent must run first because the following steps touch named controls and
        /// DataContext. The screen starts with its editable controls turned off.
        /// </summary>
        public ReStatVerifyUnVerify(Model.WindowType vWindowType)
        {
            InitializeComponent();
            clnTransactions = ServiceFactory.GetTransactionsSrvClient();

            this.mWindowType = vWindowType;
            // Gives the bindings an empty record before any grid row is current.
            RestatData = new Model.Transactions.RestatVerifyUnVerifySC();
            SetEnabled(false);
            Loaded += new System.Windows.RoutedEventHandler(ReStatVerifyUnVerify_Loaded);

        }

        #endregion

        #region "Public Properties"

        /// <summary>
        /// Wraps DataContext. The getter casts, so DataContext must hold this type or be null.
        /// </summary>
        public BelmeRa.Model.Transactions.RestatVerifyUnVerifySC RestatData
        {
            get { return (BelmeRa.Model.Transactions.RestatVerifyUnVerifySC)DataContext; }
            set { DataContext = value; }
        }

        /// <summary>
        /// The grid's item list. It is null until the first load completes, and most handlers
        /// iterate it directly.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Model.Transactions.RestatVerifyUnVerifySC> CurrRestatVerifyUnVerifySC
        {
            get { return (System.Collections.ObjectModel.ObservableCollection<Model.Transactions.RestatVerifyUnVerifySC>)dgvReStatVerify.ItemsSource; }
            set { dgvReStatVerify.ItemsSource = value; }
        }

        #endregion

        #region "Private Methods"

        /// <summary>
        /// Only starts the async load and returns true right away; the grid fills later in the
        /// completion handler.
        /// </summary>
        private bool CRUDRefresh()
        {
            GetData();
            return true;
        }

        /// <summary>
        /// Sets IsLoading, builds the parameter object with this user as checker, turns the chosen
        /// rows into CSV, then either queues an upload or calls the service. IsLoading is cleared
        /// only in the save completion handler.
        /// </summary>
        private bool CRUDSave()
        {

            this.IsLoading = true;
            mRestatVerifyUnverifyParamSC = new BelmeRa.Model.Transactions.RestatVerifyUnverifyParamSC()
            {
                FileType = 28,
                Checker = User.Current.LoginName,
                Rechecker = "",
                DormantChecker = "",
                FileDirectory = ""
            };



            // Starts from the rows the user selected in the view.
            IList<Model.Transactions.RestatVerifyUnVerifySC> lrestaSC = tvReStatVerify.GetSelectedRows<Model.Transactions.RestatVerifyUnVerifySC>();

            // Adds every INACTIVE row even when it is not selected. The Contains check keeps a
            // selected INACTIVE row from being listed twice.
            foreach (Model.Transactions.RestatVerifyUnVerifySC item in CurrRestatVerifyUnVerifySC)
            {
                if (item.CSTATUSFLAG == BelmeRa.Model.Constants.INACTIVE && !lrestaSC.Contains(item))
                { lrestaSC.Add(item); }
            }
            // Rows whose status is INACTIVE were added above even when not selected. This filter
            // then keeps only rows whose CVERIFY equals YES or whose CSTATUSFLAG equals YES or
            // INACTIVE, so the filter alone decides what is written.
            lrestaSC = (from row in lrestaSC
                        where row.CVERIFY == BelmeRa.Model.Constants.YES || row.CSTATUSFLAG == BelmeRa.Model.Constants.YES || row.CSTATUSFLAG == BelmeRa.Model.Constants.INACTIVE
                        select row).ToList();

            // At this point FileName holds the CSV text itself, one line per row, not a file name.
            // The fixed empty string and the two zeros fill set column positions, so the column
            // order must not change. A missing release date or reject date is written as the
            // default date value.
            mRestatVerifyUnverifyParamSC.FileName = lrestaSC.CSV<Model.Transactions.RestatVerifyUnVerifySC>(row => MyMethods.GetCSV(
                    row.DENTRYDATE.ToString("dd-MMM-yyyy"),
                    row.CMFRRFNUMBER,
                    row.CCLIENTBOID,
                    row.CCLIENTNAME,
                    row.CISINCODE,
                    row.CLOCKINSTATUS,
                    row.CALLQTYFLAG,
                    row.NQUANTITY,
                    row.CLOCKINCODE,
                    row.CLOCKINID,
                    row.DLOCKINRELEASEDATE.GetValueOrDefault().ToString("dd-MMM-yyyy"),
                    row.CREMARKS,
                    "",
                    0,
                    row.CMAKER,
                    row.NTRANSACTION,
                    0,
                    row.CSHFIRSTNAME,
                    row.CTHFIRSTNAME,
                    row.CISINSHORTNAME,
                    row.NVALUE,
                    row.DREJECTDATE.GetValueOrDefault().ToString("dd-MMM-yyyy"),
                    Convert.ToInt64(row.CREJCODE),
                    row.CREJECTREMARKS,
                    row.CSTATUSFLAG,
                    row.CVERIFY,
                    row.NFIRMNUMBER));

            // Counted after the filter, so only the rows actually written are added.
            this.mCount += Convert.ToInt32(lrestaSC.Count);
            // These four firm ids send the CSV through the upload control. All other firms send it
            // inside the service call.
            if (Company.Current.NDPID == 25100L ||
                Company.Current.NDPID == 56600L ||
                Company.Current.NDPID == 101500L ||
                Company.Current.NDPID == 13300L)
            {
                // A failed log write from a missing folder, a locked file or denied access is
                // ignored, so the save still goes ahead.
                try
                {
                    WriteFileLog("ReStatVerifyUnverify", "", "");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }

                // On this path the service is not called here. UploadControl_FileUploadCompleted
                // makes the call once the file has arrived.
                UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("Trans_ReStatVerifyUnverifyUri");
                UploadControl.Visibility = Visibility.Visible;

                strFileName = string.Empty;
                strFileName = GetFileName();
                // The CSV text is the upload content and strFileName is the name it is stored
                // under.
                UploadControl.AddItem(mRestatVerifyUnverifyParamSC.FileName, strFileName, true);
            }
            else
            {
                // The handler is attached for this call only and removes itself when it runs, so
                // repeated saves do not stack handlers.
                clnTransactions.SaveRestatVerifyUnverifyCompleted += new EventHandler<TransactionsRef.SaveRestatVerifyUnverifyCompletedEventArgs>(TransactionsSrvClient_SaveRestatVerifyUnverifyCompleted);
                clnTransactions.SaveRestatVerifyUnverifyAsync(cdcFirmName.SelectedFirmNumber,mRestatVerifyUnverifyParamSC,mWindowType);
            }

            // Returns before the service replies. Success or failure is reported later by
            // TransactionsSrvClient_SaveRestatVerifyUnverifyCompleted.
            return true;

        }

        /* Add header & Format.
         * And push to file.*/
        private void WriteFileLog(String pActionType, String fileDir, String pStrUser)
        {
            // One line made of the action, today's date, the current time and the user, with
            // inconsistent spacing around the commas. The only caller passes an empty user.
            String strHeading = pActionType + " ," + DateTime.Today.ToString("dd-MMM-yyyy") + ", " + DateTime.Now.ToString("HH:mm:ss") + ", " + pStrUser;
            // Appends to Data\FileLog_ followed by fileDir and today's date, under the application
            // folder, so each day gets its own file. The caller passes an empty fileDir.
            // FileShare.ReadWrite lets other writers keep the file open. A missing Data folder
            // throws an IOException, which the caller catches.
            StreamWriter writer = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + @"Data\FileLog_" + fileDir + DateTime.Today.ToString("dd-MMM-yyyy") + ".csv", FileMode.Append, FileAccess.Write, FileShare.ReadWrite));
            try
            {
                writer.WriteLine(strHeading);
                writer.Close();
            }
            finally
            {
                // Runs even if WriteLine throws. Disposing after Close has no further effect on
                // the writer.
                if (writer != null) ((IDisposable)writer).Dispose();
            }
        }

        /// <summary>
        /// Only selects every row in the view and returns true. Nothing else is built here.
        /// </summary>
        private Boolean CRUDExcel()
        {
            tvReStatVerify.SelectAllRows();
            return true;
        }

        /// <summary>
        /// Turns the editable controls off again. Loaded data and row edits are left as they are.
        /// </summary>
        private bool CRUDCancel()
        {
            SetEnabled(false);
            return true;
        }

        /// <summary>
        /// The toolbar's validation step. If it returns false, a message has already been shown.
        /// </summary>
        private bool Validate()
        {
            // A single INACTIVE row is enough to pass, whatever the CVERIFY values are, because
            // CRUDSave always includes INACTIVE rows.
            if (CurrRestatVerifyUnVerifySC != null && CurrRestatVerifyUnVerifySC.Any(sc => sc.CSTATUSFLAG == Model.Constants.INACTIVE))
                return true;

            // Null means no data has been loaded yet.
            if (CurrRestatVerifyUnVerifySC == null)
            {
                base.ShowInformation(Message.Tab_SelectCheck);
                return false;
            }
            else if (CurrRestatVerifyUnVerifySC.Where(row => row.CVERIFY == Model.Constants.YES).Count() == 0)
            {
                // Otherwise at least one row must have CVERIFY equal to YES.
                ShowInformation(Message.Tab_SelectCheck);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Builds a unique name: an 18-digit timestamp (year down to ten-thousandths of a second),
        /// an underscore, a new GUID with ".csv", then "_CheckRestatVerifyUnVerify.gz". The GUID
        /// keeps two saves in the same tick apart.
        /// </summary>
        private string GetFileName()
        {
            strFileDirectory = string.Format("{0:yyyyMMddHHmmssffff}_{1}_CheckRestatVerifyUnVerify.gz", DateTime.Now, Guid.NewGuid().ToString() + ".csv");
            return strFileDirectory;
        }
        #endregion

        #region "Set Security"

        private void SetEnabled(bool pEditable)
        {
            MyControlManager.IsEnabled(this, "", pEditable);
        }

        #endregion

        #region "GetData"

        /// <summary>
        /// Loads rows for the selected firm in the current mode. The handler is attached per call
        /// and detached when the reply arrives.
        /// </summary>
        private void GetData()
        {
            this.IsLoading = true;
            clnTransactions.GetRestatVerifyUnverifyCompleted += new EventHandler<TransactionsRef.GetRestatVerifyUnverifyCompletedEventArgs>(TransactionsSrvClient_GetRestatVerifyUnverifyCompleted);
            clnTransactions.GetRestatVerifyUnverifyAsync(cdcFirmName.SelectedFirmNumber,mWindowType);
        }
        /// <summary>
        /// Counts rows made by someone other than the current user whose CVERIFY equals INACTIVE.
        /// The maker comparison here is case-sensitive, unlike the ToUpper comparisons in the grid
        /// handlers.
        /// </summary>
        private void GetMembercount()
        {
            int count = 0;
            foreach (Model.Transactions.RestatVerifyUnVerifySC row in CurrRestatVerifyUnVerifySC)
            {
                if (row.CMAKER != User.Current.LoginName)
                    if (row.CVERIFY == BelmeRa.Model.Constants.INACTIVE)
                        count++;
            }
            // Writes to the same label that a successful save later fills with mCount.
            tbCountVerifiedTotal.Content = count.ToString();
            
            
        }
        #endregion
        #region "Events"
        #region "Control"

       
        /// <summary>
        /// Detaches itself so it runs only on the first load. With several firms the firm picker
        /// gets focus first; otherwise the grid does.
        /// </summary>
        private void ReStatVerifyUnVerify_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            this.Loaded -= new System.Windows.RoutedEventHandler(ReStatVerifyUnVerify_Loaded);

            if (!Company.IsMultiDP )
            {
                tvReStatVerify.Focus();
            }
            else
            {
                cdcFirmName.Focus();
            }

        }
        /// <summary>
        /// RestatData follows the grid's current row. With no current row, a new empty record
        /// stamped with the selected firm number takes its place, so bindings never lose their
        /// source.
        /// </summary>
        private void DgvReStatVerify_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                RestatData = (BelmeRa.Model.Transactions.RestatVerifyUnVerifySC)e.NewItem;
            }
            else
            {
                this.RestatData = new BelmeRa.Model.Transactions.RestatVerifyUnVerifySC();
                this.RestatData.NFIRMNUMBER = cdcFirmName.SelectedFirmNumber;
            }
        }


        /// <summary>
        /// Handles edits to the CVERIFY column only. It undoes ticks the current user may not make,
        /// copies allowed changes to every row with the same reference number, then recounts.
        /// </summary>
        private void DgvReStatVerifyView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {


            BelmeRa.Model.Transactions.RestatVerifyUnVerifySC Row = e.Row as BelmeRa.Model.Transactions.RestatVerifyUnVerifySC;

            if (e.Column.FieldName == "CVERIFY")
            {
                // In verification mode a maker cannot verify their own row; a tick on such a row
                // is put back to false.
                if (mWindowType == Model.WindowType.ReStatVerification)
                {
                    if (Row.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                    {
                        if ((Boolean)dgvReStatVerify.GetCellValue(e.RowHandle, "CVERIFY"))
                        {
                            dgvReStatVerify.SetCellValue(e.RowHandle, "CVERIFY", false);
                            dgvReStatVerify.RefreshData();
                        }
                    }
                }
                else
                {
                    // In the other mode only the row's checker may tick. The handler is detached
                    // around SetCellValue so the reset does not run this handler again.
                    if (Row.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper())
                    {
                        if ((Boolean)dgvReStatVerify.GetCellValue(e.RowHandle, "CVERIFY"))
                        {
                            tvReStatVerify.CellValueChanged -= new CellValueChangedEventHandler(DgvReStatVerifyView_CellValueChanged);
                            dgvReStatVerify.SetCellValue(e.RowHandle, "CVERIFY", false);
                            dgvReStatVerify.RefreshData();
                            tvReStatVerify.CellValueChanged += new CellValueChangedEventHandler(DgvReStatVerifyView_CellValueChanged);
                        }
                    }
                }

                
                // The user test here is the reverse of the reset above, so a row that was just
                // reset is not copied. Matching rows get YES or NO, and Metadata gets the raw
                // boolean.
                if (mWindowType == Model.WindowType.ReStatVerification)
                {
                    foreach (Model.Transactions.RestatVerifyUnVerifySC item in CurrRestatVerifyUnVerifySC)
                    {
                        if (item.CMFRRFNUMBER == Row.CMFRRFNUMBER)
                        {
                            if (Row.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                            {
                                item.CVERIFY = (Boolean)e.Value == true ? BelmeRa.Model.Constants.YES : BelmeRa.Model.Constants.NO;
                                item.Metadata = (Boolean)e.Value;
                            }
                        }
                    }
                }
                else
                {
                    foreach (Model.Transactions.RestatVerifyUnVerifySC item in CurrRestatVerifyUnVerifySC)
                    {
                        if (item.CMFRRFNUMBER == Row.CMFRRFNUMBER)
                        {
                            if (Row.CCHECKER.ToUpper() == User.Current.LoginName.ToUpper())
                            {
                                item.CVERIFY = (Boolean)e.Value == true ? BelmeRa.Model.Constants.YES : BelmeRa.Model.Constants.NO;
                                item.Metadata = (Boolean)e.Value;
                            }
                        }
                    }
                }
                // Recounts after every CVERIFY change, whether it was allowed or undone.
                GetMembercount();
            }

        }


        /// <summary>
        /// Blocks the cell editor up front using the same user rules as the CellValueChanged
        /// handler, so a disallowed row cannot be edited at all.
        /// </summary>
        private void DgvReStatVerifyView_ShowingEditor(object sender, DevExpress.Xpf.Grid.ShowingEditorEventArgs e)
        {
            Model.Transactions.RestatVerifyUnVerifySC row = e.Row as Model.Transactions.RestatVerifyUnVerifySC;
            if (row == null)
                return;

            if (this.mWindowType == Model.WindowType.ReStatVerification)
            {
                if (row.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                {
                    e.Cancel = true;
                    e.Handled = true;
                    return;
                }
            }
            else
            {
                if (row.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper())
                {
                    e.Cancel = true;
                    e.Handled = true;
                    return;
                }
            }

        }
        /// <summary>
        /// F8 acts only in verification mode, only when rows are loaded, and always on the current
        /// RestatData row.
        /// </summary>
        private void DgvReStatVerifyView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (this.mWindowType == Model.WindowType.ReStatVerification)
            {
                if (CurrRestatVerifyUnVerifySC != null && CurrRestatVerifyUnVerifySC.Count > 0)
                {
                    if (e.KeyEventArgs.Key == System.Windows.Input.Key.F8)
                    {
                        // A row that is already verified only gets a message.
                        if (RestatData.CVERIFY == Model.Constants.YES)
                        {
                            ShowInformation(Message.Tab_Verified);
                            return;
                        }
                        else if (RestatData.CSTATUSFLAG == Model.Constants.INACTIVE)
                        {
                            // An INACTIVE row asks for confirmation. mymessage_Clicked reactivates
                            // the row if the user agrees.
                            mMessageClicked = new EventHandler(mymessage_Clicked);
                            MyMessageHelper.Closed += mMessageClicked;
                            MyMessageHelper.ShowMessage(Message.Tab_RejectedByChecker, LdMessageType.IsConfirmation);
                            return;
                        }

                        // Any other row opens the rejection remark dialog, which gets the firm, a
                        // caption key, the reference number and the ISIN code and short name.
                        mVerifyRejRemark = new VerifyRejRemark(cdcFirmName.SelectedFirmNumber, Message.Tab_RestatVerifyRemark, RestatData.CMFRRFNUMBER, RestatData.CISINCODE, RestatData.CISINSHORTNAME);
                        mVerifyRejRemark.Closed += new EventHandler(mVerifyRejRemark_Closed);
                        mVerifyRejRemark.ShowDialog();
                    }
                }
            }
        }



        /// <summary>
        /// Detaches itself first. If the dialog reports BDXWindowStatus true, every row with the
        /// dialog's reference number is marked rejected: NO, INACTIVE, the reject date, code and
        /// remarks, and the entry date, all taken from the dialog.
        /// </summary>
        void mVerifyRejRemark_Closed(object sender, EventArgs e)
        {
            mVerifyRejRemark.Closed -= new EventHandler(mVerifyRejRemark_Closed);

            Model.Transactions.VerifyRejRemarkSC mVerifyRejRemarkData = mVerifyRejRemark.VerifyRejRemarkData;
            if (mVerifyRejRemarkData.BDXWindowStatus == true)
            {
                foreach (Model.Transactions.RestatVerifyUnVerifySC item in CurrRestatVerifyUnVerifySC)
                {
                    if (item.CMFRRFNUMBER == mVerifyRejRemarkData.CRRFNUMBER)
                    {
                        item.CVERIFY = Model.Constants.NO;
                        item.CSTATUSFLAG = Model.Constants.INACTIVE;
                        item.DREJECTDATE = mVerifyRejRemarkData.DREJECTDATE;
                        item.CREJCODE = mVerifyRejRemarkData.CREJCODE;
                        item.CREJECTREMARKS = mVerifyRejRemarkData.CREMARKS;
                        item.DENTRYDATE = mVerifyRejRemarkData.DENTRYDATE;
                    }
                }
            }
        }

        #endregion

        #region "Transactions Service"


        /// <summary>
        /// On error the grid gets an empty list instead of stale rows, and the total label is
        /// cleared. On success the reply is deserialized into a ListContainer, and its source at
        /// index 0 is the row list. IsLoading is cleared on both paths.
        /// </summary>
        void TransactionsSrvClient_GetRestatVerifyUnverifyCompleted(object sender, BelmeRa.TransactionsRef.GetRestatVerifyUnverifyCompletedEventArgs e)
        {
            clnTransactions.GetRestatVerifyUnverifyCompleted -= new EventHandler<TransactionsRef.GetRestatVerifyUnverifyCompletedEventArgs>(TransactionsSrvClient_GetRestatVerifyUnverifyCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, DefaultFocusableControl);
                CurrRestatVerifyUnVerifySC = new ObservableCollection<Model.Transactions.RestatVerifyUnVerifySC>();
                tbCountTotal.Content = string.Empty;
            }
            else
            {
                Model.ListContainer received = Decompressor.DeSerialize<Model.ListContainer>(e.Result);
                List<Model.Transactions.RestatVerifyUnVerifySC> DepositoryServices = received.GetSourceOfType<List<Model.Transactions.RestatVerifyUnVerifySC>>(0);

                CurrRestatVerifyUnVerifySC = DepositoryServices.ToObservableCollection();
                tbCountTotal.Content = Convert.ToString(CurrRestatVerifyUnVerifySC.Count);

            }
            this.IsLoading = false;
        }

        /// <summary>
        /// On error the running count is reset. On success the saved message is shown, the data is
        /// reloaded and the count is displayed. The finally block clears IsLoading even if showing
        /// a message throws.
        /// </summary>
        void TransactionsSrvClient_SaveRestatVerifyUnverifyCompleted(object sender, BelmeRa.TransactionsRef.SaveRestatVerifyUnverifyCompletedEventArgs e)
        {
            clnTransactions.SaveRestatVerifyUnverifyCompleted -= new EventHandler<TransactionsRef.SaveRestatVerifyUnverifyCompletedEventArgs>(TransactionsSrvClient_SaveRestatVerifyUnverifyCompleted);
            try
            {

                if (e.Error != null)
                {
                    this.mCount = 0;
                    MyMessageHelperEx.ShowServiceError(this, e.Error);
                }
                else
                {
                    base.ShowSavedSuccessfully(e.Result);
                    GetData();
                    // GetData is async, so this label is set before the reload arrives. A later
                    // CVERIFY edit replaces it with the GetMembercount result.
                    tbCountVerifiedTotal.Content = Convert.ToString(mCount);


                }

            }
            finally { this.IsLoading = false; }
        }

        #endregion
        #endregion
        #region "IBaseControl Members"

        /// <summary>
        /// Aborts the service client, detaches every handler this control attached, then drops its
        /// control references. After this, any method that touches these fields would find null.
        /// </summary>
        public void Dispose()
        {
            if (clnTransactions != null)
            {
                clnTransactions.Abort();
                clnTransactions.GetRestatVerifyUnverifyCompleted -= new EventHandler<TransactionsRef.GetRestatVerifyUnverifyCompletedEventArgs>(TransactionsSrvClient_GetRestatVerifyUnverifyCompleted);
                clnTransactions.SaveRestatVerifyUnverifyCompleted -= new EventHandler<TransactionsRef.SaveRestatVerifyUnverifyCompletedEventArgs>(TransactionsSrvClient_SaveRestatVerifyUnverifyCompleted);
                clnTransactions = null;
            }

            Loaded -= new System.Windows.RoutedEventHandler(ReStatVerifyUnVerify_Loaded);
            dgvReStatVerify.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvReStatVerify_CurrentItemChanged);
            tvReStatVerify.CellValueChanged -= new CellValueChangedEventHandler(DgvReStatVerifyView_CellValueChanged);
            tvReStatVerify.ShowingEditor -= new ShowingEditorEventHandler(DgvReStatVerifyView_ShowingEditor);
            tvReStatVerify.PreviewKeyPressed -= new EventHandler<PreviewKeyPressedArgs>(DgvReStatVerifyView_PreviewKeyPressed);
            if (mVerifyRejRemark != null)
            {
                mVerifyRejRemark.Closed -= new EventHandler(mVerifyRejRemark_Closed);
            }

            CurrRestatVerifyUnVerifySC = null;
            RestatData = null;
            cdcFirmName = null;
            tlbOperations = null;
            dgvReStatVerify = null;
            tvReStatVerify = null;
            ccReStatVerify = null;
            lcMain = null;
            lciReasonType = null;
            lciLogin = null;
            txtFirmName = null;
            tbCountTotal = null;
            tbCountVerifiedTotal = null;
        }

        /// <summary>
        /// Besides returning the tab title key, it sets the count headers, the group header and the
        /// row template for the current mode. In unverification mode it also shows the reason
        /// field.
        /// </summary>
        public string GetTitle()
        {
           
            if (this.mWindowType == Model.WindowType.ReStatVerification)
            {
                tbCountTotal.Header = Message.Tab_TotalVerifinedCount;
                tbCountVerifiedTotal.Header = Message.Tab_CountChecked;
                ccReStatVerify.Header = Message.Tab_ReStatVerification;
                tvReStatVerify.DataRowTemplate = base.Resources["ReStatVerificationTemplate"] as DataTemplate;
                return Message.Window_Tab_ReStatVerify;
            }
            else
            {
                tbCountTotal.Header = Message.Tab_TotalCheckedCount;
                tbCountVerifiedTotal.Header = Message.Tab_CountUnverified;
                ccReStatVerify.Header = Message.Tab_ReStatUnverification;
                lciReasonType.Visibility = Visibility.Visible;
                tvReStatVerify.DataRowTemplate = base.Resources["ReStatUnVerificationTemplate"] as DataTemplate;
                return Message.Window_Tab_ReStatUnVerify;
            }

        }



        /// <summary>
        /// Gives the host the toolbar whose actions IntializeCRUD binds.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return tlbOperations;
        }

        /// <summary>
        /// Connects the toolbar buttons to this control's refresh, save, export, cancel and
        /// validation methods. Until this runs the toolbar has nothing to call.
        /// </summary>
        public void IntializeCRUD()
        {
            tlbOperations.RefreshFunc = new Func<bool>(CRUDRefresh);
            tlbOperations.SaveFunc = new Func<bool>(CRUDSave);
            tlbOperations.ExcelFunc = new Func<bool>(CRUDExcel);
            tlbOperations.CancelFunc = new Func<bool>(CRUDCancel);
            tlbOperations.ValidateFunc = new Func<bool>(Validate);
        }
        #region IBaseControl Members


        /// <summary>
        /// This screen has no backstage panel.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Used as the focus target when a load error is shown. It is the firm picker when there
        /// are several firms and the firm name box otherwise.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                return Company.IsMultiDP ? (System.Windows.Controls.Control)cdcFirmName : txtFirmName;
            }
        }

        #endregion

        
        /// <summary>
        /// Export needs no parameters here.
        /// </summary>
        public Object GetExcelParameters()
        {
            return null;
        }

        #region "UploadControl"
        /// <summary>
        /// Replaces the CSV text in FileName with the generated name of the uploaded file, then
        /// makes the same save call as the direct path and hides the upload control.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            mRestatVerifyUnverifyParamSC.FileName = strFileName;

            clnTransactions.SaveRestatVerifyUnverifyCompleted += new EventHandler<TransactionsRef.SaveRestatVerifyUnverifyCompletedEventArgs>(TransactionsSrvClient_SaveRestatVerifyUnverifyCompleted);
            clnTransactions.SaveRestatVerifyUnverifyAsync(cdcFirmName.SelectedFirmNumber, mRestatVerifyUnverifyParamSC, mWindowType);
            UploadControl.Visibility = Visibility.Hidden;
        }
        #endregion

        #endregion
        #region Message Box Event

        /// <summary>
        /// Detaches and clears the stored delegate first. On confirmation, every row sharing the
        /// current row's reference number becomes ACTIVE with its reject code and remarks cleared;
        /// the reject date is left in place.
        /// </summary>
        void mymessage_Clicked(object src, System.EventArgs obj)
        {
            MyMessageHelper.Closed -= mMessageClicked;
            mMessageClicked = null;

            if (MyMessageHelper.DialogResult == true)
            {
                foreach (Model.Transactions.RestatVerifyUnVerifySC item in CurrRestatVerifyUnVerifySC)
                {
                    if (item.CMFRRFNUMBER == RestatData.CMFRRFNUMBER)
                    {
                        item.CSTATUSFLAG = Model.Constants.ACTIVE;
                        item.CREJCODE = null;
                        item.CREJECTREMARKS = null;
                    }
                }
            }

        }
        #endregion

       

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class Message
        {
            /// <summary>
            /// These keys are passed to ShowInformation, MyMessageHelper, the remark dialog caption
            /// and the headers set in GetTitle.
            /// </summary>
            internal const string Tab_CountChecked = nameof(Tab_CountChecked);
            internal const string Tab_CountUnverified = nameof(Tab_CountUnverified);
            internal const string Tab_ReStatUnverification = nameof(Tab_ReStatUnverification);
            internal const string Tab_ReStatVerification = nameof(Tab_ReStatVerification);
            internal const string Tab_RejectedByChecker = nameof(Tab_RejectedByChecker);
            internal const string Tab_RestatVerifyRemark = nameof(Tab_RestatVerifyRemark);
            internal const string Tab_SelectCheck = nameof(Tab_SelectCheck);
            internal const string Tab_TotalCheckedCount = nameof(Tab_TotalCheckedCount);
            internal const string Tab_TotalVerifinedCount = nameof(Tab_TotalVerifinedCount);
            internal const string Tab_Verified = nameof(Tab_Verified);
            internal const string Window_Tab_ReStatUnVerify = nameof(Window_Tab_ReStatUnVerify);
            internal const string Window_Tab_ReStatVerify = nameof(Window_Tab_ReStatVerify);
        }
    }

}
