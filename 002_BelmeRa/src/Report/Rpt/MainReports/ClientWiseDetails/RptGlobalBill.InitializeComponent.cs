// The designer part of RptGlobalBill (its InitializeComponent) is not in the source. This is its plainest layout:
// the bands, controls and parameters that the report's own code names, created under their names, with the bands
// and parameters added to the report and the print handlers named for its elements attached; nothing is placed,
// sized or styled. The four totals whose print handlers read them as table cells are cells.
namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptGlobalBill
    {
        /// <summary>
        /// Bands and parameters go into their collections before the handlers are attached.
        /// SchemeName gets its value only after the loop has added it, because
        /// Parameters["SchemeName"] finds a parameter by name.
        /// </summary>
        private void InitializeComponent()
        {
            this.topMarginSC = new DevExpress.XtraReports.UI.TopMarginBand { Name = "topMarginSC" };
            this.ClientDetail = new DevExpress.XtraReports.UI.DetailReportBand { Name = "ClientDetail" };
            this.ClientHeader = new DevExpress.XtraReports.UI.DetailReportBand { Name = "ClientHeader" };
            this.CompanyFooter = new DevExpress.XtraReports.UI.DetailReportBand { Name = "CompanyFooter" };
            this.GSTINHeader2 = new DevExpress.XtraReports.UI.DetailReportBand { Name = "GSTINHeader2" };
            this.NoData = new DevExpress.XtraReports.UI.DetailReportBand { Name = "NoData" };
            this.firstPage = new DevExpress.XtraReports.UI.DetailReportBand { Name = "firstPage" };
            this.reportFooterBand1 = new DevExpress.XtraReports.UI.DetailReportBand { Name = "reportFooterBand1" };
            this.xrSubheaderGroupHeaderLevel3 = new DevExpress.XtraReports.UI.DetailReportBand { Name = "xrSubheaderGroupHeaderLevel3" };
            this.c10d21e182b2f6e4e59d3b1d8967fb063 = new DevExpress.XtraReports.UI.DetailReportBand { Name = "c10d21e182b2f6e4e59d3b1d8967fb063" };
            this.c26c329a3a6a7b6e90b4ff23715f72302 = new DevExpress.XtraReports.UI.DetailReportBand { Name = "c26c329a3a6a7b6e90b4ff23715f72302" };
            this.c72f6bb8dcf29fdf8d928a04d67bd8b28 = new DevExpress.XtraReports.UI.DetailReportBand { Name = "c72f6bb8dcf29fdf8d928a04d67bd8b28" };
            this.c791efe3d81991663e7d985cb86518d5f = new DevExpress.XtraReports.UI.DetailReportBand { Name = "c791efe3d81991663e7d985cb86518d5f" };
            this.c986bb2c648ebd0ed68337dc33d72d2c9 = new DevExpress.XtraReports.UI.DetailReportBand { Name = "c986bb2c648ebd0ed68337dc33d72d2c9" };
            this.ccd0e2972972aa3ea444f51280afdcdd7 = new DevExpress.XtraReports.UI.DetailReportBand { Name = "ccd0e2972972aa3ea444f51280afdcdd7" };
            this.cdef147e2418927e83ad3ef1d0027b559 = new DevExpress.XtraReports.UI.DetailReportBand { Name = "cdef147e2418927e83ad3ef1d0027b559" };
            this.anGrpBillErrMsgSC = new DevExpress.XtraReports.UI.DetailReportBand { Name = "anGrpBillErrMsgSC" };
            this.anGrpBillFirstPageSC = new DevExpress.XtraReports.UI.DetailReportBand { Name = "anGrpBillFirstPageSC" };
            this.anTableGrpBillInfo1SC = new DevExpress.XtraReports.UI.DetailReportBand { Name = "anTableGrpBillInfo1SC" };
            this.anTableGrpBillInfo2SC = new DevExpress.XtraReports.UI.DetailReportBand { Name = "anTableGrpBillInfo2SC" };
            this.anTableGrpBillInfoSC = new DevExpress.XtraReports.UI.DetailReportBand { Name = "anTableGrpBillInfoSC" };
            this.anTableGrpBillSC = new DevExpress.XtraReports.UI.DetailReportBand { Name = "anTableGrpBillSC" };
            this.anTableGrpChargesSC = new DevExpress.XtraReports.UI.DetailReportBand { Name = "anTableGrpChargesSC" };
            this.GSTINFooter = new DevExpress.XtraReports.UI.XRLabel { Name = "GSTINFooter" };
            this.cellContinuousNumber = new DevExpress.XtraReports.UI.XRTableCell { Name = "cellContinuousNumber" };
            this.cellSrno = new DevExpress.XtraReports.UI.XRTableCell { Name = "cellSrno" };
            this.cellSrnoTransaction = new DevExpress.XtraReports.UI.XRTableCell { Name = "cellSrnoTransaction" };
            this.cellSrnoTransactionGroupHeader = new DevExpress.XtraReports.UI.XRTableCell { Name = "cellSrnoTransactionGroupHeader" };
            this.txtNetUnblockFooterSC = new DevExpress.XtraReports.UI.XRTableCell { Name = "txtNetUnblockFooterSC" };
            this.txttotalDormantCatDSC = new DevExpress.XtraReports.UI.XRTableCell { Name = "txttotalDormantCatDSC" };
            this.txtTotalSusCat34SC = new DevExpress.XtraReports.UI.XRTableCell { Name = "txtTotalSusCat34SC" };
            this.txtTotalSusCat56SC = new DevExpress.XtraReports.UI.XRTableCell { Name = "txtTotalSusCat56SC" };
            this.txtTotalSusCat78SC = new DevExpress.XtraReports.UI.XRLabel { Name = "txtTotalSusCat78SC" };
            this.txtTotalDeactiveCatDSC = new DevExpress.XtraReports.UI.XRLabel { Name = "txtTotalDeactiveCatDSC" };
            this.txttotalBalPayoutSC = new DevExpress.XtraReports.UI.XRLabel { Name = "txttotalBalPayoutSC" };
            this.txtTotalFreezChildSC = new DevExpress.XtraReports.UI.XRLabel { Name = "txtTotalFreezChildSC" };
            this.xxTotalAmountReportFooterSC = new DevExpress.XtraReports.UI.XRTableCell { Name = "xxTotalAmountReportFooterSC" };
            this.xrLblDIFFAmountSC = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLblDIFFAmountSC" };
            this.xrLblDIFFAmount2SC = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLblDIFFAmount2SC" };
            this.DPFooterSC = new DevExpress.XtraReports.UI.XRLabel { Name = "DPFooterSC" };
            this.DPGridSC = new DevExpress.XtraReports.UI.XRLabel { Name = "DPGridSC" };
            this.ReportTitleSC = new DevExpress.XtraReports.UI.XRLabel { Name = "ReportTitleSC" };
            this.SeniorCitizenBackgroundSC = new DevExpress.XtraReports.UI.XRLabel { Name = "SeniorCitizenBackgroundSC" };
            this.SeniorCitizenForeGroundSC = new DevExpress.XtraReports.UI.XRLabel { Name = "SeniorCitizenForeGroundSC" };
            this.Srlogo = new DevExpress.XtraReports.UI.XRLabel { Name = "Srlogo" };
            this.SsiLogoImage = new DevExpress.XtraReports.UI.XRPictureBox { Name = "SsiLogoImage" };
            this.cellReportFooterSC = new DevExpress.XtraReports.UI.XRTableCell { Name = "cellReportFooterSC" };
            this.cellReportSignSC = new DevExpress.XtraReports.UI.XRTableCell { Name = "cellReportSignSC" };
            this.cellSeniorCitizenTotalSC = new DevExpress.XtraReports.UI.XRTableCell { Name = "cellSeniorCitizenTotalSC" };
            this.lblFooter = new DevExpress.XtraReports.UI.XRLabel { Name = "lblFooter" };
            this.lblReportSignSC = new DevExpress.XtraReports.UI.XRLabel { Name = "lblReportSignSC" };
            this.txtISINNameFootSC = new DevExpress.XtraReports.UI.XRLabel { Name = "txtISINNameFootSC" };
            this.txtReportFooter = new DevExpress.XtraReports.UI.XRLabel { Name = "txtReportFooter" };
            this.txtReportNameSC = new DevExpress.XtraReports.UI.XRLabel { Name = "txtReportNameSC" };
            this.txtTotalUnblockSC = new DevExpress.XtraReports.UI.XRLabel { Name = "txtTotalUnblockSC" };
            this.xrLableCurrentBalanceSC = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLableCurrentBalanceSC" };
            this.xrTableCellTotalAmtSC = new DevExpress.XtraReports.UI.XRTableCell { Name = "xrTableCellTotalAmtSC" };
            this.IsBlankBOId = new DevExpress.XtraReports.Parameters.Parameter { Name = "IsBlankBOId", Type = typeof(bool), Value = false, Visible = false };
            this.IsShowFirstPage = new DevExpress.XtraReports.Parameters.Parameter { Name = "IsShowFirstPage", Type = typeof(bool), Value = false, Visible = false };
            this.IsShowFirstPageValue = new DevExpress.XtraReports.Parameters.Parameter { Name = "IsShowFirstPageValue", Type = typeof(bool), Value = false, Visible = false };
            this.chkIsDpShowSeperate = new DevExpress.XtraReports.Parameters.Parameter { Name = "chkIsDpShowSeperate", Type = typeof(bool), Value = false, Visible = false };
            this.chkIsGstinFooter = new DevExpress.XtraReports.Parameters.Parameter { Name = "chkIsGstinFooter", Type = typeof(bool), Value = false, Visible = false };
            this.chkIsOnlyviceGchargesShow = new DevExpress.XtraReports.Parameters.Parameter { Name = "chkIsOnlyviceGchargesShow", Type = typeof(bool), Value = false, Visible = false };
            this.isBillFormatShowInrAmt = new DevExpress.XtraReports.Parameters.Parameter { Name = "isBillFormatShowInrAmt", Type = typeof(bool), Value = false, Visible = false };
            this.ChkPrintingMode = new DevExpress.XtraReports.Parameters.Parameter { Name = "ChkPrintingMode", Visible = false };
            this.ChkReportHeaderVisibility = new DevExpress.XtraReports.Parameters.Parameter { Name = "ChkReportHeaderVisibility", Type = typeof(bool), Value = false, Visible = false };
            this.FolderNameSC = new DevExpress.XtraReports.Parameters.Parameter { Name = "FolderNameSC", Visible = false };
            this.Isamt0 = new DevExpress.XtraReports.Parameters.Parameter { Name = "Isamt0", Type = typeof(bool), Value = false, Visible = false };
            this.ReportFileNameSC = new DevExpress.XtraReports.Parameters.Parameter { Name = "ReportFileNameSC", Visible = false };
            this.StatusBackGroundSC = new DevExpress.XtraReports.Parameters.Parameter { Name = "StatusBackGroundSC", Visible = false };
            this.StatusForegroundSC = new DevExpress.XtraReports.Parameters.Parameter { Name = "StatusForegroundSC", Visible = false };
            this.TempBO = new DevExpress.XtraReports.Parameters.Parameter { Name = "TempBO", Visible = false };
            this.dtCDSLDpAddress1BillSC = new DevExpress.XtraReports.Parameters.Parameter { Name = "dtCDSLDpAddress1BillSC", Visible = false };
            this.dtCDSLDpAddress2BillSC = new DevExpress.XtraReports.Parameters.Parameter { Name = "dtCDSLDpAddress2BillSC", Visible = false };
            this.dtCDSLDpAddress3BillSC = new DevExpress.XtraReports.Parameters.Parameter { Name = "dtCDSLDpAddress3BillSC", Visible = false };
            this.dtCDSLDpAddress4BillSC = new DevExpress.XtraReports.Parameters.Parameter { Name = "dtCDSLDpAddress4BillSC", Visible = false };
            this.dtCDSLDpAddressBillSC = new DevExpress.XtraReports.Parameters.Parameter { Name = "dtCDSLDpAddressBillSC", Visible = false };
            this.dtCDSLDpMailBillSC = new DevExpress.XtraReports.Parameters.Parameter { Name = "dtCDSLDpMailBillSC", Visible = false };
            this.dtCDSLDpNameBillSC = new DevExpress.XtraReports.Parameters.Parameter { Name = "dtCDSLDpNameBillSC", Visible = false };
            this.dtCDSLDpTelephoneNoBillSC = new DevExpress.XtraReports.Parameters.Parameter { Name = "dtCDSLDpTelephoneNoBillSC", Visible = false };
            this.dtCDSLDpToBillSC = new DevExpress.XtraReports.Parameters.Parameter { Name = "dtCDSLDpToBillSC", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.topMarginSC, this.ClientDetail, this.ClientHeader, this.CompanyFooter, this.GSTINHeader2, this.NoData, this.firstPage, this.reportFooterBand1, this.xrSubheaderGroupHeaderLevel3, this.c10d21e182b2f6e4e59d3b1d8967fb063, this.c26c329a3a6a7b6e90b4ff23715f72302, this.c72f6bb8dcf29fdf8d928a04d67bd8b28, this.c791efe3d81991663e7d985cb86518d5f, this.c986bb2c648ebd0ed68337dc33d72d2c9, this.ccd0e2972972aa3ea444f51280afdcdd7, this.cdef147e2418927e83ad3ef1d0027b559, this.anGrpBillErrMsgSC, this.anGrpBillFirstPageSC, this.anTableGrpBillInfo1SC, this.anTableGrpBillInfo2SC, this.anTableGrpBillInfoSC, this.anTableGrpBillSC, this.anTableGrpChargesSC });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.IsBlankBOId, this.IsShowFirstPage, this.IsShowFirstPageValue, this.chkIsDpShowSeperate, this.chkIsGstinFooter, this.chkIsOnlyviceGchargesShow, this.isBillFormatShowInrAmt, this.ChkPrintingMode, this.ChkReportHeaderVisibility, this.FolderNameSC, this.Isamt0, this.ReportFileNameSC, this.StatusBackGroundSC, this.StatusForegroundSC, this.TempBO, this.dtCDSLDpAddress1BillSC, this.dtCDSLDpAddress2BillSC, this.dtCDSLDpAddress3BillSC, this.dtCDSLDpAddress4BillSC, this.dtCDSLDpAddressBillSC, this.dtCDSLDpMailBillSC, this.dtCDSLDpNameBillSC, this.dtCDSLDpTelephoneNoBillSC, this.dtCDSLDpToBillSC });
            foreach (string name in new[] { AppSetting.ParaGlobalBillPath, "ParameterPath", "Change_Password", "ReportParameterSC", "REPORTHEADERFOOTERVISIBILITY", "REPORTHEADERHEIGHT", "BILLFOOTERVISIBILITY", "SchemeName" })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            // Read as text (.Value.ToString()): empty text, the plainest value of a text parameter, until a caller sets one.
            this.Parameters["SchemeName"].Value = string.Empty;
            this.GSTINHeader2.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.GSTINHeader2_BeforePrint);
            this.ClientDetail.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ClientDetail_BeforePrint);
            this.NoData.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.NoData_BeforePrint);
            this.firstPage.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.firstPage_BeforePrint);
            this.CompanyFooter.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CompanyFooter_BeforePrint);
            this.ClientHeader.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ClientHeader_BeforePrint);
            this.cellSrno.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cellSrno_BeforePrint);
        }
    }
}
