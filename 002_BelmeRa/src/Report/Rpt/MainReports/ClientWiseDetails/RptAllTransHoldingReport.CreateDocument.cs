/*
 * Builds a combined holding and transaction report from a list of TranMainSC rows and sends it to
 * the output chosen in a TransactionHoldExcHoldParamSC parameter object. CreateDocument first sets
 * the header labels, the logo, subreport visibility and the date bindings from the report
 * parameters. It then either builds pages for viewing, exports one PDF, or splits the rows by
 * NFIRMNUMBER and exports one PDF per firm. WritePDFFilesForDigitalMail does the per-firm mail
 * export with optional PDF passwords and a digital signature. The two BeforePrint handlers read
 * the date text that CreateDocument bound earlier. Any failure leaves CreateDocument as a
 * FaultException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptAllTransHoldingReport : DevExpress.XtraReports.UI.XtraReport
    {
		// The MailAttachment names this report reads; their values are not in the source, so each member holds its own name.
		internal static class MailAttachment
		{
			internal const string HoldReport = nameof(HoldReport);
			internal const string strHoldReport = nameof(strHoldReport);
			internal const string MAILMESSAGE = nameof(MAILMESSAGE);
			internal const string ToLog = nameof(ToLog);
			internal const string MAILMESSAGEFUTHER = nameof(MAILMESSAGEFUTHER);
			internal const string MAILMESSAGEFOOTER = nameof(MAILMESSAGEFOOTER);
		}
		// The PARAMS names this report reads; their values are not in the source, so each member holds its own name.
		internal static class PARAMS
		{
			internal const string DYNAMICOBJECT = nameof(DYNAMICOBJECT);
			internal const string DPID = nameof(DPID);
			internal const string BOID = nameof(BOID);
			internal const string FROMMOBILEAPP = nameof(FROMMOBILEAPP);
			internal const string PDF_LOGO_HEIGHT = nameof(PDF_LOGO_HEIGHT);
			internal const string ISANXUREDATAPROVIDED = nameof(ISANXUREDATAPROVIDED);
			internal const string ISCLIENTWISEPDF = nameof(ISCLIENTWISEPDF);
			internal const string REPORTTYPE = nameof(REPORTTYPE);
			internal const string TRANSREPORTTYPE = nameof(TRANSREPORTTYPE);
			internal const string HOLDINGFROMMOBILEAPP = nameof(HOLDINGFROMMOBILEAPP);
			internal const string TRANSFROMMOBILEAPP = nameof(TRANSFROMMOBILEAPP);
			internal const string FILENAME = nameof(FILENAME);
			internal const string EMAILID = nameof(EMAILID);
			internal const string FILEPASSWORDTYPE = nameof(FILEPASSWORDTYPE);
		}
		/// <summary>
		/// Override of CreateDocument
		/// </summary>
		/// <param name="buildPagesInBackground"></param>
		public override void CreateDocument(Boolean buildPagesInBackground)
        {
			// Every exception below, including those from null parameters or an empty list, is
			// caught at the end and rethrown as a FaultException.
			try
			{
                // The as cast gives null for any other type, and objsrc.REPORTOUTPUTTYPE is read
                // on every path, so the DYNAMICOBJECT parameter must hold a
                // TransactionHoldExcHoldParamSC.
                TransactionHoldExcHoldParamSC objsrc = Parameters[PARAMS.DYNAMICOBJECT].Value as TransactionHoldExcHoldParamSC;
                this.lbldpid.Text = Convert.ToString(Parameters[PARAMS.DPID].Value);
                this.lblclientid.Text = Convert.ToString(Parameters[PARAMS.BOID].Value);
                // These DataMember names are the list properties on each TranMainSC row that feed
                // the holding and transaction subreports.
                this.XrHoldingReport.DataMember = "TblHoldingList";
                this.XrTransactionReport.DataMember = "TblTransList";
                // Kept in tranMainList so the EMAIL and MAIL branches can regroup the full list
                // after DataSource is replaced. Indexing [0] requires at least one row.
                tranMainList = this.DataSource as List<TranMainSC>;
                // The two checks run in order, so if both lists are null, the second block wins:
                // holding is shown and transaction is hidden.
                if (tranMainList[0].TblHoldingList == null)
                {
                    this.XrHoldingReport.Visible = false;
                    this.XrTransactionReport.Visible = true;
                }
                if (tranMainList[0].TblTransList == null)
                {
                    this.XrTransactionReport.Visible = false;
                    this.XrHoldingReport.Visible = true;
                }

                // For the desktop case ("NO"), the logo comes from MainMDI. Any other value blanks
                // the branch header fields and the logo.
                if (Convert.ToString(Parameters[PARAMS.FROMMOBILEAPP].Value) == "NO")            //RPT GENERATE FROM DESKTOP APP
                {
                    // Only for this one DP id is the logo moved and resized before its image is
                    // set.
                    if (objsrc.NDPID == 48800)
                    {
                        picCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(595.1456f, 0F);
                        picCompanyLogo.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        picCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }
                    picCompanyLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    this.lblbranchname.Value = string.Empty;
                    this.lblbranchaddress.Value = string.Empty;
                    this.lblbranchcity.Value = string.Empty;
                    this.lblbranchpin.Value = string.Empty;
                    this.lblbranchemail.Value = string.Empty;
                    this.lblbranchphoneno.Value = string.Empty;
                    this.lblbranchpanorgstno.Value = string.Empty;
                    this.lblbranchcincorgstno.Value = string.Empty;
                    this.picCompanyLogo.ImageUrl = null;
                    // A height of zero or less leaves the designed title row height unchanged.
                    if (Convert.ToInt32(Parameters[PARAMS.PDF_LOGO_HEIGHT].Value) > 0)
                    {
                        this.xrTableHoldingTitleRow.HeightF = Convert.ToInt32(Parameters[PARAMS.PDF_LOGO_HEIGHT].Value);

                    }
                }

                if (!(Convert.ToBoolean(Parameters[PARAMS.ISANXUREDATAPROVIDED].Value)))
                {
                    lblannexuethreeseqno.Text = String.Empty;
                    XRLabel1.Visible = false;
                    lblAnnexueThreeDate.Text = String.Empty;
                    XRLabel2.Visible = false;
                }

                // Value.ToString() throws on a null parameter, which ends in the generic catch.
                // The sequence number is cleared only for MAIL output with ISCLIENTWISEPDF set to
                // "NO".
                if (Parameters[PARAMS.ISCLIENTWISEPDF].Value.ToString() == "NO" && objsrc.REPORTOUTPUTTYPE == ReportOutputType.MAIL)
                {
                    lblUnSuppTransSeqNo.Text = string.Empty;
                }

                if (Convert.ToInt32(Parameters[PARAMS.REPORTTYPE].Value) == 1)
                {
                    // The binding is added here, before any pages are built, so
                    // XrHoldingReport_BeforePrint can read the formatted requesteddate from
                    // lblrequesteddate.Text.
                    this.lblrequesteddate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "requesteddate", "{0:dd/MM/yyyy}") });
                }
                if (Convert.ToInt32(Parameters[PARAMS.TRANSREPORTTYPE].Value) == 1)
                {

                    // Same as the holding binding, for the transaction subreport, and read by
                    // XrTransactionReport_BeforePrint.
                    this.lblrequesteddatereport.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "requesteddate", "{0:dd/MM/yyyy}") });

                }

                if (Parameters[PARAMS.HOLDINGFROMMOBILEAPP].Value.ToString() == "NO")
                {
                    xrlabelClientId.Visible = false;
                    xrDpId.Visible = false;
                }

                if (Parameters[PARAMS.TRANSFROMMOBILEAPP].Value.ToString() == "NO")
                {
                    lblClientIdreport.Visible=false;
                    lbldpidreport.Visible=false;
                }


                if (objsrc.REPORTOUTPUTTYPE == ReportOutputType.EMAIL)
                {
                    if (!objsrc.ISCLIENTWISEPDF)
                    {
                        // The path is the folder from ldptNSDLHoldingTransVoilation plus the
                        // recipient value from lblEmailTo, with a .pdf extension.
                        string destinationpath = string.Format("{0}\\{1}.pdf", this.ldptNSDLHoldingTransVoilation.Value, this.lblEmailTo.Value);
                        // Pages are built synchronously (false) so that the export on the next
                        // line works on a finished document.
                        base.CreateDocument(false);
                        ExportToPdf(destinationpath);

                    }
                    else
                    {
                        string filename1 = Convert.ToString(Parameters[PARAMS.FILENAME].Value);
                        string strEmailTo = Convert.ToString(lblEmailTo.Value);

                        // OrderBy is stable and GroupBy keeps first-seen order. For firm numbers
                        // 7, 3, 7, this gives groups 3 then 7, each represented by its earliest
                        // row.
                        var objDrarList = (from source in tranMainList
                                           orderby source.NFIRMNUMBER
                                           group source by source.NFIRMNUMBER into grouped
                                           select grouped.FirstOrDefault()).ToList();

                        foreach (var trfClientIst in objDrarList)
                        {
                            var objDrarDataGroup = tranMainList.Where(f => f.NFIRMNUMBER == trfClientIst.NFIRMNUMBER).ToList();
                            if (objDrarDataGroup != null && objDrarDataGroup.Count > 0)
                            {
                                // Each pass rebinds the report to one firm's rows. After the loop,
                                // DataSource is left holding the last firm's group.
                                this.DataSource = objDrarDataGroup;
                                // Each file is named after the first row's CCLIENTBOID for that
                                // firm, inside the FILENAME folder.
                                string destinationpath = string.Format("{0}\\{1}.pdf", filename1, trfClientIst.CCLIENTBOID);
                                ExportToPdf(destinationpath);
                                bool result = ReportFileHelper.WriteFileForDigital(destinationpath, strEmailTo, filename1 + Constants.FOURFIVENAME, null);
                                // Clearing the pages keeps the next firm's export from carrying
                                // over this firm's pages.
                                this.Pages.Clear();
                            }
                        }
                    }

                }
                else if (objsrc.REPORTOUTPUTTYPE == ReportOutputType.MAIL)
                {
                    WritePDFFilesForDigitalMail();
                }
                else if (objsrc.REPORTOUTPUTTYPE == ReportOutputType.EMAILLINK)
                {
                    // EMAILLINK hands the whole report and the EMAILID parameter to
                    // ReportHelper.SendEmail without building pages here.
                    string errormsg = ReportHelper.SendEmail(this, Parameters[PARAMS.EMAILID].Value.ToString());
                }
                // Every other output type (BROWSER, and the PRINT its screen shows) builds the
                // document here for on-screen viewing. EMAIL, MAIL and EMAILLINK do their own
                // work; only EMAIL's single file calls the base method.
                else
                {
                    base.CreateDocument(buildPagesInBackground);
                }
			}
			catch (CustomException ce)
			{
				// A CustomException is reduced to its FaultDetail.Header. Any other exception's
				// full ToString text, stack trace included, goes into the FaultException.
				throw new System.ServiceModel.FaultException("" + ce.FaultDetail.Header);
			}
			catch (Exception e)
			{
				throw new System.ServiceModel.FaultException("" + e);
			}

        }

        /// <summary>
        /// Used for MAIL output. It splits the rows by NFIRMNUMBER the same way as the EMAIL
        /// branch, then for each firm signs a PDF and writes one mail line through
        /// ReportFileHelper.WriteFileForDigital.
        /// </summary>
        private void WritePDFFilesForDigitalMail()
        {
            try
            {
                XrHoldingReport.DataMember = "TblHoldingList";
                XrTransactionReport.DataMember = "TblTransList";

                List<string> finalhealth = new List<string>();

                // Reads the full list again, because the loop below replaces DataSource with one
                // firm's rows at a time.
                tranMainList = this.DataSource as List<TranMainSC>;
                string filename1 = Convert.ToString(Parameters[PARAMS.FILENAME].Value);
                var objDrarList = tranMainList.OrderBy(o => o.NFIRMNUMBER).GroupBy(p => p.NFIRMNUMBER).Select(g => g.FirstOrDefault()).ToList();
                string FileNameHealthSummary = string.Format(@"HealthSummaryList report.csv", DateTime.Now);

                finalhealth.Add(FileNameHealthSummary + Constants.ADDCOMA);

                foreach (var trfClientIst in objDrarList)
                {
                    var objDrarDataGroup = tranMainList.Where(f => f.NFIRMNUMBER == trfClientIst.NFIRMNUMBER).ToList();
                    if (objDrarDataGroup != null)
                    {
                        if (objDrarDataGroup.Count > 0)
                        {
                            this.DataSource = objDrarDataGroup;
                            string AttachmentName = string.Empty;
                            AttachmentName = string.Format(MailAttachment.HoldReport, filename1);
                            string destinationpath = string.Format(MailAttachment.strHoldReport, filename1, trfClientIst.CCLIENTBOID, ReportHelper.GetReportOutputType().ToString().ToLowerInvariant());

                            finalhealth.Add(string.Format(@"Attachment,{0}.{1}", trfClientIst.CCLIENTBOID, ReportHelper.GetReportOutputType().ToString().ToLowerInvariant()));
                            AttachmentName = string.Format(MailAttachment.strHoldReport, AttachmentName, trfClientIst.CCLIENTBOID, ReportHelper.GetReportOutputType().ToString().ToLowerInvariant());

                            //PDF FILE PASSWORD PROTECTED CHANGES     
                            DevExpress.XtraPrinting.PdfExportOptions objPDFOption = this.ExportOptions.Pdf;
                            String PDFFilePassword = string.Empty;
                            // With FILEPASSWORDTYPE 0, the export options are left as they are. 1
                            // uses the client BOID as the open password, 3 uses the PAN, and 2
                            // passes null options to the signing call. Any other non-zero value
                            // sets an empty password.
                            if (Convert.ToInt32(Parameters[PARAMS.FILEPASSWORDTYPE].Value) != 0)
                            {
                                if (Convert.ToInt32(Parameters[PARAMS.FILEPASSWORDTYPE].Value) == 1)
                                {
                                    PDFFilePassword = trfClientIst.CCLIENTBOID;
                                }
                                else if (Convert.ToInt32(Parameters[PARAMS.FILEPASSWORDTYPE].Value) == 2)
                                {
                                    objPDFOption = null;
                                }
                                else if (Convert.ToInt32(Parameters[PARAMS.FILEPASSWORDTYPE].Value) == 3)
                                {
                                    PDFFilePassword = trfClientIst.CITPANNUMBER;
                                }
                                if (objPDFOption != null)
                                {
                                    // objPDFOption is the report's own ExportOptions.Pdf, so the
                                    // password stays set on the report for later exports too.
                                    objPDFOption.PasswordSecurityOptions.OpenPassword = PDFFilePassword;
                                }
                            }
                            //PDF FILE PASSWORD PROTECTED CHANGES   
                            ReportHelper.CreateDigitalSignature(this, destinationpath, objPDFOption, objDrarDataGroup);

                            string MailMsg = string.Empty;

                            // The mail line is built in four Format passes. Each pass feeds the
                            // previous text in as argument {0} of the next format.
                            MailMsg = string.Format(MailAttachment.MAILMESSAGE, Convert.ToString(trfClientIst.NFIRMNUMBER).Trim(), trfClientIst.CFINANCIALYEAR, trfClientIst.CCLIENTBOID);

                            // "/" in "dd/MM/yyyy" is the culture's date separator. Cutting out
                            // day, month and year and joining them with a literal "/" turns, for
                            // example, dd.MM.yyyy into dd/MM/yyyy.
                            MailMsg = string.Format(MailAttachment.ToLog, MailMsg, trfClientIst.CCLIENTNAME.Trim(), DateTime.Now.ToString("dd/MM/yyyy").Substring(0, 2) + "/" + DateTime.Now.ToString("dd/MM/yyyy").Substring(3, 2) + "/" + DateTime.Now.ToString("dd/MM/yyyy").Substring(6, 4));

                            // Trim is called on the client name and the email address, so these
                            // must not be null for any client; a null CC or BCC is written empty.
                            MailMsg = string.Format(MailAttachment.MAILMESSAGEFUTHER, MailMsg, AttachmentName, string.Empty, (trfClientIst.CEMAILADDRESSCC ?? string.Empty).Trim());
                            MailMsg = string.Format(MailAttachment.MAILMESSAGEFOOTER, MailMsg, (trfClientIst.CEMAILADDRESSBCC ?? string.Empty).Trim(), trfClientIst.CEMAILADDRESS.Trim(), trfClientIst.CITPANNUMBER, trfClientIst.CBRANCHCODE);


                            // Pages are cleared after the signed PDF is made, so the next firm
                            // starts from an empty document.
                            this.Pages.Clear();
                            bool result = ReportFileHelper.WriteFileForDigital(MailMsg, FileNameHealthSummary, filename1 + Constants.FOURFIVENAME, null);

                        }
                    }
                }


            }
            catch (Exception ex)
            {
                // The new Exception keeps only the message. CreateDocument's general catch then
                // wraps that message in a FaultException.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Only for REPORTTYPE 1: a non-blank bound date shows "Date Range: &lt;date&gt; To " and a
        /// blank one hides the label. For other report types, the label's visibility is not
        /// touched.
        /// </summary>
        private void XrHoldingReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Convert.ToInt32(Parameters[PARAMS.REPORTTYPE].Value) == 1)
            {
                if (!string.IsNullOrWhiteSpace(this.lblrequesteddate.Text))
                {
                    this.lbldaterange.Text = string.Format("Date Range: {0}", this.lblrequesteddate.Text);
                    this.lbldaterange.Text += " To ";

                    this.lbldaterange.Visible = true;
                }
                else
                    this.lbldaterange.Visible = false;
            }
        }

        /// <summary>
        /// Same rule as the holding handler, driven by TRANSREPORTTYPE and lblrequesteddatereport.
        /// </summary>
        private void XrTransactionReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Convert.ToInt32(Parameters[PARAMS.TRANSREPORTTYPE].Value) == 1)
            {
                if (!string.IsNullOrWhiteSpace(this.lblrequesteddatereport.Text))
                {
                    this.xrlbldaterangetrans.Text = string.Format("Date Range: {0}", this.lblrequesteddatereport.Text);
                    this.xrlbldaterangetrans.Text += " To ";

                    this.xrlbldaterangetrans.Visible = true;
                }
                else
                    this.xrlbldaterangetrans.Visible = false;
            }
        }

        /// <summary>
        /// Disposes the designer components container, when there is one, before the base report
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
