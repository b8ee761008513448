/*
 * Builds and shows the RTA demat letter reports for this control. Each of the two report methods
 * creates a DevExpress XtraReport and fills its named parameters from three sources: the shared
 * criteria field RRptRTADematLetterSC, the company record companySC and global company settings.
 * It then wraps the report and the selected rows in a ReportModel. A new tab is added and
 * IsLoading is cleared only when the chosen output type is Preview. A separate helper passes one
 * enable flag to both the RTA details control and the panel controls.
 */
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Rpt.MainReports.Letters;
using System;
using System.Collections.Generic;
using System.Windows;

namespace BelmeRa.Report.Type.Letters
{
    /// <summary>
    /// Interaction logic for RptRTADematSetupAndPendingandRejLetter (no .xaml: its layout is built in code, in RptRTADematSetupAndPendingandRejLetter.LayoutAndServiceEvents.cs)
    /// </summary>

    public partial class RptRTADematSetupAndPendingandRejLetter : BaseControl, IBaseControl
    {
        #region Report Level Method
        /// <summary>
        /// Builds the pending/rejection letter report (RTADestatPendLet) for the given rows.
        /// LoginId and RunDateTime come from the caller, and every other value is read from
        /// RRptRTADematLetterSC, companySC and company-wide parameters, so those must be loaded
        /// before this runs.
        /// </summary>
        private void RRptRTADematLetter(List<ReportRTAPendingSC> SelectedItems, string LoginId, string RunDateTime)
        {
            RTADestatPendLet xtraReport1 = new RTADestatPendLet();
            // The parameter key comes from the enum description of a TableConstants member, and
            // the whole criteria object is passed into it, not a single field.
            xtraReport1.Parameters[EnumHelper.GetEnumDesc(RTADestatPendLet.TableConstants.ReportParameterName_RRptMTransSC)].Value = RRptRTADematLetterSC;
            xtraReport1.Parameters["RunDateTime"].Value = RunDateTime;
            xtraReport1.Parameters["LoginId"].Value = LoginId;
            xtraReport1.Parameters["BranchName"].Value = RRptRTADematLetterSC.bRunDateRunTime;
            xtraReport1.Parameters["Address1"].Value = companySC.CADDRESS1.Trim();
            xtraReport1.Parameters["Address2"].Value = companySC.CADDRESS2;
            xtraReport1.Parameters["Address3"].Value = companySC.CADDRESS3;
            xtraReport1.Parameters["Address4"].Value = companySC.CCOMPANYCITYSTATEPIN;
            xtraReport1.Parameters["CompanyName"].Value = companySC.CCOMPANYNAME;
            xtraReport1.Parameters["ParaCompanyName"].Value = companySC.CCOMPANYNAME;
            // Each contact part is added only when its trimmed value is non-blank, and the first
            // three parts each end with " / ". For example, phone "123", fax blank, mail "a@b" and
            // web blank give "Tel:-123 / Mail:-a@b / ", which keeps the trailing separator.
            xtraReport1.Parameters["CompanyAddress"].Value = (companySC.CTELEPHONE.Trim() != "" ? "Tel:-" + companySC.CTELEPHONE.Trim() + " / " : "") + (companySC.CFAX.Trim() != "" ? "Fax:-" + companySC.CFAX.Trim() + " / " : "") + (companySC.CEMAIL.Trim() != "" ? "Mail:-" + companySC.CEMAIL.Trim() + " / " : "") + (companySC.CWEBSITE.Trim() != "" ? "Web:-" + companySC.CWEBSITE.Trim() : "");
            xtraReport1.Parameters["FromDate"].Value = RRptRTADematLetterSC.DFROMDATE.ToString(Formats.DateFormat);
            xtraReport1.Parameters["DPeriod"].Value = RRptRTADematLetterSC.nPendingPeriod.ToString();
            // Only a value equal to true gives "Y". Anything else gives "N".
            xtraReport1.Parameters["IsPeriod"].Value = RRptRTADematLetterSC.IsPeriaod == true ? "Y" : "N";
            // A null, empty or whitespace-only company setting falls back to "N". Any other
            // setting is passed through unchanged.
            xtraReport1.Parameters["CPrePrint"].Value = string.IsNullOrWhiteSpace(global::BelmeRa.Company.Parameters.CPrePrinted) ? "N" : global::BelmeRa.Company.Parameters.CPrePrinted;
            xtraReport1.Parameters["ReportOutputType"].Value = RRptRTADematLetterSC.REPORTOUTPUTTYPE.ToString();
            xtraReport1.Parameters["DSetupDate"].Value = RRptRTADematLetterSC.dSetupdatePeriod.ToString(Formats.DateFormat);
            // PAN and CIN are each included only when non-blank. PAN "X" with a blank CIN gives
            // "Company's PAN:X   ".
            xtraReport1.Parameters["PanNo"].Value = (companySC.CITPANNUMBER.Trim() != "" ? "Company's PAN:" + companySC.CITPANNUMBER.Trim() + "   " : "") + (companySC.CCIN.Trim() != "" ? "CIN:" + companySC.CCIN.Trim() : "");
            // The registration text is produced only when the date's string form is non-empty and
            // not "1/1/1900". That value is treated as no registration date and yields an empty
            // string.
            xtraReport1.Parameters["Regn.NO."].Value = string.IsNullOrEmpty(companySC.DSTREGDDATE.Date.GetString().Trim()) == false && companySC.DSTREGDDATE.Date.GetString().Trim() != "1/1/1900" ? "Regn No.:- " + companySC.DSTREGDDATE.Date.GetString().Trim() : string.Empty;
            xtraReport1.Parameters["ParaFromDate"].Value = RRptRTADematLetterSC.DTODATE.ToString(Formats.DateFormat);
            // The top-margin parameter is looked up through an enum description, as for the
            // criteria parameter above.
            xtraReport1.Parameters[EnumHelper.GetEnumDesc(RTADestatPendLet.TableConstants.ReportParameterName_TopMargin)].Value = global::BelmeRa.Company.Parameters.NReportTop;
            xtraReport1.Parameters["SortOrder"].Value = RRptRTADematLetterSC.NSORTORDER;
            xtraReport1.Parameters["Fromdate"].Value = RRptRTADematLetterSC.dSetupdateFrom;
            xtraReport1.Parameters["ToDate"].Value = RRptRTADematLetterSC.dSetupdateTo;
            xtraReport1.Parameters["PdfPassword"].Value = global::BelmeRa.Company.Parameters.NHTMLPASSWORD;
            xtraReport1.Parameters["FinYear"].Value = global::BelmeRa.Company.Current.CFINANCIALYEAR;

            // The signatory name and signature parameters are set only when a signatory record is
            // loaded. Otherwise the report keeps whatever values those parameters already hold.
            if (_printAuthoriseSignName != null)
            {
                xtraReport1.Parameters["PrintAuthorisedSignName"].Value = _printAuthoriseSignName.CAUTHORISEDSIGNATORY;
                xtraReport1.Parameters["PrintSign"].Value = _printAuthoriseSignName.CPRINTSIGNATURE;
            }

            // The report, output type, selected rows, this control and _serviceResponses are
            // handed to ReportModel. This method does no further work for output types other than
            // Preview.
            ReportModel vm = new ReportModel(xtraReport1, RRptRTADematLetterSC.REPORTOUTPUTTYPE, SelectedItems, this, _serviceResponses);

            if (RRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.Preview)
            {
                // TabIndex is incremented before it is used. If it was 2, it becomes 3 and the tab
                // is named "Tab3".
                DXTabItem tabItem = AddTabItem(vm, "Tab" + (TabIndex += 1).ToString());
                // IsLoading is reset here only on the preview path.
                IsLoading = false;
            }
            // These assignments clear only the local references. The caller's list and anything
            // ReportModel keeps are unaffected.
            SelectedItems = null;
            xtraReport1 = null;
        }

