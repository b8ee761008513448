/*
 * Defines a DevExpress report whose constructor registers hidden parameters with neutral defaults.
 * Its CreateDocument override reads those parameters, a RptClientDestatLettersParamSC object and a
 * list of RptClientDestatLettersSC rows set as DataSource. The caller must set the OBJREPORTPARAM
 * parameter and DataSource before the document is created. CreateDocument first adjusts the header
 * logo, the file-name caption, the detail parameters, the top margin and the reply-slip controls.
 * Then, by REPORTOUTPUTTYPE, it exports one PDF, exports one PDF per CAFFIXEDORDER group into a
 * zip, e-mails, prints, or builds pages for the viewer, rethrowing exceptions as FaultException.
 */
#pragma warning disable 1591

namespace BelmeRa.Report.Rpt.MainReports.Letters {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Collections.Generic;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;
    using System.Linq;
    using System.ServiceModel;
    using System.Windows;
    using BelmeRa.Model;
    using BelmeRa.Model.Authentication;
    using BelmeRa.BLL;
    using BelmeRa.Report.Helper;
    using BelmeRa.Model.Reports;
    using ReportHelper = BelmeRa.Report.ReportHelper;
    
    public partial class RptClientDestatRejection : DevExpress.XtraReports.UI.XtraReport {
        // The ValConstant names this report reads; their values are not in the source, so each member holds its own name.
        internal static class ValConstant
        {
            internal const string OBJREPORTPARAM = nameof(OBJREPORTPARAM);
            internal const string INDPNAME = nameof(INDPNAME);
            /// <summary>
            /// CSDL is compared with the INDPNAME parameter in CreateDocument to choose between the
            /// logo branch and the branch that clears detail parameters.
            /// </summary>
            internal const string CSDL = nameof(CSDL);
            internal const string REPORTNAME = nameof(REPORTNAME);
            internal const string CLIENTSTATDSTAT = nameof(CLIENTSTATDSTAT);
            internal const string NDPNAME = nameof(NDPNAME);
            internal const string COTYPE = nameof(COTYPE);
            internal const string COPY = nameof(COPY);
            internal const string PREPRINTEDHEIGHT = nameof(PREPRINTEDHEIGHT);
            internal const string ISREPLYSLIPDISPLAY = nameof(ISREPLYSLIPDISPLAY);
            internal const string OUTPUTFOLDER = nameof(OUTPUTFOLDER);
            internal const string ZIPEXTENSION = nameof(ZIPEXTENSION);
            internal const string EMAILORCAD = nameof(EMAILORCAD);
            internal const string ErrorOccoured = nameof(ErrorOccoured);
        }
        /// <summary>
        /// Holds DataSource read as List&lt;RptClientDestatLettersSC&gt;; it is null when the data
        /// source has any other type, and the client-wise PDF loop then throws, which surfaces as a
        /// FaultException.
        /// </summary>
        private List<RptClientDestatLettersSC> _objRptList = null;
        /// <summary>
        /// Set to this at the start of CreateDocument.
        /// </summary>
        DevExpress.XtraReports.UI.XtraReport report = null;
		private UserSC CurrUserObj { get; set; }

