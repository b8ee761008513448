/*
 * Builds a DevExpress report of combined bills and, depending on the output type held in the
 * P_GLOBALBILL parameter, passes the work to ExportClientBills, lays out pages through the base
 * CreateDocument, writes one PDF, or passes the work to ExportClientPdfs. CreateDocument is the
 * only entry point shown. It reads report parameters to set header branding, footer visibility,
 * the watermark event handlers and which client ID and name cells show. It then calls Confilter
 * with the statement type and binds three detail bands to named data members, all before any pages
 * are built. A CustomException raised in that method is rethrown wrapped in a new CustomException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using DevExpress.XtraReports.Parameters;
using BelmeRa.Model.Reports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using BelmeRa.Model;
using BelmeRa.BLL;
using BelmeRa.Report.Helper;
using System.Drawing.Printing;
using System.Windows.Forms;
using Ionic.Zip;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    /// <summary>
    /// Summary description for Combined BillNSDL.
    /// </summary>
    public partial class NewCombinedBill : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// DynamicReport is pointed at this instance at the start of CreateDocument, so other
        /// members of the class can reach the report through it.
        /// </summary>
        XtraReport DynamicReport; int PrintCount;

        List<ReportCombBillMainXTRAClientSC> CombBillMainXTRA;

        GlobalBillMainSC GblBill;

        /// <summary>
        /// CreateDocument creates this helper only when P_ISWATERMARK converts to 1; no other path
        /// through that method assigns it.
        /// </summary>
        DualPrintingHelper objDualPrintingHelper;

        private IContainer components;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRLabel xrLabel1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell12;
        private Parameter P_BRANCH_NAME;
        private XRTableCell xrTableCell13;
        private DetailReportBand ClientWiseCopies;
        private DetailBand Detail1;
        private XRTable xrTable3;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable4;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell22;
        private GroupHeaderBand GroupHeader3;
        private XRLabel xrLabel2;
        private XRTable xrTable5;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable6;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel3;
        private Parameter P_BRANCH_FAX;
        private XRTableCell xrTableCell34;
        private Parameter P_BRANCH_REGNO;
        private Parameter parameter1;
        private XRTableCell xrTableCell35;
        private Parameter parameter2;
        private PageFooterBand PageFooter;
        private XRLabel txtFooter;
        private XRPageInfo xrPageInfo3;
        private XRLabel lblPageFooter;
        private XRLabel lblPrintCopy;
        private XRLabel xrLabel4;
        private XRPageInfo xrPageInfo2;
        private XRTableCell xrTableCell36;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell40;
        private Parameter P_BRANCH_EMAIL;
        private GroupHeaderBand GroupHeader4;
        private XRTable xrTable7;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell49;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell54;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private XRTable xrTable8;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRLabel xrLabel5;
        private DetailBand Detail2;
        private XRTable xrTable9;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell65;
        private DetailReportBand ReportCombBillMainXTRASingleClient;
        private GroupHeaderBand GroupHeader5;
        private XRTable xrTable10;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell68;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell70;
        private XRTableCell xrTableCell71;
        private XRControlStyle xrControlStyle1;
        private BottomMarginBand bottomMarginBand1;
        private Parameter parameter3;
        private Parameter parameter4;
        private Parameter P_B_BILL;
        private Parameter P_BRANCH_LOGO;
        private XRControlStyle xrControlStyle2;
        private XRControlStyle xrControlStyle3;
        private GroupFooterBand GroupFooter2;
        private XRTable xrTable11;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell74;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell75;
        private Parameter P_BRANCH_CONTACTNOS;
        private XRTableCell xrTableCell76;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell77;
        private Parameter P_BRANCH_ADDRESS;
        private Parameter parameter5;
        private XRTable xrTable12;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell78;
        private XRTableCell xrTableCell79;
        private XRTableCell xrTableCell80;
        private XRLabel xrLabel6;
        private Parameter P_ISWATERMARK;
        private GroupHeaderBand GroupHeader6;
        private XRTable xrTable13;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell81;
        private XRTableRow xrTableRow25;
        private XRLine xrLine1;
        private Parameter parameter6;
        private DetailReportBand ReportGlblBillMainXTRASingleClient;
        private DetailBand Detail3;
        private GroupHeaderBand GroupHeader7;
        private XRLabel xrLabel7;
        private GroupFooterBand GroupFooter3;
        private Parameter parameter7;
        private Parameter parameter8;
        private Parameter parameter9;
        private XRControlStyle xrControlStyle4;
        private Parameter P_ClientNameNotExists;
        private XRTable xrTable14;
        private XRTableRow xrTableRow26;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell82;
        private PageHeaderBand PageHeaderBand;
        private XRPictureBox pbLogo;
        private Parameter parameter10;
        private GroupHeaderBand GroupHeader8;
        private XRControlStyle xrControlStyle5;
        private TopMarginBand topMarginBand1;
        private XRControlStyle xrControlStyle6;
        private Parameter parameter11;
        private Parameter P_ClientIDNotExists;
        private XRControlStyle xrControlStyle7;
        private Parameter parameter12;
        private Parameter parameter13;
        private Parameter parameter14;
        private XRControlStyle xrControlStyle8;
        private XRControlStyle xrControlStyle9;
        private Parameter P_BRANCH_WEBSITE;
        private DetailBand Detail;
        private Parameter parameter15;
        private Parameter P_D_BILL;

        /// <summary>
        /// CreateDocument uses pbLogo, the parameters, the bands and the table cells directly, so
        /// they must be set up by InitializeComponent before any document is built.
        /// </summary>
        public NewCombinedBill()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Every parameter-driven change below is made before base.CreateDocument runs, so the
        /// changes appear in the pages it builds.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The as-cast gives null if the value is not a GlobalBillSC; reading
                // GLOBALBILL.REPORTOUTPUTTYPE below would then throw a NullReferenceException,
                // which the CustomException catch does not handle.
                GlobalBillSC GLOBALBILL = (Parameters["P_GLOBALBILL"].Value as GlobalBillSC);

                DynamicReport = this;

                // Convert.ToBoolean returns false for a false bool, a numeric 0 or null, so an
                // unset flag takes this branch and loads the image from
                // MainMDI.GetCompanyLogoFullName; a true flag takes the else branch, which blanks
                // the logo and branch values.
                if (!System.Convert.ToBoolean(Parameters["nIS_LOGO"].Value))
                {
                    this.pbLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    // The eight P_BRANCH_ parameters are set to empty strings and the picture's
                    // ImageUrl to null, so the page header prints none of those values, though its
                    // height can still change below.
                    this.P_BRANCH_LOGO.Value = String.Empty;
                    this.P_BRANCH_NAME.Value = String.Empty;
                    this.P_BRANCH_EMAIL.Value = String.Empty;
                    this.P_BRANCH_CONTACTNOS.Value = String.Empty;
                    this.P_BRANCH_FAX.Value = String.Empty;
                    this.P_BRANCH_ADDRESS.Value = String.Empty;
                    this.P_BRANCH_WEBSITE.Value = String.Empty;
                    this.P_BRANCH_REGNO.Value = String.Empty;
                    this.pbLogo.ImageUrl = null;

                    // The height changes only when nBrH_HEIGHT converts to a positive integer;
                    // null or 0 keeps the designer height. Example: a value of 120 passes the test
                    // and sets HeightF to 120f. The value is converted twice, once for the test
                    // and once for the assignment.
                    if (System.Convert.ToInt32(Parameters["nBrH_HEIGHT"].Value) > 0)
                    {
                        this.PageHeaderBand.HeightF = System.Convert.ToInt32(Parameters["nBrH_HEIGHT"].Value);
                    }

                }

                // When nIS_FOOTER is false or null, both footer labels are emptied and both
                // page-info controls are hidden, so the footer prints nothing; a true value leaves
                // the footer as designed.
                if (!System.Convert.ToBoolean(Parameters["nIS_FOOTER"].Value))
                {
                    this.txtFooter.Text = string.Empty;
                    this.xrPageInfo3.Visible = false;


                    this.lblPageFooter.Text = string.Empty;
                    this.xrPageInfo1.Visible = false;
                }

                // Null converts to 0, and a negative number makes Convert.ToUInt32 throw
                // OverflowException; only a value of exactly 1 attaches the handlers. They are
                // added on each call, so calling CreateDocument twice on one instance attaches
                // them twice.
                if (System.Convert.ToUInt32(this.P_ISWATERMARK.Value) == 1)
                {
                    // Each call that reaches this line creates a new helper, replacing any earlier
                    // one held in the field.
                    objDualPrintingHelper = new DualPrintingHelper();

                    // The method named NewCombinedBill_BeforePrint is subscribed to the report's
                    // AfterPrint event, so it runs when AfterPrint fires.
                    this.AfterPrint += NewCombinedBill_BeforePrint;

                    // lblPrintCopy gets two handlers, one on BeforePrint and one on PrintOnPage;
                    // DevExpress raises PrintOnPage for each page the label is printed on.
                    lblPrintCopy.BeforePrint += lblQrCodeData_BeforePrint;
                    lblPrintCopy.PrintOnPage += lblQrCodeData_XRLabel_PrintOnPage;
                }

                // Casting to Object and calling ToString throws NullReferenceException when
                // P_GLBSTMTTYPE has no value. Confilter receives the string form, and it runs
                // before the data members are set and before any pages are built.
                Confilter(((Object)this.Parameters["P_GLBSTMTTYPE"].Value).ToString());


                // These strings must match member names in the report's data source for each band
                // to find its rows.
                this.ReportCombBillMainXTRASingleClient.DataMember = "REPORT_COMBBILLMAINXTRA_SINGLECLIENT";
                this.ReportGlblBillMainXTRASingleClient.DataMember = "REPORT_GLBLBILLMAINXTRA_SINGLECLIENT";
                this.ClientWiseCopies.DataMember = "CLIENT_WISE_COPIES";

                // The test is exact and case-sensitive: only "Y" hides the client ID cells.
                // Convert.ToString turns null into an empty string, so an unset parameter leaves
                // the cells shown.
                if (System.Convert.ToString(this.P_ClientIDNotExists.Value) == "Y")
                {
                    this.xrTableCell11.Visible = false;
                    this.xrTableCell50.Visible = false;
                }

                // The client name cells xrTableCell51 and xrTableCell52 follow the same exact "Y"
                // test.
                if (System.Convert.ToString(this.P_ClientNameNotExists.Value) == "Y")
                {
                    this.xrTableCell51.Visible = false;
                    this.xrTableCell52.Visible = false;
                }

                // Generate E-Mail
                if (GLOBALBILL.REPORTOUTPUTTYPE == ReportOutputType.E_Mail)
                {
                    // This path calls base.CreateDocument nowhere in this method; producing the
                    // e-mailed output is left to ExportClientBills.
                    ExportClientBills();
                }

                // Generate Printed
                else if (GLOBALBILL.REPORTOUTPUTTYPE != ReportOutputType.PDF)
                {   
                    // This branch builds the pages for printing for every type other than E_Mail
                    // and PDF (DMAT, and the PrintImmediate its screen shows); the single-file PDF
                    // branch builds them through the base CreateDocument just before its export.
                    base.CreateDocument(buildPagesInBackground);
                }

                // Generate PDF
                else if (GLOBALBILL.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // When ISCLIENTWISEPDF is false, one file is written for the whole statement;
                    // when true, the work goes to ExportClientPdfs.
                    if (!GLOBALBILL.ISCLIENTWISEPDF)
                    {
                        // OUTPUTLOCATION is used as a composite format string, with {0} taking
                        // P_D_BILL and {1} taking P_B_BILL. Example: "Bills_{0}_{1}.pdf" with
                        // values 5 and 7 gives "Bills_5_7.pdf"; a placeholder above {1} makes
                        // string.Format throw FormatException.
                        string pdfFile = string.Format(GLOBALBILL.OUTPUTLOCATION, this.P_D_BILL.Value, this.P_B_BILL.Value);
                        // The pages are built synchronously, ignoring buildPagesInBackground, so
                        // the document is complete before ExportToPdf writes it to pdfFile.
                        base.CreateDocument(false);
                        this.ExportToPdf(pdfFile);
                    }
                    else
                    {
                        // The per-client files are left to ExportClientPdfs; base.CreateDocument
                        // is not called on this path within this method.
                        ExportClientPdfs();
                    }
                }
            }
            catch (CustomException cEx)
            {
                // The caught exception is wrapped in a new CustomException and rethrown;
                // exceptions of any other type are not caught here and reach the caller unchanged.
                throw new CustomException(cEx);
            }

        }

    }

}
