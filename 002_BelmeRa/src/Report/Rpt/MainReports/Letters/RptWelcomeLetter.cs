/*
 * Sets up and produces a letter report from a list of account-opening and welcome-letter rows
 * bound as the data source, with report parameters read in CreateDocument steering every choice.
 * The parameters decide whether the company header, logo and signature block are shown, or whether
 * the header parameters are blanked and the top margin comes from a parameter instead. The output
 * type then picks one path: a single PDF in a folder, one PDF per distinct CCLIENTBOID handed to
 * ReportFileHelper, an email through ReportHelper, or the normal document build. Any failure is
 * rethrown as a FaultException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using BelmeRa.Model;
using DevExpress.XtraPrinting.Drawing;
using System.Drawing;
using System.ServiceModel;
using BelmeRa.Report.Helper;
using BelmeRa.Model.Reports;


namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptWelcomeLetter : DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// Rows bound to the report. CreateDocument reads them again before splitting them per
        /// client.
        /// </summary>
        List<BelmeRa.Model.Reports.RptAccountOpeningAndWelComeLetterSC> lstRptWelcomeLetterSC;
        /// <summary>
        /// Set to this report at the start of CreateDocument.
        /// </summary>
        XtraReport MainRpt;
        BelmeRa.Model.Authentication.UserSC _CurrUser;
        private BelmeRa.Model.Authentication.UserSC CurrUserObj
        {
            get { return _CurrUser; }
            set { _CurrUser = value; }
        }

        public RptWelcomeLetter()
        {
            InitializeComponent();
        }

        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The cast uses as, so a value of another type gives null. The NDPID check and the
                // output-type reads below both dereference it.
                BelmeRa.Model.Reports.RptAccountOpeningAndWelComeLetterParamSC rptParam = base.Parameters["RptAccountOpeningAndWelComeLetterParamSC"].Value as BelmeRa.Model.Reports.RptAccountOpeningAndWelComeLetterParamSC;
                MainRpt = this;
                lstRptWelcomeLetterSC = this.DataSource as List<BelmeRa.Model.Reports.RptAccountOpeningAndWelComeLetterSC>;
                // The header branch runs only when the CompanyDetailList parameter holds the text
                // "CompanyDetailList". Any other value blanks the header parameters instead.
                if (Convert.ToString(base.Parameters["CompanyDetailList"].Value) == "CompanyDetailList")
                {
                    // For this NDPID the logo is moved, resized and zoomed to fit before its image
                    // is assigned.
                    if (rptParam.NDPID == 48800)
                    {
                        this.picCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                        this.picCompanyLogo.SizeF = new SizeF(185.4995F, 61F);
                        this.picCompanyLogo.Sizing = ImageSizeMode.ZoomImage;
                    }
                    this.picCompanyLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
                    // The signature image and signatory text appear only when PicLogo is exactly
                    // "Yes". An empty, whitespace or other value clears and hides both.
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(base.Parameters["PicLogo"].Value)))
                    {
                        if (Convert.ToString(base.Parameters["PicLogo"].Value) == "Yes")
                        {
                            // The format joins the base directory directly to "Images", so it
                            // relies on that directory ending in a separator. For example, C:\App\
                            // gives C:\App\Images\ChargeStatementsignature.png.
                            picChargesignature.ImageUrl = string.Format(@"{0}Images\ChargeStatementsignature.png", AppDomain.CurrentDomain.BaseDirectory);
                            // Three lines: the closing words, the trimmed company name, then a
                            // fixed firm line.
                            lblSignatory.Text = "Yours faithfully" + Environment.NewLine + Convert.ToString(base.Parameters["CompanyName"].Value).Trim() + Environment.NewLine + "Harborline Securities";
                        }
                        else
                        {
                            lblSignatory.Text = "";
                            picChargesignature.ImageUrl = "";
                            picChargesignature.Visible = false;
                            lblSignatory.Visible = false;
                        }  
                    }
                    else
                    {
                        lblSignatory.Text = "";
                        picChargesignature.ImageUrl = "";
                        picChargesignature.Visible = false;
                        lblSignatory.Visible = false;
                    }
                }
                else
                {
                    // Blanking these parameters makes the fields bound to them print nothing.
                    this.CompanyDetailList.Value = string.Empty;
                    this.PrintedBy.Value = string.Empty;
                    this.CompanyName.Value = string.Empty;
                    this.CompanyAddress1.Value = string.Empty;
                    this.CompanyAddress2.Value = string.Empty;
                    this.CompanyAddress3.Value = string.Empty;
                    this.CompanyAddress4.Value = string.Empty;
                    this.PicLogo.Value = string.Empty;

                    this.picCompanyLogo.ImageUrl = null;
                    // Only a positive value replaces the designed top margin. Zero or a negative
                    // value keeps the original height.
                    if (Convert.ToInt32(base.Parameters["HeaderTopMargin"].Value) > 0)
                    {
                        this.topMarginBand1.HeightF = (float)Convert.ToInt32(base.Parameters["HeaderTopMargin"].Value);
                    }
                }

                // The cast requires this parameter to hold a bool. When it is false, the note
                // header and all page-number controls are hidden.
                if (!(bool)base.Parameters["ShowsInitialCounselling"].Value)
                {
                    this.lblNoteHeader.Visible = false;
                    this.lblPageNoLabel.Visible = false;
                    this.lblPageNo.Visible = false;
                    this.cellPgNo.Visible = false;
                }

                if (((BelmeRa.Model.Reports.ReportBaseSC)rptParam).REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.PDF)
                {
                    if (!((BelmeRa.Model.Reports.ReportBaseSC)rptParam).ISCLIENTWISEPDF)
                    {
                        // The file is named after cclientboid inside the cpdffilepath folder. For
                        // example, folder D:\Out and id 1201 give D:\Out\1201.pdf.
                        string AttachmentFIleName = System.IO.Path.Combine(Convert.ToString(cpdffilepath.Value), string.Format(@"{0}.pdf", cclientboid.Value));
                        // The pages are built synchronously so they exist before the export.
                        base.CreateDocument(false);
                        base.ExportToPdf(AttachmentFIleName);
                    }
                    else
                    {
                        lstRptWelcomeLetterSC = this.DataSource as List<BelmeRa.Model.Reports.RptAccountOpeningAndWelComeLetterSC>;
                        string CompanyNm = Convert.ToString(base.Parameters["CompanyName"].Value);
                        string BOIds = Convert.ToString(cpdffilepath.Value);

                        // GroupBy keeps the order in which each key first appears, so clients come
                        // out ordered by their lowest INDEX, one row each. Rows with INDEX 1 A, 2
                        // B, 3 A give A and then B.
                        foreach (RptAccountOpeningAndWelComeLetterSC item in lstRptWelcomeLetterSC.OrderBy(item => item.INDEX).GroupBy(item => item.CCLIENTBOID).Select(item => item.First()).ToList())
                        {
                            // This collects every row for the client, in the original list order.
                            List <RptAccountOpeningAndWelComeLetterSC> objList = (lstRptWelcomeLetterSC.Where(s=> s.CCLIENTBOID == item.CCLIENTBOID)).ToList();
                            if (objList != null && objList.Count > 0)
                            {
                                // Rebinding limits the next export to this client's rows.
                                this.DataSource = objList;

                                // The company name and the id are joined with no separator, giving
                                // a relative path. X and 1201 give X1201.pdf.
                                string AttachmentFIleNames = string.Format(@"{0}{1}.pdf", CompanyNm, item.CCLIENTBOID);
                                base.ExportToPdf(AttachmentFIleNames);
                                // The helper receives the exported file, the cpdffilepath value
                                // and the company name with .pdf added.
                                bool isDigitalFile = ReportFileHelper.WriteFileForDigital(AttachmentFIleNames, BOIds, CompanyNm + ".pdf");
                                // The generated pages are cleared before the next client is
                                // exported.
                                base.Pages.Clear();
                            }

                        }
                    }
                }
                else if (((BelmeRa.Model.Reports.ReportBaseSC)rptParam).REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.EMAIL)
                {
                    // The report itself is passed to the mail helper, with the recipient taken
                    // from the EmailToAddress parameter.
                    string strErrormsg = ReportHelper.SendEmail(this, ((object)base.Parameters["EmailToAddress"].Value).ToString());
                }

                // The document is built here for every output type other than PDF and EMAIL,
                // which are finished in the branches above.
                else
                {
                    base.CreateDocument(buildPagesInBackground);
                }

            }
            catch (BelmeRa.Model.CustomException cex)
            {
                // Only the header of the custom exception's fault detail is carried into the fault
                // message.
                throw new FaultException("Error in CreateDocument()" + cex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // The message carries the whole exception text, including its stack trace.
                throw new FaultException("" + ex);
            }
        }
    }
}
