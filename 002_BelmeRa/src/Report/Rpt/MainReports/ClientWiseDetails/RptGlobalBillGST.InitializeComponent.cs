// The designer part of RptGlobalBillGST (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptGlobalBillGST
    {
        private DevExpress.XtraReports.UI.XRLabel xrcCompanyAddress;
        private DevExpress.XtraReports.UI.XRLabel xrl_TotalSettlementValue;
        private DevExpress.XtraReports.UI.XRLabel xrLbl_GlobalBillPayInItemResult;
        private DevExpress.XtraReports.UI.XRLabel xrLbl_SettlementSummeryResult;
        private DevExpress.XtraReports.UI.XRLabel xrl_TotalSettlementSummary;
        private DevExpress.XtraReports.UI.XRTableCell xrt_TotalNetValue;
        private DevExpress.XtraReports.UI.XRLabel xrl_FooterLabel;
        private DevExpress.XtraReports.UI.XRTable xrt_ContractNoteHeader;
        private DevExpress.XtraReports.UI.XRTable xrt_DPHeaderTable;
        private BelmeRa.Model.Reports.GlobalBillMainSC objBillData;
        private int Count;
        private string vPrintNameValue;
        private DevExpress.XtraReports.Parameters.Parameter billClient_cp;
        private DevExpress.XtraReports.UI.DetailReportBand billDetailBand;
        private DevExpress.XtraReports.Parameters.Parameter cbBillWithZero;
        private BelmeRa.Model.Reports.GlobalBillMainSC global_bill;
        private DevExpress.XtraReports.Parameters.Parameter limitColumnPage_cp;
        private DevExpress.XtraReports.Parameters.Parameter noActivity;
        private System.Collections.Generic.List<BelmeRa.Model.Reports.GlobalBillMainSC> objclientTempList;
        private DevExpress.XtraReports.Parameters.Parameter pageBreak_cp;
        private DevExpress.XtraReports.Parameters.Parameter printBill_cp;
        private DevExpress.XtraReports.UI.TopMarginBand topMargin5;
        private DevExpress.XtraReports.Parameters.Parameter vIsShowTotalSdAmt;
        private DevExpress.XtraReports.UI.XRLabel xrBottomAnalyzerNote;
        private DevExpress.XtraReports.UI.XRLabel xrBottomAnalyzerRow;
        private DevExpress.XtraReports.UI.XRLabel xrBottomImageAutorized;
        private DevExpress.XtraReports.UI.XRLabel xrBottomImageProp;
        private DevExpress.XtraReports.UI.XRLabel xrBottomSignatureRow;
        private DevExpress.XtraReports.UI.DetailReportBand xrDetailReport2;
        private DevExpress.XtraReports.UI.DetailReportBand xrDetailReport3;
        private DevExpress.XtraReports.UI.DetailReportBand xrDetailReport4;
        private DevExpress.XtraReports.UI.DetailReportBand xrDetailReport5;
        private DevExpress.XtraReports.UI.DetailReportBand xrDetailReport6;
        private DevExpress.XtraReports.UI.DetailReportBand xrGLOBALBILL_EXCELTABLE;
        private DevExpress.XtraReports.UI.DetailReportBand xrGlobalBillContract;
        private DevExpress.XtraReports.UI.XRLabel xrHeaderPanel;
        private DevExpress.XtraReports.UI.XRLabel xrLblNetStampDutyCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLbl_GlobalBillSettItemResult;
        private DevExpress.XtraReports.UI.XRLabel xrMainNoteAutorized;
        private DevExpress.XtraReports.UI.XRLabel xrMainNoteProps;
        private DevExpress.XtraReports.UI.XRLabel xrStampDutyTable;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport1;
        private DevExpress.XtraReports.UI.DetailReportBand xrSummerizedTable;
        private DevExpress.XtraReports.UI.XRTable xrTable11;
        private DevExpress.XtraReports.UI.DetailReportBand xrTable2;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.DetailReportBand xrTable4;
        private DevExpress.XtraReports.UI.DetailReportBand xrTable6;
        private DevExpress.XtraReports.UI.DetailReportBand xrTable9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRLabel xrTopAnalyzerNote;
        private DevExpress.XtraReports.UI.XRLabel xrTopAnalyzerRow;
        private DevExpress.XtraReports.UI.XRLabel xrTopImageAutorized;
        private DevExpress.XtraReports.UI.XRLabel xrTopImageProp;
        private DevExpress.XtraReports.UI.XRLabel xrcCompanyDetails;
        private DevExpress.XtraReports.UI.DetailReportBand xrcPageBreakIcomeTax;
        private DevExpress.XtraReports.UI.XRTableCell xrc_MAPINID;
        private DevExpress.XtraReports.UI.XRLabel xrlFinacialFootnote;
        private DevExpress.XtraReports.Parameters.Parameter xrl_ADDRESS;
        private DevExpress.XtraReports.Parameters.Parameter xrl_CIN;
        private DevExpress.XtraReports.Parameters.Parameter xrl_DPID;
        private DevExpress.XtraReports.Parameters.Parameter xrl_DPNames;
        private DevExpress.XtraReports.UI.XRLabel xrl_FranchiseAmount;
        private DevExpress.XtraReports.UI.XRLabel xrl_Header;
        private DevExpress.XtraReports.UI.XRLabel xrl_HolderName;
        private DevExpress.XtraReports.Parameters.Parameter xrl_ISIN;
        private DevExpress.XtraReports.UI.XRTableCell xrl_MAPINID;
        private DevExpress.XtraReports.Parameters.Parameter xrl_MAPINIDValue;
        private DevExpress.XtraReports.Parameters.Parameter xrl_NAME;
        private DevExpress.XtraReports.Parameters.Parameter xrl_RTACompanyAddress;
        private DevExpress.XtraReports.Parameters.Parameter xrl_RTACompanyType;
        private DevExpress.XtraReports.UI.XRLabel xrl_StampDataHeader;
        private DevExpress.XtraReports.UI.XRLabel xrl_StampDataValue;
        private DevExpress.XtraReports.UI.XRLabel xrl_StampNetValue;
        private DevExpress.XtraReports.UI.XRTable xrl_T_MAPINDP;
        private DevExpress.XtraReports.UI.XRLabel xrlblStampDuty;
        private DevExpress.XtraReports.UI.XRPictureBox xrpiclogo;
        private DevExpress.XtraReports.Parameters.Parameter xrptrRowCount;
        private DevExpress.XtraReports.UI.XRLabel xtlNetSdValue;
        private DevExpress.XtraReports.UI.DetailReportBand xtraReportContracts;
        private void InitializeComponent()
        {
        }
    }
}
