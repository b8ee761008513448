/*
 * A DevExpress report whose constructor adds hidden parameters and whose CreateDocument override
 * reads them to set up the logo, top margin and label visibility, then routes output by
 * REPORTOUTPUTTYPE. The calling screen must fill ParamSC and the other hidden parameters before
 * CreateDocument runs, because every branch reads them. Output goes to a preview, one PDF, one PDF
 * per client added to an archive, an email, or a file send. In the per-client case, the report's
 * own DataSource is swapped for each client's rows and the built pages are cleared between
 * exports, so those exports must run one after another.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Linq;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Authentication;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptRTADestatRejection : XtraReport
    {
        /// <summary>
        /// Set only in the per-client PDF branch, where it keeps the full row list while DataSource
        /// is narrowed to one client at a time.
        /// </summary>
        List<RptRTADestatLettersSC> _datasource = null;
        /// <summary>
        /// Assigned to this report at the start of CreateDocument.
        /// </summary>
        private XtraReport _xtraRpt;
        /// <summary>
        /// Backing field of CurrUserObj.
        /// </summary>
        UserSC _user;
        private System.ComponentModel.IContainer components;
        private XRTableCell text_patientsEvent09;
        private XRTableCell xrTableCell44;
        private Parameter idText__0;
        private XRControlStyle xrControlStyle1;
        private Parameter inputFC_B;
        private XRTableRow xrTableRow198;
        private XRTableCell xrTableCell42;
        private XRTableCell groupFooter_eClaim08;
        private XRTableCell patientsEvent08;
        private XRTableCell xrTableCell164;
        private XRTableCell xrTableCell136;
        private XRTableCell xrTableCell8;
        private XRControlStyle xrControlStyle2;
        private XRTableCell xrTableCell155;
        private XRTableRow xrTableRow81;
        private XRTableCell xrTableCell178;
        private XRTableCell DetailReport_paidMoney;
        private Parameter localBean_last_idupd;
        private XRControlStyle xrControlStyle3;
        private GroupHeaderBand GroupHeader1;
        private XRLine xrLine6;
        private XRTable table_rs;
        private XRTableRow xrTableRow44;
        private XRTableCell xrTableCell12;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell13;
        private Parameter bean_an;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell14;
        private Parameter text_eClaim08;
        private XRTableCell xrTableCell15;
        private GroupFooterBand GroupFooter3;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private GroupHeaderBand GroupHeader10;
        private XRTable xrTable11;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell16;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell17;
        private XRTableRow xrTableRow21;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell18;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell196;
        private XRTableRow xrTableRow110;
        private XRTableCell xrTableCell20;
        private DetailBand Detail3;
        private XRLine xrLine2;
        private XRTable xrTable3;
        private XRTableRow xrTableRow96;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableRow xrTableRow118;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRLabel xrLabel29;
        private Parameter beanMethodNAME2;
        private XRLabel xrLabel27;
        private XRLine xrLine5;
        private XRPageInfo xrPageInfo1;
        private Parameter inputFC_A;
        private XRTable table_rs2;
        private XRControlStyle detailHeaderStyle;
        private Parameter textSend;
        private XRTableCell xrTableCell32;
        private Parameter param_patientsEvent08;
        private XRPageInfo xrPageInfo2;
        private GroupHeaderBand GroupHeader8;
        private XRLabel text_NSTEMI;
        private XRLabel sendFromText;
        private XRLabel text_STEMI;
        private XRLabel text_Normal;
        private XRLabel preAttributeCode;
        private XRControlStyle xrControlStyle5;
        private Parameter bean_eClaim08;
        private Parameter paidMoney;
        private XRLabel xrLabel28;
        private XRTableRow xrTableRow1_2_1;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell37_2;
        private XRTableCell xrTableCell38_2;
        private XRTable table1;
        private XRControlStyle xrControlStyle6;
        private BottomMarginBand bottomMarginBand1;
        private Parameter eClaim08__prefix;
        private XRControlStyle highlightStyle;
        private XRControlStyle ureaFemale;
        private XRPageInfo xrPageInfo3;
        private XRLabel xrLabel17;
        private Parameter bean_eClaim08_one;
        private XRTableRow xrTableRow38;
        private XRTableCell xrTableCell70;
        private XRPictureBox pictureBox1;
        private XRControlStyle ureaNeonate;
        private XRTableRow xrTableRow9_1_1;
        private Parameter idText__1;
        private GroupHeaderBand GroupHeader4;
        private Parameter bean_an__1;
        private GroupHeaderBand GroupHeader5;
        private XRLabel xrLabel26;
        private Parameter inputTable;
        private XRTable xrTable4_3;
        private XRControlStyle ureaMale;
        private PageFooterBand PageFooter;
        private Parameter benefitPlanCode;
        private TopMarginBand TopMarginBand1;
        private Parameter benePlanCode;
        private XRControlStyle ImportantNoteText;
        private Parameter idText__2;
        private GroupHeaderBand GroupHeader6;
        private Parameter idText__3;
        private Parameter idText__4;
        private Parameter inputText;
        private XRPictureBox FC_Logo;
        private XRLabel fullPatientName;
        private Parameter groupFooter_eClaim11;
        private Parameter groupFooter_eClaim12;
        private XRTableCell xrTableCell39_2;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell72;
        private XRPageInfo PageInfo;
        private Parameter groupFooter_eClaim10;
        private Parameter groupFooter_eClaim09;
        /// <summary>
        /// Plain get/set wrapper over _user with no checks.
        /// </summary>
        private UserSC CurrUserObj
        {
            get { return _user; }
            set { _user = value; }
        }
        public RptRTADestatRejection()
        {
            // Runs first so the designer-built bands, controls and parameters exist before the
            // extra parameters below are added to the same collection.
            InitializeComponent();
            // Names the screen sets or this report reads that no declaration gives (a missing name reads as null).
            foreach (string name in new[] { "HeaderText", "PdfFileName", "LayoutFlag", "IsDPImageVisible", "CMBID", "PDFPath", "ReportFileExtension", "FileName", "FilePath", "bRunDateRunTime", "CADDRESS1", "CADDRESS2", "CADDRESS3", "CCOMPANYCITYSTATEPIN", "CCOMPANYNAME", "CFOOTERCOMPANYNAME", "CCONTACTDETAILS", "DFROMDATE", "CPREPRINTED", "REPORTOUTPUTTYPE", "CPANCIN", "CREGDDATE", "DTODATE", "NDPID", "NSORTORDER", "NHTMLPASSWORD", "CFINANCIALYEAR", "CAUTHORISEDSIGNATORY", "CPRINTSIGNATURE" }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Value = string.Empty, Visible = false });
            // These two default to 0, so the AssignedBottomMargin check in CreateDocument fails
            // and keeps the designer top margin unless the screen sets a positive value.
            foreach (string name in new[] { "FileDownLoadSecurity", "AssignedBottomMargin" }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Type = typeof(int), Value = 0, Visible = false });
            // Defaults to false, so CreateDocument hides the page-info labels unless the screen
            // sets true; a non-bool value would fail the later unboxing cast.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "ShowAddressBarcode", Type = typeof(bool), Value = false, Visible = false });
            // Has no value until the screen sets it, so a report created without ParamSC faults in
            // CreateDocument.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "ParamSC", Type = typeof(object), Visible = false });
        }
        /// <summary>
        /// Picks the output by REPORTOUTPUTTYPE. Only PREVIEW and the single PDF call
        /// base.CreateDocument; the PDF, EMAIL and SEND_FILE branches export or send and return
        /// with no preview pages built. Any exception is rethrown as a FaultException so the WCF
        /// caller gets a message.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // ParamSC must hold an RptRTADestatLettersParamSC. Otherwise `as` yields null,
                // the first member read throws, and the caller sees a fault.
                RptRTADestatLettersParamSC rptParm = Parameters["ParamSC"].Value as RptRTADestatLettersParamSC;

                _xtraRpt = this;

                // Only an exact "PDFLAND" takes this branch; the empty default and any other text
                // take the else branch.
                if (Convert.ToString(Parameters["LayoutFlag"].Value) == "PDFLAND")
                {
                    // For this NDPID value only, the picture box is moved to the right-hand side,
                    // resized and set to zoom, before its image is assigned.
                    if (rptParm.NDPID == 48800)
                    {
                        pictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                        pictureBox1.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        pictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }

                    pictureBox1.ImageUrl = BelmeRa.MainMDI.GetCompanyLogoFullName;

                    // The DP image and declaration text appear only when IsDPImageVisible is
                    // exactly "1"; empty, whitespace or any other value clears FC_Logo.
                    if (String.IsNullOrWhiteSpace(Convert.ToString(Parameters["IsDPImageVisible"].Value)) || Convert.ToString(Parameters["IsDPImageVisible"].Value) != "1")
                    {
                        FC_Logo.ImageUrl = string.Empty;
                    }
                    else
                    {
                        // CMBID is trimmed, so padding from the screen does not show inside the
                        // brackets.
                        fullPatientName.Text = "[ DP DECLARATION ]  <DP ID  " + Convert.ToString(Parameters["CMBID"].Value).Trim() + " >";
                        // The image path is built from the application base directory, so the file
                        // must exist under DpComImages beside the running program.
                        FC_Logo.ImageUrl = string.Format("{0}DpComImages\\InformationFromDP.jpg", AppDomain.CurrentDomain.BaseDirectory);
                    }
                }

                else
                {
                    // Outside the PDFLAND layout, these parameters are blanked and the picture box
                    // image is removed, so none of them print.
                    param_patientsEvent08.Value = "";
                    benefitPlanCode.Value = "";
                    inputTable.Value = "";
                    bean_an__1.Value = "";
                    beanMethodNAME2.Value = "";
                    text_eClaim08.Value = "";
                    idText__0.Value = "";
                    bean_an.Value = "";
                    pictureBox1.ImageUrl = null;

                    // Only a positive value replaces the top margin height; 0 or a negative value
                    // leaves the designer height. A non-numeric value throws in Convert.ToInt32
                    // and ends as a fault.
                    if (Convert.ToInt32(Parameters["AssignedBottomMargin"].Value) > 0)
                    {
                        TopMarginBand1.HeightF = Convert.ToInt32(Parameters["AssignedBottomMargin"].Value);
                    }
                }
                // The value is unboxed directly, so it must be a bool; the constructor's default
                // false hides all four controls.
                if (!(bool)Parameters["ShowAddressBarcode"].Value)
                {
                    this.xrLabel27.Visible = false;
                    this.xrPageInfo1.Visible = false;
                    this.xrLabel26.Visible = false;
                    this.xrPageInfo2.Visible = false;

                }

                // Output branches are checked only after the layout setup above, so every output
                // type gets the same logo and margin changes.
                if (rptParm.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    if (!rptParm.ISCLIENTWISEPDF)
                    {
                        // Single-file export, e.g. idText__3 "C:\Out" and idText__2 "Batch1"
                        // give "C:\Out\Batch1.pdf".
                        string strPdfFullFileName = string.Format("{0}\\{1}.pdf", idText__3.Value, idText__2.Value);
                        // Pages are built synchronously here, so they exist before the export on
                        // the next line.
                        base.CreateDocument(false);
                        this.ExportToPdf(strPdfFullFileName);
                    }
                    else
                    {
                        // If DataSource is not this list type, `as` yields null and the OrderBy
                        // below throws, ending as a fault.
                        _datasource = this.DataSource as List<RptRTADestatLettersSC>;

                        // PDFPath is the folder for each client's PDF and also the base of the
                        // archive name passed below.
                        string strPdfFullPath = Convert.ToString(Parameters["PDFPath"].Value);
                        string strDestinationPath = Convert.ToString(idText__2.Value);

                        // Keeps one representative row per CCLIENTBOID, in order of each client's
                        // lowest CDPMASTERID. For example, rows (1,B), (2,A), (3,A) as
                        // (CDPMASTERID, client) give clients B then A.
                        List<RptRTADestatLettersSC> corpusList = _datasource.OrderBy(x => x.CDPMASTERID).GroupBy(y => y.CCLIENTBOID).Select(z => z.FirstOrDefault()).ToList();

                        foreach (RptRTADestatLettersSC objDataHolder in corpusList)
                        {
                            // The full list is filtered again, so each client's export holds all
                            // of that client's rows, not just the representative.
                            List<RptRTADestatLettersSC> filteredCorpusList = _datasource.Where(d => d.CCLIENTBOID == objDataHolder.CCLIENTBOID).ToList();

                            if (filteredCorpusList != null)
                            {
                                if (filteredCorpusList.Count > 0)
                                {
                                    // Replaces the report's data with this client's rows; after
                                    // the loop, DataSource is left holding the last client's
                                    // subset.
                                    this.DataSource = filteredCorpusList;

                                    // Files are named by CCLIENTBOID, so two clients with the same
                                    // id text would write the same file.
                                    string strPdfFullFileName = string.Format("{0}\\{1}.pdf", strPdfFullPath, objDataHolder.CCLIENTBOID);

                                    this.ExportToPdf(strPdfFullFileName);

                                    // Every per-client PDF goes to the same archive name, idText__3
                                    // plus ".zip". For example, "C:\Out" gives "C:\Out.zip",
                                    // beside the folder rather than inside it.
                                    ReportFileHelper.WriteFileForDigital(strPdfFullFileName, strDestinationPath, strPdfFullPath + ".zip", null);

                                    // Drops this client's pages so the next export builds pages
                                    // again from the next client's DataSource.
                                    base.Pages.Clear();
                                }
                            }
                        }

                    }
                }
                else if (rptParm.REPORTOUTPUTTYPE == ReportOutputType.EMAIL)
                {

                    // The whole report and the ReportFileExtension text go to
                    // ReportHelper.SendEmail; this branch builds no preview pages itself.
                    string strReponse = ReportHelper.SendEmail(this, Parameters["ReportFileExtension"].Value.ToString());
                }
                else if (rptParm.REPORTOUTPUTTYPE == ReportOutputType.SEND_FILE)
                {
                    // SEND_FILE output is handed to RptRTADestatRejection_DataSourceRowChanged
                    // with no pages built here.
                    RptRTADestatRejection_DataSourceRowChanged();
                }

                // Separate from the chain above, but it only matches PREVIEW, which none of those
                // branches handle.
                if (rptParm.REPORTOUTPUTTYPE == ReportOutputType.PREVIEW)
                {
                    // Only this branch passes the caller's buildPagesInBackground flag through;
                    // the single PDF branch always builds in the foreground.
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException ce)
            {
                // Only the FaultDetail header is sent; prefixing "" turns a null header into an
                // empty message instead of a null one.
                throw new System.ServiceModel.FaultException("" + ce.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the exception type, message and stack trace in the fault
                // text.
                throw new System.ServiceModel.FaultException("" + ex.ToString());
            }

        }

    }
}
