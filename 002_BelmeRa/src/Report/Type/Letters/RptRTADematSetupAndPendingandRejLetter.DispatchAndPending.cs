/*
 * Builds two DevExpress letter reports from the shared input object RRptRTADematLetterSC: a
 * dispatch or rejection letter from RptRTADematRejLetSC rows, and a pending letter from
 * ReportRTAPendingSC rows. Each method creates its report and copies into named report parameters
 * the run settings, the company address and contact text from companySC, the formatted dates and,
 * if present, the signatory details. It then wraps the report and its row list in a ReportModel
 * and opens a numbered preview tab only when the output type is Preview. Both methods read the
 * same fields, so companySC, printAuthoriseSignNameSC and lReportServiceResponses are shared
 * between them.
 */
using DevExpress.XtraReports.UI;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Rpt.MainReports.Letters;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Controls;
using System.Windows.Documents;

namespace BelmeRa.Report.Type.Letters
{
    /// <summary>
    /// Interaction logic for RptRTADematSetupAndPendingandRejLetter (no .xaml: its layout is built in code, in RptRTADematSetupAndPendingandRejLetter.LayoutAndServiceEvents.cs)
    /// </summary>
    public partial class RptRTADematSetupAndPendingandRejLetter : AppControls.BaseControl, AppControls.IBaseControl
    {
        /// <summary>
        /// Both methods call Trim on this object's address, contact, PAN and CIN strings, so those
        /// values must be non-null before a report is built.
        /// </summary>
        private CompanySC companySC = new CompanySC();
        /// <summary>
        /// Handed unchanged to every ReportModel; it is not assigned in these methods.
        /// </summary>
        private List<ReportServiceResponse> lReportServiceResponses;
        /// <summary>
        /// Shared tab counter for both letter types. It is pre-incremented, so the first preview
        /// tab is captioned "Report1" and the next "Report2".
        /// </summary>
        private int iTabCounter = 0;
        /// <summary>
        /// Optional: while this is null, the signatory and signature parameters are left at the
        /// report's own values.
        /// </summary>
        private PrintAuthoriseSignNameSC printAuthoriseSignNameSC = null;

