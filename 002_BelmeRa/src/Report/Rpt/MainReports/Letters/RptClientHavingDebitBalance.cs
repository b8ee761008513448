/*
 * Declares a DevExpress report class whose fields hold its bands, tables, cells, labels, picture
 * boxes, styles and parameters, next to a few private working values: a list of data rows, a
 * parameter object, an inner report, two text values, the current user and a first-pass flag. The
 * constructor runs InitializeComponent and then creates more controls and parameters by hand. Of
 * these, only the Parameter objects are added to the report's Parameters collection, so they are
 * the only ones a lookup by name can find. Every parameter added here is hidden and starts with a
 * typed default.
 */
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
        /// Private working state: the row list, the parameter object, the inner report, the two
        /// text values and the user. The constructor leaves all of them at their defaults (null),
        /// so code that reads them must handle null until they are assigned.
        /// </summary>
        private List<RptDormantCommonDebitDISCloseNoteLetterSC> reportData;
        private RptDormantCommonDebitDISCloseNoteLetterParamSC reportParams;
        private XtraReport innerReport;
        private string valueText1;
        private string valueText2;
        private UserSC currUser;
        /// <summary>
        /// Designer component container. It starts null here and is left for InitializeComponent to
        /// manage.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Layout controls for the report's tables, rows and cells. They are referenced by field,
        /// and none is assigned anywhere in the constructor body.
        /// </summary>
        private XRTableRow cell17;
        private XRTableCell xrctName;
        private XRTableCell xrctCode;

        private XRTable table1;
        private XRTableRow row1;
        private XRTableCell xrName;
        private XRTableCell xrctBOIdCap;
        private XRTableCell xrDPBOIdValue;
        private XRTableCell xrCellBOIDVal;
        private XRTableRow row1c2;
        private XRTableCell xrctTDPAccountNo;
        private XRPictureBox xrPictureBox1;
        private XRTableCell xrctTDPAccountNoVal;
        private XRTable xrtlAddress;
        private XRTableRow rwLine1;
        private XRTableCell cell10;
        private XRLabel xrLabel22;
        private XRLabel xrLabel21;
        private XRTableCell xrctFrDate;
        /// <summary>
        /// Parameter fields declared next to the controls. None of them is created in the
        /// constructor body.
        /// </summary>
        private Parameter paramUserLogin;
        private Parameter paramUserBranch;

        private GroupHeaderBand GroupHeader1;
        private XRTableCell xrctBoIdCaption;
        private XRTableCell xrctBoIdVal;
        private Parameter paramBOId;
        private Parameter paramFlgCert;

        private XRTableRow cell12;
        private DetailBand Detail;
        private XRTable xrtlItems;
        private XRTableRow row1c1;
        private XRTableCell xrctTransactionDate;
        private XRTableCell rctTrTypeName;
        private XRTableCell xrctTransactionNarration;
        private XRTableCell xrctDebit;
        private XRTableCell xrctCredit;
        private XRTableCell xrctBalance;
        private XRTableCell xrctInstrumentNo;
        private XRTableCell xrctInstrumentDt;
        private XRPageInfo xrpIsinName;
        private Parameter paramReportHead;
        private XRTableCell cell20;
        private XRTableCell xrctTdPAccountNo;
        private XRTableCell xrctDOClosedOn;
        private Parameter paramDebitBalance;
        private Parameter paramPeriodTo;
        private TopMarginBand TopMargin;
        private XRLine xrLine1;
        private XRLabel xrReportTitle;
        private Parameter paramBOName;
        private XRTableRow rowTitle1c2;
        private Parameter paramTDPAccountNo;
        private XRTableCell rwTitle1c3;
        private Parameter paramBOIdCode;
        private GroupHeaderBand GroupHeader3;
        private XRTable xrtlHeader;
        private XRTableRow rw;
        private XRTableRow row2c2;
        private XRTableCell cell13;
        private XRTableRow row3;
        private XRTableCell cell14;
        private XRTableRow row3c1;
        private XRTableRow row4;
        private XRTableRow row5;
        private XRTableCell cell15;
        private Parameter paramDOClosedOn;
        private XRTableCell xrther10;
        private Parameter paramDPName;
        private XRTableCell xrctTotalDebit;
        private XRControlStyle xrControlStyle1;

        private GroupHeaderBand GroupHeader4;
        private XRLine xrLine4;
        private XRTable xrtlTitle;
        private XRTableRow rwTitle1;
        private XRTableCell rwTitle1c;

        private XRTableRow rwTitle2;
        private XRTableRow rwTitle3;
        private XRTable xrtlItems2c2;
        private XRTableRow xrotrdate;
        private XRTableCell row3c2;
        private XRTableCell xrctCertNo;
        private XRTableCell xrctSeparator;

        private XRTable xrline7;
        private XRTableRow row1c3;
        private XRTableCell cell3;
        private XRTableRow cell2;
        private XRTableCell cell19;

        private XRTableRow row8;
        private XRTableCell cell22;
        private XRTable xrtable3c2;
        private XRTableRow xrtr4c1;
        private XRTableCell xrtable1c1;
        private XRLabel xrLabelSubject;
        private Parameter paramStartSnapshotDate;
        private GroupHeaderBand GroupHeader2;
        private XRTable row4c2;
        private XRTableRow row4c2r2;
        private XRTableCell xrhblabel4;
        private XRTableCell xrhth1cv;
        private XRControlStyle xrControlStyle2;
        private Parameter paramPrintCoverLetter;
        private Parameter paramFlgPageBreak;
        private XRTableCell cell11;
        private Parameter paramAddress;
        private GroupFooterBand GroupFooter3;
        private XRTable xrtlHiddenInfo;
        private XRTableRow rwHiddenInfo;
        private XRTableCell xrctInfo1;
        private XRTableRow row9;
        private XRLabel xrLabelSalutation;
        private XRTableCell xrctHdrDate;
        private GroupHeaderBand GroupHeader5;
        private XRTable xrtlColumnHeader;
        private XRTableRow xrtrColumnHeader;
        private XRTableCell xrctHdrType;
        private XRTableCell xrctHdrDebit;
        private XRTableCell xrctHdrCredit;
        private XRTableCell xrctHdrBalance;
        private XRTableCell xrctHdrInstrumentNo;
        private XRTableCell xrctHdrInstrumentDt;
        private Parameter paramLocalTime;
        private GroupFooterBand GroupFooter2;
        private XRControlStyle xrControlStyle3;
        private XRLabel xrLabelPrintTime;
        private XRControlStyle xrControlStyle4;
        private Parameter xrParameter1;
        private XRPageInfo xrpPrintTime;
        private XRLabel xrLabelPrintDate;
        private PageFooterBand PageFooter;
        private XRPageInfo xrpPageInfo2;
        private BottomMarginBand BottomMargin;
        private GroupFooterBand GroupFooter1;

        private XRControlStyle style2;
        private XRControlStyle style1;
        private Parameter paramPeriodFrom;
        private Parameter paramBranchInfo;
        private Parameter paramLicencePbl;
        private XRControlStyle style3;
        private Parameter paramFromDate;
        private Parameter paramToDate;
        private Parameter paramHoldingDate;
        private Parameter paramDPCode;
        private Parameter paramDPAddress;
        private Parameter paramTitle;
        private Parameter xrParameter21;
        private Parameter xrParameter6;
        private XRTable xrtlFooterAddress;
        private XRTableRow row6;
        private XRTableCell xrctLocalTime;
        private XRTableCell xrctDate;
        private XRTableCell xrctPageNo;
        private XRTableCell cell16;
        private XRTableCell xrtable1c4;
        private XRLabel xrLabelClosing;
        private XRLabel xrLabelBody;
        private XRLabel xrLabelBody2;
        private XRPictureBox xrPictureSignature;

        private XRTableCell xrctInfo2;
        private XRTableCell xrctInfo3;
        private XRTableCell xrctInfo4;
        private XRTableCell xrctInfo5;
        private XRPageInfo xrpPageInfo1;
        private XRTableRow row7;
        private XRTableCell cell18;
        private XRTableRow row10;
        private XRTableCell cell21;
        private Parameter paramFooterNote;
        private Parameter paramBranchCode;
        /// <summary>
        /// Set to true for each new report instance. Nothing in the constructor changes it, so any
        /// code that checks it sees true until something else clears it.
        /// </summary>
        private bool isFirstPass = true;
        /// <summary>
        /// Builds the report in two steps: the designer layout first, then hand-made members and
        /// hidden parameters with default values.
        /// </summary>
        public RptClientHavingDebitBalance()
        {
            InitializeComponent();
            // Members this report's code uses that no InitializeComponent creates: each created here, under its name (the last four without one); nothing is placed.
            this.cellHeader1 = new DevExpress.XtraReports.UI.XRTableCell { Name = "cellHeader1" };
            this.cellHeader2 = new DevExpress.XtraReports.UI.XRTableCell { Name = "cellHeader2" };
            this.cellHeader3 = new DevExpress.XtraReports.UI.XRTableCell { Name = "cellHeader3" };
            this.cellFooter1 = new DevExpress.XtraReports.UI.XRTableCell { Name = "cellFooter1" };
            this.cellFooter2 = new DevExpress.XtraReports.UI.XRTableCell { Name = "cellFooter2" };
            this.cellQuarters = new DevExpress.XtraReports.UI.XRTableCell { Name = "cellQuarters" };
            this.cellHalfYearPeriod = new DevExpress.XtraReports.UI.XRTableCell { Name = "cellHalfYearPeriod" };
            this.cellDormantQuarters = new DevExpress.XtraReports.UI.XRTableCell { Name = "cellDormantQuarters" };
            this.celInstrumentName = new DevExpress.XtraReports.UI.XRTableCell { Name = "celInstrumentName" };
            // These controls are not added to any band, so they are not rendered unless other code
            // attaches them.
            this.imgDgSignature = new DevExpress.XtraReports.UI.XRPictureBox { Name = "imgDgSignature" };
            this.lblFooterMessage = new DevExpress.XtraReports.UI.XRLabel { Name = "lblFooterMessage" };
            this.Time = new DevExpress.XtraReports.UI.XRLabel { Name = "Time" };
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel15" };
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel17" };
            // A detail band created on its own. It is not added to the report's Bands collection
            // here.
            this.DetailBandWithCDSLSignature = new DevExpress.XtraReports.UI.DetailBand { Name = "DetailBandWithCDSLSignature" };
            // Visible = false keeps each of these ten parameters off the parameter prompt. No Type
            // or Value is given, so they keep the Parameter defaults until a caller sets them.
            this.prmLetterFor = new DevExpress.XtraReports.Parameters.Parameter { Name = "prmLetterFor", Visible = false };
            this.prmEmailRMID = new DevExpress.XtraReports.Parameters.Parameter { Name = "prmEmailRMID", Visible = false };
            this.prmDebitLetterYear = new DevExpress.XtraReports.Parameters.Parameter { Name = "prmDebitLetterYear", Visible = false };
            this.prmDebitLetterMonth = new DevExpress.XtraReports.Parameters.Parameter { Name = "prmDebitLetterMonth", Visible = false };
            this.prmLetterDateToWords = new DevExpress.XtraReports.Parameters.Parameter { Name = "prmLetterDateToWords", Visible = false };
            this.prmYear = new DevExpress.XtraReports.Parameters.Parameter { Name = "prmYear", Visible = false };
            this.prmDate = new DevExpress.XtraReports.Parameters.Parameter { Name = "prmDate", Visible = false };
            this.prmMonth = new DevExpress.XtraReports.Parameters.Parameter { Name = "prmMonth", Visible = false };
            this.prmCDate = new DevExpress.XtraReports.Parameters.Parameter { Name = "prmCDate", Visible = false };
            this.prmCMonth = new DevExpress.XtraReports.Parameters.Parameter { Name = "prmCMonth", Visible = false };
            this.xrBalanceSuffix = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctDebitCredit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctBalanceInWord = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctTotalInRupees = new DevExpress.XtraReports.UI.XRTableCell();
            // Registers the ten prm parameters created above. Until this runs they exist only as
            // fields, and a lookup by name in Parameters does not find them. The cells and labels
            // created above are not registered anywhere.
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.prmLetterFor, this.prmEmailRMID, this.prmDebitLetterYear, this.prmDebitLetterMonth, this.prmLetterDateToWords, this.prmYear, this.prmDate, this.prmMonth, this.prmCDate, this.prmCMonth });
            // Names the screen sets or this report reads that no declaration gives (a missing name reads as null).
            foreach (string name in new[] { "MenuCaption", "UseDigiSignature", "PRMINSTRUMENTNAME", "BranchRefNo", "BranchCode", "prmEmailType", "FinancialYear", "CompanyNameHeading", "Location", "RunDateRunTime", "AddressHead", "CompanyNameAddressHead", "CompanyNameFotter", "FromDate", "HeaderImagePath", "ReportOutPutType", "PinCinNo", "ToDate", "SortOrder", "PdfPassword", "Sign_AuthorisedSignatory", "Sign_PrintSignature", "IncludeFinance", "SpecialNote", "CdslCDSLDigitalSign2Msg" }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Value = string.Empty, Visible = false });
            // An integer-typed hidden parameter with value 0, so reading its Value yields an int
            // rather than null or a string.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "MarginHeaderValue", Type = typeof(int), Value = 0, Visible = false });
            // Two bool-typed hidden flags, both starting at false. Anything they switch on stays
            // off unless a caller sets them to true.
            foreach (string name in new[] { "ShowTimeStamp", "ShowPageFooter" }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Type = typeof(bool), Value = false, Visible = false });
            // An object-typed hidden slot, sized to take a whole object rather than a single
            // value. No Value is given here, so it holds whatever the caller assigns.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "RptDormantCommonDebitDISCloseNoteLetterParamSC", Type = typeof(object), Visible = false });
        }
        /// <summary>
        /// A private property that reads and writes the currUser field directly, with no checks, so
        /// it can hold null.
        /// </summary>
        private UserSC CurrUserObj { get { return currUser; } set { currUser = value; } }
    }
}
