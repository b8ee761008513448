/*
 * Builds DevExpress XtraReport documents and routes them by ReportOutputType. XtraReport output is
 * generated into the DocView preview, and loading ends after printing. Mail output is generated
 * synchronously, and when email settings are given the preview's Email command is queued on the
 * dispatcher. Every other type is generated on a BackgroundWorker and marks its entry in a shared
 * ReportServiceResponse list as done. The CallXtraReport methods fill a report's company header
 * parameters, construct a new ReportModel that starts generation, and add a tab only for
 * XtraReport output. The parent BaseControl is shared state: its IsLoading flag is set on entry
 * and cleared by whichever completion path runs, which also shows the success message.
 */
using DevExpress.DocumentServices.ServiceModel;
using DevExpress.DocumentServices.ServiceModel.Reports;
using DevExpress.XtraExport;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Printing;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Rpt.CommonRpt;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SysEnv = System.Environment;
using SysIO = System.IO;
using System.Windows;
using System.Windows.Controls;
using static BelmeRa.Model.Constants;
using DevExpress.Utils;
using AppControls;
using DevExpress.Xpf.Bars;

namespace BelmeRa.Report.Controls
{
    /// <summary>
    /// Interaction logic for ReportModel.xaml
    /// </summary>
    public partial class ReportModel : BaseControl, IBaseControl
    {
        /// <summary>
        /// Prefix joined with " Report" to form the tab name built by ReportTabHeader.
        /// </summary>
        private string mReportTabHeader;
        private bool mIsContentTabsVisibilityChanged;
        public bool isReportDirect;
        /// <summary>
        /// Holds the current confirmation handler so the lambda can detach itself from
        /// MyMessageHelper.Closed by reference when the dialog closes.
        /// </summary>
        private EventHandler DialogHandler;

        #region Constructor

        /// <summary>
        /// Creates the control without calling InitializeComponent, so its XAML content, including
        /// DocView, is not loaded.
        /// </summary>
        public ReportModel()
        {

        }

