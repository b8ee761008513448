/*
 * Declares a DevExpress XtraReport subclass whose layout lives in the long run of designer fields
 * below: margin, group header, detail, group footer and page footer bands, seven tables with their
 * rows and cells, labels, picture boxes, page-info fields, lines, ten control styles and thirty
 * report parameters. The constructor's only step is InitializeComponent. Beside the layout, the
 * class keeps private working state: a flag that starts true, a row index and a row count, a list
 * of RptRTADematSetupLetSC records, a nested XtraReport and the current UserSC. The user is
 * reached through a private property that reads and writes the same field.
 */
using BelmeRa.BLL;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports;
using BelmeRa.Model;
using System.Collections.Generic;
using System.ComponentModel;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RTADematSetupLetterForISIN : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Parameterless constructor, so the report can be created with new and no arguments; it
        /// defers all layout work to InitializeComponent.
        /// </summary>
        public RTADematSetupLetterForISIN()
        {
            // Field initializers such as isFirst = true run before this constructor body in C#, so
            // that flag already holds true while InitializeComponent executes.
            InitializeComponent();
        }
        /// <summary>
        /// Starts true for each new report instance; nothing shown here resets it, so a second pass
        /// over the same instance sees whatever value was last stored.
        /// </summary>
        private bool isFirst = true;
        /// <summary>
        /// Both counters are int fields without initializers, so they start at zero; a row count of
        /// zero is the state before anything is counted.
        /// </summary>
        private int rowIndex, rowCount;
        /// <summary>
        /// Holds no list until code assigns one, so it is null at first; code that reads it before
        /// assignment must allow for that.
        /// </summary>
        private List<RptRTADematSetupLetSC> reportData;
        /// <summary>
        /// Typed as the XtraReport base class, so any report type can be stored here; it is null
        /// until assigned.
        /// </summary>
        private XtraReport subReport;
        /// <summary>
        /// Has no access modifier, which makes it private by C# default, the same as the explicitly
        /// private fields around it.
        /// </summary>
        UserSC currUser;

        /// <summary>
        /// Component container in the usual designer pattern; it stays null unless
        /// InitializeComponent assigns it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Field names from here on follow the designer's numbered scheme (xrTable1, xrTableRow1,
        /// xrTableCell1 and so on), so a control's purpose shows in how it is set up and bound, not
        /// in its name.
        /// </summary>
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell3;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell4;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell5;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell6;
        /// <summary>
        /// The report declares four GroupHeaderBand fields (GroupHeader1 to GroupHeader4) and two
        /// GroupFooterBand fields; a header and a footer are not paired by their numbers.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRLabel xrLabel1;
        private XRTableCell xrTableCell16;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRLabel xrLabel2;
        /// <summary>
        /// Report parameters are numbered parameter1 to parameter30 with no gaps; each is a
        /// DevExpress Parameter whose value can be supplied before the document is built.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private XRTableCell xrTableCell24;
        private XRLabel xrLabel3;
        private XRTable xrTable3;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell35;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        /// <summary>
        /// Detail band; XtraReports prints it once for each record in the bound data source.
        /// </summary>
        private DetailBand Detail;
        private XRTableCell xrTableCell36;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRLabel xrLabel4;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        /// <summary>
        /// Four XRPictureBox fields are declared in total (xrPictureBox1 to xrPictureBox4), spread
        /// over the bands.
        /// </summary>
        private XRPictureBox xrPictureBox1;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private XRTableCell xrTableCell45;
        /// <summary>
        /// Page-info controls are numbered xrPageInfo1 to xrPageInfo4; an XRPageInfo shows values
        /// the engine computes at print time, such as page numbers, not bound data.
        /// </summary>
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel5;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private XRTableCell xrTableCell46;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        /// <summary>
        /// Control styles run from xrControlStyle1 to xrControlStyle10; a change to one style
        /// reaches every control that uses it.
        /// </summary>
        private XRControlStyle xrControlStyle1;
        private XRTableCell xrTableCell47;
        private XRControlStyle xrControlStyle2;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell48;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell50;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell53;
        private XRLabel xrLabel6;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private XRTableCell xrTableCell54;
        private XRControlStyle xrControlStyle3;
        private XRPageInfo xrPageInfo2;
        private XRTableCell xrTableCell55;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private XRTableRow xrTableRow18;
        private XRControlStyle xrControlStyle4;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable4;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell56;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private XRControlStyle xrControlStyle5;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private XRTableCell xrTableCell57;
        private XRLabel xrLabel7;
        /// <summary>
        /// TopMargin and BottomMargin are margin bands; their content sits in the page margins of
        /// each printed page.
        /// </summary>
        private TopMarginBand TopMargin;
        private XRLabel xrLabel8;
        private XRPictureBox xrPictureBox2;
        private XRLabel xrLabel9;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private XRLine xrLine1;
        private XRLabel xrLabel10;
        private XRTableCell xrTableCell58;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell63;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell65;
        /// <summary>
        /// GroupFooter1 and GroupFooter2 are the two group footer bands declared here.
        /// </summary>
        private GroupFooterBand GroupFooter1;
        private XRLabel xrLabel11;
        private XRLabel xrLabel12;
        private XRTable xrTable5;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell66;
        private XRTableRow xrTableRow25;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell68;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell70;
        private XRTableRow xrTableRow28;
        private XRTableRow xrTableRow29;
        private XRTableRow xrTableRow30;
        private XRTableRow xrTableRow31;
        private XRTableRow xrTableRow32;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell72;
        private XRTableRow xrTableRow34;
        private XRTableCell xrTableCell73;
        private XRControlStyle xrControlStyle6;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;
        private XRLabel xrLabel13;
        private XRPageInfo xrPageInfo3;
        private XRLine xrLine2;
        private DevExpress.XtraReports.Parameters.Parameter parameter16;
        private GroupHeaderBand GroupHeader3;
        private XRLabel xrLabel14;
        private XRLabel xrLabel15;
        private XRControlStyle xrControlStyle7;
        private DevExpress.XtraReports.Parameters.Parameter parameter17;
        private GroupHeaderBand GroupHeader4;
        private XRTable xrTable6;
        private XRControlStyle xrControlStyle8;
        private XRControlStyle xrControlStyle9;
        private DevExpress.XtraReports.Parameters.Parameter parameter18;
        private DevExpress.XtraReports.Parameters.Parameter parameter19;
        private XRLabel xrLabel16;
        /// <summary>
        /// Page footer band; it prints at the foot of each page, apart from the group and detail
        /// bands.
        /// </summary>
        private PageFooterBand PageFooter;
        private XRLabel xrLabel17;
        private DevExpress.XtraReports.Parameters.Parameter parameter20;
        private GroupFooterBand GroupFooter2;
        private XRTable xrTable7;
        private XRControlStyle xrControlStyle10;
        private DevExpress.XtraReports.Parameters.Parameter parameter21;
        /// <summary>
        /// Bottom margin band, the counterpart of TopMargin above.
        /// </summary>
        private BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.Parameters.Parameter parameter22;
        private DevExpress.XtraReports.Parameters.Parameter parameter23;
        private DevExpress.XtraReports.Parameters.Parameter parameter24;
        private DevExpress.XtraReports.Parameters.Parameter parameter25;
        private DevExpress.XtraReports.Parameters.Parameter parameter26;
        private XRTableRow xrTableRow35;
        private XRTableCell xrTableCell74;
        private XRTableCell xrTableCell75;
        private XRLabel xrLabel18;
        private DevExpress.XtraReports.Parameters.Parameter parameter27;
        private DevExpress.XtraReports.Parameters.Parameter parameter28;
        private XRPictureBox xrPictureBox3;
        private XRLabel xrLabel19;
        private XRPictureBox xrPictureBox4;
        private XRLabel xrLabel20;
        private XRTableCell xrTableCell76;
        private XRTableCell xrTableCell77;
        private XRPageInfo xrPageInfo4;
        private DevExpress.XtraReports.Parameters.Parameter parameter29;
        private DevExpress.XtraReports.Parameters.Parameter parameter30;

        /// <summary>
        /// Private pass-through property: the getter returns currUser and the setter stores the
        /// given value with no check, so null can be stored and is returned as is.
        /// </summary>
        private BelmeRa.Model.Authentication.UserSC CurrUserObj
        {
            // Reads the same currUser field that code in this class can also reach directly, so
            // both paths always agree.
            get { return currUser; }
            // Overwrites the field on every set; a second assignment replaces the first user with
            // nothing kept.
            set { currUser = value; }
        }

    }
}
