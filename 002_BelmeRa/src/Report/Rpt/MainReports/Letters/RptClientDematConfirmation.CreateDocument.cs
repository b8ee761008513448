/*
 * Builds a client demat confirmation letter and sends it to one of several outputs chosen by the
 * report output type. CreateDocument reads the ParameterList object and other report parameters.
 * It shows or hides the company and client blocks, then fills the footer by replacing tokens, and
 * can split the footer around a stamp image. It then writes one PDF, writes one PDF per client
 * BOID, builds digitally signed files with a delimited record per client, emails each client, or
 * builds pages for display. Each per-client path groups the DataSource rows by CCLIENTBOID and
 * points DataSource at each group in turn. Errors reach the service caller as a FaultException.
 */
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    using BelmeRa.Model;
    using BelmeRa.Model.Reports;
    using ReportHelper = BelmeRa.Report.ReportHelper;
    using BelmeRa.Report;
    using BelmeRa.Report.Helper;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;

    public partial class RptClientDematConfirmation : XtraReport
    {
        /// <summary>
        /// Footer template taken from CFooterMsg. Its tokens are checked here before the visible
        /// footer label is built from the same message.
        /// </summary>
        private string footerTextSC;
        /// <summary>
        /// Starts true and stays true only when company details are displayed and TransactionType
        /// is exactly "2002". Only then can the stamp image be assigned.
        /// </summary>
        private bool isDematConfirmationForPlege = true;
        private XRLabel lblTransactionNumber;
        private XRLabel lblFileNumber;
        private XRLabel lblFooter;
        private XRLabel lblControlSignature;
        private XRLabel lblClientDetails;
        private XRLabel lblClientDetails1;
        private XRLabel lblDPIdAccountNo1;
        private XRLabel lblDPIdAccountNo;
        private XRLabel lblBOStatus1;
        private XRTableCell ColTransactionSubType;
        private ReportHeaderBand xrReportHeaderDynamic;
        /// <summary>
        /// These are report parameters, despite their label-like names. lblClientNo and lblClientID
        /// are joined to name the single PDF. The company parameters are blanked when company
        /// details are hidden.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter lblClientNo;
        private DevExpress.XtraReports.Parameters.Parameter lblClientID;
        private DevExpress.XtraReports.Parameters.Parameter xrLabelCompanyName;
        private DevExpress.XtraReports.Parameters.Parameter xrLabelCompanyAddress1;
        private DevExpress.XtraReports.Parameters.Parameter xrLabelCompanyAddress2;
        private DevExpress.XtraReports.Parameters.Parameter xrLabelCompanyAddress3;
        private DevExpress.XtraReports.Parameters.Parameter xrLabelCompanyAddress4;
        private DevExpress.XtraReports.Parameters.Parameter xrLabelCompanyAddress5;
        private DevExpress.XtraReports.Parameters.Parameter xrLabelCompanyAddress6;
        private DevExpress.XtraReports.Parameters.Parameter xrLabelCompanyAddress7;
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // A missing or differently typed ParameterList gives null here, and the first
                // member access then throws. The catch below turns that into a FaultException.
                RptClientDematLetterParamSC parameter = Parameters["ParameterList"].Value as RptClientDematLetterParamSC;
                _printToReport = this;

                // The field is null when DataSource is not a List of RptClientDematLettersSC. The
                // per-client output paths read it again before grouping.
                clDematConfirmRpt = DataSource as List<RptClientDematLettersSC>;

                #region CompanyDetails

                if (Convert.ToString(Parameters["IsDisplayCompanyDetails"].Value) == "Y")
                {
                    // For this NDPID the logo box is moved and resized with zoom scaling before
                    // the logo is loaded. Any other ID keeps the designer layout.
                    if (parameter.NDPID == 48800)
                    {
                        xrPictureBox4.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                        xrPictureBox4.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        xrPictureBox4.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }
                    xrPictureBox4.ImageUrl = MainMDI.GetCompanyLogoFullName;

                    // Any value other than "2002", including a blank one, turns off the pledge
                    // flag and clears the stamp image. The stamp check further down then finds an
                    // empty URL.
                    if (string.IsNullOrWhiteSpace(Convert.ToString(Parameters["TransactionType"].Value)) || Convert.ToString(Parameters["TransactionType"].Value) != "2002")
                    {
                        isDematConfirmationForPlege = false;
                        xrPictureBox2.ImageUrl = string.Empty;
                    }

                }

                else
                {
                    //Hide Company Details
                    isDematConfirmationForPlege = false;
                    xrLabelCompanyName.Value = string.Empty;
                    xrLabelCompanyAddress1.Value = string.Empty;
                    xrLabelCompanyAddress2.Value = string.Empty;
                    xrLabelCompanyAddress3.Value = string.Empty;
                    xrLabelCompanyAddress4.Value = string.Empty;
                    xrLabelCompanyAddress5.Value = string.Empty;
                    xrLabelCompanyAddress6.Value = string.Empty;
                    xrLabelCompanyAddress7.Value = string.Empty;
                    xrPictureBox4.ImageUrl = null;

                    // Zero or a negative value keeps the designer height. A value of 120 sets
                    // HeightF to 120.
                    if (Convert.ToInt32(Parameters["ReportHeaderHeight"].Value) > 0)
                    {
                        xrReportHeaderDynamic.HeightF = Convert.ToInt32(Parameters["ReportHeaderHeight"].Value);
                    }
                }

                #endregion

                #region Hide Client Details

                // The value is unboxed straight to bool, so this parameter must hold a bool,
                // unlike the company flag, which is compared as the string "Y".
                if (!(bool)Parameters["IsDisplayClientDetails"].Value)
                {
                    lblClientDetails1.Visible = false;
                    lblDPIdAccountNo1.Visible = false;
                    lblDPIdAccountNo.Visible = false;
                    lblBOStatus1.Visible = false;
                }

                #endregion

                lblClientDetails.Text = parameter.CDetailsMsg;
                // The file number starts blank, so the PostAmt replacement below inserts nothing
                // unless the pledge branch fills it.
                lblFileNumber.Text = string.Empty;
                footerTextSC = parameter.CFooterMsg;

                //Hide transaction sub type column if TransactionType != 16000
                if (string.IsNullOrWhiteSpace(Convert.ToString(Parameters["TransactionType"].Value)) || Convert.ToInt64(Parameters["TransactionType"].Value) != 16000)
                {
                    // Blank values short-circuit before conversion. A non-numeric TransactionType
                    // makes Convert.ToInt64 throw, which ends as a FaultException.
                    ColTransactionSubType.Dispose();
                }

                #region Search and replace for links

                // CFooterMsg must not be null here, because Contains is called on it.
                if (footerTextSC.Contains("#TransactionNumber#"))
                {
                    // The label gets the number only when the footer uses the token. Otherwise it
                    // keeps its designer text, which the replacement below still uses.
                    lblTransactionNumber.Text = Parameters["TransactionNumber"].Value.ToString();
                }

                // "#FileNumberPostAmt#" does not contain "#FileNumber#" as a substring, so a
                // footer with only the PostAmt token never reaches the stamp.
                if (footerTextSC.Contains("#FileNumber#") && isDematConfirmationForPlege)
                {
                    if (footerTextSC.Contains("#FileNumberPostAmt#"))
                    {
                        // The trimmed letter code is wrapped in markup for a line break, green
                        // colour and size 14.
                        lblFileNumber.Text = "<color ='Green'><BR><size=14>" + Convert.ToString(Parameters["LetterCode"].Value).Trim() + "</size>";
                    }

                    // The stamp path is built from the application base directory. Setting it here
                    // is what lets the footer split below run.
                    xrPictureBox2.ImageUrl = string.Format("{0}Stamp.jpg", AppDomain.CurrentDomain.BaseDirectory);
                }
                
                // The footer label starts from the raw message, and its tokens are replaced in
                // turn before the stamp split.
                lblFooter.Text = parameter.CFooterMsg;

                lblFooter.Text = lblFooter.Text.Replace("#TransactionNumber#", lblTransactionNumber.Text);
                lblFooter.Text = lblFooter.Text.Replace("#FileNumberPostAmt#", lblFileNumber.Text);
                #endregion

                lblControlSignature.Text = string.Empty;

                if (!string.IsNullOrWhiteSpace(xrPictureBox2.ImageUrl))
                {
                    // When the plain token is found past index 0, the text before it stays in the
                    // footer and the text from a fixed offset past the token start moves to the
                    // control signature label. The stamp is also made visible. An index of 0 or -1
                    // splits nothing and leaves the stamp's visibility as it was.
                    int idx = lblFooter.Text.IndexOf("#FileNumber#");
                    if (idx > 0)
                    {
                        xrPictureBox2.Visible = true;
                        lblControlSignature.Text = lblFooter.Text.Substring(idx + 16);
                        lblFooter.Text = lblFooter.Text.Substring(0, idx);
                    }
                }
                else
                {
                    // With no stamp URL, the token is only removed: "Ref #FileNumber# End" becomes
                    // "Ref  End".
                    lblFooter.Text = lblFooter.Text.Replace("#FileNumber#", string.Empty);
                }

                // Dispatch on the output type. Every branch but the last writes files or sends
                // mail instead of only building pages for display.
                if (((ReportBaseSC)parameter).REPORTOUTPUTTYPE == ReportOutputType.PdfFileClientWise)
                {
                    if (!((ReportBaseSC)parameter).ISCLIENTWISEPDF)
                    {
                        // The whole report goes into one PDF named by joining the two parameter
                        // values. Pages are built synchronously first.
                        string clientBOID = string.Format("{0}{1}", lblClientNo.Value, lblClientID.Value);
                        base.CreateDocument(false);
                        this.ExportToPdf(clientBOID);
                    }
                    else
                    {
                        clDematConfirmRpt = DataSource as List<RptClientDematLettersSC>;
                        var clientNoWriteIMG = Convert.ToString(Parameters["ClientNoIMG"].Value);
                        var clientIDValue = Convert.ToString(lblClientID.Value);

                        // One representative row per BOID, in order of firm number. Rows (firm 2,
                        // BOID A), (1, B), (1, A) sort to 1B, 1A, 2A, giving clients B then A.
                        var distinctClients = clDematConfirmRpt.OrderBy(c => c.NFIRMNUMBER).GroupBy(c => c.CCLIENTBOID).Select(g => g.First()).ToList();

                        foreach (var item in distinctClients)
                        {
                            var filteredRecords = clDematConfirmRpt.Where(c => c.CCLIENTBOID == item.CCLIENTBOID).ToList();

                            if (filteredRecords != null && filteredRecords.Count > 0)
                            {
                                // DataSource is replaced for each client and still holds the last
                                // client's rows after the loop.
                                this.DataSource = filteredRecords;

                                var clientBOid = string.Format("{0}{1}", clientNoWriteIMG, item.CCLIENTBOID);
                                // The file name is ClientNoIMG followed by the BOID: "C01" and
                                // "1234" give "C011234".
                                this.ExportToPdf(clientBOid);
                                bool isFileCreated = ReportFileHelper.WriteFileForDigital(clientBOid, clientIDValue, clientNoWriteIMG + ".xml", null);
                                // Built pages are cleared before the next client's rows are
                                // assigned.
                                this.Pages.Clear();
                            }
                        }
                    }
                }
                else if (((ReportBaseSC)parameter).REPORTOUTPUTTYPE == ReportOutputType.DigitalSignedFiles)
                {
                    // Builds a per-client signed output and delimited record instead of building
                    // display pages here.
                    CreateReportZipForDigital();
                }
                else if (((ReportBaseSC)parameter).REPORTOUTPUTTYPE == ReportOutputType.EmailDistributionFile)
                {
                    var records1 = DataSource as List<RptClientDematLettersSC>;
                    
                    var firmNoClientNo = Convert.ToString(Parameters["ClientNoIMG"].Value);

                    var distinctClients = records1.OrderBy(c => c.NFIRMNUMBER).GroupBy(c => c.CCLIENTBOID).Select(g => g.First()).ToList();

                    foreach (var item in distinctClients)
                    {
                        var filteredRecords = records1.Where(c => c.CCLIENTBOID == item.CCLIENTBOID).ToList();
                        if (filteredRecords != null)
                        {
                            if (filteredRecords.Count > 0)
                            {
                                this.DataSource = filteredRecords;

                                // One mail goes out per BOID, to the first record's CEMAILADDRESS,
                                // with a fixed subject and CDetailsMsg as the body.
                                ReportFileHelper.SendEmail(this, item.CEMAILADDRESS, "", "Confirmation of Client", parameter.CDetailsMsg, string.Format(@"#INDIVIDUAL|Dear {0}#", item.CCLIENTBOID));
                                this.Pages.Clear();
                            }
                        }
                    }
                }
                // Every other output type (PREVIEW, and the Preview its screen shows) builds
                // pages for display. The output types above have already written files or sent
                // mail.
                else
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException ce)
            {
                // For the WCF caller, a CustomException reports only its header text, while any
                // other exception reports its full text, including the stack trace.
                throw new FaultException("Error: " + ce.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                throw new FaultException(ex.ToString());
            }
        }

        private void CreateReportZipForDigital()
        {
            try
            {
                clDematConfirmRpt = DataSource as List<RptClientDematLettersSC>;

                List<string> arrListEmails = new List<string>();
                string clientNoWrite = Convert.ToString(Parameters["ClientNoIMG"].Value);

                // Same grouping as the other per-client paths: first row per BOID, ordered by firm
                // number.
                var distinctClients = clDematConfirmRpt.OrderBy(c => c.NFIRMNUMBER).GroupBy(c => c.CCLIENTBOID).Select(g => g.First()).ToList();

                // The name carries only the date, so runs on the same day produce the same zip
                // name.
                string zipFileName = string.Format("HTMLDocument_{0:dd-MMM-yyyy}.zip", DateTime.Now);
                arrListEmails.Add(zipFileName + ";");

                foreach (var item in distinctClients)
                {
                    var filteredRecords = clDematConfirmRpt.Where(c => c.CCLIENTBOID == item.CCLIENTBOID).ToList();
                    if (filteredRecords != null)
                    {
                        if (filteredRecords.Count > 0)
                        {
                            string pdfFileToCreate = string.Empty;
                            pdfFileToCreate = string.Format(@"{0}", clientNoWrite);

                            // The folder name and the PDF name come out the same: ClientNoIMG,
                            // BOID and the lowercased output type joined by underscores.
                            string digitalFolder = string.Format(@"{0}_{1}_{2}",
                                clientNoWrite,
                                item.CCLIENTBOID,
                                Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                            arrListEmails.Add(string.Format(@"{0}", item.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));

                            pdfFileToCreate = string.Format(@"{0}_{1}_{2}",
                                pdfFileToCreate,
                                item.CCLIENTBOID,
                                Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                            // This is the report's own export options object. A password set for
                            // one client stays in place for later clients until it is overwritten.
                            PdfExportOptions pdfOptions = this.ExportOptions.Pdf;
                            string passwords = string.Empty;
                            // Type 0 leaves the options untouched, 1 uses the BOID and 3 the
                            // original PAN. Type 2 passes null options to the signature helper.
                            // Any other nonzero type sets an empty open password.
                            if (Convert.ToInt32(Parameters["PDFPasswordType"].Value) != 0)
                            {
                                if (Convert.ToInt32(Parameters["PDFPasswordType"].Value) == 1)
                                {
                                    passwords = item.CCLIENTBOID;
                                }
                                else if (Convert.ToInt32(Parameters["PDFPasswordType"].Value) == 2)
                                {
                                    // With null options, the password assignment below is
                                    // skipped.
                                    pdfOptions = null;
                                }
                                else if (Convert.ToInt32(Parameters["PDFPasswordType"].Value) == 3)
                                {
                                    passwords = item.CITPANNUMBERORIGNAL;
                                }

                                if (pdfOptions != null)
                                {
                                    pdfOptions.PasswordSecurityOptions.OpenPassword = passwords;
                                }
                            }

                            // Gets this client's rows together with its folder name and the PDF
                            // options chosen above.
                            ReportHelper.CreateDigitalSignature(this, digitalFolder, pdfOptions, filteredRecords);

                            // Write File
                            string firmNoClientNo = string.Empty;

                            // The record begins with the trimmed firm number, DPInternalRefNo and
                            // BOID, separated by pipes.
                            firmNoClientNo = string.Format(@"{0}|{1}|{2}", Convert.ToString(item.NFIRMNUMBER).Trim(), Parameters["DPInternalRefNo"].Value,item.CCLIENTBOID);
                            string fileNameToWrite = @"{0}_{1}_On_{2:dd-MMM-yyyy HH-mm-ss}|{3}";
                            // The record starts as firm|refno|BOID_name_On_timestamp|D1|N|N|.
                            // Client name and email must not be null, because Trim is called on
                            // them; a null CC or BCC is written as empty.
                            firmNoClientNo = string.Format(fileNameToWrite, firmNoClientNo, item.CCLIENTNAME.Trim(), DateTime.Now, "D1|N|N|");

                            // After the record come the PDF name, an empty field, the CC, three
                            // empty fields, then the BCC, original email, original PAN and branch
                            // code.
                            string emails = string.Format(@"{0}|{1}|{2}|{3}||||", firmNoClientNo, pdfFileToCreate, string.Empty, (item.CEMAILADDRESSCC ?? string.Empty).Trim());
                            emails = string.Format(@"{0}{1}|{2}|{3}|{4}", emails, (item.CEMAILADDRESSBCC ?? string.Empty).Trim(), item.CEMAILADDRESSORIGNAL.Trim(), item.CITPANNUMBERORIGNAL, item.CBRANCHCODE);

                            // Each client's record is passed to the helper with the shared zip
                            // name and an .xml name built from ClientNoIMG.
                            bool isFileCreated = ReportFileHelper.WriteFileForDigital(emails, zipFileName, clientNoWrite + ".xml", null);
                        }

                    }
                }

            }
            catch (Exception er)
            {
                // Only the message is kept. CreateDocument's catch then wraps it again in a
                // FaultException.
                throw new Exception(er.Message);
            }
        }

        #region DisposeObjects

        /// <summary>
        /// Designer components are disposed only on an explicit dispose. The finalizer path goes
        /// straight to the base class.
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

        #endregion
    }
}
