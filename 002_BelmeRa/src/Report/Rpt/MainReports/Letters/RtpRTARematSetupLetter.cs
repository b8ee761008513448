/*
 * A DevExpress letter report that builds its output when CreateDocument is called, steered by a
 * parameter object of type RptRTARematSetupAndRejectionLetterParamSC and by several hidden global
 * parameters. The constructor registers every parameter that CreateDocument looks up by name, each
 * with a default, so the lookups find an entry even when the caller sets nothing. CreateDocument
 * first chooses the logo, address and signature values by company type, then hides the footer
 * labels unless the DP flag is true. It then branches on output type: a single PDF, one PDF per
 * CDPNAME group (each passed to ReportFileHelper.WriteFileForDigital), an Excel path, e-mail
 * through ReportHelper, or on-screen pages. Every failure leaves as a FaultException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Linq;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Authentication;
using DevExpress.XtraPrinting.Drawing;
using System.ServiceModel;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RtpRTARematSetupLetter : DevExpress.XtraReports.UI.XtraReport
    {
        #region LifeCycle

        /// <summary>
        /// Filled only in the client-wise PDF branch from the original DataSource; it keeps the
        /// full row list while DataSource is overwritten with one group's rows per loop pass.
        /// </summary>
        List<RptRTARematSetupAndRejectionLetterSC> listSC = null;
        /// <summary>
        /// Assigned this at the start of CreateDocument.
        /// </summary>
        XtraReport CurrReport = null;
        public RtpRTARematSetupLetter()
        {
            // The assignments below run after InitializeComponent, so CreateDocument works on the
            // objects created here.
            InitializeComponent();
            // Members this report's code uses that no InitializeComponent creates: each created here, under its name; nothing is placed.
            this.tbIsinRejectDirector = new DevExpress.XtraReports.Parameters.Parameter { Name = "tbIsinRejectDirector", Visible = false };
            this.tbManagerDetails2 = new DevExpress.XtraReports.Parameters.Parameter { Name = "tbManagerDetails2", Visible = false };
            this.tbManagerDetails = new DevExpress.XtraReports.Parameters.Parameter { Name = "tbManagerDetails", Visible = false };
            this.lblRTAFooter = new DevExpress.XtraReports.UI.XRLabel { Name = "lblRTAFooter" };
            this.lblCloseRTAFooter = new DevExpress.XtraReports.UI.XRPageInfo { Name = "lblCloseRTAFooter" };
            this.lblClosePageNoRTAAppName = new DevExpress.XtraReports.UI.XRLabel { Name = "lblClosePageNoRTAAppName" };
            this.lblClosePageNo = new DevExpress.XtraReports.UI.XRPageInfo { Name = "lblClosePageNo" };
            this.tbDesignationName2 = new DevExpress.XtraReports.Parameters.Parameter { Name = "tbDesignationName2", Visible = false };
            this.tbSignName2 = new DevExpress.XtraReports.Parameters.Parameter { Name = "tbSignName2", Visible = false };
            this.tbSignName = new DevExpress.XtraReports.Parameters.Parameter { Name = "tbSignName", Visible = false };
            this.pstrSubDirectory = new DevExpress.XtraReports.Parameters.Parameter { Name = "pstrSubDirectory", Visible = false };
            this.TopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand { Name = "TopMarginBand1" };
            this.logo = new DevExpress.XtraReports.UI.XRPictureBox { Name = "logo" };
            this.tbIsinSetupDirector = new DevExpress.XtraReports.Parameters.Parameter { Name = "tbIsinSetupDirector", Visible = false };
            this.tbDesignationName = new DevExpress.XtraReports.Parameters.Parameter { Name = "tbDesignationName", Visible = false };
            this.pReportFilePath = new DevExpress.XtraReports.Parameters.Parameter { Name = "pReportFilePath", Visible = false };
            this.Logo = new DevExpress.XtraReports.UI.XRPictureBox { Name = "Logo" };
            this.lblRTAAddress = new DevExpress.XtraReports.UI.XRLabel { Name = "lblRTAAddress" };
            // AddRange makes these ten parameter fields reachable by name through Parameters as
            // well as through their fields; CreateDocument reaches them only through the fields.
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.tbIsinRejectDirector, this.tbManagerDetails2, this.tbManagerDetails, this.tbDesignationName2, this.tbSignName2, this.tbSignName, this.pstrSubDirectory, this.tbIsinSetupDirector, this.tbDesignationName, this.pReportFilePath });
            // Names the screen sets or this report reads that no declaration gives (a missing name reads as null).
            foreach (string name in new[] { "BatchName", "PolicyNumber", "FileName", "FilePath", "RunDateTime", "CompanyAdd1", "CompanyAdd2", "CompanyAdd3", "CompanyCityStatePin", "CompanyName", "CompanyName1", "TelFax", "DateFrom", "PrintedDate", "ReportOutputType", "PAN", "GSTNNo", "DateTo", "PrintedDateString", "SortOrder", "HtmlPassword", "Financialyear", "AuthorisedSign", "PrintSign" }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Value = string.Empty, Visible = false });
            // Typed int with a default of 0, so the parameter reads as a number even if the caller
            // never sets it.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "PDFAcceptPassword", Type = typeof(int), Value = 0, Visible = false });
            // Each enum value is registered under its ToString name, the same key CreateDocument
            // builds for its lookups; with the empty default, the company-type test fails and the
            // RTA test is false until the caller sets them.
            foreach (BelmeRa.Model.Enums.GlobalParam name in new[] { BelmeRa.Model.Enums.GlobalParam.pstrCompanyType, BelmeRa.Model.Enums.GlobalParam.pstrIsRTAReport, BelmeRa.Model.Enums.GlobalParam.REPORT_DIRECTORY_PATH, BelmeRa.Model.Enums.GlobalParam.REPORT_FILE_PATH, BelmeRa.Model.Enums.GlobalParam.REPORT_EMAIL_SUBJECT }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name.ToString(), Value = string.Empty, Visible = false });
            // A default of 0 makes the Convert.ToInt32 read in CreateDocument yield 0, which
            // leaves the top margin at its designed height.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = BelmeRa.Model.Enums.GlobalParam.pDPTopBarAddress.ToString(), Type = typeof(int), Value = 0, Visible = false });
            // CreateDocument unboxes this with a direct (bool) cast, so any value the caller
            // stores must be a bool; with the default false, the four footer controls are hidden.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = BelmeRa.Model.Enums.GlobalParam.pbIsDP.ToString(), Type = typeof(bool), Value = false, Visible = false });
            // It has no default value, so it must hold a RptRTARematSetupAndRejectionLetterParamSC
            // before CreateDocument runs; otherwise the as-cast gives null and the first member
            // read throws, which the general catch turns into a FaultException.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = BelmeRa.Model.Enums.EnumRptRtaRematsetup.pobjRptRTARematSetupObj.ToString(), Type = typeof(object), Visible = false });
        }

        #endregion

        #region Private Properties

        Model.Authentication.UserSC CurrUserObj { get; set; }

        #endregion

        #region Event handlers

        /// <summary>
        /// Only the last branch passes buildPagesInBackground on; the single-PDF branch always
        /// builds its pages synchronously, and the other branches never call base.CreateDocument
        /// here.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The as-cast yields null rather than throwing when the value is missing or of
                // another type.
                RptRTARematSetupAndRejectionLetterParamSC ParamSC = Parameters[BelmeRa.Model.Enums.EnumRptRtaRematsetup.pobjRptRTARematSetupObj.ToString()].Value as RptRTARematSetupAndRejectionLetterParamSC;

                this.CurrReport = this;

                // Plain string equality, so the value must match CompanyType.FN.ToString()
                // exactly, case included.
                if (Convert.ToString(Parameters[BelmeRa.Model.Enums.GlobalParam.pstrCompanyType.ToString()].Value) == BelmeRa.Model.Enums.CompanyType.FN.ToString())
                {
                    // Only for this one NDPID does the logo move to x=595.1456 and resize to
                    // 185.4995 by 61 with zoom sizing; the image is assigned afterwards for every
                    // FN company.
                    if (ParamSC.NDPID == 48800)
                    {
                        this.logo.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                        this.logo.SizeF = new SizeF(185.4995F, 61F);
                        this.logo.Sizing = ImageSizeMode.ZoomImage;
                    }
                    this.logo.ImageUrl = MainMDI.GetCompanyLogoFullName;

                    // The test passes only for exactly "Y"; "y" or "Y " take the else branch and
                    // clear the second picture box.
                    if (!(string.IsNullOrWhiteSpace(Convert.ToString(Parameters[BelmeRa.Model.Enums.GlobalParam.pstrIsRTAReport.ToString()].Value))) && Convert.ToString(Parameters[BelmeRa.Model.Enums.GlobalParam.pstrIsRTAReport.ToString()].Value) == "Y")
                    {
                        // This text is set only on this branch; for other cases lblRTAAddress
                        // keeps whatever it already holds.
                        lblRTAAddress.Text = "Registrar | 12 Example Street, Example City – 000 000. ";
                        // Logo, with a capital L, is a second picture box, separate from logo.
                        // AppDomain.BaseDirectory normally ends with a separator, which is why
                        // "Images" follows it directly.
                        Logo.ImageUrl = string.Format("{0}Images\\CDSL_25012022.png", AppDomain.CurrentDomain.BaseDirectory);
                    }
                    else
                        Logo.ImageUrl = string.Empty;
                }
                else
                {
                    //Set Empty value to some param
                    tbSignName.Value = string.Empty;
                    tbDesignationName.Value = string.Empty;
                    tbManagerDetails.Value = string.Empty;
                    tbSignName2.Value = string.Empty;
                    tbDesignationName2.Value = string.Empty;
                    tbManagerDetails2.Value = string.Empty;
                    tbIsinSetupDirector.Value = string.Empty;
                    tbIsinRejectDirector.Value = string.Empty;
                    // Only the company logo is cleared here; the second picture box and
                    // lblRTAAddress are not touched in this branch.
                    this.logo.ImageUrl = null;
                    // Only a positive value changes the band, for example 120 gives HeightF = 120;
                    // 0 or a negative value keeps the designed height.
                    if (Convert.ToInt32(Parameters[BelmeRa.Model.Enums.GlobalParam.pDPTopBarAddress.ToString()].Value) > 0)
                        TopMarginBand1.HeightF = Convert.ToInt32(Parameters[BelmeRa.Model.Enums.GlobalParam.pDPTopBarAddress.ToString()].Value);


                }

                // The direct cast throws InvalidCastException for a non-bool value, and the
                // general catch wraps it.
                if (!((bool)Parameters[BelmeRa.Model.Enums.GlobalParam.pbIsDP.ToString()].Value))
                {
                    // The chained assignment sets all four footer controls to hidden in one
                    // statement.
                    lblClosePageNo.Visible = lblClosePageNoRTAAppName.Visible = lblCloseRTAFooter.Visible = lblRTAFooter.Visible = false;
                }

                if (ParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    if (ParamSC.ISCLIENTWISEPDF == false)
                    {
                        // The fixed file name is appended straight to the pReportFilePath value,
                        // so "C:\Out\" gives "C:\Out\RtaRematsetup.pdf"; the value needs its own
                        // trailing separator.
                        string reportFilePath = string.Format("{0}RtaRematsetup.pdf", pReportFilePath.Value, pstrSubDirectory.Value);
                        // Pages are built synchronously before the export so the PDF holds the
                        // finished document; this branch never reaches the on-screen build below.
                        base.CreateDocument(false);
                        this.ExportToPdf(reportFilePath);
                    }
                    else
                    {
                        // DataSource must be a List<RptRTARematSetupAndRejectionLetterSC>; any
                        // other type gives null here, and the query below then throws and leaves
                        // as a FaultException.
                        this.listSC = this.DataSource as List<RptRTARematSetupAndRejectionLetterSC>;
                        // Per-client files go under the REPORT_FILE_PATH global parameter, not
                        // under pReportFilePath, which serves only the single PDF.
                        string directoryPath = Convert.ToString(Parameters[BelmeRa.Model.Enums.GlobalParam.REPORT_FILE_PATH.ToString()].Value);
                        string subDirectoryPath = Convert.ToString(pstrSubDirectory.Value);

                        // This picks one row per CDPNAME: the row with the lowest NDPID, because
                        // the ordering is stable and grouping keeps that order. Example: (5,A),
                        // (2,B), (3,A) sorts to 2B, 3A, 5A, which groups to B:[2B] and A:[3A,5A]
                        // and yields 2B then 3A. Groups are never empty, so FirstOrDefault never
                        // returns null.
                        List<RptRTARematSetupAndRejectionLetterSC> lstData = (from p in listSC
                                                                              orderby p.NDPID
                                                                              group p by p.CDPNAME into g
                                                                              select g.FirstOrDefault()).ToList();

                        foreach (var chunk in lstData)
                        {
                            // Filtering the full listSC, not DataSource, gives every row with this
                            // CDPNAME even though DataSource was replaced on earlier passes.
                            var dataSource = (from p in listSC
                                              where (p.CDPNAME == chunk.CDPNAME)
                                              select p).ToList();

                            if (dataSource != null)
                            {
                                if (dataSource.Count > 0)
                                {
                                    // After the loop, DataSource is left holding only the last
                                    // group's rows.
                                    this.DataSource = dataSource;

                                    // The file is named by the representative row's CCLIENTBOID
                                    // and joined to directoryPath without a separator; for example
                                    // "D:\R\" and "120" give "D:\R\120_RTARematFile.pdf".
                                    string reportFilePath = string.Format("{0}{1}_RTARematFile.pdf", directoryPath, chunk.CCLIENTBOID);
                                    this.ExportToPdf(reportFilePath);

                                    // The helper gets the new PDF path, the sub-directory
                                    // parameter and a log path built as directoryPath plus
                                    // "\Log.txt".
                                    bool status = ReportFileHelper.WriteFileForDigital(reportFilePath, subDirectoryPath, directoryPath + @"\Log.txt", null);
                                    // Pages are cleared after each export so the next group's
                                    // export does not start from this group's pages.
                                    Pages.Clear();
                                }
                            }

                        }
                    }
                }
                else if (ParamSC.REPORTOUTPUTTYPE == ReportOutputType.EXCEL)
                {
                    // The Excel branch calls RtpRTARematSetupLetter_BeforePrint directly and does
                    // not call base.CreateDocument here.
                    RtpRTARematSetupLetter_BeforePrint();
                }
                else if (ParamSC.REPORTOUTPUTTYPE == ReportOutputType.EMAIL)
                {
                    // The subject comes from the REPORT_EMAIL_SUBJECT parameter through
                    // .Value.ToString(), so a null value there throws; the constructor's
                    // empty-string default avoids that.
                    string isSuccess = ReportHelper.SendEmail(this, Parameters[BelmeRa.Model.Enums.GlobalParam.REPORT_EMAIL_SUBJECT.ToString()].Value.ToString());
                }
                else
                {
                    // Every other type (WINDOWPREVIEW, and the ONSCREEN its screen shows) builds
                    // pages for display; the single PDF builds them above before its export.
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException ce)
            {
                // The specific catch must come before the general one. The caller sees only
                // "CreateDocument:" plus the fault header, not the inner exception.
                throw new System.ServiceModel.FaultException("CreateDocument:" + ce.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Concatenating with string.Empty calls ex.ToString(), so the fault message
                // carries the exception type, message and stack trace.
                throw new System.ServiceModel.FaultException(string.Empty + ex);
            }
        }

        #endregion

        #region Report Controls

        /// <summary>
        /// Of the fields below, CreateDocument uses only logo, Logo, lblRTAAddress, TopMarginBand1,
        /// the four footer controls, and the tb-prefixed, pstrSubDirectory and pReportFilePath
        /// parameters.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.Parameters.Parameter tbIsinRejectDirector;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.Parameters.Parameter tbManagerDetails2;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.Parameters.Parameter tbManagerDetails;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// This control and the next three are hidden together in CreateDocument whenever pbIsDP is
        /// false.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblRTAFooter;
        private DevExpress.XtraReports.UI.XRPageInfo lblCloseRTAFooter;
        private DevExpress.XtraReports.UI.XRLabel lblClosePageNoRTAAppName;
        private DevExpress.XtraReports.UI.XRPageInfo lblClosePageNo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.Parameters.Parameter tbDesignationName2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.Parameters.Parameter tbSignName2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.Parameters.Parameter tbSignName;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        /// <summary>
        /// Its value is passed to WriteFileForDigital for each per-client PDF.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pstrSubDirectory;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        /// <summary>
        /// Its height can be raised for non-FN companies from the pDPTopBarAddress parameter.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand1;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        /// <summary>
        /// It receives the company logo image for FN companies and is cleared to null otherwise; it
        /// differs from Logo only by case.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox logo;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
        private DevExpress.XtraReports.Parameters.Parameter tbIsinSetupDirector;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMarginBand1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle9;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle10;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.Parameters.Parameter tbDesignationName;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        /// <summary>
        /// Its value is the folder prefix for the single, non-client-wise PDF file.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pReportFilePath;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        /// <summary>
        /// It receives the fixed RTA image when pstrIsRTAReport is "Y" and an empty ImageUrl
        /// otherwise, but only for FN companies.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox Logo;
        private DevExpress.XtraReports.UI.XRLabel lblRTAAddress;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;
        private DevExpress.XtraReports.Parameters.Parameter parameter16;

        #endregion
    }
}
