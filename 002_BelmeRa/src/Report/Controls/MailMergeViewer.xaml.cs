/*
 * Hosts a mail-merge editor with master, detail, client-list and result tabs, and turns report
 * rows into merged letters, PDFs and emails. Callers set the data through SetItemSource and the
 * Show flags before the control loads; the Loaded handler then binds that data to the template
 * editors and, when a client list is shown, fetches a Word file from the helper service into a
 * document server. Moving to the results tab merges the master template into the results editor,
 * and detail tables are filled per record through the ClientListTable document variable. For the
 * common letter type the merge instead writes one PDF per client, and the export command mails
 * each PDF over SMTP, counting finished sends in shared fields to close the log and clear the busy
 * flag.
 */
#region USING_DIRECTIVES

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Net.Mail;
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.RichEdit;
using BelmeRa.HelpersRef;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using BelmeRa.Model;
using BelmeRa.Model.Helpers;
using BelmeRa.Model.Reports;

#endregion

namespace BelmeRa.Report.Controls
{
    /// <summary>
    /// Interaction logic for MailMergeViewer.xaml
    /// </summary>
    public partial class MailMergeViewer : BaseControl, IBaseControl
    {
        #region GLOBAL_DECLARATION

        /// <summary>
        /// Copies of the bytes an editor opened, taken as new MemoryStreams in the DocumentLoaded
        /// handlers below.
        /// </summary>
        private Stream msMasterTemplate;
        private Stream msDetailTemplate;

        /// <summary>
        /// Record lists for the master template, the detail template and the client-list document.
        /// They are read by the Loaded handler, so they must be set before the control loads. The
        /// report-type switches cast them to List of a specific row type, so they must hold exactly
        /// that list type for those types.
        /// </summary>
        public object ItemSource;
        public object ItemSourceDetails;
        public object ItemSourceForClientList;

        /// <summary>
        /// These two flags decide together whether the client-list tab is shown: it is collapsed
        /// only when both are false.
        /// </summary>
        private bool pShowClientList = false;
        private bool pShowDetails = false;

        /// <summary>
        /// Service client used to fetch the client-list file; its completion handler is attached
        /// for one call only.
        /// </summary>
        private HelpersSrvClient _HelpersSrvClient;
        /// <summary>
        /// Holds the client-list Word document and its merge data source. It runs apart from the
        /// visible editors and is merged on demand for the client-list document variable.
        /// </summary>
        private RichEditDocumentServer _RichEditDocumentServer;
        /// <summary>
        /// Progress of the email run. _RecordCount is the number of rows with an email address, and
        /// _CurrentIndex goes up once per finished send; when the two are equal the log is closed
        /// and IsLoading is cleared.
        /// </summary>
        long _CurrentIndex = 0;
        long _RecordCount = 0;
        private string pReportTitle;
        private string pReportFileName;
        private string pReportClientwisepdf;
        public string CurrentReportType;
        private bool pItemSourceSameForClientList;
        private string pListFileName;
        /// <summary>
        /// True until the first time the results editor is reached through a tab change, so the
        /// first visit always runs the merge.
        /// </summary>
        private bool rtxtEnable = true;
        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Sets up the service client, the document server and the PDF/email command, and defers
        /// data binding to the Loaded event, when the named editors exist and the caller has set
        /// the data sources.
        /// </summary>
        public MailMergeViewer(string vCurrentReportType)
        {
            this.InitializeComponent();
            _HelpersSrvClient = BelmeRa.ServiceFactory.GetHelpersSrvClient();
            this.CurrentReportType = vCurrentReportType;
            this._RichEditDocumentServer = new RichEditDocumentServer();
            this.Loaded += MailMergeViewer_Loaded;
            ExportToPDF = new MyDelegateCommand(ExportToPDFExcuteMethod, ExportToPDFCanExcuteMethod);
        }
        #endregion

        public string ReportTitle
        {
            get { return pReportTitle; }
            set { pReportTitle = value; }
        }
        public string ReportFileName
        {
            get { return pReportFileName; }
            set { pReportFileName = value; }
        }
        public string ReportClientwisepdf
        {
            get { return pReportClientwisepdf; }
            set { pReportClientwisepdf = value; }
        }
        public bool ItemSourceSameForClientList
        {
            get { return pItemSourceSameForClientList; }
            set { pItemSourceSameForClientList = value; }
        }
        /// <summary>
        /// Setting true shows the detail tab and renames the tabs for the master/detail layout.
        /// Setting false collapses the detail tab, and also the client-list tab unless
        /// ShowClientList is true. It touches named controls, so it works only after
        /// InitializeComponent.
        /// </summary>
        public bool ShowDetails
        {
            get { return pShowDetails; }
            set
            {
                pShowDetails = value;

                if (pShowDetails)
                {
                    DetailTabItem.Visibility = Visibility.Visible;
                    MasterTabItem.Header = "Master Template";
                    DetailTabItem.Header = "Details Template";
                    ClientListTabItem.Header = "Processed Result";
                }
                else
                {
                    DetailTabItem.Visibility = Visibility.Collapsed;
                    if (!pShowClientList)
                        ClientListTabItem.Visibility = Visibility.Collapsed;
                }

            }
        }
        public string ListFileName
        {
            get { return pListFileName; }
            set { pListFileName = value; }
        }