        /// <summary>
        /// Starts generation as soon as the control is built, choosing a path by reportTypeName.
        /// vServiceResponse is the shared batch list whose Status flags decide when the last
        /// background report has finished. mEmailSC supplies mail settings, and multidigital equal
        /// to "Y" selects the alternate status-marking loop.
        /// </summary>
        public ReportModel(DevExpress.XtraReports.UI.XtraReport vXtraReport, ReportOutputType reportTypeName, Object vDataSource, BaseControl vCurrParent ,List<ReportServiceResponse> vServiceResponse=null, EmailSC mEmailSC=null,string multidigital=null)
        {
            InitializeComponent();
            try
            {
                // In the XAML designer there is no report or parent, so the constructor stops
                // after InitializeComponent.
                if (this.IsInDesignTool())
                {
                    return;
                }
                this.ReportType = reportTypeName;
                this.mReport = vXtraReport;
                this.CurrParent = vCurrParent;
                mResponses = vServiceResponse;
                // Set before any branch so the parent shows loading while generation runs; each
                // branch decides on its own completion path when to clear it.
                CurrParent.IsLoading = true;
                if (reportTypeName == ReportOutputType.XtraReport)
                {
                    // The data source is assigned before CreateDocument, so the pages are built
                    // from this data.
                    this.mReport.DataSource = vDataSource;
                    DocView.DocumentSource = this.mReport;
                    layoutItemCaption.Caption = reportTypeName;
                    // Loading stays on until the report is printed; ReportModel_AfterPrint clears
                    // it and then detaches itself.
                    this.mReport.AfterPrint += ReportModel_AfterPrint;
                    // CreateDocument(true) builds pages in the background, so the constructor
                    // returns while pages are still being generated.
                    this.mReport.CreateDocument(true);
                }
                else if (reportTypeName == ReportOutputType.Mail)
                {
                    CurrParent.IsLoading = true;
                    this.mReport.DataSource = vDataSource;
                    DocView.DocumentSource = this.mReport;
                    // Builds pages synchronously, so the printing system holds the whole document
                    // before the email export is configured.
                    this.mReport.CreateDocument(false);
                    if (mEmailSC != null)
                    {
                        // A PrintTool over the report's printing system supplies the preview form
                        // whose PrintControl executes the Email command.
                        var printTool = new PrintTool(this.mReport.PrintingSystem);
                        var options = this.mReport.PrintingSystem.ExportOptions;
                        // The export writes the attachment under BaseDirectory\Upload\TempFiles\
                        // as mEmailSC.EmailAttachment. It shows no options dialog and takes no
                        // follow-up action, so the email command runs without asking for a path.
                        options.PrintPreview.ActionAfterExport = DevExpress.XtraPrinting.ActionAfterExport.None;
                        options.PrintPreview.DefaultDirectory = string.Format(@"{0}Upload\TempFiles\", AppDomain.CurrentDomain.BaseDirectory);
                        options.PrintPreview.DefaultFileName = mEmailSC.EmailAttachment;
                        options.PrintPreview.SaveMode = DevExpress.XtraPrinting.SaveMode.UsingDefaultPath;
                        options.PrintPreview.ShowOptionsBeforeExport = false;
                        options.Email.RecipientAddress = mEmailSC.EmailAddressTo;
                        options.Email.Subject = mEmailSC.EmailSubject;
                        // Queued on the dispatcher, so the Email command runs after the
                        // constructor returns and the current UI work has finished.
                        this.Dispatcher.BeginInvoke(() =>
                        {
                            ((DevExpress.XtraPrinting.Control.PrintControl)printTool.PreviewForm.PrintControl).ExecCommand(PrintingSystemCommand.Email, new object[0]);
                        });
                    }

                    // Loading is cleared and success is shown right after the command is queued,
                    // before the email command itself has run.
                    this.CurrParent.IsLoading = false;
                    ShowInformation(string.Format("{0} Received Successfully", ReportType));
                }
                else
                {
                    // Other output types generate off the UI thread. DoWork only builds the
                    // document; all status and UI work happens in RunWorkerCompleted, which
                    // BackgroundWorker raises on the dispatcher thread that started it.
                    CurrParent.IsLoading = true;
                    var worker = new BackgroundWorker();
                    mReport.DataSource = vDataSource;
                    DocView.DocumentSource = mReport;
                    worker.RunWorkerCompleted += (sender, e) =>
                    {
                        // ContentDisposition carries the file name the Call methods set, and it
                        // identifies which response entry this report belongs to. Example: if it
                        // holds "A.pdf" and the list has A.pdf and B.pdf, only A.pdf's Status
                        // becomes true here.
                        var clientesId = Convert.ToString(this.mReport.Parameters["ContentDisposition"]?.Value);
                        // Without a response list or that parameter, the report is treated as a
                        // single job and completes at once in the else branch.
                        if (vServiceResponse != null && this.mReport.Parameters["ContentDisposition"] != null)
                        {
                            // The default path marks the first entry whose FileName matches. If
                            // none matches, nothing is marked and this report cannot complete the
                            // batch.
                            if (multidigital != "Y")
                            {
                                var updated = vServiceResponse.Where(x => x.FileName == clientesId).FirstOrDefault();
                                if (updated != null)
                                {
                                    updated.Status = true;
                                }
                            }
                            else 
                            {
                                // Indexing [0] requires at least one entry with that name, or it
                                // throws. The loop then marks the first entry with that name, and
                                // setting i to l ends it after one hit, so duplicate names wait
                                // for their own reports.
                                var filename = vServiceResponse.Where(x => x.FileName == clientesId).ToList()[0].FileName;
                                for (int i = 0, l = vServiceResponse.Count; i < l; i++)
                                {
                                    if (filename == vServiceResponse[i].FileName)
                                    {
                                        vServiceResponse[i].Status = true;
                                        i = l;
                                    }
                                }
                            }

                            // Only the report that finds every entry true clears loading, reports
                            // success and releases itself; the others stop here. Example: with
                            // three responses, whichever completes last sees all three true.
                            if (vServiceResponse.All(x => x.Status == true))
                            {
                                CurrParent.IsLoading = false;
                                CurrParent.ShowInformation(string.Format("{0} Received Successfully", ReportType));
                                // This is the class's own Dispose, which nulls the parent, DocView
                                // and report. CurrParent must be used before it, because the field
                                // is null afterwards.
                                Dispose();
                                // Forces a full blocking collection of all generations once the
                                // references to the document have been dropped.
                                GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
                            }
                        }
                        else
                        {
                            CurrParent.IsLoading = false;
                            CurrParent.ShowInformation(string.Format("{0} Received Successfully", ReportType));
                            Dispose();
                            GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
                        }
                    };
                    worker.DoWork += (sender, e) =>
                    {
                        // Runs on a thread-pool thread; CreateDocument(false) builds every page
                        // within that thread before the completed event fires.
                        this.mReport.CreateDocument(false);
                    };
                    worker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
        #region Propoerties

        /// <summary>
        /// Dependency properties let the preview models and query parameters be bound from XAML.
        /// All three use default metadata, with a null default and no change callback.
        /// </summary>
        public static readonly DependencyProperty PreviewModelProperty =
            DependencyProperty.Register("PreviewModel", typeof(ReportServicePreviewModel), typeof(ReportModel),
                                        new PropertyMetadata());

        public static readonly DependencyProperty XtraPreviewModelProperty =
            DependencyProperty.Register("XtraPreviewModel", typeof(XtraReportPreviewModel), typeof(ReportModel),
                                        new PropertyMetadata());
        public static readonly DependencyProperty QueryParametersProperty =
            DependencyProperty.Register("QueryParameters", typeof(object), typeof(ReportModel), new PropertyMetadata());

        /// <summary>
        /// The report being generated. It is shared by the constructor, the AfterPrint handler and
        /// Dispose, which sets it to null.
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport mReport;
        private XtraReportPreviewModel vXtraPreviewModel;
        private BackgroundWorker vBackWorker;
        /// <summary>
        /// Holds the same list passed as vServiceResponse; the completion lambda uses the captured
        /// parameter, not this field.
        /// </summary>
        List<ReportServiceResponse> mResponses;
        byte[] vSerializedParameters;
        List<ReportServiceResponse> vrepsonse;
        ReportOutputType vreporttype;

        /// <summary>
        /// to hold the serialized parameters used to generate the loaded report
        /// </summary>
        public byte[] SerializedParameters
        {
            get { return vSerializedParameters; }
            set { vSerializedParameters = value; }
        }

        public List<ReportServiceResponse> ReportResponse
        {
            get { return vrepsonse; }
            set { vrepsonse = value; }
        }

        public ReportOutputType ReportType
        {
            get { return vreporttype; }
            set { vreporttype = value; }
        }

        /// <summary>
        /// Report parameters available after the report is loaded.
        /// </summary>
        public IParameterContainer Parameters
        {
            // Requires PreviewModel to be set; otherwise this access fails with a
            // NullReferenceException.
            get { return PreviewModel.Parameters; }
        }

        /// <summary>
        /// Document preview model holding document source and its settings.
        /// Commonly used to call additional methods
        /// </summary>
        public IDocumentPreviewModel DocumentPreviewModel
        {
            // Returns the same object as PreviewModel, exposed through its interface.
            get { return PreviewModel; }
        }

        public ReportServicePreviewModel PreviewModel
        {
            get { return (ReportServicePreviewModel)GetValue(PreviewModelProperty); }
            set { SetValue(PreviewModelProperty, value); }
        }

        public XtraReportPreviewModel XtraPreviewModel
        {
            get { return (XtraReportPreviewModel)GetValue(XtraPreviewModelProperty); }
            set { SetValue(XtraPreviewModelProperty, value); }
        }

        public object QueryParameters
        {
            get { return GetValue(QueryParametersProperty); }
            set { SetValue(QueryParametersProperty, value); }
        }


        public MyReportTabHeader ReportTabHeader
        {
            get
            {
                // Creates a new header object on every read, pairing the tab name with the current
                // PreviewModel. Example: mReportTabHeader "Sales" gives the name "Sales Report".
                var vTab = new MyReportTabHeader()
                {
                    TabName = mReportTabHeader + " Report",
                    ReportPreviewModel = PreviewModel,
                };
                return vTab;
            }
        }

        /// <summary>
        /// Backing field that Dispose clears, after which CurrParent returns null.
        /// </summary>
        BaseControl vBaseCnt;
        public BaseControl CurrParent
        {
            get { return vBaseCnt; }
            set { vBaseCnt = value; }
        }
        public delegate void DownloadCompleted();
        public event DownloadCompleted DownloadFileCompleted;

        public enum ReportModelContentTabs
        {
            Preview,
            Designer,
        }
        #endregion
        #region Print Preview
        /// <summary>
        /// Raised by the report after printing. It clears both loading flags, reports success, and
        /// unsubscribes so a later print does not repeat the message.
        /// </summary>
        void ReportModel_AfterPrint(object sender, EventArgs e)
        {
            this.IsLoading = this.CurrParent.IsLoading = false;
            ShowInformation(string.Format("{0} Received Successfully", ReportType));
            mReport.AfterPrint -= ReportModel_AfterPrint;
        }

        //Report Print
        void vXtraReportPreviewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Each block reacts only to IsCreating changes, and only once generation is finished:
            // progress at 100, the progress bar hidden, and IsCreating false. The blocks differ by
            // output type in which control shows the message and in when the model is disposed.
            if (e.PropertyName == "IsCreating")
            {
                if (ReportType == ReportOutputType.XtraReport)
                {
                    if ((((XtraReportPreviewModel)sender).ProgressValue == 100))
                    {
                        if (!(((XtraReportPreviewModel)sender).ProgressVisibility))
                        {
                            if (!(((XtraReportPreviewModel)sender).IsCreating))
                            {
                                this.IsLoading = this.CurrParent.IsLoading = false;
                                ShowInformation(string.Format("{0} Received Successfully", ReportType));
                                ((XtraReportPreviewModel)sender).Dispose();
                            }
                        }
                    }
                }
            }

            if (e.PropertyName == "IsCreating")
            {
                // Direct output reports success through CurrParent rather than this control.
                if (ReportType == ReportOutputType.Direct)
                {
                    if ((((XtraReportPreviewModel)sender).ProgressValue == 100))
                    {
                        if (!(((XtraReportPreviewModel)sender).ProgressVisibility))
                        {
                            if (!(((XtraReportPreviewModel)sender).IsCreating))
                            {
                                this.IsLoading = this.CurrParent.IsLoading = false;
                                CurrParent.ShowInformation(string.Format("{0} Received Successfully", ReportType));
                                ((XtraReportPreviewModel)sender).Dispose();
                            }
                        }
                    }
                }
            }

            if (e.PropertyName == "IsCreating")
            {
                // Export disposes the model before it clears loading and reports success on the
                // parent.
                if (ReportType == ReportOutputType.Export)
                {
                    if ((((XtraReportPreviewModel)sender).ProgressValue == 100))
                    {
                        if (!(((XtraReportPreviewModel)sender).ProgressVisibility))
                        {
                            if (!(((XtraReportPreviewModel)sender).IsCreating))
                            {
                                ((XtraReportPreviewModel)sender).Dispose();
                                CurrParent.IsLoading = false;
                                CurrParent.ShowInformation(string.Format("{0} Received Successfully", ReportType));
                            }
                        }
                    }
                }
            }

            //Report Mail
            if (e.PropertyName == "IsCreating" && ReportType == ReportOutputType.Mail)
            {
                // Mail completion shows an email-specific message on the parent instead of the
                // generic success text.
                if ((((XtraReportPreviewModel)sender).ProgressValue == 100))
                {
                    if (!(((XtraReportPreviewModel)sender).ProgressVisibility))
                    {
                        if (!(((XtraReportPreviewModel)sender).IsCreating))
                        {
                            ((XtraReportPreviewModel)sender).Dispose();
                            CurrParent.IsLoading = false;
                            this.CurrParent.IsLoading = false;
                            this.CurrParent.ShowInformation("Report(s) Sent through email Successfully");
                        }
                    }
                }
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Continuously generate the report
        /// </summary>
        public void CreateDocument()
        {
            // Delegates to PreviewModel, so that property must be set first.
            PreviewModel.CreateDocument();
        }

        #region To Display Confirmation for Downloading
        /// <summary>
        /// Asks the user to confirm a PDF download. The handler runs when MyMessageHelper closes
        /// and detaches itself first, so a later close of any dialog does not run it again. It
        /// downloads only when DialogResult is true.
        /// </summary>
        private void DisplayConfirmationForDownload(string _fileName)
        {
            DialogHandler = (s, d) =>
            {
                MyMessageHelper.Closed -= DialogHandler;
                DialogHandler = null;

                // GetValueOrDefault treats a null result, such as a dialog closed without a
                // choice, as No.
                if (MyMessageHelper.DialogResult.GetValueOrDefault())
                {
                    IsLoading = true;
                    DownloadEngine vEngine = new DownloadEngine();
                    // Download completion is routed to MyMessageHelper_Closed1, which clears the
                    // parent's loading flag.
                    vEngine.DownloadFileCompleted += MyMessageHelper_Closed1;
                    // OnDialogClosed decides whether to go ahead. When it returns false, no
                    // download starts and the parent's loading flag is cleared here instead.
                    if (vEngine.OnDialogClosed(_fileName))
                    {
                        vEngine.DownloadFile(_fileName);
                    }
                    else
                    {
                        CurrParent.IsLoading = false;
                    }
                }
                else
                {
                    CurrParent.IsLoading = false;
                }
            };

            // Subscribed before the dialog is shown, so its close cannot be missed.
            MyMessageHelper.Closed += DialogHandler;
            MyMessageHelper.ShowConfirmation("Do you want to download the PDF file?");
        }
        #endregion
        /// <summary>
        /// Runs the same confirm-then-download flow as DisplayConfirmationForDownload, with the
        /// file name supplied by the caller.
        /// </summary>
        public void DownloadDigitalFile(string vFileName)
        {
            DialogHandler = (s, d) =>
            {
                MyMessageHelper.Closed -= DialogHandler;
                DialogHandler = null;

                if (MyMessageHelper.DialogResult.GetValueOrDefault())
                {
                    IsLoading = true;
                    DownloadEngine vEngine = new DownloadEngine();
                    vEngine.DownloadFileCompleted += MyMessageHelper_Closed1;
                    if (vEngine.OnDialogClosed(vFileName))
                    {
                        vEngine.DownloadFile(vFileName);
                    }
                    else
                    {
                        CurrParent.IsLoading = false;
                    }
                }
                else
                {
                    CurrParent.IsLoading = false;
                }
            };

            MyMessageHelper.Closed += DialogHandler;
            MyMessageHelper.ShowConfirmation("Do you want to download the PDF file?");
        }
        #region Clientlist
        /// <summary>
        /// Fills the company header and run parameters of an RptClientList and hands it to a new
        /// ReportModel whose constructor starts generation. Only XtraReport output gets a preview
        /// tab; other outputs finish in the background.
        /// </summary>
        public void CallXtraReportClientlist(List<ReportClientListSC> mlistclientlistholding, string FilePath, string vFileName, object ParamSC, CompanySC _CompanyDetails, BaseControl vCurrParent, List<ReportServiceResponse> vServiceResponse, string mReportName, string mHead)
        {
            var mReportClientList = new RptClientList();
            // ParamSC must be a ReportBaseSC, or the cast throws InvalidCastException.
            ReportBaseSC mParameter = (ReportBaseSC)ParamSC;
            this.CurrParent = vCurrParent;

            // The company fields are trimmed or upper-cased directly, so each used here must be
            // non-null.
            mReportClientList.Parameters["CCompanyName"].Value = _CompanyDetails.CCOMPANYNAME.ToUpper();
            mReportClientList.Parameters["CAddress1"].Value = _CompanyDetails.CADDRESS1.Trim();
            mReportClientList.Parameters["CAddress2"].Value = _CompanyDetails.CADDRESS2;
            mReportClientList.Parameters["CAddress3"].Value = _CompanyDetails.CADDRESS3;
            mReportClientList.Parameters["CCityStatePin"].Value = _CompanyDetails.CCOMPANYCITYSTATEPIN;
            // Joins only the non-blank contacts, each followed by a space. Example: telephone
            // "123" and fax "456", with a blank email and website, give "Tel : 123 Fax : 456 ".
            mReportClientList.Parameters["CTeleFax"].Value = (_CompanyDetails.CTELEPHONE.Trim() != "" ? "Tel : " + _CompanyDetails.CTELEPHONE.Trim() + " " : "") + (_CompanyDetails.CFAX.Trim() != "" ? "Fax : " + _CompanyDetails.CFAX.Trim() + " " : "") + (_CompanyDetails.CEMAIL.Trim() != "" ? "E-Mail : " + _CompanyDetails.CEMAIL.Trim() + " " : "") + (_CompanyDetails.CWEBSITE.Trim() != "" ? "Website : " + _CompanyDetails.CWEBSITE.Trim() + " " : "");
            // The PAN and CIN segments appear only when non-blank and each ends with " | ". The
            // registration number is always included. It is followed by the date unless the date
            // formats as empty or as 01/Jan/1900, which the code treats as no date.
            mReportClientList.Parameters["CIECode"].Value = (_CompanyDetails.CITPANNUMBER.Trim() != "" ? "PAN : " + _CompanyDetails.CITPANNUMBER.Trim() + " | " : "") + (_CompanyDetails.CCIN.Trim() != "" ? "CIN : " + _CompanyDetails.CCIN.Trim() + " | " : "") + "ST.RGN.NO:" + _CompanyDetails.CSTREGNUMBER.Trim() + " " + (_CompanyDetails.DSTREGDDATE.Date.GetString().Trim() != string.Empty && _CompanyDetails.DSTREGDDATE.Date.GetString().Trim() != "01/Jan/1900" ? ", Dt." + _CompanyDetails.DSTREGDDATE.Date.GetString().Trim() : string.Empty);
            mReportClientList.Parameters["CSTRegNo"].Value = (_CompanyDetails.DSTREGDDATE.Date.GetString().Trim() != string.Empty && _CompanyDetails.DSTREGDDATE.Date.GetString().Trim() != "01/Jan/1900" ? "Dt." + _CompanyDetails.DSTREGDDATE.Date.GetString().Trim() : string.Empty);
            // A blank pre-printed setting defaults to "N".
            mReportClientList.Parameters["CPrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
            mReportClientList.Parameters["NReportTop"].Value = Company.Parameters.NReportTop;
            mReportClientList.Parameters["IsPrintDateNull"].Value = Company.Parameters.CPrintRunDate == "Y" ? true : false;
            mReportClientList.Parameters["reportHead"].Value = mHead.Trim();
            mReportClientList.Parameters["FilePath"].Value = FilePath;
            // The new ReportModel's completion handler matches this value against FileName in
            // vServiceResponse to mark this report as done.
            mReportClientList.Parameters["ContentDisposition"].Value = vFileName;
            mReportClientList.Parameters["ToProccess"].Value = Convert.ToString(mParameter.REPORTOUTPUTTYPE);
            // The constructor starts generation immediately. For non-XtraReport types no tab holds
            // the instance, and it calls its own Dispose once the whole batch is complete.
            ReportModel vXtraDoc = new ReportModel(mReportClientList, mParameter.REPORTOUTPUTTYPE, mlistclientlistholding, CurrParent, vServiceResponse);
            if (mParameter.REPORTOUTPUTTYPE == ReportOutputType.XtraReport)
            {
                var vItem = CurrParent.AddTabItem(vXtraDoc, "Client List");
            }
        }
        #endregion
        #region RTA List
        public void CallXtraReportRTAlist(List<ReportRTAListSC> mRtalist, string FilePath, string vFileName, object ParamSC, CompanySC _CompanyDetails, BaseControl vCurrParent, List<ReportServiceResponse> vServiceResponse, ReportOutputType mReportOutputType,string vHead)
        {
            // Uses the same header setup as CallXtraReportClientlist for an RTAList report,
            // without CPrePrinted and NReportTop. FilePath is passed as PrCompanyWithCode, and
            // vFileName as both ContentDisposition and PrFileName.
            var mrtalistrpt = new RTAList();
            ReportBaseSC mParameter = (ReportBaseSC)ParamSC;
            this.CurrParent = vCurrParent;
            mrtalistrpt.Parameters["CCompanyName"].Value = _CompanyDetails.CCOMPANYNAME.ToUpper();
            mrtalistrpt.Parameters["CAddress1"].Value = _CompanyDetails.CADDRESS1.Trim();
            mrtalistrpt.Parameters["CAddress2"].Value = _CompanyDetails.CADDRESS2;
            mrtalistrpt.Parameters["CAddress3"].Value = _CompanyDetails.CADDRESS3;
            mrtalistrpt.Parameters["CCityStatePin"].Value = _CompanyDetails.CCOMPANYCITYSTATEPIN;
            mrtalistrpt.Parameters["CTeleFax"].Value = (_CompanyDetails.CTELEPHONE.Trim() != "" ? "Tel : " + _CompanyDetails.CTELEPHONE.Trim() + " " : "") + (_CompanyDetails.CFAX.Trim() != "" ? "Fax : " + _CompanyDetails.CFAX.Trim() + " " : "") + (_CompanyDetails.CEMAIL.Trim() != "" ? "E-Mail : " + _CompanyDetails.CEMAIL.Trim() + " " : "") + (_CompanyDetails.CWEBSITE.Trim() != "" ? "Website : " + _CompanyDetails.CWEBSITE.Trim() + " " : "");
            mrtalistrpt.Parameters["CIECode"].Value = (_CompanyDetails.CITPANNUMBER.Trim() != "" ? "PAN : " + _CompanyDetails.CITPANNUMBER.Trim() + " | " : "") + (_CompanyDetails.CCIN.Trim() != "" ? "CIN : " + _CompanyDetails.CCIN.Trim() + " | " : "") + "ST.RGN.NO:" + _CompanyDetails.CSTREGNUMBER.Trim() + " " + (_CompanyDetails.DSTREGDDATE.Date.GetString().Trim() != string.Empty && _CompanyDetails.DSTREGDDATE.Date.GetString().Trim() != "01/Jan/1900" ? ", Dt." + _CompanyDetails.DSTREGDDATE.Date.GetString().Trim() : string.Empty);
            mrtalistrpt.Parameters["CSTRegNo"].Value = (_CompanyDetails.DSTREGDDATE.Date.GetString().Trim() != string.Empty && _CompanyDetails.DSTREGDDATE.Date.GetString().Trim() != "01/Jan/1900" ? "Dt." + _CompanyDetails.DSTREGDDATE.Date.GetString().Trim() : string.Empty);
            mrtalistrpt.Parameters["IsPrintDateNull"].Value = Company.Parameters.CPrintRunDate == "Y" ? true : false;
            mrtalistrpt.Parameters["reportHead"].Value = vHead;
            mrtalistrpt.Parameters["PrCompanyWithCode"].Value = FilePath;
            mrtalistrpt.Parameters["ContentDisposition"].Value = vFileName;
            mrtalistrpt.Parameters["PrFileName"].Value = vFileName;
            mrtalistrpt.Parameters["PrOutputType"].Value = Convert.ToString(mParameter.REPORTOUTPUTTYPE);
            // Generation here follows mReportOutputType, while the tab decision and the PrOutputType
            // parameter follow mParameter.REPORTOUTPUTTYPE.
            ReportModel vXtraDoc = new ReportModel(mrtalistrpt, mReportOutputType, mRtalist, CurrParent, vServiceResponse);

            if (mParameter.REPORTOUTPUTTYPE == ReportOutputType.XtraReport)
            {
                var vItem = CurrParent.AddTabItem(vXtraDoc, "RTA LIST");
            }
        }
        #endregion
        /// <summary>
        /// Handles generation faults. A fault with at most one level of inner exception is shown as
        /// information when its message contains the Warning marker, and as an error box otherwise.
        /// Deeper faults go to InnerExceptionOnReportCreationError. Handled is then set so the
        /// preview model treats the fault as dealt with.
        /// </summary>
        private void PreviewModel_CreateDocumentError(object sender, FaultEventArgs e)
        {
            var vError = e.Fault;
            if (vError.InnerException == null || vError.InnerException.InnerException == null)
            {
                // The marker text comes from the enum name "Warning". Example: the message
                // "WarningNo data" is shown as "No data". Loading is cleared only on this warning
                // path.
                if (vError.Message.Contains(Convert.ToString(ExceptionType.Warning)))
                {
                    var vMsg = vError.Message;
                    if (ReportType == ReportOutputType.Direct)
                    {
                        CurrParent.ShowInformation(vMsg.Replace(Convert.ToString(ExceptionType.Warning), ""));
                    }
                    else
                    {
                        ShowInformation(vMsg.Replace(Convert.ToString(ExceptionType.Warning), ""));
                    }
                    CurrParent.IsLoading = false;
                }
                else
                {
                    MyMessageBox vErrorMsg = MyMessageHelper.ShowError(vError.Message, Convert.ToString(vError), null);
                }
            }
            else if (vError.InnerException != null)
            {
                // Passes the outer fault itself, so the message shown is the outer one, not the
                // inner exception's.
                InnerExceptionOnReportCreationError(vError);
            }
            e.Handled = true;
        }

        /// <summary>
        /// Direct output shows the message on the parent in both branches. Only non-Direct output
        /// differs: Int32 overflow messages are shown as information and everything else goes
        /// through the service-error dialog.
        /// </summary>
        void InnerExceptionOnReportCreationError(Exception vExc)
        {
            if (vExc.Message.Contains("Value was either too large or too small for an Int32"))
            {
                if (ReportType == ReportOutputType.Direct)
                {
                    CurrParent.ShowInformation(vExc.Message);
                }
                else
                {
                    ShowInformation(vExc.Message);
                }
            }
            else
            {
                if (ReportType == ReportOutputType.Direct)
                {
                    CurrParent.ShowInformation(vExc.Message);
                }
                else
                {
                    MyMessageHelperEx.ShowServiceError(this, vExc, null);
                }
            }
        }
        /// <summary>
        /// Runs when a DownloadEngine raises DownloadFileCompleted. It clears the parent's loading
        /// flag and shows the no-records notice.
        /// </summary>
        void MyMessageHelper_Closed1()
        {
            CurrParent.IsLoading = false;
            CurrParent.ShowInformation("There are no records to display");
        }
        #endregion

        #region Dispose
        /// <summary>
        /// The IBaseControl members from here return null or do nothing: this control exposes no
        /// backstage, Excel parameters, CRUD operations or focus target.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Drops the references to the parent, the preview viewer and the report. Any later use of
        /// CurrParent, DocView or mReport on this instance sees null.
        /// </summary>
        public void Dispose()
        {
            vBaseCnt = null;
            DocView = null;
            mReport = null;
        }

        public string GetTitle()
        {
            // Returns a fixed title, whatever report is loaded.
            return "Report Considering Inspection Result";
        }

        public Operations GetCRUDControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {

        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return null; }
        }
        #endregion

    }
}
