/*
 * Declares the state of a DevExpress XtraReport subclass. Most fields are report layout objects:
 * bands, tables with their rows and cells, labels, lines, a picture box, page-info fields, report
 * parameters, control styles and one formatting rule. A few fields hold report data and counters
 * (a list and a single item of GlobalBillMainSC, a paging counter, a helper object and a second
 * report). The class is partial, so every other part of the same class shares these fields and can
 * assign them. No field here has an initializer, so each starts at its type's default value until
 * some part of the class sets it.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports;
using System.Collections.Generic;
using System.ComponentModel;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptGlobalbillRelation : XtraReport
    {
        /// <summary>
        /// Holds a second XtraReport instance, separate from this report itself. As a reference
        /// field with no initializer it is null until assigned, so code that reads it must run
        /// after it is set.
        /// </summary>
        private XtraReport subReport;
        /// <summary>
        /// No access modifier is given, so C# makes this field private. It is a List of
        /// GlobalBillMainSC and stays null until assigned; an assigned but empty list is a
        /// different state from null.
        /// </summary>
        List<GlobalBillMainSC> GlobalbillRelationList;
        /// <summary>
        /// Holds one GlobalBillMainSC value, not a collection, despite the name. Like the other
        /// fields here it is private by default and starts at its type's default value.
        /// </summary>
        GlobalBillMainSC GlobalList;
        /// <summary>
        /// Typed as Helper.DualPrintingHelper, resolved from this namespace's enclosing scopes. It
        /// is private by default and has no initializer, so any use depends on an earlier
        /// assignment.
        /// </summary>
        Helper.DualPrintingHelper dual;
        /// <summary>
        /// An instance field, so each report object keeps its own count, and it starts at zero. Two
        /// report instances never share this value.
        /// </summary>
        int PageCount;
        /// <summary>
        /// An IContainer from System.ComponentModel. It starts null, and nothing in these
        /// declarations fills it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Table cells are declared separately from the tables and rows that hold them. A cell
        /// belongs to whichever row's Cells collection it is added to, so its number does not show
        /// which table or row it sits in.
        /// </summary>
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        /// <summary>
        /// A DevExpress report Parameter. Report expressions and filters refer to a parameter by
        /// its Name property, not by this field name, so renaming the field alone does not change
        /// what those expressions read.
        /// </summary>
        private Parameter parameter1;
        /// <summary>
        /// An XRTableRow lays out its cells side by side. The cells share the row's width, so
        /// resizing one cell changes the space left for its neighbours.
        /// </summary>
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private Parameter parameter2;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        /// <summary>
        /// An XRLabel prints one block of text. The text can be fixed or come from a data binding
        /// or expression set on the control.
        /// </summary>
        private XRLabel xrLabel1;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        /// <summary>
        /// An XRTable holds its rows in a Rows collection, and each row holds its cells. Moving a
        /// table moves every row and cell inside it.
        /// </summary>
        private XRTable xrTable1;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        /// <summary>
        /// A GroupHeaderBand prints before each group of records that share its group field values.
        /// With several group headers, nesting comes from each band's Level property, not from the
        /// number in the field name.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private Parameter parameter3;
        private XRTableCell xrTableCell46;
        /// <summary>
        /// An XRLine draws a straight line inside its band. It has no data of its own.
        /// </summary>
        private XRLine xrLine1;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell48;
        private XRLabel xrLabel2;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell53;
        /// <summary>
        /// The table numbers run in declaration order of the fields. They do not show which band
        /// each table is placed in.
        /// </summary>
        private XRTable xrTable3;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private Parameter parameter4;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell67;
        /// <summary>
        /// A PageHeaderBand prints at the top of each page of the generated document, after the top
        /// margin band.
        /// </summary>
        private PageHeaderBand PageHeader;
        /// <summary>
        /// An XRPictureBox shows an image inside the page header it is placed in. Its image source
        /// is set on the control, not in this field.
        /// </summary>
        private XRPictureBox xrPictureBox1;
        private XRLine xrLine2;
        private XRLabel xrLabel3;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell69;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell70;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell74;
        private XRTableCell xrTableCell75;
        private XRTable xrTable4;
        /// <summary>
        /// A second group header declared at class level. Group bands placed inside a
        /// DetailReportBand group that nested report's rows, not the main report's rows.
        /// </summary>
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable5;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell76;
        private XRTableCell xrTableCell77;
        private Parameter parameter5;
        private XRTableCell xrTableCell78;
        private XRTableCell xrTableCell79;
        /// <summary>
        /// An XRControlStyle is a named set of appearance settings. Controls pick it up through
        /// their style properties, so editing the style changes every control that uses it.
        /// </summary>
        private XRControlStyle xrControlStyle1;
        private XRTableCell xrTableCell80;
        private XRTable xrTable6;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell81;
        private XRTableCell xrTableCell82;
        private GroupHeaderBand GroupHeader3;
        private XRTable xrTable7;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell83;
        private XRTableCell xrTableCell84;
        private XRTableCell xrTableCell85;
        private XRTableCell xrTableCell86;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell87;
        private XRTableCell xrTableCell88;
        private XRTableCell xrTableCell89;
        private XRTableCell xrTableCell90;
        /// <summary>
        /// The main DetailBand prints once for each record of the report's data source. If the data
        /// source has no records, no detail rows are produced.
        /// </summary>
        private DetailBand Detail;
        private XRTable xrTable8;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell91;
        private XRTableCell xrTableCell92;
        private XRTableCell xrTableCell93;
        private XRTableCell xrTableCell94;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell95;
        private XRTableCell xrTableCell96;
        private XRTableCell xrTableCell97;
        private XRTableCell xrTableCell98;
        private XRTableCell xrTableCell99;
        private XRTableCell xrTableCell100;
        /// <summary>
        /// A separate style from xrControlStyle1. Keeping several styles lets different controls,
        /// or odd and even rows, look different without repeating appearance settings on each
        /// control.
        /// </summary>
        private XRControlStyle xrControlStyle2;
        private XRTableCell xrTableCell101;
        private Parameter parameter6;
        private XRTableCell xrTableCell102;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell103;
        private XRTableCell xrTableCell104;
        private XRTableCell xrTableCell105;
        private XRTableCell xrTableCell106;
        private XRTableCell xrTableCell107;
        private XRTableCell xrTableCell108;
        private XRTableCell xrTableCell109;
        private XRTableCell xrTableCell110;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell111;
        private XRTableCell xrTableCell112;
        private XRTableCell xrTableCell113;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell114;
        private XRTableCell xrTableCell115;
        private XRTableCell xrTableCell116;
        private XRTableCell xrTableCell117;
        private XRTable xrTable9;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell118;
        private XRTableCell xrTableCell119;
        private XRTableCell xrTableCell120;
        private XRTableCell xrTableCell121;
        private Parameter parameter7;
        private GroupHeaderBand GroupHeader4;
        private XRLabel xrLabel4;
        private XRTableCell xrTableCell122;
        private GroupHeaderBand GroupHeader5;
        private XRTable xrTable10;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell123;
        private XRTableCell xrTableCell124;
        private XRTableCell xrTableCell125;
        private XRTableCell xrTableCell126;
        private XRTableCell xrTableCell127;
        private XRTableCell xrTableCell128;
        private XRTableCell xrTableCell129;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell130;
        private XRTableCell xrTableCell131;
        private XRTableCell xrTableCell132;
        private Parameter parameter8;
        private XRTableCell xrTableCell133;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell134;
        private XRTableCell xrTableCell135;
        private Parameter parameter9;
        private XRControlStyle xrControlStyle3;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell136;
        /// <summary>
        /// A DetailReportBand is a nested report bound to its own data member. It prints its own
        /// detail band once per related record of each parent record, and when a parent has no
        /// related records nothing prints for it.
        /// </summary>
        private DetailReportBand DetailReport;
        /// <summary>
        /// This detail band is numbered apart from the main Detail band, and each DetailReportBand
        /// owns exactly one detail band. The digit in a name does not show which nested report it
        /// belongs to.
        /// </summary>
        private DetailBand Detail1;
        private XRTable xrTable11;
        /// <summary>
        /// A GroupFooterBand prints after the last record of each group. Group totals are usually
        /// placed here because the whole group has been read by then.
        /// </summary>
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable12;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell137;
        private XRTableCell xrTableCell138;
        private XRTableCell xrTableCell139;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell140;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell141;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell142;
        private GroupFooterBand GroupFooter2;
        private XRTable xrTable13;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell143;
        private XRTableCell xrTableCell144;
        private GroupFooterBand GroupFooter3;
        private XRTable xrTable14;
        private GroupHeaderBand GroupHeader6;
        private XRTable xrTable15;
        private XRTableRow xrTableRow28;
        private Parameter parameter10;
        private GroupFooterBand GroupFooter4;
        private XRLabel xrLabel5;
        private XRTable xrTable16;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell145;
        private XRTableCell xrTableCell146;
        private XRTableCell xrTableCell147;
        private XRTableCell xrTableCell148;
        private XRTableCell xrTableCell149;
        private Parameter parameter11;
        private XRTableCell xrTableCell150;
        private XRTableRow xrTableRow30;
        private XRTableCell xrTableCell151;
        private XRTableCell xrTableCell152;
        private XRTableCell xrTableCell153;
        private Parameter parameter12;
        private XRTableCell xrTableCell154;
        private XRTable xrTable17;
        private XRTableRow xrTableRow31;
        private XRTableCell xrTableCell155;
        private XRTableCell xrTableCell156;
        private XRTableCell xrTableCell157;
        private XRTableCell xrTableCell158;
        private XRTableCell xrTableCell159;
        private XRTableRow xrTableRow32;
        private XRTableCell xrTableCell160;
        private Parameter parameter13;
        /// <summary>
        /// A DetailBand numbered after Detail1. Its position in the band tree depends on which band
        /// collection it is added to.
        /// </summary>
        private DetailBand Detail2;
        private Parameter parameter14;
        private GroupFooterBand GroupFooter5;
        private XRLabel xrLabel6;
        private XRTable xrTable18;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell161;
        private XRTableCell xrTableCell162;
        private XRTableCell xrTableCell163;
        private Parameter parameter15;
        private Parameter parameter16;
        private XRTable xrTable19;
        private XRTableRow xrTableRow34;
        private XRTableRow xrTableRow35;
        private Parameter parameter17;
        private XRTableCell xrTableCell164;
        private XRTableRow xrTableRow36;
        private XRTableCell xrTableCell165;
        private XRTableCell xrTableCell166;
        private Parameter parameter18;
        private GroupFooterBand GroupFooter6;
        private XRTableRow xrTableRow37;
        private XRTableCell xrTableCell167;
        private XRTableCell xrTableCell168;
        private XRTableCell xrTableCell169;
        private Parameter parameter19;
        private DetailBand Detail3;
        private XRTable xrTable20;
        private Parameter parameter20;
        private XRTableCell xrTableCell170;
        /// <summary>
        /// Another nested DetailReportBand. Each nested report has its own data member, detail band
        /// and group bands, separate from its siblings.
        /// </summary>
        private DetailReportBand DetailReport1;
        private DetailBand Detail4;
        private XRTable xrTable21;
        private XRTableRow xrTableRow38;
        private XRTableCell xrTableCell171;
        private GroupFooterBand GroupFooter7;
        private XRTable xrTable22;
        private XRTableRow xrTableRow39;
        private XRTableCell xrTableCell172;
        private XRTableCell xrTableCell173;
        private GroupHeaderBand GroupHeader7;
        private GroupFooterBand GroupFooter8;
        private XRTable xrTable23;
        private XRTableRow xrTableRow40;
        private XRTableCell xrTableCell174;
        private XRTableCell xrTableCell175;
        private Parameter parameter21;
        private XRTableCell xrTableCell176;
        private XRTableCell xrTableCell177;
        private XRTableRow xrTableRow41;
        private XRTableCell xrTableCell178;
        private XRTableCell xrTableCell179;
        private XRTableCell xrTableCell180;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private GroupFooterBand GroupFooter9;
        private XRTable xrTable24;
        private XRTableRow xrTableRow42;
        private XRTableCell xrTableCell181;
        private XRTableCell xrTableCell182;
        private XRTable xrTable25;
        private GroupHeaderBand GroupHeader8;
        private XRTable xrTable26;
        private XRTableRow xrTableRow43;
        private XRTableCell xrTableCell183;
        private XRTableCell xrTableCell184;
        private XRTable xrTable27;
        private XRTableRow xrTableRow44;
        private XRTableCell xrTableCell185;
        /// <summary>
        /// A nested report declared among the group bands. The order of field declarations does not
        /// set the order in which bands print.
        /// </summary>
        private DetailReportBand DetailReport2;
        private GroupHeaderBand GroupHeader9;
        private XRLabel xrLabel9;
        private XRLabel xrLabel10;
        private GroupFooterBand GroupFooter10;
        private XRTable xrTable28;
        private XRTableRow xrTableRow45;
        private XRTableCell xrTableCell186;
        private XRTableRow xrTableRow46;
        private XRTableCell xrTableCell187;
        private XRTableRow xrTableRow47;
        private XRTableCell xrTableCell188;
        private XRTableCell xrTableCell189;
        private XRTableRow xrTableRow48;
        private XRTableCell xrTableCell190;
        private XRTableRow xrTableRow49;
        private XRTableCell xrTableCell191;
        private XRTableRow xrTableRow50;
        private XRTableCell xrTableCell192;
        private XRTableCell xrTableCell193;
        private GroupHeaderBand GroupHeader10;
        private XRTable xrTable29;
        private XRTableRow xrTableRow51;
        private XRTableCell xrTableCell194;
        private XRTableCell xrTableCell195;
        private XRTableCell xrTableCell196;
        private XRTableCell xrTableCell197;
        private XRTableCell xrTableCell198;
        private GroupHeaderBand GroupHeader11;
        private XRTable xrTable30;
        private XRTableRow xrTableRow52;
        private XRTableCell xrTableCell199;
        private XRTableCell xrTableCell200;
        private XRTableCell xrTableCell201;
        private XRTableCell xrTableCell202;
        private XRTableCell xrTableCell203;
        private XRTableCell xrTableCell204;
        private XRTableCell xrTableCell205;
        private Parameter parameter22;
        private XRTableRow xrTableRow53;
        private XRTableCell xrTableCell206;
        private XRControlStyle xrControlStyle4;
        private XRTableCell xrTableCell207;
        private XRTableCell xrTableCell208;
        private XRTableCell xrTableCell209;
        private XRTableCell xrTableCell210;
        private GroupHeaderBand GroupHeader12;
        private XRTableCell xrTableCell211;
        private XRLabel xrLabel11;
        private Parameter parameter23;
        private XRTableRow xrTableRow54;
        private Parameter parameter24;
        private XRTableCell xrTableCell212;
        private XRTableCell xrTableCell213;
        private XRTableCell xrTableCell214;
        private XRLabel xrLabel12;
        private XRTableRow xrTableRow55;
        private XRTableCell xrTableCell215;
        private XRTableCell xrTableCell216;
        private Parameter parameter25;
        /// <summary>
        /// An XRPageInfo shows page-related information such as the page number, total pages or the
        /// date, chosen by its own settings. The value is filled in when the document is built.
        /// </summary>
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfo2;
        /// <summary>
        /// A TopMarginBand prints in the top page margin on each page, above the page header.
        /// </summary>
        private TopMarginBand topMarginBand1;
        private GroupHeaderBand GroupHeader13;
        private XRTable xrTable31;
        private XRTableRow xrTableRow56;
        private XRTableCell xrTableCell217;
        private XRTableCell xrTableCell218;
        private XRTableCell xrTableCell219;
        private XRLabel xrLabel13;
        private XRTable xrTable32;
        private GroupFooterBand GroupFooter11;
        private XRTable xrTable33;
        private XRTableRow xrTableRow57;
        private Parameter parameter26;
        private DetailBand Detail5;
        private XRTable xrTable34;
        private XRTableRow xrTableRow58;
        private XRTableCell xrTableCell220;
        private XRTable xrTable35;
        private Parameter parameter27;
        private Parameter parameter28;
        private XRTableCell xrTableCell221;
        private XRTableCell xrTableCell222;
        private XRControlStyle xrControlStyle5;
        private XRTableRow xrTableRow59;
        private XRTableCell xrTableCell223;
        private Parameter parameter29;
        private Parameter parameter30;
        private Parameter parameter31;
        private XRTable xrTable36;
        private GroupHeaderBand GroupHeader14;
        private XRTable xrTable37;
        private XRTableRow xrTableRow60;
        private XRTableCell xrTableCell224;
        private XRTable xrTable38;
        private XRLine xrLine3;
        private XRControlStyle xrControlStyle6;
        private GroupHeaderBand GroupHeader15;
        private XRTable xrTable39;
        private Parameter parameter32;
        /// <summary>
        /// A further nested DetailReportBand. Removing it also removes the bands and controls it
        /// contains from the layout.
        /// </summary>
        private DetailReportBand DetailReport3;
        private Parameter parameter33;
        private XRTableRow xrTableRow61;
        private XRTableCell xrTableCell225;
        private Parameter parameter34;
        private GroupHeaderBand GroupHeader16;
        private XRTable xrTable40;
        private XRTableRow xrTableRow62;
        private XRTableCell xrTableCell226;
        private XRTableCell xrTableCell227;
        private XRTableCell xrTableCell228;
        private XRTableRow xrTableRow63;
        private XRTableCell xrTableCell229;
        private XRTableCell xrTableCell230;
        private XRTableRow xrTableRow64;
        private XRTableCell xrTableCell231;
        private XRTableCell xrTableCell232;
        private XRTableCell xrTableCell233;
        private XRLabel xrLabel14;
        private DetailBand Detail6;
        private XRLabel xrLabel15;
        private XRTable xrTable41;
        private GroupHeaderBand GroupHeader17;
        private Parameter parameter35;
        private Parameter parameter36;
        private Parameter parameter37;
        private XRControlStyle xrControlStyle7;
        private Parameter parameter38;
        private GroupHeaderBand GroupHeader18;
        private XRTable xrTable42;
        private GroupHeaderBand GroupHeader19;
        /// <summary>
        /// Nested reports can sit inside other nested reports. A band's parent is set by the
        /// collection that contains it, not by the band's field name.
        /// </summary>
        private DetailReportBand DetailReport4;
        private GroupHeaderBand GroupHeader20;
        private GroupFooterBand GroupFooter12;
        /// <summary>
        /// A PageFooterBand prints at the bottom of each page, above the bottom margin band.
        /// </summary>
        private PageFooterBand PageFooter;
        /// <summary>
        /// A third page-info control, placed in the page footer region where page numbers are
        /// usually shown.
        /// </summary>
        private XRPageInfo xrPageInfo3;
        private XRLabel xrLabel16;
        private Parameter parameter39;
        private Parameter parameter40;
        private DetailReportBand DetailReport5;
        private GroupFooterBand GroupFooter13;
        private Parameter parameter41;
        private Parameter parameter42;
        private GroupHeaderBand GroupHeader21;
        private Parameter parameter43;
        /// <summary>
        /// A BottomMarginBand prints in the bottom page margin on each page, below the page footer.
        /// </summary>
        private BottomMarginBand bottomMarginBand1;
        private Parameter parameter44;
        private XRControlStyle xrControlStyle8;
        private Parameter parameter45;
        private Parameter parameter46;
        /// <summary>
        /// A FormattingRule applies its formatting to a control only while its condition is true
        /// for the current data row. It affects only the controls whose FormattingRules collections
        /// list it.
        /// </summary>
        private FormattingRule formattingRule1;
        /// <summary>
        /// The last nested DetailReportBand declared here. Detail7 is its likely detail band by
        /// number, but the real ownership comes from the band collection it is placed in.
        /// </summary>
        private DetailReportBand DetailReport6;
        private DetailBand Detail7;
        /// <summary>
        /// The later styles, numbered up to eleven, work the same way as the first. A style does
        /// nothing until a control refers to it.
        /// </summary>
        private XRControlStyle xrControlStyle9;
        private XRControlStyle xrControlStyle10;
        private XRControlStyle xrControlStyle11;
        /// <summary>
        /// The highest-numbered parameter. Each parameter keeps its own value for one report
        /// instance, and expressions reach it through its Name property.
        /// </summary>
        private Parameter parameter47;
    }
}