        /// <summary>
        /// Setting true shows the client-list tab; setting false collapses it only when ShowDetails
        /// is also false. With true, Loaded also downloads the file named by ListFileName, so that
        /// name must be set first.
        /// </summary>
        public bool ShowClientList
        {
            get { return pShowClientList; }
            set
            {
                pShowClientList = value;

                if (pShowClientList)
                {
                    ClientListTabItem.Visibility = Visibility.Visible;
                }
                else
                {
                    if (!pShowDetails)
                        ClientListTabItem.Visibility = Visibility.Collapsed;
                }

            }
        }
        /// <summary>
        /// Bound to the PDF/email action; it can run only for the common letter type while the
        /// results tab is selected.
        /// </summary>
        public ICommand ExportToPDF { get; private set; }


        #region PRIVATE METHODS

        /// <summary>
        /// Runs once, after the client-list document finishes loading, and points its merge at
        /// ItemSourceForClientList. It unsubscribes itself so later loads into the same server do
        /// not reassign the source.
        /// </summary>
        void _RichEditDocumentServer_DocumentLoaded(object sender, EventArgs e)
        {
            _RichEditDocumentServer.DocumentLoaded -= _RichEditDocumentServer_DocumentLoaded;
            _RichEditDocumentServer.Options.MailMerge.DataSource = ItemSourceForClientList;
        }
        /// <summary>
        /// Runs once, since it detaches itself. It starts the client-list download if one is
        /// needed, wires the toolbar to the selected editor, and binds the master source and, when
        /// details are shown, the detail source. Lists set after this point reach the editors only
        /// if bound again elsewhere.
        /// </summary>
        private void MailMergeViewer_Loaded(object sender, RoutedEventArgs e)
        {
            this.Loaded -= MailMergeViewer_Loaded;


            if (ShowClientList)
            {
                // The busy flag stays set until the download completion handler clears it, on
                // success or on error.
                base.IsLoading = true;
                _HelpersSrvClient.GetFileBytesCompleted += _HelpersSrvClient_GetFileBytesCompleted;
                _HelpersSrvClient.GetFileBytesAsync(ListFileName, null);

            }

            RichEditControl cur = GetRichEditControl();

            MasterRichEditControl.Options.MailMerge.DataSource = ItemSource;

            if (ShowDetails)
                DetailRichEditControl.Options.MailMerge.DataSource = ItemSourceDetails;
            biMMFileSaveAs.IsVisible = true;

        }

        /// <summary>
        /// Clears the busy flag and detaches itself first, so an error return does not leave the
        /// spinner running. On success it unpacks the service result and takes the first entry of
        /// the container as the raw file bytes.
        /// </summary>
        private void _HelpersSrvClient_GetFileBytesCompleted(object sender, GetFileBytesCompletedEventArgs e)
        {
            base.IsLoading = false;
            _HelpersSrvClient.GetFileBytesCompleted -= _HelpersSrvClient_GetFileBytesCompleted;


            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            ListContainer _newListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

            byte[] objattachmentSource = _newListContainer.GetSourceOfType<byte[]>(0);

            // The stream is rewound to position 0 after writing; without that, LoadDocument would
            // read from the end and find no content.
            MemoryStream _msClienList = new MemoryStream();
            _msClienList.Write(objattachmentSource, 0, objattachmentSource.Length);
            _msClienList.Position = 0L;

            // The DocumentLoaded handler is attached before LoadDocument so it can set the merge
            // source as soon as the load finishes. The document is read in the binary Doc format.
            _RichEditDocumentServer.DocumentLoaded += _RichEditDocumentServer_DocumentLoaded;

            var b = _RichEditDocumentServer.LoadDocument(_msClienList, DevExpress.XtraRichEdit.DocumentFormat.Doc);


            // Only from this point do client-list document variables get filled, so a field update
            // before the download finishes gets no merged table.
            ClientListRichEditControl.CalculateDocumentVariable += ClientListRichEditControl_CalculateDocumentVariable;
        }

        /// <summary>
        /// Answers every document variable in the client-list editor, whatever its name, with a
        /// JoinTables merge of the downloaded document against ItemSourceForClientList. A fresh
        /// document server is made for each request and handed back as the field value.
        /// </summary>
        private void ClientListRichEditControl_CalculateDocumentVariable(object sender, CalculateDocumentVariableEventArgs e)
        {
            MailMergeOptions mailMergeOptions = _RichEditDocumentServer.CreateMailMergeOptions();

            mailMergeOptions.MergeMode = MergeMode.JoinTables;

            RichEditDocumentServer resultServer = new RichEditDocumentServer();

            _RichEditDocumentServer.MailMerge(mailMergeOptions, resultServer);

            e.Value = resultServer;
            e.Handled = true;

        }
        #endregion

        #region PUBLIC METHODS