        /// <summary>
        /// Builds the setup letter report (RTADematSetupLetterForISIN). It follows the same steps
        /// as RRptRTADematLetter but with a different parameter set: the criteria go into
        /// "ReportSetup" and the top setting goes into "pheight". The pending-period, setup-date
        /// and setup-range parameters are not set here.
        /// </summary>
        private void RRptRTADematLetterForISIN(List<RptRTADematSetupLetSC> SelectedItems, string LoginId, string RunDateTime)
        {
            RTADematSetupLetterForISIN xtraReport1 = new RTADematSetupLetterForISIN();
            xtraReport1.Parameters["ReportSetup"].Value = RRptRTADematLetterSC;
            xtraReport1.Parameters["RunDateTime"].Value = RunDateTime;
            xtraReport1.Parameters["LoginId"].Value = LoginId;
            xtraReport1.Parameters["BranchName"].Value = RRptRTADematLetterSC.bRunDateRunTime;
            xtraReport1.Parameters["Address1"].Value = companySC.CADDRESS1.Trim();
            xtraReport1.Parameters["Address2"].Value = companySC.CADDRESS2;
            xtraReport1.Parameters["Address3"].Value = companySC.CADDRESS3;
            xtraReport1.Parameters["Address4"].Value = companySC.CCOMPANYCITYSTATEPIN;
            xtraReport1.Parameters["CompanyName"].Value = companySC.CCOMPANYNAME;
            xtraReport1.Parameters["ParaCompanyName"].Value = companySC.CCOMPANYNAME;
            // Same contact-line rule as the pending letter, so a blank website again leaves a
            // trailing " / ".
            xtraReport1.Parameters["CompanyAddress"].Value = (companySC.CTELEPHONE.Trim() != "" ? "Tel:-" + companySC.CTELEPHONE.Trim() + " / " : "") + (companySC.CFAX.Trim() != "" ? "Fax:-" + companySC.CFAX.Trim() + " / " : "") + (companySC.CEMAIL.Trim() != "" ? "Mail:-" + companySC.CEMAIL.Trim() + " / " : "") + (companySC.CWEBSITE.Trim() != "" ? "Web:-" + companySC.CWEBSITE.Trim() : "");
            xtraReport1.Parameters["FromDate"].Value = RRptRTADematLetterSC.DFROMDATE.ToString(Formats.DateFormat);
            xtraReport1.Parameters["IsPeriod"].Value = RRptRTADematLetterSC.IsPeriaod == true ? "Y" : "N";
            xtraReport1.Parameters["CPrePrint"].Value = string.IsNullOrWhiteSpace(global::BelmeRa.Company.Parameters.CPrePrinted) ? "N" : global::BelmeRa.Company.Parameters.CPrePrinted;
            // Only null falls back to "N". An empty string is passed through as it is.
            xtraReport1.Parameters["CPrePhyTranno"].Value = RRptRTADematLetterSC.cPrintPhyshareTranno == null ? "N" : RRptRTADematLetterSC.cPrintPhyshareTranno;
            xtraReport1.Parameters["ReportOutputType"].Value = RRptRTADematLetterSC.REPORTOUTPUTTYPE.ToString();
            // ISIN-wise takes priority. If it is not true, RTA-wise gives "RTA", and when neither
            // flag is set the value is "BROKER".
            xtraReport1.Parameters["ISINRTA"].Value = RRptRTADematLetterSC.IsISINWISE == true ? "ISIN" : RRptRTADematLetterSC.IsRTAWISE ? "RTA" : "BROKER";
            // Unlike the pending letter, the CIN part here also ends with three spaces.
            xtraReport1.Parameters["PanNo"].Value = (companySC.CITPANNUMBER.Trim() != "" ? "Company's PAN:" + companySC.CITPANNUMBER.Trim() + "   " : "") + (companySC.CCIN.Trim() != "" ? "CIN:" + companySC.CCIN.Trim() + "   " : "");
            xtraReport1.Parameters["Regn.NO."].Value = string.IsNullOrEmpty(companySC.DSTREGDDATE.Date.GetString().Trim()) == false && companySC.DSTREGDDATE.Date.GetString().Trim() != "1/1/1900" ? "Regn No.:- " + companySC.DSTREGDDATE.Date.GetString().Trim() : string.Empty;
            xtraReport1.Parameters["ParaFromDate"].Value = RRptRTADematLetterSC.DTODATE.ToString(Formats.DateFormat);
            xtraReport1.Parameters["pheight"].Value = global::BelmeRa.Company.Parameters.NReportTop;
            xtraReport1.Parameters["SortOrder"].Value = RRptRTADematLetterSC.NSORTORDER;
            xtraReport1.Parameters["PdfPassword"].Value = global::BelmeRa.Company.Parameters.NHTMLPASSWORD;
            xtraReport1.Parameters["FinYear"].Value = global::BelmeRa.Company.Current.CFINANCIALYEAR;

            if (_printAuthoriseSignName != null)
            {
                xtraReport1.Parameters["PrintAuthorisedSignName"].Value = _printAuthoriseSignName.CAUTHORISEDSIGNATORY;
                xtraReport1.Parameters["PrintSign"].Value = _printAuthoriseSignName.CPRINTSIGNATURE;
            }

            // As in the pending letter, the report and selected rows are wrapped together, and a
            // tab is added only for Preview.
            ReportModel vm = new ReportModel(xtraReport1, RRptRTADematLetterSC.REPORTOUTPUTTYPE, SelectedItems, this, _serviceResponses);

            if (RRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.Preview)
            {
                DXTabItem tabItem = AddTabItem(vm, "Tab" + (TabIndex += 1).ToString());
                IsLoading = false;
            }
            SelectedItems = null;
            xtraReport1 = null;
        }
        #endregion

        /// <summary>
        /// Passes the same flag both to _newRTADetails.DisableRTAs and to
        /// MyControlManager.IsEnabled for this control's "panel" controls, so the two are always
        /// switched together.
        /// </summary>
        private void IsEnabledPanelControls(bool Value)
        {
            _newRTADetails.DisableRTAs(Value);
            MyControlManager.IsEnabled(this,"panel", Value);
        }

    }
}
