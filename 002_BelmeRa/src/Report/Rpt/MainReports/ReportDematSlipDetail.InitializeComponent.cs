// The designer part of ReportDematSlipDetail (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MainReports
{
    public partial class ReportDematSlipDetail
    {
        /// <summary>
        /// InitializeComponent does not assign this container, so it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each parameter field from here to ParamClientNo is created under its own name and added
        /// to Parameters in this order, ahead of every parameter added by name.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter ParamBOAddress;
        private DevExpress.XtraReports.Parameters.Parameter ParamBOBalDate;
        private DevExpress.XtraReports.Parameters.Parameter ParamBOContactPerson;
        private DevExpress.XtraReports.Parameters.Parameter ParamBOId;
        private DevExpress.XtraReports.Parameters.Parameter ParamBOName;
        private DevExpress.XtraReports.Parameters.Parameter ParamBOPhNo;
        private DevExpress.XtraReports.Parameters.Parameter ParamBrokerId;
        private DevExpress.XtraReports.Parameters.Parameter ParamClientAdd;
        private DevExpress.XtraReports.Parameters.Parameter ParamClientName;
        private DevExpress.XtraReports.Parameters.Parameter ParamClientNo;
        private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand1;
        private DevExpress.XtraReports.UI.XRLabel lblBOBalDetails;
        /// <summary>
        /// Declared as an XRLabel, not an XRPageInfo, despite its name.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel pageInfoBOBalDate;
        private DevExpress.XtraReports.UI.XRPictureBox pictureBoxCompanyLogo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        /// <summary>
        /// Most loop names are BelmeRa.Properties.Resources strings, so those parameters are named
        /// by whatever the resource file holds; if two resources held the same text, two parameters
        /// would carry one name. The order is the ten field parameters, 21 loop names, then
        /// LBO_DETAILS, a bool starting false.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand { Name = "TopMarginBand1" };
            this.lblBOBalDetails = new DevExpress.XtraReports.UI.XRLabel { Name = "lblBOBalDetails" };
            this.pageInfoBOBalDate = new DevExpress.XtraReports.UI.XRLabel { Name = "pageInfoBOBalDate" };
            this.pictureBoxCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox { Name = "pictureBoxCompanyLogo" };
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel23" };
            this.ParamBOAddress = new DevExpress.XtraReports.Parameters.Parameter { Name = "ParamBOAddress", Visible = false };
            this.ParamBOBalDate = new DevExpress.XtraReports.Parameters.Parameter { Name = "ParamBOBalDate", Visible = false };
            this.ParamBOContactPerson = new DevExpress.XtraReports.Parameters.Parameter { Name = "ParamBOContactPerson", Visible = false };
            this.ParamBOId = new DevExpress.XtraReports.Parameters.Parameter { Name = "ParamBOId", Visible = false };
            this.ParamBOName = new DevExpress.XtraReports.Parameters.Parameter { Name = "ParamBOName", Visible = false };
            this.ParamBOPhNo = new DevExpress.XtraReports.Parameters.Parameter { Name = "ParamBOPhNo", Visible = false };
            this.ParamBrokerId = new DevExpress.XtraReports.Parameters.Parameter { Name = "ParamBrokerId", Visible = false };
            this.ParamClientAdd = new DevExpress.XtraReports.Parameters.Parameter { Name = "ParamClientAdd", Visible = false };
            this.ParamClientName = new DevExpress.XtraReports.Parameters.Parameter { Name = "ParamClientName", Visible = false };
            this.ParamClientNo = new DevExpress.XtraReports.Parameters.Parameter { Name = "ParamClientNo", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMarginBand1 });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.ParamBOAddress, this.ParamBOBalDate, this.ParamBOContactPerson, this.ParamBOId, this.ParamBOName, this.ParamBOPhNo, this.ParamBrokerId, this.ParamClientAdd, this.ParamClientName, this.ParamClientNo });
            foreach (string name in new[] { "DematSlipReconciliationParam", "BO_LOGO", "PageHeaderHgt", BelmeRa.Properties.Resources.CCOMPANYNAME, BelmeRa.Properties.Resources.CCOMPNAME, BelmeRa.Properties.Resources.CCOMPVALUES, BelmeRa.Properties.Resources.C_ADDRESS1, BelmeRa.Properties.Resources.C_ADDRESS2, BelmeRa.Properties.Resources.C_ADDRESS3, BelmeRa.Properties.Resources.C_ADDRESS4, BelmeRa.Properties.Resources.C_HEADINGVAL, BelmeRa.Properties.Resources.FILEPATH, BelmeRa.Properties.Resources.NREPORTTOP, BelmeRa.Properties.Resources.NSORTORDER, BelmeRa.Properties.Resources.PARAMETER_PROPERTY, BelmeRa.Properties.Resources.PATH, BelmeRa.Properties.Resources.PRE_PRINTED, BelmeRa.Properties.Resources.PRINTRUNTIME, BelmeRa.Properties.Resources.REPORTOUTPUTTYPE, BelmeRa.Properties.Resources.REPORT_DATA, BelmeRa.Properties.Resources.REPORT_DATE })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "LBO_DETAILS", Type = typeof(bool), Value = false, Visible = false });
        }
    }
}
