/*
 * Produces, for a DevExpress letter report, one PDF and one XML acknowledgement record per RTA id
 * found in the bound rows, and sets the group-header sort keys. CreateDigitalSignature reads the
 * DataSource as a list of ReportRTAPendingSC, splits it by NRTAID and passes each subset to
 * ReportHelper. The DigitalSign parameter picks the PDF options for each subset. Print events
 * share _counter and _groupCounter: group-header prints increment them, and the report's
 * AfterPrint resets _counter.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Linq;
using System.Collections.Generic;
using BelmeRa.Report.Helper;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RTADematPendLet : XtraReport
    {
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupBandGroupHeader;
        /// <summary>
        /// Set from DataSource at the start of CreateDigitalSignature, and holds the rows split per
        /// RTA id there.
        /// </summary>
        private List<ReportRTAPendingSC> ldr;
        /// <summary>
        /// Resets the per-BO page count so a reprint of the report starts again from zero.
        /// </summary>
        private void ReportRTAPending_AfterPrint(object sender, EventArgs e)
        {
            _counter = 0;
        }
        private void CreateDigitalSignature()
        {
            try
            {
                ldr = DataSource as List<ReportRTAPendingSC>;

                List<string> Ml = new List<string>();
                // CMBBSYSCODE prefixes each signed file name and names the .txt file each XML
                // record is written to.
                string CMBBSYSCODE = Convert.ToString(Parameters["CMBBSYSCODE"].Value);
                // Yields one representative row per distinct NRTAID in ascending order; ids 7, 3,
                // 7 give rows for 3 then 7.
                var result = ldr.OrderBy(item => item.NRTAID).GroupBy(p => p.NRTAID).Select(g => g.First()).ToList();
                // Timestamped once, so every record written in this run goes to the same digital
                // file path.
                string DigFilePath = string.Format("Digital_RTABulkUploadAck_{0:ddMMyyyyhhmmss}", DateTime.Now);
                // Ml gathers the XML name first, then one PDF name per RTA id,
                // "<id>_<outputtype>.pdf".
                Ml.Add(DigFilePath + ".xml");
                foreach (var entity in result)
                {
                    // All rows sharing this RTA id, in their original DataSource order, form one
                    // letter.
                    List<ReportRTAPendingSC> reportRTAPendingList = (from item in ldr
                                                                     where item.NRTAID == entity.NRTAID
                                                                     select item).ToList();
                    if (reportRTAPendingList != null && reportRTAPendingList.Count > 0)
                    {
                        string pdfFilepath = string.Empty;
                        pdfFilepath = string.Format("{0}", CMBBSYSCODE);
                        string signFilePath = string.Format("{0}_{1}_{2}", CMBBSYSCODE, entity.NRTAID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                        Ml.Add(string.Format("{0}_{1}.pdf", entity.NRTAID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));
                        pdfFilepath = string.Format("{0}_{1}_{2}", pdfFilepath, entity.NRTAID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                        // This is the report's own PDF options object, not a new instance.
                        DevExpress.XtraPrinting.PdfExportOptions ExportOptions = this.ExportOptions.Pdf;
                        string Pwd = string.Empty;
                        // DigitalSign values: 0 and 3 set no password, 1 uses the RTA id as the
                        // open password, 2 also drops the export options entirely; any other value
                        // behaves like 0.
                        if (Convert.ToInt32(Parameters["DigitalSign"].Value) == 0)
                        {
                        }
                        else if (Convert.ToInt32(Parameters["DigitalSign"].Value) == 1)
                        {
                            Pwd = entity.NRTAID.ToString();
                        }
                        else if (Convert.ToInt32(Parameters["DigitalSign"].Value) == 2)
                        {
                            Pwd = null;  //Without Password
                            ExportOptions = null;
                        }
                        else if (Convert.ToInt32(Parameters["DigitalSign"].Value) == 3)
                        {
                            Pwd = null;
                        }
                        // Only case 1 reaches this, provided the id text is non-empty.
                        if (!string.IsNullOrEmpty(Pwd))
                        {
                            ExportOptions.PasswordSecurityOptions.OpenPassword = Pwd;
                        }
                        // The helper receives this report, the signed file name, the chosen
                        // options and only this RTA's rows.
                        ReportHelper.CreateDigitalSignature(this, signFilePath, ExportOptions, reportRTAPendingList);
                        string xmlStr = string.Empty;
                        // The acknowledgement element is assembled in four steps; text values pass
                        // through SecurityElement.Escape so quotes, ampersands and angle brackets
                        // cannot break the attributes.
                        xmlStr = string.Format(@"<UploadAck_002 ClientID=""{0}"" FileName=""{1}"" RTAID=""{2}"" ", Convert.ToString(entity.NFIRMNUMBER).Trim(), System.Security.SecurityElement.Escape(CMBBSYSCODE), entity.NRTAID);
                        xmlStr = string.Format(@"{0} AccountName=""{1}"" FileCreationDateTime=""{2}"" RTADisplayName=""{3}"">", xmlStr, System.Security.SecurityElement.Escape(entity.CRTAFIRSTNAME.Trim()), DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss tt"), "CDSL RTA");
                        // The CC element's Email attribute carries the signed file name rather
                        // than an address; EmailToRTA is always empty.
                        xmlStr = string.Format(@"{0}<CC Email=""{1}"" EmailToRTA=""{2}"" EmailBCC=""{3}"" />", xmlStr, System.Security.SecurityElement.Escape(pdfFilepath), string.Empty, System.Security.SecurityElement.Escape((entity.CEMAILADDRESSCC ?? string.Empty).Trim()));
                        // Null CC and BCC addresses become empty strings, but CEMAILADDRESSORIGNAL
                        // and CRTAFIRSTNAME are trimmed without a null check.
                        xmlStr = string.Format(@"{0}<BCC Email=""{1}"" /><Original Email=""{2}"" PAN=""{3}"" FormType=""{4}"" /></UploadAck_002>", xmlStr, System.Security.SecurityElement.Escape((entity.CEMAILADDRESSBCC ?? string.Empty).Trim()), System.Security.SecurityElement.Escape(entity.CEMAILADDRESSORIGNAL.Trim()), System.Security.SecurityElement.Escape(Convert.ToString(entity.CITPANNUMBERORIGNAL)), "Form Type");
                        bool isWritten = BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(xmlStr, DigFilePath, CMBBSYSCODE + ".txt", null);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Case 0 groups by NRTAID first; case 1 and any other value group by NSEBID first, then
        /// NRTAID, then CRTACLIENTBANKACCOUNT.
        /// </summary>
        private void LoadGroupingBand(int LoadingTypes)
        {
            switch (LoadingTypes)
            {
                case 0:
                    GroupField BOField = new GroupField("NRTAID");
                    GroupField DateField = new GroupField("NSEBID");
                    GroupField SettelmentNumber = new GroupField("CRTACLIENTBANKACCOUNT");

                    // Clearing first keeps repeated calls from stacking duplicate group fields.
                    GroupBandGroupHeader.GroupFields.Clear();

                    GroupBandGroupHeader.GroupFields.Add(BOField);
                    GroupBandGroupHeader.GroupFields.Add(DateField);
                    GroupBandGroupHeader.GroupFields.Add(SettelmentNumber);
                    break;
                case 1:
                    GroupField DateField1 = new GroupField("NSEBID");
                    GroupField BOField1 = new GroupField("NRTAID");
                    GroupField SettelmentNumber1 = new GroupField("CRTACLIENTBANKACCOUNT");

                    GroupBandGroupHeader.GroupFields.Clear();

                    GroupBandGroupHeader.GroupFields.Add(DateField1);
                    GroupBandGroupHeader.GroupFields.Add(BOField1);
                    GroupBandGroupHeader.GroupFields.Add(SettelmentNumber1);
                    break;

                default:
                    GroupField DateField2 = new GroupField("NSEBID");
                    GroupField BOField2 = new GroupField("NRTAID");
                    GroupField SettelmentNumber2 = new GroupField("CRTACLIENTBANKACCOUNT");

                    GroupBandGroupHeader.GroupFields.Clear();

                    GroupBandGroupHeader.GroupFields.Add(DateField2);
                    GroupBandGroupHeader.GroupFields.Add(BOField2);
                    GroupBandGroupHeader.GroupFields.Add(SettelmentNumber2);
                    break;
            }

        }

        /// <summary>
        /// Each print of this header raises the count and writes it to xrTableCell12, so the number
        /// grows through the report until AfterPrint resets it.
        /// </summary>
        private void GroupHeaderBand3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _counter = _counter + 1;
            xrTableCell12.Text = string.Format("Page Count of BO : {0}", _counter);
        }

        private void GroupHeaderBand1_AfterPrint(object sender, EventArgs e)
        {
            _groupCounter++;

        }

        private void GroupHeaderBand1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer components container before the base report's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
