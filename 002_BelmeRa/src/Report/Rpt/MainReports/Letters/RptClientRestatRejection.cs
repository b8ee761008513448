/*
 * Prepares and outputs a DevExpress client letter report whose layout depends on report parameters
 * set before CreateDocument runs. The override first shows or hides the logo, the signature image
 * and label, the header lines and the date and page fields. It then picks an output path from the
 * report parameter object: one PDF for the whole data source, one PDF per client with an XML
 * written through ReportFileHelper, an email through ReportHelper, or an on-screen build. Any
 * failure is rethrown as a FaultException.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.ServiceModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Reports.Letters;
using BelmeRa.Report.Helper;
#endregion

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientRestatRejection : DevExpress.XtraReports.UI.XtraReport
    {
        public RptClientRestatRejection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows bound as the report's DataSource; the per-client PDF path reads them and filters
        /// them by client id.
        /// </summary>
        private List<RptClientRestatLettersSC> listTemp;
        private XtraReport objReport;
        private Model.Authentication.UserSC _CurrUserObj;
        private Model.Authentication.UserSC CurrUserObj
        {
            get { return _CurrUserObj; }
            set { _CurrUserObj = value; }
        }

        /// <summary>
        /// Creates the document.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The cast with as yields null for any other type, and the later member access
                // then throws into the general catch below.
                RptClientRestatLettersParamSC rptParams = Parameters["RptNeeaCircularParamSC"].Value as RptClientRestatLettersParamSC;

                objReport = this;
                listTemp = DataSource as List<RptClientRestatLettersSC>;

                if (Convert.ToString(Parameters["pLogoLoad"].Value) == Global.CONSTLOGOON)
                {
                    // For this one NDPID value the logo box is moved, resized and set to zoom
                    // before the logo is loaded.
                    if (rptParams.NDPID == 48800)
                    {
                        xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(595.1456f, 0);
                        xrPictureBox2.SizeF = new System.Drawing.SizeF(185.4995f, 61);
                        xrPictureBox2.Sizing = ImageSizeMode.ZoomImage;
                    }

                    xrPictureBox2.ImageUrl = MainMDI.GetCompanyLogoFullName;

                    // The signature image and lawyer label stay visible only when pReceivedBy is
                    // non-blank and equals Global.CONSTPARAMTOO; every other case clears and hides
                    // both.
                    if(!string.IsNullOrWhiteSpace(Convert.ToString(Parameters["pReceivedBy"].Value)))
                    {
                        if (Convert.ToString(Parameters["pReceivedBy"].Value) == Global.CONSTPARAMTOO)
                        {
                            // The image path is rooted at the application's base directory, so it
                            // does not depend on the current working directory.
                            xrPictureBox3.ImageUrl = string.Format("{0}Images\\ReportLogo\\Signature22.png", AppDomain.CurrentDomain.BaseDirectory);

                            xrLabel1.Text = Global.CONSTLAWERNAME + Convert.ToString(Parameters["pApprovedBy"].Value).Trim() + Global.CONSTAUTHORIZEDSIG;
                        }
                        else
                        {
                            xrLabel1.Text = string.Empty;
                            xrPictureBox3.ImageUrl = string.Empty;
                            xrPictureBox3.Visible = false;
                            xrLabel1.Visible = false;
                        }
                    }
                    else
                    {
                        xrLabel1.Text = string.Empty;
                        xrPictureBox3.ImageUrl = string.Empty;                        
                        xrPictureBox3.Visible = false;
                        xrLabel1.Visible = false;
                    }
                }
                else
                {
                    // With the logo off, all eight header lines are blanked and the logo image
                    // removed.
                    pHeaderLine1.Value = string.Empty;
                    pHeaderLine2.Value = string.Empty;
                    pHeaderLine3.Value = string.Empty;
                    pHeaderLine4.Value = string.Empty;
                    pHeaderLine5.Value = string.Empty;
                    pHeaderLine6.Value = string.Empty;
                    pHeaderLine7.Value = string.Empty;
                    pHeaderLine8.Value = string.Empty;

                    xrPictureBox2.ImageUrl = null;

                    // A positive pHeaderSize replaces the top margin height, e.g. 120 gives a
                    // 120-unit margin; zero, negative or null (Convert gives 0) leaves the
                    // designer margin.
                    if (Convert.ToInt32(Parameters["pHeaderSize"].Value) > 0)
                    {
                        TopMargin.HeightF = (float)Convert.ToInt32(Parameters["pHeaderSize"].Value);
                    }                    
                }

                // This is a direct cast, so a null or non-boolean value throws here.
                if (!(bool)Parameters["pIsSignatire"].Value)
                {
                    xrLabel20.Visible = false;
                    xrPageInfo1.Visible = false;
                    xrLabel54.Visible = false;
                    xrPageInfo3.Visible = false;
                }

                if (((Model.Reports.ReportBaseSC)rptParams).REPORTOUTPUTTYPE == Model.Reports.ReportOutputType.PDF)
                {
                    if (!rptParams.ISCLIENTWISEPDF)
                    {
                        // The name is the logText1 folder plus logText and "_.pdf", e.g. "C:\out"
                        // and "A1" give "C:\out\A1_.pdf"; the document is built synchronously
                        // first so the export has pages.
                        string filename = string.Format("{0}\\{1}_.pdf", Parameters["logText1"].Value, Parameters["logText"].Value);
                        base.CreateDocument(false);
                        ExportToPdf(filename);
                    }
                    else
                    {
                        listTemp = this.DataSource as List<RptClientRestatLettersSC>;
                        string fileNamePrefix = Convert.ToString(Parameters["logText1"].Value);
                        string destinationFolder = Convert.ToString(Parameters["logText"].Value);

                        // Grouping after sorting by INDEX keeps each client's lowest-INDEX row, so
                        // clients are exported in order of first appearance by INDEX: INDEX 1
                        // client B, 2 client A, 3 client B gives B then A.
                        foreach (RptClientRestatLettersSC item in listTemp.OrderBy(c => c.INDEX).GroupBy(c => c.CCLIENTBOID).Select(g => g.First()).ToList())
                        {
                            RptClientRestatLettersSC model = item;

                            // All rows of the client are taken in the data source's own order, not
                            // INDEX order.
                            List<RptClientRestatLettersSC> filteredListAddRest = listTemp.Where(r => r.CCLIENTBOID == model.CCLIENTBOID).ToList();

                            if (filteredListAddRest != null && filteredListAddRest.Count > 0)
                            {
                                DataSource = filteredListAddRest;

                                // The file is named by client id inside the logText1 folder, with
                                // no extension added here.
                                string filePath = string.Format("{0}\\{1}", fileNamePrefix, model.CCLIENTBOID);
                                this.ExportToPdf(filePath);

                                // The helper receives the exported file path, the logText folder
                                // and an XML name made from the logText1 value plus ".xml".
                                ReportFileHelper.WriteFileForDigital(filePath, destinationFolder, fileNamePrefix + ".xml");

                                // Clearing the pages after each export lets the next client's
                                // document be generated from its own rows.
                                this.Pages.Clear();
                            }
                        }
                    }
                }
                else if (((Model.Reports.ReportBaseSC)rptParams).REPORTOUTPUTTYPE == Model.Reports.ReportOutputType.EMAIL)
                {
                    // The email address parameter is read with ToString, so a null logText2
                    // throws.
                    ReportHelper.SendEmail(this, Parameters["logText2"].Value.ToString());
                }
                // Every other output type (WINDOW, and the TabbedWindow its screen shows) builds
                // the document for on-screen display; PDF and EMAIL output stop after exporting or
                // sending.
                else
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (Model.CustomException ce)
            {
                // Only the fault header of the custom exception is passed on.
                throw new FaultException("Error in : " + ce.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Any other exception is passed on as its full text, including the stack trace.
                throw new FaultException(string.Empty + ex);
            }
        }

        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
