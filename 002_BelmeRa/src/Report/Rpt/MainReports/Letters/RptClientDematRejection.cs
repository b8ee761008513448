/*
 * Builds a dematerialisation rejection letter from a list of client rows and then renders, exports
 * or mails it according to the report parameters. CreateDocument first fills the logo, season
 * greeting, PAN panels, body and footer from the parameters, then branches on the requested output
 * type. For PDF, mail and digital signature output the rows are grouped by client BO id and the
 * report's DataSource is swapped to one client's rows at a time before each export.
 * CreateDigitalSignature also appends a fixed-width record per client to a company text file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientDematRejection : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Raw footer template copied from the parameter object; its placeholder tokens decide
        /// which signature and greeting pieces get filled in.
        /// </summary>
        private string cFooterMsg;
        /// <summary>
        /// Fills the letter's logo, greeting, body and footer, then acts on REPORTOUTPUTTYPE. PDF,
        /// digital signature and mail export from inside this method; every other type builds
        /// pages for display. Errors are rethrown as FaultException so they cross the WCF
        /// boundary.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // Every later step reads from this parameter object, so it must be a
                // RptClientDematLetterParamSC; if the cast yields null, the first member access
                // throws and the catch turns that into a FaultException.
                RptClientDematLetterParamSC rptParam = Parameters["RptParam"].Value as RptClientDematLetterParamSC;

                RptClientDematRejection report = this;
                lettersList = this.DataSource as List<RptClientDematLettersSC>;

                #region Company logo and Season Greetings

                // Only the "D" export keeps the logo and may keep the season image; any other
                // value blanks the header labels and the logo instead.
                if (Convert.ToString(Parameters["ExportTO"].Value) == "D")
                {
                    #region company logo

                    // For this one NDPID the logo is moved to a fixed position and stretched to a
                    // fixed size before its image is set.
                    if (rptParam.NDPID == 48800)
                    {
                        xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                        xrPictureBox1.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                    }

                    xrPictureBox1.ImageUrl = MainMDI.GetCompanyLogoFullName;

                    #endregion company logo

                    #region Season Greetings

                    // The season image survives only when SeasonName is exactly "SG1"; otherwise
                    // IHasImage is cleared, which later stops the footer from placing the image.
                    if (string.IsNullOrWhiteSpace(Convert.ToString(Parameters["SeasonName"].Value)) || Convert.ToString(Parameters["SeasonName"].Value) != "SG1")
                    {
                        IHasImage = false;
                        xrPictureBox2.ImageUrl = string.Empty;
                    }

                    #endregion
                }
                else
                {
                    // Clearing IHasImage here means the footer image branch below can never run
                    // for non-"D" exports.
                    IHasImage = false;
                    xrLabel340.Value = string.Empty;
                    xrLabel341.Value = string.Empty;
                    xrLabel347.Value = string.Empty;
                    xrLabel46.Value = string.Empty;
                    xrLabel48.Value = string.Empty;
                    xrLabel49.Value = string.Empty;
                    xrLabel51.Value = string.Empty;
                    xrLabel24.Value = string.Empty;
                    xrPictureBox1.ImageUrl = null;
                    // HTWithout only overrides the table height when positive; zero or negative
                    // leaves the designed height.
                    if (Convert.ToInt32(Parameters["HTWithout"].Value) > 0)
                    {
                        xrTable1.HeightF = Convert.ToInt32(Parameters["HTWithout"].Value);
                    }
                }

                #endregion Company logo and Season Greetings

                #region hide pan field in html mode and server mode

                // When IsPANVisible is false, all four PAN panels are hidden together.
                if (!Convert.ToBoolean(Parameters["IsPANVisible"].Value))
                {
                    xrPanel1.Visible = false;
                    xrPanel2.Visible = false;
                    xrPanel3.Visible = false;
                    xrPanel4.Visible = false;
                }

                #endregion hide pan field in html mode and server mode

                #region Body

                lblBody.Text = rptParam.CDetailsMsg;

                #endregion Body

                #region Footer message

                // Cleared first so that, unless the greeting text is set below, the
                // #{SeasonGreeting_Text} token is replaced with an empty string.
                lblFooterSeasonGreeting.Text = string.Empty;
                cFooterMsg = rptParam.CFooterMsg;

                // For any NDPId other than 16000 the xrLabel12 control is disposed, so it no
                // longer renders.
                if (Convert.ToInt64(Parameters["NDPId"].Value) != 16000)
                {
                    xrLabel12.Dispose();
                }

                if (cFooterMsg.Contains("#{signature}"))
                {
                    lblDPSigName.Text = Parameters["DPSignName"].Value.ToString();
                }

                // Needs both the image token in the template and IHasImage still true; the text
                // token is honoured only inside this branch.
                if (cFooterMsg.Contains("#{SeasonGreeting_Image}") && IHasImage)
                {
                    if (cFooterMsg.Contains("#{SeasonGreeting_Text}"))
                    {
                        // The greeting is wrapped in HTML break and bold tags, so the footer label
                        // is expected to render HTML.
                        lblFooterSeasonGreeting.Text = " <br> <b>" + Convert.ToString(Parameters["SeasonMessage"].Value).Trim() + "</b> <br/> <br/>";
                    }

                    // The greeting image is read from SeasonGreeting.png in the application's base
                    // directory.
                    xrPictureBox2.ImageUrl = string.Format(@"{0}\SeasonGreeting.png", System.AppDomain.CurrentDomain.BaseDirectory);
                }

                lblFooterPanelValue.Text = rptParam.CFooterMsg;
                lblFooterPanelValue.Text = lblFooterPanelValue.Text.Replace("#{signature}", lblDPSigName.Text);
                lblFooterPanelValue.Text = lblFooterPanelValue.Text.Replace("#{SeasonGreeting_Text}", lblFooterSeasonGreeting.Text);
                xrLabel344.Text = string.Empty;

                // A non-empty image URL means the greeting image is in use, so the footer is split
                // at the image token. Example: "Regards #{SeasonGreeting_Image} Thanks" gives an
                // index of 8; xrLabel344 gets " Thanks" and the footer keeps "Regards ". If the
                // token is missing (-1) or sits at index 0, no split happens.
                if (!string.IsNullOrWhiteSpace(xrPictureBox2.ImageUrl))
                {
                    Int32 imgCount = lblFooterPanelValue.Text.IndexOf("#{SeasonGreeting_Image}");

                    #region Add new page and move footer message to new brak

                    if (imgCount > 0)
                    {
                        xrPictureBox2.Visible = true;
                        xrLabel344.Text = lblFooterPanelValue.Text.Substring((imgCount + "#{SeasonGreeting_Image}".Length));
                        lblFooterPanelValue.Text = lblFooterPanelValue.Text.Substring(0, imgCount);
                    }

                    #endregion Add new page and move footer message to new brak
                }
                else
                {
                    // Without an image the token is simply removed, leaving the rest of the footer
                    // in one label.
                    lblFooterPanelValue.Text = lblFooterPanelValue.Text.Replace("#{SeasonGreeting_Image}", string.Empty);
                }

                #endregion Footer message

                #region For pdf

                // PDF, DigitalSignature and MAIL produce their output inside this method; only the
                // final else builds pages for display.
                if (rptParam.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    if (!rptParam.ISCLIENTWISEPDF)
                    {
                        // In single-file mode the output path is xrLabel3's value as the folder
                        // and xrLabel2's value as the file name.
                        string pdfFile = string.Format("{0}\\{1}", xrLabel3.Value, xrLabel2.Value);
                        // Pages are built synchronously first so that ExportToPdf has a complete
                        // document to write.
                        base.CreateDocument(false);
                        ExportToPdf(pdfFile, null);
                    }
                    else
                    {
                        lettersList = this.DataSource as List<RptClientDematLettersSC>;
                        string companyName = System.Convert.ToString(Parameters["CompanyName"].Value);
                        string mTOFileName = System.Convert.ToString(xrLabel2.Value);

                        // Rows are ordered by CBOSEQNO and grouped by CCLIENTBOID, and the first
                        // row stands for each client. Example: rows A(1), B(2), A(3) give clients
                        // A then B, and A's file holds two rows.
                        foreach (var grpRow in lettersList.OrderBy(p => p.CBOSEQNO).GroupBy(p => p.CCLIENTBOID).Select(p => p.FirstOrDefault()).ToList())
                        {
                            var drList = lettersList.Where(p => p.CCLIENTBOID == grpRow.CCLIENTBOID).ToList();

                            if (drList != null)
                            {
                                if (drList.Count() > 0)
                                {
                                    report.DataSource = drList;

                                    // Each client's PDF is written as companyName\BOID.
                                    string fileToWrite = string.Format(@"{0}\{1}", companyName, grpRow.CCLIENTBOID);

                                    report.ExportToPdf(fileToWrite, null);
                                    // Records the written file in companyName.txt, using
                                    // xrLabel2's value as the target file name.
                                    bool IsSuccess = ReportFileHelper.WriteFileForDigital(fileToWrite, mTOFileName, companyName + ".txt");
                                    // Pages are cleared so the next client's export starts from an
                                    // empty document rather than appending.
                                    report.Pages.Clear();
                                }
                            }
                        }
                    }
                }
                #endregion For pdf
                #region For Digital Singnature

                else if (rptParam.REPORTOUTPUTTYPE == ReportOutputType.DigitalSignature)
                {
                    CreateDigitalSignature();
                }

                #endregion

                #region For Mail

                else if (rptParam.REPORTOUTPUTTYPE == ReportOutputType.MAIL)
                {
                    List<RptClientDematLettersSC> lettersList = this.DataSource as List<RptClientDematLettersSC>;
                    string compName = Convert.ToString(Parameters["CompanyName"].Value);
                    string mTOFileName = Convert.ToString(xrLabel2.Value);

                    // Uses the same per-client grouping as the PDF branch; the first row's
                    // CEMAILADDRESS receives the letter, and its BO id goes into the last text
                    // argument passed to SendEmail.
                    foreach (var grpRow in lettersList.OrderBy(p => p.CBOSEQNO).GroupBy(p => p.CCLIENTBOID).Select(p => p.FirstOrDefault()).ToList())
                    {
                        var drList = lettersList.Where(p => p.CCLIENTBOID == grpRow.CCLIENTBOID).ToList();

                        if (drList != null)
                        {
                            if (drList.Count() > 0)
                            {
                                report.DataSource = drList;

                                ReportFileHelper.SendEmail(report, grpRow.CEMAILADDRESS, "", "De-Mat Rejection Letter", rptParam.CDetailsMsg, string.Format("De-Mat Rejection Letter :{0}", grpRow.CCLIENTBOID));
                                report.Pages.Clear();
                            }
                        }
                    }
                }

                #endregion For Mail

                #region MyRegion
                // Every other type (PREVIEW, and the Preview its screen shows) renders on screen.
                // The types above have already produced their output.
                else
                {
                    // Passes the caller's background flag through unchanged.
                    base.CreateDocument(buildPagesInBackground);
                }

                #endregion
            }
            catch (CustomException ex) { throw new FaultException("CreateDocument()" + ex.FaultDetail.Header); }
            catch (Exception ex) { throw new FaultException(Convert.ToString(ex)); }
        }
        /// <summary>
        /// For each client, writes a PDF (optionally password protected) through
        /// ReportHelper.CreateDigitalSignature and appends one fixed-width record to compName.txt.
        /// The shared timestamp links all records from one run.
        /// </summary>
        private void CreateDigitalSignature()
        {
            try
            {

                lettersList = this.DataSource as List<RptClientDematLettersSC>;

                List<string> content = new List<string>();

                string compName = Convert.ToString(Parameters["CompanyName"].Value);

                List<RptClientDematLettersSC> rptDetailsOrderBy = lettersList.OrderBy(p => p.CBOSEQNO).GroupBy(p => p.CCLIENTBOID).Select(p => p.FirstOrDefault()).ToList();

                // The timestamp uses a 12-hour clock (hh) with no AM/PM marker, so a morning run
                // and an evening run at the same clock time give the same stamp.
                string formattedDateTimeStamp = string.Format("{0:dd_MM_yyyy_hh_mm_ss}", DateTime.Now);
                content.Add(formattedDateTimeStamp + "|");

                foreach (var grpRow in rptDetailsOrderBy)
                {
                    var drList = lettersList.Where(p => p.CCLIENTBOID == grpRow.CCLIENTBOID).ToList();

                    if (drList != null)
                    {
                        if (drList.Count() > 0)
                        {
                            #region For Common Flat Fields

                            string key = string.Empty;
                            key = compName;

                            //To generate unique file name
                            string fileToWrite = string.Format(@"{0}\{1}.pdf", compName, grpRow.CCLIENTBOID, System.Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                            //To write a file record
                            content.Add(string.Format("{1}.pdf", grpRow.CCLIENTBOID, System.Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));
                            // string.Format ignores the surplus argument, so key ends up as the
                            // same compName\BOID.pdf path as fileToWrite.
                            key = string.Format(@"{0}\{1}.pdf", key, grpRow.CCLIENTBOID, System.Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                            // The report's own PDF options are reused for every client, so the
                            // open password is reset to empty before each one to stop a previous
                            // client's password carrying over.
                            PdfExportOptions options = this.ExportOptions.Pdf;
                            options.PasswordSecurityOptions.OpenPassword = string.Empty;

                            // PDF password settings.
                            string strPassword = string.Empty;

                            // Mode 1 uses the BO id as the password, mode 3 the original PAN, mode
                            // 2 passes null options, and 0 or any other value leaves the PDF
                            // unprotected.
                            if (Convert.ToInt32(Parameters["IsPasswordProtected"].Value) != 0)
                            {
                                if (Convert.ToInt32(Parameters["IsPasswordProtected"].Value) == 1)
                                {
                                    strPassword = grpRow.CCLIENTBOID;
                                }
                                else if (Convert.ToInt32(Parameters["IsPasswordProtected"].Value) == 2)
                                {
                                    options = null;
                                }
                                else if (Convert.ToInt32(Parameters["IsPasswordProtected"].Value) == 3)
                                {
                                    strPassword = grpRow.CITPANNUMBERORIGNAL;
                                }

                                if (!string.IsNullOrEmpty(strPassword))
                                {
                                    options.PasswordSecurityOptions.OpenPassword = strPassword;
                                }
                            }

                            // Save PDF and create digital signature
                            ReportHelper.CreateDigitalSignature(this, fileToWrite, options, drList);

                            //For Common Flat File Fields

                            #region For Common Flat File Fields

                            string FlatfileRow = string.Empty;
                            // Builds the fixed-width record in segments. Here the firm number is
                            // padded to 16 characters and the reference to 10, the two null
                            // arguments add nothing and 12 spaces, and then comes the BO id.
                            // Example: firm "123" becomes "123" followed by 13 spaces.
                            FlatfileRow = string.Format("{0,-16}{1,-10}{2}{3,-12}{4}", Convert.ToString(grpRow.NFIRMNUMBER).Trim(), Parameters["CMUBREFERENCENUMBER"].Value, null, null, grpRow.CCLIENTBOID);
                            // Appends the client name padded to 100 characters, today's date as
                            // yyyyMMdd, then 73 and 2 blank characters.
                            FlatfileRow = string.Format(
                                "{0}{1,-100}{2}{3,-73}{4,-2}"
                                , FlatfileRow
                                , grpRow.CCLIENTNAME.Trim()
                                , DateTime.Now.ToString("yyyyMMdd")
                                , null
                                , null
                            );

                            // The PDF path is added without padding, so the record length from
                            // here on depends on the path length; 206 blank characters and the CC
                            // address padded to 36 follow.
                            FlatfileRow = string.Format(
                                   "{0}{1}{2,-206}{3,-36}"
                                   , FlatfileRow
                                   , key
                                   , string.Empty
                                   , (grpRow.CEMAILADDRESSCC ?? string.Empty).Trim()//CC MailId
                            );

                            // The BCC address, original email, PAN, branch and a trailing blank
                            // field are padded to 36, 120, 10, 15 and 21 characters. Padding never
                            // truncates, so a longer value shifts every later column.
                            FlatfileRow = string.Format(
                                   "{0}{1,-36}{2,-120}{3,-10}{4,-15}{5,-21}"
                                   , FlatfileRow
                                   , (grpRow.CEMAILADDRESSBCC ?? string.Empty).Trim()//BCC MailId
                                   , grpRow.CEMAILADDRESSORIGNAL.Trim()//Original Mail ID
                                   , grpRow.CITPANNUMBERORIGNAL//Original PAN
                                   , grpRow.CBRANCHCODE//Original Branch
                                   , null
                           );
                            #endregion

                            // Each client's record goes to compName.txt, together with the run
                            // timestamp.
                            ReportFileHelper.WriteFileForDigital(FlatfileRow, formattedDateTimeStamp, compName + ".txt" );

                            #endregion
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Only the message is kept; CreateDocument's general catch then wraps it in a
                // FaultException.
                throw new Exception(ex.Message);
            }
        }


        #region - Dispose -

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, and only when the designer
            // created it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion

    }
}