        /// <summary>
        /// Stores the master list and can copy it to the client-list or detail source.
        /// ItemSourceSameForClientList must be set before this call for the client-list copy to
        /// happen. The insert-field button is shown only for a non-empty list, and an empty list
        /// never hides it again.
        /// </summary>
        public void SetItemSource<T>(List<T> vList, bool IsDetailsItemSourceSame = false)
        {
            if (vList.Count > 0)
                InsertMailMergeField.IsVisible = true;

            ItemSource = vList;

            if (ItemSourceSameForClientList)
                SetItemSourceClientList<T>(vList);

            if (IsDetailsItemSourceSame)
                SetItemDetailsSourceSame(vList);
        }

        private void SetItemDetailsSourceSame<T>(List<T> ItemSourceDetailsList)
        {
            ItemSourceDetails = ItemSourceDetailsList;
        }

        public void SetItemSourceClientList<T>(List<T> vClientlist)
        {
            ItemSourceForClientList = vClientlist;
        }

      
      
        /// <summary>
        /// Maps the selected tab to its editor and enables the save buttons as a side effect. The
        /// insert-field button is enabled only for the two template tabs, and nothing here disables
        /// any button. An unknown or missing selection falls back to the results editor.
        /// </summary>
        protected internal virtual RichEditControl GetSelectedRichEditControl()
        {
            object selectedTab = MailMergeTabControl.SelectedItem;

            if (selectedTab == MasterTabItem)
            {
                FileSaveAs.IsEnabled = true;
                FileSave.IsEnabled = true;
                InsertMailMergeField.IsEnabled = true;
                return MasterRichEditControl;
            }
            else if (selectedTab == DetailTabItem)
            {
                FileSaveAs.IsEnabled = true;
                FileSave.IsEnabled = true;
                InsertMailMergeField.IsEnabled = true;
                return DetailRichEditControl;
            }
            else if (selectedTab == ResultingDocumentTabItem)
            {
                FileSaveAs.IsEnabled = true;
                FileSave.IsEnabled = true;
                return ResultingDocumentRichEditControl;
            }
            else if (selectedTab == ClientListTabItem)
            {
                FileSaveAs.IsEnabled = true;
                FileSave.IsEnabled = true;
                return ClientListRichEditControl;
            }

            return ResultingDocumentRichEditControl;
        }
        /// <summary>
        /// Detaches the shared toolbar and ribbon from all four editors, so that only the editor
        /// attached next receives toolbar commands.
        /// </summary>
        private void ResetRichEditControlBarManagers()
        {
            MasterRichEditControl.BarManager = null;
            MasterRichEditControl.Ribbon = null;

            DetailRichEditControl.BarManager = null;
            DetailRichEditControl.Ribbon = null;

            ResultingDocumentRichEditControl.BarManager = null;
            ResultingDocumentRichEditControl.Ribbon = null;

            ClientListRichEditControl.BarManager = null;
            ClientListRichEditControl.Ribbon = null;

            InsertMailMergeField.RichEditControl = null;
        }
       
