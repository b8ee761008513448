/*
 * Defines a DevExpress report class whose layout fields (bands, tables, cells, labels, pictures,
 * page-info controls, styles) and parameters are built by InitializeComponent and then filled in
 * by the constructor. The constructor first runs InitializeComponent, then creates further
 * controls and parameter objects held only in fields, and appends hidden parameters under names
 * from ParameterConstant and BelmeRa.Model.ReportParam, each with a typed default. Values are set
 * by name later on those parameters, and the signed-in user is kept through a private property.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using BelmeRa.Model.Authentication;
using System.Collections.Generic;
using BelmeRa.Model.Reports;
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientRematConfirmation : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Typed list of RptClientDematLettersSC rows; the constructor does not assign it, so it
        /// stays null until other code of the class sets it.
        /// </summary>
        List<RptClientDematLettersSC> _detailList;
        /// <summary>
        /// Second XtraReport instance held by this report; not created in the constructor, so it is
        /// null until assigned.
        /// </summary>
        XtraReport ReptxtBal;
        /// <summary>
        /// Date kept as a string rather than a DateTime; any format comes from whatever code sets
        /// it.
        /// </summary>
        string currdate;

        /// <summary>
        /// Backing field for CurrUserObj; it starts null.
        /// </summary>
        UserSC _currUserObj;

        /// <summary>
        /// Designer container for components; the designer-generated Dispose pattern would release
        /// it with the report.
        /// </summary>
        System.ComponentModel.IContainer components;
        /// <summary>
        /// Layout controls from here on are assigned by InitializeComponent; the constructor only
        /// creates the members listed after that call.
        /// </summary>
        XRTable xrTable2;
        XRTableRow xrTableRow6;
        XRTableCell xrTableCell4;
        XRTableCell xrTableCell5;
        XRTableCell xrTableCell6;
        XRTableCell xrTableCell7;
        XRTableCell xrTableCell8;
        XRTableCell xrTableCell11;
        XRTableCell xrTableCell12;
        GroupHeaderBand GroupHeader1;
        XRTable xrTable1;
        XRTableRow xrTableRow1;
        XRTableCell xrTableCell1;
        XRTableCell xrTableCell2;
        XRTableCell xrTableCell3;
        XRTableCell xrTableCell13;
        XRTableCell xrTableCell14;
        XRTableCell xrTableCell78;
        XRTableCell xrTableCell79;
        /// <summary>
        /// Parameter fields such as ClientID, DPID and ClAddress1 give code direct access to
        /// parameter objects; the constructor assigns none of them.
        /// </summary>
        Parameter ClientID;
        GroupHeaderBand GroupHeader3;
        XRTable xrTable31;
        XRTableRow xrTableRow41;
        XRTableCell xrTableCell59;
        XRTableRow xrTableRow60;
        XRTableCell xrTableCell84;
        XRTableRow xrTableRow61;
        XRTableCell xrTableCell85;
        XRTableRow xrTableRow62;
        XRTableCell xrTableCell86;
        XRTableRow xrTableRow63;
        XRTableCell xrTableCell87;
        /// <summary>
        /// Named XRControlStyle objects let several controls share one set of fonts, borders and
        /// colours, so changing a style changes every control that uses it.
        /// </summary>
        XRControlStyle BookMarkPrint;
        XRControlStyle BorderBrick2;
        Parameter BookMarkID;
        BottomMarginBand BottomMarginBand1;
        XRControlStyle BrickStyle;
        Parameter PermAddress;
        XRControlStyle PolicyNoStyle;
        XRLabel xrLabel14;
        Parameter DPID;
        XRTableRow xrTableRow39;
        XRTableCell xrTableCell54;
        XRLabel xrLabel1;
        Parameter RealizedTax;
        DetailBand Detail;
        GroupHeaderBand GroupHeader2;
        XRLabel xrLabel2;
        XRLabel xrLabel3;
        XRLabel xrLabel4;
        XRLabel xrLabel5;
        XRLabel xrLabel6;
        GroupHeaderBand GroupHeader4;
        XRTable xrTable4;
        XRTableRow xrTableRow2;
        XRTableCell xrTableCell15;
        XRTableCell xrTableCell16;
        XRTableRow xrTableRow3;
        XRTableCell xrTableCell22;
        Parameter Lname;
        XRLabel xrLabel16;
        Parameter DPName;
        GroupHeaderBand GroupHeader5;
        XRLine xrLine1;
        XRTable xrTable27;
        XRTableRow xrTableRow35;
        XRTableRow xrTableRow4;
        XRTableCell xrTableCell23;
        XRLabel xrLabel44;
        Parameter ClientName;
        GroupHeaderBand GroupHeader6;
        GroupFooterBand GroupFooter1;
        XRLine xrLine2;
        Parameter DPName1;
        XRLabel xrLabel45;
        XRPictureBox xrPictureBox1;
        Parameter SellerName;
        Parameter MaxTransAmount;
        XRControlStyle Title;
        Parameter DateExecuted;
        /// <summary>
        /// XRPageInfo controls render values such as page numbers or the print date at generation
        /// time, not from data.
        /// </summary>
        XRPageInfo xrPageInfo2;
        XRControlStyle CommonFooter;
        Parameter PolicyNo;
        XRPageInfo xrPageInfo3;
        XRPageInfo xrPageInfo4;
        Parameter TotalHeldUnit;
        PageFooterBand PageFooter;
        XRControlStyle BorderBrickEven;
        XRControlStyle FieldCaption;
        XRLine xrLine4;
        Parameter ClAddress1;
        Parameter ClAddress2;
        Parameter TaxExempted;
        Parameter ClAddress3;
        Parameter SerialNo;
        XRControlStyle CommonBorderBrick;
        XRControlStyle BookMarkCaption;
        XRControlStyle BorderBrick;
        TopMarginBand TopMarginBand1;
        Parameter ClientAccNo;
        Parameter CDSCID;
        XRPictureBox xrPictureBox2;
        Parameter CompanyAddress;
        Parameter EnquiryNo;
        XRTableCell xrTableCell19;
        XRTableCell xrTableCell20;
        XRTableRow xrTableRow7;
        XRTableCell xrTableCell40;
        XRTableRow xrTableRow22;
        XRTableCell xrTableCell41;
        XRLabel xrLabel7;
        XRLabel xrLabel41;
        XRTable xrTable3;
        XRTableRow xrTableRow65;
        XRTableCell xrTableCell80;
        XRTableCell xrTableCell81;
        XRLabel xrLabel40;
        XRTableCell xrTableCell89;
        XRTableCell xrTableCell76;
        XRPageInfo xrPageInfo1;
        XRTableCell xrTableCell77;
        XRTableCell xrTableCell17;
        XRTableRow xrTableRow43;
        XRTableCell xrTableCell21;
        XRTable xrTable5;
        XRTableRow xrTableRow8;
        XRTableCell xrTableCell9;
        XRTableCell xrTableCell10;
        XRTableRow xrTableRow9;
        XRTableCell xrTableCell25;
        XRTableCell xrTableCell38;
        XRTableRow xrTableRow10;
        XRTableCell xrTableCell26;
        XRTableCell xrTableCell27;
        XRTableRow xrTableRow11;
        XRTableCell xrTableCell28;
        XRTableCell xrTableCell29;
        XRTableRow xrTableRow12;
        XRTableCell xrTableCell30;
        XRTableCell xrTableCell31;
        Parameter UnderHoldUnit;
        Parameter ClientFullAddress;
        /// <summary>
        /// Starts true; nothing in the constructor or the property changes it.
        /// </summary>
        bool isFirstPrint = true;

        public RptClientRematConfirmation()
        {
            // Must run first, because the designer-built members have to exist before the lines
            // below add to the Parameters collection; the new parameters are appended after any it
            // already holds.
            InitializeComponent();
            // Members this report's code uses that no InitializeComponent creates: each created here; nothing is placed.
            this.lblLetterBody = new DevExpress.XtraReports.UI.XRLabel();
            // Parameter objects made here live only in fields and are never added to Parameters,
            // so a lookup by name in that collection will not find them; Visible = false keeps
            // them off the parameter panel if they are added later.
            this.c19dceced3f2eecb0a326bd0b886b5ba5 = new DevExpress.XtraReports.Parameters.Parameter { Visible = false };
            this.logoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.confirmPageInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.confirmLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.c3081972d2891c73ae0cbcfd85ea9a6fe = new DevExpress.XtraReports.Parameters.Parameter { Visible = false };
            this.lblBeneficiaryAccount = new DevExpress.XtraReports.UI.XRLabel();
            this.c3706920c80fb2f80e05e40f450056c3e = new DevExpress.XtraReports.Parameters.Parameter { Visible = false };
            this.footerPageLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.paramFolderPath = new DevExpress.XtraReports.Parameters.Parameter { Visible = false };
            this.footerPageNumberInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.c75d60162409d2509ad520435a244d0f4 = new DevExpress.XtraReports.Parameters.Parameter { Visible = false };
            this.lblSignatureText = new DevExpress.XtraReports.UI.XRLabel();
            // Despite its name, this member is an XRLabel, not a margin band, so it has label
            // properties such as Text.
            this.topMarginBand = new DevExpress.XtraReports.UI.XRLabel();
            this.ca4a01a21d685b24c51e8a01a1ffd9b26 = new DevExpress.XtraReports.Parameters.Parameter { Visible = false };
            this.caa2c2ccd4ef6a38ee59eafb76fb22eb3 = new DevExpress.XtraReports.Parameters.Parameter { Visible = false };
            this.lblBoId = new DevExpress.XtraReports.UI.XRLabel();
            this.cc0860c59e26b6de6db0b50496f8850b1 = new DevExpress.XtraReports.Parameters.Parameter { Visible = false };
            this.signaturePictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.paramFileName = new DevExpress.XtraReports.Parameters.Parameter { Visible = false };
            this.ce7c1caf40a8b42d21782713976ec30b1 = new DevExpress.XtraReports.UI.XRLabel();
            this.cf074ad157f2b69571f15b656ab55d097 = new DevExpress.XtraReports.Parameters.Parameter { Visible = false };
            // Names the screen sets or this report reads that no declaration gives (a missing name reads as null).
            foreach (string name in new[] { ParameterConstant.ReportOutputTypeParam, ParameterConstant.ChkRemoveCompanyAdd, ParameterConstant.PdfExportFolderPath, ParameterConstant.NBITASMASTERID, BelmeRa.Model.ReportParam.FILTEREDCLIENTS, BelmeRa.Model.ReportParam.FLAGNAME, BelmeRa.Model.ReportParam.BRUNDATERUNTIME, BelmeRa.Model.ReportParam.COMPANYADDRESS1, BelmeRa.Model.ReportParam.COMPANYADDRESS2, BelmeRa.Model.ReportParam.COMPANYADDRESS3, BelmeRa.Model.ReportParam.COMPANYCITY, BelmeRa.Model.ReportParam.COMPANYNAME, BelmeRa.Model.ReportParam.COMPANYNAME1, BelmeRa.Model.ReportParam.COMPNAY_TELEX, BelmeRa.Model.ReportParam.FROMDATE, BelmeRa.Model.ReportParam.COMPANYLETTERHEAD, BelmeRa.Model.ReportParam.OUTPUTTYPE, BelmeRa.Model.ReportParam.COMPANY_PAN_CIN, BelmeRa.Model.ReportParam.COMPANYREGDDATE, BelmeRa.Model.ReportParam.TODATE, BelmeRa.Model.ReportParam.PARAM_CDPID, BelmeRa.Model.ReportParam.PARAM_NSORTROD, BelmeRa.Model.ReportParam.NHTMLPASSWORD, BelmeRa.Model.ReportParam.FINANCIALYEAR, BelmeRa.Model.ReportParam.CAUTHORISEDSIGNATORY, BelmeRa.Model.ReportParam.CPRINTSIGNATURE }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Value = string.Empty, Visible = false });
            // Typed as int with Value 0, so a cast such as
            // (int)Parameters[ParameterConstant.HeightFromTopPdf].Value succeeds and yields 0
            // before a caller sets it.
            foreach (string name in new[] { ParameterConstant.HeightFromTopPdf, ParameterConstant.NDPID, ParameterConstant.PdfPasswordType }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Type = typeof(int), Value = 0, Visible = false });
            // Boolean switch that defaults to false until the caller sets it.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = ParameterConstant.ChkIncludeClientLetterHead, Type = typeof(bool), Value = false, Visible = false });
            // Object-typed and given no Value, so it reads as null until a caller stores an
            // object; its name is a literal rather than a constant, and a lookup must match this
            // exact spelling.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "rptHdrParamObj", Type = typeof(object), Visible = false });
        }

        /// <summary>
        /// Private pass-through to _currUserObj with no checks, so null can be stored and read
        /// back.
        /// </summary>
        UserSC CurrUserObj { get => _currUserObj; set => _currUserObj = value; }
    }
}
