#region Using Directives

using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using System.Collections.Generic;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Authentication;
using DevExpress.XtraReports.Parameters;
using BelmeRa.Report;

#endregion

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientHavingDebitBalance : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds the letter's data rows; it is null until assigned, so code that binds or walks it
        /// must handle a missing list as well as an empty one.
        /// </summary>
        private List<RptDormantCommonDebitDISCloseNoteLetterSC> reportData;
        /// <summary>
        /// Parameter object paired with reportData; it is also null until assigned.
        /// </summary>
        private RptDormantCommonDebitDISCloseNoteLetterParamSC reportParams;
        private XtraReport innerReport;
        /// <summary>
        /// valueText1 and valueText2 start as null, not as empty strings, so code reading them must
        /// allow for null.
        /// </summary>
        private string valueText1;
        private string valueText2;
        private UserSC currUser;
        /// <summary>
        /// Holds designer-created components that need disposing; it stays null unless
        /// InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// None of the layout fields from here down has an initializer, so each one is null until
        /// InitializeComponent assigns it.
        /// </summary>
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;

        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell7;
        private XRPictureBox xrPictureBox1;
        private XRTableCell xrTableCell8;
        private XRTable xrTable2;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell9;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRTableCell xrTableCell10;
        private Parameter parameter1;
        private Parameter parameter2;

        private GroupHeaderBand groupHeaderBand1;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private Parameter parameter3;
        private Parameter parameter4;

        private XRTableRow xrTableRow5;
        private DetailBand Detail;
        private XRTable xrTable3;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRPageInfo xrPageInfo1;
        private Parameter parameter5;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private Parameter parameter6;
        private Parameter parameter7;
        private TopMarginBand TopMargin;
        private XRLine xrLine1;
        private XRLabel xrLabel3;
        private Parameter parameter8;
        private XRTableRow xrTableRow7;
        private Parameter parameter9;
        private XRTableCell xrTableCell24;
        private Parameter parameter10;
        private GroupHeaderBand groupHeaderBand2;
        private XRTable xrTable4;
        private XRTableRow xrTableRow8;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell25;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell26;
        private XRTableRow xrTableRow11;
        private XRTableRow xrTableRow12;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell27;
        private Parameter parameter11;
        private XRTableCell xrTableCell28;
        private Parameter parameter12;
        private XRTableCell xrTableCell29;
        private XRControlStyle xrControlStyle1;

        private GroupHeaderBand groupHeaderBand3;
        private XRLine xrLine2;
        private XRTable xrTable5;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell30;

        private XRTableRow xrTableRow15;
        private XRTableRow xrTableRow16;
        private XRTable xrTable6;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;

        private XRTable xrTable7;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell34;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell35;

        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell36;
        private XRTable xrTable8;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell37;
        private XRLabel xrLabel4;
        private Parameter parameter13;
        private GroupHeaderBand groupHeaderBand4;
        private XRTable xrTable9;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRControlStyle xrControlStyle2;
        private Parameter parameter14;
        private Parameter parameter15;
        private XRTableCell xrTableCell40;
        private Parameter parameter16;
        private GroupFooterBand groupFooterBand1;
        private XRTable xrTable10;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell41;
        private XRTableRow xrTableRow24;
        private XRLabel xrLabel5;
        private XRTableCell xrTableCell42;
        private GroupHeaderBand groupHeaderBand5;
        private XRTable xrTable11;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell48;
        private Parameter parameter17;
        private GroupFooterBand groupFooterBand2;
        private XRControlStyle xrControlStyle3;
        private XRLabel xrLabel6;
        private XRControlStyle xrControlStyle4;
        private Parameter parameter18;
        private XRPageInfo xrPageInfo2;
        private XRLabel xrLabel7;
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo3;
        private BottomMarginBand BottomMargin;
        private GroupFooterBand groupFooterBand3;

        private XRControlStyle xrControlStyle5;
        private XRControlStyle xrControlStyle6;
        private Parameter parameter19;
        private Parameter parameter20;
        private Parameter parameter21;
        private XRControlStyle xrControlStyle7;
        private Parameter parameter22;
        private Parameter parameter23;
        private Parameter parameter24;
        private Parameter parameter25;
        private Parameter parameter26;
        private Parameter parameter27;
        private Parameter parameter28;
        private Parameter parameter29;
        private XRTable xrTable12;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell53;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel xrLabel10;
        private XRPictureBox xrPictureBox2;

        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell57;
        private XRPageInfo xrPageInfo4;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell58;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell59;
        private Parameter parameter30;
        private Parameter parameter31;
        /// <summary>
        /// Starts true on each new instance of the report, so a freshly built report always begins
        /// in its first-pass state.
        /// </summary>
        private bool isFirstPass = true;
        /// <summary>
        /// InitializeComponent, in the other half of this partial class, builds every band, table,
        /// label, style and parameter declared here, so any code that touches those fields must run
        /// after this constructor.
        /// </summary>
        public RptClientHavingDebitBalance() { InitializeComponent(); }
        /// <summary>
        /// Plain private wrapper over currUser with no checks, so a null assignment is kept as it
        /// is and readers must allow for no signed-in user.
        /// </summary>
        private UserSC CurrUserObj { get { return currUser; } set { currUser = value; } }
    }
}
