// The designer part of RptClientHolding (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report, the print handlers named for its elements
// attached; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptClientHolding
    {
        /// <summary>
        /// Created in InitializeComponent but added to no table, so it holds no cells and has no
        /// place on a page until code puts it in one.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow FeesAmount;
        private DevExpress.XtraReports.UI.XRPanel Panel2;
        private DevExpress.XtraReports.UI.XRPanel Panel3;
        private DevExpress.XtraReports.UI.XRPanel Panel4;
        private DevExpress.XtraReports.UI.XRTableCell ChecklistValueCell;
        /// <summary>
        /// GroupPageBreak and PrintBothSide, like every parameter created here, are hidden (Visible
        /// = false). The preview's parameter panel never asks for them, so a caller must set their
        /// values in code.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter GroupPageBreak;
        private DevExpress.XtraReports.UI.XRLabel GrpFooter;
        private DevExpress.XtraReports.UI.XRLabel HeaderFooterConsumptiblatasee;
        private DevExpress.XtraReports.UI.XRLabel HeaderFooterConsumptiblataseettext;
        private DevExpress.XtraReports.Parameters.Parameter PrintBothSide;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel TempMessageFooterConsumption;
        private DevExpress.XtraReports.UI.XRLabel clbCompanyName;
        private DevExpress.XtraReports.UI.XRLabel clbFrom;
        private DevExpress.XtraReports.UI.XRLabel clbFrom1;
        private DevExpress.XtraReports.UI.XRLabel clbTo;
        private DevExpress.XtraReports.UI.XRLabel clbTo1;
        /// <summary>
        /// These six numbered footer-text parameters and cxrRichTextFooterText get no value here,
        /// so each Value stays null until a caller sets it.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter cxrFooter1Text;
        private DevExpress.XtraReports.Parameters.Parameter cxrFooter2Text;
        private DevExpress.XtraReports.Parameters.Parameter cxrFooter3Text;
        private DevExpress.XtraReports.Parameters.Parameter cxrFooter4Text;
        private DevExpress.XtraReports.Parameters.Parameter cxrFooter5Text;
        private DevExpress.XtraReports.Parameters.Parameter cxrFooter6Text;
        private DevExpress.XtraReports.Parameters.Parameter cxrRichTextFooterText;
        /// <summary>
        /// holdings, loComp and poHoldingList are never assigned here, so they stay null until the
        /// report's code or a caller fills them.
        /// </summary>
        private System.Collections.Generic.List<BelmeRa.Model.Reports.ReportHoldingSC> holdings;
        private DevExpress.XtraReports.UI.XRLabel label2;
        private DevExpress.XtraReports.UI.XRLabel label8;
        private DevExpress.XtraReports.UI.XRLabel lblExchangeID;
        private BelmeRa.Model.Reports.HoldingSC loComp;
        private DevExpress.XtraReports.UI.XRLabel lxrLabelTotalCount;
        private DevExpress.XtraReports.UI.XRLabel lxrLabelTotalText;
        private System.Collections.Generic.List<BelmeRa.Model.Reports.ReportHoldingSC> poHoldingList;
        private DevExpress.XtraReports.Parameters.Parameter rpbBOName;
        private DevExpress.XtraReports.Parameters.Parameter rpbF1DPID;
        /// <summary>
        /// This is an XRLabel, not a Parameter like rpbBOName and rpbF1DPID, so it is not in the
        /// Parameters collection and cannot be found by a parameter-name lookup.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel rpbHoldingAsOn;
        private DevExpress.XtraReports.UI.XRLabel xrChartHoldingPercentage;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel55;
        private DevExpress.XtraReports.UI.XRLabel xrLabel61;
        private DevExpress.XtraReports.UI.XRLabel xrLabel68;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHoldingPercentage;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.Parameters.Parameter xrRichTextAddress;
        private DevExpress.XtraReports.Parameters.Parameter xrRichTextReportHead;
        private DevExpress.XtraReports.UI.XRTable xrTableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowHoldingAsOn;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowMessage;
        /// <summary>
        /// Creates every band, control and parameter, but adds only the four bands and the
        /// parameters to the report; no label, panel, cell or picture box is put in any band's
        /// Controls. Order matters: the empty-text defaults index Parameters by name, so they must
        /// follow the loop that adds those names. The three BeforePrint handlers are attached last,
        /// after each of their controls exists.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand { Name = "ReportHeader" };
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand { Name = "GroupHeader1" };
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand { Name = "GroupHeader2" };
            this.Detail = new DevExpress.XtraReports.UI.DetailBand { Name = "Detail" };
            this.FeesAmount = new DevExpress.XtraReports.UI.XRTableRow { Name = "FeesAmount" };
            this.Panel2 = new DevExpress.XtraReports.UI.XRPanel { Name = "Panel2" };
            this.Panel3 = new DevExpress.XtraReports.UI.XRPanel { Name = "Panel3" };
            this.Panel4 = new DevExpress.XtraReports.UI.XRPanel { Name = "Panel4" };
            this.ChecklistValueCell = new DevExpress.XtraReports.UI.XRTableCell { Name = "ChecklistValueCell" };
            this.GrpFooter = new DevExpress.XtraReports.UI.XRLabel { Name = "GrpFooter" };
            this.HeaderFooterConsumptiblatasee = new DevExpress.XtraReports.UI.XRLabel { Name = "HeaderFooterConsumptiblatasee" };
            this.HeaderFooterConsumptiblataseettext = new DevExpress.XtraReports.UI.XRLabel { Name = "HeaderFooterConsumptiblataseettext" };
            this.TempMessageFooterConsumption = new DevExpress.XtraReports.UI.XRLabel { Name = "TempMessageFooterConsumption" };
            this.clbCompanyName = new DevExpress.XtraReports.UI.XRLabel { Name = "clbCompanyName" };
            this.clbFrom = new DevExpress.XtraReports.UI.XRLabel { Name = "clbFrom" };
            this.clbFrom1 = new DevExpress.XtraReports.UI.XRLabel { Name = "clbFrom1" };
            this.clbTo = new DevExpress.XtraReports.UI.XRLabel { Name = "clbTo" };
            this.clbTo1 = new DevExpress.XtraReports.UI.XRLabel { Name = "clbTo1" };
            this.label2 = new DevExpress.XtraReports.UI.XRLabel { Name = "label2" };
            this.label8 = new DevExpress.XtraReports.UI.XRLabel { Name = "label8" };
            this.lblExchangeID = new DevExpress.XtraReports.UI.XRLabel { Name = "lblExchangeID" };
            this.lxrLabelTotalCount = new DevExpress.XtraReports.UI.XRLabel { Name = "lxrLabelTotalCount" };
            this.lxrLabelTotalText = new DevExpress.XtraReports.UI.XRLabel { Name = "lxrLabelTotalText" };
            this.rpbHoldingAsOn = new DevExpress.XtraReports.UI.XRLabel { Name = "rpbHoldingAsOn" };
            this.xrChartHoldingPercentage = new DevExpress.XtraReports.UI.XRLabel { Name = "xrChartHoldingPercentage" };
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel28" };
            this.xrLabel44 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel44" };
            this.xrLabel55 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel55" };
            this.xrLabel61 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel61" };
            this.xrLabel68 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel68" };
            this.xrLabelHoldingPercentage = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabelHoldingPercentage" };
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel { Name = "xrPanel1" };
            this.xrTableDetail = new DevExpress.XtraReports.UI.XRTable { Name = "xrTableDetail" };
            this.xrTableRowHoldingAsOn = new DevExpress.XtraReports.UI.XRTableRow { Name = "xrTableRowHoldingAsOn" };
            this.xrTableRowMessage = new DevExpress.XtraReports.UI.XRTableRow { Name = "xrTableRowMessage" };
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel4" };
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox { Name = "xrPictureBox1" };
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel3" };
            this.GroupPageBreak = new DevExpress.XtraReports.Parameters.Parameter { Name = "GroupPageBreak", Visible = false };
            this.PrintBothSide = new DevExpress.XtraReports.Parameters.Parameter { Name = "PrintBothSide", Visible = false };
            this.cxrFooter1Text = new DevExpress.XtraReports.Parameters.Parameter { Name = "cxrFooter1Text", Visible = false };
            this.cxrFooter2Text = new DevExpress.XtraReports.Parameters.Parameter { Name = "cxrFooter2Text", Visible = false };
            this.cxrFooter3Text = new DevExpress.XtraReports.Parameters.Parameter { Name = "cxrFooter3Text", Visible = false };
            this.cxrFooter4Text = new DevExpress.XtraReports.Parameters.Parameter { Name = "cxrFooter4Text", Visible = false };
            this.cxrFooter5Text = new DevExpress.XtraReports.Parameters.Parameter { Name = "cxrFooter5Text", Visible = false };
            this.cxrFooter6Text = new DevExpress.XtraReports.Parameters.Parameter { Name = "cxrFooter6Text", Visible = false };
            this.cxrRichTextFooterText = new DevExpress.XtraReports.Parameters.Parameter { Name = "cxrRichTextFooterText", Visible = false };
            this.rpbBOName = new DevExpress.XtraReports.Parameters.Parameter { Name = "rpbBOName", Visible = false };
            this.rpbF1DPID = new DevExpress.XtraReports.Parameters.Parameter { Name = "rpbF1DPID", Visible = false };
            this.xrRichTextAddress = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrRichTextAddress", Visible = false };
            this.xrRichTextReportHead = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrRichTextReportHead", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.ReportHeader, this.GroupHeader1, this.GroupHeader2, this.Detail });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.GroupPageBreak, this.PrintBothSide, this.cxrFooter1Text, this.cxrFooter2Text, this.cxrFooter3Text, this.cxrFooter4Text, this.cxrFooter5Text, this.cxrFooter6Text, this.cxrRichTextFooterText, this.rpbBOName, this.rpbF1DPID, this.xrRichTextAddress, this.xrRichTextReportHead });
            foreach (string name in new[] { "pParameterCompany", "UserDefined", "pParameterPDFTopM", "ShowReportRowCnt", "ShowFromAndToDateOnReport", "pClientType", "pIsWait", "pChartType", "pMarkFreezeOrHome", "pMemberCode", "pImageSelect", ParametersNames.Paramcredit, ParametersNames.ParamIs_BOIDPassword, ParametersNames.ParamNeedDispalyHeaderFooter })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            // Read as text (.Value.ToString()): empty text, the plainest value of a text parameter, until a caller sets one.
            foreach (string name in new[] { "pClientType", "pIsWait", "pMarkFreezeOrHome" }) this.Parameters[name].Value = string.Empty;
            this.ChecklistValueCell.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ChecklistValueCell_BeforePrint);
            this.GroupHeader1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.GroupHeader1_BeforePrint);
            this.xrLabel3.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrLabel3_BeforePrint);
        }
    }
}
