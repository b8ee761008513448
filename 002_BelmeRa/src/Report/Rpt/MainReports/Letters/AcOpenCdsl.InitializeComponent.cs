// The designer part of AcOpenCdsl (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report, the print handlers named for its elements
// attached; nothing is placed, sized or styled.
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports;
using BelmeRa.Model;
using BelmeRa.Report.Helper;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel;
using System;
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class AcOpenCdsl
    {
        /// <summary>
        /// Sets up the AcOpenCdsl report's controls, bands and hidden parameters in
        /// InitializeComponent, and declares the row state (lstReportData, currentRow,
        /// lastClientId, IsCdslLogo) that InitializeComponent leaves at its defaults.
        /// InitializeComponent has to run before anything reads these control fields or looks up a
        /// parameter by name. Until it runs, the fields are null and none of the parameter names
        /// are registered.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow tr23dsfdsfsd;
        private DevExpress.XtraReports.UI.XRPanel xrDistCodePanel;
        /// <summary>
        /// InitializeComponent does not touch it, so it starts false.
        /// </summary>
        private bool IsCdslLogo;
        /// <summary>
        /// InitializeComponent leaves it null, so any comparison against it sees null until a value
        /// is stored.
        /// </summary>
        private string lastClientId;
        private DevExpress.XtraReports.UI.DetailReportBand AcOpenReport;
        private DevExpress.XtraReports.UI.DetailReportBand AcOpenReportGroupFooter;
        private DevExpress.XtraReports.UI.GroupHeaderBand AcOpenReportGroupHeader;
        private DevExpress.XtraReports.UI.XRTableCell TableCell13;
        private DevExpress.XtraReports.UI.DetailReportBand WelComeLetterReport;
        /// <summary>
        /// This control's Name is the hex string given at creation, not nomineeSection7. The same
        /// holds for every field created under a different Name, so a lookup by Name must use that
        /// string.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel nomineeSection7;
        private DevExpress.XtraReports.UI.XRLabel boPoaSection;
        private DevExpress.XtraReports.UI.XRLabel c21f21b02356691f4d7173374c94b135c;
        private DevExpress.XtraReports.UI.XRLabel nomineeSection10;
        private DevExpress.XtraReports.UI.XRLabel nomineeSection6;
        private DevExpress.XtraReports.UI.XRLabel c5084e0411011a3ba17f8401c395f1560;
        private DevExpress.XtraReports.UI.XRLabel nomineeSection1;
        private DevExpress.XtraReports.UI.XRLabel c5a2969f001fc5a7b2ab93134dfa1518c;
        private DevExpress.XtraReports.UI.XRLabel authoriseSignSection;
        private DevExpress.XtraReports.UI.XRLabel nomineeSection5;
        private DevExpress.XtraReports.UI.XRLabel c97f3d0b00d632a4e031de16bf508f5ea;
        private DevExpress.XtraReports.UI.XRLabel nomineeSection8;
        private DevExpress.XtraReports.UI.XRLabel nomineeSection4;
        private DevExpress.XtraReports.UI.XRLabel nomineeSection3;
        private DevExpress.XtraReports.UI.XRLabel nomineeSection2;
        private DevExpress.XtraReports.UI.XRPictureBox picBrandLogo;
        private DevExpress.XtraReports.UI.XRLabel nomineeSection9;
        private DevExpress.XtraReports.UI.XRLabel cd8b1c11f244534f404325a533e607707;
        /// <summary>
        /// Left null here; there is no list until other code assigns one.
        /// </summary>
        private List<RptAccountOpeningAndWelComeLetterSC> lstReportData;
        private DevExpress.XtraReports.UI.XRLabel xrCdslHeader;
        private DevExpress.XtraReports.UI.XRPictureBox xrCdslLogo;
        private DevExpress.XtraReports.UI.XRTableCell xrCell3dfrssfdsdfs;
        private DevExpress.XtraReports.UI.XRTableCell xrCell4dfdsfdsfs;
        private DevExpress.XtraReports.UI.XRLabel xrClientSpecificMessge;
        private DevExpress.XtraReports.UI.XRPictureBox xrCompanyLogo;
        private DevExpress.XtraReports.UI.XRPictureBox xrDistCode;
        private DevExpress.XtraReports.Parameters.Parameter xrDistName;
        private DevExpress.XtraReports.UI.XRLabel xrFirmIDDetails;
        private DevExpress.XtraReports.Parameters.Parameter xrFirmName1;
        private DevExpress.XtraReports.UI.XRLabel xrHeaderContainer;
        private DevExpress.XtraReports.Parameters.Parameter xrIdentificationCode;
        private DevExpress.XtraReports.Parameters.Parameter xrReportOutPutType;
        private DevExpress.XtraReports.Parameters.Parameter xrStatement;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableCell cd4a0a0421429b09af68d1849ea5e2cf3;
        private DevExpress.XtraReports.UI.XRLabel lblPageNo;
        private DevExpress.XtraReports.UI.XRTableCell c6efe2870f9661f702640d6fff23f3321;
        private DevExpress.XtraReports.UI.XRTableCell cc8f8b88f9299f6a9795125c7a8835225;
        private DevExpress.XtraReports.UI.XRTableCell ccc7f5147cfecbdbbf2ec5680b456aeac;
        private DevExpress.XtraReports.UI.XRTableCell c927aa7d2323509d96c5552b98948d43e;
        private DevExpress.XtraReports.UI.XRTableCell cellDpNumber;
        private DevExpress.XtraReports.UI.XRTableCell cellClientId;
        private DevExpress.XtraReports.UI.XRTableCell c05a50c4ea2f99c79251cbe1d303a8314;
        /// <summary>
        /// Left null by InitializeComponent; there is no current row until other code sets one.
        /// </summary>
        private RptAccountOpeningAndWelComeLetterSC currentRow;
        private DevExpress.XtraReports.UI.XRTableCell cellMemberIdCaption;
        private DevExpress.XtraReports.UI.XRTableCell cellMemberId;
        private DevExpress.XtraReports.UI.XRTableCell cellMemberCodeCaption;
        /// <summary>
        /// Never assigned in InitializeComponent, so it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Creates the controls first, then adds the four bands in the order
        /// AcOpenReportGroupHeader, AcOpenReport, AcOpenReportGroupFooter, WelComeLetterReport, and
        /// registers the five field parameters ahead of the named loop. Each loop parameter is
        /// hidden and keeps the default type. FILEEXTRACTIONPATH can get its empty default only
        /// after the loop, because the name indexer finds only registered parameters. FIRMFORMAT
        /// and PRINTIDENTITYCARD are typed int and bool with defaults 0 and false, so reads that
        /// cast them succeed before a caller sets them.
        /// </summary>
        private void InitializeComponent()
        {
            this.AcOpenReportGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand { Name = "AcOpenReportGroupHeader" };
            this.AcOpenReport = new DevExpress.XtraReports.UI.DetailReportBand { Name = "AcOpenReport" };
            this.AcOpenReportGroupFooter = new DevExpress.XtraReports.UI.DetailReportBand { Name = "AcOpenReportGroupFooter" };
            this.WelComeLetterReport = new DevExpress.XtraReports.UI.DetailReportBand { Name = "WelComeLetterReport" };
            this.tr23dsfdsfsd = new DevExpress.XtraReports.UI.XRTableRow { Name = "tr23dsfdsfsd" };
            this.xrDistCodePanel = new DevExpress.XtraReports.UI.XRPanel { Name = "xrDistCodePanel" };
            this.TableCell13 = new DevExpress.XtraReports.UI.XRTableCell { Name = "TableCell13" };
            this.nomineeSection7 = new DevExpress.XtraReports.UI.XRLabel { Name = "c04ed7ea030fd113da4ef70bc24c5ed15" };
            this.boPoaSection = new DevExpress.XtraReports.UI.XRLabel { Name = "c1148af011e69fe9410a272c3faef9d8c" };
            this.c21f21b02356691f4d7173374c94b135c = new DevExpress.XtraReports.UI.XRLabel { Name = "c21f21b02356691f4d7173374c94b135c" };
            this.nomineeSection10 = new DevExpress.XtraReports.UI.XRLabel { Name = "c3c1a6e317a8d723578a649bcba348814" };
            this.nomineeSection6 = new DevExpress.XtraReports.UI.XRLabel { Name = "c401ef2188e1c4886918edbd7e71b06ef" };
            this.c5084e0411011a3ba17f8401c395f1560 = new DevExpress.XtraReports.UI.XRLabel { Name = "c5084e0411011a3ba17f8401c395f1560" };
            this.nomineeSection1 = new DevExpress.XtraReports.UI.XRLabel { Name = "c59ae2b467892463c286663de22539193" };
            this.c5a2969f001fc5a7b2ab93134dfa1518c = new DevExpress.XtraReports.UI.XRLabel { Name = "c5a2969f001fc5a7b2ab93134dfa1518c" };
            this.authoriseSignSection = new DevExpress.XtraReports.UI.XRLabel { Name = "c677f662e4b9c77f591b97c7865470914" };
            this.nomineeSection5 = new DevExpress.XtraReports.UI.XRLabel { Name = "c7c8852f0bda879e4c5c84c7c1d74b142" };
            this.c97f3d0b00d632a4e031de16bf508f5ea = new DevExpress.XtraReports.UI.XRLabel { Name = "c97f3d0b00d632a4e031de16bf508f5ea" };
            this.nomineeSection8 = new DevExpress.XtraReports.UI.XRLabel { Name = "c9d7f71bc5be32e109a4b9355bbec2396" };
            this.nomineeSection4 = new DevExpress.XtraReports.UI.XRLabel { Name = "ca62fdbb5b0c6d2afdd9c2df64791af68" };
            this.nomineeSection3 = new DevExpress.XtraReports.UI.XRLabel { Name = "ca86a0dd3bf179bc0f3c1b9985a57b27b" };
            this.nomineeSection2 = new DevExpress.XtraReports.UI.XRLabel { Name = "caa7dcd4d34f07f252c246a120207b4b9" };
            this.picBrandLogo = new DevExpress.XtraReports.UI.XRPictureBox { Name = "cb692c5055c35d2df2ec53c4082e2d9e8" };
            this.nomineeSection9 = new DevExpress.XtraReports.UI.XRLabel { Name = "cbce220206c076b469b2baf7a84ada54f" };
            this.cd8b1c11f244534f404325a533e607707 = new DevExpress.XtraReports.UI.XRLabel { Name = "cd8b1c11f244534f404325a533e607707" };
            this.xrCdslHeader = new DevExpress.XtraReports.UI.XRLabel { Name = "xrCdslHeader" };
            this.xrCdslLogo = new DevExpress.XtraReports.UI.XRPictureBox { Name = "xrCdslLogo" };
            this.xrCell3dfrssfdsdfs = new DevExpress.XtraReports.UI.XRTableCell { Name = "xrCell3dfrssfdsdfs" };
            this.xrCell4dfdsfdsfs = new DevExpress.XtraReports.UI.XRTableCell { Name = "xrCell4dfdsfdsfs" };
            this.xrClientSpecificMessge = new DevExpress.XtraReports.UI.XRLabel { Name = "xrClientSpecificMessge" };
            this.xrCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox { Name = "xrCompanyLogo" };
            this.xrDistCode = new DevExpress.XtraReports.UI.XRPictureBox { Name = "xrDistCode" };
            this.xrFirmIDDetails = new DevExpress.XtraReports.UI.XRLabel { Name = "xrFirmIDDetails" };
            this.xrHeaderContainer = new DevExpress.XtraReports.UI.XRLabel { Name = "xrHeaderContainer" };
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable { Name = "xrTable7" };
            this.cd4a0a0421429b09af68d1849ea5e2cf3 = new DevExpress.XtraReports.UI.XRTableCell { Name = "cd4a0a0421429b09af68d1849ea5e2cf3" };
            this.lblPageNo = new DevExpress.XtraReports.UI.XRLabel { Name = "c10240cc57504871d311293312879fb2d" };
            this.c6efe2870f9661f702640d6fff23f3321 = new DevExpress.XtraReports.UI.XRTableCell { Name = "c6efe2870f9661f702640d6fff23f3321" };
            this.cc8f8b88f9299f6a9795125c7a8835225 = new DevExpress.XtraReports.UI.XRTableCell { Name = "cc8f8b88f9299f6a9795125c7a8835225" };
            this.ccc7f5147cfecbdbbf2ec5680b456aeac = new DevExpress.XtraReports.UI.XRTableCell { Name = "ccc7f5147cfecbdbbf2ec5680b456aeac" };
            this.c927aa7d2323509d96c5552b98948d43e = new DevExpress.XtraReports.UI.XRTableCell { Name = "c927aa7d2323509d96c5552b98948d43e" };
            this.cellDpNumber = new DevExpress.XtraReports.UI.XRTableCell { Name = "cb635b02365bd6f34c2e74245745269e7" };
            this.cellClientId = new DevExpress.XtraReports.UI.XRTableCell { Name = "cf8acf4bdc35cf63aeea3f8972010dc61" };
            this.c05a50c4ea2f99c79251cbe1d303a8314 = new DevExpress.XtraReports.UI.XRTableCell { Name = "c05a50c4ea2f99c79251cbe1d303a8314" };
            this.cellMemberIdCaption = new DevExpress.XtraReports.UI.XRTableCell { Name = "ce51581c896266aeaf7193c4f651fe60c" };
            this.cellMemberId = new DevExpress.XtraReports.UI.XRTableCell { Name = "c3baf405a237e7067201c19aba4c56b29" };
            this.cellMemberCodeCaption = new DevExpress.XtraReports.UI.XRTableCell { Name = "c8acb45af155cab77677a519e0d101f74" };
            this.xrDistName = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrDistName", Visible = false };
            this.xrFirmName1 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrFirmName1", Visible = false };
            this.xrIdentificationCode = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrIdentificationCode", Visible = false };
            this.xrReportOutPutType = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrReportOutPutType", Visible = false };
            this.xrStatement = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrStatement", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.AcOpenReportGroupHeader, this.AcOpenReport, this.AcOpenReportGroupFooter, this.WelComeLetterReport });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.xrDistName, this.xrFirmName1, this.xrIdentificationCode, this.xrReportOutPutType, this.xrStatement });
            foreach (string name in new[] { "ParamObj", "PAGEHEADERLOGO", "PAGEHEADERDISTLOGO", "PAGEHEADERDISTCODE", "PAGEHEADERLOGOHORIZONTALGAP", "SORTOPTIONS", "CompDBCode", "FILEEXTRACTIONPATH", "ClientWisePdfPassword", "EXPORTFORMAT", "CAUTHORISEDSIGNATORY", "CAnnexSubject", "CAnnextureMsg", "CCDSLmsg", "CCoverMsg", "CDPAddress", "CDPAddress2", "CDPSTATUS", "CFINANCIALYEAR", "COutputFormat", "CPDPName", "CPrePrinted", "CPrintPasswordInLetter", "CPrintSignature", "CSelectCriteria", "HTMLPASSWD", "IsClientList", "IsStReg", "NAnnuturestatus", "NDays", "NReportTop", "cConSecialMsg", "cInvestorServiceCentre", "cPhoneFaxEmail", "cReportGroupBy1", "cReportGroupBy2", "cSecialMsg", "nSortOrder_Key" })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            // Read as text (.Value.ToString()): empty text, the plainest value of a text parameter, until a caller sets one.
            this.Parameters["FILEEXTRACTIONPATH"].Value = string.Empty;
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "FIRMFORMAT", Type = typeof(int), Value = 0, Visible = false });
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "PRINTIDENTITYCARD", Type = typeof(bool), Value = false, Visible = false });
            this.xrClientSpecificMessge.AfterPrint += new System.EventHandler(this.xrClientSpecificMessge_AfterPrint);
            this.xrClientSpecificMessge.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrClientSpecificMessge_BeforePrint);
        }
    }
}
