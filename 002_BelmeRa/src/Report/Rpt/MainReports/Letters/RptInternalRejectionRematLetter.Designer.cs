namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrintingLinks;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.Extensions;
    using BelmeRa.Model.Reports;
    using ReportHelper = BelmeRa.Report.ReportHelper;
    using BelmeRa.Report.Helper;
    using System.Linq;

    /// <summary>
    /// RptInternalRejectionRematLetter
    /// </summary>
    public partial class @RptInternalRejectionRematLetter : DevExpress.XtraReports.UI.XtraReport
	{
        // The ApplicationConstants names this report reads; their values are not in the source, so each member holds its own name.
        internal static class ApplicationConstants
        {
            internal const string C_REPORT_PATH = nameof(C_REPORT_PATH);
            internal const string C_REPORT_BATCHINTERNALREJECTION = nameof(C_REPORT_BATCHINTERNALREJECTION);
            internal const string C_REPORT_FILEPATH = nameof(C_REPORT_FILEPATH);
            internal const string C_REPORT_FULLPATH = nameof(C_REPORT_FULLPATH);
            internal const string C_REPORT_BATCHXMLPATH = nameof(C_REPORT_BATCHXMLPATH);
            internal const string C_EMAIL_MESSAGE = nameof(C_EMAIL_MESSAGE);
            internal const string C_EMAIL_MESSAGE_CONCAT = nameof(C_EMAIL_MESSAGE_CONCAT);
            internal const string C_EMAIL_DATE_FORMAT = nameof(C_EMAIL_DATE_FORMAT);
            internal const string C_EMAIL_MESSAGE_EMAILFORMAT = nameof(C_EMAIL_MESSAGE_EMAILFORMAT);
            internal const string C_EMAIL_MESSAGE_RECIPIENTFORMAT = nameof(C_EMAIL_MESSAGE_RECIPIENTFORMAT);
            internal const string C_FILE_EXT_XML = nameof(C_FILE_EXT_XML);
        }
        #region Style Sheet
        /// <summary>
        /// Release The Resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

        #endregion

        #region
        private void GenerateLetter()
        {
            try
            {
                _RptInternalRejectionAndClientModifyLetterSC = DataSource as List<RptInternalRejectionAndClientModifyLetterSC>;

                List<string> lstFilePath = new List<string>();

                var path = Convert.ToString(this.Parameters[ApplicationConstants.C_REPORT_PATH].Value);

                var GroupList = _RptInternalRejectionAndClientModifyLetterSC
                    .OrderBy(x => x.NFolioNumber)
                    .GroupBy(x => x.NFolioNumber)
                    .Select(g => g.FirstOrDefault())
                    .ToList();

                string PdfPath = string.Format(ApplicationConstants.C_REPORT_BATCHINTERNALREJECTION, DateTime.Now);

                lstFilePath.Add(PdfPath + @"|");

                foreach (var group in GroupList)
                {
                    var result = _RptInternalRejectionAndClientModifyLetterSC.Where(x => x.NFolioNumber == group.NFolioNumber).ToList();
                    if (result != null)
                    {
                        if (result.Count > 0)
                        {
                            string fileName = string.Empty;

                            fileName = string.Format(ApplicationConstants.C_REPORT_FILEPATH, path);

                            string input = string.Format(ApplicationConstants.C_REPORT_FULLPATH, path, group.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                            lstFilePath.Add(string.Format(ApplicationConstants.C_REPORT_BATCHXMLPATH, group.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));

                            fileName = string.Format(ApplicationConstants.C_REPORT_FULLPATH, fileName, group.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                            PdfExportOptions pdfExportOptions = this.ExportOptions.Pdf;

                            string pass = string.Empty;

                            if (Convert.ToInt32(this.Parameters["PassType"].Value) != 0)
                            {
                                if (Convert.ToInt32(this.Parameters["PassType"].Value) == 1)
                                {
                                    pass = group.CCLIENTBOID;
                                }
                                else if (Convert.ToInt32(this.Parameters["PassType"].Value) == 2)
                                {
                                    pdfExportOptions = null;
                                }
                                else if (Convert.ToInt32(this.Parameters["PassType"].Value) == 3)
                                {
                                    pass = group.CITPANNUMBER;
                                }

                                if (pdfExportOptions != null)
                                {
                                    pdfExportOptions.PasswordSecurityOptions.OpenPassword = pass;
                                }
                            }

                            ReportHelper.CreateDigitalSignature<RptInternalRejectionAndClientModifyLetterSC>(this, input, pdfExportOptions, result);

                            string message = string.Empty;

                            message = string.Format(ApplicationConstants.C_EMAIL_MESSAGE,
                                Convert.ToString(group.NFIRMNUMBER).Trim(),
                                _FinancialYear,
                                group.CCLIENTBOID);

                            message = string.Format(ApplicationConstants.C_EMAIL_MESSAGE_CONCAT,
                                message, group.CCLIENTNAME.Trim(),
                                   DateTime.Now.ToString(ApplicationConstants.C_EMAIL_DATE_FORMAT));

                            message = string.Format(ApplicationConstants.C_EMAIL_MESSAGE_EMAILFORMAT,
                                message,
                                fileName,
                                string.Empty,
                                group.CEMAILADDRESSCC == null ? null : group.CEMAILADDRESSCC.Trim());

                            message = string.Format(ApplicationConstants.C_EMAIL_MESSAGE_RECIPIENTFORMAT,
                                message,
                                group.CEMAILADDRESSBCC == null ? null : group.CEMAILADDRESSBCC.Trim(),
                                group.CEMAILADDRESS == null ? null : group.CEMAILADDRESS.Trim(),
                                group.CITPANNUMBER,
                                group.CBRANCHCODE);

                            bool isWritten = Report.Helper.ReportFileHelper.WriteFileForDigital(message, PdfPath,
                                path + ApplicationConstants.C_FILE_EXT_XML, null);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        #endregion
    }
}
