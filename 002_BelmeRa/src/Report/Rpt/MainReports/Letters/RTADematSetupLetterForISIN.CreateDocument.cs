/*
 * Sets up this report's layout from its parameters and then produces output according to the
 * output type in the ReportSetup parameter. CreateDocument first shows, hides, fills and sorts
 * bands and controls based on parameter values. It then either exports PDFs itself (one file, or
 * one per client BO id by swapping DataSource), hands the report to ReportHelper.SendEmail, runs
 * CreateTXTDocumentFile for per-RTA signed files and message text, or lets the base class build
 * pages. Both methods share the reportData field and change the report's DataSource, Pages and PDF
 * export options. Errors leave CreateDocument as FaultException.
 */
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports;
using System.ServiceModel;
using System.Linq;
using System.Collections.Generic;
using DevExpress.XtraReports.Serialization;
using BelmeRa.Report.Helper;
using DevExpress.XtraPrinting;
using BelmeRa.Model;
using System;
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RTADematSetupLetterForISIN : DevExpress.XtraReports.UI.XtraReport
    {
		/// <summary>
		/// All layout changes come before any page building, so they apply to every page that is
		/// built or exported afterwards.
		/// </summary>
		public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                BelmeRa.Model.Reports.RRptRTADematLetterSC rpt = Parameters["ReportSetup"].Value as BelmeRa.Model.Reports.RRptRTADematLetterSC;

                subReport = this;
                // When numdownloadval matches this fixed value, header images and the RTA address
                // are set. Otherwise the personal-detail values are blanked, the bottom sign is
                // hidden and the header logo is removed.
                if (Convert.ToString(Parameters["numdownloadval"].Value) == A.cfe94212e3(10297))
                {
                    // For NDPID 48800 only, the header picture is moved to x 595.1456 at the top
                    // and sized to 185.4995 by 61, and zoomed to fit.
                    if (rpt.NDPID == 48800)
                    {
                        picReportHeader.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                        picReportHeader.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        picReportHeader.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }
                    
                    // The image path is formatted from the application's base directory, so it
                    // resolves against wherever the application runs.
                    xrPictureBox2.ImageUrl = string.Format(A.cfe94212e3(290244), AppDomain.CurrentDomain.BaseDirectory);
                    picReportHeader.ImageUrl = MainMDI.GetCompanyLogoFullName;
                    // Unless stexref equals the fixed value, both address images are blanked and
                    // neither address block is filled. When it does match and reportLevel is
                    // neither of the two values below, the address controls are left as designed.
                    if(string.IsNullOrWhiteSpace(Convert.ToString(Parameters["stexref"].Value)) || Convert.ToString(Parameters["stexref"].Value) != A.cfe94212e3(4407))
                    {
                        bisRTAAddress = false;
                        xrPictureBox3.ImageUrl = string.Empty;
                        xrPictureBox1.ImageUrl = string.Empty;
                    }
                    else if (Convert.ToString(Parameters["reportLevel"].Value) == A.cfe94212e3(41992))
                    {
                        // The trimmed nrtaid parameter is wrapped between two fixed strings. The
                        // first level fills address block 1 with picture 1, and the second level
                        // fills block 2 with picture 3.
                        xrRichTextCOMPADD1.Text = A.cfe94212e3(290336) + Convert.ToString(Parameters["nrtaid"].Value).Trim() + A.cfe94212e3(154495);
                        xrPictureBox1.ImageUrl = string.Format(A.cfe94212e3(290285), AppDomain.CurrentDomain.BaseDirectory);
                    }
                    else if (Convert.ToString(Parameters["reportLevel"].Value) == A.cfe94212e3(167932))
                    {
                        xrRichTextCOMPADD2.Text = A.cfe94212e3(290336) + Convert.ToString(Parameters["nrtaid"].Value).Trim() + A.cfe94212e3(154495);
                        xrPictureBox3.ImageUrl = string.Format(A.cfe94212e3(290285), AppDomain.CurrentDomain.BaseDirectory);
                    }
                }
                else
                {
                    xrlblEmailAddress.Value = string.Empty;
                    xrlblMobileNumber.Value = string.Empty;
                    xrlblDpBank.Value = string.Empty;
                    xrlblDpAccountNumber.Value = string.Empty;
                    xrlbltransactiondate.Value = string.Empty;
                    xrlbltransactiontime.Value = string.Empty;
                    xrlblprimaryholderpanno.Value = string.Empty;
                    xrlblsecurityname.Value = string.Empty;
                    xrsbbottomsign.Visible = false;
                    picReportHeader.ImageUrl = null;
                    // Convert.ToInt32 returns 0 for a null value, so a missing, zero or negative
                    // pheight keeps the designed height. For example, pheight 120 sets the
                    // subreport height to 120.
                    if (Convert.ToInt32(Parameters["pheight"].Value) > 0)
                    {
                        xrSubreport2.HeightF = (Convert.ToInt32(Parameters["pheight"].Value));
                    }
                    
                 }
                // The value is unboxed directly, so a null or non-bool visblecbr throws and leaves
                // as a FaultException from the general catch.
                if (!((bool)Parameters["visblecbr"].Value))
                {
                    xrlineheaderblock.Visible = false;
                    xrlinesign.Visible = false;
                    xrlinepageblock.Visible = false;
                    xrpanelheaderblock.Visible = false;
                }
                // reportLevel picks the detail sort: two ascending fields for the first level, and
                // three for the second (a middle field is added). The third level hides the detail
                // and footers and shows only the DP id block.
                if (Convert.ToString(Parameters["reportLevel"].Value) == A.cfe94212e3(41992))
                {
                    DetailBand1.SortFields.AddRange(
             new GroupField[] { new GroupField(A.cfe94212e3(30457), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
                 new GroupField(A.cfe94212e3(46027), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)
             });
                    lblStaticTextBOReferenceNumber.Text = A.cfe94212e3(329015);
                    xrlbldpclientidcaption.Visible = false;
                }
                else if (Convert.ToString(Parameters["reportLevel"].Value) == A.cfe94212e3(167932))
                {
                    DetailBand1.SortFields.AddRange(
             new GroupField[] { new GroupField( A.cfe94212e3(30457), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
                 new GroupField(A.cfe94212e3(31573), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
                 new GroupField(A.cfe94212e3(46027), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)
             });
                    lblStaticTextBOReferenceNumber.Text = A.cfe94212e3(329116);
                    xrlbldpclientidcaption.Visible = false;
                }
                else if (Convert.ToString(Parameters["reportLevel"].Value) == A.cfe94212e3(167917))
                {
                    xrlbldpclientidcaption.Visible = true;
                    DetailBand1.Visible = false;
                    PageFooter.Visible = false;
                    ReportFooter.Visible = false;
                    lblStaticTextBOReferenceNumber.Text = A.cfe94212e3(329116);
                    // When vdpid matches, the DP id label gets fixed text, and the client id label
                    // is bound to a data member of the report's own data source (the binding's
                    // data source is null).
                    if (Convert.ToString(Parameters["vdpid"].Value) == A.cfe94212e3(4407))
                    {
                        xrlbldpid.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Leave;
                        xrlbldpid.Text = A.cfe94212e3(329173);
                        xrlbldpclientid.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3(3501), null, A.cfe94212e3(329212))});
                    }
                    else
                    {
                        // SuppressAndShrink lets the empty label collapse. Clearing the bindings
                        // and both texts keeps no DP id values on the letter.
                        xrlbldpid.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
                        xrlbldpclientid.DataBindings.Clear();
                        xrlbldpid.Text = null;
                        xrlbldpclientid.Text = null;
                    }
               }

                // DIGITAL, EMAIL and TEXT output export, send or write files themselves (the single
                // DIGITAL file builds its pages just before its export), and every other output
                // type (PDF, and the Preview its screen shows) builds the pages through the base
                // class below.
                if (rpt.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.DIGITAL)
                {
                    if (!rpt.ISCLIENTWISEPDF)
                    {
                        // The single file's path is built from the DP id and DP client id
                        // parameters. Pages are built synchronously (false) before the export.
                        string path = string.Format(A.cfe94212e3(188210), dpIdParameter.Value, dpClientIdParameter.Value);
                        base.CreateDocument(false);
                        ExportToPdf(path);
                    }
                    else
                    {
                        reportData = DataSource as List<RptRTADematSetupLetSC>;
                        var digitalSignFileName = Convert.ToString(Parameters["examsymbol"].Value);
                        var filePathF = Convert.ToString(dpClientIdParameter.Value);
                        // One pass is made per distinct CCLIENTBOID, in order of each client's
                        // lowest INDEX row. For example, rows (INDEX 1, X), (2, Y), (3, X) give X
                        // and then Y.
                        foreach (var item1 in reportData.OrderBy(x => x.INDEX).GroupBy(e => e.CCLIENTBOID).Select(b => b.First()).ToList())
                        {
                            BelmeRa.Model.Reports.RptRTADematSetupLetSC SourceReportRow = item1;
                            // Takes all rows for this client in DataSource order, not INDEX order.
                            var reportDataSourceRow = reportData.Where(x => x.CCLIENTBOID == SourceReportRow.CCLIENTBOID).ToList();
                            if (reportDataSourceRow != null)
                            {
                                if (reportDataSourceRow.Count > 0)
                                {
                                    // DataSource is swapped to this client's rows so the export
                                    // holds only them. Pages.Clear then empties the built pages
                                    // before the next client. After the loop, DataSource stays on
                                    // the last client's rows.
                                    DataSource = reportDataSourceRow;
                                    string savePath = string.Format(A.cfe94212e3(290339), digitalSignFileName, SourceReportRow.CCLIENTBOID);
                                    ExportToPdf(savePath);
                                    // Each client's PDF is written with the DP client id parameter
                                    // as the folder, under examsymbol plus the same suffix the
                                    // TEXT path uses.
                                    bool result = ReportFileHelper.WriteFileForDigital(savePath, filePathF, digitalSignFileName + A.cfe94212e3(4555), null);
                                    Pages.Clear();
                                }
                            }
                        }
                    }
                }
                else if (rpt.REPORTOUTPUTTYPE == ReportOutputType.EMAIL)
                {
                    // ToString on a null FilePathFolder value throws, which the general catch
                    // wraps.
                    var emailStatus = ReportHelper.SendEmail(this, Parameters["FilePathFolder"].Value.ToString());
                }
                else if (rpt.REPORTOUTPUTTYPE == ReportOutputType.TEXT)
                {
                    CreateTXTDocumentFile();
                }
                else
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException ex)
            {
                // Business errors keep only a fixed prefix plus the fault header.
                throw new FaultException(A.cfe94212e3(188233) + ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Concatenation calls the exception's ToString, so the message carries its type,
                // message and stack trace.
                throw new FaultException(string.Empty + ex);
            }
            
        }
		/// <summary>
		/// Processes each distinct NRTAID in turn: it builds a signed file from that RTA's rows,
		/// then writes message text naming the RTA's firm, contacts and file.
		/// </summary>
		private void CreateTXTDocumentFile()
        {
            try
            {
                reportData = DataSource as List<RptRTADematSetupLetSC>;
                List<string> llstxt = new List<string>();
                var examsymbol = Convert.ToString(Parameters["examsymbol"].Value);
                // Keeps the lowest-INDEX row of each NRTAID; that row supplies the names,
                // addresses and firm number used below.
                var getresult = reportData.OrderBy(x => x.INDEX).GroupBy(p => p.NRTAID).Select(p1 => p1.First()).ToList();

                // The header is stamped once with the current time and shared by every RTA's write
                // in this call.
                var nstrheader = string.Format(A.cfe94212e3(219036), DateTime.Now);
                llstxt.Add(nstrheader + A.cfe94212e3(15694));
                foreach (var item1 in getresult)
                {
                    List<RptRTADematSetupLetSC> SourceLstReportRows = reportData.Where(x => x.NRTAID == item1.NRTAID).ToList();
                    if (SourceLstReportRows != null)
                    {
                        if (SourceLstReportRows.Count > 0)
                        {
                            var filepathfolder = string.Empty;
                            filepathfolder = string.Format(A.cfe94212e3(9929), examsymbol);
                            var savePath = string.Format(A.cfe94212e3(290364), examsymbol, item1.NRTAID.ToString().Trim(), Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                            llstxt.Add(string.Format(A.cfe94212e3(290389), item1.NRTAID.ToString().Trim(), Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));
                            // The folder path and savePath use the same format string, but one
                            // starts from examsymbol and the other from the folder string derived
                            // from it.
                            filepathfolder = string.Format(A.cfe94212e3(290364), filepathfolder, item1.NRTAID.ToString().Trim(), Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                            // This is the report's own PDF export options object, so a password
                            // set on it stays on the report after this RTA.
                            var exportOP = ExportOptions.Pdf;
                            string Reortpassword = string.Empty;
                            // For PDFORTXT 1, the open password is the RTA id (for example, NRTAID
                            // 1234 gives "1234"). For 2, null options are passed. For 0, 3 or any
                            // other value, default options with no new password are used.
                            if (Convert.ToInt32(Parameters["PDFORTXT"].Value) != 0)
                            {
                                if (Convert.ToInt32(Parameters["PDFORTXT"].Value) == 1)
                                {
                                    Reortpassword = Convert.ToString(item1.NRTAID);
                                }

                                else if (Convert.ToInt32(Parameters["PDFORTXT"].Value) == 2)
                                {
                                    exportOP = null;
                                }
                                else if (Convert.ToInt32(Parameters["PDFORTXT"].Value) == 3)
                                {
                                    Reortpassword = null;
                                }
                                if (!string.IsNullOrEmpty(Reortpassword))
                                {
                                    exportOP.PasswordSecurityOptions.OpenPassword = Reortpassword;
                                }
                            }
                            ReportHelper.CreateDigitalSignature(this, savePath, exportOP, SourceLstReportRows);
                            var messageText = string.Empty;
                            // The message is built in four passes, each inserting the previous
                            // text as argument 0. It adds firm, report name and RTA id, then name,
                            // time and fixed text, then folder and CC, then BCC, original address
                            // and PAN.
                            messageText = string.Format(A.cfe94212e3(218833), Convert.ToString(item1.NFIRMNUMBER).Trim(), Parameters["reportname"].Value, item1.NRTAID.ToString());
                            string message = A.cfe94212e3(290406);
                            messageText = string.Format(message, messageText, item1.CRTAFIRSTNAME.Trim(), DateTime.Now.ToString(A.cfe94212e3(7434)), A.cfe94212e3(329239));
                            // Trim throws on a null original address (a null CC or BCC is written
                            // as empty). The catch below rethrows that as a plain exception.
                            messageText = string.Format(A.cfe94212e3(219173), messageText, filepathfolder, "", (item1.CEMAILADDRESSCC ?? string.Empty).Trim());
                            messageText = string.Format(A.cfe94212e3(219224), messageText, (item1.CEMAILADDRESSBCC ?? string.Empty).Trim(), item1.CEMAILADDRESSORIGNAL.Trim(), item1.CITPANNUMBERORIGNAL, A.cfe94212e3(7757));
                            // The message text is written under examsymbol plus the same suffix
                            // the client-wise DIGITAL export uses, with the shared header.
                            var result = ReportFileHelper.WriteFileForDigital(messageText, nstrheader, examsymbol + A.cfe94212e3(4555), null);
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Only the message survives; the type and stack trace are dropped before
                // CreateDocument wraps the error again.
                throw new System.Exception(ex.Message);
            }
        }
        /// <summary>
        /// Disposes the designer's component container when it exists and disposal is explicit,
        /// then the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
         
    }
}
