/*
 * Loads client, report-type and branch lists from the utilities service, lets the user tick
 * clients and reports, and sends a mail request built from those selections. The constructor
 * creates the service client and fills the include-BRFM combo according to the window type. It
 * then calls GetDetails, whose asynchronous response fills the grids, the branch lookup and the
 * chart, and resets the static counters vReport and vClient. Branch changes and report checkbox
 * edits recompute clients × reports for the chart. Send writes the selected rows as CSV text and
 * email dictionaries into a serialized ListContainer, and its completion handler shows the result.
 */
#region NameSpace

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Shapes;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Bars;
using System.Collections.ObjectModel;
using BelmeRa.Model.Utilities;
using BelmeRa.UtilitiesRef;
using BelmeRa.Model;
using AppControls;
using BelmeRa.Model.Admin;

#endregion

namespace BelmeRa.Utilities
    {
    /// <summary>
    /// Interaction logic for Send Email.xaml
    /// </summary>
    public partial class SendEmail : BaseControl, IBaseControl
    {
        #region Variables

        /// <summary>
        /// Static, so shared by every SendEmail instance: vReport counts ticked reports and vClient
        /// ticked clients, and their product is the report total on the chart, e.g. 4 clients × 3
        /// reports = 12.
        /// </summary>
        public static int vReport, vClient;
        /// <summary>
        /// Created in the constructor; Dispose aborts it, removes its completion handlers and sets
        /// it to null.
        /// </summary>
        UtilitiesSrvClient _Client;

        public EmailStatSC _EmailStatSC;
        /// <summary>
        /// These three lists stay null until Utilities_GetSendEmailDetailsCompleted has handled a
        /// response.
        /// </summary>
        ObservableCollection<SendEmailClientSC> _AvailClientList;
        List<SendMailRptTypeSC> _AvailReportTypeList;
        List<BranchSelectionSC> _BranchList;
        byte[] _FileData;
        /// <summary>
        /// Current Winodw Type
        /// </summary>
        WindowType _CurrWindowType;
        /// <summary>
        /// Kept in a field so the anonymous handler can unsubscribe itself from
        /// MyMessageHelper.Closed.
        /// </summary>
        EventHandler _MsgClosedHandler;

        /// <summary>
        /// _BRFMData is filled by CollectBranchBRFMWise and, like _FamBRData, is packed into the
        /// send container as it stands.
        /// </summary>
        string _FMAllData = string.Empty, _BRFMData = string.Empty, _FamBRData = string.Empty;
        #endregion

        #region ~ Constructor ~
        /// <summary>
        /// Default Constructor for Send Email Utility 
        /// </summary>
        /// <param name="vClientType">Window Type</param>
        public SendEmail(WindowType vClientType)
        {
            // InitializeComponent has to run first, because the named elements such as cmbIncBRFM
            // and BasicContainer are used below.
            InitializeComponent();

            // The mail data object is stored as the DataContext, so bindings and the COPTION
            // assignment below act on this instance.
            SendMailData = new SendMailSC();
            
            _Client = ServiceFactory.GetUtilitiesSrvClient();
            this.Loaded += new RoutedEventHandler(SendEmail_Loaded);
            CurrWindowType = vClientType;
            BasicContainer.BaseGrid = this;
            // COPTION carries the window type name to the service with every send.
            SendMailData.COPTION = vClientType.ToString();

            // In BRFM mode the include-BRFM combo offers YES and NO; in any other mode it offers
            // only YES. Either way, index 0 selects YES.
            if (CurrWindowType == WindowType.BRFM)
            {
                ComboBoxSource _Items = new ComboBoxSource();
                _Items.Add(new ComboBoxData() { DisplayMember = INIConstants.YES, CValueMember = INIConstants.YES });
                _Items.Add(new ComboBoxData() { DisplayMember = INIConstants.NO, CValueMember = INIConstants.NO });
                cmbIncBRFM.ItemsSource = _Items;
                cmbIncBRFM.SelectedIndex = 0;
                
            }
            else
            {
                ComboBoxSource _Items = new ComboBoxSource();
                _Items.Add(new ComboBoxData() { DisplayMember = INIConstants.YES, CValueMember = INIConstants.YES });
                cmbIncBRFM.ItemsSource = _Items;
                cmbIncBRFM.SelectedIndex = 0;
            }
            

            // Starts the asynchronous details request; its completion handler is subscribed at the
            // end of this constructor.
            GetDetails();

            // Selecting a branch in the lookup filters the client grid to that branch's clients.
            BasicContainer.luPeBranchCode.EditValueChanged += new EditValueChangedEventHandler(CmbBranch_EditValueChanged);

            _Client.GetSendEmailDetailsCompleted += new EventHandler<GetSendEmailDetailsCompletedEventArgs>(Utilities_GetSendEmailDetailsCompleted);
            _Client.SendMailCompleted += new EventHandler<SendMailCompletedEventArgs>(Utilities_SendMailCompleted);
        } 
        #endregion

        #region ~ Properties ~
            /// <summary>
            /// Current window type 
            /// </summary>
            WindowType CurrWindowType
            {
            get { return _CurrWindowType; }
            set
                {
                _CurrWindowType = value;
                }
            }
        /// <summary>
        /// The value lives in DataContext and is read back with "as", so if DataContext is replaced
        /// by another type, this property returns null.
        /// </summary>
        public SendMailSC SendMailData
            {
            get { return DataContext as SendMailSC; }
            set
                {
                DataContext = value;
                }
            }

        #endregion

        #region ~ Event Handler ~
        /// <summary>
        /// On Loaded of UI it will fire this event
        /// </summary>
        /// <param name="sender">Object type</param>
        /// <param name="e"> Event args</param>
        void SendEmail_Loaded(object sender, RoutedEventArgs e)
            {
            // BaseParent is set when the control is loaded, whereas BaseGrid is set in the
            // constructor.
            BasicContainer.BaseParent = this;
            }
        /// <summary>
        /// On Refresh call GetDetails
        /// </summary>
        /// <returns>Return boolean value</returns>
        private bool btnRefresh_Click()
            {
            // Reloads all lists; true is returned to FileOperations as soon as the request has
            // started.
            GetDetails();
            return true;
            }
        /// <summary>
        /// on Send Click it will send details
        /// </summary>
        /// <returns>Return boolean value</returns>
        private bool btnSend_Click()
            {
            // Formats today's date as "ddMMyyyy" with a two-digit day and month and a four-digit
            // year, whatever the machine culture.
            string _CurWindow = DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
            // Gives <application base>\Logs\MailSending\<ddMMyyyy>; today's folder is removed with
            // its contents and then created again, so each send starts with an empty folder for
            // the day.
            string _TextPath = System.AppDomain.CurrentDomain.BaseDirectory + @"\Logs\MailSending\" + _CurWindow;
            if (System.IO.Directory.Exists(_TextPath)) { System.IO.Directory.Delete(_TextPath, true); }
            if (!System.IO.Directory.Exists(_TextPath))
                {
                System.IO.DirectoryInfo _DirInfo = System.IO.Directory.CreateDirectory(_TextPath);
                }

            // Compares the last character of the trimmed upload location with a backslash; an
            // empty location gives Substring a start index of -1, which throws
            // ArgumentOutOfRangeException.
            bool _TempPath = (BLL.BLLPathHelper.DBUploadLocation.Trim().Substring(BLL.BLLPathHelper.DBUploadLocation.Trim().Length - 1, 1) != @"\");
            // Before sending, the output file for the current mode and the client-wise file are
            // deleted from the upload location.
            if (CurrWindowType == WindowType.BRFM)
                {
                if (System.IO.File.Exists(System.IO.Path.Combine(BLL.BLLPathHelper.DBUploadLocation, AppCommonFiles.BRFM))) { System.IO.File.Delete(System.IO.Path.Combine(BLL.BLLPathHelper.DBUploadLocation, AppCommonFiles.BRFM)); }

                }
            else
                {
                if (System.IO.File.Exists(System.IO.Path.Combine(BLL.BLLPathHelper.DBUploadLocation, AppCommonFiles.SWFTXN))) { System.IO.File.Delete(System.IO.Path.Combine(BLL.BLLPathHelper.DBUploadLocation, AppCommonFiles.SWFTXN)); }

                }
            if (System.IO.File.Exists(System.IO.Path.Combine(BLL.BLLPathHelper.DBUploadLocation, AppCommonFiles.CLIENTWISE)))
                {
                System.IO.File.Delete(System.IO.Path.Combine(BLL.BLLPathHelper.DBUploadLocation, AppCommonFiles.CLIENTWISE));
                }
            string _Data = string.Empty;

            // Cleared again in Utilities_SendMailCompleted.
            IsLoading = true;
            // Only the dictionaries for the current mode are filled; the others stay null and are
            // packed as null.
            Dictionary<string, string> _SelBRFMs = null, _BranchEmails = null, _BRFMEmails = null;
            if (CurrWindowType == WindowType.BRFM)
                {
                _Data = CollectBranchBRFMWise(out _BranchEmails, out _BRFMEmails);
                }
            else
                {
                _Data = CollectCMBRFMWise(out _SelBRFMs);
                }

            /*Step 1 : Preparing Dynamic Data to be Send as Additional Data*/
            ListContainer _Container = new ListContainer();
            // Items are added in this order: mail data, report CSV, client CSV, client emails,
            // BRFM CSV, family-branch data, branch emails and BRFM emails. In BRFM mode, _Data and
            // _BRFMData hold the same string.
            _Container.AddCollection(
                SendMailData,
                PrepareReportTypeData(),
                _Data,
                _SelBRFMs,
                _BRFMData,
                _FamBRData, _BranchEmails, _BRFMEmails);

            // The container is serialized by Decompressor; the reply arrives in
            // Utilities_SendMailCompleted.
            _Client.SendMailAsync(Decompressor.Serialize(_Container), SendMailData);
            // Returns true once the request is queued, before the service has answered.
            return true;
            }

        /// <summary>
        /// when we click on BRFM address form means it will prepare the client data as well as the Branch and BRFM email addresses
        /// </summary>
        /// <param name="vBranchEmailData">Branch code wise email address</param>
        /// <param name="vBRFMEmailData">BRFM code wise email address</param>
        /// <returns></returns>
        string CollectBranchBRFMWise(out Dictionary<string, string> vBranchEmailData, out Dictionary<string, string> vBRFMEmailData)
            {
            // Takes the ticked rows of the client list view, sorted by BRFM code so the CSV below
            // follows that order.
            IList<SendEmailClientSC> _Data = BasicContainer.tvClientListView.GetSelectedRows<SendEmailClientSC>();
            _Data = _Data.OrderBy(x => x.CBRFMCODE).ToList();

            // Grouping on branch code plus email and keeping each group's first row gives one row
            // per distinct pair. Rows (B1,a),(B1,a),(B2,b) give {B1:a, B2:b}, but (B1,a),(B1,c)
            // make ToDictionary throw ArgumentException on the repeated key B1.
            List<SendEmailClientSC> _Branches = _Data
                        .GroupBy(x => new { x.CBRANCHCODE, x.CBREMAILADDRESS })
                        .ToList()
                        .Select(x => x.First())
                        .ToList();
            vBranchEmailData = _Branches.ToDictionary(x => x.CBRANCHCODE, x => x.CBREMAILADDRESS);

            // Same reduction keyed by BRFM code: one BRFM code with two different email addresses
            // makes ToDictionary throw.
            List<SendEmailClientSC> _BRFMs = _Data
                        .GroupBy(x => new { x.CBRFMCODE, x.CFMEMAILADDRESS })
                        .ToList()
                        .Select(x => x.First())
                        .ToList();
            vBRFMEmailData = _BRFMs.ToDictionary(x => x.CBRFMCODE, x => x.CFMEMAILADDRESS);

            // One CSV record per client: BOID, name, an empty field, branch, family, and branch
            // and family joined, e.g. "B1" + "F7" gives "B1F7". The text is both stored in the
            // field and returned.
            _BRFMData = MyExtendedMethods.CSV<SendEmailClientSC>(_Data,
                x => MyMethods.GetCSV(x.CCLIENTBOID, x.CCLIENTNAME, string.Empty, x.CBRANCHCODE, x.CFAMILYCODE, x.CBRANCHCODE + x.CFAMILYCODE));
            return _BRFMData;
            }
        /// <summary>
        /// In CMBRFM Address form it will prepare the selected clients' data as well as their email addresses
        /// </summary>
        /// <param name="vSelBRFMData">Client BOID wise email address</param>
        /// <returns></returns>
        string CollectCMBRFMWise(out Dictionary<string, string> vSelBRFMData)
            {
            vSelBRFMData = new Dictionary<string, string>();
            // This local hides the _BRFMData field, so this mode leaves the field unchanged.
            string _BRFMData = string.Empty;
            IList<SendEmailClientSC> _Data = BasicContainer.tvClientListView.GetSelectedRows<SendEmailClientSC>();
            // Five fields per client, without the joined branch-family column used in BRFM mode.
            _BRFMData = MyExtendedMethods.CSV<SendEmailClientSC>
            (_Data,
            x => MyMethods.GetCSV(x.CCLIENTBOID, x.CCLIENTNAME, string.Empty, x.CBRANCHCODE, x.CFAMILYCODE));

            // Keyed by client BOID; two selected rows with the same BOID make ToDictionary throw
            // ArgumentException.
            vSelBRFMData = _Data.ToDictionary(x => x.CCLIENTBOID, x => x.CEMAILADDRESS);
            return _BRFMData;
            }

        /// <summary>
        /// Prepare Report Type For Sending
        /// </summary>
        /// <returns></returns>
        string PrepareReportTypeData()
        {
            // Each ticked report becomes code, name and two empty fields.
            return MyExtendedMethods.CSV<SendMailRptTypeSC>
                (dgvAvailReportView.GetSelectedRows<SendMailRptTypeSC>(), x => MyMethods.GetCSV(x.NREPORTCODE, x.CREPORTNAME, string.Empty, string.Empty));
            }

        /// <summary>
        /// Loads the send email details from the service
        /// </summary>
        public void GetDetails()
        {
            IsLoading = true;
            // Sends the firm number from the email group combo, today's date in the current
            // culture's short format and the window type name; the reply is handled by
            // Utilities_GetSendEmailDetailsCompleted.
            _Client.GetSendEmailDetailsAsync(BasicContainer.cmbEmailGroup.SelectedFirmNumber, DateTime.Now.ToShortDateString(), CurrWindowType.ToString());
            // The format list is rebuilt on each call with the two fixed entries "Format1" and
            // "Format2".
            List<string> _Formats = new List<string>();
            _Formats.Add("Format1");
            _Formats.Add("Format2");
            cmbRptFormat.ItemsSource = _Formats;
        }

        /// <summary>
        /// Check / Select all Report to display into Send Mail Window
        /// </summary>
        public void ChkReportSelection()
        {
            // Ticks every report by setting Metadata to true; does nothing when the list is still
            // null or empty.
            if(_AvailReportTypeList != null && _AvailReportTypeList.Count != 0)
                _AvailReportTypeList.ToList().ForEach(item => item.Metadata = true);
            }

        /// <summary>
        /// On Clients Marking as All it will fire
        /// </summary>
        /// <param name="sender">object type</param>
        /// <param name="e">Routed EventArgs</param>
        private void ChkMarkAllRpt_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            
                // A null NewValue is ignored. Otherwise every report's Metadata is set to the new
                // check state, and vClient is recounted from the ticked clients.
                if (e.NewValue != null)
                    {
                    if((bool)e.NewValue == true)
                        _AvailReportTypeList.ToList().ForEach(item => item.Metadata = true);
                    else
                        _AvailReportTypeList.ToList().ForEach(item => item.Metadata = false);
                    vClient = _AvailClientList.Where(x => Convert.ToBoolean(x.Metadata)).Count();
                    }
        }
        /// <summary>
        /// Event Handler for Report Format Type
        /// </summary>
        /// <param name="sender"> Object Type</param>
        /// <param name="e">Routed Event Args</param>
        void CmbRptFormat_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            SendMailData.ReportFormat = cmbIncBRFM.Text;
            }

        /// <summary>
        /// Event Handler for On Branch Changed
        /// </summary>
        /// <param name="sender">Object type</param>
        /// <param name="e">DevExpress.Xpp.Editors.EditValueChangedEventArgs</param>
        private void CmbBranch_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
                {
                // Filtering into a new collection keeps _AvailClientList complete, so a later
                // branch choice still sees every client.
                var _ClientsList = _AvailClientList.Where(x => x.CBRANCHCODE == e.NewValue.ToString()).ToList().ToObservableCollection();

                // When the branch has no clients, an information message is shown and the grid and
                // chart keep their previous contents.
                if(_ClientsList.Count == 0)
                    {
                    // The handler removes itself on the first Closed event, so repeated empty
                    // branches do not pile up subscriptions.
                    _MsgClosedHandler = delegate(object s, EventArgs args)
                        {
                        MyMessageHelper.Closed -= _MsgClosedHandler;
                        _MsgClosedHandler = null;
                        };
                    MyMessageHelper.Closed += _MsgClosedHandler;
                    MyMessageBox _MsgForm = MyMessageHelper.ShowMessage(ExceptionHelper.NoBranchClientMapping, LdMessageType.IsInformation);
                    return;
                    }
                BasicContainer.dgvClientListView.ItemsSource = _ClientsList;
                // Metadata is cast straight to bool here, so each client's Metadata has to hold a
                // boolean. The report total is the ticked clients times the current vReport, e.g.
                // 5 × 2 = 10.
                int _TotalClient = _ClientsList.Where(x => (bool)x.Metadata == true).ToList().Count();
                vClient = _TotalClient;
                int _TotalReport = _TotalClient * vReport;
                BasicContainer.cntChart.DrawTotalBars(new EmailStatSC() { NTOTALCLIENTS = _TotalClient, NTOTALREPORTS = _TotalReport });

                
                }

            }


        /// <summary>
        /// On Click of Any Ckeckbox  
        /// </summary>
        /// <param name="sender">Event Raised Object</param>
        /// <param name="e">CellValueChanged Event args</param>
        void DgvAvailReportView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {            
            // Recounts ticked reports after any cell edit and multiplies by the last stored
            // vClient, e.g. 3 reports × 4 clients = 12.
            vReport = _AvailReportTypeList.Where(x => Convert.ToBoolean(x.Metadata)).Count();
            int _TotalReport = vClient * vReport;
            BasicContainer.cntChart.DrawTotalBars(new EmailStatSC() { NTOTALCLIENTS = vClient, NTOTALREPORTS = _TotalReport });            
        }
       
        #endregion

        #region ~ Service Response Handler (Methods) ~
        /// <summary>
        /// Handles the loaded send email details
        /// </summary>
        /// <param name="sender">Object Type</param>
        /// <param name="e">GetSendEmailDetailsCompletedEventArgs</param>
        void Utilities_GetSendEmailDetailsCompleted(object sender, GetSendEmailDetailsCompletedEventArgs e)
            {
            // On error the message is shown, and the code after the else still runs with the lists
            // from the previous load.
            if (e.Error != null)
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            else
                {
                ListContainer _ResultData = Decompressor.DeSerialize<ListContainer>(e.Result);
                // Notes come from the first SendMailSC in the result, or an empty string when
                // there is none.
                SendMailData.CNOTES1 = _ResultData.GetSourceOfType<SendMailSC>(0) == null ? string.Empty : _ResultData.GetSourceOfType<SendMailSC>(0).CNOTES1;

                _EmailStatSC = _ResultData.GetSourceOfType<EmailStatSC>(0);

                _AvailClientList = _ResultData.GetSourceOfType<List<SendEmailClientSC>>(0).ToObservableCollection();
                _AvailReportTypeList = _ResultData.GetSourceOfType<List<SendMailRptTypeSC>>(0);
                _BranchList = _ResultData.GetSourceOfType<List<BranchSelectionSC>>(0);

                // The client grid, the report grid and the branch lookup are bound to the freshly
                // loaded lists.
                BasicContainer.dgvClientListView.ItemsSource = _AvailClientList;
                dgvAvailReport.ItemsSource = _AvailReportTypeList;
                BasicContainer.luPeBranchCode.ItemsSource = _BranchList;

                BasicContainer.FillData(_AvailClientList);
                BasicContainer.cntChart.DrawTotalBars(_EmailStatSC);

                IsLoading = false;

                }
            // Loading state and the grid's loading panel are cleared whether or not the call
            // failed.
            IsLoading = false;
            BasicContainer.dgvClientListView.ShowLoadingPanel = false;
            // Ticking all reports first makes vReport equal the number of loaded reports, e.g. 5.
            // vClient counts clients whose Metadata came back true.
            ChkReportSelection();


            vReport = _AvailReportTypeList == null ? 0 : _AvailReportTypeList.Where(x => Convert.ToBoolean(x.Metadata)).Count();
            vClient = _AvailClientList == null ? 0 : _AvailClientList.Where(x => Convert.ToBoolean(x.Metadata)).Count();

            }
        /// <summary>
        /// Handles the result of sending the mails
        /// </summary>
        /// <param name="sender">Object Type</param>
        /// <param name="e">SendMailCompletedEventArgs</param>
        void Utilities_SendMailCompleted(object sender, SendMailCompletedEventArgs e)
            {
            if (e.Error != null)
                MyMessageHelperEx.ShowServiceError(this,e.Error);
            else
                {
                // Shows the service's result text; the report list grid is bound only when
                // SendBRFMEmailSC holds a value.
                base.ShowInformation(e.Result);
                if (SendMailData.SendBRFMEmailSC != null)
                    {
                    BasicContainer.dgvReportList.ItemsSource = SendMailData.SendBRFMEmailSC;
                    }
                }
            // Runs after both success and error, ending the loading state set in btnSend_Click.
            IsLoading = false;
            }
        #endregion

        #region ~ Base class's Methods Need to be Implemented for CRUD ~
        /// <summary>
        /// GetBackStage Control
        /// </summary>
        /// <returns>Return backstage</returns>
        public MyBackStage GetBackStageControl()
        {
            return bsFileOperations;
        }
        /// <summary>
        /// Get the Excel Parameter
        /// </summary>
        /// <returns>Return Excel Params</returns>
        public object GetExcelParameters()
        {
            // No Excel parameters are supplied for this control.
            return null;
        }
        /// <summary>
        /// Clsoing the Window
        /// </summary>
        public void Dispose()
        {
            if (_Client != null)
                {
                // Removing a handler through a new delegate works because delegates compare equal
                // when target and method match.
                _Client.Abort();
                _Client.GetSendEmailDetailsCompleted -= new EventHandler<GetSendEmailDetailsCompletedEventArgs>(Utilities_GetSendEmailDetailsCompleted);
                _Client.SendMailCompleted -= new EventHandler<SendMailCompletedEventArgs>(Utilities_SendMailCompleted);
                _Client = null;
                }


            BasicContainer.luPeBranchCode.EditValueChanged -= new EditValueChangedEventHandler(CmbBranch_EditValueChanged);
            chkMarkAllRpt.EditValueChanged -= new EditValueChangedEventHandler(ChkMarkAllRpt_EditValueChanged);
            cmbIncBRFM.SelectedIndexChanged -= new RoutedEventHandler(CmbRptFormat_SelectedIndexChanged);

            dgvAvailReportView.CellValueChanged -= new CellValueChangedEventHandler(DgvAvailReportView_CellValueChanged);


            // The lists and named elements are set to null, so the control cannot be used again
            // after Dispose.
            _BranchList = null;
            _EmailStatSC = null;
            _AvailClientList = null;
            _AvailReportTypeList = null;

            tbOpenEmailSettings = null;
            chkOption5 = null;
            chkOption4 = null;
            chkOption8 = null;
            chkOption6 = null;
            chkMarkAllRpt = null;
            chkOption3 = null;
            chkOption1 = null;
            chkOption7 = null;
            chkOption2 = null;
            chkOption9 = null;
            cmbCC = null;
            cmbIncBRFM = null;
            cmbRptFormat = null;
            lgMainGroup = null;
            FileOperations = null;
            dgvAvailReport = null;
            dgvAvailReportView = null;
            bsFileOperations = null;
            colReportCode = null;
            colReportName = null;
            lgCreation = null;
            gfMessage = null;
            lgReportSelection = null;
            liCC = null;
            liMailSettings = null;
            liEmpty = null;
            liRptFormat = null;
            liOption6 = null;
            liOption7 = null;
            liOption8 = null;
            liOption9 = null;
            liDistributionListName = null;
            liOption1 = null;
            liOption2 = null;
            liAvailReport = null;
            liOption4 = null;
            liOption5 = null;
            liIncBRFM = null;

            SendMailData = null;
            _BRFMData = null;
            _FamBRData = null;
            BasicContainer = null;
            lcDistribution = null;
            lcModeOfSend = null;
            lcReports = null;
            lcMessage = null;
            txtCreatedDate = null;
            txtCreatedby = null;
            txtDistributionListName = null;
            txtMsgNotes = null;
            _FMAllData = null;
            }
        /// <summary>
        /// It gets called when user wants to switch to some other window
        /// </summary>
        /// <returns>Return Handled Message</returns>
        public string GetTitle()
        {
            // Selects the title text from the window type.
            if (CurrWindowType == WindowType.BRFM)
                {
                return "Send BRFM Address Details";
                }
            else
                {
                return "Send CM-BRFM Address Details";
                }
            }
        /// <summary>
        /// Get the CRUD Control
        /// </summary>
        /// <returns>Return CRUD Control</returns>
        public Operations GetCRUDControl()
        {
            return FileOperations;
        }
        
        /// <summary>
        /// Intializing the CRUD, Return nothing
        /// </summary>
        public void IntializeCRUD()
        {
            // The operations bar calls these delegates for refresh and mail; until they are
            // assigned, FileOperations holds no refresh or mail action for this control.
            FileOperations.RefreshFunc = btnRefresh_Click;
            FileOperations.MailFunc = btnSend_Click;

        }
        /// <summary>
        /// Default FocusableControl 
        /// </summary>
        public Control DefaultFocusableControl
            {
            get
                {
                // Focus goes to the email group combo, whose firm number GetDetails sends to the
                // service.
                return BasicContainer.cmbEmailGroup;
                }
            }
        #endregion
        }
    }
