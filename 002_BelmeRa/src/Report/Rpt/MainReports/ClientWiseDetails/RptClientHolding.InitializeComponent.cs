// The designer part of RptClientHolding (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptClientHolding
    {
        private DevExpress.XtraReports.UI.XRTableRow FeesAmount;
        private DevExpress.XtraReports.UI.XRPanel Panel2;
        private DevExpress.XtraReports.UI.XRPanel Panel3;
        private DevExpress.XtraReports.UI.XRPanel Panel4;
        private DevExpress.XtraReports.UI.XRTableCell ChecklistValueCell;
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
        private DevExpress.XtraReports.Parameters.Parameter cxrFooter1Text;
        private DevExpress.XtraReports.Parameters.Parameter cxrFooter2Text;
        private DevExpress.XtraReports.Parameters.Parameter cxrFooter3Text;
        private DevExpress.XtraReports.Parameters.Parameter cxrFooter4Text;
        private DevExpress.XtraReports.Parameters.Parameter cxrFooter5Text;
        private DevExpress.XtraReports.Parameters.Parameter cxrFooter6Text;
        private DevExpress.XtraReports.Parameters.Parameter cxrRichTextFooterText;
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
        private void InitializeComponent()
        {
        }
    }
}