        /// <summary>
        /// Picks the master merge records by report type. For the listed types it keeps the first
        /// row of each group key, so the master template makes one section per letter, while detail
        /// rows are found later by that key through the ClientListTable variable. For example, keys
        /// 7, 7, 9 give two records: the first row with key 7 and the row with key 9. Any other
        /// type merges ItemSource unchanged.
        /// </summary>
        private void TemplatesMailMergeGeneration(MailMergeOptions pMailMergeOptions)
        {

            string vReportType = this.CurrentReportType;
            switch (vReportType)
            {
                case Constants.RTA_PENDING_REPORT:

                    pMailMergeOptions.DataSource = ((List<ReportRTAPendingSC>)ItemSource).GroupBy(pDt => pDt.NSPECIALINDEX).Select(pDt => pDt.First()).ToList().ToObservableCollection();
                    break;
                case Constants.RTA_DEMAT_REJ_LETTER:

                    pMailMergeOptions.DataSource = ((List<RptRTADematRejLetSC>)ItemSource).GroupBy(pDt => pDt.NSPECIALINDEX).Select(pDt => pDt.First()).ToList().ToObservableCollection();
                    break;
                case Constants.RTA_DEMAT_SETUP_LETTER:
                    pMailMergeOptions.DataSource = ((List<RptRTADematSetupLetSC>)ItemSource).GroupBy(pDt => pDt.NSPECIALINDEX).Select(pDt => pDt.First()).ToList().ToObservableCollection();
                    break;
                case Constants.RPT_CLIENTDEMATLETTERS:
                case Constants.RPT_DEMATLETTERSFORCLIENT:
                    pMailMergeOptions.DataSource = ((List<RptClientDematLettersSC>)ItemSource).GroupBy(pDt => pDt.INDEX).Select(pDt => pDt.First()).ToList().ToObservableCollection();
                    break;
                case Constants.RPT_RTA_REMAT_SETUP_AND_REJECTION_LETTER:
                case Constants.RTA_REMAT_SETUP_LETTER:
                    pMailMergeOptions.DataSource = ((List<RptRTARematSetupAndRejectionLetterSC>)ItemSource).GroupBy(pDt => pDt.SPECIALINDEXFORSORT).Select(pDt => pDt.First()).ToList().ToObservableCollection();
                    break;
                case Constants.RPT_CLIENT_REMAT_SETUP_AND_REJECTION_LETTER:
                case Constants.RPT_CLIENT_REMAT_LETTER:
                    pMailMergeOptions.DataSource = ((List<RptClientRematSetupAndRejectionSC>)ItemSource).GroupBy(pDt => pDt.SPECIALINDEXFORSORT).Select(pDt => pDt.First()).ToList().ToObservableCollection();
                    break;
                case Constants.RPT_PLEDGESETUPLETTER:
                    pMailMergeOptions.DataSource = ((List<RptPledgeSetupLetterSC>)ItemSource).GroupBy(pDt => pDt.INDEX).Select(pDt => pDt.First()).ToList().ToObservableCollection();
                    break;
                case Constants.RPT_ACCOUNTOPENINGANDWELCOMELETTERS:
                case Constants.RPT_WELCOMELETTER:
                    pMailMergeOptions.DataSource = ((List<RptAccountOpeningAndWelComeLetterSC>)ItemSource).GroupBy(pDt => pDt.INDEX).Select(pDt => pDt.First()).ToList().ToObservableCollection();
                    break;
                case Constants.RPT_CLIENTMODFICATION:
                case Constants.RPT_INTERNALREJECTION:
                case Constants.RPT_INTERNALREJECTIONLETTER:
                case Constants.RPT_CLIENTCLOSURELETTER:
                case Constants.RPT_CLIENTMODIFICATIONREJECTION:
                    pMailMergeOptions.DataSource = ((List<RptInternalRejectionAndClientModifyLetterSC>)ItemSource).GroupBy(pDt => pDt.INDEX).Select(pDt => pDt.First()).ToList().ToObservableCollection();
                    break;
                case Constants.RPT_DORMANT_CDSL_COMMON_DEBIT_DIS_CLOSE_NOTE_LETTER:
                    pMailMergeOptions.DataSource = ((List<RptDormantCommonDebitDISCloseNoteLetterSC>)ItemSource).GroupBy(pDt => pDt.INDEX).Select(pDt => pDt.First()).ToList().ToObservableCollection();
                    break;
                case Constants.RPT_COMMONLETTER:
                    pMailMergeOptions.DataSource = ((List<RptCommonLetterSC>)ItemSource).GroupBy(pDt => pDt.INDEX).Select(pDt => pDt.First()).ToList().ToObservableCollection();
                    break;
                default:
                    pMailMergeOptions.DataSource = ItemSource;
                    break;
            }
        }
        /// <summary>
        /// Saves the selected editor's document through the editor's save-as dialog, only when its
        /// opened bytes number at least 2126. Any exception is shown to the user rather than
        /// thrown.
        /// </summary>
        private void biFileSaveAs_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            try
            {
                RichEditControl rtxtControl = GetSelectedRichEditControl();

                if (rtxtControl.OpenDocumentBytes.Length >= 2126)
                    rtxtControl.SaveDocumentAs();                
            }
            catch (System.Exception pEx)
            {
                MyMessageHelperEx.ShowServiceError(this, pEx, null);
            }
        }

        public void Dispose()
        {

        }

        /// <summary>
        /// The report type doubles as the title; the other interface members below return null or
        /// do nothing.
        /// </summary>
        public string GetTitle()
        {
            return CurrentReportType;
        }
        public Operations GetCRUDControl()
        {
            return null;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
        }

        public Control DefaultFocusableControl
        {
            get
            {
                return null;
            }
        }
        public Object GetExcelParameters()
        {
            return null;
        }
     
        #endregion

        /// <summary>
        /// Returns the editor for the selected tab and makes it the only editor wired to the bar
        /// manager and the insert-field button.
        /// </summary>
        private RichEditControl GetRichEditControl()
        {
            RichEditControl rtxtControl = GetSelectedRichEditControl();

            ResetRichEditControlBarManagers();

            rtxtControl.BarManager = MailMergeBarManager;
            InsertMailMergeField.RichEditControl = rtxtControl;
            return rtxtControl;
        }
        /// <summary>
        /// On a tab change it rewires the toolbar and ribbon to the new editor and refreshes
        /// client-list fields when that tab is shown. When the editor is the results editor, it
        /// runs the merge the first time, and after that each time the results tab itself is
        /// chosen.
        /// </summary>
        private void MailMergeTabControl_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
            // The event can fire during XAML setup, before the tab control or ribbon provider
            // exists, so it returns early then.
            if (MailMergeTabControl == null || RibbonControlProvider == null)
                return;
            
            RichEditControl rtxtControl = GetRichEditControl();            

            ResetRichEditControlBarManagers();
            rtxtControl.BarManager = MailMergeBarManager;
            InsertMailMergeField.RichEditControl = rtxtControl;
            RibbonControlProvider.RichEditControl = rtxtControl;

            bool lIsDetailRTB = (rtxtControl == ResultingDocumentRichEditControl);

            if (ShowClientList)
            {
                if (MailMergeTabControl.SelectedItem == ClientListTabItem)
                {
                    // Updating the fields makes the client-list variable handler run again, so the
                    // table is rebuilt from the current data each time the tab opens.
                    ClientListRichEditControl.Document.Fields.Update();
                }
            }
            