        /// <summary>
        /// Fills an RTADematRejLet report from the shared input and company data, binds
        /// _lRptRTADematSetupSC as its rows, and previews it when the output type is Preview.
        /// </summary>
        private void RptRTADematDispatch(List<RptRTADematRejLetSC> _lRptRTADematSetupSC, string sTemplateName, string sSort = null)
        {
            RTADematRejLet report = new RTADematRejLet();

            // The whole input object goes in as "RParam"; the pending letter passes the same
            // object as "ReportInputSC".
            report.Parameters["RParam"].Value = RRptRTADematLetterSC;
            // nameof yields the literal names "sSort" and "sTemplateName", so the report must
            // define parameters with exactly those names.
            report.Parameters[nameof(sSort)].Value = sSort;
            report.Parameters[nameof(sTemplateName)].Value = sTemplateName;
            report.Parameters[nameof(RRptRTADematLetterSC.bRunDateRunTime)].Value = RRptRTADematLetterSC.bRunDateRunTime;
            report.Parameters["ParamCompanyStreet"].Value = companySC.CADDRESS1.Trim();
            report.Parameters["ParamCompanyStreet2"].Value = companySC.CADDRESS2;
            report.Parameters["ParamCompanyStreet3"].Value = companySC.CADDRESS3;
            report.Parameters["ParamCompanyStreet4"].Value = companySC.CCOMPANYCITYSTATEPIN;
            report.Parameters["ParamCompanyName"].Value = companySC.CCOMPANYNAME;
            report.Parameters["ParamCompanyName2"].Value = companySC.CCOMPANYNAME;
            // Each non-blank contact value is trimmed and labelled, and blank ones are skipped.
            // For example, Tel "123", blank fax, Email "x" and Web "w" give "Tel : 123 /Email : x
            // / Web : w".
            report.Parameters["ParamFooterBottomOther"].Value =
                (companySC.CTELEPHONE.Trim() == string.Empty ? string.Empty : "Tel : " + companySC.CTELEPHONE.Trim() + " /")
                + (companySC.CFAX.Trim() == string.Empty ? string.Empty : "Fax : " + companySC.CFAX.Trim() + " /")
                + (companySC.CEMAIL.Trim() == string.Empty ? string.Empty : "Email : " + companySC.CEMAIL.Trim() + " /")
                + (companySC.CWEBSITE.Trim() == string.Empty ? string.Empty : " Web : " + companySC.CWEBSITE.Trim());
            report.Parameters["ParamReportDate"].Value = (RRptRTADematLetterSC.DFROMDATE.ToString("dd/MM/yyyy"));
            // A blank or whitespace-only pre-printed setting is sent as the text "None".
            report.Parameters["ParamPrePrint"].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "None" : Company.Parameters.CPrePrinted);
            report.Parameters["ParamGenerateRunType"].Value = RRptRTADematLetterSC.REPORTOUTPUTTYPE.ToString();
            // For example, PAN "P1" and CIN "C1" give "PAN No: P1,CIN No : C1,". This letter keeps
            // a trailing comma after the CIN; the pending letter does not.
            report.Parameters["ParamCompanyPanNo"].Value = (companySC.CITPANNUMBER.Trim() == string.Empty ? string.Empty : "PAN No: " + companySC.CITPANNUMBER.Trim() + ",")
                        + (companySC.CCIN.Trim() == string.Empty ? string.Empty : "CIN No : " + companySC.CCIN.Trim() + ",");
            // An empty result or "1900-01-01" counts as having no registration date and leaves the
            // parameter empty; any other value is prefixed with "w.e.f : ".
            report.Parameters["ParamCompanyDateOfRegistration"].Value = (companySC.DSTREGDDATE.Date.GetString().Trim() != string.Empty
                        && companySC.DSTREGDDATE.Date.GetString().Trim() != "1900-01-01")
                        ? ("w.e.f : " + companySC.DSTREGDDATE.Date.GetString().Trim())
                        : string.Empty;
            report.Parameters["ParamReportDateTo"].Value = (RRptRTADematLetterSC.DTODATE.ToString("dd/MM/yyyy"));
            report.Parameters["ParamDPID"].Value = RRptRTADematLetterSC.NDPID;
            // Here the report-top setting feeds "TOPEMPTYROW"; the pending letter sends the same
            // value to "HFCompanyLogo".
            report.Parameters["TOPEMPTYROW"].Value = Company.Parameters.NReportTop;
            report.Parameters["ParamDematDispatchNo"].Value = RRptRTADematLetterSC.NSORTORDER;
            report.Parameters["ParamHTMLPassword"].Value = Company.Parameters.NHTMLPASSWORD;
            report.Parameters["ParamFinancialYear"].Value = Company.Current.CFINANCIALYEAR;
            if (printAuthoriseSignNameSC != null)
            {
                report.Parameters["ParamPrintAuthorisedSignatory"].Value = printAuthoriseSignNameSC.CAUTHORISEDSIGNATORY;
                report.Parameters["ParamPrintSignature"].Value = printAuthoriseSignNameSC.CPRINTSIGNATURE;
            }

            // The model is built for every output type, but only the Preview branch below acts on
            // it in this method.
            ReportModel reportModel = new ReportModel(report, RRptRTADematLetterSC.REPORTOUTPUTTYPE, _lRptRTADematSetupSC, this, lReportServiceResponses);

            if (RRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.Preview)
            {
                // The counter is bumped before the caption is built, and the loading flag is
                // cleared only after the tab has been added.
                base.AddTabItem(reportModel, "Report" + ++iTabCounter);
                this.IsLoading = false;
            }

            // These assignments only clear this method's own references; the caller's list is
            // unaffected, and the ReportModel still holds both objects.
            _lRptRTADematSetupSC = null;
            report = null;
        }

