/*
 * Prepares a letter report from its parameters and the repository object, then produces output
 * according to the repository's output type. CreateDocument first sets the logo, the top margin,
 * the visibility of the title labels and the footer text, including the marker-driven signature
 * split. It then builds pages for the viewer, exports PDFs, sends the report by e-mail or calls
 * CreateDigitalSignatureFiles. The PDF-per-client and digital-signature paths both keep one
 * representative record for each distinct e-mail address and rebind or pass that address's records
 * in turn. Any exception leaves CreateDocument as a FaultException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Windows.Controls;

using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientRematSetupLetter : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds the repository's footer text, which is checked for the --noDp--, --DP-- and --bene
        /// markers before the label text is built.
        /// </summary>
        private string footerMessage;
        // What opens the PDF (the DISPLAYPASSWORD parameter: 0 not set, 1 the BOID, 2 no options, 3 the PAN).
        internal enum DisplayPasswordType
        {
            Beneficiary_ID = 1,
            None = 2,
            PAN = 3
        }
        // The ExceptionMessageConstants names this report reads; their values are not in the source, so each member holds its own name.
        internal static class ExceptionMessageConstants
        {
            internal const string ERROR = nameof(ERROR);
        }
        // The ApplicationModeConstants names this report reads; their values are not in the source, so each member holds its own name.
        internal static class ApplicationModeConstants
        {
            internal const string MODEPRINT = nameof(MODEPRINT);
        }
        // The ParameterConstantReport names this report reads; their values are not in the source, so each member holds its own name.
        internal static class ParameterConstantReport
        {
            internal const string PAR_REPORT_REPOSITORY = nameof(PAR_REPORT_REPOSITORY);
            internal const string PAR_REPORT_MODE = nameof(PAR_REPORT_MODE);
            internal const string PAR_REPORT_SAVE_AS_FORMAT = nameof(PAR_REPORT_SAVE_AS_FORMAT);
        }
        // The ApplicationExtentsionConstants names this report reads; their values are not in the source, so each member holds its own name.
        internal static class ApplicationExtentsionConstants
        {
            internal const string PRINT_EXTENTIONTYPE = nameof(PRINT_EXTENTIONTYPE);
            internal const string DIGITAL_FILEEXTENSION = nameof(DIGITAL_FILEEXTENSION);
        }
        // The ParameterConstantReportDeliveryRcp names this report reads; their values are not in the source, so each member holds its own name.
        internal static class ParameterConstantReportDeliveryRcp
        {
            internal const string PAR_CBOID = nameof(PAR_CBOID);
        }
        /// <summary>
        /// Builds or exports the letter depending on the output type carried in the repository
        /// parameter. Every type other than PDF, digital signature and e-mail builds pages for the
        /// viewer here; the PDF, digital-signature and e-mail types write or send output instead.
        /// Any failure reaches the caller as a FaultException.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {

                // The `as` cast yields null for any other type, and the first member access on it
                // then throws; that exception is rethrown as a FaultException below.
                RptClientRematSetupAndRejectionParamSC lRptrepository = Parameters[ParameterConstantReport.PAR_REPORT_REPOSITORY].Value as RptClientRematSetupAndRejectionParamSC;
                currentReport = this;
                // Later steps read this cached list rather than DataSource, because the
                // PDF-per-client loop reassigns DataSource to each address's subset.
                reportData = DataSource as List<RptClientRematSetupAndRejectionSC>;
                #region Parameter
                // Print mode shows the logo and may keep the signature; every other mode blanks
                // eight cells and removes the logo instead.
                if (System.Convert.ToString(Parameters[ParameterConstantReport.PAR_REPORT_MODE].Value) == ApplicationModeConstants.MODEPRINT    )
                {
                    // Only for this one NDPID value is the logo moved, resized to 185.5 by 61 and
                    // zoomed to fit.
                    if (lRptrepository.NDPID == 48800)
                    {
                        logoPictureBox.LocationFloat = new PointFloat(595.1456f, 0f);
                        logoPictureBox.SizeF = new SizeF(185.4995f, 61f);
                        logoPictureBox.Sizing = ImageSizeMode.ZoomImage;
                    }
                    logoPictureBox.ImageUrl = MainMDI.GetCompanyLogoFullName;
                    // An empty save-as format, or any format other than the print extension,
                    // clears isFirstRecord and the signature image, so the --DP-- branch below is
                    // skipped.
                    if (string.IsNullOrWhiteSpace(System.Convert.ToString(Parameters[ParameterConstantReport.PAR_REPORT_SAVE_AS_FORMAT].Value)) || !(System.Convert.ToString(Parameters[ParameterConstantReport.PAR_REPORT_SAVE_AS_FORMAT].Value) == ApplicationExtentsionConstants.PRINT_EXTENTIONTYPE))
                    {
                        isFirstRecord = false;
                        signaturePictureBox.ImageUrl = string.Empty;
                    }
                }
                else
                {
                    // These eight cells are emptied outside print mode.
                    c75d60162409d2509ad520435a244d0f4.Value = string.Empty;
                    ca4a01a21d685b24c51e8a01a1ffd9b26.Value = string.Empty;
                    cc0860c59e26b6de6db0b50496f8850b1.Value = string.Empty;
                    c3706920c80fb2f80e05e40f450056c3e.Value = string.Empty;
                    c19dceced3f2eecb0a326bd0b886b5ba5.Value = string.Empty;
                    c3081972d2891c73ae0cbcfd85ea9a6fe.Value = string.Empty;
                    caa2c2ccd4ef6a38ee59eafb76fb22eb3.Value = string.Empty;
                    cf074ad157f2b69571f15b656ab55d097.Value = string.Empty;
                    logoPictureBox.ImageUrl = null;

                    // Convert.ToInt32 returns 0 for a null value, so the margin is left alone
                    // unless HIDETOP is positive; for example, 120 sets the top margin band to a
                    // height of 120.
                    if (System.Convert.ToInt32(Parameters["HIDETOP"].Value) > 0)
                    {
                        topMarginBand.HeightF = System.Convert.ToInt32(Parameters["HIDETOP"].Value);
                    }
                }

                // The unboxing cast throws if REPROT_TITLE is null or not a bool. When it is
                // false, the confirm label, the page info and the footer page number are hidden.
                if (!(bool)Parameters["REPROT_TITLE"].Value)
                {
                    confirmLabel.Visible = false;
                    confirmPageInfo.Visible = false;
                    footerPageLabel.Visible = false;
                    footerPageNumberInfo.Visible = false;
                }

                #endregion


                cellDetailsMessage.Text = lRptrepository.CDetailsMsg;
                c6c3b0c9254bab15ff1b329f3f38593ac.Text = "";
                c7eed22ed634b7ddee5ca9dbeeefcb752.Visible = false;

                lblSignatureText.Text = "";
                c8dc54b294da9b6abed6e9202e61ef941.Visible = false;
                c6d8f248a39a83959c05838054049ef9c.Visible = false;

                // The account is cleared before the footer is built, so a --bene marker is
                // replaced by nothing unless the --DP-- branch fills it.
                lblBeneficiaryAccount.Text = string.Empty;

                #region Footer

                footerMessage = lRptrepository.CFooterMsg;


                // Contains throws if CFooterMsg is null. When the marker is present, the BOID
                // parameter is put into lblBoId so that the Replace below can substitute it.
                if (footerMessage.Contains("--noDp--"))
                {
                    lblBoId.Text = (Parameters[ParameterConstantReportDeliveryRcp.PAR_CBOID].Value).ToString();
                }
                if (footerMessage.Contains("--DP--") && isFirstRecord)
                {
                    if (footerMessage.Contains("--bene"))
                    {
                        // The beneficiary account goes in only when the footer has both --DP-- and
                        // --bene and isFirstRecord is still set.
                        lblBeneficiaryAccount.Text = "" + System.Convert.ToString(Parameters["BeneficiaryAccount"].Value).Trim() + "";
                    }
                    // The signature image path is resolved from the application base directory.
                    signaturePictureBox.ImageUrl = string.Format("{0}Rpt\\MainReports\\Images\\DP_Image.png", AppDomain.CurrentDomain.BaseDirectory);
                }

                lblFooterMessage.Text = lRptrepository.CFooterMsg;

                // Replacements run on the label text, not on footerMessage. The --DP-- marker is
                // left for the split step.
                lblFooterMessage.Text = lblFooterMessage.Text.Replace("--noDp--", lblBoId.Text);
                lblFooterMessage.Text = lblFooterMessage.Text.Replace("--bene", lblBeneficiaryAccount.Text);

                // A non-empty image URL means the signature is to be shown, so the footer is split
                // at the marker; otherwise the marker is simply removed.
                if (!string.IsNullOrWhiteSpace(signaturePictureBox.ImageUrl))
                {
                    int index = (lblFooterMessage.Text.IndexOf("--DP--"));
                    // A marker at position 0 or absent gives no split, and the footer then keeps
                    // the marker text.
                    if (index > 0)
                    {
                        signaturePictureBox.Visible = true;
                        // Text from 16 characters after the marker's start goes to the signature
                        // label, and the footer keeps what comes before. For example, a marker at
                        // index 10 gives the signature text from index 26 and the footer
                        // characters 0–9. Substring throws if fewer than 16 characters follow the
                        // marker's start.
                        lblSignatureText.Text = lblFooterMessage.Text.Substring(index + 16);
                        lblFooterMessage.Text = lblFooterMessage.Text.Substring(0, index);
                    }
                }
                else
                {
                    lblFooterMessage.Text = lblFooterMessage.Text.Replace("--DP--", "");
                }

                if (lRptrepository.REPORTOUTPUTTYPE == ReportOutputType.Pdf)
                {
                    if (!lRptrepository.ISCLIENTWISEPDF)
                    {
                        // The single file is built from the folder and file-name parameters, for
                        // example folder C:\Out and name Letter give C:\Out\Letter.pdf.
                        var lfilename = string.Format(@"{0}\{1}.pdf", paramFolderPath.Value, paramFileName.Value);
                        // Pages are built synchronously so that the export sees the complete
                        // document.
                        base.CreateDocument(false);
                        ExportToPdf(lfilename);
                    }
                    else
                    {
                        reportData = DataSource as List<RptClientRematSetupAndRejectionSC>;
                        var lfileextension = System.Convert.ToString(Parameters["pFileExtenstion"].Value);
                        var loutputdirectory = System.Convert.ToString(paramFileName.Value);

                        // OrderBy is stable and GroupBy keeps that order within each group, so the
                        // representative for each distinct e-mail address, null included, is its
                        // record with the lowest NDPID.
                        IList<RptClientRematSetupAndRejectionSC> lresultGroupIster = reportData
                                        .OrderBy(f => f.NDPID)
                                        .GroupBy(ff => ff.CEMAILADDRESS)
                                        .Select(ff => ff.First())
                                        .ToList();

                        foreach (RptClientRematSetupAndRejectionSC lItem in lresultGroupIster)
                        {
                            // The same equality also matches null, so records without an address
                            // form one batch.
                            List<RptClientRematSetupAndRejectionSC> lresult = reportData.Where(x => x.CEMAILADDRESS == lItem.CEMAILADDRESS).ToList();


                            if (lresult != null)
                            {
                                if (lresult.Count > 0)
                                {
                                    // Rebinding the report to one address's records makes the
                                    // export below contain only that address's letters.
                                    DataSource = lresult;

                                    // The pFileExtenstion value is the folder here and the client
                                    // BOID is the name; for example, Out and 123 give Out\123.pdf.
                                    var lfilename = string.Format(@"{0}\{1}.pdf", lfileextension, lItem.CCLIENTBOID);
                                    ExportToPdf(lfilename);

                                    // The exported PDF path, the paramFileName value and the
                                    // extension plus the digital file suffix are passed to
                                    // WriteFileForDigital.
                                    bool lIsfileCreated = BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(lfilename, loutputdirectory, lfileextension + ApplicationExtentsionConstants.DIGITAL_FILEEXTENSION, null);
                                    // The pages of this address are cleared before the next
                                    // address's records are bound.
                                    Pages.Clear();
                                }
                            }
                        }
                    }
                }
                else if (lRptrepository.REPORTOUTPUTTYPE == ReportOutputType.DigitalSignature) //Digital signature
                {
                    CreateDigitalSignatureFiles();

                }
                else if (lRptrepository.REPORTOUTPUTTYPE == ReportOutputType.Email)// Email
                {
                    // The report itself and the pEMAILTOADDRESS value, converted to text, are
                    // handed to ReportHelper.SendEmail.
                    var lmessage = ReportHelper.SendEmail(this, Parameters["pEMAILTOADDRESS"].Value.ToString());
                }
                #endregion
                else // every other type: Print, and the N its screen shows
                {
                    base.CreateDocument(buildPagesInBackground);
                }


            }
            catch (CustomException gex)
            {
                // Only the fault header of a CustomException is kept, appended to the ERROR
                // constant.
                throw new FaultException(ExceptionMessageConstants.ERROR + gex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Concatenating with a string uses the exception's ToString, so the fault text
                // carries the type, message and stack trace.
                throw new FaultException(string.Empty + ex);
            }
        }

        /// <summary>
        /// Writes one digitally signed PDF and one notification text entry for each distinct e-mail
        /// address in reportData. This depends on CreateDocument having set reportData first.
        /// </summary>
        private void CreateDigitalSignatureFiles()
        {
            try
            {
                var dataSource = DataSource;
                List<string> contentInNotification = new List<string>();

                string lFileExtension = System.Convert.ToString(Parameters["pFileExtenstion"].Value);
                var lGroup = reportData
                                .OrderBy(f => f.NDPID)
                                .GroupBy(ff => ff.CEMAILADDRESS)
                                .Select(ff => ff.First())
                                .ToList();

                // The name comes from DateTime.Now's default, culture-dependent text, and the same
                // name argument is passed to WriteFileForDigital for every client in the run.
                string ltxtfileformat = string.Format("Generated{0}.txt", DateTime.Now);
                contentInNotification.Add(ltxtfileformat + @"
");
                foreach (RptClientRematSetupAndRejectionSC lItemGroup in lGroup)
                {
                    List<RptClientRematSetupAndRejectionSC> lresult = reportData.Where(x => x.CEMAILADDRESS == lItemGroup.CEMAILADDRESS).ToList();

                    if (lresult != null)
                    {
                        if (lresult.Count > 0)
                        {
                            string lfilename = string.Empty;

                            lfilename = string.Format("{0}", lFileExtension);

                            // For example, folder Out, BOID 123 and an output type that prints as
                            // DigitalSignature give Out\123_digitalsignature.pdf. lfilename below
                            // is built to the same path.
                            var lfilepath = string.Format(@"{0}\{1}_{2}.pdf", lFileExtension, lItemGroup.CCLIENTBOID, ReportHelper.GetReportOutputType().ToString().ToLowerInvariant());

                            contentInNotification.Add(string.Format(@"{0}\{1}_Notification.txt", lItemGroup.CCLIENTBOID, ReportHelper.GetReportOutputType().ToString().ToLowerInvariant()));

                            lfilename = string.Format(@"{0}\{1}_{2}.pdf", lfilename, lItemGroup.CCLIENTBOID, ReportHelper.GetReportOutputType().ToString().ToLowerInvariant());

                            // This refers to the report's own PDF options object, so a password
                            // set below stays on it for later clients unless it is overwritten.
                            PdfExportOptions newdefaultPdfExportOptions = ExportOptions.Pdf;
                            string passworddp = string.Empty;
                            // A value of 0 keeps the default export options. None passes null
                            // options, which the password line below skips.
                            if (Convert.ToInt32(Parameters["DISPLAYPASSWORD"].Value) != 0)
                            {
                                // Mode 1 uses the client BOID and mode 3 the original PAN. Any
                                // other non-zero value leaves passworddp empty, which sets an
                                // empty open password.
                                if (Convert.ToInt32(Parameters["DISPLAYPASSWORD"].Value) == (int)DisplayPasswordType.Beneficiary_ID)
                                {
                                    passworddp = lItemGroup.CCLIENTBOID;
                                }
                                else if (Convert.ToInt32(Parameters["DISPLAYPASSWORD"].Value) == (int)DisplayPasswordType.None)
                                {
                                    newdefaultPdfExportOptions = null;
                                }
                                else if (Convert.ToInt32(Parameters["DISPLAYPASSWORD"].Value) == (int)DisplayPasswordType.PAN)
                                {
                                    passworddp = lItemGroup.CITPANNUMBERORIGNAL;
                                }
                                if (newdefaultPdfExportOptions != null)
                                {
                                    newdefaultPdfExportOptions.PasswordSecurityOptions.OpenPassword = passworddp;
                                }
                            }

                            // This client's records are passed together with the chosen options,
                            // which may be null.
                            ReportHelper.CreateDigitalSignature(this, lfilepath, newdefaultPdfExportOptions, lresult);

                            var lText = string.Empty;

                            // Example first line:
                            // "12_Name_1234--CLIENT-Statement-05-03-2024-10-15-30-pdf". The second
                            // line holds the file name, an empty field and the CC address. The
                            // third line holds BCC, the original e-mail, PAN and branch code. Trim
                            // throws on a null name or original address.
                            lText = string.Format("{0}_{1}_{2}", System.Convert.ToString(lItemGroup.NFIRMNUMBER).Trim(), Parameters["pcmpnyname"].Value, lItemGroup.CCLIENTBOID);

                            lText = string.Format("{0}--{1}-Statement-{2}-{3}", lText, lItemGroup.CCLIENTNAME.Trim(), System.DateTime.Now.ToString("dd-MM-yyyy-HH-mm-ss"), "pdf");

                            lText = string.Format("{0}\r\n{1},{2},{3}", lText, lfilename, string.Empty, (lItemGroup.CEMAILADDRESSCC ?? string.Empty).Trim());
                            lText = string.Format("{0}\r\n{1},{2},{3},{4}", lText, (lItemGroup.CEMAILADDRESSBCC ?? string.Empty).Trim(), lItemGroup.CEMAILADDRESSORIGNAL.Trim(), lItemGroup.CITPANNUMBERORIGNAL, lItemGroup.CBRANCHCODE);

                            // The three-line text for this client is passed along with the shared
                            // timestamp name and the extension plus the digital file suffix.
                            bool lIsfileCreated = BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(lText, ltxtfileformat, lFileExtension + ApplicationExtentsionConstants.DIGITAL_FILEEXTENSION, null);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Only the message survives. A CustomException raised here therefore reaches
                // CreateDocument's general handler, not the CustomException one.
                throw new Exception(ex.Message);
            }
        }
        #region Methods

        /// <summary>
        /// Follows the designer pattern: the components container is disposed only on explicit
        /// disposal, then the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
