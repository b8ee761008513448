// The designer part of RptTrialBalanceReport (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MainReports
{
    public partial class RptTrialBalanceReport
    {
        /// <summary>
        /// The field names match the Name strings that InitializeComponent gives them. Renaming one
        /// without the other breaks any code that finds the control or parameter by name.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand;
        private DevExpress.XtraReports.UI.XRLabel GroupDetailRow;
        private DevExpress.XtraReports.UI.XRLabel GroupOprandDetailRow;
        private DevExpress.XtraReports.UI.XRLabel GroupOprandHeaderName;
        private DevExpress.XtraReports.UI.XRLabel lbOraganisationName;
        private DevExpress.XtraReports.UI.XRLabel lblBranch;
        private DevExpress.XtraReports.UI.XRLabel lblGroupHeaderName;
        private DevExpress.XtraReports.UI.XRPictureBox picCompany;
        /// <summary>
        /// The prm fields are hidden report parameters. Their values come from the report's
        /// callers, not from a parameter prompt.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter prmChkOr;
        private DevExpress.XtraReports.Parameters.Parameter prmExportFileName;
        private DevExpress.XtraReports.Parameters.Parameter prmExportPath;
        private DevExpress.XtraReports.Parameters.Parameter prmType;
        private DevExpress.XtraReports.Parameters.Parameter prmdCondition;
        private DevExpress.XtraReports.Parameters.Parameter prmdOprAcOptions;
        private DevExpress.XtraReports.Parameters.Parameter prmgroupCode;
        private DevExpress.XtraReports.Parameters.Parameter prmgroupName;
        private DevExpress.XtraReports.Parameters.Parameter prmshwitem;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelBranchCode;
        private DevExpress.XtraReports.UI.XRLabel xrOrganisationName;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        /// <summary>
        /// Names each control after its field. Only TopMarginBand is added to Bands, so the labels,
        /// picture box and page-info controls belong to no band. Every parameter is hidden with
        /// Visible = false. The three names in the loop get no field and are reached only through
        /// Parameters. Parameter_isHoThave is the only one given a type: bool, starting false.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMarginBand = new DevExpress.XtraReports.UI.TopMarginBand { Name = "TopMarginBand" };
            this.GroupDetailRow = new DevExpress.XtraReports.UI.XRLabel { Name = "GroupDetailRow" };
            this.GroupOprandDetailRow = new DevExpress.XtraReports.UI.XRLabel { Name = "GroupOprandDetailRow" };
            this.GroupOprandHeaderName = new DevExpress.XtraReports.UI.XRLabel { Name = "GroupOprandHeaderName" };
            this.lbOraganisationName = new DevExpress.XtraReports.UI.XRLabel { Name = "lbOraganisationName" };
            this.lblBranch = new DevExpress.XtraReports.UI.XRLabel { Name = "lblBranch" };
            this.lblGroupHeaderName = new DevExpress.XtraReports.UI.XRLabel { Name = "lblGroupHeaderName" };
            this.picCompany = new DevExpress.XtraReports.UI.XRPictureBox { Name = "picCompany" };
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel1" };
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel2" };
            this.xrLabelBranchCode = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabelBranchCode" };
            this.xrOrganisationName = new DevExpress.XtraReports.UI.XRLabel { Name = "xrOrganisationName" };
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrPageInfo1" };
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrPageInfo2" };
            this.prmChkOr = new DevExpress.XtraReports.Parameters.Parameter { Name = "prmChkOr", Visible = false };
            this.prmExportFileName = new DevExpress.XtraReports.Parameters.Parameter { Name = "prmExportFileName", Visible = false };
            this.prmExportPath = new DevExpress.XtraReports.Parameters.Parameter { Name = "prmExportPath", Visible = false };
            this.prmType = new DevExpress.XtraReports.Parameters.Parameter { Name = "prmType", Visible = false };
            this.prmdCondition = new DevExpress.XtraReports.Parameters.Parameter { Name = "prmdCondition", Visible = false };
            this.prmdOprAcOptions = new DevExpress.XtraReports.Parameters.Parameter { Name = "prmdOprAcOptions", Visible = false };
            this.prmgroupCode = new DevExpress.XtraReports.Parameters.Parameter { Name = "prmgroupCode", Visible = false };
            this.prmgroupName = new DevExpress.XtraReports.Parameters.Parameter { Name = "prmgroupName", Visible = false };
            this.prmshwitem = new DevExpress.XtraReports.Parameters.Parameter { Name = "prmshwitem", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMarginBand });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.prmChkOr, this.prmExportFileName, this.prmExportPath, this.prmType, this.prmdCondition, this.prmdOprAcOptions, this.prmgroupCode, this.prmgroupName, this.prmshwitem });
            foreach (string name in new[] { "ParamData", "repPath", "cHEIGHT" })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "Parameter_isHoThave", Type = typeof(bool), Value = false, Visible = false });
        }
    }
}
