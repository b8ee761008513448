/*
 * Defines a DevExpress printable report for a client remat rejection letter, declaring its data
 * list, its optional subreport and name, the current user, and the bands, tables, labels, styles
 * and parameters that make up its layout. The constructor only calls InitializeComponent, so every
 * control field that method does not assign stays null. The isFirstRecord flag is the only field
 * given a starting value here, and it starts as true for each new instance.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Authentication;
using System.Collections.Generic;
using System.ComponentModel;

namespace BelmeRa.Report.Rpt.MainReports.Letters {
    public partial class RptClientRematRejectionLetter:XtraReport {
        /// <summary>
        /// Holds RptClientRematSetupAndRejectionSC items; stays null until something in the class
        /// assigns it.
        /// </summary>
        private List<BelmeRa.Model.Reports.RptClientRematSetupAndRejectionSC> dsRptClientRematSetupAndRejectionSC;
        /// <summary>
        /// Holds a second XtraReport instance; defaults to null.
        /// </summary>
        private XtraReport subReport;
        private string reportName;
        /// <summary>
        /// Backing store for the CurrUserObj property below; defaults to null.
        /// </summary>
        private BelmeRa.Model.Authentication.UserSC currUserObj;
        /// <summary>
        /// Container for disposable designer components, following the standard WinForms and
        /// DevExpress designer pattern.
        /// </summary>
        private IContainer components;
        private XRTable xrTable5;
        private XRTableRow tableRow9;
        private XRTableCell cell40;
        private XRTableCell cell41;
        private XRTableCell cell42;
        private XRTableCell cell43;
        private XRTableCell cell44;
        private XRTableRow tableRow10;
        /// <summary>
        /// XRPageInfo controls print page numbers or date and time values, worked out by DevExpress
        /// when the document is generated.
        /// </summary>
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfo2;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        /// <summary>
        /// DevExpress report parameters like this can be set by name on the report before its
        /// document is generated, and expressions in the layout can read them.
        /// </summary>
        private Parameter pEntityId;
        private XRTableRow tableRow13;
        private XRTableCell cell49;
        private XRLabel xrLabel3;
        private XRLine xrLine7;
        private Parameter pDpmId;
        /// <summary>
        /// Group header bands print once at the start of each group of detail rows, so their
        /// content repeats for every group value.
        /// </summary>
        private GroupHeaderBand groupHeaderBand6;
        private XRTable xrTable8;
        private XRTableRow tableRow20;
        private XRTableCell cell68;
        private XRTableRow tableRow23;
        private XRTableCell cell77;
        private XRTableRow tableRow25;
        private XRTableCell cell81;
        private XRTableRow tableRow27;
        private XRTableCell cell85;
        private XRLabel xrLabel4;
        /// <summary>
        /// Named XRControlStyle objects let controls share formatting; the odd and even row styles
        /// further down are the kind DevExpress applies to alternating detail rows.
        /// </summary>
        private XRControlStyle xrControlStyle1;
        private XRTable xrTable22;
        private XRTableRow tableRow62;
        private XRTableCell cell264;
        private XRTableCell cell265;
        private XRTableCell cell266;
        private XRTableCell cell267;
        private XRTableCell cell268;
        private XRTableRow tableRow72;
        private XRTableCell cell301;
        private XRControlStyle xrControlStyle4;
        private XRTableCell cell305;
        private XRLabel xrLabel44;
        private XRTable xrTable47;
        private XRTableRow tableRow136;
        private XRTableRow tableRow137;
        private XRTableCell cell549;
        private Parameter pRematCdslTrxNoToBeShownInReqReceiptLetter;
        private XRTableRow tableRow142;
        private XRTableCell cell573;
        private Parameter pRequestFormNo;
        private XRControlStyle xrControlStyle8;
        /// <summary>
        /// Margin bands print in each page's top or bottom margin, outside the detail flow.
        /// </summary>
        private BottomMarginBand bottomMarginBand3;
        private Parameter pterminalNoToBeReportedInTrxNo;
        private TopMarginBand topMarginBand1;
        private XRLine xrLine88;
        private XRPictureBox xrPictureBox1;
        private Parameter pUserId;
        private XRLabel xrLabel190;
        private XRControlStyle Title;
        private Parameter pCreateDateTime;
        private XRControlStyle GroupFooter;
        private XRLabel xrLabel201;
        private XRLabel xrLabel202;
        private XRControlStyle EvenRowStyle;
        private Parameter pUserName;
        /// <summary>
        /// The detail band prints once for every data row in the report's data source.
        /// </summary>
        private DetailBand Detail;
        private XRControlStyle OddRowStyle;
        private XRTableRow tableRow143;
        private XRTableCell cell574;
        private Parameter pRematNoToBeShownInReceiptLetter;
        private XRLabel xrLabel199;
        private GroupHeaderBand GroupHeaderClientType;
        private Parameter pRematNoToBeReportedInRematNo;
        private Parameter pRematCdslTrxNoToBeReportedInTrxNo;
        private XRControlStyle OddEvenRowStyle;
        /// <summary>
        /// Prints at the bottom of every page, unlike the group footer band declared below, which
        /// closes a group.
        /// </summary>
        private PageFooterBand PageFooter;
        private XRLabel xrLabel209;
        private XRPageInfo xrPageInfo3;
        private XRLabel xrLabel215;
        private Parameter pRematBenfFolioSlNoTo;
        private XRLabel xrLabel212;
        private XRControlStyle EvenRow;
        private XRLabel xrLabel216;
        private XRTableCell cell143;
        private Parameter pRematBenfFolioSlNoFrom;
        private Parameter pRematCdslTrxNoTo;
        private XRControlStyle Row;
        private GroupHeaderBand groupHeaderBand7;
        private XRTable xrTable68;
        private XRTableRow tableRow158;
        private GroupHeaderBand GroupHeaderTrxType;
        private XRLine xrLine91;
        private Parameter pRequestDate;
        private XRLabel ReportHedaderTitle;
        private Parameter pTerminalNo;
        private GroupFooterBand groupFooterBand1;
        private GroupHeaderBand groupHeaderBand8;
        private XRControlStyle OddRow;
        private Parameter pRematDPCMDTrxNoToBeReportedInRematNo;
        private Parameter pRematCdslTrxNoToBeReportedInRematNo;
        private Parameter pCreateBy;
        private GroupHeaderBand groupHeaderBand9;
        private Parameter pRematCdslTrxNoFrom;
        private Parameter pRematDPCMDTrxNoTo;
        private Parameter pRematDPCMDTrxNoFrom;
        private XRLabel xrLabel224;
        private XRPictureBox xrPictureBox2;
        private Parameter pDPCMDTrxNoToBeReportedInTrxNo;
        private Parameter pRematNoFrom;
        private XRTable xrTable105;
        private XRTableRow tableRow288;
        private XRTableCell cell1079;
        private XRTableCell cell1080;
        private XRLabel xrLabel261;
        private XRLabel xrLabel264;
        private XRTableCell cell1085;
        private XRTableCell cell1086;
        private XRTableCell cell1087;
        private XRTableCell cell1093;
        private XRTableCell cell1094;
        private XRTableRow tableRow208;
        private XRTableCell cell776;
        private XRTableCell cell777;
        private XRTableCell cell781;
        private XRPageInfo xrPageInfo4;
        private XRTableRow tableRow213;
        private XRTableCell cell785;
        private Parameter pRematNoTo;
        private Parameter pDPCMDTrxNoToBeShownInReceiptLetter;
        /// <summary>
        /// Field initializers run before the constructor body, so the flag is true before
        /// InitializeComponent runs.
        /// </summary>
        private bool isFirstRecord = true;
        public RptClientRematRejectionLetter() {
            // Builds the layout; the controls declared above must not be used before this call
            // returns.
            InitializeComponent();
        }

        /// <summary>
        /// Private, so only code in this class can read or replace the current user. Both accessors
        /// pass straight through to currUserObj with no checks, so null is accepted and is also the
        /// starting value.
        /// </summary>
        private BelmeRa.Model.Authentication.UserSC CurrUserObj {
            get {
                return currUserObj;
            }
            set {
                currUserObj = value;
            }
        }
    }
}
