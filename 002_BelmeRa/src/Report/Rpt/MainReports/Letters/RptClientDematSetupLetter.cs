/*
 * Declares a DevExpress report whose constructor runs InitializeComponent. Its fields hold the
 * report's bands: top and bottom margin, detail, six group headers, one group footer and a page
 * footer. They also hold its tables, labels, lines, picture boxes, page-info controls, eleven
 * control styles and twenty-five parameters. A few more fields hold state: a string, a flag, the
 * current user, a client list and a second report.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports;
using System.Collections.Generic;
using BelmeRa.Report.Rpt.MainReports;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    /// <summary>
    /// Summary description for RptClientDematSetupLetter.
    /// </summary>
    public partial class RptClientDematSetupLetter : XtraReport
    {
        /// <summary>
        /// Initialized to string.Empty, so the field is never null on a new instance, even before
        /// anything assigns it.
        /// </summary>
        private string _buildSql = string.Empty;
        /// <summary>
        /// Defaults to true on every new instance of the report.
        /// </summary>
        bool _create = true;

        /// <summary>
        /// The control, band and parameter fields below have no initializers and start as null, so
        /// InitializeComponent has to run first, before any code reads them.
        /// </summary>
        public RptClientDematSetupLetter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Private auto-property with no initializer, so it holds null until something assigns a
        /// user object to it.
        /// </summary>
        private BelmeRa.Model.Authentication.UserSC CurrUserObj { get; set; }



        //Variables 
        List<RptClientDematLettersSC> _List_Clients = null;
        /// <summary>
        /// Typed as XtraReport, so it can hold a second report object; it starts as null because it
        /// has no initializer.
        /// </summary>
        private XtraReport _subReport;
        /// <summary>
        /// Designer-style component container field; like the other fields here it starts as null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Parameter parameter1;
        private Parameter parameter2;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private Parameter parameter3;
        private Parameter parameter4;
        private XRTableCell xrTableCell3;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        /// <summary>
        /// The detail band prints once for each row of the report's data source, after any group
        /// headers that open that row's group.
        /// </summary>
        private DetailBand Detail;
        /// <summary>
        /// An XRControlStyle is a named set of appearance settings that several controls can share
        /// by name.
        /// </summary>
        private XRControlStyle xrControlStyle1;
        private XRLabel xrLabel1;
        private Parameter parameter5;
        /// <summary>
        /// A group header band prints above each group of detail rows; this report declares six of
        /// them, GroupHeader1 to GroupHeader6.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        private XRLine xrLine1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell7;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell8;
        private Parameter parameter6;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell9;
        private Parameter parameter7;
        /// <summary>
        /// XRPageInfo fills its text at render time, for example with the page number or the
        /// current date, rather than from a fixed string.
        /// </summary>
        private XRPageInfo xrPageInfo1;
        private XRTableCell xrTableCell10;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell11;
        private Parameter parameter8;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable2;
        private XRTableRow xrTableRow8;
        private Parameter parameter9;
        private XRTableCell xrTableCell12;
        private Parameter parameter10;
        private XRTableCell xrTableCell13;
        private XRPageInfo xrPageInfo2;
        private XRTableCell xrTableCell14;
        private XRControlStyle xrControlStyle2;
        private XRPageInfo xrPageInfo3;
        private XRTableCell xrTableCell15;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell16;
        private GroupHeaderBand GroupHeader3;
        private XRTable xrTable3;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell17;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell18;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell19;
        private Parameter parameter11;
        private Parameter parameter12;
        private GroupHeaderBand GroupHeader4;
        private XRTableCell xrTableCell20;
        private XRControlStyle xrControlStyle3;
        private GroupHeaderBand GroupHeader5;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRTableCell xrTableCell21;
        private XRControlStyle xrControlStyle4;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private Parameter parameter13;
        private Parameter parameter14;
        private XRLine xrLine2;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableRow xrTableRow14;
        private XRControlStyle xrControlStyle5;
        private XRLabel xrLabel8;
        private XRControlStyle xrControlStyle6;
        private Parameter parameter15;
        private XRTableCell xrTableCell24;
        private GroupHeaderBand GroupHeader6;
        private XRTable xrTable4;
        private XRTableRow xrTableRow15;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell25;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell26;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableRow xrTableRow19;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell29;
        /// <summary>
        /// The group footer band prints after the last detail row of its group.
        /// </summary>
        private GroupFooterBand GroupFooter1;
        private Parameter parameter16;
        /// <summary>
        /// The top margin band prints inside the top page margin on every page.
        /// </summary>
        private TopMarginBand topMarginBand1;
        private XRLabel xrLabel9;
        private XRPictureBox xrPictureBox1;
        private Parameter parameter17;
        private XRControlStyle xrControlStyle7;
        private Parameter parameter18;
        private XRControlStyle xrControlStyle8;
        private XRControlStyle xrControlStyle9;
        private XRControlStyle xrControlStyle10;
        private XRControlStyle xrControlStyle11;
        /// <summary>
        /// The page footer band prints at the bottom of every page, so its content repeats on each
        /// page of the letter.
        /// </summary>
        private PageFooterBand PageFooter;
        private Parameter parameter19;
        /// <summary>
        /// The bottom margin band prints inside the bottom page margin on every page.
        /// </summary>
        private BottomMarginBand bottomMarginBand1;
        private Parameter parameter20;
        private Parameter parameter21;
        private XRLabel xrLabel10;
        private Parameter parameter22;
        private Parameter parameter23;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRLabel xrLabel11;
        private XRLabel xrLabel12;
        private XRPictureBox xrPictureBox2;
        private XRLabel xrLabel13;
        private XRTable xrTable5;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private XRPageInfo xrPageInfo4;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell37;
        /// <summary>
        /// Report parameters hold values that can be set before the document is created and then
        /// read by expressions and bindings while the report renders.
        /// </summary>
        private Parameter parameter24;
        private Parameter parameter25;
    }
}