            if (lIsDetailRTB)
            {
                if (rtxtEnable || e.NewSelectedItem == ResultingDocumentTabItem)
                {
                    rtxtEnable = false;

                    // Per-client PDF mode, used only for the common letter type with
                    // ReportClientwisepdf set to "1". Every other case goes to the single merge in
                    // the else branch.
                    if (CurrentReportType == Constants.RPT_COMMONLETTER && ReportClientwisepdf == "1")
                    {         
                        #region Code For Digitally Signed PDF
                        // A label built from the current time, passed with each log entry written
                        // in the loop below.
                        string spdfSerialNo = string.Format("PdfSerialNo - {0}", DateTime.Now);

                        // One entry per distinct INDEX value drives the loop. Each pass then
                        // merges every row that shares that entry's client id, so one client's
                        // rows end up in one PDF.
                        var lstCli = ((List<RptCommonLetterSC>)ItemSource).GroupBy(pDt => pDt.INDEX).Select(pDt => pDt.First()).ToList().ToObservableCollection();

                        foreach (RptCommonLetterSC _iItemSource in lstCli)
                        {
                            MailMergeOptions pMailMergeOptions = MasterRichEditControl.CreateMailMergeOptions();

                            pMailMergeOptions.DataSource = ((List<RptCommonLetterSC>)ItemSource).Where(puser => puser.CCLIENTBOID == _iItemSource.CCLIENTBOID).ToList().ToObservableCollection();
                            pMailMergeOptions.MergeMode = MergeMode.NewSection;

                            // The master template is merged into the results editor with one
                            // section per row. It is then re-read through
                            // GetSelectedRichEditControl, which can only return the results editor
                            // on this path.
                            MasterRichEditControl.MailMerge(pMailMergeOptions, ResultingDocumentRichEditControl);

                            RichEditControl rtxtControl1 = GetSelectedRichEditControl();

                            string cFilePath;
                            // A PDF named after the report file name and the client id is written
                            // only when the merged bytes reach 2126. With ReportFileName "Out" and
                            // client "123", the file is "Out_123.pdf".
                            if (rtxtControl1.OpenDocumentBytes.Length >= 2126)
                            {
                                cFilePath = ReportFileName + "_" + _iItemSource.CCLIENTBOID + ".pdf";

                                rtxtControl1.ExportToPdf(cFilePath);
                            }

                            #region Track Added for Email sent for CDSL COMMON Lett

                            // The log text is built in four string.Format passes, each adding to
                            // the result of the one before: a greeting with firm number, financial
                            // year and client id, then name and timestamp, then file name and CC,
                            // then BCC, TO, PAN and branch.
                            string cEmailBody = string.Empty;
                            // This body is only passed to the file log; it is not mailed. The
                            // client name and the TO address are trimmed, so neither may be null;
                            // a null CC or BCC is logged as empty.
                            cEmailBody = string.Format(@"Dear {0} - {1}, <br/><br/>The enclosed statement is as on {2}. <br/><br/>In case you have any queries, please contact your branch. <br/><br/>This is a system generated document.",
                                                                                Convert.ToString(Company.Current.NFIRMNUMBER).Trim(),
                                                                                Company.Current.CFINANCIALYEAR,
                                                                                _iItemSource.CCLIENTBOID);
                            // The timestamp uses day/month/year order with a 24-hour clock.
                            cEmailBody = string.Format(@"{0}<br/><br/>{1}<br/><br/>Date - {2}",
                                                                                cEmailBody,
                                                                                _iItemSource.CCLIENTNAME.Trim(),
                                                                                DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                            cEmailBody = string.Format(@"{0}<br/><br/><br/> File Name will be = {1} {2}<br/><br/>CC = {3}, ",
                                                                                cEmailBody,
                                                                                ReportFileName + "_" + _iItemSource.CCLIENTBOID + ".pdf",
                                                                                string.Empty,
                                                                                (_iItemSource.CEMAILADDRESSCC ?? string.Empty).Trim());

                            cEmailBody = string.Format(@"{0}<br/> BCC = {1}, <br/> TO = {2}, <br/> PAN = {3}, <br/> Branch = {4}",
                                                                                    cEmailBody,
                                                                                    (_iItemSource.CEMAILADDRESSBCC ?? string.Empty).Trim(),
                                                                                    _iItemSource.CEMAILADDRESS.Trim(),
                                                                                    _iItemSource.citpannumber,
                                                                                    _iItemSource.cbranchcode);

                            // The assembled text goes to the report file helper with the serial
                            // label and the file-name prefix, once per client.
                            bool bEmailSent = BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(cEmailBody, spdfSerialNo, ReportFileName + "_", null);

                            #endregion
                        }

                        ShowInformation("File Saved At : " + ReportFileName);
                        #endregion

                        // Returns before the normal merge, so in this mode the results editor is
                        // left holding the last client's merge.
                        return;
                    }
                    else
                    {
                        // Standard path: the records are chosen by report type, and the master
                        // template is merged into the results editor with one section per record.
                        MailMergeOptions pMailMergeOptions = MasterRichEditControl.CreateMailMergeOptions();
                        TemplatesMailMergeGeneration(pMailMergeOptions);
                        pMailMergeOptions.MergeMode = MergeMode.NewSection;
                        MasterRichEditControl.MailMerge(pMailMergeOptions, ResultingDocumentRichEditControl);
                    }
                }
            }
        }
        /// <summary>
        /// Fills each ClientListTable variable in the merged result with a detail table for one
        /// master record. The field's first argument carries the group key, and the detail rows
        /// that match it are merged into a new server with JoinTables. Other variable names are
        /// left unhandled.
        /// </summary>
        private void ResultingDocumentRichEditControl_CalculateDocumentVariable(object sender, CalculateDocumentVariableEventArgs e)
        {
            string vfilter = e.VariableName;
            if (vfilter != "ClientListTable")
                return;
            string vValue = ((List<DevExpress.XtraRichEdit.Argument>)e.Arguments)[0].Value;
            RichEditDocumentServer resultServer = new RichEditDocumentServer();
            MailMergeOptions pMailMergeOptions = DetailRichEditControl.CreateMailMergeOptions();

            string vReportType = this.CurrentReportType;
            switch (vReportType)
            {
                case Constants.RTA_PENDING_REPORT:
                    // Keys are compared as Int32 on both sides, so "07" matches 7. A key that is
                    // not a number makes Convert.ToInt32 throw.
                    pMailMergeOptions.DataSource = (from pRow in ((List<ReportRTAPendingSC>)ItemSourceDetails) where Convert.ToInt32(pRow.NSPECIALINDEX) == Convert.ToInt32(vValue) select pRow).ToList();
                    break;
                case Constants.RTA_DEMAT_REJ_LETTER:
                    pMailMergeOptions.DataSource = (from pRow in ((List<RptRTADematRejLetSC>)ItemSourceDetails) where Convert.ToInt32(pRow.NSPECIALINDEX) == Convert.ToInt32(vValue) select pRow).ToList();
                    break;
                case Constants.RTA_DEMAT_SETUP_LETTER:
                    // The setup-letter details are also sorted by NSRNO, so table rows follow
                    // serial-number order.
                    pMailMergeOptions.DataSource = (from pRow in ((List<RptRTADematSetupLetSC>)ItemSourceDetails) where Convert.ToInt32(pRow.NSPECIALINDEX) == Convert.ToInt32(vValue) select pRow).ToList().OrderBy(pRow => pRow.NSRNO).ToList();
                    break;

                case Constants.RPT_CLIENTDEMATLETTERS:
                    // For this type the key is matched as a text client id, with no numeric
                    // conversion.
                    pMailMergeOptions.DataSource = (from pRow in ((List<RptClientDematLettersSC>)ItemSourceDetails) where pRow.CCLIENTBOID == vValue select pRow).ToList();
                    break;

                case Constants.RPT_RTA_REMAT_SETUP_AND_REJECTION_LETTER:
                case Constants.RTA_REMAT_SETUP_LETTER:
                    pMailMergeOptions.DataSource = (from pRow in ((List<RptRTARematSetupAndRejectionLetterSC>)ItemSourceDetails) where Convert.ToInt32(pRow.SPECIALINDEXFORSORT) == Convert.ToInt32(vValue) select pRow).ToList();
                    break;

                case Constants.RPT_CLIENT_REMAT_SETUP_AND_REJECTION_LETTER:
                case Constants.RPT_CLIENT_REMAT_LETTER:
                    pMailMergeOptions.DataSource = (from pRow in ((List<RptClientRematSetupAndRejectionSC>)ItemSourceDetails) where Convert.ToInt32(pRow.SPECIALINDEXFORSORT) == Convert.ToInt32(vValue) select pRow).ToList();
                    break;

                case Constants.RPT_CLIENTMODFICATION:
                case Constants.RPT_INTERNALREJECTION:
                case Constants.RPT_INTERNALREJECTIONLETTER:
                case Constants.RPT_CLIENTCLOSURELETTER:
                case Constants.RPT_CLIENTMODIFICATIONREJECTION:
                    pMailMergeOptions.DataSource = (from pRow in ((List<RptInternalRejectionAndClientModifyLetterSC>)ItemSourceDetails) where Convert.ToInt32(pRow.SPECIALINDEXFORSORT) == Convert.ToInt32(vValue) select pRow).ToList();
                    break;
            }
            // Report types not listed in the switch keep the data source that
            // CreateMailMergeOptions supplied.
            pMailMergeOptions.MergeMode = MergeMode.JoinTables;
            DetailRichEditControl.MailMerge(pMailMergeOptions, resultServer);

            e.Value = resultServer;
            e.Handled = true;

        }