        /// <summary>
        /// Same flow as RptRTADematDispatch but for an RTADematPendLet report and
        /// ReportRTAPendingSC rows, with extra pending-period and setup-date parameters.
        /// </summary>
        private void RptRTADematPend(List<ReportRTAPendingSC> _lRptRTADematSetupSC, string sTemplateName, string sSort)
        {
            RTADematPendLet report = new RTADematPendLet();

            report.Parameters["ReportInputSC"].Value = RRptRTADematLetterSC;
            report.Parameters[nameof(sSort)].Value = sSort;
            report.Parameters[nameof(sTemplateName)].Value = sTemplateName;
            report.Parameters[nameof(RRptRTADematLetterSC.bRunDateRunTime)].Value = RRptRTADematLetterSC.bRunDateRunTime;
            report.Parameters["ParamCompanyStreet"].Value = companySC.CADDRESS1.Trim();
            report.Parameters["ParamCompanyStreet2"].Value = companySC.CADDRESS2;
            report.Parameters["ParamCompanyStreet3"].Value = companySC.CADDRESS3;
            report.Parameters["ParamCompanyStreet4"].Value = companySC.CCOMPANYCITYSTATEPIN;
            report.Parameters["ParamCompanyName"].Value = companySC.CCOMPANYNAME;
            report.Parameters["ParamCompanyName2"].Value = companySC.CCOMPANYNAME;
            report.Parameters["ParamFooterBottomOther"].Value =
                (companySC.CTELEPHONE.Trim() == string.Empty ? string.Empty : "Tel : " + companySC.CTELEPHONE.Trim() + " /")
                + (companySC.CFAX.Trim() == string.Empty ? string.Empty : "Fax : " + companySC.CFAX.Trim() + " /")
                + (companySC.CEMAIL.Trim() == string.Empty ? string.Empty : "Email : " + companySC.CEMAIL.Trim() + " /")
                + (companySC.CWEBSITE.Trim() == string.Empty ? string.Empty : " Web : " + companySC.CWEBSITE.Trim());
            report.Parameters["ParamReportDate"].Value = (RRptRTADematLetterSC.DFROMDATE.ToString("dd/MM/yyyy"));
            // The pending period is sent as text, not as a number.
            report.Parameters["ParamPendingPeriod"].Value = (RRptRTADematLetterSC.nPendingPeriod.ToString());
            // Only a value of true gives "Specific Period"; anything else gives "None".
            report.Parameters["ParamIsPending"].Value = (RRptRTADematLetterSC.IsPeriaod == true ? ("Specific Period") : ("None"));
            report.Parameters["ParamPrePrint"].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "None" : Company.Parameters.CPrePrinted);
            report.Parameters["ParamGenerateRunType"].Value = RRptRTADematLetterSC.REPORTOUTPUTTYPE.ToString();
            // The pending start date uses the same dd/MM/yyyy format as the report dates.
            report.Parameters["ParamPendingFromDate"].Value = (RRptRTADematLetterSC.dSetupdatePeriod.ToString("dd/MM/yyyy"));
            // Unlike the dispatch letter, there is no trailing comma after the CIN, so "P1" and
            // "C1" give "PAN No: P1,CIN No : C1".
            report.Parameters["ParamCompanyPanNo"].Value = (companySC.CITPANNUMBER.Trim() == string.Empty ? string.Empty : "PAN No: " + companySC.CITPANNUMBER.Trim() + ",")
                        + (companySC.CCIN.Trim() == string.Empty ? string.Empty : "CIN No : " + companySC.CCIN.Trim());
            report.Parameters["ParamCompanyDateOfRegistration"].Value = (companySC.DSTREGDDATE.Date.GetString().Trim() != string.Empty
                        && companySC.DSTREGDDATE.Date.GetString().Trim() != "1900-01-01")
                        ? ("w.e.f : " + companySC.DSTREGDDATE.Date.GetString().Trim())
                        : string.Empty;
            report.Parameters["ParamReportDateTo"].Value = (RRptRTADematLetterSC.DTODATE.ToString("dd/MM/yyyy"));
            // The report-top setting is stored under "HFCompanyLogo" in this report.
            report.Parameters["HFCompanyLogo"].Value = Company.Parameters.NReportTop;
            report.Parameters["ParamDematDispatchNo"].Value = RRptRTADematLetterSC.NSORTORDER;
            // The setup-period dates are passed as raw values, not as formatted strings, so any
            // formatting is left to the report.
            report.Parameters["ParamSetupFromDate"].Value = RRptRTADematLetterSC.dSetupdateFrom;
            report.Parameters["ParamSetupToDate"].Value = RRptRTADematLetterSC.dSetupdateTo;
            report.Parameters["ParamHTMLPassword"].Value = Company.Parameters.NHTMLPASSWORD;
            // This report names its financial-year parameter "FinancialYear", not
            // "ParamFinancialYear".
            report.Parameters["FinancialYear"].Value = Company.Current.CFINANCIALYEAR;
            if (printAuthoriseSignNameSC != null)
            {
                report.Parameters["ParamPrintAuthorisedSignatory"].Value = printAuthoriseSignNameSC.CAUTHORISEDSIGNATORY;
                report.Parameters["ParamPrintSignature"].Value = printAuthoriseSignNameSC.CPRINTSIGNATURE;
            }

            ReportModel reportModel = new ReportModel(report, RRptRTADematLetterSC.REPORTOUTPUTTYPE, _lRptRTADematSetupSC, this, lReportServiceResponses);

            // As with the dispatch letter, only Preview output opens a tab here and clears the
            // loading flag.
            if (RRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.Preview)
            {
                base.AddTabItem(reportModel, "Report" + ++iTabCounter);
                this.IsLoading = false;
            }

            _lRptRTADematSetupSC = null;
            report = null;
        }
    }
}
