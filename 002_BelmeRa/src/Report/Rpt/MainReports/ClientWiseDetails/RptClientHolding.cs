/*
 * Defines a DevExpress XtraReport subclass that holds the pieces of a report layout as private
 * fields: bands, tables, rows, cells, labels, lines, page-info fields, a picture box, styles, a
 * formatting rule, a calculated field and numbered parameters. Alongside these it keeps a few data
 * fields typed by the application's own model and helper classes. The constructor's only step is
 * InitializeComponent, and a private property reads and writes the stored user object. None of the
 * fields is assigned in the code shown, so each stays null until InitializeComponent or other code
 * in this class sets it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptClientHolding : XtraReport
    {
        /// <summary>
        /// A list of ReportHoldingSC records. The field has no initializer, so it starts as null,
        /// and any code that iterates it must assign it first.
        /// </summary>
        private List<ReportHoldingSC> LoadRecordList;
        /// <summary>
        /// Helper from the report helper namespace. It is stored by reference and is null until
        /// something assigns it.
        /// </summary>
        private DualPrintingHelper _dualPrintingHelper;
        /// <summary>
        /// Typed as the base XtraReport, so an instance of any report class fits here. It is a
        /// plain field and is not one of this report's bands or controls.
        /// </summary>
        private XtraReport subReport;
        /// <summary>
        /// A HoldingSC object from the reports model, kept separately from the record list above.
        /// </summary>
        private HoldingSC holdingObj;
        /// <summary>
        /// Backing field for CurrUserObj. Every read and write through that property lands here
        /// directly, with no check in between.
        /// </summary>
        private UserSC _currUserObj;
        /// <summary>
        /// Container field of the kind used by the component model to collect components so they
        /// can be disposed of together.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The fields from here on are layout objects. In DevExpress an XRTable holds XRTableRow
        /// objects, and each row holds XRTableCell objects. The declaration order here does not
        /// follow that nesting, so the fields alone do not show which cell sits in which row or
        /// table.
        /// </summary>
        private XRLabel xrLabel1;
        private XRTableCell xrTableCell1;
        /// <summary>
        /// A group footer band prints after each group of records.
        /// </summary>
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        /// <summary>
        /// Report parameters hold values that expressions and bindings in the report can read. The
        /// numbered parameters are known here only by their names; this code gives no type or value
        /// for any of them.
        /// </summary>
        private Parameter parameter1;
        private XRTableCell xrTableCell6;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell7;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell8;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell9;
        private XRTable xrTable2;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private Parameter parameter2;
        /// <summary>
        /// A page footer band prints at the bottom of every page.
        /// </summary>
        private PageFooterBand PageFooter;
        /// <summary>
        /// An XRPageInfo control shows page numbers or date and time information, depending on how
        /// it is configured.
        /// </summary>
        private XRPageInfo xrPageInfo1;
        /// <summary>
        /// A formatting rule changes the appearance of the controls it is attached to whenever its
        /// condition is true for the current record.
        /// </summary>
        private FormattingRule formattingRule1;
        /// <summary>
        /// A group header band prints before each group of records.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable3;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private Parameter parameter3;
        private XRPageInfo xrPageInfo2;
        private XRPageInfo xrPageInfo3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        /// <summary>
        /// The bottom margin band takes up the page's lower margin area.
        /// </summary>
        private BottomMarginBand BottomMargin;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRLabel xrLabel4;
        private Parameter parameter4;
        private XRTable xrTable4;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        /// <summary>
        /// The detail band prints once for each data record, between the group headers and footers
        /// that enclose it.
        /// </summary>
        private DetailBand Detail;
        private XRTable xrTable5;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private Parameter parameter5;
        private GroupFooterBand GroupFooter2;
        private XRTable xrTable6;
        /// <summary>
        /// An XRLine control draws a straight line, often used as a separator.
        /// </summary>
        private XRLine xrLine1;
        private XRTableCell xrTableCell40;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRLine xrLine2;
        private Parameter parameter6;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        private Parameter parameter7;
        private Parameter parameter8;
        private Parameter parameter9;
        private Parameter parameter10;
        private XRTableCell xrTableCell47;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell48;
        private Parameter parameter11;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell50;
        private XRTable xrTable7;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell53;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell59;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private Parameter parameter12;
        private Parameter parameter13;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell67;
        private XRTable xrTable8;
        private Parameter parameter14;
        private XRTableCell xrTableCell68;
        private Parameter parameter15;
        private Parameter parameter16;
        private GroupHeaderBand GroupHeader2;
        private Parameter parameter17;
        private XRTableRow xrTableRow23;
        private Parameter parameter18;
        private Parameter parameter19;
        private GroupHeaderBand GroupHeader3;
        private XRLabel xrLabel5;
        private Parameter parameter20;
        private Parameter parameter21;
        private Parameter parameter22;
        /// <summary>
        /// A calculated field computes a value for each data row from an expression. Bindings can
        /// read it like an ordinary data field.
        /// </summary>
        private CalculatedField calculatedField1;
        private Parameter parameter23;
        /// <summary>
        /// An XRPictureBox control displays an image.
        /// </summary>
        private XRPictureBox xrPictureBox1;
        private XRTable xrTable9;
        private GroupHeaderBand GroupHeader4;
        /// <summary>
        /// The top margin band takes up the page's upper margin area.
        /// </summary>
        private TopMarginBand TopMargin;
        private GroupHeaderBand GroupHeader5;
        private Parameter parameter24;
        private Parameter parameter25;
        private Parameter parameter26;
        private Parameter parameter27;
        private Parameter parameter28;
        private Parameter parameter29;
        private Parameter parameter30;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell69;
        /// <summary>
        /// Named control styles let several controls share one set of appearance settings.
        /// </summary>
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        private XRControlStyle xrControlStyle3;
        private XRControlStyle xrControlStyle4;
        private XRControlStyle xrControlStyle5;
        private XRControlStyle xrControlStyle6;
        private XRControlStyle xrControlStyle7;
        private XRControlStyle xrControlStyle8;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell70;
        private GroupHeaderBand GroupHeader6;
        private XRTable xrTable10;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell71;
        private XRTable xrTable11;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell72;
        private XRTable xrTable12;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell73;
        private XRTable xrTable13;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell74;
        private XRTable xrTable14;
        private XRTableRow xrTableRow30;
        private XRTableCell xrTableCell75;
        private XRTable xrTable15;
        private XRTableRow xrTableRow31;
        private XRTableCell xrTableCell76;
        private XRTable xrTable16;
        private XRTableRow xrTableRow32;
        private XRTableCell xrTableCell77;
        private XRTable xrTable17;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell78;
        private XRTable xrTable18;
        private XRTableRow xrTableRow34;
        private XRTableCell xrTableCell79;
        private XRTable xrTable19;
        private XRTableRow xrTableRow35;
        private XRTableCell xrTableCell80;
        private XRControlStyle xrControlStyle9;
        private XRControlStyle xrControlStyle10;
        private Parameter parameter31;

        /// <summary>
        /// Builds the report through InitializeComponent only. The data fields above, such as the
        /// record list and the user object, are not assigned here and stay null.
        /// </summary>
        public RptClientHolding()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Private pass-through to _currUserObj, usable only from inside this class. It performs no
        /// validation, so a null assigned through the setter is returned unchanged by the getter.
        /// </summary>
        private UserSC CurrUserObj
        {
            get { return _currUserObj; }
            set { _currUserObj = value; }
        }
    }
}
