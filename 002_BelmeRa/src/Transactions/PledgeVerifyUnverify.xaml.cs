/*
 * Lists pledge rows for one of several window modes, chosen when the control is built, and lets
 * the user tick rows and save them through an asynchronous transaction service. Refresh builds a
 * request with Assign and calls Fill, whose completion handler either loads the grid or opens a
 * pending-pledge dialog. Ticks pass through CellValueChanged, which applies maker/checker rules,
 * copies the flag to rows with the same NSERIALNO and updates the ticked count. Save turns the
 * selected rows into CSV text and either sends it straight to the service or, for four NDPID
 * values, uploads a file first and sends from the upload completion handler. The dt field carries
 * the request from Save to that handler, so the upload path depends on Save having built it first.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using AppControls;
using BelmeRa.Model.Transactions;
using BelmeRa.Model;
using System.IO;

namespace BelmeRa.Transactions
{
    public partial class PledgeVerifyUnverify : AppControls.BaseControl, AppControls.IBaseControl
    {
        /// <summary>
        /// Data receives each name built by GetFileName; Data2 holds the name given to the upload
        /// control, which UploadControl_FileUploadCompleted later writes into dt.FileName.
        /// </summary>
        private string Data = string.Empty;
        private string Data2 = string.Empty;
        /// <summary>
        /// Window mode fixed by the constructor; it selects the title and layout, the window
        /// strings sent to the service, and which of the maker or checker rules guard the tick
        /// column.
        /// </summary>
        private BelmeRa.Model.WindowType vWindowType;
        /// <summary>
        /// Running total of rows sent by Save, added before the service replies and shown in
        /// txtCount after each success; a service error resets it to 0. Example: saving 3 rows and
        /// then 2 rows shows 5.
        /// </summary>
        int isnt = 0;
        /// <summary>
        /// Request built by the latest Save, kept as a field so the upload completion handler can
        /// send it.
        /// </summary>
        PledgeVerifyUnVerifyParam dt = new PledgeVerifyUnVerifyParam();
        BelmeRa.TransactionsRef.TransactionsSrvClient vTransactionProxy;
        /// <summary>
        /// Starts with an empty PledgeData so detail bindings have a DataContext, and keeps saving
        /// disabled until a loaded collection holds rows.
        /// </summary>
        public PledgeVerifyUnverify(BelmeRa.Model.WindowType vWindowType)
        {
            InitializeComponent();
            vTransactionProxy = ServiceFactory.GetTransactionsSrvClient();
            this.vWindowType = vWindowType;
            PledgeData = new PledgeVerifyUnVerifySC();
            this.Loaded += PledgeVerifyUnverify_Loaded;
            dtp_From.DateTime = DefaultValue.Date;
            operButton.AllowSaving = false;
        }

        /// <summary>
        /// Detail fields bind to this DataContext, so it shows the focused row; assigning null also
        /// switches saving off, which Dispose relies on.
        /// </summary>
        public PledgeVerifyUnVerifySC PledgeData
        {
            get { return (PledgeVerifyUnVerifySC)this.DataContext; }
            set
            {
                if (value == null)
                {
                    operButton.AllowSaving = false;
                }
                this.DataContext = value;

            }
        }

        /// <summary>
        /// Wraps the grid's ItemsSource. The setter enables saving only when the new collection is
        /// non-null and holds at least one row; an empty or null collection leaves AllowSaving as
        /// it was.
        /// </summary>
        public ObservableCollection<PledgeVerifyUnVerifySC> _PledegeVerifyUnVerifyCollection
        {
            get
            {
                return (ObservableCollection<PledgeVerifyUnVerifySC>)dgvVerifyUnverify.ItemsSource;
            }
            set
            {
                dgvVerifyUnverify.ItemsSource = value;

                if (_PledegeVerifyUnVerifyCollection != null)
                {
                    if (_PledegeVerifyUnVerifyCollection.Count > 0)
                    {
                        operButton.AllowSaving = true;
                    }
                }
            }
        }

        #region CRUD handlers

        bool IsAdd()
        {
            return true;
        }


        /// <summary>
        /// Runs as operButton's SaveFunc. It returns true at once; the service result arrives later
        /// in Transaction_SavePledgeVerifyUnverifyDetailsCompleted.
        /// </summary>
        bool Save()
        {
            string vWindowTypeString=string.Empty;
            // EntryVerifyAE, PledgeVerify and ApprovalAuthorizeAE send AEWindowType.PLEDGE to
            // Assign; every other mode sends the name "PledgeVerify" instead.
            if (vWindowType == BelmeRa.Model.WindowType.EntryVerifyAE || vWindowType == BelmeRa.Model.WindowType.PledgeVerify || vWindowType == BelmeRa.Model.WindowType.ApprovalAuthorizeAE)
            {
                vWindowTypeString = BelmeRa.Model.AEWindowType.PLEDGE;
            }
            else
            {
                vWindowTypeString = nameof(BelmeRa.Model.WindowType.PledgeVerify);
            }
                // Assign reads the firm picker, date picker and radio button at the moment of
                // saving, so edits made after the last Refresh are what get sent.
                dt = Assign(vWindowTypeString);
                dt.Checker = User.Current.LoginName;
                var receivedData = dgvVerifyUnverifyView.GetSelectedRows<PledgeVerifyUnVerifySC>();
                // Each selected row becomes one GetCSV record of transaction, subtransaction and
                // serial numbers plus a literal "Y", and the joined text goes into FileName.
                dt.FileName = receivedData.CSV(x => MyMethods.GetCSV(new object[] { x.NTRANSACTION, x.NSUBTRANSACTION, x.NSERIALNO, "Y" }));
                isnt = isnt + receivedData.Count;
                // Maps the screen mode to the service window name. ApprovalAuthorizeAE has no
                // branch, so WindowTypeString keeps whatever value a new parameter object starts
                // with.
                if (vWindowType == BelmeRa.Model.WindowType.EntryVerifyAE)
                {
                    dt.WindowTypeString = nameof(BelmeRa.Model.WindowType.PledgeVerifyAE);
                }
                else if (vWindowType == BelmeRa.Model.WindowType.EntryAE)
                {
                    dt.WindowTypeString = nameof(BelmeRa.Model.WindowType.PledgeEntryAE);
                }
                else if (vWindowType == BelmeRa.Model.WindowType.PledgeVerify)
                {
                    dt.WindowTypeString = nameof(BelmeRa.Model.WindowType.PledgeAuthorizeAE);
                }
                else if (vWindowType == BelmeRa.Model.WindowType.PledgeUnverify)
                {
                    dt.WindowTypeString = nameof(BelmeRa.Model.WindowType.PledgeApprovalAE);
                }
                else if (vWindowType == BelmeRa.Model.WindowType.ApprovalEntryAE)
                {
                    dt.WindowTypeString = nameof(BelmeRa.Model.WindowType.PledgeUnVerifyAE);
                }

                // For these four NDPID values the CSV text is uploaded as a file and the save call
                // waits for the upload to finish; all other firms save directly.
                if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID ==13300)
                {
                    // Failures while writing the log line, including a missing NTDPLogs folder
                    // (DirectoryNotFoundException is an IOException), are swallowed so the upload
                    // still goes ahead.
                    try
                    {
                        CreateDirectory(ConstantValues.PerfiosProvider, "PledgeUpload", MessageCode.RequestUpload);
                    }
                    catch (IOException)
                    {
                    }
                    catch (UnauthorizedAccessException)
                    {
                    }
                    uploadControl1.WebHandlerUri = ServiceFactory.GetWebHandlerUri(Uri.UriSchemeHttp);
                    uploadControl1.Visibility = Visibility.Visible;
                    Data2 = string.Empty;
                    // A fresh unique name is made for each save; AddItem sends the CSV text under
                    // that name, and the upload completion handler then puts the name into
                    // dt.FileName.
                    Data2 = GetFileName();
                    uploadControl1.AddItem(dt.FileName, Data2, true);
                }
                else
                {
                    // The handler is attached for each call and detached inside itself, so every
                    // save request triggers the completion logic once.
                    vTransactionProxy.SavePledgeVerifyUnverifyDetailsCompleted += Transaction_SavePledgeVerifyUnverifyDetailsCompleted;
                    vTransactionProxy.SavePledgeVerifyUnverifyDetailsAsync(dt, ConstantValues.Save, null);

                }

            return true;
        }

        bool IsEdit()
        {
            return true;
        }

        /// <summary>
        /// Runs as operButton's RefreshFunc; a failed form validation stops the load before any
        /// service call is made.
        /// </summary>
        bool Refresh()
        {
            string Windowti = string.Empty;
            if (!this.IsValid())
            {
                ShowValidationError();
                return false;
            }

            // Each of the six modes maps to its own AE window string; any other mode leaves
            // Windowti empty and Fill still runs with it.
            switch (vWindowType)
            {
                case BelmeRa.Model.WindowType.PledgeVerify:
                    Windowti = BelmeRa.Model.AEWindowType.PLEDGE_VERIFY;
                    break;
                case BelmeRa.Model.WindowType.PledgeUnverify:
                    Windowti = BelmeRa.Model.AEWindowType.PLEDGE_UN_VERIFY;
                    break;
                case BelmeRa.Model.WindowType.EntryVerifyAE:
                    Windowti = BelmeRa.Model.AEWindowType.PLEDGE_ENTRY_VERIFY;
                    break;
                case BelmeRa.Model.WindowType.EntryAE:
                    Windowti = BelmeRa.Model.AEWindowType.PLEDGE_ENTRY;
                    break;
                case BelmeRa.Model.WindowType.ApprovalAuthorizeAE:
                    Windowti = BelmeRa.Model.AEWindowType.PLEDGE_AUTHORIZE;
                    break;
                case BelmeRa.Model.WindowType.ApprovalEntryAE:
                    Windowti = BelmeRa.Model.AEWindowType.PLEDGE_APPROVAL;
                    break;
            }
            Fill(Windowti);
            return true;
        }

        /// <summary>
        /// Runs as operButton's ValidateFunc. CVERIFY is set only by CellValueChanged, so this
        /// counts rows ticked in the grid, including rows flagged because they share a serial
        /// number.
        /// </summary>
        bool Validate()
        {
            if (_PledegeVerifyUnVerifyCollection.Where(x => x.CVERIFY == "Y").Count() == 0)
            {
                ShowInformation("Please select the row for " + vWindowType.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Appends one line to a daily log file named fileName plus today's date as yyyyMMdd with a
        /// .txt extension, inside NTDPLogs under the application base folder. FileShare.ReadWrite
        /// lets other writers keep the same file open, and File.Open does not create the folder.
        /// </summary>
        void CreateDirectory(string transType, string fileName, string txnNumber)
        {
            string Filepath = AppDomain.CurrentDomain.BaseDirectory;
            // The line holds transType, the date as dd/MM/yyyy, the time on a 12-hour clock (hh)
            // with no AM/PM marker, and txnNumber, separated by commas.
            string Txtvalue = transType + ",Date-" + DateTime.Today.ToString("dd/MM/yyyy") +",Time-"+ DateTime.Now.ToString("hh:mm:ss") + ",Txnnumber-" + txnNumber;
            using (StreamWriter sw = new StreamWriter(System.IO.File.Open(Filepath + @"NTDPLogs\" + fileName + DateTime.Today.ToString("yyyyMMdd") + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                sw.WriteLine(Txtvalue);
                sw.Close();
            }
        }
        /// <summary>
        /// Builds pledge_, today's date as yyyyMMdd, an underscore, a new GUID and _UPL.csv, so
        /// every call yields a different name; the result is also kept in Data.
        /// </summary>
        string GetFileName()
        {
            Data = string.Format(@"pledge_{0:yyyyMMdd}_{1}.csv", System.DateTime.Now, System.Guid.NewGuid().ToString() + "_UPL");
            return Data;
        }
        #endregion

        #region Common method

        /// <summary>
        /// Builds a fresh request on every call. The parameter shadows the field: the VerifyOption
        /// check uses the passed AE string, while FileType is chosen from this.vWindowType.
        /// </summary>
        public PledgeVerifyUnVerifyParam Assign(string vWindowType)
        {
            PledgeVerifyUnVerifyParam pledgeVerifyUnVerifyParam = new PledgeVerifyUnVerifyParam();
            pledgeVerifyUnVerifyParam.FirmNumber = dpc_FirmNumber.SelectedFirmNumber;
            pledgeVerifyUnVerifyParam.WindowType = vWindowType;
            // Convert.ToDateTime turns a null EditValue into DateTime.MinValue, so an empty date
            // picker sends that value.
            pledgeVerifyUnVerifyParam.TransactionDate = Convert.ToDateTime(dtp_From.EditValue);
            if (vWindowType == BelmeRa.Model.AEWindowType.PLEDGE_VERIFY || vWindowType == BelmeRa.Model.AEWindowType.PLEDGE_UN_VERIFY || vWindowType == BelmeRa.Model.AEWindowType.PLEDGE_AUTHORIZE || vWindowType == BelmeRa.Model.AEWindowType.PLEDGE_APPROVAL)
            {
                // VerifyOption is set only for these four AE strings: a checked
                // rb_VerifyTransaction asks for ViewAuthOnly, anything else for ViewNonAuthOnly.
                if (rb_VerifyTransaction.IsChecked == true)
                {
                    pledgeVerifyUnVerifyParam.VerifyOption = ConstantValues.ViewAuthOnly;
                }
                else
                {
                    pledgeVerifyUnVerifyParam.VerifyOption = ConstantValues.ViewNonAuthOnly;
                }
            }

            // PledgeVerify and PledgeUnverify ask for PledgeOpen, ApprovalAuthorizeAE and
            // ApprovalEntryAE for PledgeClosed, and EntryVerifyAE and EntryAE fall through to
            // Pledge.
            if (this.vWindowType == BelmeRa.Model.WindowType.PledgeVerify || this.vWindowType == BelmeRa.Model.WindowType.PledgeUnverify)
            {
                pledgeVerifyUnVerifyParam.FileType = ConstantValues.PledgeOpen;
            }
            else if (this.vWindowType == BelmeRa.Model.WindowType.ApprovalAuthorizeAE || this.vWindowType == BelmeRa.Model.WindowType.ApprovalEntryAE)
            {
                pledgeVerifyUnVerifyParam.FileType = ConstantValues.PledgeClosed;
            }
            else
            {
                pledgeVerifyUnVerifyParam.FileType = ConstantValues.Pledge;
            }
            return pledgeVerifyUnVerifyParam;
        }

        /// <summary>
        /// The window string goes into the request and is also passed as userState, which is how
        /// the completion handler tells pending-pledge requests from normal loads.
        /// </summary>
        private void Fill(string vWindowType)
        {
            IsLoading = true;
            IsLoading = true;
            vTransactionProxy.GetPledgeVerifyUnverifyDetailsCompleted += Transaction_GetPledgeVerifyUnverifyDetailsCompleted;
            vTransactionProxy.GetPledgeVerifyUnverifyDetailsAsync(Assign(vWindowType), vWindowType);
        }

        /// <summary>
        /// Pay-in layout: shows the pending-pledge group, hides the total-verified group and uses
        /// ItemTemplate1 for grid rows. GetTitle picks this layout or the next one.
        /// </summary>
        void showWindowEventCloseForAE()
        {
            layoutGroup1.Label = "Pay In Date";
            layoutGroup3.Label = "Pay In Details";
            lg_ViewPendingGrp.Visibility = Visibility.Visible;
            lg_TotalVerifiedGrp.Visibility = Visibility.Collapsed;
            dgvVerifyUnverifyView.DataRowTemplate = this.Resources["ItemTemplate1"] as DataTemplate;
        }

        /// <summary>
        /// Payout layout: hides the pending-pledge group, shows the total-verified group and uses
        /// ItemTemplateForAE for grid rows.
        /// </summary>
        void showAnotherEventForAE()
        {
            layoutGroup1.Label = "Payout Date";
            layoutGroup3.Label = "Payout Details";
            lg_ViewPendingGrp.Visibility = Visibility.Collapsed;
            lg_TotalVerifiedGrp.Visibility = Visibility.Visible;
            dgvVerifyUnverifyView.DataRowTemplate = this.Resources["ItemTemplateForAE"] as DataTemplate;
        }

        /// <summary>
        /// Counts ticked rows (CVERIFY "Y") not made by the current user, comparing names exactly
        /// rather than upper-cased as the grid handlers do. Example: four ticked rows, one made by
        /// the user, shows 3.
        /// </summary>
        void ShowCheckBox()
        {
            int checkBoxCount = 0;
            foreach (PledgeVerifyUnVerifySC pledgeRow in _PledegeVerifyUnVerifyCollection)
            {
                if (pledgeRow.CMAKER != User.Current.LoginName)
                {
                    if (pledgeRow.CVERIFY == "Y")
                    {
                        checkBoxCount++;
                    }
                }
            }
            txtCount.Text = checkBoxCount.ToString();
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Runs once, since it detaches itself; it stops column filtering on the IsSelected tick
        /// column after the grid has loaded.
        /// </summary>
        void PledgeVerifyUnverify_Loaded(object sender, RoutedEventArgs e)
        {
            this.Loaded -= PledgeVerifyUnverify_Loaded;
            dgvVerifyUnverify.Columns["IsSelected"].AllowColumnFiltering = DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// Puts the grid's current item into PledgeData so the detail fields follow the focused
        /// row; a null new row leaves them as they were.
        /// </summary>
        private void DgvVerifyUnverifyView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.NewRow != null)
            {
                PledgeData = (PledgeVerifyUnVerifySC)this.dgvVerifyUnverify.CurrentItem;
            }
        }

        /// <summary>
        /// Applies to every cell. In EntryVerifyAE, PledgeVerify and ApprovalAuthorizeAE the user
        /// cannot edit rows they made; in every other mode only the row's checker may edit. Both
        /// names are upper-cased before comparing.
        /// </summary>
        private void DgvVerifyUnverifyView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            var singledata = e.Row as PledgeVerifyUnVerifySC;
            if (singledata == null) { return; };
            if (vWindowType == BelmeRa.Model.WindowType.EntryVerifyAE || vWindowType == BelmeRa.Model.WindowType.PledgeVerify || vWindowType == BelmeRa.Model.WindowType.ApprovalAuthorizeAE)
            {
                if (singledata.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                {
                    e.Cancel = true; e.Handled = true;
                }
            }
            else if (singledata.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper())
            {
                e.Cancel = true; e.Handled = true; return;
            }

        }

        /// <summary>
        /// Acts only on the IsSelected column. The same maker/checker rule as ShowingEditor is
        /// checked again, and a forbidden tick is set back to false and the grid refreshed.
        /// </summary>
        private void DgvVerifyUnverifyView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var singledata = e.Row as PledgeVerifyUnVerifySC;           

            if (e.Column.FieldName == "IsSelected")
            {
                if (vWindowType == BelmeRa.Model.WindowType.EntryVerifyAE || vWindowType == BelmeRa.Model.WindowType.PledgeVerify || vWindowType == BelmeRa.Model.WindowType.ApprovalAuthorizeAE)
                {
                    if (singledata.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                    {
                        if ((bool)dgvVerifyUnverify.GetCellValue(e.RowHandle, "IsSelected") == true)
                        {
                            dgvVerifyUnverify.SetCellValue(e.RowHandle, "IsSelected", false); dgvVerifyUnverify.RefreshData();
                        }
                    }
                }
                else if (singledata.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper())
                {
                    if ((bool)dgvVerifyUnverify.GetCellValue(e.RowHandle, "IsSelected") == true)
                    {
                        dgvVerifyUnverify.SetCellValue(e.RowHandle, "IsSelected", false); dgvVerifyUnverify.RefreshData();
                    }
                }
                // Every row sharing the ticked row's NSERIALNO takes the same flag, so a serial
                // number is checked or unchecked as a whole. The rule is tested on the ticked row,
                // not on each pledgeRow. A tick cleared by the guard above fails the same test, so
                // CVERIFY is not changed for it.
                foreach (PledgeVerifyUnVerifySC pledgeRow in _PledegeVerifyUnVerifyCollection)
                {
                    if (vWindowType == BelmeRa.Model.WindowType.EntryVerifyAE || vWindowType == BelmeRa.Model.WindowType.PledgeVerify || vWindowType == BelmeRa.Model.WindowType.ApprovalAuthorizeAE)
                    {
                        if (pledgeRow.NSERIALNO == singledata.NSERIALNO)
                        {
                            if (singledata.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                            {
                                // CVERIFY holds the text flag read by Validate and ShowCheckBox,
                                // while Metadata keeps the boolean form of the same tick.
                                pledgeRow.CVERIFY = (bool)e.Value ? "Y" : "N";
                                pledgeRow.Metadata = (bool)e.Value;
                            }
                        }
                    }
                    else
                    {                        
                        if (pledgeRow.NSERIALNO == singledata.NSERIALNO)
                        {
                            if (singledata.CCHECKER.ToUpper() == User.Current.LoginName.ToUpper())
                            {
                                pledgeRow.CVERIFY = (bool)e.Value ? "Y" : "N";
                                pledgeRow.Metadata = (bool)e.Value;
                            }
                        }
                    }

                }
                // Recounts after every tick change, so txtCount always matches the current flags
                // until a successful save replaces it with the running total.
                ShowCheckBox();
            }
        }

        /// <summary>
        /// Only EntryVerifyAE and PledgeVerify send a pending-pledge request; in every other mode
        /// the click does nothing.
        /// </summary>
        private void BtnViewPendingPledge_Click(object sender, RoutedEventArgs e)
        {
            if (vWindowType == BelmeRa.Model.WindowType.EntryVerifyAE)
            {
                Fill(BelmeRa.Model.AEWindowType.CHK_PENDING_PLEDGE);
            }
            else if (vWindowType == BelmeRa.Model.WindowType.PledgeVerify)
            {
                Fill(BelmeRa.Model.AEWindowType.CHK_PENDING_PLEDGE_CHECK);
            }
        }

        /// <summary>
        /// Detaches itself first, so a later Fill attaches it again cleanly. On error the grid gets
        /// an empty collection and the details and count are cleared.
        /// </summary>
        void Transaction_GetPledgeVerifyUnverifyDetailsCompleted(object sender, BelmeRa.TransactionsRef.GetPledgeVerifyUnverifyDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            vTransactionProxy.GetPledgeVerifyUnverifyDetailsCompleted -= Transaction_GetPledgeVerifyUnverifyDetailsCompleted;
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
                _PledegeVerifyUnVerifyCollection = new ObservableCollection<PledgeVerifyUnVerifySC>();
                PledgeData = new PledgeVerifyUnVerifySC();
                txt_Count.Text = string.Empty;
            }
            else
            {
                // The service reply is a compressed ListContainer; its first source is read as the
                // list of pledge rows.
                var sourceData = Decompressor.DeSerialize<BelmeRa.Model.ListContainer>(e.Result).GetSourceOfType<List<PledgeVerifyUnVerifySC>>(0);                
                string Data = string.Empty;
                if (e.UserState != null)
                {
                    Data = Convert.ToString(e.UserState);
                }
                // A pending-pledge key from Fill opens a modal dialog and leaves the grid as it
                // was; any other key replaces the grid and its count, which may also enable
                // saving.
                if (Data == BelmeRa.Model.AEWindowType.CHK_PENDING_PLEDGE || Data == BelmeRa.Model.AEWindowType.CHK_PENDING_PLEDGE_CHECK)
                {
                    var dialog = new PendingPledgeDialog(sourceData);
                    dialog.ShowDialog();
                }
                else
                {
                    _PledegeVerifyUnVerifyCollection = sourceData.ToObservableCollection();                    
                    txt_Count.Text = Convert.ToString(_PledegeVerifyUnVerifyCollection.Count);                   
                }                
            }
        }


        /// <summary>
        /// On error only the running total is reset. On success the sent rows leave the grid, the
        /// details are reset once no rows remain, and txtCount shows the running total instead of
        /// the tick count.
        /// </summary>
        void Transaction_SavePledgeVerifyUnverifyDetailsCompleted(object sender, BelmeRa.TransactionsRef.SavePledgeVerifyUnverifyDetailsCompletedEventArgs e)
        {
            vTransactionProxy.SavePledgeVerifyUnverifyDetailsCompleted -= Transaction_SavePledgeVerifyUnverifyDetailsCompleted;
            if (e.Error != null)
            {
                isnt = 0;
                this.ShowServiceError(e.Error);
            }
            else
            {
                dgvVerifyUnverifyView.RemoveSelectedRows<PledgeVerifyUnVerifySC>();
                dgvVerifyUnverify.RefreshData();
                if (dgvVerifyUnverify.VisibleRowCount == 0)
                {
                    PledgeData = new PledgeVerifyUnVerifySC();
                }
                txtCount.Text =Convert.ToString(isnt);
                ShowSavedSuccessfully(e.Result);
            }

        }
        #endregion

        #region IBaseControl


        /// <summary>
        /// Besides returning the title, this sets up the layout, columns and buttons for the mode,
        /// so it has to run before the user works with the grid. An unmatched mode gets an empty
        /// title and no layout change.
        /// </summary>
        public string GetTitle()
        {
            String Title = string.Empty;
            switch (vWindowType)
            {
                // EntryVerifyAE and EntryAE hide the checker columns and the verify option; the
                // other four modes show the verify option.
                case BelmeRa.Model.WindowType.EntryVerifyAE:
                    colChecker.Visible = false;
                    colChkRemarks.Visible = false;
                    lg_VerifyOption.Visibility = Visibility.Collapsed;
                    showWindowEventCloseForAE();
                    Title = "Pledge Entry / Verify";
                    break;

                case BelmeRa.Model.WindowType.EntryAE:
                    colChecker.Visible = false;
                    colChkRemarks.Visible = false;
                    lg_VerifyOption.Visibility = Visibility.Collapsed;
                    btnViewPendingPledge.Content = BelmeRa.Model.RefWindowType.CheckPendingApprovalPledge;
                    showAnotherEventForAE();
                    Title = "Pledge Check";
                    break;

                case BelmeRa.Model.WindowType.PledgeVerify:
                    showWindowEventCloseForAE();
                    lg_VerifyOption.Visibility = Visibility.Visible;
                    Title = "Pledge Verify";
                    break;

                case BelmeRa.Model.WindowType.PledgeUnverify:
                    showAnotherEventForAE();
                    lg_VerifyOption.Visibility = Visibility.Visible;
                    btnViewPendingPledge.Content = "View Pending Pledge";
                    Title = "Pledge Unverified";
                    break;

                case BelmeRa.Model.WindowType.ApprovalAuthorizeAE:
                    showWindowEventCloseForAE();
                    lg_VerifyOption.Visibility = Visibility.Visible;
                    Title = "Pledge Approval Authorize";
                    break;

                case BelmeRa.Model.WindowType.ApprovalEntryAE:
                    showAnotherEventForAE();
                    lg_VerifyOption.Visibility = Visibility.Visible;
                    btnViewPendingPledge.Content = BelmeRa.Model.RefWindowType.ViewPendingApprovalPledge;
                    Title = "Pledge Approval Entry";
                    break;

            }
            return Title;
        }
        public void Dispose()
        {
            if (vTransactionProxy != null)
            {
                // Abort drops the channel at once, without waiting for calls still in flight. Their
                // completion handlers are detached first so they do not run after this.
                vTransactionProxy.GetPledgeVerifyUnverifyDetailsCompleted -= Transaction_GetPledgeVerifyUnverifyDetailsCompleted;
                vTransactionProxy.SavePledgeVerifyUnverifyDetailsCompleted -= Transaction_SavePledgeVerifyUnverifyDetailsCompleted;
                vTransactionProxy.Abort();
            }

            // Grid and button handlers are detached so the disposed control no longer receives
            // events.
            dgvVerifyUnverifyView.ShowingEditor -= DgvVerifyUnverifyView_ShowingEditor;
            dgvVerifyUnverifyView.CellValueChanged -= DgvVerifyUnverifyView_CellValueChanged;
            dgvVerifyUnverifyView.FocusedRowChanged -= DgvVerifyUnverifyView_FocusedRowChanged;
            btnViewPendingPledge.Click -= BtnViewPendingPledge_Click;
            // Clearing PledgeData also switches saving off. The collection is cleared through its
            // setter, which writes the grid's ItemsSource, so this has to happen before
            // dgvVerifyUnverify is set to null.
            this.PledgeData = null;
            _PledegeVerifyUnVerifyCollection = null;
            dgvVerifyUnverify.ItemsSource = null;
            dgvVerifyUnverifyView = null;
            dgvVerifyUnverify = null;
            dpc_FirmNumber.ItemsSource = null;
            dpc_FirmNumber = null;
            dtp_From = null;
            rb_VerifyTransaction = null;
            rb_NonVerifyTransaction = null;
            txt_PledgeRemainingVerify = null;
            txt_PledgeVerifyToday = null;
            txt_SettlementClosed = null;
            txt_PledgeTotalVerified = null;
            txtCount = null;
            txt_Count = null;
            txt_Remarks = null;
        }
        public Operations GetCRUDControl()
        {
            return operButton;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        /// <summary>
        /// Wires operButton to Save, Refresh and Validate; the save and refresh buttons do nothing
        /// for this control until this has run.
        /// </summary>
        public void IntializeCRUD()
        {
            operButton.SaveFunc = Save;
            operButton.RefreshFunc = Refresh;
            operButton.ValidateFunc = Validate;
        }
        /// <summary>
        /// With several firms the firm picker takes focus first, otherwise the date picker.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return dpc_FirmNumber;
                else
                {
                    return dtp_From;
                }
            }
        }
        public object GetExcelParameters()
        {
            return null;
        }
        /// <summary>
        /// Replaces the CSV text in dt.FileName with the uploaded file's name and sends the request
        /// Save built; this path assumes Save has already filled dt.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            dt.FileName = Data2;
                        vTransactionProxy.SavePledgeVerifyUnverifyDetailsCompleted += Transaction_SavePledgeVerifyUnverifyDetailsCompleted;
                        vTransactionProxy.SavePledgeVerifyUnverifyDetailsAsync(dt, ConstantValues.Save, null);
        }
        #endregion


        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class ConstantValues
        {
            internal const string PerfiosProvider = nameof(PerfiosProvider);
            internal const string Pledge = nameof(Pledge);
            internal const string PledgeClosed = nameof(PledgeClosed);
            internal const string PledgeOpen = nameof(PledgeOpen);
            internal const string Save = nameof(Save);
            internal const string ViewAuthOnly = nameof(ViewAuthOnly);
            internal const string ViewNonAuthOnly = nameof(ViewNonAuthOnly);
        }
        /// <summary>
        /// RequestUpload is passed to CreateDirectory as the transaction number written into the
        /// log line.
        /// </summary>
        internal static class MessageCode
        {
            internal const string RequestUpload = nameof(RequestUpload);
        }
    }

}
