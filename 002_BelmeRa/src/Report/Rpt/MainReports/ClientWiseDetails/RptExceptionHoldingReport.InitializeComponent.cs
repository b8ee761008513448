// The designer part of RptExceptionHoldingReport (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
using BelmeRa.BLL;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports;
using BelmeRa.Model;
using BelmeRa.Report.Helper;
using DevExpress.DataAccess.Sql;
using DevExpress.Utils;
using DevExpress.Xpf.Core;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI.PivotGrid;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows;
using System;
namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptExceptionHoldingReport
    {
        /// <summary>
        /// Created here but added to no band, so it has no place on a page until code adds it to a
        /// band's Controls.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel CMRFileName;
        private DevExpress.XtraReports.UI.XRTableCell tableCell17;
        private DevExpress.XtraReports.UI.XRTableCell tableCell27;
        /// <summary>
        /// TopMarginBand1 and GroupHeader1 are the only bands added to the report.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel MDPName;
        private DevExpress.XtraReports.UI.XRLabel SignText;
        private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand1;
        private DevExpress.XtraReports.UI.XRLabel TransactionStatus;
        private DevExpress.XtraReports.UI.XRLabel bulkEntryOrgsignature;
        private DevExpress.XtraReports.UI.XRLabel bulkEntryOrgsignature2;
        /// <summary>
        /// Registered under the Name c0d939705fc6c7bcd03a1b138d0ca8be0, not under its field name,
        /// as cellInactiveQty is under c6194783fb1ee401f30db55793e2a2f6b. Any lookup by control
        /// name must use those strings.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblCumInactiveQty;
        private DevExpress.XtraReports.UI.XRTableCell celltranoTypeBalone;
        private DevExpress.XtraReports.UI.XRTableCell celltransactionType;
        private DevExpress.XtraReports.UI.XRLabel headerTranOTypeBalone;
        private DevExpress.XtraReports.UI.XRLabel headerTransType;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyName;
        /// <summary>
        /// list and reportRows are never assigned here, so they stay null until filled.
        /// </summary>
        private List<ExceptionHoldTransSC> list;
        private DevExpress.XtraReports.UI.XRPictureBox logo;
        private DevExpress.XtraReports.UI.XRLabel pageInfo2;
        private DevExpress.XtraReports.UI.XRTableCell tableCell10;
        private DevExpress.XtraReports.UI.XRTableCell tableCell16;
        private DevExpress.XtraReports.UI.XRTableCell tableCell25;
        private DevExpress.XtraReports.UI.XRTableCell tableCell6;
        private DevExpress.XtraReports.UI.XRTableCell tableCell8;
        private List<ExceptionHoldTransSC> reportRows;
        private DevExpress.XtraReports.UI.XRTableCell cellInactiveQty;

        /// <summary>
        /// No parameter fields are used here: every parameter comes from the named loop, the
        /// AppConstants names included. Each one is hidden and has no value, so a caller must set
        /// it. The four empty-text defaults follow the loop because the by-name indexer needs those
        /// names to be added first.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand { Name = "TopMarginBand1" };
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand { Name = "GroupHeader1" };
            this.CMRFileName = new DevExpress.XtraReports.UI.XRLabel { Name = "CMRFileName" };
            this.tableCell17 = new DevExpress.XtraReports.UI.XRTableCell { Name = "tableCell17" };
            this.tableCell27 = new DevExpress.XtraReports.UI.XRTableCell { Name = "tableCell27" };
            this.MDPName = new DevExpress.XtraReports.UI.XRLabel { Name = "MDPName" };
            this.SignText = new DevExpress.XtraReports.UI.XRLabel { Name = "SignText" };
            this.TransactionStatus = new DevExpress.XtraReports.UI.XRLabel { Name = "TransactionStatus" };
            this.bulkEntryOrgsignature = new DevExpress.XtraReports.UI.XRLabel { Name = "bulkEntryOrgsignature" };
            this.bulkEntryOrgsignature2 = new DevExpress.XtraReports.UI.XRLabel { Name = "bulkEntryOrgsignature2" };
            this.lblCumInactiveQty = new DevExpress.XtraReports.UI.XRLabel { Name = "c0d939705fc6c7bcd03a1b138d0ca8be0" };
            this.celltranoTypeBalone = new DevExpress.XtraReports.UI.XRTableCell { Name = "celltranoTypeBalone" };
            this.celltransactionType = new DevExpress.XtraReports.UI.XRTableCell { Name = "celltransactionType" };
            this.headerTranOTypeBalone = new DevExpress.XtraReports.UI.XRLabel { Name = "headerTranOTypeBalone" };
            this.headerTransType = new DevExpress.XtraReports.UI.XRLabel { Name = "headerTransType" };
            this.lblCompanyName = new DevExpress.XtraReports.UI.XRLabel { Name = "lblCompanyName" };
            this.logo = new DevExpress.XtraReports.UI.XRPictureBox { Name = "logo" };
            this.pageInfo2 = new DevExpress.XtraReports.UI.XRLabel { Name = "pageInfo2" };
            this.tableCell10 = new DevExpress.XtraReports.UI.XRTableCell { Name = "tableCell10" };
            this.tableCell16 = new DevExpress.XtraReports.UI.XRTableCell { Name = "tableCell16" };
            this.tableCell25 = new DevExpress.XtraReports.UI.XRTableCell { Name = "tableCell25" };
            this.tableCell6 = new DevExpress.XtraReports.UI.XRTableCell { Name = "tableCell6" };
            this.tableCell8 = new DevExpress.XtraReports.UI.XRTableCell { Name = "tableCell8" };
            this.cellInactiveQty = new DevExpress.XtraReports.UI.XRTableCell { Name = "c6194783fb1ee401f30db55793e2a2f6b" };
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell { Name = "xrTableCell10" };
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell { Name = "xrTableCell22" };
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine { Name = "xrLine1" };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMarginBand1, this.GroupHeader1 });
            foreach (string name in new[] { "parForSetting", "parCompanyname", "parIsloadLogo", "parDPID", "parDPName", "parBPID", "parBPName", "parClientNm", "parClientAddress", "parClientDetails", "parClientBankDetails", "parClientPan", "parLoadAimage", "parLoadsign", "parisWebORMobileORPrint", "parIsCMRFieldLoad", "parisallmoxadata", "parisauthorized", "parGroupBy", "parFileName", "parFilePath", "parEmailId", "parUNIONBALONE", "pAccess", "pPassword", "pSecurities", BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_ASONDATE, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_BRANCH_NAME, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_CDIGITASIGNMSG, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_CFROMCLIENTNAME, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_CLEDGERPERIODFROM, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_COMPANYADDRESS1, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_COMPANYADDRESS2, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_COMPANYADDRESS3, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_COMPANYADDRESS4, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_COMPANYADDRESS5, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_COMPANYNAME, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_COMPANYPREPRINT, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_CTOCLIENTNAME, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_EXC_HMISIGNATURE, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_FAMILY_NAME, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_HOLDINGDATE, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_NHTMLPASSWORD, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_NPAGE_TOP, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_NWITHLEDGER, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_REGISTERED_OFFICE, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_REGISTERED_OFFICE2, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_SHOWVALUATION, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_SORTORDER, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.ReportParam_LdcReportParam, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.ReportParam_NDPID, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.ReportParam_NDUALPRINTING })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            // Read as text (.Value.ToString()): empty text, the plainest value of a text parameter, until a caller sets one.
            foreach (string name in new[] { "parisWebORMobileORPrint", "parisallmoxadata", "parisauthorized", "parEmailId" }) this.Parameters[name].Value = string.Empty;
        }
    }
}
