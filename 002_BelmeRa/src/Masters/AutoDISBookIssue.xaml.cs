/*
 * A WPF screen for issuing slip books. It loads the clients or branches of a firm for a date range
 * from the masters service, lets the user choose a book number and lot, and saves one book-issue
 * record for all loaded rows. The CRUD toolbar drives the flow: RefreshData fills the grid, the
 * instruction-type and lot combos and a default book number, then switches the form from filter
 * mode to edit mode. Book numbers are looked up through the helpers service, either as a cached
 * list behind the search button or by resolving a typed value. On save, the grid rows go out as
 * CSV, either sent inline or first uploaded as a file for a few NDPID values, and the form resets
 * once the service confirms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Data;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.MastersRef;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using System.IO;
using BelmeRa.HelpersRef;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.HelpList;
using BelmeRa.Model.Masters;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for AutoDISBookIssue.xaml
    /// </summary>
    public partial class AutoDISBookIssue : BaseControl, IBaseControl
    {
        /// <summary>
        /// The GetNextBookNo handler on this client is attached in the constructor and removed in
        /// Dispose. The load and save handlers are added before each call and removed at the start
        /// of their own completion handler.
        /// </summary>
        MastersSrvClient Master;
        HelpersSrvClient Helper;
        /// <summary>
        /// Built in SaveData and kept as a field so that UploadControl_FileUploadCompleted can send
        /// the same parameters after the upload ends.
        /// </summary>
        AutoDISBookIssueParam autodisBookIssue;
        string _CFileName = string.Empty;
        /// <summary>
        /// Holds the temp file name made by SaveFile for the current upload; the upload completion
        /// handler reads it back into CFILENAME.
        /// </summary>
        string txtxmlvalue = string.Empty;

        /// <summary>
        /// Book numbers from the last search-button lookup. It is null until then and again after a
        /// reset. While it is set, TxtBookNo_Validate checks typed numbers against it locally
        /// instead of calling the service.
        /// </summary>
        List<BookNoSC> BNONoSC;
        /// <summary>
        /// Reads and writes the grid's ItemsSource directly, so the getter returns null whenever
        /// the source is not a List&lt;AutoDISBookClientSC&gt;, such as before the first refresh.
        /// </summary>
        private List<AutoDISBookClientSC> AutoDISClientList
        {
            get { return ((GridControl)dgAutoDISDetails).ItemsSource as List<AutoDISBookClientSC>; }
            set { ((GridControl)dgAutoDISDetails).ItemsSource = value; }
        }
        public AutoDISBookIssue()
        {
            InitializeComponent();

            Master = new MastersSrvClient();
            Helper = new HelpersSrvClient();

            // These two handlers stay attached for the control's whole life, unlike the load and
            // save handlers.
            Helper.GetSlipBookNoListCompleted += _HelpersSrvClient_GetSlipBookNoListCompleted;
            Master.GetNextBookNoCompleted += Master_GetNextSlipNoCompleted;

            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;

            // Starts with the current firm filled in; ResetControls rebuilds the same default.
            Data = new AutoDISBookIssueSC { NFIRMNUMBER = Company.CurrentFirmNumber };

            // For the company whose NDPID is 16000, the without-inward mode is switched on at
            // start.
            if (Company.Current.NDPID == 16000)
                chkWithoutInward.IsChecked = true;

            // Opens in filter mode: firm, dates and account type can be edited and the grid is
            // locked.
            ViewIsEnabled(false);
        }
        public AutoDISBookIssueSC Data
        {
            get { return DataContext as AutoDISBookIssueSC; }
            set { DataContext = value; }
        }
        #region Control Events

        #region Button Events

        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion

        #region Validations

        /// <summary>
        /// Builds a unique name from "Temp", a 14-digit yyyyMMddHHmmss timestamp, a GUID and
        /// ".csv", stores it in _CFileName and returns it.
        /// </summary>
        private string SaveFile()
        {
            _CFileName = string.Format("Temp{0}{1}", DateTime.Now.ToString("yyyyMMddHHmmss"), Guid.NewGuid().ToString() + ".csv");
            return _CFileName;
        }
        /// <summary>
        /// Appends a text block to a per-day file in the Logs folder under the app base directory,
        /// named from the caller name, the dd-MM-yyyy date and ".txt". FileShare.ReadWrite lets
        /// other writers keep the file open. If the folder is missing, File.Open throws
        /// DirectoryNotFoundException, an IOException that SaveData catches.
        /// </summary>
        private void LogExceptions(string xmlvalue, string ccallername, string SlipNo)
        {
            // The block holds the message, a date line, a line with the current time, and the slip
            // number text.
            string xmlvaluedetail = xmlvalue
                                + "\r\n" + "Time Stamp" + ":" + Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd-MM-yyyy")
                                + "\r\n" + "LOT No -" + Convert.ToDateTime(DateTime.Now.ToString()).ToString("HH:mm:ss")
                                + "\r\n" + "Slip No(s) -" + SlipNo;

            using (StreamWriter sr = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + @"\Logs\" + ccallername + Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd-MM-yyyy") + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                sr.WriteLine(xmlvaluedetail);
                sr.Close();
            }
        }
        /// <summary>
        /// isEdit false means filter mode: the firm, dates and account-type radios are enabled and
        /// the grid is locked. isEdit true reverses this.
        /// </summary>
        private void ViewIsEnabled(bool isEdit)
        {
            cboFirm.IsEnabled = !isEdit;
            dteFromDate.IsEnabled = !isEdit;
            dteToDate.IsEnabled = !isEdit;
            rdbClient.IsEnabled = !isEdit;
            rdbBranch.IsEnabled = !isEdit;

            MyControlManager.IsEnabled(this, "dgAutoDISDetails", isEdit);
            // When CGetMaxSlipBookOnLot is "N", the lot box stays locked in both modes; otherwise
            // it follows edit mode.
            if (Company.Parameters.CGetMaxSlipBookOnLot == "N")
            {
                cboLot.IsEnabled = false;
                cboLot.IsTextEditable = false;
            }
            else
            {
                cboLot.IsEnabled = isEdit;
                cboLot.IsTextEditable = isEdit;
            }
        }

        /// <summary>
        /// Requests the next free book number for the selected firm, lot and account type. The
        /// result arrives in Master_GetNextSlipNoCompleted, which writes it to Data.NBOOKNO.
        /// </summary>
        private void GetNextSlipNo()
        {
            string ManagedIsinStWiseClientSlipTitle = string.Empty;

            // "SBIC" is sent when CGetMaxSlipBookOnLot is "N", or when it is on but
            // CManagedIsinStWise is "N". In every other case an empty title is sent.
            if (Company.Parameters.CGetMaxSlipBookOnLot == "N")
            {
                ManagedIsinStWiseClientSlipTitle = "SBIC";
            }
            else if (Company.Parameters.CManagedIsinStWise == "N")
            {
                ManagedIsinStWiseClientSlipTitle = "SBIC";
            }

            ComboBoxData SelectedLot = cboLot.SelectedItem as ComboBoxData;

            // With no lot selected, lot 0 is sent unless CManagedIsinStWise is "Y". In that case
            // the user is asked to pick a lot and no call is made.
            int nLotNumber = 0;
            if (SelectedLot != null)
            {
                nLotNumber = SelectedLot.NValueMember;
            }
            else if (SelectedLot == null)
            {
                if (Company.Parameters.CManagedIsinStWise == "Y")
                {
                    ShowInformation("Please Select Lot No", cboLot);
                    return;
                }
            }

            // Cleared at the top of Master_GetNextSlipNoCompleted, so both the error and success
            // paths release it.
            IsLoading = true;

            // The window type passed follows the Client/Branch radio choice.
            Master.GetNextBookNoAsync
                (
                cboFirm.SelectedFirmNumber,
                Company.Parameters.CGetMaxSlipBookOnLot,
                ManagedIsinStWiseClientSlipTitle,
                Convert.ToString(nLotNumber),
                rdbClient.IsChecked.GetValueOrDefault() ? WindowType.AutoDisBookIssue : WindowType.AutoDisBookIssueBranch,
                null

                );
        }
        #endregion

        #region Initial Load
        /// <summary>
        /// Without-inward mode shows the book-range group in place of the book-details group;
        /// Unchecked swaps them back.
        /// </summary>
        private void chkWithoutInward_Checked(object sender, RoutedEventArgs e)
        {
            grpBookdetails.Visibility = Visibility.Collapsed;
            grpBookRange.Visibility = Visibility.Visible;
        }
        private void chkWithoutInward_Unchecked(object sender, RoutedEventArgs e)
        {
            grpBookdetails.Visibility = Visibility.Visible;
            grpBookRange.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Asks for every book number with an empty filter and a null user state, so the completion
        /// caches the result in BNONoSC and opens the search panel. The book type is "BranchBook#"
        /// plus the financial year for branch logins, otherwise "B" or "C" from the radios.
        /// </summary>
        private void TxtBookNo_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            IsLoading = true;

            Helper.GetSlipBookNoListAsync(cboFirm.SelectedFirmNumber, "",
                    User.Current.IsBranchLogin == "Y" ? "BranchBook#" + User.Current.CFINANCIALYEAR :
                    rdbBranch.IsChecked.GetValueOrDefault() ? "B" : "C", null);
        }

        /// <summary>
        /// Acts only while the value is changing; blank or zero entries are ignored.
        /// </summary>
        private void TxtBookNo_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.ValueChanging)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)) && Convert.ToInt64(e.Value) != 0)
                {
                    if (BNONoSC != null)
                    {
                        // Once the cache exists, a number missing from it resets NBOOKNO to 0 with
                        // a message, and a number found in it is accepted.
                        if (BNONoSC.Any(h => h.NBOOKNUMBER == Convert.ToInt64(e.Value)))
                        {
                            Data.NBOOKNO = BNONoSC.FirstOrDefault(h => h.NBOOKNUMBER == Convert.ToInt64(e.Value)).NBOOKNUMBER;
                        }
                        else
                        {
                            ShowInformation("Invalid From Book Number");
                            Data.NBOOKNO = 0;
                            return;
                        }
                    }
                    else
                    {
                        // With no cache, asks the service for books matching the typed value. The
                        // "TXTSerch" state sends the reply down the single-match or pick-list path
                        // of the completion handler.
                        Helper.GetSlipBookNoListAsync
                                (
                                cboFirm.SelectedFirmNumber,
                                Convert.ToString(e.Value),
                                User.Current.IsBranchLogin == "Y" ? "BranchBook#" + User.Current.CFINANCIALYEAR :
                                rdbBranch.IsChecked.GetValueOrDefault() ? "B" : "C",
                                "TXTSerch"
                                );
                    }
                }
            }
        }

        /// <summary>
        /// Copies the book the user picked in the search panel into the form.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            BookNoSC Item = (BookNoSC)e.GridSelectedItem;
            this.Data.NBOOKNO = Item.NBOOKNUMBER;
        }
        /// <summary>
        /// Every lot change requests a fresh next book number for that lot.
        /// </summary>
        private void CboLot_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            GetNextSlipNo();
        }
        #endregion

        #endregion

        #region Web Events

        /// <summary>
        /// Completion of the call made in RefreshData. The handler removes itself first, so each
        /// refresh's one subscription fires only once.
        /// </summary>
        void _MastersSrvClient_GetAutoDISClientDetailsCompleted(object sender, GetAutoDISClientDetailsCompletedEventArgs e)
        {
            Master.GetAutoDISClientDetailsCompleted -= _MastersSrvClient_GetAutoDISClientDetailsCompleted;

            if (e.Error != null)
            {
                IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error);

                return;
            }


            // The reply is a packed result read by position: the first row list fills the grid,
            // the first ComboBoxSource the instruction types, the second the lots, and the first
            // Int64 the default book number.
            var list = Decompressor.DeSerialize(e.Result);

            // The combos are filled and edit mode entered only when a row list came back;
            // otherwise the form stays in filter mode and shows a message.
            if (list.GetSourceOfType<List<AutoDISBookClientSC>>(0) != null)
            {
                AutoDISClientList = list.GetSourceOfType<List<AutoDISBookClientSC>>(0);
                cboInsType.ItemsSource = list.GetSourceOfType<ComboBoxSource>(0);
                cboLot.ItemsSource = list.GetSourceOfType<ComboBoxSource>(1);
                Data.NBOOKNO = list.GetSourceOfType<Int64>(0);

                IsLoading = false;

                ViewIsEnabled(true);
            }
            else
            {
                IsLoading = false;
                ShowInformation("No Data found");
            }

            // After a successful load, firm and from-date are disabled, so focus falls to the book
            // issue date.
            SetFocus(DefaultFocusableControl);
        }

        /// <summary>
        /// Serves both book lookups; the user state tells them apart.
        /// </summary>
        private void _HelpersSrvClient_GetSlipBookNoListCompleted(object sender, GetSlipBookNoListCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error);

                return;
            }

            var listBno = Decompressor.DeSerialize<List<BookNoSC>>(e.Result);
            // Typed lookup: a null reply resets the number, exactly one match is assigned
            // directly, and several open a pick list whose choice arrives through
            // SearchPanel_RowSearchedClicked.
            if (Convert.ToString(e.UserState) == "TXTSerch")
            {
                if (listBno == null)
                {
                    ShowInformation("Invalid From Book Number", txtslipno);
                    Data.NBOOKNO = 0;
                }
                else
                {
                    if (listBno.Count == 1)
                    {
                        Data.NBOOKNO = listBno[0].NBOOKNUMBER;
                    }
                    else
                    {
                        SearchPanel.Initialize(listBno, "NBOOKNUMBER");
                        SearchPanel.ShowSearchPanel();
                    }
                }
            }
            else
            {
                // Search-button lookup: the list, even if null, replaces the cache used by
                // TxtBookNo_Validate.
                BNONoSC = listBno;

                SearchPanel.Initialize(BNONoSC, "NBOOKNUMBER");
                SearchPanel.ShowSearchPanel();

            }
            IsLoading = false;
        }

        private void Master_GetNextSlipNoCompleted(object sender, GetNextBookNoCompletedEventArgs e)
        {
            // Cleared before the error check, so a failed call also releases the loading state.
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);

                return;
            }

            Data.NBOOKNO = e.Result;
        }

        /// <summary>
        /// Completion of the save. The handler is removed first, then it shows the first string as
        /// the saved message, builds AutoDISClientsInfo from the allotted-client list, and resets
        /// the form to filter mode.
        /// </summary>
        void _MastersSrvClient_SaveAutoDISClientDetailsCompleted(object sender, SaveAutoDISClientDetailsCompletedEventArgs e)
        {
            Master.SaveAutoDISClientDetailsCompleted -= _MastersSrvClient_SaveAutoDISClientDetailsCompleted;

            if (e.Error != null)
            {
                IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error);

                return;
            }

            var results = Decompressor.DeSerialize(e.Result);

            ShowSavedSuccessfully(results.GetSourceOfType<string>(0));
            var out1 = new AutoDISClientsInfo(results.GetSourceOfType<List<AllottedClient>>(0));
            ResetControls();

            IsLoading = false;

        }
        #region CRUD Operations

        /// <summary>
        /// Sends the firm, account type ("C" or "B") and date range from Data. It returns true at
        /// once; the outcome is handled in the completion handler.
        /// </summary>
        bool RefreshData()
        {
            IsLoading = true;

            Master.GetAutoDISClientDetailsCompleted +=
                new EventHandler<GetAutoDISClientDetailsCompletedEventArgs>(_MastersSrvClient_GetAutoDISClientDetailsCompleted);

            Master.GetAutoDISClientDetailsAsync
                (
                Data.NFIRMNUMBER,
                rdbClient.IsChecked.GetValueOrDefault() ? "C" : "B",
                Data.DACCOUNTFROMDATE,
                Data.DACCOUNTTODATE,
                null
                );

            return true;
        }

        /// <summary>
        /// Returns true once the request or upload has started; the save outcome arrives later in
        /// the completion handler.
        /// </summary>
        bool SaveData()
        {
            IsLoading = true;

            // Reapplies the grid's CCLIENTBOID sort to the list so the CSV rows follow the order
            // on screen; sorting by any other column is not carried over.
            if (dgAutoDISDetails.Columns["CCLIENTBOID"].SortOrder == ColumnSortOrder.Ascending)
            {
                AutoDISClientList = AutoDISClientList.OrderBy(h => h.CCLIENTBOID).ToList();
            }
            else if (dgAutoDISDetails.Columns["CCLIENTBOID"].SortOrder == ColumnSortOrder.Descending)
            {
                AutoDISClientList = AutoDISClientList.OrderByDescending(h => h.CCLIENTBOID).ToList();
            }

            // CFILENAME starts out holding the CSV text itself, one firm number and client BO ID
            // pair per row. NLOTNO becomes 0 when no lot is set.
            autodisBookIssue = new AutoDISBookIssueParam
            {
                NFIRMNUMBER = Data.NFIRMNUMBER,
                DACCOUNTFROMDATE = Data.DACCOUNTFROMDATE,
                DACCOUNTTODATE = Data.DACCOUNTTODATE,
                CACCOUNTTYPE = rdbClient.IsChecked.GetValueOrDefault() ? "C" : "B",
                DDATEOFDISPATCH = Data.DDATEOFDISPATCH,
                NDISPATCHCODE = Data.NDISPATCHCODE.Value,
                NINSTRUCTIONTYPE = Data.NINSTRUCTIONTYPE,
                NLOTNO = Data.NLOTNO.GetValueOrDefault(),
                NBOOKNO = Data.NBOOKNO,
                DDATEOFRECEIPT = Data.DDATEOFRECEIPT,
                CFILENAME = AutoDISClientList.CSV(x => MyMethods.GetCSV(new object[] { x.NFIRMNUMBER, x.CCLIENTBOID })),
                DDATEOFISSUE = Data.DDATEOFISSUE,
                CWITHOUTINWARDBOOK = chkWithoutInward.IsChecked.GetValueOrDefault() ? "Y" : "N",
                CSLIPNO = Data.CSLIPNO
            };


            // For these four NDPID values, the CSV is first uploaded as a file through the
            // SEBISrv.ashx handler, and the save call waits for UploadControl_FileUploadCompleted.
            // Other companies send the CSV inline and save at once.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500
                || Company.Current.NDPID == 13300)
            {
                // IO and access errors from the log write are swallowed so that the upload still
                // goes ahead.
                try
                {
                    LogExceptions("AutoDIS Upload", "AutoDISBookIssue.cs", "Save");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                uploadcontrol.WebHandlerUri = ServiceFactory.GetWebHandlerUri("SEBISrv.ashx");
                uploadcontrol.Visibility = Visibility.Visible;
                txtxmlvalue = string.Empty;
                txtxmlvalue = SaveFile();
                // Hands the CSV text and the new temp file name to the upload control.
                uploadcontrol.AddItem(autodisBookIssue.CFILENAME, txtxmlvalue, true);
            }
            else
            {
                Master.SaveAutoDISClientDetailsCompleted +=
                new EventHandler<SaveAutoDISClientDetailsCompletedEventArgs>(_MastersSrvClient_SaveAutoDISClientDetailsCompleted);

                Master.SaveAutoDISClientDetailsAsync(autodisBookIssue, null);
            }

            return true;
        }

        bool CancelData()
        {
            return true;
        }

        /// <summary>
        /// Restores the starting state: a fresh Data for the current firm, an empty grid, cache and
        /// combos, and filter mode.
        /// </summary>
        bool ResetControls()
        {
            Data = new AutoDISBookIssueSC { NFIRMNUMBER = Company.CurrentFirmNumber };

            AutoDISClientList = null;
            BNONoSC = null;
            cboInsType.ItemsSource = null;
            cboLot.ItemsSource = null;

            ViewIsEnabled(false);

            SetFocus(DefaultFocusableControl);
            return true;
        }

        /// <summary>
        /// Blocks saving until a refresh has loaded at least one row, then applies the form's
        /// validation rules.
        /// </summary>
        bool ValidateData()
        {
            if (AutoDISClientList == null || AutoDISClientList.Count == 0)
            {
                ShowInformation("Please Refresh the List, In order to Save");
                return false;
            }
            return MyValidationHelper.IsValid(this);
        }

        #endregion


        #endregion

        #region IBaseControl Members

        public string GetTitle()
        {
            return "AutoDIS Book Issue";
        }

        #endregion

        #region IBaseControl Members
        public Operations GetCRUDControl()
        {
            return CRUD;
        }

        /// <summary>
        /// Connects the toolbar's refresh, save, cancel, clear and validate actions to this
        /// screen's methods.
        /// </summary>
        public void IntializeCRUD()
        {
            CRUD.RefreshFunc = RefreshData;
            CRUD.SaveFunc = SaveData;
            CRUD.CancelFunc = CancelData;
            CRUD.ClearFunc = ResetControls;
            CRUD.ValidateFunc = ValidateData;
        }
        #endregion

        #region IBaseControl Members

        /// <summary>
        /// Returns the first enabled control among firm, from-date and book issue date.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (cboFirm.IsEnabled)
                    return cboFirm;

                else
                    return dteFromDate.IsEnabled ? dteFromDate : dteBookIssueDate;
            }
        }

        #endregion

        /// <summary>
        /// Once the upload ends, replaces the CSV text in CFILENAME with the uploaded file's name,
        /// then sends the save and hides the uploader.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            autodisBookIssue.CFILENAME = txtxmlvalue;

            Master.SaveAutoDISClientDetailsCompleted += new EventHandler<SaveAutoDISClientDetailsCompletedEventArgs>(_MastersSrvClient_SaveAutoDISClientDetailsCompleted);
            Master.SaveAutoDISClientDetailsAsync(autodisBookIssue, null);
            uploadcontrol.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Aborts both service clients, detaches the handlers attached in code and on the controls,
        /// and drops references to the data and controls.
        /// </summary>
        public void Dispose()
        {
            if (Helper != null)
            {
                Helper.Abort();
                Helper.GetSlipBookNoListCompleted -= _HelpersSrvClient_GetSlipBookNoListCompleted;
                Helper = null;
            }
            if (Master != null)
            {
                Master.Abort();
                Master.GetNextBookNoCompleted -= Master_GetNextSlipNoCompleted;
                Master = null;
            }

            txtslipno.Validate -= TxtBookNo_Validate;
            cboLot.SelectedIndexChanged -= CboLot_SelectedIndexChanged;
            txtslipno.SearchClicked -= TxtBookNo_SearchClicked;

            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;

            AutoDISClientList = null;
            Data = null;
            BNONoSC = null;

            cboInsType = null;
            cboFirm = null;
            ieInstructionType = null;
            cboLot = null;
            chkWithoutInward = null;
            CRUD = null;
            dgAutoDISDetails = null;
            tvAutoDISDetails = null;
            dteFromDate = null;
            dteToDate = null;
            dteBookIssueDate = null;
            dteReceiptDate = null;
            dteDispatchDate = null;
            grpBookdetails = null;
            grpBookRange = null;
            rdbClient = null;
            rdbBranch = null;
            txtslipno = null;
            txtSlipNos = null;
        }
    }
}
