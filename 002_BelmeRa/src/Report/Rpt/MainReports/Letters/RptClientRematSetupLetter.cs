/*
 * Declares one part of a partial class that subclasses DevExpress XtraReport. It holds the
 * report's private state (a list of letter records, a filter string, a first-record flag, a second
 * report reference and the current user) and fields for every band, table, label, line, picture
 * box, page-info control, style and parameter of the layout. The constructor calls
 * InitializeComponent, so layout fields hold null unless code run from there assigns them. All
 * fields are private, so only members of this class, in any of its parts, can read or change them.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports;
using BelmeRa.BLL;

namespace BelmeRa.Report.Rpt.MainReports.Letters {
    public partial class RptClientRematSetupLetter : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Typed list of RptClientRematSetupAndRejectionSC rows. It has no initializer, so it stays
        /// null until assigned, and any code that enumerates it before then throws a
        /// NullReferenceException.
        /// </summary>
        private System.Collections.Generic.List<BelmeRa.Model.Reports.RptClientRematSetupAndRejectionSC> letterRecords;
        /// <summary>
        /// Starts as an empty string rather than null, so calls such as Length or concatenation on
        /// it work before anything sets it.
        /// </summary>
        private string filterText = string.Empty;
        /// <summary>
        /// Starts true for each new instance. Nothing in this part resets it, so it keeps whatever
        /// value earlier code on the same instance left.
        /// </summary>
        private bool isFirstRecord = true;
        /// <summary>
        /// Holds a second XtraReport instance, separate from this report. It is null until
        /// assigned.
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport letterReport;
        /// <summary>
        /// Backing store for CurrUserObj. It starts null and is read and written only through that
        /// property in this part.
        /// </summary>
        private BelmeRa.Model.Authentication.UserSC currUserObj;

        /// <summary>
        /// Private pass-through property with no validation. Setting null is accepted, and reading
        /// returns exactly what was last stored.
        /// </summary>
        private BelmeRa.Model.Authentication.UserSC CurrUserObj {
            get {
                return this.currUserObj;
            }
            set {
                this.currUserObj = value;
            }
        }

        /// <summary>
        /// IContainer field of the kind designer code uses to collect disposable components. It has
        /// no initializer here, so it is null unless assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Layout control fields from here to the end of the list are only declared in this part.
        /// Their numbered names follow declaration order, not position on the page, so find a
        /// control by its type and by where it is placed, not by its number.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        /// <summary>
        /// XRControlStyle objects are named styles that controls can share. Editing one restyles
        /// every control that refers to it, not just one cell.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        /// <summary>
        /// Report parameters are typed values that can be set before the document is generated and
        /// read by bound controls or expressions. Renaming or removing one breaks anything that
        /// refers to it by name.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        /// <summary>
        /// One of six GroupHeaderBand fields. Together with one detail band, one group footer, a
        /// page footer and the top and bottom margin bands, these are the bands this class keeps
        /// fields for.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        /// <summary>
        /// The top margin band prints once per page in the page margin, apart from the grouped data
        /// bands.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        /// <summary>
        /// Picture box controls; two are declared, the other further down.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        /// <summary>
        /// The single group footer band in this class; it follows the group it belongs to in the
        /// printed output.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        /// <summary>
        /// XRPageInfo controls render page-level values, such as page numbers or the print date, at
        /// generation time rather than from data rows. Four are declared in this class.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        /// <summary>
        /// The page footer band repeats at the bottom of every page. This makes it the place where
        /// per-page controls such as page info sit.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand2;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand3;
        /// <summary>
        /// The detail band is printed once per data row of the report's source. Group header bands
        /// wrap runs of those rows.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand detailBand1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle9;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand5;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle10;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle11;
        private DevExpress.XtraReports.Parameters.Parameter parameter16;
        private DevExpress.XtraReports.Parameters.Parameter parameter17;
        private DevExpress.XtraReports.Parameters.Parameter parameter18;
        private DevExpress.XtraReports.Parameters.Parameter parameter19;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand6;
        private DevExpress.XtraReports.Parameters.Parameter parameter20;
        private DevExpress.XtraReports.Parameters.Parameter parameter21;
        private DevExpress.XtraReports.Parameters.Parameter parameter22;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.Parameters.Parameter parameter23;
        private DevExpress.XtraReports.Parameters.Parameter parameter24;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.Parameters.Parameter parameter25;
        private DevExpress.XtraReports.Parameters.Parameter parameter26;

        /// <summary>
        /// Creates the report with its layout built by InitializeComponent. Any code added here
        /// that touches a control field must come after that call, since the fields hold null
        /// before it.
        /// </summary>
        public RptClientRematSetupLetter() {
            this.InitializeComponent();
        }
    }
}
