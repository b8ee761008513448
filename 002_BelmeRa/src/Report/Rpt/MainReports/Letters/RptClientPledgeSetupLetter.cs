/*
 * Builds a client pledge setup letter from a report parameter object and decides, on each document
 * build, which branding, header fields and footer items appear. The overridden CreateDocument
 * reads the letter parameters, sets the logo, the NSDL block, the company contact parameters and
 * the top margin, and then sends the letter to PDF, email, print or preview according to the
 * requested output type. A flag shared across calls lets the export, email and print calls
 * re-enter CreateDocument and only build pages, without repeating the setup or the output step.
 */
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.ServiceModel;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientPledgeSetupLetter : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Report rows captured from DataSource on each outer build; null when DataSource is not a
        /// list of this type.
        /// </summary>
        private List<RptPledgeSetupLetterSC> RptData;
        private XtraReport currentReport;
        /// <summary>
        /// True only while the outer CreateDocument call is running; a nested call seeing true
        /// skips the setup and output dispatch.
        /// </summary>
        private bool isCreating;
        /// <summary>
        /// Backing store for CurrUserObj; nothing in this method sets or reads it.
        /// </summary>
        private UserSC LocalUserObj;
        private IContainer components = null;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell15;
        /// <summary>
        /// Company contact parameters (CNAME, CCOUNTRY, CCITYZIP, CCADDRESS, CEMAIL, CBIN, CAPC,
        /// CFAX) are blanked when the company is not BelmeRa, so the letter prints without them.
        /// </summary>
        private Parameter CNAME;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRLabel xrLabel18;
        private XRLabel xrLabel17;
        private GroupHeaderBand GroupHeader2;
        private XRLine xrLine2;
        private XRLabel xrLabel16;
        private XRTable xrTable3;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell39;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell38;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell47;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell49;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell53;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell37;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell27;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell22;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell26;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell19;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell6;
        private XRLabel xrLabel21;
        private Parameter CCOUNTRY;
        private XRLabel xrLabel4;
        private XRLabel xrLabel7;
        private Parameter xrParamSubject;
        private Parameter ReportPrintTime;
        private Parameter CPHONE;
        private XRControlStyle xrControlStyle5;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell18;
        private DetailBand Detail;
        private Parameter CAPC;
        private XRPageInfo xrPageInfo1;
        private XRTableCell xrTableCell2;
        private XRControlStyle xrControlStyle1;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell3;
        private XRPageInfo xrPageInfo2;
        private XRLabel ReportTitle;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell5;
        private XRTableRow xrTableRow3;
        private XRLabel xrLabel9;
        private XRControlStyle Title;
        private XRLabel xrLabel10;
        private Parameter NSDL_PHONE;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell10;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell11;
        private XRLine xrLine3;
        private XRControlStyle PageInfo;
        private XRControlStyle xrControlStyle2;
        private XRTableRow xrTableRow39;
        private XRTableCell xrTableCell4;
        private Parameter CFAX;
        private XRControlStyle xrControlStyle6;
        private XRTableRow xrTableRow25;
        private Parameter ReportTitleLable;
        private XRPictureBox CompanyLogo;
        private XRTable xrTable2;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell12;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel1;
        private XRPageInfo xrPageInfo4;
        private XRLabel xrLabel2;
        private XRControlStyle xrControlStyle7;
        private XRLabel xrLabel3;
        private TopMarginBand TopMargin;
        private XRLabel xrLabel8;
        private Parameter CBIN;
        private Parameter CCITYZIP;
        private XRControlStyle xrControlStyle3;
        private XRControlStyle Header;
        private Parameter CEMAIL;
        private Parameter ReportHeader;
        private XRLabel xrLabel6;
        private Parameter ParamDateTime;
        private BottomMarginBand BottomMargin;
        private XRControlStyle xrControlStyle4;
        private GroupFooterBand GroupFooter1;
        private XRLabel xrLabel5;
        private XRControlStyle Field;
        private Parameter UserName;
        private GroupHeaderBand GroupHeader;
        private XRControlStyle Data;
        private Parameter ReportPrintDate;
        private Parameter CCADDRESS;
        private XRTable xrTable4;
        private Parameter PdfFileName;
        private GroupHeaderBand GroupHeaderItem;
        private Parameter ReportName;
        private GroupHeaderBand GroupHeader3;
        private XRLine xrLine1;
        private Parameter PdfFolderPath;
        private Parameter CompanyFullName;
        private XRLabel BOID;
        private XRPictureBox xrPictureBox1;
        private Parameter Filter;
        private Parameter CFULLADDRESS;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRPageInfo xrPageInfo3;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell17;
        private Parameter parameter1;
        private Parameter parameter2;

        /// <summary>
        /// Creates the bands, controls and parameters declared above, so they exist before any
        /// CreateDocument call touches them.
        /// </summary>
        public RptClientPledgeSetupLetter()
        {
            this.InitializeComponent();
        }

        private UserSC CurrUserObj
        {
            get { return LocalUserObj; }
            set { LocalUserObj = value; }
        }

        public override void CreateDocument(bool buildPagesInBackground)
        {
            // Re-entry from ExportToPdf, SendEmail or the print path lands here, so pages are
            // built with the layout the outer call has already set.
            if (isCreating)
            {
                base.CreateDocument(buildPagesInBackground);
                return;
            }
            // Set before any work so every nested call takes the early return; the finally block
            // clears it even when a step throws.
            isCreating = true;
            try
            {
                // The as cast yields null if the parameter holds another type, and the first
                // member access on it then throws, which ends as a FaultException.
                var pledgeLetterParamSC = this.Parameters["LetterObjParam"].Value as RptPledgeLettersParamSC;

                this.currentReport = this;
                this.RptData = this.DataSource as List<RptPledgeSetupLetterSC>;

                // Convert.ToString turns a null parameter value into an empty string, so a missing
                // company name takes the non-BelmeRa branch.
                if (Convert.ToString(this.Parameters["CompanyNDPIDName"].Value) == "BelmeRa")
                {
                    // Only for this NDPID the logo is moved and resized, with ZoomImage keeping
                    // its aspect ratio inside the new box.
                    if (pledgeLetterParamSC.NDPID == 48800)
                    {
                        CompanyLogo.LocationFloat = new PointFloat(595.1456F, 0);
                        CompanyLogo.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        CompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }

                    CompanyLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;

                    // The NSDL logo and the BO ID line are shown only when ReportCNPNSIRN equals
                    // "xx"; any other value, including empty, hides both and clears their content.
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(this.Parameters["ReportCNPNSIRN"].Value))
                        && Convert.ToString(this.Parameters["ReportCNPNSIRN"].Value) == "xx")
                    {
                        xrPictureBox1.ImageUrl = string.Format("{0}Images\\EvberiaOnlyLogo.png", AppDomain.CurrentDomain.BaseDirectory);
                        // The BO ID is trimmed and followed by three spaces and "(NSDL)".
                        BOID.Text = "BO ID :" + Convert.ToString(this.Parameters["ReportBOID"].Value).Trim() + "   " + "(NSDL)";
                    }
                    else
                    {
                        BOID.Text = string.Empty;
                        xrPictureBox1.ImageUrl = string.Empty;
                        xrPictureBox1.Visible = false;
                        BOID.Visible = false;
                    }
                }
                else
                {
                    // Clearing these parameters leaves the header text bound to them empty for
                    // other companies.
                    CNAME.Value = string.Empty; CCOUNTRY.Value = string.Empty; CCITYZIP.Value = string.Empty;
                    CCADDRESS.Value = string.Empty; CEMAIL.Value = string.Empty; CBIN.Value = string.Empty; CAPC.Value = string.Empty;
                    CFAX.Value = string.Empty;

                    // No company logo is drawn for other companies.
                    CompanyLogo.ImageUrl = null;
                    // Convert.ToInt32 of a null value gives 0, so a missing or non-positive
                    // ReportHeight leaves the designed top margin in place; for example 150 sets
                    // the margin height to 150.
                    if (Convert.ToInt32(this.Parameters["ReportHeight"].Value) > 0)
                    {
                        TopMargin.HeightF = Convert.ToInt32(this.Parameters["ReportHeight"].Value);
                    }
                }

                // Unboxing a null parameter value throws here and is wrapped by the general catch;
                // when false, the four footer items are hidden.
                if (!(bool)this.Parameters["ReportIsEmailAddress"].Value)
                {
                    xrLabel1.Visible = false;
                    xrPageInfo4.Visible = false;
                    xrLabel2.Visible = false;
                    xrPageInfo2.Visible = false;
                }

                // Each run produces only one output. A client-wise PDF request produces no file
                // here. The export, email or print call comes back into this method to build its
                // document; that inner call only builds the pages.
                if (pledgeLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // Client-wise PDF requests do nothing in this method, so neither a file nor
                    // preview pages are produced here.
                    if (!pledgeLetterParamSC.ISCLIENTWISEPDF)
                    {
                        // The path is built from the PdfFolderPath and PdfFileName parameter
                        // values; ExportToPdf then calls back into CreateDocument, which only
                        // builds pages because the flag is set.
                        var ExcelName = string.Format(@"{0}\\{1}.pdf", PdfFolderPath.Value, PdfFileName.Value);
                        this.ExportToPdf(ExcelName);
                    }
                }
                else if (pledgeLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Email)
                {
                    // The address comes from the ReportEMAIL parameter; ToString throws when that
                    // value is null, which is then wrapped as a FaultException.
                    ReportHelper.SendEmail(this, this.Parameters["ReportEMAIL"].Value.ToString());
                }
                else if (pledgeLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Print)
                {
                    this.RptClientPledgeSetupLetter_DataSourceDemanded();
                }

                // Preview is the only output type whose pages are built by this outer call itself;
                // an output type outside these four leaves the document unbuilt.
                if (pledgeLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Preview)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException ex)
            {
                // Only the header of the CustomException fault detail is passed on, prefixed with
                // the letter name.
                throw new FaultException("Client Pledge Letter Error -" + ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Any other failure, including a null letter parameter or a bad cast, reaches the
                // caller as a FaultException carrying the full exception text.
                throw new FaultException(ex.ToString());
            }
            finally
            {
                // Clearing the flag lets the next outer call run the full setup again, even after
                // a failure.
                isCreating = false;
            }
        }
    }
}
