// The designer part of RptAllTransHoldingReport (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report, the print handlers named for its elements
// attached; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptAllTransHoldingReport
    {
        /// <summary>
        /// These labels, the table and the picture box get only a Name and are added to no band
        /// here. Only the two detail bands enter Bands.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel XRLabel1;
        private DevExpress.XtraReports.UI.XRLabel XRLabel2;
        /// <summary>
        /// XrHoldingReport enters Bands before XrTransactionReport. Each band has its own
        /// BeforePrint handler, attached at the end of InitializeComponent.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand XrHoldingReport;
        private DevExpress.XtraReports.UI.DetailReportBand XrTransactionReport;
        private DevExpress.XtraReports.UI.XRLabel lblAnnexueThreeDate;
        private DevExpress.XtraReports.UI.XRLabel lblClientIdreport;
        /// <summary>
        /// Despite the lbl prefix, lblEmailTo, the lblbranch fields and
        /// ldptNSDLHoldingTransVoilation are hidden Parameter objects, not labels. They hold values
        /// for the report and print nothing themselves.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter lblEmailTo;
        private DevExpress.XtraReports.UI.XRLabel lblUnSuppTransSeqNo;
        private DevExpress.XtraReports.UI.XRLabel lblannexuethreeseqno;
        private DevExpress.XtraReports.Parameters.Parameter lblbranchaddress;
        private DevExpress.XtraReports.Parameters.Parameter lblbranchcincorgstno;
        private DevExpress.XtraReports.Parameters.Parameter lblbranchcity;
        private DevExpress.XtraReports.Parameters.Parameter lblbranchemail;
        private DevExpress.XtraReports.Parameters.Parameter lblbranchname;
        private DevExpress.XtraReports.Parameters.Parameter lblbranchpanorgstno;
        private DevExpress.XtraReports.Parameters.Parameter lblbranchphoneno;
        private DevExpress.XtraReports.Parameters.Parameter lblbranchpin;
        private DevExpress.XtraReports.UI.XRLabel lblclientid;
        private DevExpress.XtraReports.UI.XRLabel lbldaterange;
        private DevExpress.XtraReports.UI.XRLabel lbldpid;
        private DevExpress.XtraReports.UI.XRLabel lbldpidreport;
        private DevExpress.XtraReports.UI.XRLabel lblrequesteddate;
        private DevExpress.XtraReports.UI.XRLabel lblrequesteddatereport;
        private DevExpress.XtraReports.Parameters.Parameter ldptNSDLHoldingTransVoilation;
        private DevExpress.XtraReports.UI.XRPictureBox picCompanyLogo;
        private DevExpress.XtraReports.UI.XRLabel xrDpId;
        private DevExpress.XtraReports.UI.XRTable xrTableHoldingTitleRow;
        private DevExpress.XtraReports.UI.XRLabel xrlabelClientId;
        private DevExpress.XtraReports.UI.XRLabel xrlbldaterangetrans;
        /// <summary>
        /// InitializeComponent adds the ten field parameters, then forty hidden parameters by name:
        /// fourteen from PARAMS and twenty-six from AppConstants. After that, four of the PARAMS
        /// names get empty text. That step has to come after the loop, because those parameters
        /// only exist once the loop has added them. The two BeforePrint handlers are attached last.
        /// </summary>
        private void InitializeComponent()
        {
            this.XrHoldingReport = new DevExpress.XtraReports.UI.DetailReportBand { Name = "XrHoldingReport" };
            this.XrTransactionReport = new DevExpress.XtraReports.UI.DetailReportBand { Name = "XrTransactionReport" };
            this.XRLabel1 = new DevExpress.XtraReports.UI.XRLabel { Name = "XRLabel1" };
            this.XRLabel2 = new DevExpress.XtraReports.UI.XRLabel { Name = "XRLabel2" };
            this.lblAnnexueThreeDate = new DevExpress.XtraReports.UI.XRLabel { Name = "lblAnnexueThreeDate" };
            this.lblClientIdreport = new DevExpress.XtraReports.UI.XRLabel { Name = "lblClientIdreport" };
            this.lblUnSuppTransSeqNo = new DevExpress.XtraReports.UI.XRLabel { Name = "lblUnSuppTransSeqNo" };
            this.lblannexuethreeseqno = new DevExpress.XtraReports.UI.XRLabel { Name = "lblannexuethreeseqno" };
            this.lblclientid = new DevExpress.XtraReports.UI.XRLabel { Name = "lblclientid" };
            this.lbldaterange = new DevExpress.XtraReports.UI.XRLabel { Name = "lbldaterange" };
            this.lbldpid = new DevExpress.XtraReports.UI.XRLabel { Name = "lbldpid" };
            this.lbldpidreport = new DevExpress.XtraReports.UI.XRLabel { Name = "lbldpidreport" };
            this.lblrequesteddate = new DevExpress.XtraReports.UI.XRLabel { Name = "lblrequesteddate" };
            this.lblrequesteddatereport = new DevExpress.XtraReports.UI.XRLabel { Name = "lblrequesteddatereport" };
            this.picCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox { Name = "picCompanyLogo" };
            this.xrDpId = new DevExpress.XtraReports.UI.XRLabel { Name = "xrDpId" };
            this.xrTableHoldingTitleRow = new DevExpress.XtraReports.UI.XRTable { Name = "xrTableHoldingTitleRow" };
            this.xrlabelClientId = new DevExpress.XtraReports.UI.XRLabel { Name = "xrlabelClientId" };
            this.xrlbldaterangetrans = new DevExpress.XtraReports.UI.XRLabel { Name = "xrlbldaterangetrans" };
            this.lblEmailTo = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblEmailTo", Visible = false };
            this.lblbranchaddress = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblbranchaddress", Visible = false };
            this.lblbranchcincorgstno = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblbranchcincorgstno", Visible = false };
            this.lblbranchcity = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblbranchcity", Visible = false };
            this.lblbranchemail = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblbranchemail", Visible = false };
            this.lblbranchname = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblbranchname", Visible = false };
            this.lblbranchpanorgstno = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblbranchpanorgstno", Visible = false };
            this.lblbranchphoneno = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblbranchphoneno", Visible = false };
            this.lblbranchpin = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblbranchpin", Visible = false };
            this.ldptNSDLHoldingTransVoilation = new DevExpress.XtraReports.Parameters.Parameter { Name = "ldptNSDLHoldingTransVoilation", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.XrHoldingReport, this.XrTransactionReport });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.lblEmailTo, this.lblbranchaddress, this.lblbranchcincorgstno, this.lblbranchcity, this.lblbranchemail, this.lblbranchname, this.lblbranchpanorgstno, this.lblbranchphoneno, this.lblbranchpin, this.ldptNSDLHoldingTransVoilation });
            foreach (string name in new[] { PARAMS.DYNAMICOBJECT, PARAMS.DPID, PARAMS.BOID, PARAMS.FROMMOBILEAPP, PARAMS.PDF_LOGO_HEIGHT, PARAMS.ISANXUREDATAPROVIDED, PARAMS.ISCLIENTWISEPDF, PARAMS.REPORTTYPE, PARAMS.TRANSREPORTTYPE, PARAMS.HOLDINGFROMMOBILEAPP, PARAMS.TRANSFROMMOBILEAPP, PARAMS.FILENAME, PARAMS.EMAILID, PARAMS.FILEPASSWORDTYPE, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_CDIGITASIGNMSG, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_CFROMCLIENTNAME, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_COMPANYADDRESS1, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_COMPANYADDRESS2, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_COMPANYADDRESS3, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_COMPANYADDRESS4, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_COMPANYADDRESS5, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_COMPANYNAME, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_COMPANYPREPRINT, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_CTOCLIENTNAME, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_FDATE, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_HMISIGNATURE, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_HMISIGNATURE1, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_IS_WITH_NO_HOLDING, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_IS_WITH_NO_TRANS, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_NHTMLPASSWORD, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_NPAGE_TOP, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_NWITHLEDGERS, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_PRINTBRANCH_NAME, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_PRINTFAMILY_NAME, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_REGISTERED_OFFICE, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_REGISTERED_OFFICE2, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_TDATE, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_WITHLEDGERS, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.ReportParam_LdcReportParam, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.ReportParam_NDPID })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            // Read as text (.Value.ToString()): empty text, the plainest value of a text parameter, until a caller sets one.
            foreach (string name in new[] { PARAMS.ISCLIENTWISEPDF, PARAMS.HOLDINGFROMMOBILEAPP, PARAMS.TRANSFROMMOBILEAPP, PARAMS.EMAILID }) this.Parameters[name].Value = string.Empty;
            this.XrHoldingReport.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.XrHoldingReport_BeforePrint);
            this.XrTransactionReport.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.XrTransactionReport_BeforePrint);
        }
    }
}