        private void DetailRichEditControl_DocumentLoaded(object sender, EventArgs e)
        {
            msDetailTemplate = new MemoryStream(ResultingDocumentRichEditControl.OpenDocumentBytes);
        }

        private void MasterRichEditControl_DocumentLoaded(object sender, EventArgs e)
        {
            msMasterTemplate = new MemoryStream(MasterRichEditControl.OpenDocumentBytes);
        }

        /// <summary>
        /// Asks for a subject and HTML body in a modal dialog, then exports and mails one PDF per
        /// record, for the common letter type only. Empty input ends the run with a message before
        /// any file or mail is made.
        /// </summary>
        private void ExportToPDFExcuteMethod(object obj)
        {
            var emailsubject = new EmailSubjectandBody();

            var window = new DXWindow
            {
                Height = 450,
                Title = CurrentReportType,
                Content = emailsubject,
                ShowIcon = false,
                ShowInTaskbar = false,
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                WindowStyle = WindowStyle.ToolWindow,
                Owner = Application.Current.MainWindow
            };
            window.ShowDialog();
            string emailSubject = emailsubject.Subject;
            string emailBody = emailsubject.Body;
            if (string.IsNullOrWhiteSpace(emailSubject))
            {
                ShowInformation("Please Enter Email Subject...");
                return;
            }
            if (string.IsNullOrWhiteSpace(emailBody))
            {
                MyMessageHelperEx.ShowServiceError(this, new Exception("Email Template Body is blank"), null);
                return;

            }
            string _message = string.Empty;

            #region CONVERT HTML STRING TO BASE64


            HtmlParser parser = new HtmlParser(emailBody);

            HtmlTag tag;
            long i = 1;

            Dictionary<long, byte[]> inlineResources = new Dictionary<long, byte[]>();
            MemoryStream mStream = null;
            System.Drawing.Image image;

            // Each img tag whose src holds a base64 data URI is moved out of the body. The src
            // becomes "cid:imageN", and the image bytes, re-encoded as JPEG, are stored under N. N
            // starts at 1, and CreateSmptpClient depends on this, because it reads keys 1 to
            // Count.
            while (parser.ParseNext("img", out tag))
            {
                string val;
                if (tag.Attributes.TryGetValue("src", out val) && val != null && val.IndexOf("base64,") >= 0)
                {
                    // The 7 skips the text "base64,", so "data:image/png;base64,AAAA" yields
                    // "AAAA".
                    string base64TextPart = val.Substring(val.IndexOf("base64,") + 7);
                    emailBody = emailBody.Replace(val, string.Format("cid:image{0}", i));
                    using (var ms = new MemoryStream(Convert.FromBase64String(base64TextPart)))
                    {
                        image = System.Drawing.Image.FromStream(ms);
                    }
                    mStream = new MemoryStream();
                    image.Save(mStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                    inlineResources.Add(i, mStream.ToArray());
                    i++;

                }
            }
            #endregion

            RichEditDocumentServer richEditDocumentServer = new RichEditDocumentServer();

            // The master editor's current RTF, encoded as UTF-8, is loaded into a separate server,
            // so exporting never changes the visible editor.
            richEditDocumentServer.LoadDocument(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(MasterRichEditControl.RtfText)),
            DevExpress.XtraRichEdit.DocumentFormat.Rtf);


            richEditDocumentServer.Options.MailMerge.DataSource = ItemSource;

            if (CurrentReportType == Constants.RPT_COMMONLETTER)
            {
                RptCommonLetterSC crRptCommonLetterSC = null;
                #region Maintenace Track For PdfSerialNo
                // PDFs are kept under a PdfSerialNo folder in the application directory, in a
                // subfolder per report type that CreateSmptpClient creates.
                string cFolderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PdfSerialNo");
                if (!Directory.Exists(cFolderPath))
                {
                    DirectoryInfo directoryInfo = Directory.CreateDirectory(cFolderPath);
                }
                // The send log is the report type plus ".txt" in the application directory.
                // Opening it with StreamWriter this way replaces any earlier log of that name.
                StreamWriter str = new StreamWriter(string.Format("{0}/{1}.txt", AppDomain.CurrentDomain.BaseDirectory, CurrentReportType));
                #endregion

                // The count covers only rows with a non-blank address, matching the rows that are
                // mailed below, so the last send callback can tell that the run is over.
                _RecordCount = ((List<RptCommonLetterSC>)ItemSource).Count(pItem => !string.IsNullOrWhiteSpace(pItem.CEMAILADDRESS));
                _CurrentIndex = 0;

                IsLoading = true;
                var pdfOptions = new DevExpress.XtraPrinting.PdfExportOptions();

                SmtpSetting _LstSmtpSetting = (ApplicationSettings.AppSettings["SmtpSettings"]) as SmtpSetting;

                for (int rowCount = 0; rowCount < ((List<RptCommonLetterSC>)ItemSource).Count; rowCount++)
                {
                    crRptCommonLetterSC = ((List<RptCommonLetterSC>)ItemSource)[rowCount];
                    // Selects the row whose values the merge fields show when ViewMergedData is
                    // on, so each export carries one record.
                    richEditDocumentServer.Options.MailMerge.ActiveRecord = (rowCount);

                    using (MemoryStream ms = new MemoryStream())
                    {

                        richEditDocumentServer.Options.MailMerge.ViewMergedData = true;

                        richEditDocumentServer.Options.Export.Html.EmbedImages = false;

                        // A PDF open password is set when NHTMLPASSWORD is 1 (the trimmed client
                        // id) or 3 (the PAN). Any other value sets none here.
                        if (Company.Parameters.NHTMLPASSWORD == 1)
                        {
                            pdfOptions.PasswordSecurityOptions.OpenPassword = crRptCommonLetterSC.CCLIENTBOID.Trim();
                        }
                        else if (Company.Parameters.NHTMLPASSWORD == 3)
                        {
                            pdfOptions.PasswordSecurityOptions.OpenPassword = crRptCommonLetterSC.citpannumber;
                        }

                        richEditDocumentServer.ExportToPdf(ms, pdfOptions);

                        // Rows with no address still get a PDF export, but they are not mailed,
                        // saved to a file or logged.
                        if (!string.IsNullOrWhiteSpace(crRptCommonLetterSC.CEMAILADDRESS))
                            CreateSmptpClient(crRptCommonLetterSC.CCLIENTBOID, crRptCommonLetterSC.CEMAILADDRESS, ms, emailSubject, emailBody, inlineResources, str, cFolderPath, _LstSmtpSetting);
                    }

                    crRptCommonLetterSC = null;
                }

                // With no addressed rows, no send callback will ever run, so the log is closed and
                // the busy flag cleared here instead.
                if (_RecordCount == 0)
                {
                    str.Close();
                    IsLoading = false;
                }
            }
        }

