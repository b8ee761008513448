/*
 * Prepares and produces a client financial statement as a DevExpress report. CreateDocument reads
 * a serialized FinancialSC and other report parameters, blanks or hides layout elements, and sets
 * the group fields through SetGrouping before anything is built. By output type, it then builds
 * the document once, exports one PDF for an EMAIL run that is not client-wise, or splits the rows
 * by account ID (CCLIENTBOID) and produces one PDF per client while passing pipe-delimited lines
 * to ReportFileHelper. The per-client loops in CreateDocument and GenerateFinancialStDatabase
 * share reportDataList and reassign the report's own DataSource for each client, so when any rows
 * exist the last client's rows are left as the data source.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using System.ServiceModel;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;

namespace BelmeRa.Report.Rpt.MainReports
{
    public partial class RptClientFinancialSt : DevExpress.XtraReports.UI.XtraReport
    {
        // strings and crypt stand for the report's table of parameter names and the call that encodes them; the
        // table is not in the source, so each name is a key of its own form and crypt.Set hands it on unchanged.
        internal static class strings
        {
            internal const string AttachedImageHeight = nameof(AttachedImageHeight);
            internal const string EmailServerRoot = nameof(EmailServerRoot);
            internal const string GroupDocumentWiseORBoIDWise = nameof(GroupDocumentWiseORBoIDWise);
            internal const string IsGeneratedEmail = nameof(IsGeneratedEmail);
            internal const string IsShowAuthoPerson = nameof(IsShowAuthoPerson);
            internal const string IsShowBranchSign = nameof(IsShowBranchSign);
            internal const string PDFSecurityOption = nameof(PDFSecurityOption);
            internal const string PrintOnLetterHead = nameof(PrintOnLetterHead);
            internal const string ReportParameter = nameof(ReportParameter);
            internal const string ReportType = nameof(ReportType);
            internal const string RptType = nameof(RptType);
        }
        internal static class crypt
        {
            internal static string Set(string value)
            {
                return value;
            }
        }
        // How the statement groups its rows (the GroupDocumentWiseORBoIDWise parameter) and the data fields it groups on.
        internal enum ReportGroupingType
        {
            /// <summary>
            /// The implicit values 0 and 1 are what SetGrouping compares the integer grouping
            /// parameter against, so reordering these members changes which grouping a stored value
            /// selects.
            /// </summary>
            DocumentWise,
            BoIDWise
        }
        /// <summary>
        /// Each constant is passed to GroupField as a data field name, so it must match a field in
        /// the bound rows.
        /// </summary>
        internal static class ReportGroupFieldNames
        {
            internal const string AccountHolderName = nameof(AccountHolderName);
            internal const string ClientBoId = nameof(ClientBoId);
        }
        /// <summary>
        /// Resized only in the branch for the one NDPID value checked in CreateDocument, to make
        /// room for the enlarged logo.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel top_label;

        /// <summary>
        /// Builds the statement according to the requested output type. EMAIL and DATABASE produce
        /// one output per account ID themselves instead of calling the base build; an EMAIL run
        /// that is not client-wise builds through the base class and writes one file. Every other
        /// output type builds through the base class. Any exception reaches the caller as a
        /// FaultException.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The ReportParameter value must be present; calling ToString on a null value
                // throws, and the outer catch turns that into a FaultException.
                var FinObject = SerializationHelper.DeSerialize<FinancialSC>((Parameters[crypt.Set(strings.ReportParameter)].Value).ToString());
                secondReport = this;
                if (Convert.ToString(Parameters[crypt.Set(strings.RptType)].Value) == "I")
                {
                    // Only for this exact NDPID is the logo moved, enlarged and zoomed and the top
                    // label narrowed; every other ID keeps the designer layout but still gets the
                    // company logo below.
                    if (FinObject.NDPID == 48800L)
                    {
                        xrPictureDPLogo.LocationFloat = new DevExpress.Utils.PointFloat(618.1456F, 0F);
                        xrPictureDPLogo.SizeF = new SizeF(185.4995F, 61F);
                        xrPictureDPLogo.Sizing = ImageSizeMode.ZoomImage;
                        top_label.SizeF = new SizeF(577.8425F, 20.00002F);
                    }

                    xrPictureDPLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    #region 03

                    // When RptType is anything other than "I", the guardian text values are
                    // blanked, Rpt08 is hidden and no logo image is loaded.
                    xrRMSGaurWithHdngFor.Value = string.Empty;
                    xrAddressGaurdian1.Value = string.Empty;
                    xrAddressGaurdian2.Value = string.Empty;
                    xrAddressGaurdian3.Value = string.Empty;
                    xrPINGauardian.Value = string.Empty;
                    xrVoterIdGauardian.Value = string.Empty;
                    xrRelWithGau.Value = string.Empty;
                    xrPINGauardian.Value = string.Empty;
                    xrVoterIdGauardian.Value = string.Empty;
                    xrMOBNumGauardian.Value = string.Empty;
                    Rpt08.Visible = false;
                    xrPictureDPLogo.ImageUrl = null;
                    #endregion
                    // Convert.ToInt32 of a null value gives 0, so a missing height leaves
                    // XrPictureBox1 at its designer height; only a positive value replaces it.
                    if (Convert.ToInt32(Parameters[crypt.Set(strings.AttachedImageHeight)].Value) > 0)
                        XrPictureBox1.HeightF = Convert.ToInt32(Parameters[crypt.Set(strings.AttachedImageHeight)].Value);
                }

                #region 14
                // Convert.ToBoolean of a null value gives false, so a missing PrintOnLetterHead
                // value also removes the signature and company logo.
                if (!Convert.ToBoolean(Parameters[crypt.Set(strings.PrintOnLetterHead)].Value))
                {
                    xrLabelAuthoSign.Text = string.Empty;
                    xrPictureBoxAuthoSign.Visible = false;

                    xrLabelCompLogo.Text = string.Empty;
                    xrPictureBoxCompLogo.Visible = false;
                }
                #endregion

                if ((Parameters[crypt.Set(strings.ReportType)].Value).ToString() == "I")
                {
                    if (FinObject.REPORTOUTPUTTYPE == ReportOutputType.DATABASE)
                    {
                        lblFactSignatureNotApplicable.Text = string.Empty;
                    }
                }

                if ((Parameters[crypt.Set(strings.IsShowBranchSign)].Value).ToString() == "I")
                {
                    lblNsdl_CdslSign.Visible = false;
                    xrPictureBox3.Visible = false;
                }

                if ((Parameters[crypt.Set(strings.IsShowAuthoPerson)].Value).ToString() == "I")
                {
                    xrPictureBox2.Visible = false;
                    xrPictureBox1.Visible = false;
                }
                // Grouping is set before any of the build or export calls below, so every output
                // path uses the same group fields.
                SetGrouping(Convert.ToInt32(Parameters[crypt.Set(strings.GroupDocumentWiseORBoIDWise)].Value));
                // Attached before any build so the handler runs when the top margin prints.
                TopMargin.BeforePrint += TopMargin_BeforePrint;
                if (FinObject.REPORTOUTPUTTYPE == ReportOutputType.EMAIL)
                {
                    if (!FinObject.ISCLIENTWISEPDF)
                    {
                        // The single export path joins the values of location_xrLabel and
                        // xLabel_Cdsl with nothing in between, so the first must end with any
                        // needed separator.
                        var tempExportFileNameCDSL = string.Format("{0}{1}", location_xrLabel.Value, xLabel_Cdsl.Value);

                        // Builds synchronously, passing false rather than the caller's flag, so
                        // all pages exist before the export on the next line.
                        base.CreateDocument(false);
                        ExportToPdf(tempExportFileNameCDSL, null);
                    }
                    else
                    {
                        // If DataSource is not a List<ReportFinancialSC> this gives null, and the
                        // OrderBy below throws ArgumentNullException, which reaches the caller as
                        // a FaultException.
                        reportDataList = DataSource as List<ReportFinancialSC>;
                        string tempEmailServerRoot = Convert.ToString(Parameters[crypt.Set(strings.EmailServerRoot)].Value);
                        // One log file name per call, stamped to the second, is shared by every
                        // client line written in the loop.
                        string tempFinancialFileName = string.Format("FINANCIAL_CLIENTLOG_{0:yyyyMMddHHmmss}.txt", DateTime.Now);
                        var tempFinancialFilePath = Convert.ToString(xLabel_Cdsl.Value);

                        #region GROUPINGCODE

                        // Sorting by NCLTDPID before grouping keeps one representative row per
                        // account ID, ordered by first appearance. For rows (DP 2, ID A), (DP 1,
                        // ID B), (DP 1, ID A), the sorted order is B, A, A, so clients are
                        // processed B then A, and A's representative is its DP 1 row.
                        List<ReportFinancialSC> BoWiseGroup = reportDataList.OrderBy(c => c.NCLTDPID).GroupBy(c => c.CCLIENTBOID).Select(d => d.First()).ToList();
                        #endregion 

                        foreach (var OBJItem in BoWiseGroup.ToList())
                        {
                            // Collects every row of this account ID in the original list order,
                            // not the NCLTDPID order used above.
                            var Collection02 = (from k in reportDataList
                                                where k.CCLIENTBOID == OBJItem.CCLIENTBOID
                                                select k).ToList();

                            if (Collection02 != null && Collection02.Count > 0)
                            {
                                #region PASS DATASOURCE
                                // DataMember is cleared before DataSource is swapped so the export
                                // below renders only this client's rows.
                                DataMember = null;
                                DataSource = null;
                                DataSource = Collection02;
                                #endregion
                                string newfileLocation__;

                                // The path is the root, "CDSLRefDoc", the account ID and the
                                // lower-cased output type joined by underscores. With root R\, ID
                                // 123 and an output type that prints as Pdf, it is
                                // R\CDSLRefDoc_123_pdf.pdf.
                                newfileLocation__ = string.Format("{0}{1}_{2}_{3}.pdf", tempEmailServerRoot, "CDSLRefDoc", OBJItem.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                                ExportToPdf(newfileLocation__, null);

                                // The PDF path and the xLabel_Cdsl value are handed to
                                // WriteFileForDigital together with the email.txt path under the
                                // server root.
                                bool success_cdsl = ReportFileHelper.WriteFileForDigital(newfileLocation__, tempFinancialFilePath, string.Format("{0}email.txt", tempEmailServerRoot), null);

                                #region EMAIL EXCEL

                                // A second line, describing the client's address and PDF path, is
                                // passed only when IsGeneratedEmail is true; a null value counts
                                // as false.
                                if ((Convert.ToBoolean(Parameters[crypt.Set(strings.IsGeneratedEmail)].Value)))
                                {

                                    string tempFinancialContent = string.Empty;
                                    // Line layout: CDSL|ID|name|e-mail|EMAILEXCEL|pdf
                                    // path|address1|address2|address3|Financialyear
                                    // city-pin|state-country|CONFIDENTIAL_RALVEVEL_. A null name,
                                    // e-mail, city-pin or state-country throws on Trim and stops
                                    // all remaining clients.
                                    tempFinancialContent = string.Format("CDSL|{0}|{1}|{2}|EMAILEXCEL", OBJItem.CCLIENTBOID, OBJItem.CCLIENTNAME.Trim(), OBJItem.CEMAILADDRESS.Trim());

                                    tempFinancialContent = string.Format("{0}|{1}|{2}", tempFinancialContent, newfileLocation__, OBJItem.CCLIENTADDRESS1);
                                    tempFinancialContent = string.Format("{0}|{1}|{2}|Financialyear {3}", tempFinancialContent, OBJItem.CCLIENTADDRESS2, OBJItem.CCLIENTADDRESS3, OBJItem.CCLIENTCITYPIN.Trim());
                                    tempFinancialContent = string.Format("{0}|{1}|{2}", tempFinancialContent, OBJItem.CCLIENTSTATECOUNTRY.Trim(), "CONFIDENTIAL_RALVEVEL_");

                                    ReportFileHelper.WriteFileForDigital(tempFinancialContent, tempFinancialFileName, string.Format("{0}email.txt", tempEmailServerRoot), null);
                                }
                                #endregion

                                // Empties the pages built for this client before the next client's
                                // rows are bound.
                                Pages.Clear();
                            }
                        }
                    }
                }
                else if (FinObject.REPORTOUTPUTTYPE == ReportOutputType.DATABASE)
                {
                    // DATABASE output never reaches base.CreateDocument here; all per-client work
                    // happens in GenerateFinancialStDatabase.
                    GenerateFinancialStDatabase();
                }
                else if (FinObject.REPORTOUTPUTTYPE != ReportOutputType.WEB)
                {
                    base.CreateDocument(buildPagesInBackground);
                }

                // This is a separate check rather than an else-if; WEB builds the document the
                // same way every other type but EMAIL and DATABASE does above.
                if (FinObject.REPORTOUTPUTTYPE == ReportOutputType.WEB)
                {
                    base.CreateDocument(buildPagesInBackground);

                }
            }
            catch (BelmeRa.Model.CustomException ex)
            {
                // Only the header of the custom fault detail is passed on, after the "Error: "
                // prefix.
                throw new FaultException("Error: " + ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Concatenating with an empty string calls the exception's ToString, so the fault
                // text carries its type, message and stack trace.
                throw new FaultException(string.Empty + ex);
            }
        }

        /// <summary>
        /// DocumentWise groups by account holder name, then by account ID; BoIDWise and any other
        /// value, including a missing parameter read as 0 only if it is not DocumentWise, group by
        /// account ID alone. Each branch clears the group fields first so repeated calls never
        /// stack fields.
        /// </summary>
        private void SetGrouping(int GroupDocumentWiseORBoIDWise)
        {
            if (GroupDocumentWiseORBoIDWise == (int)ReportGroupingType.DocumentWise)
            {
                GroupHeader1.GroupFields.Clear();
                var AccountHolderNameGroup = new GroupField(ReportGroupFieldNames.AccountHolderName);
                GroupHeader1.GroupFields.Add(AccountHolderNameGroup);

                var AccountHolderNameGroup01 = new GroupField(ReportGroupFieldNames.ClientBoId);
                GroupHeader1.GroupFields.Add(AccountHolderNameGroup01);
            }
            else if (GroupDocumentWiseORBoIDWise == (int)ReportGroupingType.BoIDWise)
            {
                GroupHeader1.GroupFields.Clear();
                var AccountHolderNameGroup01 = new GroupField(ReportGroupFieldNames.ClientBoId);
                GroupHeader1.GroupFields.Add(AccountHolderNameGroup01);
            }
            else
            {
                GroupHeader1.GroupFields.Clear();
                var AccountHolderNameGroup01 = new GroupField(ReportGroupFieldNames.ClientBoId);
                GroupHeader1.GroupFields.Add(AccountHolderNameGroup01);
            }
        }

        private void GenerateFinancialStDatabase()
        {
            try
            {
                // Same data splitting as the client-wise EMAIL path in CreateDocument; a
                // non-matching DataSource type makes the OrderBy below throw.
                reportDataList = DataSource as List<ReportFinancialSC>;
                string tempEmailServerRoot = Convert.ToString(Parameters[crypt.Set(strings.EmailServerRoot)].Value);
                string tempFinancialFileName = string.Format("FINANCIAL_CLIENTLOG_{0:yyyyMMddHHmmss}.txt", DateTime.Now);
                List<string> fContents = new List<string>();

                string tempExportFileNameCDSL = string.Empty;
                // Client lines in this method go to this timestamped FINANCIALMONTHLY file, while
                // address lines use the FINANCIAL_CLIENTLOG name above.
                string filename = string.Format("FINANCIALMONTHLY_CLIENTLOG_{0:yyyyMMddHHmmss}.txt", DateTime.Now);
                fContents.Add(string.Format("{0}|C", filename));

                #region GROUPINGCODE

                // One representative row per account ID, ordered by first appearance after sorting
                // by NCLTDPID.
                List<ReportFinancialSC> BoWiseGroup = reportDataList.OrderBy(c => c.NCLTDPID).GroupBy(c => c.CCLIENTBOID).Select(d => d.First()).ToList();

                #endregion
                foreach (var OBJItem in BoWiseGroup.ToList())
                {
                    var Collection02 = (from k in reportDataList
                                        where k.CCLIENTBOID == OBJItem.CCLIENTBOID
                                        select k).ToList();

                    if (Collection02 != null && Collection02.Count > 0)
                    {
                        #region PASS DATASOURCE
                        DataMember = null;
                        DataSource = null;
                        DataSource = Collection02;
                        #endregion
                        string newfileLocation__;
                        tempExportFileNameCDSL = string.Empty;
                        tempExportFileNameCDSL = string.Format("{0}", tempEmailServerRoot);
                        newfileLocation__ = string.Format("{0}{1}_{2}_{3}.pdf", tempEmailServerRoot, "CDSLRefDoc", OBJItem.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                        fContents.Add(string.Format("FINANCIALMONTHLY_CLIENT|{0}|{1}", OBJItem.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));
                        // Built from the same parts as newfileLocation__, so both hold the same
                        // path; this copy is the one written into the log lines.
                        tempExportFileNameCDSL = string.Format("{0}{1}_{2}_{3}.pdf", tempExportFileNameCDSL, "CDSLRefDoc", OBJItem.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                        #region PDF ENCRYPTION
                        // The report's own PDF options object is used, so a password set here
                        // stays on it for later clients unless replaced or cleared below.
                        var uExportOpt = ExportOptions.Pdf;
                        string password = string.Empty;

                        // DONTENCRYPT skips the whole block and leaves the options untouched; BOID
                        // uses the account ID and PANNUMBER uses CITPANNUMBER as the open
                        // password.
                        if (Convert.ToInt32(Parameters[crypt.Set(strings.PDFSecurityOption)].Value) != (int)BelmeRa.Model.Reports.ReportPdfSecurityOption.DONTENCRYPT)
                        {

                            if (Convert.ToInt32(Parameters[crypt.Set(strings.PDFSecurityOption)].Value) == (int)BelmeRa.Model.Reports.ReportPdfSecurityOption.BOID)
                            {
                                password = OBJItem.CCLIENTBOID;
                            }
                            else if (Convert.ToInt32(Parameters[crypt.Set(strings.PDFSecurityOption)].Value) == (int)BelmeRa.Model.Reports.ReportPdfSecurityOption.NORECORD)
                            {
                                uExportOpt = null;
                            }
                            else if (Convert.ToInt32(Parameters[crypt.Set(strings.PDFSecurityOption)].Value) == (int)BelmeRa.Model.Reports.ReportPdfSecurityOption.PANNUMBER)
                            {
                                password = OBJItem.CITPANNUMBER;
                            }
                            // NORECORD always leaves the password empty, so the null options are
                            // never dereferenced here. An empty account ID or tax number clears
                            // the open password set for an earlier client.
                            if (!string.IsNullOrEmpty(password))
                                uExportOpt.PasswordSecurityOptions.OpenPassword = password;
                            else if (uExportOpt != null)
                                uExportOpt.PasswordSecurityOptions.OpenPassword = string.Empty;
                        }
                        #endregion
                        // This client's path, options and rows go to
                        // ReportHelper.CreateDigitalSignature; this method itself never calls
                        // ExportToPdf, so that call produces the client's output.
                        ReportHelper.CreateDigitalSignature(this, newfileLocation__, uExportOpt, Collection02);
                        string tempFinancialContent = string.Empty;
                        // Line layout: CDSL|firm number|financial year|ID|EMAILEXCEL|name|date|pdf
                        // path|CFILENAME|cc|bcc|e-mail|tax number|branch code.
                        tempFinancialContent = string.Format("CDSL|{0}|{1}|{2}|EMAILEXCEL", Convert.ToString(OBJItem.NFIRMNUMBER).Trim(), OBJItem.CFINANCIALYEAR, OBJItem.CCLIENTBOID);
                        // The date is already a dd-MM-yyyy string, and strings ignore a format
                        // specifier, so dd-MM-yyyy is the form written.
                        tempFinancialContent = string.Format("{0}|{1}|{2:dd/MM/yyyy}", tempFinancialContent, OBJItem.CCLIENTNAME.Trim(), DateTime.Now.ToString("dd-MM-yyyy"));
                        tempFinancialContent = string.Format("{0}|{1}|{2}|{3}", tempFinancialContent, tempExportFileNameCDSL, OBJItem.CFILENAME, (OBJItem.CEMAILADDRESSCC ?? string.Empty).Trim());

                        // CC and BCC fall back to empty before trimming, but a null name or e-mail
                        // throws on Trim, ending the loop for all remaining clients.
                        tempFinancialContent = string.Format("{0}|{1}|{2}|{3}|{4}", tempFinancialContent, (OBJItem.CEMAILADDRESSBCC ?? string.Empty).Trim(), OBJItem.CEMAILADDRESS.Trim(), OBJItem.CITPANNUMBER, OBJItem.CBRANCHCODE);

                        bool success_cdsl = ReportFileHelper.WriteFileForDigital(tempFinancialContent, filename, string.Format("{0}email.txt", tempEmailServerRoot), null);
                        #region EMAIL EXCEL
                        // Same layout as the address line in CreateDocument, using the shared PDF
                        // path and the FINANCIAL_CLIENTLOG file.
                        if (Convert.ToBoolean(Parameters[crypt.Set(strings.IsGeneratedEmail)].Value))
                        {

                            tempFinancialContent = string.Empty;
                            tempFinancialContent = string.Format("CDSL|{0}|{1}|{2}|EMAILEXCEL", OBJItem.CCLIENTBOID, OBJItem.CCLIENTNAME.Trim(), OBJItem.CEMAILADDRESS.Trim());
                            tempFinancialContent = string.Format("{0}|{1}|{2}", tempFinancialContent, tempExportFileNameCDSL, OBJItem.CCLIENTADDRESS1);
                            tempFinancialContent = string.Format("{0}|{1}|{2}|Financialyear {3}", tempFinancialContent, OBJItem.CCLIENTADDRESS2, OBJItem.CCLIENTADDRESS3, OBJItem.CCLIENTCITYPIN.Trim());
                            tempFinancialContent = string.Format("{0}|{1}|{2}", tempFinancialContent, OBJItem.CCLIENTSTATECOUNTRY.Trim(), "CONFIDENTIAL_RALVEVEL_");

                            ReportFileHelper.WriteFileForDigital(tempFinancialContent, tempFinancialFileName, string.Format("{0}email.txt", tempEmailServerRoot), null);
                        }
                        #endregion
                    }
                }
            }
            catch (Exception e)
            {
                // Rethrowing keeps only the message, dropping the type and stack trace, so even a
                // CustomException reaches the general catch in CreateDocument instead of its
                // header-only catch.
                throw new Exception(e.Message);
            }

        }
    }
}
