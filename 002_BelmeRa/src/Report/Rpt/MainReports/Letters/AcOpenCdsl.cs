/*
 * Builds account-opening and welcome letters as a DevExpress report and then either lays out pages
 * for display or produces exported files. CreateDocument reads a parameter object and named report
 * parameters to set the logos, the branch header, the identity-card cells and the client grouping,
 * then branches on the requested output type. The client-wise PDF and PDFDIGITAL paths share one
 * pattern. Each picks one representative row per client BO id, points DataSource at that client's
 * rows, exports, and passes details to ReportFileHelper.WriteFileForDigital. DataSource and
 * lstReportData are shared state that these steps read and overwrite in turn.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel;
using BelmeRa.Model.Reports;
using BelmeRa.Model;
using BelmeRa.Report.Helper;
using BelmeRa.Model.Authentication;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class AcOpenCdsl : XtraReport
    {
        // The Resources names this report reads; their values are not in the source, so each member holds its own name.
        internal static class Resources
        {
            internal const string CException = nameof(CException);
        }
        public AcOpenCdsl()
        {
            InitializeComponent();
        }

        UserSC CurrUserObj
        {
            get;
            set;
        }

        /// <summary>
        /// Applies header, logo and identity-card settings from the report parameters, sets the
        /// client grouping, then acts on REPORTOUTPUTTYPE. Every type other than PDF, PDFDIGITAL and
        /// EmailPDF builds pages for display; the single PDF builds them just before its export.
        /// The PDF, PDFDIGITAL and EmailPDF paths export, sign or mail the report instead. Any
        /// exception is rethrown as FaultException so it can cross the WCF boundary, and a
        /// CustomException passes on only its fault header text.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The parameter object drives the NDPID layout choices, the CDSL logo flag and the
                // output type. The as-cast gives null for any other type, and the later member
                // reads need a real object.
                RptAccountOpeningAndWelComeLetterParamSC paramObj = Parameters["ParamObj"].Value as RptAccountOpeningAndWelComeLetterParamSC;
                // Keeps the original full row list before either export path replaces DataSource
                // with a single client's rows.
                lstReportData = base.DataSource as List<RptAccountOpeningAndWelComeLetterSC>;
                this.AcOpenReport.DataMember = "DPOperation.Bll.RptAccountOpeningAndWelComeLetter";
                this.WelComeLetterReport.DataMember = "DPOperation.Bll.RptAccountOpeningAndWelComeLetter";


                // IsCdslLogo is read further down only when FIRMFORMAT is 0 or 1.
                IsCdslLogo = paramObj.IsCdslLogo;

                // Only the string "1" turns the page header on. Any other value, including null,
                // takes the else branch, which blanks the names and the logo.
                if (Convert.ToString(Parameters["PAGEHEADERLOGO"].Value) == "1")
                {

                    // For NDPID 48800 the company logo is pinned at x 595.1456 and stretched to
                    // 185.4995 by 61. Every other NDPID keeps the designer position.
                    switch (paramObj.NDPID)
                    {
                        case 48800L:
                            xrCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                            xrCompanyLogo.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                            xrCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                            break;

                    }
                    xrCompanyLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
                    //logo
                    if ((int)Parameters["FIRMFORMAT"].Value == 0 || (int)Parameters["FIRMFORMAT"].Value == 1)
                    {
                        if (IsCdslLogo)
                        {
                            xrCdslLogo.ImageUrl = string.Format(AppDomain.CurrentDomain.BaseDirectory + @"Resources\x64\cdsllogo.bmp");
                        }
                        else
                        {
                            xrCdslLogo.ImageUrl = string.Format(AppDomain.CurrentDomain.BaseDirectory + @"Resources\x64\cdsllogo.bmp");
                        }
                    }
                    else
                    {
                        // For FIRMFORMAT values other than 0 and 1, this runs after the first
                        // switch and overrides it. NDPID 48800 moves the logo left to x 550.1456,
                        // keeping the same size.
                        switch (paramObj.NDPID)
                        {
                            case 48800L:
                                xrCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(550.1456F, 0F);
                                xrCompanyLogo.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                                xrCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                                break;
                        }
                        xrCdslLogo.ImageUrl = string.Format(AppDomain.CurrentDomain.BaseDirectory + @"Resources\x64\cdsllogo.bmp");
                    }

                    //District name-code string
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(Parameters["PAGEHEADERDISTLOGO"].Value)))
                    {
                        // A value of "1" shows the district image and sets a three-line header.
                        // For example, code " 07 " gives "\r\nBranch: 07\r\nRef:", because the
                        // code is trimmed.
                        if (Convert.ToString(Parameters["PAGEHEADERDISTLOGO"].Value) == "1")
                        {
                            xrDistCode.ImageUrl = string.Format(AppDomain.CurrentDomain.BaseDirectory + @"Resources\x64\distcode.png");
                            xrCdslHeader.Text = "\r\nBranch: " + Convert.ToString(this.Parameters["PAGEHEADERDISTCODE"].Value).Trim() + "\r\nRef:";
                        }
                        else
                        {
                            // Any other non-blank value hides the district image and header text
                            // the same way a blank value does, and disposes their panel.
                            xrCdslHeader.Text = string.Empty;
                            xrDistCode.ImageUrl = string.Empty;
                            xrDistCode.Visible = false;
                            xrCdslHeader.Visible = false;
                            xrDistCodePanel.Dispose();
                        }
                    }
                    else
                    {
                        xrCdslHeader.Text = string.Empty;
                        xrDistCode.ImageUrl = string.Empty;
                        xrDistCode.Visible = false;
                        xrCdslHeader.Visible = false;
                        xrDistCodePanel.Dispose();
                    }
                }
                else
                {
                    xrDistName.Value = string.Empty;
                    xrFirmName1.Value = string.Empty;
                    xrStatement.Value = string.Empty;
                    xrCompanyLogo.ImageUrl = null;

                    // With the header off, a positive gap becomes the header container height. For
                    // example, a gap of 40 makes HeightF 40, while 0 or a negative gap leaves the
                    // designer height.
                    if (Convert.ToInt32(Parameters["PAGEHEADERLOGOHORIZONTALGAP"].Value) > 0)
                    {
                        xrHeaderContainer.HeightF = Convert.ToInt32(Parameters["PAGEHEADERLOGOHORIZONTALGAP"].Value);
                    }
                }


                //print adhicar paper or not
                if (!(bool)Parameters["PRINTIDENTITYCARD"].Value)
                {
                    xrFirmIDDetails.Visible = false;
                    TableCell13.Visible = false;
                    xrCell3dfrssfdsdfs.Visible = false;
                    xrCell4dfdsfdsfs.Visible = false;
                }

                // The row tr23dsfdsfsd stays in xrTable7 only for NDPID 25100 and 56600. Every
                // other NDPID has it deleted.
                if(paramObj.NDPID != 25100L && paramObj.NDPID != 56600L)
                {
                    xrTable7.DeleteRow(tr23dsfdsfsd);
                }

                // A page break after each group footer makes every client group start on a new
                // page.
                AcOpenReportGroupFooter.PageBreak = PageBreak.AfterBand;
                // Grouping is set before any pages are built so that every output path lays out
                // with the chosen grouping.
                SortAcOpenReportWithClientBoID(Convert.ToInt32(Parameters["SORTOPTIONS"].Value));

                if (paramObj.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {

                    if (!paramObj.ISCLIENTWISEPDF)
                    {
                        // The non-client-wise PDF is named from the identification code and
                        // output-type fields under the d: drive root. Pages are built
                        // synchronously first so the export has a complete document.
                        string strFileName = string.Format(@"d:\{0}_finalout.{1}", xrIdentificationCode.Value, xrReportOutPutType.Value);
                        base.CreateDocument(false);
                        ExportToPdf(strFileName);
                    }
                    else
                    {
                        lstReportData = this.DataSource as List<RptAccountOpeningAndWelComeLetterSC>;
                        string strCompDBCode = Convert.ToString(Parameters["CompDBCode"].Value);
                        string strExportFilePath = Convert.ToString(xrReportOutPutType.Value);

                        // Sorting by firm number before grouping makes each client's
                        // representative its lowest-firm-number row, in order of first appearance.
                        // For example, rows (firm 2, A), (firm 1, B), (firm 3, A) give
                        // representatives B with firm 1 and A with firm 2.
                        var groupbyClientBOID = lstReportData.OrderBy(item => item.NFIRMNUMBER).GroupBy(item => item.CCLIENTBOID).Select(group => group.First()).ToList();


                        foreach (var groupClientBoID in groupbyClientBOID)
                        {
                            List<RptAccountOpeningAndWelComeLetterSC> listResult = lstReportData.Where(item => item.CCLIENTBOID == groupClientBoID.CCLIENTBOID).ToList();
                            if (listResult != null)
                            {
                                if (listResult.Count > 0)
                                {
                                    // Swapping DataSource to this client's rows makes the next
                                    // export contain only that client.
                                    this.DataSource = listResult;



                                    // For example, company code "X1" and BO id "B1" give the file
                                    // name "X1_finalout_B1.pdf".
                                    string strFileName = string.Format("{0}_finalout_{1}.pdf", strCompDBCode, groupClientBoID.CCLIENTBOID);
                                    ExportToPdf(strFileName);

                                    ReportFileHelper.WriteFileForDigital(strFileName, strExportFilePath, strCompDBCode + "_emailinfo" + ".txt");
                                    // The built pages are emptied after each client's file so the
                                    // next client's export starts from none.
                                    Pages.Clear();
                                }
                            }
                        }
                    }


                }
                else if (paramObj.REPORTOUTPUTTYPE == ReportOutputType.PDFDIGITAL)
                {
                    CreateDigitalFormatData();
                }
                else if (paramObj.REPORTOUTPUTTYPE == ReportOutputType.EmailPDF)
                {
                    ReportHelper.SendEmail(this, this.Parameters["FILEEXTRACTIONPATH"].Value.ToString());
                }
                // Every other output type builds pages for display here. The export paths above
                // produce their own output.
                else
                {
                    // Only this branch honors buildPagesInBackground. The export branches return
                    // without building display pages here.
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException exp)
            {
                // Resources.CException holds its own name, so the fault text is "CException"
                // followed by the custom fault header.
                throw new FaultException(Resources.CException + exp.FaultDetail.Header);
            }
            catch (Exception exp)
            {
                // Concatenating with an empty string puts the exception's full ToString text,
                // stack trace included, into the fault.
                throw new FaultException(string.Empty + exp);
            }
        }

        /// <summary>
        /// Produces one signed file per client using the same representative-row grouping as the
        /// client-wise PDF path. It then writes an information block for each client, dated by
        /// strDate. Any failure is rethrown as a plain Exception carrying only the message, and
        /// CreateDocument then wraps it again as a FaultException.
        /// </summary>
        private void CreateDigitalFormatData()
        {
            try
            {
                lstReportData = base.DataSource as List<RptAccountOpeningAndWelComeLetterSC>;
                this.AcOpenReport.DataMember = "DPOperation.Bll.RptAccountOpeningAndWelComeLetter";
                this.WelComeLetterReport.DataMember = "DPOperation.Bll.RptAccountOpeningAndWelComeLetter";

                List<string> lstEmailFailureRecord = new List<string>();
                string strCompDBCode = Convert.ToString(Parameters["CompDBCode"].Value);
                List<RptAccountOpeningAndWelComeLetterSC> listResult1 = lstReportData.OrderBy(item => item.NFIRMNUMBER).GroupBy(item => item.CCLIENTBOID).Select(group => group.First()).ToList();
                // The timestamp is taken once, so every client in this run shares the same
                // strDate.
                string strDate = $"<td><b>Date:</b> {DateTime.Now}</td>";
                lstEmailFailureRecord.Add(strDate + "<td>Result: FAILURE</td>");

                foreach (var groupClientBoID in listResult1)
                {
                    List<RptAccountOpeningAndWelComeLetterSC> listResult = lstReportData.Where(item => item.CCLIENTBOID == groupClientBoID.CCLIENTBOID).ToList();
                    if (listResult != null)
                    {
                        if (listResult.Count > 0)
                        {
                            this.DataSource = listResult;
                            string strHeader = string.Empty;
                            strHeader = string.Format("{0} Sucess Message:", strCompDBCode);
                            // The extension is the lower-cased output type from ReportHelper, so
                            // the name follows the pattern "<code>_finalout_<BO id>.<type>".
                            string strFileName = string.Format("{0}_finalout_{1}.{2}", strCompDBCode, groupClientBoID.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                            lstEmailFailureRecord.Add($"<tr><td><b>Email Id: </b>{groupClientBoID.CCLIENTBOID}</td><td>Result: {Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()}</td></tr>");
                            strHeader = string.Format("{0}_finalout_{1}.{2}", strHeader, groupClientBoID.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                            // This is the report's own PDF options object rather than a copy. A
                            // password set here stays on the report and is overwritten by the next
                            // client that sets one.
                            PdfExportOptions pdfExportOptions = ExportOptions.Pdf;
                            string strPwd = string.Empty;
                            // Mode 0 leaves the options untouched. Mode 1 uses the BO id as the
                            // open password and mode 3 uses the original PAN. Mode 2 passes null
                            // options. Any other non-zero mode clears the password.
                            if (Convert.ToInt32(this.Parameters["ClientWisePdfPassword"].Value) != 0)
                            {
                                if (Convert.ToInt32(this.Parameters["ClientWisePdfPassword"].Value) == 1) //BO Id
                                {
                                    strPwd = groupClientBoID.CCLIENTBOID;
                                }
                                else if (Convert.ToInt32(this.Parameters["ClientWisePdfPassword"].Value) == 2) // DeMat
                                {
                                    pdfExportOptions = null;
                                }
                                else if (Convert.ToInt32(this.Parameters["ClientWisePdfPassword"].Value) == 3) // PAN
                                {
                                    strPwd = groupClientBoID.CITPANNUMBERORIGNAL;
                                }


                                // Mode 2 leaves strPwd empty, so it reaches the null check and
                                // never touches the null options.
                                if (!string.IsNullOrEmpty(strPwd))
                                {
                                    pdfExportOptions.PasswordSecurityOptions.OpenPassword = strPwd;
                                }
                                else if (pdfExportOptions != null)
                                {
                                    pdfExportOptions.PasswordSecurityOptions.OpenPassword = string.Empty;
                                }
                            }

                            // The signature step receives this client's rows and the chosen
                            // options, which may be null.
                            ReportHelper.CreateDigitalSignature(this, strFileName, pdfExportOptions, listResult);

                            string strEmailBody = string.Empty;

                            strEmailBody = string.Format("{0}\r\nDear sir,\r\nFile Type: {1}.\r\nClient Id: {2}", Convert.ToString(groupClientBoID.NFIRMNUMBER).Trim(), Parameters["EXPORTFORMAT"].Value, groupClientBoID.CCLIENTBOID);
                            // The user name is cixrevancode when the BO id starts with
                            // "IN301151", otherwise the trimmed client name. The label is "Branch:
                            // " unless PAGEHEADERDISTCODE starts with "0", in which case it is
                            // "Sent By: ".
                            strEmailBody = string.Format("{0}.\r\nUser Name: {1}.\r\nSent From: {2}\r\n{3}", strEmailBody, groupClientBoID.CCLIENTBOID.Substring(0, 8) == "IN301151" ? groupClientBoID.cixrevancode : groupClientBoID.CCLIENTNAME.Trim(), DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), !Convert.ToString(this.Parameters["PAGEHEADERDISTCODE"].Value).StartsWith("0", StringComparison.Ordinal) ? "Branch: " : "Sent By: ");
                            // Placeholder {2} is an empty string, so this step appends ".", a line
                            // break and strHeader, such as "X1 Sucess Message:_finalout_B1.pdf",
                            // and then the CC address line.
                            strEmailBody = string.Format("{0}{2}.\r\n{1}.\r\nCompliant Email Id: {3}", strEmailBody, strHeader, string.Empty, (groupClientBoID.CEMAILADDRESSCC ?? string.Empty).Trim());
                            // A null CC or BCC address becomes empty before trimming. The original
                            // email address is trimmed without that fallback.
                            strEmailBody = string.Format("{0}.\r\nAdvisory Email Id: {1}.\r\nOriginal Email Id: {2}-{3}-{4}-{5}", strEmailBody, (groupClientBoID.CEMAILADDRESSBCC ?? string.Empty).Trim(), groupClientBoID.CEMAILADDRESSORIGNAL.Trim(), groupClientBoID.CITPANNUMBERORIGNAL, groupClientBoID.CBRANCHCODE, groupClientBoID.CCLIENTTELNODIGITAL);
                            bool isMailCreated = ReportFileHelper.WriteFileForDigital(strEmailBody, strDate, strCompDBCode + "_emailinfo" + ".txt");
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message);
            }
        }

        private void SortAcOpenReportWithClientBoID(int comboBoxSortOptionsSelectedIndex)
        {
            // Index 0 groups by firm number and then by BO id. Index 1 and every other value,
            // negative ones included, group by BO id alone. Each case clears the existing fields
            // first, so repeated calls never stack duplicate group fields.
            switch (comboBoxSortOptionsSelectedIndex)
            {
                case 0:
                    this.AcOpenReportGroupHeader.GroupFields.Clear();

                    DevExpress.XtraReports.UI.GroupField groupField1dsfssfdsds = new DevExpress.XtraReports.UI.GroupField("NFIRMNUMBER");
                    this.AcOpenReportGroupHeader.GroupFields.Add(groupField1dsfssfdsds);
                    DevExpress.XtraReports.UI.GroupField groupField1dfsfsdfdsfs = new DevExpress.XtraReports.UI.GroupField("CCLIENTBOID");
                    this.AcOpenReportGroupHeader.GroupFields.Add(groupField1dfsfsdfdsfs);
                    break;
                case 1:
                    this.AcOpenReportGroupHeader.GroupFields.Clear();
                    DevExpress.XtraReports.UI.GroupField groupField1dsfdsfsdf = new DevExpress.XtraReports.UI.GroupField("CCLIENTBOID");
                    this.AcOpenReportGroupHeader.GroupFields.Add(groupField1dsfdsfsdf);
                    break;
                default:
                    this.AcOpenReportGroupHeader.GroupFields.Clear();
                    DevExpress.XtraReports.UI.GroupField groupField1dfssdfdsfds = new DevExpress.XtraReports.UI.GroupField("CCLIENTBOID");
                    this.AcOpenReportGroupHeader.GroupFields.Add(groupField1dfssdfdsfds);
                    break;
            }
        }

        private void xrClientSpecificMessge_AfterPrint(object sender, EventArgs e)
        {
        }

        private void xrClientSpecificMessge_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The client-specific message is hidden every time it is about to print, so it never
            // shows in the output.
            xrClientSpecificMessge.Visible = false;
        }
    }
}
