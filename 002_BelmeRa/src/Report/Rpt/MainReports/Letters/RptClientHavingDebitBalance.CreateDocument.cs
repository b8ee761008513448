/*
 * Prepares and outputs a debit-balance client letter. It wires the cell event handlers, loads the
 * letter parameters and data, and sets the logo, time stamp and margin depending on whether the
 * menu caption is "RptLetter". It fills the body and footer placeholders and optionally splits the
 * footer around a digital signature image. It then exports PDFs (one file, or one per client),
 * sends mail, builds the document for screen, or writes merge-print files. Any failure is rethrown
 * as a FaultException.
 */
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientHavingDebitBalance : DevExpress.XtraReports.UI.XtraReport
    {
        private XRTableCell cellHeader1;
        private XRTableCell cellHeader2;
        private XRTableCell cellHeader3;
        private XRTableCell cellFooter1;
        private XRTableCell cellFooter2;
        private XRTableCell cellQuarters;
        private XRTableCell cellHalfYearPeriod;
        private XRTableCell cellDormantQuarters;
        private XRTableCell celInstrumentName;
        private bool blnAddDgSignatureConst = true;
        private XRPictureBox imgDgSignature;
        private XRLabel lblFooterMessage;
        private XRLabel Time;
        private XRLabel xrLabel15;
        private XRLabel xrLabel17;
        private DetailBand DetailBandWithCDSLSignature;
        private DevExpress.XtraReports.Parameters.Parameter prmLetterFor;
        private DevExpress.XtraReports.Parameters.Parameter prmEmailRMID;
        private DevExpress.XtraReports.Parameters.Parameter prmDebitLetterYear;
        private DevExpress.XtraReports.Parameters.Parameter prmDebitLetterMonth;
        private DevExpress.XtraReports.Parameters.Parameter prmLetterDateToWords;
        private DevExpress.XtraReports.Parameters.Parameter prmYear;
        private DevExpress.XtraReports.Parameters.Parameter prmDate;
        private DevExpress.XtraReports.Parameters.Parameter prmMonth;
        private DevExpress.XtraReports.Parameters.Parameter prmCDate;
        private DevExpress.XtraReports.Parameters.Parameter prmCMonth;
        public override void CreateDocument(bool buildPagesInBackground)
        {
            // The header and footer cell handlers are attached before any page is built, so they
            // run during every build and export that follows in this method.
            cellHeader1.BeforePrint += cell_sum_BeforePrint;
            cellHeader2.BeforePrint += cellDebitCredit_BeforePrint;
            cellHeader3.BeforePrint += cellDebitCredit_BeforePrint;
            cellFooter1.SummaryCalculated += cellCreditTotal_SummaryCalculated;
            cellFooter2.SummaryCalculated += cellDebitTotal_SummaryCalculated;

            try
            {
                // The report parameter object and the data list are stored in shared fields that
                // the rest of the method reads.
                reportParams = Parameters["RptDormantCommonDebitDISCloseNoteLetterParamSC"].Value as RptDormantCommonDebitDISCloseNoteLetterParamSC;
                innerReport = this;
                reportData = DataSource as List<RptDormantCommonDebitDISCloseNoteLetterSC>;

                if (Convert.ToString(Parameters["MenuCaption"].Value) == "RptLetter")
                {

                    // For this NDPID only, the logo is moved to a fixed position, resized and
                    // zoomed before its image is set.
                    if (reportParams.NDPID == 48800)
                    {
                        xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0.0F);

                        xrPictureBox1.SizeF = new System.Drawing.SizeF(185.4995F, 61F);

                        xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }

                    xrPictureBox1.ImageUrl = MainMDI.GetCompanyLogoFullName;

                    if (String.IsNullOrWhiteSpace(Convert.ToString(Parameters["UseDigiSignature"].Value)) || Convert.ToString(Parameters["UseDigiSignature"].Value) != "0")
                    {
                        blnAddDgSignatureConst = false;
                        imgDgSignature.ImageUrl = String.Empty;
                    }

                }
                else
                {
                    // Outside the letter menu, every date and period parameter is blanked and the
                    // logo is removed.
                    prmDebitLetterYear.Value = string.Empty;
                    prmDebitLetterMonth.Value = string.Empty;
                    prmLetterDateToWords.Value = string.Empty;
                    prmYear.Value = string.Empty;
                    prmDate.Value = string.Empty;
                    prmMonth.Value = string.Empty;
                    prmCDate.Value = string.Empty;
                    prmCMonth.Value = string.Empty;
                    xrPictureBox1.ImageUrl = null;

                    // The top margin changes only when MarginHeaderValue is positive. Zero or a
                    // negative value keeps the designed height.
                    if (Convert.ToInt32(Parameters["MarginHeaderValue"].Value) > 0)
                        TopMargin.HeightF = Convert.ToInt32(Parameters["MarginHeaderValue"].Value);
                }

                if (!(Boolean)Parameters["ShowTimeStamp"].Value)
                {
                    Time.Visible = false;
                    xrpPrintTime.Visible = false;
                    xrLabel15.Visible = false;
                    xrLabel17.Visible = false;
                }


                if (((Object)Parameters["MenuCaption"].Value).ToString() == "RptLetter")
                {
                    if (reportParams.REPORTOUTPUTTYPE == ReportOutputType.MERGEPRINT)
                    {
                        // Merge-print letters leave the signature picture's text empty.
                        xrPictureSignature.Text = String.Empty;
                    }
                }


                if (!(Boolean)Parameters["ShowPageFooter"].Value)
                {
                    DetailBandWithCDSLSignature.Visible = false;
                }

                valueText1 = reportParams.CDetailsMsg;


                // Each body cell gets its data binding only when CDetailsMsg uses the matching
                // placeholder. Otherwise the cell stays unbound.
                if (valueText1.Contains("%QuarterPeriod%"))
                {
                    cellQuarters.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "RptDormantCommonDebitDISCloseNoteLetterSC.CQuarterPeriod") });
                }

                if (valueText1.Contains("%HalfYearPeriod%"))
                {
                    cellHalfYearPeriod.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "RptDormantCommonDebitDISCloseNoteLetterSC.CHalfYearPeriod") });
                }

                if (valueText1.Contains("%NoOfQuarters%"))
                {
                    cellDormantQuarters.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "RptDormantCommonDebitDISCloseNoteLetterSC.CNoOfQuarters") });
                }

                // The title is cleared first, so it holds text only when the signature reference
                // below is built.
                xrReportTitle.Text = String.Empty;
                valueText2 = reportParams.CFooterMsg;

                // The instrument name from PRMINSTRUMENTNAME is read only when the footer uses
                // %InstrumentName%.
                if (valueText2.Contains("%InstrumentName%"))
                {
                    celInstrumentName.Text = ((Object)Parameters["PRMINSTRUMENTNAME"].Value).ToString();
                }

                // "%DigitalSignatureXY%" does not contain "%DigitalSignature%", so the reference
                // number is set only when the footer has both placeholders and the signature is
                // still enabled.
                if (valueText2.Contains("%DigitalSignature%") && blnAddDgSignatureConst)
                {
                    if (valueText2.Contains("%DigitalSignatureXY%"))
                    {
                        // BranchRefNo " B12 " gives "Ref No: B12/%DigitalSignatureXY%". This text
                        // replaces the XY placeholder in the footer below.
                        xrReportTitle.Text = "Ref No: " + Convert.ToString(Parameters["BranchRefNo"].Value).Trim() + @"/%DigitalSignatureXY%";
                    }

                    // The signature image is loaded from the Gif folder under the application base
                    // directory.
                    imgDgSignature.ImageUrl = string.Format(@"{0}\Gif\Digo-Signature.gif", AppDomain.CurrentDomain.BaseDirectory);
                }

                // The footer text is rebuilt from CFooterMsg. If the title was left empty, the XY
                // placeholder is simply removed.
                lblFooterMessage.Text = reportParams.CFooterMsg;
                lblFooterMessage.Text = lblFooterMessage.Text.Replace("%InstrumentName%", celInstrumentName.Text);
                lblFooterMessage.Text = lblFooterMessage.Text.Replace("%DigitalSignatureXY%", xrReportTitle.Text);

                // The salutation stays empty unless the footer is split around the signature.
                xrLabelSalutation.Text = string.Empty;

                if (!string.IsNullOrWhiteSpace(imgDgSignature.ImageUrl))
                {
                    int endIndex;

                    // The split happens only when the placeholder is found after the first
                    // character. For example, "Regards%DigitalSignature%Manager" leaves "Regards"
                    // in the footer label and puts "Manager" in the salutation, with the image
                    // shown between them.
                    endIndex = lblFooterMessage.Text.IndexOf("%DigitalSignature%");

                    if (endIndex > 0)
                    {
                        imgDgSignature.Visible = true;
                        xrLabelSalutation.Text = lblFooterMessage.Text.Substring(endIndex + "%DigitalSignature%".Length);
                        // The text before the placeholder stays above the signature image, and the
                        // rest goes to xrLabelSalutation.
                        lblFooterMessage.Text = lblFooterMessage.Text.Substring(0, endIndex);
                    }
                }
                else
                {
                    // Without a signature image, the placeholder becomes a single space, so the
                    // footer reads on as one text.
                    lblFooterMessage.Text = lblFooterMessage.Text.Replace("%DigitalSignature%", " ");
                }

                if (reportParams.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    if (reportParams.ISCLIENTWISEPDF == false)
                    {
                        // prmLetterFor is used as the path prefix. "Out\" with RMID "R7" gives
                        // "Out\PDF_R7.pdf". The whole data set is built into one PDF.
                        string lPdfFile = string.Format(@"{0}PDF_{1}.pdf", prmLetterFor.Value, prmEmailRMID.Value);
                        base.CreateDocument(false);
                        this.ExportToPdf(lPdfFile);
                    }
                    else
                    {
                        reportData = DataSource as List<RptDormantCommonDebitDISCloseNoteLetterSC>;
                        string lBranchCode = Convert.ToString(Parameters["BranchCode"].Value);
                        string lRMID = Convert.ToString(prmEmailRMID.Value);

                        // Ordering by ROWID before grouping yields one entry per distinct client,
                        // in the order of its first row. With rows 1 A, 2 B, 3 A, client A comes
                        // first and its list holds rows 1 and 3.
                        foreach (var item in reportData.OrderBy(x => x.ROWID).GroupBy(x => x.CCLIENTBOID).Select(x => x.First()).ToList())
                        {
                            var list = reportData.Where(p => p.CCLIENTBOID == item.CCLIENTBOID).ToList();

                            if (list != null)
                            {
                                if (list.Count > 0)
                                {
                                    // The data source is replaced with one client's rows for each
                                    // export. After the loop it still holds the last client's
                                    // rows.
                                    DataSource = list;

                                    // Each client gets its own file, named from the branch code
                                    // and the client BOID, and that file is then written for
                                    // digital delivery.
                                    string lPdfFile = string.Format(@"{0}PDFClient_{1}.pdf", lBranchCode, item.CCLIENTBOID);
                                    this.ExportToPdf(lPdfFile);

                                    bool blnValue = ReportFileHelper.WriteFileForDigital(lPdfFile, lRMID, lBranchCode + "_", null);
                                    // This client's pages are cleared before the next client's
                                    // rows are exported.
                                    this.Pages.Clear();
                                }
                            }
                        }
                    }
                }
                else if (reportParams.REPORTOUTPUTTYPE == ReportOutputType.MAIL)
                {
                    // Mail output hands the whole report to the mail helper, along with the email
                    // type parameter.
                    string blnValue = ReportHelper.SendEmail(this, ((Object)Parameters["prmEmailType"].Value).ToString());
                }

                if (reportParams.REPORTOUTPUTTYPE == ReportOutputType.SCREEN)
                {
                    // Only screen output builds for display here. The other output types
                    // export, mail or merge-print above.
                    base.CreateDocument(buildPagesInBackground);
                    // Returning here skips the merge-print step below.
                    return;
                }

                if (reportParams.REPORTOUTPUTTYPE == ReportOutputType.MERGEPRINT)
                {
                    // Merge-print output does not build the document for screen. It writes the
                    // client letter files instead.
                    WriteClientLetterFiles();
                }
            }
            catch (CustomException cex)
            {
                // A CustomException surfaces only its fault header. Any other exception is passed
                // on with its full ToString text.
                throw new System.ServiceModel.FaultException("Error \r\n" + cex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                throw new System.ServiceModel.FaultException(string.Empty + ex);
            }
        }
    }
}
