/*
 * Hosts a DevExpress report inside an application tab, and fills two specific reports before
 * showing them. The constructor that takes a report binds the data, points both preview members at
 * the report and builds the document, but only when the output type is Preview. On that path the
 * parent stays in a loading state until the report's AfterPrint event clears it. The
 * CallXtraReport methods copy company details and global settings into named report parameters.
 * They then create a new viewer control for the finished report and add it as a tab on the parent
 * only for Preview output. Dispose drops the references the viewer holds.
 */
using AppControls;
using DevExpress.DocumentServices.ServiceModel;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Printing;
using DevExpress.XtraReports.UI;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Rpt.CommonRpt;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace BelmeRa.Report.Controls
{
    public partial class ReportModelNew : BaseControl, IBaseControl
    {
        private String ReportCaption;
        private Boolean FireAfterPrint;
        public Boolean isReportDirect = false;
        private EventHandler afterPrint = null;
        /// <summary>
        /// Report handed to the constructor; the AfterPrint handler detaches itself from it, and
        /// Dispose clears it.
        /// </summary>
        private XtraReport XtraReportFilter;
        /// <summary>
        /// Created in the constructor before the design-time check, so it exists even when the rest
        /// of setup is skipped.
        /// </summary>
        private DocumentPreviewControl PreviewModelprocess;
        BackgroundWorker backgroundWorker1 = null;
        /// <summary>
        /// Service responses passed to the constructor, kept exactly as given, which may be null.
        /// </summary>
        List<Model.Reports.ReportServiceResponse> ReportResponse1;
        #region ---------------------------      Properties     ------------------------------

        public byte[] SerializedParameters { get; set; }
        public List<Model.Reports.ReportServiceResponse> ReportResponse { get; set; }
        public Model.Reports.ReportOutputType ReportType { get; set; }
        public AppControls.BaseControl CurrParent { get; set; }

        public IParameterContainer Parameters { get; }
        #endregion ------------------------      End Properties      -----------------------------

        /// <summary>
        /// Only loads the markup, so no report, parent, output type or preview control is set on
        /// instances made this way.
        /// </summary>
        public ReportModelNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Beyond storing its arguments, only the Preview output type does any work here; other
        /// types keep the report, parent and responses but generate nothing. vDataSource is
        /// assigned to the report only on the Preview path, and mEmailSC is not read.
        /// </summary>
        public ReportModelNew(XtraReport vXtraReport, ReportOutputType reportTypeName,
                                object vDataSource, BaseControl vCurrParent,
                                List<ReportServiceResponse> vServiceResponse = null, EmailSC mEmailSC = null)
        {
            InitializeComponent();
            this.PreviewModelprocess = new DocumentPreviewControl();
            // Returns inside the designer before any argument is used, so design-time instances
            // carry no report or parent.
            if (this.IsInDesignTool()) return;

            this.ReportType = reportTypeName;
            this.XtraReportFilter = vXtraReport;
            this.CurrParent = vCurrParent;
            this.ReportResponse1 = vServiceResponse;
            if (reportTypeName == Model.Reports.ReportOutputType.Preview)
            {
                // The parent stays in the loading state until ReportModel_AfterPrint clears it. That
                // handler is only attached on this Preview path, so only this path sets the flag.
                this.CurrParent.IsLoading = true;
                // The data source must be in place before CreateDocument below, otherwise the
                // generated pages are built without these rows.
                this.XtraReportFilter.DataSource = vDataSource;

                // Both the preview control created above and the XtraPreviewModelprocess member
                // are pointed at the same report object.
                this.PreviewModelprocess.DocumentSource = vXtraReport;
                ((DevExpress.XtraReports.UI.XRControl)this.XtraReportFilter).AfterPrint += new System.EventHandler(this.ReportModel_AfterPrint);

                this.XtraPreviewModelprocess.DocumentSource = vXtraReport;
                this.XtraPreviewModelprocess.ShowPageMargins = false;
                // CreateDocument builds the pages, after which the AfterPrint handler attached
                // above runs and ends the loading state.
                vXtraReport.CreateDocument();
            }
        }

        #region Report Print


        /// <summary>
        /// Both properties are registered with null defaults, and the constructor never sets them,
        /// so they stay null until something assigns them.
        /// </summary>
        public static readonly DependencyProperty PreviewModelProperty =
            DependencyProperty.Register("PreviewModel", typeof(DocumentPreviewControl), typeof(ReportModelNew), new PropertyMetadata(null));
        public static readonly DependencyProperty XtraPreviewModelProperty =
            DependencyProperty.Register("XtraPreviewModel", typeof(DocumentPreviewWindow), typeof(ReportModelNew), new PropertyMetadata(null));
        public DocumentPreviewControl PreviewModel
        {
            get
            {
                return (DocumentPreviewControl)this.GetValue(ReportModelNew.PreviewModelProperty);
            }

            set
            {
                this.SetValue(ReportModelNew.PreviewModelProperty, value);
            }
        }
        public DocumentPreviewWindow XtraPreviewModel
        {
            get
            {
                return (DocumentPreviewWindow)this.GetValue(ReportModelNew.XtraPreviewModelProperty);
            }

            set
            {
                this.SetValue(ReportModelNew.XtraPreviewModelProperty, value);
            }
        }
        /// <summary>
        /// Resets the loading flags on this control and the parent, then reports success using the
        /// output type name, for example "Preview - Report Has Been Generated Successfully". It
        /// then detaches itself. Removing a freshly built delegate works because delegates compare
        /// equal by target and method, so creating the same report's document again does not repeat
        /// the message.
        /// </summary>
        private void ReportModel_AfterPrint(Object sender, EventArgs e)
        {
            this.IsLoading = this.CurrParent.IsLoading = false;
            ShowInformation(string.Format("{0} - Report Has Been Generated Successfully", this.ReportType));
            ((DevExpress.XtraReports.UI.XRControl)this.XtraReportFilter).AfterPrint -= new System.EventHandler(this.ReportModel_AfterPrint);
        }
        #endregion Report Print

        /// <summary>
        /// Builds a new header object on every read. The tab name is ReportCaption followed by
        /// ".rpt*", and the header points at the PreviewModel dependency property rather than at
        /// the preview control the constructor creates.
        /// </summary>
        public MyReportTabHeaderNew ReportTabHeaderNew
        {
            get
            {
                return new MyReportTabHeaderNew() { TabName = ReportCaption + ".rpt*", ReportViewWindow = this.PreviewModel };
            }
        }
        #region FillReport
        /// <summary>
        /// Fills an RptClientList report from the company record and shared Company.Parameters
        /// settings, then hands it to a new viewer. ParamSC must be a ReportBaseSC, because its
        /// output type is read through a cast and any other type throws InvalidCastException.
        /// mReportName is not read.
        /// </summary>
        public void CallXtraReportClientlist(List<ReportClientListSC> mlistclientlistholding, string FilePath, string vFileName, object ParamSC,
                                             CompanySC _CompanyDetails, BaseControl vCurrParent, List<ReportServiceResponse> vServiceResponse, string mReportName, string mHead)
        {
            // This local shadows the XtraReportFilter field, so the current instance's field is
            // left unchanged; the report reaches the new viewer only through its constructor.
            RptClientList XtraReportFilter = new RptClientList();

            Object paramsc = ParamSC;
            // Set first so that the new viewer below is given the same parent and the tab is added
            // to it.
            this.CurrParent = vCurrParent;

            // The company name is upper-cased and the first address line trimmed, while the
            // remaining address lines are passed as stored.
            XtraReportFilter.Parameters["Company"].Value = _CompanyDetails.CCOMPANYNAME.ToUpper();
            XtraReportFilter.Parameters["CompanyAdd1"].Value = _CompanyDetails.CADDRESS1.Trim();
            XtraReportFilter.Parameters["CompanyAdd2"].Value = _CompanyDetails.CADDRESS2;
            XtraReportFilter.Parameters["CompanyAdd3"].Value = _CompanyDetails.CADDRESS3;
            XtraReportFilter.Parameters["CompanyAdd4"].Value = _CompanyDetails.CCOMPANYCITYSTATEPIN;
            // Each contact field is included only when it is non-blank after trimming, with its
            // label in front and two trailing spaces. With telephone 11, fax 22 and email and
            // website blank, the value is "Tel : 11  Fax : 22  ".
            XtraReportFilter.Parameters["CompanyAdd5"].Value =

                (_CompanyDetails.CTELEPHONE.Trim() != "" ? "Tel : " + _CompanyDetails.CTELEPHONE.Trim() + "  " : "") +

                (_CompanyDetails.CFAX.Trim() != "" ? "Fax : " + _CompanyDetails.CFAX.Trim() + "  " : "") +

                (_CompanyDetails.CEMAIL.Trim() != "" ? "Email : " + _CompanyDetails.CEMAIL.Trim() + "  " : "") +

                (_CompanyDetails.CWEBSITE.Trim() != "" ? "Website : " + _CompanyDetails.CWEBSITE.Trim() + "  " : "");

            // The "| " separator and the trimmed registration number are always present. PAN and
            // CIN appear only when non-blank, and the registration date is appended after " - "
            // unless its formatted text is empty or equals the placeholder string compared here.
            // With everything else blank and registration number R1, the result is "| R1  ".
            XtraReportFilter.Parameters["CompanyBSRCode"].Value = (_CompanyDetails.CITPANNUMBER.Trim() != "" ? "IT Pan No : " + _CompanyDetails.CITPANNUMBER.Trim() + "    " : "") +
                                                                    (_CompanyDetails.CCIN.Trim() != "" ? "Com. Reg. No: " + _CompanyDetails.CCIN.Trim() + "    " : "") + "| " +
                                                                    _CompanyDetails.CSTREGNUMBER.Trim() + "  " +
                                                                    (_CompanyDetails.DSTREGDDATE.Date.GetString().Trim() != string.Empty && _CompanyDetails.DSTREGDDATE.Date.GetString().Trim() != "01-Jan-1900" ? " - " + _CompanyDetails.DSTREGDDATE.Date.GetString().Trim() : string.Empty);
            // Applies the same date test, so an empty or placeholder date gives an empty string
            // instead of a labelled date.
            XtraReportFilter.Parameters["CompanyRegDate"].Value = (_CompanyDetails.DSTREGDDATE.Date.GetString().Trim() != string.Empty
                                                                    && _CompanyDetails.DSTREGDDATE.Date.GetString().Trim() != "01-Jan-1900"
                                                                        ? "Reg. Date : " + _CompanyDetails.DSTREGDDATE.Date.GetString().Trim() : string.Empty);
            // A blank or whitespace pre-printed setting falls back to "1".
            XtraReportFilter.Parameters["CVoucherBase"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "1" : Company.Parameters.CPrePrinted;


            XtraReportFilter.Parameters["NReportTop"].Value = Company.Parameters.NReportTop;
            // Only an exact "Y" turns on run-date printing; any other value, including a lowercase
            // "y", gives false.
            XtraReportFilter.Parameters["CPrintDate"].Value = Company.Parameters.CPrintRunDate == "Y" ? true : false;
            XtraReportFilter.Parameters["CHead"].Value = mHead.Trim();

            XtraReportFilter.Parameters["CFilePath"].Value = FilePath;
            XtraReportFilter.Parameters["CFile"].Value = vFileName;
            // The output type reaches the report as the text of its enum name.
            XtraReportFilter.Parameters["ReportOutputType"].Value = Convert.ToString(((ReportBaseSC)paramsc).REPORTOUTPUTTYPE);


            // For Preview output the new viewer builds the document during construction; for other
            // types it only stores the report.
            ReportModelNew ReportModelNew = new ReportModelNew(XtraReportFilter, ((ReportBaseSC)paramsc).REPORTOUTPUTTYPE,
                                         mlistclientlistholding, this.CurrParent, vServiceResponse);
            // Only Preview output gets a tab, and the returned tab item is not used further.
            if (((ReportBaseSC)paramsc).REPORTOUTPUTTYPE == ReportOutputType.Preview)
            {
                DXTabItem _DXTabItem = this.CurrParent.AddTabItem(ReportModelNew, "Client List");
            }
        }

        /// <summary>
        /// Follows the same flow for an RTAList report with a smaller parameter set. It sets no
        /// CVoucherBase or NReportTop, leaves CHead untrimmed, and sends the path, file name and
        /// output type to PrCompanyWithCode, PrFileName and PrOutputType.
        /// </summary>
        public void CallXtraReportRTAlist(List<ReportRTAListSC> mRtalist, string FilePath, string vFileName, object ParamSC,
                                              CompanySC _CompanyDetails, BaseControl vCurrParent,
                                              List<ReportServiceResponse> vServiceResponse, ReportOutputType mReportOutputType, string vHead)
        {
            RTAList XtraReportFilter = new RTAList();

            Object paramsc = ParamSC;
            this.CurrParent = vCurrParent;

            XtraReportFilter.Parameters["Company"].Value = _CompanyDetails.CCOMPANYNAME.ToUpper();
            XtraReportFilter.Parameters["CompanyAdd1"].Value = _CompanyDetails.CADDRESS1.Trim();
            XtraReportFilter.Parameters["CompanyAdd2"].Value = _CompanyDetails.CADDRESS2;
            XtraReportFilter.Parameters["CompanyAdd3"].Value = _CompanyDetails.CADDRESS3;
            XtraReportFilter.Parameters["CompanyAdd4"].Value = _CompanyDetails.CCOMPANYCITYSTATEPIN;
            XtraReportFilter.Parameters["CompanyAdd5"].Value =

                (_CompanyDetails.CTELEPHONE.Trim() != "" ? "Tel : " + _CompanyDetails.CTELEPHONE.Trim() + "  " : "") +

                (_CompanyDetails.CFAX.Trim() != "" ? "Fax : " + _CompanyDetails.CFAX.Trim() + "  " : "") +

                (_CompanyDetails.CEMAIL.Trim() != "" ? "Email : " + _CompanyDetails.CEMAIL.Trim() + "  " : "") +

                (_CompanyDetails.CWEBSITE.Trim() != "" ? "Website : " + _CompanyDetails.CWEBSITE.Trim() + "  " : "");

            XtraReportFilter.Parameters["CompanyBSRCode"].Value = (_CompanyDetails.CITPANNUMBER.Trim() != "" ? "IT Pan No : " + _CompanyDetails.CITPANNUMBER.Trim() + "    " : "") +
                                                                    (_CompanyDetails.CCIN.Trim() != "" ? "Com. Reg. No: " + _CompanyDetails.CCIN.Trim() + "    " : "") + "| " +
                                                                    _CompanyDetails.CSTREGNUMBER.Trim() + "  " +
                                                                    (_CompanyDetails.DSTREGDDATE.Date.GetString().Trim() != string.Empty && _CompanyDetails.DSTREGDDATE.Date.GetString().Trim() != "01-Jan-1900" ? " - " + _CompanyDetails.DSTREGDDATE.Date.GetString().Trim() : string.Empty);

            XtraReportFilter.Parameters["CompanyRegDate"].Value = (_CompanyDetails.DSTREGDDATE.Date.GetString().Trim() != string.Empty
                                                                    && _CompanyDetails.DSTREGDDATE.Date.GetString().Trim() != "01-Jan-1900"
                                                                        ? "Reg. Date : " + _CompanyDetails.DSTREGDDATE.Date.GetString().Trim() : string.Empty);


            XtraReportFilter.Parameters["CPrintDate"].Value = Company.Parameters.CPrintRunDate == "Y" ? true : false;

            XtraReportFilter.Parameters["CHead"].Value = vHead;

            XtraReportFilter.Parameters["PrCompanyWithCode"].Value = FilePath;
            XtraReportFilter.Parameters["PrFileName"].Value = vFileName;
            XtraReportFilter.Parameters["PrOutputType"].Value = Convert.ToString(((ReportBaseSC)paramsc).REPORTOUTPUTTYPE);


            // The viewer here is a ReportModel rather than a ReportModelNew, and its constructor
            // receives mReportOutputType, while the tab decision below reads the output type from
            // ParamSC.
            var ReportModelNew = new ReportModel(XtraReportFilter, mReportOutputType,
                                         mRtalist, this.CurrParent, vServiceResponse, null, null);
            if (((ReportBaseSC)paramsc).REPORTOUTPUTTYPE == ReportOutputType.Preview)
            {
                DXTabItem _DXTabItem = this.CurrParent.AddTabItem(ReportModelNew, "RTA List");
            }
        }
        #endregion FillReport


        #region IBaseControl Members

        /// <summary>
        /// Returns null: this viewer supplies no backstage control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Returns null, so this viewer offers no Excel parameters.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Clears the preview control's document source before dropping the control, so it stops
        /// referencing the report; the parent reference is released first.
        /// </summary>
        public void Dispose()
        {
            this.CurrParent = null;

            this.PreviewModelprocess.DocumentSource = null;
            this.PreviewModelprocess = null;
            this.XtraPreviewModelprocess = null;
            this.XtraReportFilter = null;
        }

        public string GetTitle()
        {
            return "Reporting";
        }

        /// <summary>
        /// Returns null: this viewer exposes no CRUD control.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return null;
        }

        /// <summary>
        /// Does nothing, because this viewer has no CRUD setup.
        /// </summary>
        public void IntializeCRUD()
        {
        }

        /// <summary>
        /// Returns null, so no element inside the viewer is named as the default focus target.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get {
                return null;
            }
        }
        #endregion
    }
}