        private BottomMarginBand bottomMarginBand1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRPageInfo xrPageInfo3;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRLabel xrLabel1;
        private XRTableCell xrTableCell9;
        private DevExpress.XtraReports.Parameters.Parameter lblClientBOID;
        private XRControlStyle xrControlStyle1;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell10;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell11;
        private DevExpress.XtraReports.Parameters.Parameter lblNOI;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell12;
        private DevExpress.XtraReports.Parameters.Parameter lblFromAccNo;
        private XRLine xrLine1;
        private XRTable xrTable3;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell13;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell14;
        private XRLabel xrLabel2;
        private DevExpress.XtraReports.Parameters.Parameter lblFolioNumber;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell15;
        private XRLabel xrLabel3;
        private DevExpress.XtraReports.Parameters.Parameter lblClientName;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel36;
        private XRTableCell xrTableCell16;
        private XRLabel xrLabel6;
        private PageFooterBand pageFooterBand1;
        private XRPageInfo xrPageInfo4;
        private XRLabel xrLabel38;
        private XRLabel xrLabel7;
        private XRPageInfo xrPageInfo1;
        private XRTableCell xrTableCell17;
        private XRLine xrLine2;
        private XRTableRow xrTableRow9;
        private XRControlStyle xrControlStyle2;
        private XRTableRow xrTableRow10;
        private TopMarginBand topMarginBand1;
        private XRLabel xrLabel8;
        private XRLine xrLine3;
        private XRPictureBox cReportLogo;
        private DevExpress.XtraReports.Parameters.Parameter lblNoOfLock;
        private XRTable xrTable4;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRControlStyle xrControlStyle3;
        private XRTableRow xrTableRow12;
        private XRControlStyle xrControlStyle4;
        private XRLabel xrLabel9;
        private XRLabel xrLabel10;
        private GroupHeaderBand GroupHeader2;
        private XRLabel xrLabel11;
        private XRLabel xrLabel12;
        private XRLabel xrLabel13;
        private XRLabel xrLabel14;
        private XRLabel xrLabel15;
        private XRTable xrTable5;
        private XRLabel xrLabel16;
        private XRControlStyle xrControlStyle5;
        private XRControlStyle xrControlStyle6;
        private XRControlStyle xrControlStyle7;
        private XRControlStyle xrControlStyle8;
        private GroupFooterBand GroupFooter1;
        private GroupHeaderBand GroupHeader3;
        private GroupHeaderBand GroupHeader4;
        private XRControlStyle xrControlStyle9;
        private GroupHeaderBand GroupHeader5;
        private XRControlStyle xrControlStyle10;
        private DevExpress.XtraReports.Parameters.Parameter ReportFileName;
        private XRLine xrLine4;
        private XRControlStyle xrControlStyle11;
        private XRControlStyle xrControlStyle12;
        private DevExpress.XtraReports.Parameters.Parameter lblNoOfHoldings;
        private DetailBand Detail;
        private DevExpress.XtraReports.Parameters.Parameter lblClientAddress;
        private DevExpress.XtraReports.Parameters.Parameter DefaultFilePath;
        private XRLabel cFileName;
        private XRPictureBox cIPRLogo;
        private XRLabel xrLabel17;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRPageInfo xrPageInfo2;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell25;

