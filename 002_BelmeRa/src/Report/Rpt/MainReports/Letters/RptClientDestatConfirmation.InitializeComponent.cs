// The designer part of RptClientDestatConfirmation (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientDestatConfirmation
    {
        /// <summary>
        /// It is not set here, so it stays false until other code of the class assigns it.
        /// </summary>
        private bool isAllowAlignToBottom;
        private DevExpress.XtraReports.UI.XRLabel label26;
        private DevExpress.XtraReports.UI.XRLabel label32;
        private DevExpress.XtraReports.UI.XRLabel label33;
        private DevExpress.XtraReports.UI.XRLabel label34;
        private DevExpress.XtraReports.UI.XRLabel label35;
        private DevExpress.XtraReports.UI.XRLabel label36;
        /// <summary>
        /// A hidden parameter registered under its field name. It is one of ten field-held
        /// parameters added together, before those created by name.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameterfootercompanyaddress;
        private DevExpress.XtraReports.Parameters.Parameter parameterfootercompanyemail;
        private DevExpress.XtraReports.Parameters.Parameter parameterfootercompanyphone;
        private DevExpress.XtraReports.Parameters.Parameter parameterfootercompanyregnumberdp;
        private DevExpress.XtraReports.Parameters.Parameter parameterfooterpannumber;
        private DevExpress.XtraReports.Parameters.Parameter parameterlastbackdontshowhere;
        private DevExpress.XtraReports.Parameters.Parameter parameterpagebody;
        private DevExpress.XtraReports.Parameters.Parameter parameterpagemiddle;
        private DevExpress.XtraReports.Parameters.Parameter parameterpdffilelocation;
        private DevExpress.XtraReports.Parameters.Parameter parameterpdffilename;
        /// <summary>
        /// This method does not put xrTableCell3 into xrTable1.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        /// <summary>
        /// Adds the single top-margin band and 42 hidden parameters. Ten come from fields and 31
        /// are added by name with no type set; 24 of those names come from
        /// BelmeRa.Model.ReportParam constants. Only parameterispageno is typed, as a bool starting
        /// at false. Code that reads the constant-named parameters must look them up through the
        /// same constants.
        /// </summary>
        private void InitializeComponent()
        {
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand { Name = "topMarginBand1" };
            this.label26 = new DevExpress.XtraReports.UI.XRLabel { Name = "label26" };
            this.label32 = new DevExpress.XtraReports.UI.XRLabel { Name = "label32" };
            this.label33 = new DevExpress.XtraReports.UI.XRLabel { Name = "label33" };
            this.label34 = new DevExpress.XtraReports.UI.XRLabel { Name = "label34" };
            this.label35 = new DevExpress.XtraReports.UI.XRLabel { Name = "label35" };
            this.label36 = new DevExpress.XtraReports.UI.XRLabel { Name = "label36" };
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable { Name = "xrTable1" };
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell { Name = "xrTableCell3" };
            this.pictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox { Name = "pictureBox1" };
            this.pageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "pageInfo1" };
            this.pictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox { Name = "pictureBox2" };
            this.parameterfootercompanyaddress = new DevExpress.XtraReports.Parameters.Parameter { Name = "parameterfootercompanyaddress", Visible = false };
            this.parameterfootercompanyemail = new DevExpress.XtraReports.Parameters.Parameter { Name = "parameterfootercompanyemail", Visible = false };
            this.parameterfootercompanyphone = new DevExpress.XtraReports.Parameters.Parameter { Name = "parameterfootercompanyphone", Visible = false };
            this.parameterfootercompanyregnumberdp = new DevExpress.XtraReports.Parameters.Parameter { Name = "parameterfootercompanyregnumberdp", Visible = false };
            this.parameterfooterpannumber = new DevExpress.XtraReports.Parameters.Parameter { Name = "parameterfooterpannumber", Visible = false };
            this.parameterlastbackdontshowhere = new DevExpress.XtraReports.Parameters.Parameter { Name = "parameterlastbackdontshowhere", Visible = false };
            this.parameterpagebody = new DevExpress.XtraReports.Parameters.Parameter { Name = "parameterpagebody", Visible = false };
            this.parameterpagemiddle = new DevExpress.XtraReports.Parameters.Parameter { Name = "parameterpagemiddle", Visible = false };
            this.parameterpdffilelocation = new DevExpress.XtraReports.Parameters.Parameter { Name = "parameterpdffilelocation", Visible = false };
            this.parameterpdffilename = new DevExpress.XtraReports.Parameters.Parameter { Name = "parameterpdffilename", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.topMarginBand1 });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.parameterfootercompanyaddress, this.parameterfootercompanyemail, this.parameterfootercompanyphone, this.parameterfootercompanyregnumberdp, this.parameterfooterpannumber, this.parameterlastbackdontshowhere, this.parameterpagebody, this.parameterpagemiddle, this.parameterpdffilelocation, this.parameterpdffilename });
            foreach (string name in new[] { "parameterreportparam", "parameterprintall", "parameterispowereddby", "parameterheaderheight", "parameteroutputtype", "parameterpdfpageno", "parameterbatchnumber", BelmeRa.Model.ReportParam.BRUNDATERUNTIME, BelmeRa.Model.ReportParam.CAUTHORISEDSIGNATORY, BelmeRa.Model.ReportParam.COMPANYADDRESS1, BelmeRa.Model.ReportParam.COMPANYADDRESS2, BelmeRa.Model.ReportParam.COMPANYADDRESS3, BelmeRa.Model.ReportParam.COMPANYCITY, BelmeRa.Model.ReportParam.COMPANYLETTERHEAD, BelmeRa.Model.ReportParam.COMPANYNAME, BelmeRa.Model.ReportParam.COMPANYNAME1, BelmeRa.Model.ReportParam.COMPANYREGDDATE, BelmeRa.Model.ReportParam.COMPANY_PAN_CIN, BelmeRa.Model.ReportParam.COMPNAY_TELEX, BelmeRa.Model.ReportParam.CPRINTSIGNATURE, BelmeRa.Model.ReportParam.FILTEREDCLIENTS, BelmeRa.Model.ReportParam.FINANCIALYEAR, BelmeRa.Model.ReportParam.FLAGNAME, BelmeRa.Model.ReportParam.FROMDATE, BelmeRa.Model.ReportParam.NHTMLPASSWORD, BelmeRa.Model.ReportParam.NREPORTTOP, BelmeRa.Model.ReportParam.OUTPUTTYPE, BelmeRa.Model.ReportParam.PARAM_CDPID, BelmeRa.Model.ReportParam.PARAM_NSORTROD, BelmeRa.Model.ReportParam.PARAM_REPORTPARAMETERSC, BelmeRa.Model.ReportParam.TODATE })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "parameterispageno", Type = typeof(bool), Value = false, Visible = false });
        }
    }
}
