/*
 * Builds a DevExpress XtraReport whose constructor first runs InitializeComponent to create and
 * lay out the bands, tables, labels, styles and numbered parameters held in the fields. It then
 * adds further controls and hidden parameters with fixed defaults. Parameters are found by name in
 * the report's Parameters collection, so one the caller never sets keeps its default: an empty
 * string, 0, false or null, depending on its type. The remaining private fields hold a row list, a
 * second report, an image path, the current user object and a first-page flag for the report's
 * other members.
 */
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting.BarCode;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientDematConfirmation : DevExpress.XtraReports.UI.XtraReport
    {
        #region Variables
        /// <summary>
        /// Typed list of RptClientDematLettersSC rows; it is null until something assigns it,
        /// because neither the field nor the constructor gives it a value.
        /// </summary>
        private List<RptClientDematLettersSC> clDematConfirmRpt;
        /// <summary>
        /// Holds a reference to another XtraReport object; it starts as null.
        /// </summary>
        private XtraReport _printToReport;
        /// <summary>
        /// Image path string; it is null until assigned.
        /// </summary>
        private string tempImgPath;
        /// <summary>
        /// Backing field for the CurrUserObj property, which reads and writes it with no other
        /// logic.
        /// </summary>
        private UserSC currUserObj;
        /// <summary>
        /// Designer-style container for components; it stays null unless InitializeComponent
        /// assigns it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The fields from here through Parameter31 are referenced by name from
        /// InitializeComponent. Renaming or removing one by hand without updating that method stops
        /// the class from compiling.
        /// </summary>
        private XRTable table2;
        private XRTableRow tableRow15;
        private XRTableCell tableCell13;
        private XRTableCell tableCell87;
        private XRTableCell tableCell17;
        /// <summary>
        /// Table cell whose name is in upper case, unlike the designer's numbered cells; it is
        /// declared and typed like the others.
        /// </summary>
        private XRTableCell BENEFICIARY_NAME;
        private XRTableCell tableCell16;
        private XRTableCell tableCell62;
        private XRTableCell tableCell63;
        /// <summary>
        /// First of six group header bands; DevExpress prints each one at the start of its group,
        /// above the detail rows it encloses.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        private XRTable table13;
        private XRTableRow tableRow42;
        private XRTableCell tableCell3;
        private XRTableCell tableCell4;
        private XRTableCell tableCell94;
        private XRTableCell tableCell28;
        private XRTableCell tableCell29;
        private XRTableCell tableCell93;
        private XRTableCell tableCell61;
        private Parameter Parameter1;
        private GroupHeaderBand GroupHeader2;
        private XRTable table4;
        private XRTableRow tableRow2;
        private XRTableCell tableCell26;
        private XRTableRow tableRow3;
        private XRTableCell tableCell30;
        private XRTableRow tableRow4;
        private XRTableCell tableCell33;
        private XRTableRow tableRow5;
        private XRTableCell tableCell36;
        private XRTableRow tableRow6;
        private XRTableCell tableCell42;
        private XRControlStyle ControlStyle12;
        private XRLabel XrLabel1;
        private XRControlStyle ControlStyle13;
        private Parameter Parameter2;
        private BottomMarginBand BottomMarginBand1;
        private XRControlStyle ControlStyle76;
        private Parameter Parameter3;
        private XRControlStyle ControlStyle77;
        private XRLabel XrLabel56;
        private Parameter Parameter4;
        private XRTableRow tableRow92;
        private XRTableCell tableCell112;
        private XRLabel XrLabel15;
        private Parameter Parameter5;
        /// <summary>
        /// Detail band, which DevExpress repeats once for each row of the report's data source.
        /// </summary>
        private DetailBand Detail1;
        private GroupHeaderBand GroupHeader3;
        private XRLabel XrLabel10;
        private XRLabel XrLabel36;
        private XRLabel XrLabel37;
        private XRLabel XrLabel38;
        private XRLabel XrLabel40;
        private GroupHeaderBand GroupHeader4;
        private XRTable table10;
        private XRTableRow tableRow32;
        private XRTableCell tableCell78;
        private XRTableCell tableCell58;
        private XRTableRow tableRow101;
        private XRTableCell tableCell225;
        /// <summary>
        /// Report parameter declared under this exact spelling; any lookup by name must match it
        /// character for character.
        /// </summary>
        private Parameter WebAdress;
        private XRLabel XrLabel108;
        private Parameter Parameter6;
        private GroupHeaderBand GroupHeader5;
        private XRLine Line1;
        private XRTable table11;
        private XRTableRow tableRow34;
        private XRTableRow tableRow33;
        private XRTableCell tableCell81;
        private XRLabel xrLabel19;
        private Parameter Parameter10;
        private GroupHeaderBand GroupHeader6;
        private GroupFooterBand GroupFooter1;
        private XRLine XrLine3;
        private Parameter Parameter13;
        private XRLabel xrLabel11;
        private XRPictureBox xrPictureBox4;
        private Parameter Parameter14;
        private Parameter Parameter15;
        private XRControlStyle ControlStyle70;
        private Parameter Parameter16;
        /// <summary>
        /// XRPageInfo control, which shows page numbers or date and time according to its PageInfo
        /// setting; that setting comes from InitializeComponent.
        /// </summary>
        private XRPageInfo xrPageInfo1;
        private XRControlStyle ControlStyle72;
        private Parameter Parameter17;
        private XRPageInfo xrPageInfo2;
        private XRPageInfo XrPageInfo3;
        private Parameter Parameter18;
        /// <summary>
        /// Page footer band, printed at the bottom of every page.
        /// </summary>
        private PageFooterBand PageFooter1;
        private XRControlStyle ControlStyle67;
        private XRControlStyle ControlStyle68;
        private XRLine XrLine1;
        private Parameter Parameter19;
        private Parameter Parameter20;
        private Parameter Parameter22;
        private Parameter Parameter23;
        private Parameter Parameter24;
        private XRControlStyle ControlStyle75;
        private XRControlStyle ControlStyle73;
        private XRControlStyle ControlStyle74;
        /// <summary>
        /// Top margin band, which occupies the page's top margin on every page.
        /// </summary>
        private TopMarginBand TopMarginBand1;
        private Parameter Parameter25;
        private Parameter Parameter26;
        private XRPictureBox xrPictureBox2;
        private Parameter Parameter28;
        private Parameter Parameter29;
        private XRTableCell tableCell64;
        private XRTableCell tableCell65;
        private XRTableRow tableRow7;
        private XRTableCell tableCell68;
        private XRTableRow tableRow9;
        private XRTableCell tableCell71;
        private XRLabel XrLabel43;
        private XRLabel xrLabel20;
        private XRTable XrTable23;
        private XRTableRow tableRow11;
        private XRTableCell tableCell48;
        private XRTableCell tableCell27;
        private XRLabel xrLabel42;
        private XRTableCell tableCell47;
        private XRTableCell XrTableCell151;
        private XRPageInfo XrPageInfo1;
        private XRTableCell XrTableCell171;
        private XRTableCell tableCell59;
        private XRTableRow XrTableRow84;
        private XRTableCell tableCell185;
        private XRTable xrTable12;
        private XRTableRow tableRow41;
        private XRTableCell tableCell95;
        private XRTableCell tableCell100;
        private XRTableRow tableRow37;
        private XRTableCell tableCell102;
        private XRTableCell tableCell104;
        private XRTableRow tableRow38;
        private XRTableCell tableCell105;
        private XRTableCell tableCell110;
        private XRTableRow tableRow39;
        private XRTableCell tableCell111;
        private XRTableCell tableCell121;
        private XRTableRow tableRow14;
        private XRTableCell tableCell1;
        private XRTableCell tableCell122;
        private Parameter Parameter30;
        private Parameter Parameter31;
        /// <summary>
        /// Starts true on each new report instance, so the first-page state is never carried over
        /// from an earlier instance.
        /// </summary>
        private bool isFirstPage = true;
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent has to run before the lines below. The collections the later lines
        /// append to already hold the designer parameters by then, so the extra parameters are
        /// added after them.
        /// </summary>
        public RptClientDematConfirmation()
        {
            //
            // Required for Designer support
            //
            InitializeComponent();
            // Members this report's code uses that no InitializeComponent creates: each created here, under its name; nothing is placed.
            this.lblTransactionNumber = new DevExpress.XtraReports.UI.XRLabel { Name = "lblTransactionNumber" };
            // Each new control gets a Name equal to its field name, so a lookup by name and a
            // direct use of the field reach the same object.
            this.lblFileNumber = new DevExpress.XtraReports.UI.XRLabel { Name = "lblFileNumber" };
            this.lblFooter = new DevExpress.XtraReports.UI.XRLabel { Name = "lblFooter" };
            this.lblControlSignature = new DevExpress.XtraReports.UI.XRLabel { Name = "lblControlSignature" };
            this.lblClientDetails = new DevExpress.XtraReports.UI.XRLabel { Name = "lblClientDetails" };
            this.lblClientDetails1 = new DevExpress.XtraReports.UI.XRLabel { Name = "lblClientDetails1" };
            this.lblDPIdAccountNo1 = new DevExpress.XtraReports.UI.XRLabel { Name = "lblDPIdAccountNo1" };
            this.lblDPIdAccountNo = new DevExpress.XtraReports.UI.XRLabel { Name = "lblDPIdAccountNo" };
            this.lblBOStatus1 = new DevExpress.XtraReports.UI.XRLabel { Name = "lblBOStatus1" };
            // Created as a bare table cell with only a name; it belongs to no row, so it takes no
            // space in any table layout.
            this.ColTransactionSubType = new DevExpress.XtraReports.UI.XRTableCell { Name = "ColTransactionSubType" };
            // Created as a bare report header band with only a name; it is not added to the
            // report's Bands collection here, so it prints nothing.
            this.xrReportHeaderDynamic = new DevExpress.XtraReports.UI.ReportHeaderBand { Name = "xrReportHeaderDynamic" };
            // Created with the Parameter type, despite the lbl prefix. Visible = false keeps it
            // off the DevExpress parameters panel, so a user is never prompted for it.
            this.lblClientNo = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblClientNo", Visible = false };
            this.lblClientID = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblClientID", Visible = false };
            this.xrLabelCompanyName = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrLabelCompanyName", Visible = false };
            this.xrLabelCompanyAddress1 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrLabelCompanyAddress1", Visible = false };
            this.xrLabelCompanyAddress2 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrLabelCompanyAddress2", Visible = false };
            this.xrLabelCompanyAddress3 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrLabelCompanyAddress3", Visible = false };
            this.xrLabelCompanyAddress4 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrLabelCompanyAddress4", Visible = false };
            this.xrLabelCompanyAddress5 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrLabelCompanyAddress5", Visible = false };
            this.xrLabelCompanyAddress6 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrLabelCompanyAddress6", Visible = false };
            this.xrLabelCompanyAddress7 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrLabelCompanyAddress7", Visible = false };
            // AddRange registers all ten parameters created above in one call. Until this runs, a
            // lookup by name would not find them, even though the fields already point to the
            // objects.
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.lblClientNo, this.lblClientID, this.xrLabelCompanyName, this.xrLabelCompanyAddress1, this.xrLabelCompanyAddress2, this.xrLabelCompanyAddress3, this.xrLabelCompanyAddress4, this.xrLabelCompanyAddress5, this.xrLabelCompanyAddress6, this.xrLabelCompanyAddress7 });
            // Names the screen sets or this report reads that no declaration gives (a missing name reads as null).
            foreach (string name in new[] { "IsDisplayCompanyDetails", "TransactionNumber", "LetterCode", "ClientNoIMG", "DPInternalRefNo", "MachineName", "bRundDateRuntime", "COMPANYADDRESS1", "COMPANYADDRESS2", "COMPANYADDRESS3", "COMPANYADDRESS4", "COMPANYNAME", "COMPANYADDRESS5", "PrePrint", "CompanyPANNo", "CompanyCIN", "CSORTORDER", "OutputType", "FromDate", "ToDate", "HO", "HTMLPASSWORD", "NFinancialYear", "AuthorisedSignatory", "PrintSignature" }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Value = string.Empty, Visible = false });
            // These parameters are declared as int with a value of 0. A caller that sets them
            // should pass an int to match that type; for example, TransactionType reads 0 until a
            // value is supplied.
            foreach (string name in new[] { "TransactionType", "ReportHeaderHeight", "PDFPasswordType" }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Type = typeof(int), Value = 0, Visible = false });
            // Typed as bool with a default of false, so anything reading IsDisplayClientDetails
            // sees false unless the caller sets it to true.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "IsDisplayClientDetails", Type = typeof(bool), Value = false, Visible = false });
            // Typed as object and given no Value, so it holds null until a caller assigns it. Code
            // reading ParameterList must handle that null.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "ParameterList", Type = typeof(object), Visible = false });
        }
        #endregion

        #region Properties
        /// <summary>
        /// Private, so only members of this class can read or set the current user. A read before
        /// any set returns null, since currUserObj is not initialized.
        /// </summary>
        private UserSC CurrUserObj
        {
            get { return currUserObj; }
            set { currUserObj = value; }
        }
        #endregion
    }
}