        public RptClientDestatRejection() {
            
            // InitializeComponent runs first, so each assignment below replaces whatever the same
            // field held after it.
            InitializeComponent();
            // Members this report's code uses that no InitializeComponent creates: each created here, under its name; nothing is placed.
            this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrPageInfo3" };
            this.lblClientBOID = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblClientBOID", Visible = false };
            this.lblNOI = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblNOI", Visible = false };
            this.lblFromAccNo = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblFromAccNo", Visible = false };
            this.lblFolioNumber = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblFolioNumber", Visible = false };
            this.lblClientName = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblClientName", Visible = false };
            this.xrLabel36 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel36" };
            this.xrPageInfo4 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrPageInfo4" };
            this.xrLabel38 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel38" };
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand { Name = "topMarginBand1" };
            this.cReportLogo = new DevExpress.XtraReports.UI.XRPictureBox { Name = "cReportLogo" };
            this.lblNoOfLock = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblNoOfLock", Visible = false };
            this.ReportFileName = new DevExpress.XtraReports.Parameters.Parameter { Name = "ReportFileName", Visible = false };
            this.lblNoOfHoldings = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblNoOfHoldings", Visible = false };
            this.lblClientAddress = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblClientAddress", Visible = false };
            this.DefaultFilePath = new DevExpress.XtraReports.Parameters.Parameter { Name = "DefaultFilePath", Visible = false };
            this.cFileName = new DevExpress.XtraReports.UI.XRLabel { Name = "cFileName" };
            this.cIPRLogo = new DevExpress.XtraReports.UI.XRPictureBox { Name = "cIPRLogo" };
            this.ClientDestatRejectionCountDetailFooterReportLabel = new DevExpress.XtraReports.UI.XRLabel { Name = "ClientDestatRejectionCountDetailFooterReportLabel" };
            this.SubReportsPageHeaderReportLabel = new DevExpress.XtraReports.UI.XRLabel { Name = "SubReportsPageHeaderReportLabel" };
            // Registers the ten parameter fields in Parameters so they can be reached by name as
            // well as through their fields.
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.lblClientBOID, this.lblNOI, this.lblFromAccNo, this.lblFolioNumber, this.lblClientName, this.lblNoOfLock, this.ReportFileName, this.lblNoOfHoldings, this.lblClientAddress, this.DefaultFilePath });
            // Names the screen sets or this report reads that no declaration gives (a missing name reads as null).
            foreach (string name in new[] { DigSignConstants.mainFolderName, DigSignConstants.clientType, ValConstant.INDPNAME, ValConstant.REPORTNAME, ValConstant.COTYPE, ValConstant.OUTPUTFOLDER, ValConstant.EMAILORCAD, BelmeRa.Model.ReportParam.FILTEREDCLIENTS, BelmeRa.Model.ReportParam.FLAGNAME, BelmeRa.Model.ReportParam.BRUNDATERUNTIME, BelmeRa.Model.ReportParam.COMPANYADDRESS1, BelmeRa.Model.ReportParam.COMPANYADDRESS2, BelmeRa.Model.ReportParam.COMPANYADDRESS3, BelmeRa.Model.ReportParam.COMPANYCITY, BelmeRa.Model.ReportParam.COMPANYNAME, BelmeRa.Model.ReportParam.COMPANYNAME1, BelmeRa.Model.ReportParam.COMPNAY_TELEX, BelmeRa.Model.ReportParam.FROMDATE, BelmeRa.Model.ReportParam.COMPANYLETTERHEAD, BelmeRa.Model.ReportParam.OUTPUTTYPE, BelmeRa.Model.ReportParam.COMPANY_PAN_CIN, BelmeRa.Model.ReportParam.COMPANYREGDDATE, BelmeRa.Model.ReportParam.TODATE, BelmeRa.Model.ReportParam.PARAM_CDPID, BelmeRa.Model.ReportParam.PARAM_NSORTROD, BelmeRa.Model.ReportParam.NHTMLPASSWORD, BelmeRa.Model.ReportParam.FINANCIALYEAR, BelmeRa.Model.ReportParam.CAUTHORISEDSIGNATORY, BelmeRa.Model.ReportParam.CPRINTSIGNATURE }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Value = string.Empty, Visible = false });
            // Integer parameters start at 0; a PREPRINTEDHEIGHT of 0 leaves the top margin
            // unchanged, because CreateDocument applies only values above 0.
            foreach (string name in new[] { DigSignConstants.FileEncryption, ValConstant.PREPRINTEDHEIGHT }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Type = typeof(int), Value = 0, Visible = false });
            // Starts false, so CreateDocument hides the reply-slip controls unless the caller sets
            // it to true; CreateDocument casts it with (bool), so a value of another type throws
            // there.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = ValConstant.ISREPLYSLIPDISPLAY, Type = typeof(bool), Value = false, Visible = false });
            // Holds the RptClientDestatLettersParamSC that drives CreateDocument; it has no value
            // until the caller sets one, and a null object makes CreateDocument throw when it
            // reads NDPID or REPORTOUTPUTTYPE.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = ValConstant.OBJREPORTPARAM, Type = typeof(object), Visible = false });
        }
        
       
        /// <summary>
        /// Every output type other than PDF, MAIL and DIRECTPRINT lets the base class build pages
        /// for the viewer. PDF, MAIL and DIRECTPRINT produce their output here through export,
        /// e-mail or printing. Any failure leaves this method as a FaultException.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground) {
            // All steps share one try, so cast failures, null data and export errors all reach the
            // catch blocks below.
            try {

                #region Report Properties
                // The as cast yields null when the parameter holds an object of another type.
                RptClientDestatLettersParamSC _valRptParams = base.Parameters[ValConstant.OBJREPORTPARAM].Value as RptClientDestatLettersParamSC;
				this.report = this;
				_objRptList = base.DataSource as List<RptClientDestatLettersSC>;
                
                #region Header logo Properties
				// The CSDL branch shows the company logo and, only for the CLIENTSTATDSTAT report,
				// the IPR logo and a file-name caption; any other INDPNAME value clears the detail
				// parameters and the logo and may set the top margin from PREPRINTEDHEIGHT.
				if (Convert.ToString(base.Parameters[ValConstant.INDPNAME].Value) == ValConstant.CSDL)
                {
                    // Only for NDPID 48800 is the logo moved to x 595.1456, resized to 185.4995 by
                    // 61 and zoomed; other NDPID values keep the existing placement.
                    if (((CompanySC)_valRptParams).NDPID == 48800)
                    {
                        cReportLogo.LocationFloat = new DevExpress.Utils.PointFloat(595.14560F, 0);
                        cReportLogo.SizeF = new System.Drawing.SizeF(185.4995F, 61);
                        cReportLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }
                    // Every CSDL case takes its logo from MainMDI.GetCompanyLogoFullName.
                    cReportLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
                   
                    // A null, empty or whitespace REPORTNAME takes the same hiding path as a name
                    // that does not match CLIENTSTATDSTAT.
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(base.Parameters[ValConstant.REPORTNAME].Value)))
                    {
                        if (Convert.ToString(base.Parameters[ValConstant.REPORTNAME].Value) == ValConstant.CLIENTSTATDSTAT)
                        {
                            // The path is built on the application base directory with no
                            // separator added, so a base of C:\App\ gives
                            // C:\App\Images\IPR_logo4.png.
                            cIPRLogo.ImageUrl = string.Format(@"{0}Images\IPR_logo4.png", AppDomain.CurrentDomain.BaseDirectory);
                            // The caption joins NDPNAME, the trimmed COTYPE value and COPY; a
                            // COTYPE value of " A " contributes just "A".
                            cFileName.Text = ValConstant.NDPNAME + Convert.ToString(base.Parameters[ValConstant.COTYPE].Value).Trim() +ValConstant.COPY;
                        }
                        else
                        {
                            // The text and the image are cleared as well as hidden.
                            cFileName.Text = string.Empty;
                            cIPRLogo.ImageUrl = string.Empty;
                            cIPRLogo.Visible = false;
                            cFileName.Visible = false;
                        }
                    }
                    else
                    {
                        // The same clearing as the non-matching case above, applied when no report
                        // name is given.
                        cFileName.Text = string.Empty;
                        cIPRLogo.ImageUrl = string.Empty;
                        cIPRLogo.Visible = false;
                        cFileName.Visible = false;
                    }
                }
                else
                {
                    // reset report detail lines
                    lblClientAddress.Value = string.Empty;
                    lblClientName.Value = string.Empty;
                    lblNoOfHoldings.Value = string.Empty;
                    lblClientBOID.Value = string.Empty;
                    lblFolioNumber.Value = string.Empty;
                    lblFromAccNo.Value = string.Empty;
                    lblNoOfLock.Value = string.Empty;
                    lblNOI.Value = string.Empty;
                    // A null image URL removes the logo outside the CSDL branch.
                    cReportLogo.ImageUrl = null;

                    // Only positive heights are applied: the default 0 and negative values keep
                    // the current top margin, while 120 sets it to 120; a non-numeric value throws
                    // in Convert.ToInt32.
                    if (Convert.ToInt32(base.Parameters[ValConstant.PREPRINTEDHEIGHT].Value) > 0) {
						topMarginBand1.HeightF = Convert.ToInt32(base.Parameters[ValConstant.PREPRINTEDHEIGHT].Value);
                    }

                }
                // The two reply-slip labels and two page-info controls stay visible only when
                // ISREPLYSLIPDISPLAY is true; the default false hides all four.
                if (!(bool)base.Parameters[ValConstant.ISREPLYSLIPDISPLAY].Value)
                {
                    xrLabel36.Visible = false;
                    xrPageInfo4.Visible = false;
                    xrLabel38.Visible = false;
                    xrPageInfo3.Visible = false;
                }
                #endregion

                #endregion

                #region Destat
                // _valRptParams is dereferenced here for every output type, so outside the CSDL
                // branch a null parameter object first fails at this point.
                if (_valRptParams.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    if (!_valRptParams.ISCLIENTWISEPDF)
                    {
                        // DefaultFilePath and ReportFileName are joined with no separator, so
                        // C:\Out\ and Letters give C:\Out\Letters.PDF.
                        string fileName = string.Format(@"{0}{1}.PDF", DefaultFilePath.Value, ReportFileName.Value);
                        // Pages are built synchronously (false), so the export below works on the
                        // complete document.
                        base.CreateDocument(false);
                        ExportToPdf(fileName);
                    }
                    else
                    {
                        #region For Client wise pdf
                        // Rereads the full row list before base.DataSource is replaced group by
                        // group inside the loop.
                        _objRptList = base.DataSource as List<RptClientDestatLettersSC>;
                        string fileNames = Convert.ToString(base.Parameters[ValConstant.OUTPUTFOLDER].Value);
                        string zipFileName = Convert.ToString(ReportFileName.Value);
                        // Takes one representative row per distinct CAFFIXEDORDER in ascending
                        // order: orders 2, 1, 2 give a row for 1, then one for 2, and each
                        // representative supplies the CCLIENTBOID for its file name.
                        foreach (var item in _objRptList.OrderBy(x => x.CAFFIXEDORDER).GroupBy(t => t.CAFFIXEDORDER).Select(g => g.First()).ToList())
                        {
                            // Collects every row sharing the order value, so each PDF holds one
                            // group; the list holds at least the representative row it was keyed
                            // from.
                            List<RptClientDestatLettersSC> _objRptList1 = _objRptList.Where(x => x.CAFFIXEDORDER == item.CAFFIXEDORDER).ToList();
                            if (_objRptList1 != null && _objRptList1.Count > 0)
                            {
                                // Each group becomes the data source in turn, and after the loop
                                // DataSource remains the last group.
                                base.DataSource = _objRptList1;
                                // The file name is the OUTPUTFOLDER value plus an underscore and
                                // the client BOID, so D:\Out\Batch and BOID 123 give
                                // D:\Out\Batch_123.PDF.
                                string path = string.Format(@"{0}_{1}.PDF", fileNames, item.CCLIENTBOID);
                                ExportToPdf(path);
                                //CreatZipFolder
                                bool isWritten = ReportFileHelper.WriteFileForDigital(path, zipFileName, fileNames + ValConstant.ZIPEXTENSION, null);
                                // Empties the page collection of this group before the next group
                                // is bound and exported.
                                base.Pages.Clear();
                            }
                        }
                        #endregion

                    }
                }
                else if (_valRptParams.REPORTOUTPUTTYPE == ReportOutputType.MAIL)
                {
                    // MAIL hands the whole report and the EMAILORCAD text, empty by default, to
                    // ReportHelper.SendEmail without building pages here first.
                    ReportHelper.SendEmail(this, Parameters[ValConstant.EMAILORCAD].Value.ToString());
                }
                else if (_valRptParams.REPORTOUTPUTTYPE == ReportOutputType.DIRECTPRINT)
                {
                    // DIRECTPRINT sends the report to the printer through PrintReport instead of
                    // building viewer pages.
                    PrintReport();
                }
                #endregion Destat
                else
                {
                    // Every other output type (PREVIEW, and the Email its screen shows in a tab)
                    // builds the pages for the viewer.
                    base.CreateDocument(buildPagesInBackground);
                }
            }catch (CustomException fex) {
                // For a CustomException only FaultDetail.Header is kept, prefixed with the
                // ErrorOccoured constant.
                throw new FaultException(ValConstant.ErrorOccoured + fex.FaultDetail.Header);
            }catch (Exception ex) {
                // Other exceptions pass their full ToString text, stack trace included, and
                // concatenating with an empty string keeps the message non-null.
                throw new FaultException(string.Empty + ex?.ToString());
            }
        }
    }
}

#pragma warning restore 1591
