/*
 * Builds the report's pages once its parameters are filled in, reading a holding-pattern settings
 * object from the report parameters. The report type decides whether the company logo is shown or
 * the header values are cleared and the top margin resized. A flag hides the footer's print-date
 * and page labels. PDF output is built at once and saved to a file; other output types are built
 * normally. Any error is rethrown as a FaultException.
 */
using System;
using System.ServiceModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

using BelmeRa.Model.Authentication;
using BelmeRa.Model.MISReports;
using BelmeRa.Model;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Rpt.MISReports
{
    public partial class RptISINHoldingPattern : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.XtraReport InstanceReport;
        private UserSC _currUserObj;
        private UserSC CurrUserObj
        {
            get { return _currUserObj; }
            set { _currUserObj = value; }
        }

        public RptISINHoldingPattern()
        {
            InitializeComponent();
            // These hidden parameters are added after InitializeComponent, so lookups by these
            // names find a parameter. "ToDate" here is separate from the designer's ToDate field,
            // which is named "ParaToDate".
            foreach (string name in new[] { "TestReportName", "FolderName", "CompanyAddress1", "CompanyAddress2", "CompanyAddress3",
                "CompanyCity", "CompanyName", "CompanyPhoneNo", "DateParam", "pPrePrinted", "ReportOutPut", "SubCompanyName", "ToDate",
                "SortOrder" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }

        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The "as" cast gives null if the value is of another type; the property read at
                // the PDF check would then throw, and the general catch turns that into a
                // FaultException.
                ReportHoldingPatternParamSC objISINHoldingPatternParamSC = (base.Parameters[Constants.RPTHOLDINGPTNPARAMSCOBJ].Value as ReportHoldingPatternParamSC);
                InstanceReport = this;
                if (Convert.ToString(base.Parameters[Constants.RPTTYPE].Value) == Constants.RPTTYPE_SETUP)
                {
                    xrPictureBox1.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    // These are the values bound into the header table and group label, so other
                    // report types print them blank.
                    this.FromDate.Value = string.Empty;
                    this.ToDate.Value = string.Empty;
                    this.DefBrokNo.Value = string.Empty;
                    this.AuthBy.Value = string.Empty;
                    this.GroupName.Value = string.Empty;
                    this.ChkDeleted.Value = string.Empty;
                    this.OrgnsName1.Value = string.Empty;
                    this.OrgnsName.Value = string.Empty;
                    xrPictureBox1.ImageUrl = null;
                    // Only a positive value overrides the designer's top margin of 85; for
                    // example, 120 gives a 120-unit margin, while 0 keeps 85.
                    if (Convert.ToInt32(base.Parameters[Constants.RPTHEADERUPDNHEIGHT].Value) > 0)
                    {
                        TopMargin.HeightF = Convert.ToInt32(base.Parameters[Constants.RPTHEADERUPDNHEIGHT].Value);
                    }
                    
                }

                if(!(bool)base.Parameters[Constants.RPTNOTPRINTOFFICIALINFO].Value)
                {
                    // Only these four footer labels are hidden; "E. & O.E." and the page number
                    // stay visible.
                    XrPageInfo2.Visible = XrPageInfo1.Visible = XrPageInfo6.Visible = XrPageInfo9.Visible = false;
                }

                if (objISINHoldingPatternParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // If ISCLIENTWISEPDF is true, no pages are built at all in this method.
                    if (!objISINHoldingPatternParamSC.ISCLIENTWISEPDF)
                    {
                        // The file name is "<DpId>_<AsOnDate>.pdf", built from the two parameter
                        // values as they stand.
                        string filePath = string.Format("{0}_{1}.pdf", DpId.Value, AsOnDate.Value);
                        // Pages are built in the foreground so the document is complete before it
                        // is exported.
                        base.CreateDocument(false);
                        ExportToPdf(filePath);
                    }

                }

                // Pages are built here for every output type other than PDF, and above for the
                // PDF export.
                if (objISINHoldingPatternParamSC.REPORTOUTPUTTYPE != ReportOutputType.PDF)
                {
                    base.CreateDocument(buildPagesInBackground);
                }

            }
            catch (CustomException cEx)
            {
                throw new FaultException("CreateReport:" + cEx.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                string strMsg = string.Empty;
                throw new FaultException(strMsg + ex.ToString());

            }

        }
    }
}