        /// <summary>
        /// Only the common letter type with the results tab selected can run the export.
        /// </summary>
        private bool ExportToPDFCanExcuteMethod(object obj)
        {
            if (CurrentReportType != Constants.RPT_COMMONLETTER)
                return false;

            return ResultingDocumentTabItem.IsSelected;
        }

        /// <summary>
        /// Saves the PDF under the report-type folder as the client id plus ".pdf", attaches it,
        /// and sends an HTML mail asynchronously with the inline images. The client id is passed as
        /// the send's user state, so the completion callback can log which client it was.
        /// </summary>
        private void CreateSmptpClient(string celientCode, string email, MemoryStream pdfFile, string emailSubject, string emailBody, Dictionary<long, byte[]> inlineResources, StreamWriter pstrWriter, string pPath, SmtpSetting _theLstSmtpSetting)
        {
            try
            {
                MailMessage mail = null;
                // A new client is made for each recipient and disposed in its own completion
                // callback, so sends can overlap.
                SmtpClient _smtpClient = new SmtpClient(_theLstSmtpSetting.CHOSTNAME, _theLstSmtpSetting.NPORTNO);
                _smtpClient.Credentials = new System.Net.NetworkCredential(_theLstSmtpSetting.CHOSTUSERNAME, _theLstSmtpSetting.CHOSTPASSWORD, _theLstSmtpSetting.CDOMAINNAME);
                _smtpClient.EnableSsl = _theLstSmtpSetting.ENABLESSL;
                string cStatusMessage = string.Empty;
                // SmtpClient.Timeout is in milliseconds, so this allows 300 seconds.
                _smtpClient.Timeout = 300000;

                // Runs once per send. It logs success or the SMTP error against the client id,
                // disposes the client and the message, and on the last expected completion closes
                // the shared log and clears IsLoading.
                _smtpClient.SendCompleted += (s, e) =>
                {
                    try
                    {
                        _CurrentIndex++;

                        if (e.Error != null)
                        {
                            cStatusMessage = e.Error.Message;
                            pstrWriter.WriteLine(string.Format(@"{0} Failed To Send Email For - {2} Due To SMTP Error - {1}", Environment.NewLine, e.UserState, e.Error.Message));
                        }
                        else
                        {
                            pstrWriter.WriteLine(string.Format(@"{0}Email sent successfully for - {1}", Environment.NewLine, e.UserState));
                        }

                    }
                    catch (Exception pEx)
                    {
                        App.WriteLog(pEx);
                    }
                    finally
                    {
                        (s as SmtpClient).Dispose();
                        // The lambda captures the mail variable, which is assigned further down
                        // before SendAsync, so it refers to the sent message here.
                        if (mail != null)
                            mail.Dispose();

                        if (_RecordCount == _CurrentIndex)
                        {
                            pstrWriter.Close();
                            pstrWriter.Dispose();
                            IsLoading = false;
                        }
                    }
                };


                mail = new MailMessage();
                mail.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;

                if (!Directory.Exists(Path.Combine(pPath, CurrentReportType)))
                {
                    Directory.CreateDirectory(Path.Combine(pPath, CurrentReportType));
                }

                string cFileName = Path.Combine(pPath, CurrentReportType, celientCode + ".pdf");

                System.IO.File.WriteAllBytes(cFileName, pdfFile.ToArray());
                mail.Attachments.Add(new Attachment(cFileName));

                mail.From = new MailAddress(_theLstSmtpSetting.CHOSTEMAILID);
                mail.To.Add(email);
                
                mail.Priority = MailPriority.High;
                mail.Subject = emailSubject;

                AlternateView iew = AlternateView.CreateAlternateViewFromString(emailBody, null, "text/html");
                if (inlineResources != null)
                {
                    LinkedResource res = null;
                    // Each image is linked under ContentId "imageN", matching the "cid:imageN"
                    // references written into the body, and stored as JPEG to match the conversion
                    // done earlier.
                    for (int j = 1; j <= inlineResources.Count; j++)
                    {
                        res = new LinkedResource(new MemoryStream(inlineResources[j]), "image/jpeg");
                        res.ContentId = string.Format("image{0}", j);
                        iew.LinkedResources.Add(res);
                    }

                }
                mail.AlternateViews.Add(iew);
                mail.IsBodyHtml = true;

                _smtpClient.SendAsync(mail, celientCode);

                pdfFile = null;
            }
            catch (System.Exception ex)
            {
                throw;
            }

        }
    }
}
