/*
 * Hosts a DevExpress grid for editing setup and rejection remarks. The WindowType given to the
 * constructor decides which columns and headers show and which letter report is offered after
 * saving. A refresh sends the date range and firm number to the transactions service and loads the
 * returned rows. Cell, focus and editor handlers then mark each touched row with an edit-status
 * value and fill or clear its date columns. HandleValidation turns the marked rows into CSV text
 * in RejectRemarkDetails. HandleSave sends that text to the service, or for some NDPID values
 * uploads it as a file and sends the file name once the upload completes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using BelmeRa.Model.Transactions;
using BelmeRa.Model;
using BelmeRa.TransactionsRef;
using DevExpress.Xpf.Grid;
using BelmeRa.HelpersRef;
using BelmeRa.DataControls;
using AppControls;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using System.Text.RegularExpressions;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Editors;

namespace BelmeRa.Transactions
{
    public partial class DematRejectRemark : BaseControl
    {
        #region Members
        /// <summary>
        /// Service client for loading and saving rows; each call subscribes its completion handler
        /// and the handler removes itself, so one response is handled per request.
        /// </summary>
        private TransactionsSrvClient transactionsSrvClient;
        /// <summary>
        /// Service client used only for the courier lookup that feeds the courier column editor and
        /// the search panel.
        /// </summary>
        private HelpersSrvClient helperClient;
        /// <summary>
        /// Number of rows marked for saving, set by GetRemarkSelectedIDs; HandleValidation rejects
        /// the save when it is below 1.
        /// </summary>
        private int CurrDematSetupRejectDetails;
        /// <summary>
        /// Newline-joined CSV lines for the marked rows; within this class only HandleValidation
        /// assigns it, and HandleSave either sends it inline or uploads it as file content.
        /// </summary>
        private string RejectRemarkDetails;
        /// <summary>
        /// Holds the exact delegate added to the static MyMessageHelper.Closed event, so
        /// OnMessageboxClosed can remove that same instance.
        /// </summary>
        private EventHandler MessageboxClosedHandler;
        /// <summary>
        /// Formatted list of the client BO IDs of the marked rows, rebuilt on every validation.
        /// </summary>
        private string SelectedClientBoIds = string.Empty;
        /// <summary>
        /// Last name produced by GetUploadFileName.
        /// </summary>
        private string GeneratedFileName = string.Empty;
        /// <summary>
        /// Name given to the uploaded remark file; UploadControl_FileUploadCompleted sends this
        /// same name to the save service.
        /// </summary>
        private string UploadFileName = string.Empty;

        /// <summary>
        /// Compared by its ToString() text against resource strings throughout the class to choose
        /// columns, headers, the date format and the report.
        /// </summary>
        private WindowType CurrWindowType { get; set; }

        /// <summary>
        /// Courier list cached from the helper service; it stays null until the first successful
        /// response, and FillCombo uses that to choose between fetching and opening the search
        /// panel.
        /// </summary>
        private ComboBoxSource _Courier { get; set; }

        /// <summary>
        /// Typed view of DataContext; it holds the date filter sent on refresh and is replaced by
        /// the focused grid row in DgvDematRejectDetails_CurrentItemChanged.
        /// </summary>
        public DematRejectRemarkSC DematRejectRemarkData
        {
            get
            {
                return (DematRejectRemarkSC)DataContext;
            }
            set
            {
                DataContext = value;
            }
        }
        /// <summary>
        /// Typed view of the grid's ItemsSource; the cast fails if the grid is bound to any other
        /// collection type, and a null source reads back as null.
        /// </summary>
        public ObservableCollection<DematRejectRemarkSC> CurrDematRejectDetails
        {
            get
            {
                return (ObservableCollection<DematRejectRemarkSC>)dgvDematRejectDetails.ItemsSource;
            }
            set
            {
                dgvDematRejectDetails.ItemsSource = value;
            }
        }

        /// <summary>
        /// Checks the window type against four resource strings and sets TabHeader to the matching
        /// title while returning it; with no match TabHeader is left unchanged and an empty string
        /// is returned.
        /// </summary>
        public string GetTitle()
        {
            string str = string.Empty;
            if (CurrWindowType.ToString() == Extensions.GetString(47668))
            {
                TabHeader = Extensions.GetString(48532);
                str = Extensions.GetString(48532);
            }
            if (CurrWindowType.ToString() == Extensions.GetString(47703))
            {
                TabHeader = Extensions.GetString(48589);
                str = Extensions.GetString(48589);
            }
            if (CurrWindowType.ToString() == Extensions.GetString(47780))
            {
                TabHeader = Extensions.GetString(48646);
                str = Extensions.GetString(48646);
            }
            if (CurrWindowType.ToString() == Extensions.GetString(48705))
            {
                TabHeader = Extensions.GetString(48742);
                str = Extensions.GetString(48742);
            }
            return str;
        }

        /// <summary>
        /// DRF numbers of the rows being saved, joined by a separator and wrapped in a delimiter at
        /// both ends; OnMessageboxClosed passes it to the letter report as the filter.
        /// </summary>
        private string SelectedIds { get; set; }

        public Operations GetCRUDControl()
        {
            return crudOperations;
        }

        /// <summary>
        /// Connects the shared Operations toolbar to this window's refresh, save, validate and
        /// Excel handlers.
        /// </summary>
        public void IntializeCRUD()
        {
            crudOperations.RefreshFunc = HandleRefresh;
            crudOperations.SaveFunc = HandleSave;
            crudOperations.ValidateFunc = HandleValidation;
            crudOperations.ExcelFunc = GetExcelSheetData;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// When the company is multi-DP the firm selector gets focus first, because its
        /// SelectedFirmNumber is passed to every service call here.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return DpNumber;
                }
                return txtDrfNumber;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
        #region Constructor
        /// <summary>
        /// InitializeComponent has to run first because every later step touches named controls.
        /// Both service clients must exist before FillCombo, which calls the helper client right
        /// away.
        /// </summary>
        public DematRejectRemark(WindowType vClientType)
        {
            InitializeComponent();
            CurrWindowType = vClientType;

            // Bind Service Object
            transactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            // A search-panel row pick is written into the courier cell of the focused grid row.
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPane_RowSearchedClicked);
            helperClient = ServiceFactory.GetHelpersSrvClient();

            DematRejectRemarkData = new DematRejectRemarkSC();
            // Saving stays off until a refresh returns at least one row.
            crudOperations.AllowSaving = false;

            Loaded += DematRejectRemark_Loaded;
            // _Courier is still null here, so this starts the courier fetch and leaves IsLoading
            // set until Helpers_GetCourierDetailsCompleted clears it.
            FillCombo(Extensions.GetString(48111));
            // This handler recomputes the total received quantity when the received column
            // changes; Dispose detaches it.
            dgvDematRejectDetailsView.CellValueChanged += new CellValueChangedEventHandler(DgvDematRejectDetailsView_CellValueChanged);
            // Both dates start at today, so an immediate refresh asks for the current day only.
            dteFromDate.DateTime = DateTime.Now;
            dteToDate.DateTime = DateTime.Now;
            HandleClientTypeFields();
        }

        /// <summary>
        /// The handler removes itself because WPF can raise Loaded again when the control re-enters
        /// the visual tree; focus is only forced on the first load.
        /// </summary>
        private void DematRejectRemark_Loaded(object sender, RoutedEventArgs e)
        {
            Loaded -= DematRejectRemark_Loaded;
            Focus();
        }

        /// <summary>
        /// The client name and TMID fields start collapsed. The first window type always shows them
        /// along with the client and quantity columns. The third type shows the same set only for
        /// two NDPID values. The second type changes only headers.
        /// </summary>
        private void HandleClientTypeFields()
        {
            txtClientName.Visibility = System.Windows.Visibility.Collapsed;
            txtClientNameValue.Visibility = System.Windows.Visibility.Collapsed;
            txtExchangeTMIDText.Visibility = System.Windows.Visibility.Collapsed;
            txtExchangeTMIDValue.Visibility = System.Windows.Visibility.Collapsed;

            if (CurrWindowType.ToString() == Extensions.GetString(47668))
            {
                clmClientBOID.Visible = true;
                clmClientName.Visible = true;
                clmCourierName.Visible = true;
                clmREMarks.Visible = true;
                clmNoofCert.Visible = true;
                clmReqQty.Visible = true;

                txtClientName.Visibility = System.Windows.Visibility.Visible;
                txtClientNameValue.Visibility = System.Windows.Visibility.Visible;
                txtExchangeTMIDText.Visibility = System.Windows.Visibility.Visible;
                txtExchangeTMIDValue.Visibility = System.Windows.Visibility.Visible;
                clmRejQty.Visible = true;
                // Two NDPID values additionally get the second rejection quantity, second remarks,
                // second courier, receipt date and dispatch date columns.
                if (Company.Current.NDPID == 33300 || Company.Current.NDPID == 37600)
                {
                    clmRejQty3.Visible = true;
                    clmRemarks3.Visible = true;
                    clmCourierName2.Visible = true;
                    clmRecDate.Visible = true;
                    clmDispatchDate.Visible = true;
                }
            }

            // For this window type only the column and layout group headers change; column
            // visibility stays as defined in markup.
            if (CurrWindowType.ToString() == Extensions.GetString(47703))
            {
                clmPurRejectRefNo.Header = Extensions.GetString(46307);
                clmrejorreleaseoffmarketremark.Header = Extensions.GetString(47738);
                ctrClientLayout.Header = Extensions.GetString(47753);
            }
            // For this type the layout header always changes, but the full column set, including
            // the extra columns, appears only for the two NDPID values.
            if (CurrWindowType.ToString() == Extensions.GetString(47780))
            {
                ctrClientLayout.Header = Extensions.GetString(47817);
                if (Company.Current.NDPID == 33300 || Company.Current.NDPID == 37600)
                {
                    clmNoofCert.Visible = true;
                    clmClientBOID.Visible = true;
                    clmClientName.Visible = true;
                    clmCourierName.Visible = true;
                    clmREMarks.Visible = true;
                    clmReqQty.Visible = true;
                    clmRejQty.Visible = true;
                    clmRejQty3.Visible = true;
                    clmRemarks3.Visible = true;
                    clmCourierName2.Visible = true;
                    clmRecDate.Visible = true;
                    clmDispatchDate.Visible = true;
                    txtClientName.Visibility = System.Windows.Visibility.Visible;
                    txtClientNameValue.Visibility = System.Windows.Visibility.Visible;
                    txtExchangeTMIDText.Visibility = System.Windows.Visibility.Visible;
                    txtExchangeTMIDValue.Visibility = System.Windows.Visibility.Visible;
                }
            }
        }
        #endregion

        #region HandleRefresh
        /// <summary>
        /// Returns true at once; the rows arrive later in
        /// TransactionsSrvClient_GetDematRejectRemarkDetailsCompleted, which also clears IsLoading.
        /// </summary>
        private bool HandleRefresh()
        {
            IsLoading = true;

            // After a grid row has been focused, DematRejectRemarkData is that row object, so the
            // dates are written onto it and it is what the service receives as the filter.
            DematRejectRemarkData.DFROMDATE = dteFromDate.DateTime;
            DematRejectRemarkData.DTODATE = dteToDate.DateTime;

            transactionsSrvClient.GetDematRejectRemarkDetailsCompleted += new System.EventHandler<GetDematRejectRemarkDetailsCompletedEventArgs>(TransactionsSrvClient_GetDematRejectRemarkDetailsCompleted);
            transactionsSrvClient.GetDematRejectRemarkDetailsAsync(DpNumber.SelectedFirmNumber, DematRejectRemarkData, CurrWindowType.ToString(), null);
            return true;
        }

        /// <summary>
        /// Detaches itself first so a later refresh does not run it twice. On success it
        /// deserializes a ListContainer and binds its first source as the grid rows.
        /// </summary>
        private void TransactionsSrvClient_GetDematRejectRemarkDetailsCompleted(object sender, GetDematRejectRemarkDetailsCompletedEventArgs e)
        {
            transactionsSrvClient.GetDematRejectRemarkDetailsCompleted -= new System.EventHandler<GetDematRejectRemarkDetailsCompletedEventArgs>(TransactionsSrvClient_GetDematRejectRemarkDetailsCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                ListContainer Result = Decompressor.DeSerialize<ListContainer>(e.Result);
                List<DematRejectRemarkSC> Ds = Result.GetSourceOfType<List<DematRejectRemarkSC>>(0);
                CurrDematRejectDetails = Ds.ToObservableCollection();
                // Only a non-empty result switches the grid into editing and enables saving; an
                // empty result leaves AllowSaving at its previous value.
                if (CurrDematRejectDetails.Count > 0)
                {
                    dgvDematRejectDetailsView.BeginEditExtended();
                    crudOperations.AllowSaving = true;
                }
            }

            // Cleared on both the error and success paths so the busy indicator never stays on.
            IsLoading = false;
        }

        #endregion

        #region HandleSave

        /// <summary>
        /// HandleSave builds SelectedIds with the same filter as GetRemarkSelectedIDs: rows in
        /// RowState.U whose CEDITSTATUS equals the marker that the cell and focus handlers write.
        /// It then sends RejectRemarkDetails, which HandleValidation must have filled first.
        /// </summary>
        private bool HandleSave()
        {
            var allfields = dgvDematRejectDetailsView.GetRowStates<DematRejectRemarkSC>(true);

            var rowStates = allfields.Where(c => c.Value == RowState.U && c.Key.CEDITSTATUS == Extensions.GetString(48243)).ToDictionary(c => c.Key, c => c.Value);
            // With marked rows A1 and B2, a separator S and a delimiter D, the next three lines
            // give D + A1 + S + B2 + D; with no marked rows the result is just D + D.
            SelectedIds = string.Join(Extensions.GetString(27982), rowStates.Keys.Select(d => d.CDRFNUMBER));
            SelectedIds = SelectedIds.Insert(0, Extensions.GetString(47846));
            // Count() here is the LINQ character count, equal to Length, so this insertion appends
            // the delimiter at the end.
            SelectedIds = SelectedIds.Insert(SelectedIds.Count(), Extensions.GetString(47846));

            // Cleared in TransactionsSrvClient_SaveDematRejectRemarkDetailsCompleted, after the
            // direct save or after the upload-then-save path.
            IsLoading = true;

            // For these four NDPID values the remark text is not sent inline. A log line is
            // written, the text is handed to the upload control under a fresh file name, and the
            // save call waits for UploadControl_FileUploadCompleted.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                WriteLog(Extensions.GetString(3611), Extensions.GetString(3618), Extensions.GetString(47849));
                uploadbtn.WebHandlerUri = ServiceFactory.GetWebHandlerUri(Extensions.GetString(35693));
                uploadbtn.Visibility = System.Windows.Visibility.Visible;
                // A new name is generated on every save, so repeated saves never reuse the
                // previous upload's name.
                UploadFileName = string.Empty;
                UploadFileName = GetUploadFileName();
                uploadbtn.AddItem(RejectRemarkDetails, UploadFileName, true);
            }
            else
            {
                // All other companies send the CSV text directly in the save call.
                transactionsSrvClient.SaveDematRejectRemarkDetailsCompleted += new System.EventHandler<SaveDematRejectRemarkDetailsCompletedEventArgs>(TransactionsSrvClient_SaveDematRejectRemarkDetailsCompleted);
                transactionsSrvClient.SaveDematRejectRemarkDetailsAsync(DpNumber.SelectedFirmNumber, RejectRemarkDetails, CurrWindowType.ToString(), null);
            }
            return true;
        }

        /// <summary>
        /// Fills the format string with the current time and a new GUID plus a suffix, so two
        /// uploads in the same instant still get different names; the name is also stored in
        /// GeneratedFileName.
        /// </summary>
        private string GetUploadFileName()
        {
            GeneratedFileName = string.Format(Extensions.GetString(9936), DateTime.Now, Guid.NewGuid().ToString() + Extensions.GetString(9997));
            return GeneratedFileName;
        }

        /// <summary>
        /// Appends one line made of the prefix, today's date, the current time and the text. It
        /// goes to a file under the application base directory whose name includes today's date, so
        /// each day gets its own file.
        /// </summary>
        private void WriteLog(string logPrefix, string logFolder, string logText)
        {
            // Each round trip through ToString and Convert.ToDateTime drops fractions of a second
            // before the value is formatted.
            string strLine = logPrefix + Extensions.GetString(7419)
                + Convert.ToDateTime(DateTime.Today.ToString()).ToString(Extensions.GetString(7434))
                + Extensions.GetString(7455)
                + Convert.ToDateTime(DateTime.Now.ToString()).ToString(Extensions.GetString(7472))
                + Extensions.GetString(7489) + logText;
            // FileMode.Append creates the file if it is missing, but File.Open throws
            // DirectoryNotFoundException if the folder part of this path does not exist.
            string strPath = AppDomain.CurrentDomain.BaseDirectory + Extensions.GetString(7512) + logFolder
                + Convert.ToDateTime(DateTime.Today.ToString()).ToString(Extensions.GetString(7551))
                + Extensions.GetString(7568);

            // FileShare.ReadWrite lets other writers or viewers keep the same log file open while
            // this line is appended.
            using (StreamWriter sw = new StreamWriter(System.IO.File.Open(strPath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                sw.WriteLine(strLine);
                sw.Close();
            }
        }

        /// <summary>
        /// Runs after the upload finishes and sends the uploaded file's name, not the text, to the
        /// same save method; the same completion handler is used as for the direct save.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            transactionsSrvClient.SaveDematRejectRemarkDetailsCompleted += new System.EventHandler<SaveDematRejectRemarkDetailsCompletedEventArgs>(TransactionsSrvClient_SaveDematRejectRemarkDetailsCompleted);
            transactionsSrvClient.SaveDematRejectRemarkDetailsAsync(DpNumber.SelectedFirmNumber, UploadFileName, CurrWindowType.ToString(), null);
        }

        /// <summary>
        /// Detaches itself and clears IsLoading before any message is shown. On success it shows
        /// the result twice, the second time with ResetWindow as the callback.
        /// </summary>
        private void TransactionsSrvClient_SaveDematRejectRemarkDetailsCompleted(object sender, SaveDematRejectRemarkDetailsCompletedEventArgs e)
        {
            transactionsSrvClient.SaveDematRejectRemarkDetailsCompleted -= new System.EventHandler<SaveDematRejectRemarkDetailsCompletedEventArgs>(TransactionsSrvClient_SaveDematRejectRemarkDetailsCompleted);
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                ShowSavedSuccessfully(e.Result);
                ShowInformation(e.Result, ResetWindow);
            }
        }

        /// <summary>
        /// Processes the result only when UserState is false, the value FillCombo passes. Each
        /// cached courier's CValueMember becomes CCOURIERCODE and its DisplayMember becomes
        /// CCOURIERNAME in the list bound to the courier column's combo editor.
        /// </summary>
        void Helpers_GetCourierDetailsCompleted(object sender, GetCourierDetailsCompletedEventArgs e)
        {
            helperClient.GetCourierDetailsCompleted -= new System.EventHandler<GetCourierDetailsCompletedEventArgs>(Helpers_GetCourierDetailsCompleted);
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else if (!(bool)(e.UserState))
            {
                List<CourierListSC> CL = new List<CourierListSC>();
                // The cache is set from the response even when it deserializes to null, so a later
                // FillCombo call will fetch again.
                _Courier = Decompressor.DeSerialize<ComboBoxSource>(e.Result);
                // The null guard in the loop condition lets a null response fall through to the
                // message below without throwing.
                for (int i = 0; _Courier != null && i < _Courier.Count; i++)
                {
                    CL.Add(new CourierListSC()
                    {
                        CCOURIERCODE = _Courier[i].CValueMember,
                        CCOURIERNAME = _Courier[i].DisplayMember
                    });
                }

                // A null list shows a message and leaves the column editor's items as they were.
                if (_Courier == null)
                {
                    ShowInformation(Extensions.GetString(40099));
                }
                else
                {
                    (dgvDematRejectDetails.Columns[Extensions.GetString(48111)].EditSettings as ComboBoxEditSettings).ItemsSource = CL;
                }
            }
        }
        #endregion

        #region HandleValidation
        /// <summary>
        /// Rebuilds RejectRemarkDetails and the marked-row count on every call, even when it then
        /// fails. With no marked rows it reports the problem, reopens the editor on the remark-date
        /// column and returns false.
        /// </summary>
        private bool HandleValidation()
        {
            RejectRemarkDetails = GetRemarkSelectedIDs();
            if (CurrDematSetupRejectDetails < 1)
            {
                ShowInformation(Extensions.GetString(47944), () =>
                {
                    // Opening the editor is queued on the Dispatcher rather than run directly
                    // inside the message callback.
                    MyExtendedMethods.BeginInvoke(Dispatcher, new Action(() =>
                        {
                            dgvDematRejectDetailsView.ShowEditor(Extensions.GetString(48181));
                        }));
                });
                return false;
            }

            return true;
        }

        /// <summary>
        /// Five export columns are made visible, four of them at fixed visible indices 10 to 13,
        /// before the grid is exported. They stay visible after a successful export and are hidden
        /// again only when there is nothing to export.
        /// </summary>
        private bool GetExcelSheetData()
        {
            dgvDematRejectDetails.Columns[Extensions.GetString(30457)].Visible = true;
            dgvDematRejectDetails.Columns[Extensions.GetString(22134)].Visible = true;
            dgvDematRejectDetails.Columns[Extensions.GetString(22134)].VisibleIndex = 10;
            dgvDematRejectDetails.Columns[Extensions.GetString(31573)].Visible = true;
            dgvDematRejectDetails.Columns[Extensions.GetString(31573)].VisibleIndex = 11;
            dgvDematRejectDetails.Columns[Extensions.GetString(31592)].Visible = true;
            dgvDematRejectDetails.Columns[Extensions.GetString(31592)].VisibleIndex = 12;
            dgvDematRejectDetails.Columns[Extensions.GetString(48031)].Visible = true;
            dgvDematRejectDetails.Columns[Extensions.GetString(48031)].VisibleIndex = 13;
            // A null or empty row list skips the export, restores the hidden columns and shows a
            // message instead.
            if (CurrDematRejectDetails != null && CurrDematRejectDetails.Count > 0)
            {
                dgvDematRejectDetailsView.ExportToExcel(true);
            }
            else
            {
                dgvDematRejectDetails.Columns[Extensions.GetString(30457)].Visible = false;
                dgvDematRejectDetails.Columns[Extensions.GetString(22134)].Visible = false;
                dgvDematRejectDetails.Columns[Extensions.GetString(31573)].Visible = false;
                dgvDematRejectDetails.Columns[Extensions.GetString(31592)].Visible = false;
                dgvDematRejectDetails.Columns[Extensions.GetString(48031)].Visible = false;

                ShowInformation(Extensions.GetString(48054));
            }

            return true;
        }

        /// <summary>
        /// Uses the same RowState.U plus edit-status filter as HandleSave, so the validated text
        /// and the saved ID list cover the same rows.
        /// </summary>
        private string GetRemarkSelectedIDs()
        {
            var allfields = dgvDematRejectDetailsView.GetRowStates<DematRejectRemarkSC>(true);

            var rowStates = allfields.Where(c => c.Value == RowState.U && c.Key.CEDITSTATUS == Extensions.GetString(48243)).ToDictionary(c => c.Key, c => c.Value);
            CurrDematSetupRejectDetails = rowStates.Count;
            // SelectedClientBoIds takes the client BO IDs of the marked rows, joined by the same
            // separator used for SelectedIds, wrapped in a format string.
            SelectedClientBoIds = string.Format(Extensions.GetString(27967), string.Join(Extensions.GetString(27982), rowStates.Select(c => c.Key.CCLIENTBOID).ToArray()));
            // Two marked rows give two CSV lines joined by Environment.NewLine; no marked rows
            // give an empty string.
            return string.Join(Environment.NewLine, rowStates.Select(GetRemarkLine).ToArray());
        }

        /// <summary>
        /// Builds one CSV line of 22 values, where array position is column position. A fixed
        /// resource string sits in position 15, between the remark date and the courier code.
        /// </summary>
        private string GetRemarkLine(KeyValuePair<DematRejectRemarkSC, RowState> row)
        {
            DematRejectRemarkSC item = row.Key;
            // DSETUPDATE.Value throws when the setup date is null, so every marked row must carry
            // one.
            string setupDate = item.DSETUPDATE.Value.ToString(Extensions.GetString(7434));
            // The first Regex.Replace removes every match of one pattern and the second replaces
            // matches of another pattern before the text goes into the CSV; CREMARKS and CREMARKS2
            // must be non-null because Regex.Replace rejects null input.
            string remarks = Regex.Replace(Regex.Replace(item.CREMARKS, Extensions.GetString(9902), ""), Extensions.GetString(48908), Extensions.GetString(48917));

            string remarkDate;
            // The remark date is formatted with the GetString extension for every window type
            // except the first, which uses an explicit format string; a missing date becomes an
            // empty field.
            if (CurrWindowType.ToString() != Extensions.GetString(47668))
            {
                remarkDate = item.DREJREMARKDATE.HasValue ? item.DREJREMARKDATE.Value.GetString() : "";
            }
            else
            {
                remarkDate = item.DREJREMARKDATE.HasValue ? item.DREJREMARKDATE.Value.ToString(Extensions.GetString(37761)) : "";
            }

            string remarks2 = Regex.Replace(Regex.Replace(item.CREMARKS2, Extensions.GetString(9902), ""), Extensions.GetString(48908), Extensions.GetString(48917));

            // Receipt and dispatch dates use the same explicit format as the first type's remark
            // date and become empty fields when null.
            return MyMethods.GetCSV(new object[]
            {
                item.CDRFNUMBER,
                item.NDRNNUMBER,
                setupDate,
                item.CCLIENTBOID,
                item.CCLIENTNAME,
                item.CISINCODE,
                item.CISINSHORTNAME,
                item.NNOOFCERT,
                item.NDEMATREQQTY,
                item.NDEMATREJQTY,
                item.CREJECTIONCODE,
                item.CREJECTIONREASON,
                remarks,
                remarkDate,
                Extensions.GetString(23414),
                item.CCOURIERCODE,
                item.CCOURIERREFNO,
                remarks2,
                item.DRECEIPTDATE.HasValue ? item.DRECEIPTDATE.Value.ToString(Extensions.GetString(37761)) : "",
                item.DDISPATCHDATE.HasValue ? item.DDISPATCHDATE.Value.ToString(Extensions.GetString(37761)) : "",
                item.NRECDQTY,
                item.NTOTALRECDQTY
            });
        }
        #endregion

        #region SearchPanel
        /// <summary>
        /// On the first call, with no cache, it starts the courier fetch. Later calls reuse
        /// _Courier, open the search panel with it and clear IsLoading straight away.
        /// </summary>
        private void FillCombo(string field)
        {
            IsLoading = true;
            if (_Courier == null)
            {
                helperClient.GetCourierDetailsCompleted += new System.EventHandler<GetCourierDetailsCompletedEventArgs>(Helpers_GetCourierDetailsCompleted);
                // Passing false as UserState is what makes Helpers_GetCourierDetailsCompleted
                // process this response.
                helperClient.GetCourierDetailsAsync(DpNumber.SelectedFirmNumber, null, false);
            }
            else
            {
                FillSearchPane(_Courier, Extensions.GetString(42001));
                IsLoading = false;
            }
        }

        /// <summary>
        /// Loads the list into the search panel with widths 200 and 100, and sets column titles
        /// only for the courier identity.
        /// </summary>
        private void FillSearchPane(System.Collections.IList itemSource, string Identity)
        {
            SearchPanel.Initialize(itemSource, Identity);
            SearchPanel.SetColumnWidth(new int[] { 200, 100 });

            if (Identity == Extensions.GetString(42001))
            {
                SearchPanel.SetColumnNames(new string[] { Extensions.GetString(40013), Extensions.GetString(39988) });
            }
            SearchPanel.ShowSearchPanel();
        }
        #endregion

        #region Event Hnadlers

        /// <summary>
        /// Makes the bound detail fields follow the focused row; a null new item keeps the previous
        /// row.
        /// </summary>
        private void DgvDematRejectDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                DematRejectRemarkData = (DematRejectRemarkSC)e.NewItem;
            }
        }

        /// <summary>
        /// Rejects a courier code that is not in the cached list by showing a message and reopening
        /// the courier editor. It returns before the date logic runs. With no cache loaded the code
        /// is not checked.
        /// </summary>
        private void DgvDematRejectDetailsView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if ((e.Column.FieldName) == Extensions.GetString(48111))
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    var _SelectedCourier = dgvDematRejectDetails.GetCellDisplayText(e.RowHandle, e.Column);
                    if (_Courier != null && !_Courier.Any(c => c.CValueMember == Convert.ToString(e.Value)))
                    {
                        ShowInformation(Extensions.GetString(48136), () =>
                        {
                            dgvDematRejectDetailsView.ShowEditor(Extensions.GetString(48111));
                        });
                        return;
                    }
                }
            }

            // Editing the remark-date column replaces that column's editor with a DateTime mask
            // and marks the row for saving. It stamps the companion date column with the current
            // time when a value is entered and that column is empty, and clears it when the remark
            // date is cleared.
            if ((e.Column.FieldName) == Extensions.GetString(48181))
            {
                var Edit = new TextEditSettings();
                Edit.MaskType = MaskType.DateTime;
                Edit.Mask = Extensions.GetString(48198);
                Edit.MaskUseAsDisplayFormat = true;
                dgvDematRejectDetails.Columns[Extensions.GetString(48181)].EditSettings = Edit;

                dgvDematRejectDetails.SetCellValue(e.RowHandle, Extensions.GetString(48031), Extensions.GetString(48243));
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (dgvDematRejectDetails.GetCellValue(e.RowHandle, Extensions.GetString(48246)) == null)
                    {
                        dgvDematRejectDetails.SetCellValue(e.RowHandle, Extensions.GetString(48246), DateTime.Now);
                    }
                }
                if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    dgvDematRejectDetails.SetCellValue(e.RowHandle, Extensions.GetString(48246), null);
                }
            }
            else if ((e.Column.FieldName) == Extensions.GetString(48275))
            {
                var Edit = new TextEditSettings();
                Edit.MaskType = MaskType.DateTime;
                Edit.Mask = Extensions.GetString(48198);
                Edit.MaskUseAsDisplayFormat = true;
                dgvDematRejectDetails.Columns[Extensions.GetString(48275)].EditSettings = Edit;
                dgvDematRejectDetails.SetCellValue(e.RowHandle, Extensions.GetString(48031), Extensions.GetString(48243));
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (dgvDematRejectDetails.GetCellValue(e.RowHandle, Extensions.GetString(48294)) == null)
                    {
                        dgvDematRejectDetails.SetCellValue(e.RowHandle, Extensions.GetString(48294), DateTime.Now);
                    }
                }
                if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    dgvDematRejectDetails.SetCellValue(e.RowHandle, Extensions.GetString(48294), null);
                }
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (dgvDematRejectDetails.GetCellValue(e.RowHandle, Extensions.GetString(48319)) == null)
                    {
                        dgvDematRejectDetails.SetCellValue(e.RowHandle, Extensions.GetString(48319), DateTime.Now);
                    }
                }
                if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    dgvDematRejectDetails.SetCellValue(e.RowHandle, Extensions.GetString(48319), null);
                }
            }
        }

        /// <summary>
        /// Disables any context-menu item whose content text equals one resource string.
        /// Customizations that are not BarItem make the cast yield null; the resulting exception is
        /// caught and that item is skipped.
        /// </summary>
        private void DgvDematRejectDetailsView_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            foreach (IBarManagerControllerAction item in e.Customizations)
            {
                try
                {
                    if (Convert.ToString((item as BarItem).Content) == Extensions.GetString(48346))
                    {
                        (item as BarItem).IsEnabled = false;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Aborts both service clients, detaches every grid and search-panel handler, and drops
        /// references to data and controls. Any member that uses these fields afterwards will fail,
        /// so the control must not be used once this has run.
        /// </summary>
        public void Dispose()
        {
            if (transactionsSrvClient != null)
            {
                transactionsSrvClient.Abort();
                transactionsSrvClient.GetDematRejectRemarkDetailsCompleted -= new System.EventHandler<GetDematRejectRemarkDetailsCompletedEventArgs>(TransactionsSrvClient_GetDematRejectRemarkDetailsCompleted);
                transactionsSrvClient.SaveDematRejectRemarkDetailsCompleted -= new System.EventHandler<SaveDematRejectRemarkDetailsCompletedEventArgs>(TransactionsSrvClient_SaveDematRejectRemarkDetailsCompleted);
                transactionsSrvClient = null;
            }
            if (helperClient != null)
            {
                helperClient.Abort();
                helperClient.GetCourierDetailsCompleted -= new System.EventHandler<GetCourierDetailsCompletedEventArgs>(Helpers_GetCourierDetailsCompleted);
                helperClient = null;
            }
            dgvDematRejectDetails.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvDematRejectDetails_CurrentItemChanged);
            dgvDematRejectDetailsView.CellValueChanging -= new CellValueChangedEventHandler(DgvDematRejectDetailsView_CellValueChanging);
            dgvDematRejectDetailsView.ShowGridMenu -= new GridMenuEventHandler(DgvDematRejectDetailsView_ShowGridMenu);
            dgvDematRejectDetailsView.FocusedColumnChanged -= new FocusedColumnChangedEventHandler(DgvDematRejectDetailsView_FocusedColumnChanged);
            dgvDematRejectDetailsView.CellValueChanged -= new CellValueChangedEventHandler(DgvDematRejectDetailsView_CellValueChanged);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPane_RowSearchedClicked);
            CurrDematRejectDetails = null;
            DematRejectRemarkData = null;
            DpNumber = null;
            _Courier = null;
            clmREMarks = null;
            clmClientName = null;
            clmPurRejectRefNo = null;
            clmrejorreleaseoffmarketremark = null;
            clmNoofCert = null;
            clmCourierName = null;
            clmClientBOID = null;
            crudOperations = null;
            dgvDematRejectDetails = null;
            dgvDematRejectDetailsView = null;
            lcMain = null;
            ctrClientLayout = null;
            SelectedClientBoIds = null;
            txtDrfNumber = null;
            txtRemarks = null;
            txtIsinCode = null;
            txtIsinName = null;
            clmReqQty = null;
            clmRejQty = null;
            dteFromDate = null;
            dteToDate = null;
            clmRejQty3 = null;
            clmRemarks3 = null;
            clmDispatchDate = null;
            clmCourierName2 = null;
            clmRecDate = null;
            SelectedIds = null;
            RejectRemarkDetails = null;
            txtClientNameValue = null;
            txtExchangeTMIDValue = null;
        }
        /// <summary>
        /// When the received-quantity column changes, the row is marked and a new running total is
        /// computed as the entry plus NOLDTOTALRECDQTY. It is accepted while it does not exceed
        /// NDEMATREQQTY minus NDEMATREJQTY. It reads the focused row handle, so the edited row is
        /// assumed to be the focused one.
        /// </summary>
        void DgvDematRejectDetailsView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if ((e.Column.FieldName) == Extensions.GetString(48377))
            {
                DematRejectRemarkSC DR = e.Row as DematRejectRemarkSC;
                dgvDematRejectDetails.SetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48031), Extensions.GetString(48243));

                double RCVQty = Convert.ToDouble(dgvDematRejectDetails.GetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48377)));

                double OldRCVQty = Convert.ToDouble(DR.NOLDTOTALRECDQTY);
                double OldRejQty = Convert.ToDouble(DR.NDEMATREJQTY);

                // For example, requested 100, rejected 20, old total 50: entering 25 gives 75,
                // which is at most 80, so 75 is written as the total. Entering 40 gives 90 and is
                // rejected. A negative entry changes nothing.
                if (RCVQty >= 0)
                {
                    double NRCVQty = RCVQty + OldRCVQty;

                    if (NRCVQty <= Convert.ToDouble(DR.NDEMATREQQTY) - OldRejQty)
                    {
                        if (NRCVQty >= 0)
                        {
                            // The handler detaches around its own SetCellValue calls so that
                            // writing the total or the reverted value does not re-enter this
                            // method.
                            this.dgvDematRejectDetailsView.CellValueChanged -= DgvDematRejectDetailsView_CellValueChanged;
                            dgvDematRejectDetails.SetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48394), NRCVQty);
                            this.dgvDematRejectDetailsView.CellValueChanged += DgvDematRejectDetailsView_CellValueChanged;
                        }
                    }
                    else
                    {
                        // An over-limit entry is reported and the received cell is put back to
                        // NOLDRECDQTY.
                        ShowInformation(Extensions.GetString(48421));
                        this.dgvDematRejectDetailsView.CellValueChanged -= DgvDematRejectDetailsView_CellValueChanged;
                        dgvDematRejectDetails.SetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48377), DR.NOLDRECDQTY);
                        this.dgvDematRejectDetailsView.CellValueChanged += DgvDematRejectDetailsView_CellValueChanged;
                    }
                }
            }
        }
        /// <summary>
        /// Moving focus into the date or courier columns marks the row for saving and fills or
        /// clears the companion date from whether the remark-date cell has a value. The editor is
        /// then sent to the companion date column whenever that column is still empty or the remark
        /// date is blank.
        /// </summary>
        private void DgvDematRejectDetailsView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {

            if ((e.NewColumn.FieldName) == Extensions.GetString(48246))
            {
                dgvDematRejectDetails.SetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48031), Extensions.GetString(48243));
                if (!string.IsNullOrWhiteSpace(Convert.ToString(dgvDematRejectDetails.GetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48181)))))
                {
                    if (dgvDematRejectDetails.GetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48246)) == null)
                    {
                        dgvDematRejectDetails.SetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48246), DateTime.Now);
                    }
                }
                if (string.IsNullOrWhiteSpace(Convert.ToString(dgvDematRejectDetails.GetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48181)))))
                {
                    dgvDematRejectDetails.SetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48246), null);
                }
                dgvDematRejectDetailsView.ShowEditor(Extensions.GetString(48246));
            }
            else if ((e.NewColumn.FieldName) == Extensions.GetString(48294))
            {
                // Result starts at one resource string and switches to another whenever the
                // companion date had to be stamped, had to be cleared or is still empty; that
                // second value sends the editor to the companion date column instead of the
                // focused one.
                string Result = Extensions.GetString(10297);
                dgvDematRejectDetails.SetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48031), Extensions.GetString(48243));
                if (!string.IsNullOrWhiteSpace(Convert.ToString(dgvDematRejectDetails.GetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48181)))))
                {
                    if (dgvDematRejectDetails.GetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48294)) == null)
                    {
                        dgvDematRejectDetails.SetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48294), DateTime.Now);
                    }
                }
                if (string.IsNullOrWhiteSpace(Convert.ToString(dgvDematRejectDetails.GetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48181)))))
                {
                    dgvDematRejectDetails.SetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48294), null);
                }
                if (!string.IsNullOrWhiteSpace(Convert.ToString(dgvDematRejectDetails.GetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48181)))))
                {
                    if (dgvDematRejectDetails.GetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48246)) == null)
                    {
                        dgvDematRejectDetails.SetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48246), DateTime.Now);
                        Result = Extensions.GetString(4407);
                    }
                }
                if (string.IsNullOrWhiteSpace(Convert.ToString(dgvDematRejectDetails.GetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48181)))))
                {
                    dgvDematRejectDetails.SetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48246), null);
                    Result = Extensions.GetString(4407);
                }
                // The companion date is stamped whenever the remark date is set, so this null
                // check can only switch Result when the remark date is blank.
                if (dgvDematRejectDetails.GetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48246)) == null)
                {
                    Result = Extensions.GetString(4407);
                }
                if (Result == Extensions.GetString(4407))
                {
                    dgvDematRejectDetailsView.ShowEditor(Extensions.GetString(48246));

                }
                else
                {
                    dgvDematRejectDetailsView.ShowEditor(Extensions.GetString(48294));
                }
            }
            else if ((e.NewColumn.FieldName) == Extensions.GetString(48319))
            {
                // The third date column follows the same steps as the one above, keeping its own
                // date and the companion date in line with the remark date before choosing which
                // editor to open.
                string Result = Extensions.GetString(10297);
                dgvDematRejectDetails.SetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48031), Extensions.GetString(48243));
                if (!string.IsNullOrWhiteSpace(Convert.ToString(dgvDematRejectDetails.GetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48181)))))
                {
                    if (dgvDematRejectDetails.GetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48319)) == null)
                    {
                        dgvDematRejectDetails.SetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48319), DateTime.Now);
                    }
                }
                if (string.IsNullOrWhiteSpace(Convert.ToString(dgvDematRejectDetails.GetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48181)))))
                {
                    dgvDematRejectDetails.SetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48319), null);
                }
                if (!string.IsNullOrWhiteSpace(Convert.ToString(dgvDematRejectDetails.GetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48181)))))
                {
                    if (dgvDematRejectDetails.GetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48319)) == null)
                    {
                        dgvDematRejectDetails.SetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48246), DateTime.Now);
                        Result = Extensions.GetString(4407);
                    }
                }
                if (string.IsNullOrWhiteSpace(Convert.ToString(dgvDematRejectDetails.GetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48181)))))
                {
                    dgvDematRejectDetails.SetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48246), null);
                    Result = Extensions.GetString(4407);
                }
                if (dgvDematRejectDetails.GetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48246)) == null)
                {
                    Result = Extensions.GetString(4407);
                }
                if (Result == Extensions.GetString(4407))
                {
                    dgvDematRejectDetailsView.ShowEditor(Extensions.GetString(48246));

                }
                else
                {
                    dgvDematRejectDetailsView.ShowEditor(Extensions.GetString(48319));
                }
            }
            // Checked separately from the chain above, for the second date column and the courier
            // column. Just moving focus into either one marks the row, so it is included in the
            // next save even if nothing is typed.
            if ((e.NewColumn.FieldName) == Extensions.GetString(48275) || (e.NewColumn.FieldName) == Extensions.GetString(48111))
            {
                string Result = Extensions.GetString(10297);
                dgvDematRejectDetails.SetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48031), Extensions.GetString(48243));
                if (!string.IsNullOrWhiteSpace(Convert.ToString(dgvDematRejectDetails.GetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48181)))))
                {
                    if (dgvDematRejectDetails.GetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48246)) == null)
                    {
                        dgvDematRejectDetails.SetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48246), DateTime.Now);
                        Result = Extensions.GetString(4407);
                    }
                }
                if (string.IsNullOrWhiteSpace(Convert.ToString(dgvDematRejectDetails.GetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48181)))))
                {
                    dgvDematRejectDetails.SetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48246), null);
                    Result = Extensions.GetString(4407);
                }
                if (dgvDematRejectDetails.GetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48246)) == null)
                {
                    Result = Extensions.GetString(4407);
                }
                // The courier column opens no editor of its own here; only the second date column
                // gets its editor reopened when the companion date is already set.
                if (Result == Extensions.GetString(4407))
                {
                    dgvDematRejectDetailsView.ShowEditor(Extensions.GetString(48246));

                }
                else if ((e.NewColumn.FieldName) == Extensions.GetString(48275))
                {
                    dgvDematRejectDetailsView.ShowEditor(Extensions.GetString(48275));

                }
            }
        }
        /// <summary>
        /// Clears the bound row and the grid and disables saving, then asks a yes/no question whose
        /// answer OnMessageboxClosed reads. SelectedIds is not cleared, so it still holds the saved
        /// DRF numbers.
        /// </summary>
        private void ResetWindow()
        {
            DematRejectRemarkData = new DematRejectRemarkSC();
            CurrDematRejectDetails = new System.Collections.ObjectModel.ObservableCollection<DematRejectRemarkSC>();
            crudOperations.AllowSaving = false;
            MessageboxClosedHandler = new EventHandler(OnMessageboxClosed);
            // The handler is added to a static event, so it has to be removed again in
            // OnMessageboxClosed to avoid keeping this control reachable.
            MyMessageHelper.Closed += MessageboxClosedHandler;
            MyMessageHelper.ShowMessage(Extensions.GetString(48922), LdMessageType.WarningYesNo);
        }
        /// <summary>
        /// Removes the stored delegate before anything else. A yes answer opens the letter report
        /// for the current window type in a new tab, filtered by SelectedIds.
        /// </summary>
        void OnMessageboxClosed(object src, System.EventArgs obj)
        {
            AppControls.MyMessageHelper.Closed -= MessageboxClosedHandler;
            MessageboxClosedHandler = null;
            // GetValueOrDefault treats a missing dialog result as no, so no report opens.
            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                if (CurrWindowType.ToString() == Extensions.GetString(47668))
                {
                    var rpt = new BelmeRa.Report.Type.Letters.RptClientDematSetupAndRejectionLetter(WindowType.DematSetupandRejection, SelectedIds, true);
                    DevExpress.Xpf.Core.DXTabItem Te = AddTabItem(rpt, Extensions.GetString(48963));
                }
                if (CurrWindowType.ToString() == Extensions.GetString(47703))
                {
                    var rpt = new BelmeRa.Report.Type.Letters.ClientRematSetupAndRejectionLetter(WindowType.RematSetupandRejection, SelectedIds, true);
                    DevExpress.Xpf.Core.DXTabItem Te = AddTabItem(rpt, Extensions.GetString(49008));
                }
                if (CurrWindowType.ToString() == Extensions.GetString(47780))
                {
                    var rpt = new BelmeRa.Report.Type.Letters.RptClientDestatLetters(WindowType.DematRejection, SelectedIds, true);
                    DevExpress.Xpf.Core.DXTabItem Te = AddTabItem(rpt, Extensions.GetString(49053));
                }
                if (CurrWindowType.ToString() == Extensions.GetString(48705))
                {
                    var rpt = new BelmeRa.Report.Type.Letters.RptClientRestatLetter(WindowType.RematRejection, SelectedIds, true);
                    DevExpress.Xpf.Core.DXTabItem Te = AddTabItem(rpt, Extensions.GetString(49102));
                }
            }
        }

        /// <summary>
        /// Acts only on non-empty values that come from typing or value changes while the grid is
        /// bound. It marks the focused row, stamps the companion date if it is empty and moves the
        /// editor to that column.
        /// </summary>
        void TextEdit_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if ((e.UpdateSource) == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput || (e.UpdateSource) == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
                {
                    if (dgvDematRejectDetails.ItemsSource != null)
                    {
                        dgvDematRejectDetails.SetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48031), Extensions.GetString(48243));
                        if (!string.IsNullOrWhiteSpace((e.Value).ToString()))
                        {
                            if (dgvDematRejectDetails.GetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48246)) == null)
                            {
                                dgvDematRejectDetails.SetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48246), DateTime.Now);
                            }
                        }
                        if (string.IsNullOrWhiteSpace((e.Value).ToString()))
                        {
                            dgvDematRejectDetails.SetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, Extensions.GetString(48246), null);
                        }
                        dgvDematRejectDetailsView.ShowEditor(Extensions.GetString(48246));

                    }
                }
            }
        }

        /// <summary>
        /// A pick from the search panel is applied only for the courier identity, writing the
        /// chosen item's CValueMember into the focused row's courier cell. An empty pick or any
        /// other identity is ignored.
        /// </summary>
        private void SearchPane_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem != null)
            {
                if ((string)(e.Identity) == Extensions.GetString(42001))
                {
                    ComboBoxData CD = (ComboBoxData)e.GridSelectedItem;
                    dgvDematRejectDetails.SetCellValue(dgvDematRejectDetailsView.FocusedRowHandle, dgvDematRejectDetails.Columns[Extensions.GetString(48111)], CD.CValueMember);
                }
            }
        }
        #endregion
    }
}
