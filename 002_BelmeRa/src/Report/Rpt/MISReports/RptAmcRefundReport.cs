/*
 * Builds this refund report from caller-set parameters. The constructor adds hidden extra
 * parameters. CreateDocument reads a ReportAmcRefundParamSC from "headerParam", then sets either
 * the company logo or blank header fields, and hides footer labels when ShowPageNo is false. It
 * then builds pages and exports a PDF file, or builds pages normally. Any exception leaves as a
 * FaultException.
 */
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using System;
using System.ServiceModel;

namespace BelmeRa.Report.Rpt.MISReports
{
    public partial class RptAmcRefundReport : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.XtraReport report = null;
        Model.Authentication.UserSC _CurrUserObj;
        Model.Authentication.UserSC CurrUserObj { get => _CurrUserObj; set => _CurrUserObj = value; }

        public RptAmcRefundReport()
        {
            InitializeComponent();
            // Each name becomes a hidden Parameter, so lookups by these names resolve instead of
            // failing.
            foreach (string name in new[] { "FilePath", "pCompAdd1", "pCompAdd2", "pCompAdd3", "pCompCitysatepin", "pCompTelFaxMailWeb",
                "pCompanyname", "pCompRange", "pDateRange", "pPrePrinted", "pOutputType", "pPANNumber", "pRegNo", "pDateRange2",
                "pSortOrder" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }

        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // "headerParam" must hold a ReportAmcRefundParamSC; otherwise reportParam is null
                // and the later property access ends in the general catch.
                ReportAmcRefundParamSC reportParam = Parameters["headerParam"].Value as ReportAmcRefundParamSC;
               
                report = this;
                // Only "C" loads the logo. Any other value blanks the parameters bound to the info
                // rows and header label, and the SuppressAndShrink cells among them collapse.
                if (Convert.ToString(Parameters["logoType"].Value) == "C")
                {
                    xrPictureBox1.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    DPName_2.Value = string.Empty;
                    AppCyclic.Value = string.Empty;
                    DPNameParam.Value = string.Empty;
                    ExeDateParam.Value = string.Empty;
                    DPCDSLID.Value = string.Empty;
                    CollectionDate.Value = string.Empty;
                    TradeDate.Value = string.Empty;
                    HoldingNoParam.Value = string.Empty;
                    xrPictureBox1.ImageUrl = null;

                    if (Convert.ToInt32(Parameters["ExeDateRecCount"].Value) > 0)
                    {
                        // A positive count becomes the top margin height, e.g. 120 replaces the
                        // designer's 85.
                        TopMargin.HeightF = Convert.ToInt32(Parameters["ExeDateRecCount"].Value);

                    }
                }

                // Only the user-id and date-time labels are hidden; the page number stays.
                if (Convert.ToBoolean(Parameters["ShowPageNo"].Value) == false)
                {
                    xrLabel2.Visible = false;
                    xrPageInfo3.Visible = false;
                    xrLabel5.Visible = false;
                    xrPageInfo1.Visible = false;
                }


                if (reportParam.REPORTOUTPUTTYPE == ReportOutputType.PDFW && !reportParam.ISCLIENTWISEPDF)
                {
                    // Pages are built synchronously first because ExportToPdf needs them; the file
                    // lands in a per-UserId folder, named by FileName.
                    string filename = string.Format(@"c:\SymetixReports\{0}\{1}", Convert.ToString(Parameters["UserId"].Value), Convert.ToString(Parameters["FileName"].Value));
                    base.CreateDocument(false);
                    ExportToPdf(filename);
                }


                if (reportParam.REPORTOUTPUTTYPE != ReportOutputType.PDFW)
                {
                    // Pages are built here for every output type other than PDFW, and above for
                    // the PDFW export.
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (Model.CustomException cEx)
            {
                // Custom errors pass only their header text to the service caller.
                throw new FaultException("There was an error while creating the document :" + cEx.FaultDetail.Header);
            }


            catch (Exception ex)
            {
                throw new FaultException(string.Empty + ex.ToString());
            }

        }
    }
}
