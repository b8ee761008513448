/*
 * Builds a DevExpress report that lists one pledge-balance row per data item, under nested headers
 * grouped on compname and compname1, with group totals of the quantity and pledged fields in the
 * group footer. The constructor runs the designer layout and then adds extra hidden parameters.
 * CreateDocument reads the request object from the cpcompanyid parameter. It then sets the logo or
 * blanks the header parameters depending on companyid, and may hide the footer's print-date
 * labels. Finally it builds the pages and either exports them to PDF or leaves them for preview,
 * wrapping any exception in a FaultException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.ServiceModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using BelmeRa.Model;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    /// <summary>
    /// Summary description for RptClientPledgeInformation.
    /// </summary>
    public class RptClientPledgeInformation : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Set to this in CreateDocument and used as the target of ExportToPdf in the bulk e-mail
        /// branch.
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport rptClientPledgeInformation;
        /// <summary>
        /// Filled from DataSource in the bulk e-mail branch; the as cast leaves it null when
        /// DataSource is a different list or object type.
        /// </summary>
        private List<BelmeRa.Model.Reports.RptClientPledgeInformationSC> lstrptClientPledgeInformation;
        /// <summary>
        /// Stays null unless something assigns it, which is why Dispose checks it before disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.XRTableCell CDSCHARGE;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell COMPANYNAME2;
        private Parameter cpuserid;
        private XRPageInfo xrPageInfo5;
        private XRTableCell xrTableCell182;
        private Parameter cpisin;
        private XRTableCell xrTableCell116;
        private XRTable xrTable1;
        private XRTableRow tableRow3;
        private XRTableCell xrTableCell121;
        private XRTableCell xrTableCell150;
        private XRTableCell xrTableCell126;
        private XRTableCell xrTableCell136;
        private XRTableCell xrTableCell143;
        private XRTableCell xrTableCell146;
        private XRTableCell xrTableCell147;
        private XRTableCell xrTableCell69;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell169;
        private Parameter cpaccounttypename;
        private XRLine xrLine2;
        private Parameter cpcompanyname;
        private Parameter cpheaderinformation;
        private Parameter cpclientcode;
        private Parameter cpfromdate;
        private XRControlStyle Odd;
        private XRTableCell XRCLIENTCODE2;
        private XRPageInfo xrPageInfo2;
        private GroupHeaderBand GroupHeader3;
        private XRTable xrTable5;
        private XRTableRow THEADERBIG;
        private XRTableCell xrTableCell4;
        private XRTableCell COMPANYNAME1;
        private XRTableCell XRCLIENTNAME2;
        /// <summary>
        /// CreateDocument reads this parameter's Value as an RptClientPledgeInformationParam, so
        /// callers must store that object here before building.
        /// </summary>
        private Parameter cpcompanyid;
        private XRTableCell xrTableCell141;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell167;
        private XRControlStyle Even;
        /// <summary>
        /// Declared as int; when companyid is not "0" and this value is positive, it replaces the
        /// designer's 40-unit top margin height.
        /// </summary>
        private Parameter cpscrollablerowsonreports;
        private XRLabel xrLabel_CustomerDetails;
        private XRControlStyle Odd10;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell158;
        private XRTableCell xrTableCell80;
        private XRTableCell xrTableCell156;
        private XRTableCell xrTableCell82;
        private XRTableCell xrTableCell165;
        private XRTableCell xrTableCell20;
        private Parameter cpclientname;
        private XRLabel xrLabel1;
        private XRLabel xrLabel_ClientName;
        private Parameter cpdpaccount;
        private XRTableCell TEST;
        private XRTableCell xrTableCell6;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell18;
        private XRTableCell XRSERVICECHARGEREASON;
        private XRTable xrTable2;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell140;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell155;
        private XRTableRow xrTableRow12;
        private XRTableRow xrTableRow10;
        private XRControlStyle OddU;
        private XRControlStyle OddD;
        private GroupHeaderBand GroupHeader4;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable3;
        private XRControlStyle xrControlStyle7;
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel2;
        private XRControlStyle EvenStyle;
        private XRControlStyle TitleStyle;
        private XRLine xrLine4;
        private XRTable xrTable4;
        private XRControlStyle Default;
        private DetailBand Detail;
        private GroupFooterBand GroupFooter1;
        /// <summary>
        /// Defaults to True; a false or missing value clears the footer's print-date label and date
        /// and the client-details label and date.
        /// </summary>
        private Parameter cppagenumberonoff;
        private GroupHeaderBand GroupHeader5;
        private XRLabel XRCOMPANYID1;
        private XRPictureBox XRPICTURECOMPANYLOGO;
        private XRControlStyle OddStyle;
        /// <summary>
        /// Compared as a string against "0" to choose between showing the logo and blanking the
        /// header parameters.
        /// </summary>
        private Parameter companyid;
        private Parameter cppagefooter;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand GroupHeader1;
        private FormattingRule NegativeFormattingRule;
        private TopMarginBand TopMargin;
        /// <summary>
        /// Its value is the first part of the PDF file name built in the bulk e-mail branch.
        /// </summary>
        private Parameter companyname;

        public RptClientPledgeInformation()
        {
            // Must run first so that the designer parameters and bands exist before more
            // parameters are appended.
            InitializeComponent();
            // Adds twelve hidden parameters so that callers can set these names through
            // Parameters[...] even though no control in the layout binds to them.
            foreach (string name in new[] { "CCOMPANYNAME", "CADDRESS1", "CADDRESS2", "CADDRESS3", "CCOMPANYCITYSTATEPIN", "CTELEPHONE",
                "CITPANNUMBER", "FileName", "PrePrint", "DFROMDATE", "DTODATE", "Path" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }

        /// <summary>
        /// Sets the logo, header parameters and footer, then picks the output by REPORTOUTPUTTYPE.
        /// Bulk e-mail builds pages and writes a PDF file, preview builds pages, and any other type
        /// builds nothing here.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The cpcompanyid parameter carries the whole request object, not an id. If its
                // value is not that type, its first use throws and the general catch turns it into
                // a FaultException.
                RptClientPledgeInformationParam objparam = Parameters["cpcompanyid"].Value as RptClientPledgeInformationParam;
                // Keeps a reference to this report for the export call below.
                rptClientPledgeInformation = this;

                // Convert.ToString turns a null value into an empty string, so a missing companyid
                // takes the else branch, just like any non-"0" value.
                if (Convert.ToString(Parameters["companyid"].Value) == "0")
                {
                    // For this one NDPID, the logo moves left to x 595 and widens to about 185 by
                    // 61, and zoom sizing keeps the image's proportions instead of stretching it.
                    if (objparam.NDPID == 48800L)
                    {
                        this.XRPICTURECOMPANYLOGO.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                        this.XRPICTURECOMPANYLOGO.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        this.XRPICTURECOMPANYLOGO.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }
                    // The logo is loaded from a path supplied by MainMDI.
                    this.XRPICTURECOMPANYLOGO.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    // Blanking these parameters empties the header cells and the large title label
                    // bound to them; cpclientcode is left as it is, so the PDF name still uses it.
                    cpheaderinformation.Value = string.Empty;
                    cpcompanyname.Value = string.Empty;
                    cpuserid.Value = string.Empty;
                    cpaccounttypename.Value = string.Empty;
                    cpdpaccount.Value = string.Empty;
                    cpisin.Value = string.Empty;
                    cpfromdate.Value = string.Empty;
                    xrLine4.Visible = false;
                    this.XRPICTURECOMPANYLOGO.ImageUrl = null;
                    // Convert.ToInt32 of a null value gives 0, so a missing value keeps the
                    // 40-unit margin; a value of 120 sets the margin height to 120.
                    if (Convert.ToInt32(Parameters["cpscrollablerowsonreports"].Value) > 0)
                    {
                        TopMargin.HeightF = Convert.ToInt32(Parameters["cpscrollablerowsonreports"].Value);
                    }
                }
                // The "Page" label and page number are not affected; only the two date labels and
                // their texts are hidden.
                if (!Convert.ToBoolean(Parameters["cppagenumberonoff"].Value))
                {
                    xrLabel1.Text = string.Empty;
                    xrPageInfo1.Visible = false;
                    xrLabel_CustomerDetails.Text = string.Empty;
                    xrPageInfo2.Visible = false;
                }

                if (objparam.REPORTOUTPUTTYPE == ReportOutputType.EmailBulk)
                {
                    lstrptClientPledgeInformation = DataSource as List<BelmeRa.Model.Reports.RptClientPledgeInformationSC>;
                    // The two values are joined with no separator, so "Out" and "A1" produce
                    // "OutA1.pdf"; a null value formats as empty.
                    string pdfToSave = String.Format(@"{0}{1}.pdf", companyname.Value, cpclientcode.Value);
                    // Builds the pages in the foreground so that the document is complete before
                    // ExportToPdf runs.
                    base.CreateDocument(false);
                    rptClientPledgeInformation.ExportToPdf(pdfToSave);
                }
                else if (objparam.REPORTOUTPUTTYPE == ReportOutputType.Preview)
                {
                    // Preview passes the caller's flag through, so pages may be built in the
                    // background here.
                    base.CreateDocument(buildPagesInBackground);
                }

            }
            catch (BelmeRa.Model.CustomException fex)
            {
                // Reports only the header of the custom fault detail, after a fixed prefix.
                throw new System.ServiceModel.FaultException("The operation failed  -  " + fex.FaultDetail.Header);
            }
            catch (System.Exception ex)
            {
                // Sends the full exception text, including the stack trace, as the fault message.
                throw new System.ServiceModel.FaultException(ex.ToString());
            }
        }

        #region Code generated by Report Designer
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.CDSCHARGE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrPageInfo5 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTableCell182 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell116 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.cpcompanyname = new DevExpress.XtraReports.Parameters.Parameter();
            this.cpheaderinformation = new DevExpress.XtraReports.Parameters.Parameter();
            this.cpclientcode = new DevExpress.XtraReports.Parameters.Parameter();
            this.cpfromdate = new DevExpress.XtraReports.Parameters.Parameter();
            this.Odd = new DevExpress.XtraReports.UI.XRControlStyle();
            this.XRCLIENTCODE2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.cpcompanyid = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell141 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell167 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Even = new DevExpress.XtraReports.UI.XRControlStyle();
            this.cpscrollablerowsonreports = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel_CustomerDetails = new DevExpress.XtraReports.UI.XRLabel();
            this.Odd10 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cpclientname = new DevExpress.XtraReports.Parameters.Parameter();
            this.cpuserid = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel_ClientName = new DevExpress.XtraReports.UI.XRLabel();
            this.COMPANYNAME1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TEST = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell146 = new DevExpress.XtraReports.UI.XRTableCell();
            this.THEADERBIG = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell126 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.OddU = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTableCell165 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell147 = new DevExpress.XtraReports.UI.XRTableCell();
            this.OddD = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTableCell121 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.cpisin = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell155 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrControlStyle7 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTableCell169 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.EvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTableCell158 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XRCLIENTNAME2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.TitleStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Default = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.cpdpaccount = new DevExpress.XtraReports.Parameters.Parameter();
            this.cppagenumberonoff = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XRPICTURECOMPANYLOGO = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cpaccounttypename = new DevExpress.XtraReports.Parameters.Parameter();
            this.COMPANYNAME2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell150 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTableCell143 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell156 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell136 = new DevExpress.XtraReports.UI.XRTableCell();
            this.companyid = new DevExpress.XtraReports.Parameters.Parameter();
            this.cppagefooter = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTableCell82 = new DevExpress.XtraReports.UI.XRTableCell();
            this.NegativeFormattingRule = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.XRCOMPANYID1 = new DevExpress.XtraReports.UI.XRLabel();
            this.XRSERVICECHARGEREASON = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell140 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.companyname = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // CDSCHARGE
            // 
            this.CDSCHARGE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CDSLPLEDGEBALANCEITEMNAME")});
            this.CDSCHARGE.Font = new System.Drawing.Font("Tahoma", 7F);
            this.CDSCHARGE.Name = "CDSCHARGE";
            this.CDSCHARGE.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.CDSCHARGE.StylePriority.UseFont = false;
            this.CDSCHARGE.StylePriority.UsePadding = false;
            this.CDSCHARGE.StylePriority.UseTextAlignment = false;
            this.CDSCHARGE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CDSCHARGE.Weight = 0.30211905874327927;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.COMPANYNAME2});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 0.8;
            // 
            // xrPageInfo5
            // 
            this.xrPageInfo5.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.xrPageInfo5.LocationFloat = new DevExpress.Utils.PointFloat(740.0432F, 0F);
            this.xrPageInfo5.Name = "xrPageInfo5";
            this.xrPageInfo5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo5.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrPageInfo5.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.xrPageInfo5.StylePriority.UseFont = false;
            // 
            // xrTableCell182
            // 
            this.xrTableCell182.CanShrink = true;
            this.xrTableCell182.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cpisin, "Text", "")});
            this.xrTableCell182.Name = "xrTableCell182";
            this.xrTableCell182.Weight = 3D;
            // 
            // xrTableCell116
            // 
            this.xrTableCell116.Name = "xrTableCell116";
            this.xrTableCell116.Text = "Segment";
            this.xrTableCell116.Weight = 0.24064203125930653;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable1.EvenStyleName = "Even";
            this.xrTable1.Font = new System.Drawing.Font("Tahoma", 7F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(10.00025F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.OddStyleName = "Odd";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 4, 0, 100F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow3});
            this.xrTable1.SizeF = new System.Drawing.SizeF(793.7096F, 20.625F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell169});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.8;
            // 
            // xrLine2
            // 
            this.xrLine2.BackColor = System.Drawing.Color.Transparent;
            this.xrLine2.ForeColor = System.Drawing.Color.Gray;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(1.710002F, 120F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(801.9998F, 10F);
            this.xrLine2.StylePriority.UseBackColor = false;
            this.xrLine2.StylePriority.UseForeColor = false;
            // 
            // cpcompanyname
            // 
            this.cpcompanyname.Description = "Parameter1";
            this.cpcompanyname.Name = "cpcompanyname";
            this.cpcompanyname.Visible = false;
            // 
            // cpheaderinformation
            // 
            this.cpheaderinformation.Description = "Parameter1";
            this.cpheaderinformation.Name = "cpheaderinformation";
            this.cpheaderinformation.Visible = false;
            // 
            // cpclientcode
            // 
            this.cpclientcode.Description = "Parameter1";
            this.cpclientcode.Name = "cpclientcode";
            this.cpclientcode.Visible = false;
            // 
            // cpfromdate
            // 
            this.cpfromdate.Description = "Parameter1";
            this.cpfromdate.Name = "cpfromdate";
            this.cpfromdate.Visible = false;
            // 
            // Odd
            // 
            this.Odd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.Odd.Font = new System.Drawing.Font("Tahoma", 7.2F);
            this.Odd.Name = "Odd";
            this.Odd.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Odd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XRCLIENTCODE2
            // 
            this.XRCLIENTCODE2.Name = "XRCLIENTCODE2";
            this.XRCLIENTCODE2.Text = "ClientCode";
            this.XRCLIENTCODE2.Weight = 0.32710869241073054;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.xrPageInfo2.Format = "{0:dd-MMM-yyyy}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(75.71F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            this.GroupHeader3.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("compname1", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader3.HeightF = 25F;
            this.GroupHeader3.Name = "GroupHeader3";
            this.GroupHeader3.RepeatEveryPage = true;
            // 
            // cpcompanyid
            // 
            this.cpcompanyid.Description = "Parameter1";
            this.cpcompanyid.Name = "cpcompanyid";
            this.cpcompanyid.Visible = false;
            // 
            // xrTableCell141
            // 
            this.xrTableCell141.Name = "xrTableCell141";
            this.xrTableCell141.Weight = 0.9806600339834628;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.Text = "CDSL CLIENT ID";
            this.xrTableCell54.Weight = 0.5001784885924957;
            // 
            // xrTableCell167
            // 
            this.xrTableCell167.Name = "xrTableCell167";
            this.xrTableCell167.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
            this.xrTableCell167.StylePriority.UsePadding = false;
            this.xrTableCell167.StylePriority.UseTextAlignment = false;
            this.xrTableCell167.Text = "EMAIL";
            this.xrTableCell167.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell167.Weight = 0.2990011402745988;
            // 
            // Even
            // 
            this.Even.Font = new System.Drawing.Font("Tahoma", 7.2F);
            this.Even.Name = "Even";
            this.Even.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cpscrollablerowsonreports
            // 
            this.cpscrollablerowsonreports.Description = "Parameter1";
            this.cpscrollablerowsonreports.Name = "cpscrollablerowsonreports";
            this.cpscrollablerowsonreports.Type = typeof(int);
            this.cpscrollablerowsonreports.Visible = false;
            // 
            // xrLabel_CustomerDetails
            // 
            this.xrLabel_CustomerDetails.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.xrLabel_CustomerDetails.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 0F);
            this.xrLabel_CustomerDetails.Name = "xrLabel_CustomerDetails";
            this.xrLabel_CustomerDetails.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_CustomerDetails.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel_CustomerDetails.StylePriority.UseFont = false;
            this.xrLabel_CustomerDetails.Text = "ClientDetails ©";
            // 
            // Odd10
            // 
            this.Odd10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Odd10.Name = "Odd10";
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell158,
            this.xrTableCell80,
            this.xrTableCell156,
            this.xrTableCell54,
            this.xrTableCell167,
            this.xrTableCell82,
            this.xrTableCell165,
            this.xrTableCell20,
            this.xrTableCell116});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // cpclientname
            // 
            this.cpclientname.Description = "Parameter1";
            this.cpclientname.Name = "cpclientname";
            this.cpclientname.Visible = false;
            // 
            // cpuserid
            // 
            this.cpuserid.Description = "Parameter1";
            this.cpuserid.Name = "cpuserid";
            this.cpuserid.Visible = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(325F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Printed On  ";
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EXCHANGEFLGE")});
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Weight = 1.2535053460294983;
            // 
            // xrLabel_ClientName
            // 
            this.xrLabel_ClientName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cpdpaccount, "Text", "")});
            this.xrLabel_ClientName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel_ClientName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrLabel_ClientName.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 10.00001F);
            this.xrLabel_ClientName.Name = "xrLabel_ClientName";
            this.xrLabel_ClientName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_ClientName.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrLabel_ClientName.SizeF = new System.Drawing.SizeF(701.2081F, 20.00002F);
            this.xrLabel_ClientName.StylePriority.UseFont = false;
            this.xrLabel_ClientName.StylePriority.UseForeColor = false;
            this.xrLabel_ClientName.StylePriority.UseTextAlignment = false;
            this.xrLabel_ClientName.Text = "xrLabel_ClientName";
            this.xrLabel_ClientName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // COMPANYNAME1
            // 
            this.COMPANYNAME1.Name = "COMPANYNAME1";
            this.COMPANYNAME1.Text = "Client Name";
            this.COMPANYNAME1.Weight = 0.4274689758343826;
            // 
            // TEST
            // 
            this.TEST.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CDSLPLEDGEBALANCEaBSQTY")});
            this.TEST.Name = "TEST";
            this.TEST.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:n0}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TEST.Summary = xrSummary1;
            this.TEST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TEST.Weight = 0.2990008729013861;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.CanShrink = true;
            this.xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cpfromdate, "Text", "")});
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Weight = 3D;
            // 
            // xrTableCell146
            // 
            this.xrTableCell146.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "XRCLIENTCATEGORY")});
            this.xrTableCell146.Font = new System.Drawing.Font("Tahoma", 7F);
            this.xrTableCell146.Name = "xrTableCell146";
            this.xrTableCell146.StylePriority.UseFont = false;
            this.xrTableCell146.Weight = 0.4414126305979421;
            // 
            // THEADERBIG
            // 
            this.THEADERBIG.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.XRCLIENTCODE2,
            this.xrTableCell4,
            this.COMPANYNAME1,
            this.XRCLIENTNAME2});
            this.THEADERBIG.Name = "THEADERBIG";
            this.THEADERBIG.Weight = 1D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Text = "APPROVAL REQUEST DATE";
            this.xrTableCell20.Weight = 0.300604021819542;
            // 
            // xrTableCell126
            // 
            this.xrTableCell126.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CDSLCLIENTID")});
            this.xrTableCell126.Font = new System.Drawing.Font("Tahoma", 7F);
            this.xrTableCell126.Name = "xrTableCell126";
            this.xrTableCell126.StylePriority.UseFont = false;
            this.xrTableCell126.Weight = 0.5001785876798654;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell18,
            this.TEST,
            this.XRSERVICECHARGEREASON,
            this.xrTableCell141});
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            // 
            // xrTable2
            // 
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(10.00026F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow11,
            this.xrTableRow5,
            this.xrTableRow12,
            this.xrTableRow10});
            this.xrTable2.SizeF = new System.Drawing.SizeF(793.7097F, 120F);
            // 
            // tableRow3
            // 
            this.tableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell121,
            this.CDSCHARGE,
            this.xrTableCell150,
            this.xrTableCell126,
            this.xrTableCell136,
            this.xrTableCell143,
            this.xrTableCell146,
            this.xrTableCell147,
            this.xrTableCell69});
            this.tableRow3.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tableRow3.Name = "tableRow3";
            this.tableRow3.StylePriority.UseFont = false;
            this.tableRow3.Weight = 1D;
            // 
            // OddU
            // 
            this.OddU.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.OddU.Font = new System.Drawing.Font("Tahoma", 9F);
            this.OddU.Name = "OddU";
            // 
            // xrTableCell165
            // 
            this.xrTableCell165.Name = "xrTableCell165";
            this.xrTableCell165.Text = "CATEGORY";
            this.xrTableCell165.Weight = 0.4394144521497712;
            // 
            // xrTableCell147
            // 
            this.xrTableCell147.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "XRBOBALANCECURRENTDATE", "{0:dd-MMM-yyyy}")});
            this.xrTableCell147.Font = new System.Drawing.Font("Tahoma", 7F);
            this.xrTableCell147.Name = "xrTableCell147";
            this.xrTableCell147.StylePriority.UseFont = false;
            this.xrTableCell147.Weight = 0.2994722510338489;
            // 
            // OddD
            // 
            this.OddD.Font = new System.Drawing.Font("Tahoma", 9F);
            this.OddD.Name = "OddD";
            this.OddD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.xrTableCell18.StylePriority.UsePadding = false;
            this.xrTableCell18.StylePriority.UseTextAlignment = false;
            this.xrTableCell18.Text = "Total";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell18.Weight = 1.4607033230218902;
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2,
            this.xrLine2});
            this.GroupHeader4.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("compname", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader4.HeightF = 130F;
            this.GroupHeader4.KeepTogether = true;
            this.GroupHeader4.Level = 3;
            this.GroupHeader4.Name = "GroupHeader4";
            // 
            // xrTableCell121
            // 
            this.xrTableCell121.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BOAPPROVALDATE1", "{0:dd-MMM-yyyy}")});
            this.xrTableCell121.Font = new System.Drawing.Font("Tahoma", 7F);
            this.xrTableCell121.Name = "xrTableCell121";
            this.xrTableCell121.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell121.StylePriority.UseFont = false;
            this.xrTableCell121.StylePriority.UsePadding = false;
            this.xrTableCell121.StylePriority.UseTextAlignment = false;
            this.xrTableCell121.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell121.Weight = 0.2866530833008591;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("compname", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader2.HeightF = 25F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // cpisin
            // 
            this.cpisin.Description = "Parameter1";
            this.cpisin.Name = "cpisin";
            this.cpisin.Visible = false;
            // 
            // xrTableCell155
            // 
            this.xrTableCell155.CanShrink = true;
            this.xrTableCell155.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cpcompanyname, "Text", "")});
            this.xrTableCell155.Name = "xrTableCell155";
            this.xrTableCell155.Weight = 3D;
            // 
            // xrControlStyle7
            // 
            this.xrControlStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrControlStyle7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrControlStyle7.ForeColor = System.Drawing.Color.White;
            this.xrControlStyle7.Name = "xrControlStyle7";
            this.xrControlStyle7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell169
            // 
            this.xrTableCell169.CanShrink = true;
            this.xrTableCell169.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cpaccounttypename, "Text", "")});
            this.xrTableCell169.Name = "xrTableCell169";
            this.xrTableCell169.Weight = 3D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel_CustomerDetails,
            this.xrPageInfo2,
            this.xrLabel1,
            this.xrPageInfo1,
            this.xrLabel2,
            this.xrPageInfo5});
            this.PageFooter.HeightF = 13.33333F;
            this.PageFooter.Name = "PageFooter";
            // 
            // EvenStyle
            // 
            this.EvenStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.EvenStyle.Font = new System.Drawing.Font("Tahoma", 7.2F);
            this.EvenStyle.Name = "EvenStyle";
            // 
            // xrTableCell158
            // 
            this.xrTableCell158.Name = "xrTableCell158";
            this.xrTableCell158.Text = "APPROVAL DATE";
            this.xrTableCell158.Weight = 0.2877365326868451;
            // 
            // XRCLIENTNAME2
            // 
            this.XRCLIENTNAME2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "clientname")});
            this.XRCLIENTNAME2.Name = "XRCLIENTNAME2";
            this.XRCLIENTNAME2.Weight = 0.9919169857253888;
            // 
            // xrTable3
            // 
            this.xrTable3.Font = new System.Drawing.Font("Tahoma", 7F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(10.00025F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8});
            this.xrTable3.SizeF = new System.Drawing.SizeF(793.7096F, 25F);
            this.xrTable3.StyleName = "xrControlStyle7";
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UsePadding = false;
            // 
            // TitleStyle
            // 
            this.TitleStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.TitleStyle.BorderColor = System.Drawing.Color.White;
            this.TitleStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.TitleStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TitleStyle.BorderWidth = 1F;
            this.TitleStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.TitleStyle.Name = "TitleStyle";
            this.TitleStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.TitleStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine4
            // 
            this.xrLine4.BackColor = System.Drawing.Color.Transparent;
            this.xrLine4.ForeColor = System.Drawing.Color.Gray;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 50F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(790.9997F, 10F);
            this.xrLine4.StylePriority.UseBackColor = false;
            this.xrLine4.StylePriority.UseForeColor = false;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell182});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 0.8;
            // 
            // xrTable4
            // 
            this.xrTable4.Font = new System.Drawing.Font("Tahoma", 7F);
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(10.00025F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow16});
            this.xrTable4.SizeF = new System.Drawing.SizeF(793.7095F, 25F);
            this.xrTable4.StyleName = "OddU";
            this.xrTable4.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell155});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.8;
            // 
            // Default
            // 
            this.Default.Name = "Default";
            this.Default.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail.HeightF = 20.625F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.xrPageInfo1.Format = "{0:dd-MMM-yyyy}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(385F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.GroupFooter1.HeightF = 25F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // cpdpaccount
            // 
            this.cpdpaccount.Description = "cpdpaccount";
            this.cpdpaccount.Name = "cpdpaccount";
            this.cpdpaccount.Visible = false;
            // 
            // cppagenumberonoff
            // 
            this.cppagenumberonoff.Description = "Parameter1";
            this.cppagenumberonoff.Name = "cppagenumberonoff";
            this.cppagenumberonoff.Type = typeof(bool);
            this.cppagenumberonoff.ValueInfo = "True";
            this.cppagenumberonoff.Visible = false;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(673.3765F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Page";
            // 
            // GroupHeader5
            // 
            this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XRCOMPANYID1});
            this.GroupHeader5.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("compname", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader5.HeightF = 29.25002F;
            this.GroupHeader5.Level = 2;
            this.GroupHeader5.Name = "GroupHeader5";
            this.GroupHeader5.RepeatEveryPage = true;
            // 
            // xrTableCell80
            // 
            this.xrTableCell80.Name = "xrTableCell80";
            this.xrTableCell80.Text = "ITEM NAME";
            this.xrTableCell80.Weight = 0.3032611504195573;
            // 
            // XRPICTURECOMPANYLOGO
            // 
            this.XRPICTURECOMPANYLOGO.LocationFloat = new DevExpress.Utils.PointFloat(736.7097F, 0F);
            this.XRPICTURECOMPANYLOGO.Name = "XRPICTURECOMPANYLOGO";
            this.XRPICTURECOMPANYLOGO.SizeF = new System.Drawing.SizeF(70F, 50F);
            this.XRPICTURECOMPANYLOGO.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrTableCell69
            // 
            this.xrTableCell69.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "exchangename")});
            this.xrTableCell69.Font = new System.Drawing.Font("Tahoma", 7F);
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.StylePriority.UseFont = false;
            this.xrTableCell69.Weight = 0.25103280743904105;
            // 
            // cpaccounttypename
            // 
            this.cpaccounttypename.Description = "Parameter1";
            this.cpaccounttypename.Name = "cpaccounttypename";
            this.cpaccounttypename.Visible = false;
            // 
            // COMPANYNAME2
            // 
            this.COMPANYNAME2.CanShrink = true;
            this.COMPANYNAME2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cpuserid, "Text", "")});
            this.COMPANYNAME2.Name = "COMPANYNAME2";
            this.COMPANYNAME2.Weight = 3D;
            // 
            // xrTableCell150
            // 
            this.xrTableCell150.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TBLDAILYHOLDERDETAILS.HOLDERNAME")});
            this.xrTableCell150.Font = new System.Drawing.Font("Tahoma", 7F);
            this.xrTableCell150.Name = "xrTableCell150";
            this.xrTableCell150.StylePriority.UseFont = false;
            this.xrTableCell150.Weight = 0.3717526787975173;
            // 
            // xrTable5
            // 
            this.xrTable5.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(10.00025F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.THEADERBIG});
            this.xrTable5.SizeF = new System.Drawing.SizeF(793.7095F, 25F);
            this.xrTable5.StyleName = "TitleStyle";
            this.xrTable5.StylePriority.UseFont = false;
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.OddStyle.BorderColor = System.Drawing.Color.White;
            this.OddStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.OddStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.OddStyle.BorderWidth = 1F;
            this.OddStyle.Font = new System.Drawing.Font("Tahoma", 9F);
            this.OddStyle.Name = "OddStyle";
            this.OddStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell143
            // 
            this.xrTableCell143.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CDSLPLEDGEBALANCEPLEDGED", "{0:n0}")});
            this.xrTableCell143.Font = new System.Drawing.Font("Tahoma", 7F);
            this.xrTableCell143.Name = "xrTableCell143";
            this.xrTableCell143.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 4, 0, 100F);
            this.xrTableCell143.StylePriority.UseFont = false;
            this.xrTableCell143.StylePriority.UsePadding = false;
            this.xrTableCell143.StylePriority.UseTextAlignment = false;
            this.xrTableCell143.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell143.Weight = 0.2483777677227654;
            // 
            // xrTableCell156
            // 
            this.xrTableCell156.Name = "xrTableCell156";
            this.xrTableCell156.Text = "ACCOUNT NAME";
            this.xrTableCell156.Weight = 0.36952709299854375;
            // 
            // xrTableCell136
            // 
            this.xrTableCell136.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CDSLPLEDGEBALANCEaBSQTY", "{0:n0}")});
            this.xrTableCell136.Font = new System.Drawing.Font("Tahoma", 7F);
            this.xrTableCell136.Name = "xrTableCell136";
            this.xrTableCell136.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 4, 0, 100F);
            this.xrTableCell136.StylePriority.UseFont = false;
            this.xrTableCell136.StylePriority.UsePadding = false;
            this.xrTableCell136.StylePriority.UseTextAlignment = false;
            this.xrTableCell136.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell136.Weight = 0.2990011346848816;
            // 
            // companyid
            // 
            this.companyid.Description = "Parameter1";
            this.companyid.Name = "companyid";
            this.companyid.Visible = false;
            // 
            // cppagefooter
            // 
            this.cppagefooter.Description = "Parameter1";
            this.cppagefooter.Name = "cppagefooter";
            this.cppagefooter.Visible = false;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 0.8;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel_ClientName,
            this.XRPICTURECOMPANYLOGO,
            this.xrLine4});
            this.GroupHeader1.HeightF = 60F;
            this.GroupHeader1.Level = 4;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrTableCell82
            // 
            this.xrTableCell82.Name = "xrTableCell82";
            this.xrTableCell82.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
            this.xrTableCell82.StylePriority.UsePadding = false;
            this.xrTableCell82.StylePriority.UseTextAlignment = false;
            this.xrTableCell82.Text = "PLEDGED";
            this.xrTableCell82.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell82.Weight = 0.2596350897993394;
            // 
            // NegativeFormattingRule
            // 
            this.NegativeFormattingRule.Name = "NegativeFormattingRule";
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell140});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.8;
            // 
            // XRCOMPANYID1
            // 
            this.XRCOMPANYID1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.XRCOMPANYID1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.XRCOMPANYID1.LocationFloat = new DevExpress.Utils.PointFloat(106.25F, 0F);
            this.XRCOMPANYID1.Name = "XRCOMPANYID1";
            this.XRCOMPANYID1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRCOMPANYID1.SizeF = new System.Drawing.SizeF(594.7916F, 29.25002F);
            this.XRCOMPANYID1.StylePriority.UseFont = false;
            this.XRCOMPANYID1.StylePriority.UseForeColor = false;
            this.XRCOMPANYID1.StylePriority.UseTextAlignment = false;
            this.XRCOMPANYID1.Text = "COMPANY NAME";
            this.XRCOMPANYID1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // XRSERVICECHARGEREASON
            // 
            this.XRSERVICECHARGEREASON.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CDSLPLEDGEBALANCEPLEDGED")});
            this.XRSERVICECHARGEREASON.Name = "XRSERVICECHARGEREASON";
            this.XRSERVICECHARGEREASON.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.XRSERVICECHARGEREASON.StylePriority.UsePadding = false;
            this.XRSERVICECHARGEREASON.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:n0}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.XRSERVICECHARGEREASON.Summary = xrSummary2;
            this.XRSERVICECHARGEREASON.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.XRSERVICECHARGEREASON.Weight = 0.25963507800597213;
            // 
            // xrTableCell140
            // 
            this.xrTableCell140.CanShrink = true;
            this.xrTableCell140.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cpheaderinformation, "Text", "")});
            this.xrTableCell140.Name = "xrTableCell140";
            this.xrTableCell140.Weight = 3D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 40F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // companyname
            // 
            this.companyname.Name = "companyname";
            this.companyname.Visible = false;
            // 
            // RptClientPledgeInformation
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader4,
            this.GroupHeader1,
            this.GroupHeader5,
            this.GroupHeader2,
            this.PageFooter,
            this.GroupHeader3,
            this.GroupFooter1});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.NegativeFormattingRule});
            this.Margins = new System.Drawing.Printing.Margins(2, 9, 40, 0);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.cpcompanyid,
            this.cpheaderinformation,
            this.cpcompanyname,
            this.cpuserid,
            this.cpaccounttypename,
            this.cpfromdate,
            this.cpdpaccount,
            this.cpclientcode,
            this.cpisin,
            this.cppagenumberonoff,
            this.companyid,
            this.cpscrollablerowsonreports,
            this.cppagefooter,
            this.cpclientname,
            this.companyname});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Odd,
            this.Odd10,
            this.EvenStyle,
            this.Even,
            this.OddStyle,
            this.TitleStyle,
            this.OddU,
            this.xrControlStyle7,
            this.Default,
            this.OddD});
            this.Version = "20.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        /// <summary>
        /// Disposes the container if one was assigned, then lets the base report release its bands
        /// and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
