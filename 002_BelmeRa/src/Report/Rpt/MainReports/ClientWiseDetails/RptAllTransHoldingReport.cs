/*
 * Defines a DevExpress XtraReport subclass that keeps typed handles to its report layout: bands,
 * tables with their rows and cells, labels, lines, page-info fields, a picture box, named styles,
 * a formatting rule and forty-two report parameters. The constructor calls InitializeComponent and
 * does nothing else, so every layout field holds only what that call assigns to it. Two data
 * fields sit beside the layout: a list of TranMainSC records and a UserSC object. The user object
 * is reached through a private property that only reads and writes its backing field.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptAllTransHoldingReport : XtraReport
    {
        #region define variables

        /// <summary>
        /// Generic list of TranMainSC records. As a reference field with no initializer it is null
        /// until something assigns it, so code that enumerates it must handle null first.
        /// </summary>
        private List<TranMainSC> tranMainList;
        /// <summary>
        /// Backing field for the private CurrUserObj property. It is null until that property's
        /// setter or other code in the class assigns it.
        /// </summary>
        private UserSC currUserObj;
        /// <summary>
        /// A System.ComponentModel container can own a set of components and dispose them together
        /// when it is itself disposed. It stays null until assigned, so code that disposes through
        /// it must check it first.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// An XRTableRow belongs to an XRTable and holds XRTableCell objects. The cells in a row
        /// share the row's width, so changing one cell's width changes the widths of its
        /// neighbours.
        /// </summary>
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        /// <summary>
        /// A DevExpress report parameter holds a named, typed value that bindings and expressions
        /// in the report can read. The fields parameter1 to parameter42 all have this type.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private XRTableCell xrTableCell11;
        /// <summary>
        /// An XRLabel prints a single text value. The value can be fixed text or a binding to data
        /// or a parameter.
        /// </summary>
        private XRLabel xrLabel1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell12;
        /// <summary>
        /// An XRControlStyle is a named set of appearance settings (fonts, colours, borders,
        /// padding). Controls that refer to the style by name take those settings. The class
        /// declares seven of these, xrControlStyle1 to xrControlStyle7.
        /// </summary>
        private XRControlStyle xrControlStyle1;
        private XRTableCell xrTableCell13;
        /// <summary>
        /// A DetailBand prints once for each record of the data source it belongs to. Three detail
        /// bands are declared: detailBand1, detailBand2 and detailBand3.
        /// </summary>
        private DetailBand detailBand1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        /// <summary>
        /// A GroupHeaderBand prints before each group of records that share the values of its group
        /// fields. When several group headers are nested, their Level values decide which grouping
        /// is outermost.
        /// </summary>
        private GroupHeaderBand groupHeaderBand1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        /// <summary>
        /// A DetailReportBand is a nested report with its own data member. It prints its own bands
        /// for the related records under each record of the outer report.
        /// </summary>
        private DetailReportBand detailReportBand1;
        /// <summary>
        /// A GroupFooterBand prints after the last record of each group. It is where group
        /// summaries over that group's records are shown.
        /// </summary>
        private GroupFooterBand groupFooterBand1;
        private XRTable xrTable3;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell33;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell36;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell39;
        private GroupFooterBand groupFooterBand2;
        private XRTable xrTable4;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private GroupHeaderBand groupHeaderBand2;
        private XRTable xrTable5;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell49;
        private GroupFooterBand groupFooterBand3;
        private XRTable xrTable6;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell51;
        private GroupHeaderBand groupHeaderBand3;
        private XRTable xrTable7;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        /// <summary>
        /// Parameters are declared in the order they were added, not by meaning. Find the role of
        /// each parameter from where it is bound, not from its number.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private XRTableCell xrTableCell56;
        private XRLabel xrLabel2;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private XRTableCell xrTableCell57;
        private XRLabel xrLabel3;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell59;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private XRLabel xrLabel4;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRLabel xrLabel5;
        private XRTableCell xrTableCell62;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;
        private XRTableCell xrTableCell63;
        private XRTable xrTable8;
        private XRTableRow xrTableRow17;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell64;
        private XRTableRow xrTableRow19;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell67;
        /// <summary>
        /// An XRPictureBox shows an image. The image can be set directly or bound to image data.
        /// </summary>
        private XRPictureBox xrPictureBox1;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell70;
        private GroupHeaderBand groupHeaderBand4;
        private XRTable xrTable9;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell71;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell73;
        /// <summary>
        /// Style fields are also declared in the order they were added. Find which style a control
        /// uses from the control's style name, not from the field's position.
        /// </summary>
        private XRControlStyle xrControlStyle2;
        private XRTableCell xrTableCell74;
        private GroupFooterBand groupFooterBand4;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell75;
        private XRTableCell xrTableCell76;
        private XRTableCell xrTableCell77;
        private XRTableCell xrTableCell78;
        private XRTableCell xrTableCell79;
        private DevExpress.XtraReports.Parameters.Parameter parameter16;
        private XRTable xrTable10;
        private XRTableRow xrTableRow24;
        private XRTable xrTable11;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell80;
        private XRTableCell xrTableCell81;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell82;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell83;
        private XRTableCell xrTableCell84;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell85;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell86;
        private DevExpress.XtraReports.Parameters.Parameter parameter17;
        private XRTable xrTable12;
        private XRTableRow xrTableRow30;
        private XRTableCell xrTableCell87;
        private DetailBand detailBand2;
        private GroupHeaderBand groupHeaderBand5;
        private XRTable xrTable13;
        /// <summary>
        /// An XRLine draws a straight line inside its band, for example to separate sections of a
        /// printed page.
        /// </summary>
        private XRLine xrLine1;
        /// <summary>
        /// A TopMarginBand prints inside the top page margin of every page. Its height follows the
        /// report's top margin.
        /// </summary>
        private TopMarginBand topMarginBand1;
        private XRTableCell xrTableCell88;
        private GroupFooterBand groupFooterBand5;
        private XRTable xrTable14;
        private XRTableRow xrTableRow31;
        private XRTableCell xrTableCell89;
        private XRTableCell xrTableCell90;
        private XRTableCell xrTableCell91;
        private DevExpress.XtraReports.Parameters.Parameter parameter18;
        private GroupHeaderBand groupHeaderBand6;
        private DevExpress.XtraReports.Parameters.Parameter parameter19;
        private DevExpress.XtraReports.Parameters.Parameter parameter20;
        private GroupHeaderBand groupHeaderBand7;
        /// <summary>
        /// An XRPageInfo prints page-related values such as the page number, the page count, the
        /// date or the user name, depending on its PageInfo setting. Three of them are declared:
        /// xrPageInfo1, xrPageInfo2 and xrPageInfo3.
        /// </summary>
        private XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.Parameters.Parameter parameter21;
        private DevExpress.XtraReports.Parameters.Parameter parameter22;
        /// <summary>
        /// The third detail band. Each DetailBand prints once per record of whichever data source
        /// it belongs to, whether that is the main report or a DetailReportBand.
        /// </summary>
        private DetailBand detailBand3;
        private XRTable xrTable15;
        private XRPageInfo xrPageInfo2;
        private XRLabel xrLabel6;
        private DevExpress.XtraReports.Parameters.Parameter parameter23;
        private DevExpress.XtraReports.Parameters.Parameter parameter24;
        private DevExpress.XtraReports.Parameters.Parameter parameter25;
        private DevExpress.XtraReports.Parameters.Parameter parameter26;
        private DevExpress.XtraReports.Parameters.Parameter parameter27;
        private GroupHeaderBand groupHeaderBand8;
        private DevExpress.XtraReports.Parameters.Parameter parameter28;
        private DevExpress.XtraReports.Parameters.Parameter parameter29;
        /// <summary>
        /// A PageFooterBand prints at the bottom of every page, just above the bottom margin.
        /// </summary>
        private PageFooterBand pageFooterBand1;
        private XRPageInfo xrPageInfo3;
        private XRLabel xrLabel7;
        private GroupHeaderBand groupHeaderBand9;
        private XRTable xrTable16;
        /// <summary>
        /// The second nested detail report. Like detailReportBand1, it repeats its own bands for
        /// the records related to each outer record.
        /// </summary>
        private DetailReportBand detailReportBand2;
        private XRTable xrTable17;
        private XRTableRow xrTableRow32;
        private XRTableCell xrTableCell92;
        /// <summary>
        /// A FormattingRule joins a condition to a set of appearance and visibility changes. Those
        /// changes apply to every control that lists the rule, but only while the condition is true
        /// for the current record.
        /// </summary>
        private FormattingRule formattingRule1;
        private DevExpress.XtraReports.Parameters.Parameter parameter30;
        private XRLine xrLine2;
        private DevExpress.XtraReports.Parameters.Parameter parameter31;
        /// <summary>
        /// A PageHeaderBand prints at the top of every page, just below the top margin.
        /// </summary>
        private PageHeaderBand pageHeaderBand1;
        /// <summary>
        /// A BottomMarginBand prints inside the bottom page margin of every page.
        /// </summary>
        private BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.Parameters.Parameter parameter32;
        private DevExpress.XtraReports.Parameters.Parameter parameter33;
        private DevExpress.XtraReports.Parameters.Parameter parameter34;
        private DevExpress.XtraReports.Parameters.Parameter parameter35;
        private DevExpress.XtraReports.Parameters.Parameter parameter36;
        private GroupHeaderBand groupHeaderBand10;
        private DevExpress.XtraReports.Parameters.Parameter parameter37;
        private DevExpress.XtraReports.Parameters.Parameter parameter38;
        private XRControlStyle xrControlStyle3;
        private DevExpress.XtraReports.Parameters.Parameter parameter39;
        private XRControlStyle xrControlStyle4;
        private DevExpress.XtraReports.Parameters.Parameter parameter40;
        private DevExpress.XtraReports.Parameters.Parameter parameter41;
        private GroupHeaderBand groupHeaderBand11;
        private XRTable xrTable18;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell93;
        private XRTable xrTable19;
        private XRTableRow xrTableRow34;
        private XRTableCell xrTableCell94;
        private XRTable xrTable20;
        private XRTableRow xrTableRow35;
        private XRTableCell xrTableCell95;
        private XRTable xrTable21;
        private XRTableRow xrTableRow36;
        private XRTableCell xrTableCell96;
        private XRTable xrTable22;
        private XRTableRow xrTableRow37;
        private XRTableCell xrTableCell97;
        private XRTable xrTable23;
        private XRTableRow xrTableRow38;
        private XRTableCell xrTableCell98;
        private XRTable xrTable24;
        private XRTableRow xrTableRow39;
        private XRTableCell xrTableCell99;
        private XRTable xrTable25;
        private XRTableRow xrTableRow40;
        private XRTableCell xrTableCell100;
        private XRControlStyle xrControlStyle5;
        private XRControlStyle xrControlStyle6;
        private XRTable xrTable26;
        private XRTableRow xrTableRow41;
        private XRTableCell xrTableCell101;
        private XRTable xrTable27;
        private XRTableRow xrTableRow42;
        private XRTableCell xrTableCell102;
        private XRControlStyle xrControlStyle7;
        private XRTableCell xrTableCell103;
        private XRTableCell xrTableCell104;
        private DevExpress.XtraReports.Parameters.Parameter parameter42;

        #endregion

        #region constructors

        /// <summary>
        /// Parameterless construction: all set-up comes from InitializeComponent. Both data fields
        /// are left untouched, so tranMainList and currUserObj are still null when the constructor
        /// returns.
        /// </summary>
        public RptAllTransHoldingReport()
        {
            InitializeComponent();
        }

        #endregion

        #region properties

        /// <summary>
        /// Private pass-through property over currUserObj. It does no validation, so null can be
        /// stored and read back. Because it is private, only members of this class can use it.
        /// </summary>
        private UserSC CurrUserObj
        {
            get { return this.currUserObj; }
            set { this.currUserObj = value; }
        }

        #endregion

    }
}
