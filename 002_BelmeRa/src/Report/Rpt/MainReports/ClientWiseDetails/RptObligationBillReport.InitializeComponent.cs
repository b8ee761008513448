// The designer part of RptObligationBillReport (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptObligationBillReport
    {
        /// <summary>
        /// Each of these controls is given a Name below that differs from its field name. Code that
        /// looks a control up by Name must use that assigned string, not the field name.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblGrandTotal;
        private DevExpress.XtraReports.UI.XRLabel lblPayBalance;
        private DevExpress.XtraReports.UI.XRLabel lblPrevBalance;
        private DevExpress.XtraReports.UI.XRLabel lblOtherBalance;
        private DevExpress.XtraReports.UI.XRLabel lblNetAmount;
        private DevExpress.XtraReports.UI.XRTableCell cellRoundOff;
        private DevExpress.XtraReports.UI.XRTableCell cellRoundOffCaption;
        private DevExpress.XtraReports.UI.XRTableCell cellBillAmount;

        /// <summary>
        /// Only TopMarginBand1 is added to Bands, and the other controls are only held in fields.
        /// The field parameters go in first, then the loop adds its names.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand { Name = "TopMarginBand1" };
            this.lblGrandTotal = new DevExpress.XtraReports.UI.XRLabel { Name = "c78ca47b91eae405e76987d466fec61b7" };
            this.lblPayBalance = new DevExpress.XtraReports.UI.XRLabel { Name = "c85ad24ffed6f2c0f28a64b29d32fa6a0" };
            this.lblPrevBalance = new DevExpress.XtraReports.UI.XRLabel { Name = "c9c1975338f9e6b6e521f2d9e6adf5a1e" };
            this.lblOtherBalance = new DevExpress.XtraReports.UI.XRLabel { Name = "ce8dd11f6a9564a09360f52070e46ed03" };
            this.lblNetAmount = new DevExpress.XtraReports.UI.XRLabel { Name = "cf41bf3f7dde770bc016e38b76d55bcf4" };
            this.cellRoundOff = new DevExpress.XtraReports.UI.XRTableCell { Name = "c46b549bb7a8050b6051ba2ad39b28931" };
            this.cellRoundOffCaption = new DevExpress.XtraReports.UI.XRTableCell { Name = "c9d215511856253ed1a4bb7072cd27ae0" };
            this.cellBillAmount = new DevExpress.XtraReports.UI.XRTableCell { Name = "c8490d0d0eb59dad3880ef10d40aa1d39" };
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox { Name = "xrPictureBox1" };
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine { Name = "xrLine2" };
            this.xrLblFooterText = new DevExpress.XtraReports.UI.XRTableCell { Name = "xrLblFooterText" };
            this.if_lblISINFooterDisclaimer = new DevExpress.XtraReports.UI.XRTableCell { Name = "if_lblISINFooterDisclaimer" };
            this.xrLblFooterlblLine1 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrLblFooterlblLine1" };
            this.xrLblFooterlblLine2 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrLblFooterlblLine2" };
            this.ToDateParam = new DevExpress.XtraReports.Parameters.Parameter { Name = "ToDateParam", Visible = false };
            this.DPNameParam = new DevExpress.XtraReports.Parameters.Parameter { Name = "DPNameParam", Visible = false };
            this.PANParam = new DevExpress.XtraReports.Parameters.Parameter { Name = "PANParam", Visible = false };
            this.FromDateParam = new DevExpress.XtraReports.Parameters.Parameter { Name = "FromDateParam", Visible = false };
            this.CMBPIDParam = new DevExpress.XtraReports.Parameters.Parameter { Name = "CMBPIDParam", Visible = false };
            this.ClientClosureDateParam = new DevExpress.XtraReports.Parameters.Parameter { Name = "ClientClosureDateParam", Visible = false };
            this.ClientNameParam = new DevExpress.XtraReports.Parameters.Parameter { Name = "ClientNameParam", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMarginBand1 });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.ToDateParam, this.DPNameParam, this.PANParam, this.FromDateParam, this.CMBPIDParam, this.ClientClosureDateParam, this.ClientNameParam });
            foreach (string name in new[] { ScripConstant.ParamName.ReportParameterClass, ScripConstant.ParamName.LayoutID, ScripConstant.ParamName.BlankSpace, ScripConstant.ParamName.ShowFooterOn, "CompanyAddress1", "CompanyAddress2", "CompanyAddress3", "CompanyCity", "CompanyFooter", "CompanyName", "CompanyRegNumbers", "FromDate", "PrepaymentParam", "ReportFooter", "ReportTopParam", "ToDate", "bRunDateRunTime", BelmeRa.Report.Type.ParameterNames.ReportParamSC })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
        }
    }
}
