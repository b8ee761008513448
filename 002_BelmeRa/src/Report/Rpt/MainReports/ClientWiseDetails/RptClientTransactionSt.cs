/*
 * Declares RptClientTransactionSt, a DevExpress XtraReport subclass that holds the controls of a
 * banded report together with private fields for a date string, a list of report rows, another
 * report instance and four running values. The layout uses seven group header bands, three group
 * footer bands, a detail band, top and bottom margin bands and a page footer, filled with tables,
 * cells, labels, lines, a picture box and page-info controls. Thirty Parameter fields and eight
 * named control styles sit alongside them. The constructor calls InitializeComponent first and
 * then sets ToTColTCr to zero.
 */
namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;
    using BelmeRa.Model.Authentication;
    using System;
    using BelmeRa.Model;
    using BelmeRa.Model.Reports;
    using System.Collections.Generic;
    using BelmeRa.BLL;

    public partial class RptClientTransactionSt : XtraReport
    {
        /// <summary>
        /// String field that defaults to null until something in this class assigns it, so code
        /// reading FRDate cannot assume it holds text.
        /// </summary>
        private String FRDate;
        /// <summary>
        /// Rows of type ReportTranSC for the report; the field starts as null rather than an empty
        /// list, so enumerating it before assignment throws.
        /// </summary>
        private List<ReportTranSC> ForRptData;
        /// <summary>
        /// Typed as the XtraReport base class, so it can refer to any report instance, including
        /// another one of this same type.
        /// </summary>
        private XtraReport rptDetRef;
        /// <summary>
        /// Integer running value held as a long, unlike the three Double values below, so it keeps
        /// whole-number precision.
        /// </summary>
        private long ToTColTrans;
        /// <summary>
        /// ToTColTSum, ToTColTDr and ToTColTCr are Doubles, so sums of decimal amounts can carry
        /// binary rounding error, such as 0.1 + 0.2 giving 0.30000000000000004 rather than 0.3.
        /// </summary>
        private Double ToTColTSum;
        private Double ToTColTDr;
        private Double ToTColTCr;
        /// <summary>
        /// Private component container field; nothing in the constructor body assigns or reads it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private XRTableCell xrTableCell1;
        /// <summary>
        /// XtraReports Parameter fields like this one hold values supplied when the report runs,
        /// and report expressions can read them by name.
        /// </summary>
        private Parameter parameter1;
        /// <summary>
        /// A group header band prints once at the start of each group of data rows, ahead of the
        /// detail rows of that group.
        /// </summary>
        private GroupHeaderBand groupHeaderBand1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private Parameter parameter2;
        private Parameter parameter3;
        private Parameter parameter4;
        private XRTableCell xrTableCell7;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private GroupHeaderBand groupHeaderBand2;
        private XRTable xrTable2;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private Parameter parameter5;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private Parameter parameter6;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private Parameter parameter7;
        private XRTableCell xrTableCell25;
        /// <summary>
        /// A group footer band prints once after the last detail row of its group, where closing
        /// values for that group can be placed.
        /// </summary>
        private GroupFooterBand groupFooterBand1;
        private XRTable xrTable3;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell26;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell27;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell28;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell29;
        private XRTable xrTable4;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private Parameter parameter8;
        private Parameter parameter9;
        private GroupHeaderBand groupHeaderBand3;
        private XRTable xrTable5;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell48;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell50;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell53;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private GroupFooterBand groupFooterBand2;
        private XRTable xrTable6;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell59;
        /// <summary>
        /// The bottom margin band occupies the page's bottom margin area on each page.
        /// </summary>
        private BottomMarginBand bottomMarginBand1;
        private Parameter parameter10;
        private XRTableCell xrTableCell60;
        private Parameter parameter11;
        private XRTableCell xrTableCell61;
        private Parameter parameter12;
        private GroupHeaderBand groupHeaderBand4;
        private XRTable xrTable7;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private Parameter parameter13;
        private XRTableCell xrTableCell64;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell66;
        private Parameter parameter14;
        private GroupHeaderBand groupHeaderBand5;
        /// <summary>
        /// XRLine draws a straight line; both line controls here are declared without any code
        /// setting their direction or width.
        /// </summary>
        private XRLine xrLine1;
        private XRTable xrTable8;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell67;
        private XRTableRow xrTableRow21;
        private Parameter parameter15;
        private XRTableRow xrTableRow22;
        /// <summary>
        /// XRPageInfo controls render page-level information, such as a page number or the current
        /// date, depending on how each is configured.
        /// </summary>
        private XRPageInfo xrPageInfo1;
        /// <summary>
        /// The top margin band occupies the page's top margin area on each page.
        /// </summary>
        private TopMarginBand topMarginBand1;
        private XRLabel xrLabel1;
        private XRLine xrLine2;
        private XRPictureBox xrPictureBox1;
        /// <summary>
        /// The detail band prints once for each record in the report's data source, between the
        /// group header and footer bands that enclose it.
        /// </summary>
        private DetailBand Detail;
        /// <summary>
        /// The page footer band prints at the bottom of each page, separate from the group footers,
        /// which follow data groups rather than pages.
        /// </summary>
        private PageFooterBand pageFooterBand1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRPageInfo xrPageInfo2;
        private XRLabel xrLabel4;
        private XRPageInfo xrPageInfo3;
        private XRTable xrTable9;
        /// <summary>
        /// XRControlStyle fields define named styles that several controls can share.
        /// </summary>
        private XRControlStyle xrControlStyle1;
        private Parameter parameter16;
        private GroupFooterBand groupFooterBand3;
        private Parameter parameter17;
        private XRControlStyle xrControlStyle2;
        private Parameter parameter18;
        private Parameter parameter19;
        private Parameter parameter20;
        private XRTable xrTable10;
        private XRControlStyle xrControlStyle3;
        private Parameter parameter21;
        private GroupHeaderBand groupHeaderBand6;
        private Parameter parameter22;
        private Parameter parameter23;
        private Parameter parameter24;
        private Parameter parameter25;
        private Parameter parameter26;
        private Parameter parameter27;
        private XRTable xrTable11;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell68;
        private XRTable xrTable12;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell69;
        private Parameter parameter28;
        private Parameter parameter29;
        private XRControlStyle xrControlStyle4;
        private GroupHeaderBand groupHeaderBand7;
        private XRTable xrTable13;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell70;
        private XRTable xrTable14;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell71;
        private XRTable xrTable15;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell72;
        private XRTable xrTable16;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell73;
        private XRTable xrTable17;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell74;
        private XRTable xrTable18;
        private XRTableRow xrTableRow30;
        private XRTableCell xrTableCell75;
        private XRTable xrTable19;
        private XRTableRow xrTableRow31;
        private XRTableCell xrTableCell76;
        private XRTable xrTable20;
        private XRTableRow xrTableRow32;
        private XRTableCell xrTableCell77;
        private XRTable xrTable21;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell78;
        private XRTable xrTable22;
        private XRTableRow xrTableRow34;
        private XRTableCell xrTableCell79;
        private XRControlStyle xrControlStyle5;
        private XRControlStyle xrControlStyle6;
        private XRControlStyle xrControlStyle7;
        private XRControlStyle xrControlStyle8;
        private Parameter parameter30;
        /// <summary>
        /// Private auto-property with a private setter, so only code inside this class can assign
        /// the current UserSC; it is null until that happens.
        /// </summary>
        private UserSC CurrUserObj { get; set; }
        /// <summary>
        /// Parameterless constructor; it takes no data, so the report rows, FRDate and CurrUserObj
        /// must be supplied after construction.
        /// </summary>
        public RptClientTransactionSt()
        {
            // Runs before the assignment below, so if InitializeComponent sets ToTColTCr, the next
            // line overwrites that value.
            InitializeComponent();
            // Only ToTColTCr is explicitly zeroed here; ToTColTrans, ToTColTSum and ToTColTDr keep
            // their default of zero unless InitializeComponent changes them, because a Double
            // field already starts at 0.0.
            ToTColTCr = 0;
        }
    }
}
