/*
 * Builds one DevExpress letter report from a prepared result list and picks the report class from
 * the current window type. Each report is filled from three shared sources: the letter filter
 * object _RptInternalRejectionAndClientModifyLetterParamSC, the selected company record
 * _mySelectedCompanySC, and the global Company.Parameters settings. Every branch creates its
 * report and sets one family of named parameters: company header text, contact line, PAN and CIN
 * text, registration date, date range, sort order, top setting and signatory fields. It then wraps
 * the report and the rows in a ReportModel. Only PDF output opens a new tab, titled from the
 * instance counter tabItemCounter, and clears IsLoading.
 */
namespace BelmeRa.Report.Type.Letters
{
	using System;
	using System.Collections.Generic;
	using AppControls;
	using System.Text;
    using DevExpress.XtraReports.UI;
    using DevExpress.Xpf.Core;
    using BelmeRa.Model;
    using BelmeRa.Model.Reports;
    using BelmeRa.Report.Controls;
    using BelmeRa.Report.Rpt.MainReports.Letters;

	public partial class InternalRejectionLetters : ReportLogic, IBaseControl
	{
		/// <summary>
		/// Counts the PDF tabs this instance has opened. It is pre-incremented before use, so the
		/// first tab is titled Report1 and the second Report2. MainReportProcess only ever
		/// increases it, so numbering keeps rising across calls on the same instance.
		/// </summary>
		private int tabItemCounter;
		/// <summary>
		/// Picks one letter report by CurrWindowType and fills the same named parameters on it.
		/// Every branch ends the method, so at most one report is built per call. A window type
		/// matching no branch builds nothing and adds no tab. _mySelectedCompanySC is used without a null
		/// check and must be set before this runs. Lletter1 is optional.
		/// </summary>
		private void MainReportProcess(List<RptInternalRejectionAndClientModifyLetterSC> lstResult, string RTO, string RFmO)
		{
            // This is a separate if that sits ahead of the else-if chain below. It ends in a
            // return, so building this report never also runs a branch of that chain.
            if (this.CurrWindowType == WindowType.ClientCompanyUnRestrictInt)
            {
                // Client-company letter branch. Every parameter below is looked up by its string
                // name, so each key must match a parameter that this report class declares.
                var OReport = new RptInternalRejectionClientLetter();

                // The whole filter object goes to the report, so the report layout can read any of
                // its fields. This report calls that parameter xrMainPara; other branches use
                // other names for the same object.
                OReport.Parameters["xrMainPara"].Value = _RptInternalRejectionAndClientModifyLetterParamSC;
                OReport.Parameters["xrRFmO"].Value = RFmO;
                OReport.Parameters["xrRTO"].Value = RTO;
                // This is an exact, case-sensitive string match, so only the text True turns the
                // run-date flag on. true, TRUE, an empty value or null all give false.
                OReport.Parameters["xrPrint"].Value = Company.Parameters.CPrintRunDate == "True" ? true : false;
                // Only the first address line is trimmed. Lines two and three and the
                // city-state-pin text go in exactly as stored.
                OReport.Parameters["xrCOMPADDRESS_1"].Value = _mySelectedCompanySC.CADDRESS1.Trim();
                OReport.Parameters["xrCOMPADDRESS_2"].Value = _mySelectedCompanySC.CADDRESS2;
                OReport.Parameters["xrCOMPADDRESS_3"].Value = _mySelectedCompanySC.CADDRESS3;
                OReport.Parameters["xrCOMPCODE"].Value = _mySelectedCompanySC.CCOMPANYCITYSTATEPIN;
                // The name and the header both get the company name upper-cased with the current
                // culture's casing rules. CCOMPANYNAME must not be null.
                OReport.Parameters["xrCOMPNAME"].Value = _mySelectedCompanySC.CCOMPANYNAME.ToUpper();
                OReport.Parameters["xrCOMPHEADER"].Value = _mySelectedCompanySC.CCOMPANYNAME.ToUpper();
                // Phone, fax, e-mail and web-site are each trimmed and added with their label only
                // when something is left after trimming. The pieces are joined directly with no
                // separator. For example, phone 123 and e-mail a@b with a blank fax and site give
                // Ph : 123E-Mail : a@b. Trim is called on each field, so none of the four may be
                // null.
                OReport.Parameters["xrCOMMUNICATION"].Value =
                    ((_mySelectedCompanySC.CTELEPHONE.Trim() != "" ? "Ph : " + _mySelectedCompanySC.CTELEPHONE.Trim() : "")
                    + (_mySelectedCompanySC.CFAX.Trim() != "" ? "Fax : " + _mySelectedCompanySC.CFAX.Trim() : "")
                    + (_mySelectedCompanySC.CEMAIL.Trim() != "" ? "E-Mail : " + _mySelectedCompanySC.CEMAIL.Trim() : "")
                    + (_mySelectedCompanySC.CWEBSITE.Trim() != "" ? "Web-site : " + _mySelectedCompanySC.CWEBSITE.Trim() : ""));
                // A null, empty or whitespace-only CPrePrinted falls back to N. Any other value is
                // passed through untrimmed and unchanged.
                OReport.Parameters["xrIsPrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
                // The output type enum is passed as its name text, separately from the full filter
                // object set above.
                OReport.Parameters["xrRPTOPT"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE.ToString();
                // PAN comes first and ends with a carriage return and line feed, so when both are
                // set the CIN prints on a second line. With only a CIN it takes the first line,
                // and with neither the parameter is an empty string.
                OReport.Parameters["xrPANIN"].Value = (
                    (_mySelectedCompanySC.CITPANNUMBER.Trim() != "" ? "PAN number : " + _mySelectedCompanySC.CITPANNUMBER.Trim() + "\r\n" : "")
                    + (_mySelectedCompanySC.CCIN.Trim() != "" ? "CIN : " + _mySelectedCompanySC.CCIN.Trim() : ""));
                // The registration date is shown only when its text form is non-empty and differs
                // from the literal 1900-01-01 00:00:00.000, which this code treats as no date. Any
                // other text is prefixed with Date of registration. GetString is evaluated up to
                // three times for the same value.
                OReport.Parameters["xrRegistrationDATE"].Value = (
                            _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim() != String.Empty && _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim() != "1900-01-01 00:00:00.000"
                            ? "Date of registration : " + _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim()
                            : String.Empty);
               

                // Both range bounds use a two-digit day, a two-digit month and a four-digit year.
                // In a .NET custom format the slash is replaced by the current culture's date
                // separator, so the separator can differ between machines.
                OReport.Parameters["xrFROMDATE"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.DFROMDATE.ToString("dd/MM/yyyy");
                OReport.Parameters["xrTODATE"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.DTODATE.ToString("dd/MM/yyyy");
                // The DP id and the sort order below are copied straight from the filter object,
                // even though the report also receives that whole object.
                OReport.Parameters["xrDPID"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.NDPID;
                // The company-wide NReportTop setting feeds this report's xrMARGIN parameter.
                // Other report classes receive the same value under their own parameter names.
                OReport.Parameters["xrMARGIN"].Value = Company.Parameters.NReportTop;
                OReport.Parameters["xrSORT"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.NSORTORDER;
                // The password setting is copied from Company.Parameters as it is, with no check
                // for empty.
                OReport.Parameters["xrHTMLPW"].Value = Company.Parameters.NHTMLPASSWORD;
                // The two signatory parameters are set only when Lletter1 exists. Otherwise they
                // keep whatever value the report already holds.
                if (Lletter1 != null)
                {
                    OReport.Parameters["myCompanyResult_CAUTHORISEDSIGNATORY"].Value = Lletter1.CAUTHORISEDSIGNATORY;
                    OReport.Parameters["myCompanyResult_CPRINTSIGNATURE"].Value = Lletter1.CPRINTSIGNATURE;
                }

              
               
                // The model is built for every output type. It receives the report, the chosen
                // output type, the result rows, this control as owner and _staticReportMessage.
                ReportModel model = new ReportModel(OReport, _RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE, lstResult, this, _staticReportMessage);
                // Only PDF output opens a tab and clears IsLoading here. For any other output type
                // the model is created, but no tab is added and IsLoading is left as it was.
                if (_RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // Because of the pre-increment, a counter of 0 gives the tab title Report1 and
                    // leaves the counter at 1. The title is built before AddTabItem is called.
                    DXTabItem ctrl = AddTabItem(model, "Report" + (++tabItemCounter).ToString());
                    IsLoading = false;
                }

                // These assignments clear only the local variables. The caller's list is not
                // affected, and neither are the references the model already holds.
                lstResult = null;
                OReport = null;
                // Returning here keeps control out of the Demat-and-later chain that follows.
                return;
            }
            // Demat letter branch. It is the head of the else-if chain, so at most one of the
            // following branches runs. Its setup matches the client-company branch, including
            // xrMainPara for the filter object and xrMARGIN for the top setting.
            if (CurrWindowType == WindowType.InternalRejectionLettersWinDemat)
            {
                // A fresh report instance is created on every call, so earlier tabs keep their own
                // report objects.
                RptInternalRejectionDematLetter obj = new RptInternalRejectionDematLetter();
                obj.Parameters["xrMainPara"].Value = _RptInternalRejectionAndClientModifyLetterParamSC;
                obj.Parameters["xrRFmO"].Value = RFmO;
                obj.Parameters["xrRTO"].Value = RTO;
                // This uses the same exact True comparison as the other branches, so a lower-case
                // value turns the flag off here too.
                obj.Parameters["xrPrint"].Value = Company.Parameters.CPrintRunDate == "True" ? true : false;
                obj.Parameters["xrCOMPADDRESS_1"].Value = _mySelectedCompanySC.CADDRESS1.Trim();
                obj.Parameters["xrCOMPADDRESS_2"].Value = _mySelectedCompanySC.CADDRESS2;
                obj.Parameters["xrCOMPADDRESS_3"].Value = _mySelectedCompanySC.CADDRESS3;
                obj.Parameters["xrCOMPCODE"].Value = _mySelectedCompanySC.CCOMPANYCITYSTATEPIN;
                obj.Parameters["xrCOMPNAME"].Value = _mySelectedCompanySC.CCOMPANYNAME.ToUpper();
                obj.Parameters["xrCOMPHEADER"].Value = _mySelectedCompanySC.CCOMPANYNAME.ToUpper();
                // The contact line is built with the same four labelled, separator-less pieces as
                // the client-company branch. Changing the format means editing every branch.
                obj.Parameters["xrCOMMUNICATION"].Value =
                    ((_mySelectedCompanySC.CTELEPHONE.Trim() != "" ? "Ph : " + _mySelectedCompanySC.CTELEPHONE.Trim() : "")
                    + (_mySelectedCompanySC.CFAX.Trim() != "" ? "Fax : " + _mySelectedCompanySC.CFAX.Trim() : "")
                    + (_mySelectedCompanySC.CEMAIL.Trim() != "" ? "E-Mail : " + _mySelectedCompanySC.CEMAIL.Trim() : "")
                    + (_mySelectedCompanySC.CWEBSITE.Trim() != "" ? "Web-site : " + _mySelectedCompanySC.CWEBSITE.Trim() : ""));
                obj.Parameters["xrIsPrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
                obj.Parameters["xrRPTOPT"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE.ToString();
                obj.Parameters["xrPANIN"].Value = (
                    (_mySelectedCompanySC.CITPANNUMBER.Trim() != "" ? "PAN number : " + _mySelectedCompanySC.CITPANNUMBER.Trim() + "\r\n" : "")
                    + (_mySelectedCompanySC.CCIN.Trim() != "" ? "CIN : " + _mySelectedCompanySC.CCIN.Trim() : ""));
                // The 1900-01-01 literal check is repeated per branch, so a change to how an empty
                // date is detected must be made in each copy.
                obj.Parameters["xrRegistrationDATE"].Value = (
                            _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim() != String.Empty && _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim() != "1900-01-01 00:00:00.000"
                            ? "Date of registration : " + _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim()
                            : String.Empty);
                obj.Parameters["xrFROMDATE"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.DFROMDATE.ToString("dd/MM/yyyy");
                obj.Parameters["xrTODATE"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.DTODATE.ToString("dd/MM/yyyy");
                obj.Parameters["xrDPID"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.NDPID;
                // The top setting again goes to xrMARGIN, the same key the client-company and
                // pledge letters use.
                obj.Parameters["xrMARGIN"].Value = Company.Parameters.NReportTop;
                obj.Parameters["xrSORT"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.NSORTORDER;
                obj.Parameters["xrHTMLPW"].Value = Company.Parameters.NHTMLPASSWORD;
                if (Lletter1 != null)
                {
                    obj.Parameters["myCompanyResult_CAUTHORISEDSIGNATORY"].Value = Lletter1.CAUTHORISEDSIGNATORY;
                    obj.Parameters["myCompanyResult_CPRINTSIGNATURE"].Value = Lletter1.CPRINTSIGNATURE;
                }

                // The hand-off is the same as in the other branches: the model takes the report
                // and the rows, whatever the output type.
                ReportModel model = new ReportModel(obj, _RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE, lstResult, this, _staticReportMessage);
                if (_RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // This branch shares the tab counter with every other branch. A demat letter
                    // built after a client-company letter on the same instance is therefore titled
                    // Report2.
                    DXTabItem ctrl = AddTabItem(model, "Report" + (++tabItemCounter).ToString());
                    IsLoading = false;
                }

                // Clearing the locals before returning has no effect on the tab or model just
                // created.
                lstResult = null;
                obj = null;

                return;
            }
            else if (CurrWindowType == WindowType.InternalRejectionLettersRemat)
            {
                RptInternalRejectionRematLetter obj = new RptInternalRejectionRematLetter();
                // The remat report takes the filter object under the key _GetParam instead of
                // xrMainPara.
                obj.Parameters["_GetParam"].Value = _RptInternalRejectionAndClientModifyLetterParamSC;
                obj.Parameters["xrRFmO"].Value = RFmO;
                obj.Parameters["xrRTO"].Value = RTO;
                // The print-date flag, address and name parameters use the same keys and rules as
                // the client-company branch.
                obj.Parameters["xrPrint"].Value = Company.Parameters.CPrintRunDate == "True" ? true : false;
                obj.Parameters["xrCOMPADDRESS_1"].Value = _mySelectedCompanySC.CADDRESS1.Trim();
                obj.Parameters["xrCOMPADDRESS_2"].Value = _mySelectedCompanySC.CADDRESS2;
                obj.Parameters["xrCOMPADDRESS_3"].Value = _mySelectedCompanySC.CADDRESS3;
                obj.Parameters["xrCOMPCODE"].Value = _mySelectedCompanySC.CCOMPANYCITYSTATEPIN;
                obj.Parameters["xrCOMPNAME"].Value = _mySelectedCompanySC.CCOMPANYNAME.ToUpper();
                obj.Parameters["xrCOMPHEADER"].Value = _mySelectedCompanySC.CCOMPANYNAME.ToUpper();
                obj.Parameters["xrCOMMUNICATION"].Value =
                    ((_mySelectedCompanySC.CTELEPHONE.Trim() != "" ? "Ph : " + _mySelectedCompanySC.CTELEPHONE.Trim() : "")
                    + (_mySelectedCompanySC.CFAX.Trim() != "" ? "Fax : " + _mySelectedCompanySC.CFAX.Trim() : "")
                    + (_mySelectedCompanySC.CEMAIL.Trim() != "" ? "E-Mail : " + _mySelectedCompanySC.CEMAIL.Trim() : "")
                    + (_mySelectedCompanySC.CWEBSITE.Trim() != "" ? "Web-site : " + _mySelectedCompanySC.CWEBSITE.Trim() : ""));
                obj.Parameters["xrIsPrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
                obj.Parameters["xrRPTOPT"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE.ToString();
                // PAN and CIN text is built the same way: PAN first with a line break, CIN second,
                // each only if non-blank.
                obj.Parameters["xrPANIN"].Value = (
                     (_mySelectedCompanySC.CITPANNUMBER.Trim() != "" ? "PAN number : " + _mySelectedCompanySC.CITPANNUMBER.Trim() + "\r\n" : "")
                    + (_mySelectedCompanySC.CCIN.Trim() != "" ? "CIN : " + _mySelectedCompanySC.CCIN.Trim() : ""));
                obj.Parameters["xrRegistrationDATE"].Value = (
                            _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim() != String.Empty && _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim() != "1900-01-01 00:00:00.000"
                            ? "Date of registration : " + _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim()
                            : String.Empty);
                obj.Parameters["xrFROMDATE"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.DFROMDATE.ToString("dd/MM/yyyy");
                obj.Parameters["xrTODATE"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.DTODATE.ToString("dd/MM/yyyy");
                obj.Parameters["xrDPID"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.NDPID;
                // In this report the NReportTop setting is passed under the key BottomPanelMargin.
                obj.Parameters["BottomPanelMargin"].Value = Company.Parameters.NReportTop;
                obj.Parameters["xrSORT"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.NSORTORDER;
                obj.Parameters["xrHTMLPW"].Value = Company.Parameters.NHTMLPASSWORD;
                if (Lletter1 != null)
                {
                    obj.Parameters["myCompanyResult_CAUTHORISEDSIGNATORY"].Value = Lletter1.CAUTHORISEDSIGNATORY;
                    obj.Parameters["myCompanyResult_CPRINTSIGNATURE"].Value = Lletter1.CPRINTSIGNATURE;
                }

                // The model is built here even when no tab will be shown.
                ReportModel model = new ReportModel(obj, _RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE, lstResult, this, _staticReportMessage);
                // Non-PDF output again leaves IsLoading untouched.
                if (_RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    DXTabItem ctrl = AddTabItem(model, "Report" + (++tabItemCounter).ToString());
                    IsLoading = false;
                }

                lstResult = null;
                obj = null;

                return;
            }
            else if (CurrWindowType == WindowType.InternalRejectionLettersWinDeStat)
            {
                RptInternalRejectionDestatLetter obj = new RptInternalRejectionDestatLetter();
                // The destat report receives the filter object under the key objParam.
                obj.Parameters["objParam"].Value = _RptInternalRejectionAndClientModifyLetterParamSC;
                obj.Parameters["xrRFmO"].Value = RFmO;
                obj.Parameters["xrRTO"].Value = RTO;
                // The run-date flag is true only for the exact text True.
                obj.Parameters["xrPrint"].Value = Company.Parameters.CPrintRunDate == "True" ? true : false;
                obj.Parameters["xrCOMPADDRESS_1"].Value = _mySelectedCompanySC.CADDRESS1.Trim();
                obj.Parameters["xrCOMPADDRESS_2"].Value = _mySelectedCompanySC.CADDRESS2;
                obj.Parameters["xrCOMPADDRESS_3"].Value = _mySelectedCompanySC.CADDRESS3;
                obj.Parameters["xrCOMPCODE"].Value = _mySelectedCompanySC.CCOMPANYCITYSTATEPIN;
                obj.Parameters["xrCOMPNAME"].Value = _mySelectedCompanySC.CCOMPANYNAME.ToUpper();
                obj.Parameters["xrCOMPHEADER"].Value = _mySelectedCompanySC.CCOMPANYNAME.ToUpper();
                // The contact pieces are concatenated without spaces between the labels.
                obj.Parameters["xrCOMMUNICATION"].Value =
                     ((_mySelectedCompanySC.CTELEPHONE.Trim() != "" ? "Ph : " + _mySelectedCompanySC.CTELEPHONE.Trim() : "")
                    + (_mySelectedCompanySC.CFAX.Trim() != "" ? "Fax : " + _mySelectedCompanySC.CFAX.Trim() : "")
                    + (_mySelectedCompanySC.CEMAIL.Trim() != "" ? "E-Mail : " + _mySelectedCompanySC.CEMAIL.Trim() : "")
                    + (_mySelectedCompanySC.CWEBSITE.Trim() != "" ? "Web-site : " + _mySelectedCompanySC.CWEBSITE.Trim() : ""));
                // Pre-printed defaults to N only when the setting is blank.
                obj.Parameters["xrIsPrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
                obj.Parameters["xrRPTOPT"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE.ToString();
                obj.Parameters["xrPANIN"].Value = (
                     (_mySelectedCompanySC.CITPANNUMBER.Trim() != "" ? "PAN number : " + _mySelectedCompanySC.CITPANNUMBER.Trim() + "\r\n" : "")
                    + (_mySelectedCompanySC.CCIN.Trim() != "" ? "CIN : " + _mySelectedCompanySC.CCIN.Trim() : ""));
                obj.Parameters["xrRegistrationDATE"].Value = (
                            _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim() != String.Empty && _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim() != "1900-01-01 00:00:00.000"
                            ? "Date of registration : " + _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim()
                            : String.Empty);
                // The date range uses the dd/MM/yyyy pattern, the same as every other branch.
                obj.Parameters["xrFROMDATE"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.DFROMDATE.ToString("dd/MM/yyyy");
                obj.Parameters["xrTODATE"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.DTODATE.ToString("dd/MM/yyyy");
                obj.Parameters["xrDPID"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.NDPID;
                // Here the NReportTop setting goes into headerTopMargin.
                obj.Parameters["headerTopMargin"].Value = Company.Parameters.NReportTop;
                obj.Parameters["xrSORT"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.NSORTORDER;
                obj.Parameters["xrHTMLPW"].Value = Company.Parameters.NHTMLPASSWORD;
                if (Lletter1 != null)
                {
                    obj.Parameters["myCompanyResult_CAUTHORISEDSIGNATORY"].Value = Lletter1.CAUTHORISEDSIGNATORY;
                    obj.Parameters["myCompanyResult_CPRINTSIGNATURE"].Value = Lletter1.CPRINTSIGNATURE;
                }

                // The output type controls whether the next block adds a tab.
                ReportModel model = new ReportModel(obj, _RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE, lstResult, this, _staticReportMessage);
                if (_RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // The title number continues from whatever the counter reached in earlier
                    // calls.
                    DXTabItem ctrl = AddTabItem(model, "Report" + (++tabItemCounter).ToString());
                    IsLoading = false;
                }

                lstResult = null;
                obj = null;

                return;
            }
            else if (CurrWindowType == WindowType.InternalRejectionLettersWinRestat)
            {
                RptInternalRejectionRestatLetter obj = new RptInternalRejectionRestatLetter();
                obj.Parameters["xrMainPara"].Value = _RptInternalRejectionAndClientModifyLetterParamSC;
                obj.Parameters["xrRFmO"].Value = RFmO;
                obj.Parameters["xrRTO"].Value = RTO;
                // This follows the same exact-text rule for the run-date flag.
                obj.Parameters["xrPrint"].Value = Company.Parameters.CPrintRunDate == "True" ? true : false;
                obj.Parameters["xrCOMPADDRESS_1"].Value = _mySelectedCompanySC.CADDRESS1.Trim();
                obj.Parameters["xrCOMPADDRESS_2"].Value = _mySelectedCompanySC.CADDRESS2;
                obj.Parameters["xrCOMPADDRESS_3"].Value = _mySelectedCompanySC.CADDRESS3;
                obj.Parameters["xrCOMPCODE"].Value = _mySelectedCompanySC.CCOMPANYCITYSTATEPIN;
                obj.Parameters["xrCOMPNAME"].Value = _mySelectedCompanySC.CCOMPANYNAME.ToUpper();
                obj.Parameters["xrCOMPHEADER"].Value = _mySelectedCompanySC.CCOMPANYNAME.ToUpper();
                // The contact line again omits any piece whose field is blank after trimming.
                obj.Parameters["xrCOMMUNICATION"].Value =
                     ((_mySelectedCompanySC.CTELEPHONE.Trim() != "" ? "Ph : " + _mySelectedCompanySC.CTELEPHONE.Trim() : "")
                    + (_mySelectedCompanySC.CFAX.Trim() != "" ? "Fax : " + _mySelectedCompanySC.CFAX.Trim() : "")
                    + (_mySelectedCompanySC.CEMAIL.Trim() != "" ? "E-Mail : " + _mySelectedCompanySC.CEMAIL.Trim() : "")
                    + (_mySelectedCompanySC.CWEBSITE.Trim() != "" ? "Web-site : " + _mySelectedCompanySC.CWEBSITE.Trim() : ""));
                obj.Parameters["xrIsPrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
                obj.Parameters["xrRPTOPT"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE.ToString();
                obj.Parameters["xrPANIN"].Value = (
                     (_mySelectedCompanySC.CITPANNUMBER.Trim() != "" ? "PAN number : " + _mySelectedCompanySC.CITPANNUMBER.Trim() + "\r\n" : "")
                    + (_mySelectedCompanySC.CCIN.Trim() != "" ? "CIN : " + _mySelectedCompanySC.CCIN.Trim() : ""));
                // The registration date text is shown unless it is empty or equals the 1900
                // literal.
                obj.Parameters["xrRegistrationDATE"].Value = (
                            _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim() != String.Empty && _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim() != "1900-01-01 00:00:00.000"
                            ? "Date of registration : " + _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim()
                            : String.Empty);
                obj.Parameters["xrFROMDATE"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.DFROMDATE.ToString("dd/MM/yyyy");
                obj.Parameters["xrTODATE"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.DTODATE.ToString("dd/MM/yyyy");
                obj.Parameters["xrDPID"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.NDPID;
                // In this report the NReportTop setting is passed under BottomMargin.
                obj.Parameters["BottomMargin"].Value = Company.Parameters.NReportTop;
                obj.Parameters["xrSORT"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.NSORTORDER;
                obj.Parameters["xrHTMLPW"].Value = Company.Parameters.NHTMLPASSWORD;
                if (Lletter1 != null)
                {
                    obj.Parameters["myCompanyResult_CAUTHORISEDSIGNATORY"].Value = Lletter1.CAUTHORISEDSIGNATORY;
                    obj.Parameters["myCompanyResult_CPRINTSIGNATURE"].Value = Lletter1.CPRINTSIGNATURE;
                }

                // The model takes the untouched result list. The null assignment further down
                // happens only after this line.
                ReportModel model = new ReportModel(obj, _RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE, lstResult, this, _staticReportMessage);
                if (_RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // The tab title comes from the shared counter.
                    DXTabItem ctrl = AddTabItem(model, "Report" + (++tabItemCounter).ToString());
                    IsLoading = false;
                }

                lstResult = null;
                obj = null;

                return;
            }
            else if (CurrWindowType == WindowType.InternalRejectionLettersWinDIS)
            {
                RptInternalRejectionDISLetter obj = new RptInternalRejectionDISLetter();
                // The DIS report takes the filter object under the key Param.
                obj.Parameters["Param"].Value = _RptInternalRejectionAndClientModifyLetterParamSC;
                obj.Parameters["xrRFmO"].Value = RFmO;
                obj.Parameters["xrRTO"].Value = RTO;
                obj.Parameters["xrPrint"].Value = Company.Parameters.CPrintRunDate == "True" ? true : false;
                // The first address line is trimmed; lines two and three are not.
                obj.Parameters["xrCOMPADDRESS_1"].Value = _mySelectedCompanySC.CADDRESS1.Trim();
                obj.Parameters["xrCOMPADDRESS_2"].Value = _mySelectedCompanySC.CADDRESS2;
                obj.Parameters["xrCOMPADDRESS_3"].Value = _mySelectedCompanySC.CADDRESS3;
                obj.Parameters["xrCOMPCODE"].Value = _mySelectedCompanySC.CCOMPANYCITYSTATEPIN;
                // This report names its company-name parameter CompName instead of xrCOMPNAME. The
                // header parameter keeps the usual xrCOMPHEADER key.
                obj.Parameters["CompName"].Value = _mySelectedCompanySC.CCOMPANYNAME.ToUpper();
                obj.Parameters["xrCOMPHEADER"].Value = _mySelectedCompanySC.CCOMPANYNAME.ToUpper();
                obj.Parameters["xrCOMMUNICATION"].Value =
                     ((_mySelectedCompanySC.CTELEPHONE.Trim() != "" ? "Ph : " + _mySelectedCompanySC.CTELEPHONE.Trim() : "")
                    + (_mySelectedCompanySC.CFAX.Trim() != "" ? "Fax : " + _mySelectedCompanySC.CFAX.Trim() : "")
                    + (_mySelectedCompanySC.CEMAIL.Trim() != "" ? "E-Mail : " + _mySelectedCompanySC.CEMAIL.Trim() : "")
                    + (_mySelectedCompanySC.CWEBSITE.Trim() != "" ? "Web-site : " + _mySelectedCompanySC.CWEBSITE.Trim() : ""));
                // Blank settings become N here as well.
                obj.Parameters["xrIsPrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
                obj.Parameters["xrRPTOPT"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE.ToString();
                // PAN and CIN are shown only when non-blank.
                obj.Parameters["xrPANIN"].Value = (
                     (_mySelectedCompanySC.CITPANNUMBER.Trim() != "" ? "PAN number : " + _mySelectedCompanySC.CITPANNUMBER.Trim() + "\r\n" : "")
                    + (_mySelectedCompanySC.CCIN.Trim() != "" ? "CIN : " + _mySelectedCompanySC.CCIN.Trim() : ""));
                obj.Parameters["xrRegistrationDATE"].Value = (
                            _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim() != String.Empty && _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim() != "1900-01-01 00:00:00.000"
                            ? "Date of registration : " + _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim()
                            : String.Empty);
                obj.Parameters["xrFROMDATE"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.DFROMDATE.ToString("dd/MM/yyyy");
                obj.Parameters["xrTODATE"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.DTODATE.ToString("dd/MM/yyyy");
                obj.Parameters["xrDPID"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.NDPID;
                // Here the top setting goes into iTopMargin.
                obj.Parameters["iTopMargin"].Value = Company.Parameters.NReportTop;
                obj.Parameters["xrSORT"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.NSORTORDER;
                obj.Parameters["xrHTMLPW"].Value = Company.Parameters.NHTMLPASSWORD;
                if (Lletter1 != null)
                {
                    obj.Parameters["myCompanyResult_CAUTHORISEDSIGNATORY"].Value = Lletter1.CAUTHORISEDSIGNATORY;
                    obj.Parameters["myCompanyResult_CPRINTSIGNATURE"].Value = Lletter1.CPRINTSIGNATURE;
                }

                // Report, rows, owner and message are handed to the model as in the other
                // branches.
                ReportModel model = new ReportModel(obj, _RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE, lstResult, this, _staticReportMessage);
                if (_RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // The tab is added only for PDF output.
                    DXTabItem ctrl = AddTabItem(model, "Report" + (++tabItemCounter).ToString());
                    IsLoading = false;
                }

                lstResult = null;
                obj = null;

                return;
            }
            else if (CurrWindowType == WindowType.InternalRejectionPledgeLetters)
            {
                RptInternalRejectionPledgeLetter obj = new RptInternalRejectionPledgeLetter();
                obj.Parameters["xrMainPara"].Value = _RptInternalRejectionAndClientModifyLetterParamSC;
                obj.Parameters["xrRFmO"].Value = RFmO;
                obj.Parameters["xrRTO"].Value = RTO;
                // The flag is true only for the exact text True.
                obj.Parameters["xrPrint"].Value = Company.Parameters.CPrintRunDate == "True" ? true : false;
                obj.Parameters["xrCOMPADDRESS_1"].Value = _mySelectedCompanySC.CADDRESS1.Trim();
                obj.Parameters["xrCOMPADDRESS_2"].Value = _mySelectedCompanySC.CADDRESS2;
                obj.Parameters["xrCOMPADDRESS_3"].Value = _mySelectedCompanySC.CADDRESS3;
                obj.Parameters["xrCOMPCODE"].Value = _mySelectedCompanySC.CCOMPANYCITYSTATEPIN;
                obj.Parameters["xrCOMPNAME"].Value = _mySelectedCompanySC.CCOMPANYNAME.ToUpper();
                obj.Parameters["xrCOMPHEADER"].Value = _mySelectedCompanySC.CCOMPANYNAME.ToUpper();
                // The contact line is built from the four trimmed pieces with no separators.
                obj.Parameters["xrCOMMUNICATION"].Value =
                     ((_mySelectedCompanySC.CTELEPHONE.Trim() != "" ? "Ph : " + _mySelectedCompanySC.CTELEPHONE.Trim() : "")
                    + (_mySelectedCompanySC.CFAX.Trim() != "" ? "Fax : " + _mySelectedCompanySC.CFAX.Trim() : "")
                    + (_mySelectedCompanySC.CEMAIL.Trim() != "" ? "E-Mail : " + _mySelectedCompanySC.CEMAIL.Trim() : "")
                    + (_mySelectedCompanySC.CWEBSITE.Trim() != "" ? "Web-site : " + _mySelectedCompanySC.CWEBSITE.Trim() : ""));
                obj.Parameters["xrIsPrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
                obj.Parameters["xrRPTOPT"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE.ToString();
                obj.Parameters["xrPANIN"].Value = (
                     (_mySelectedCompanySC.CITPANNUMBER.Trim() != "" ? "PAN number : " + _mySelectedCompanySC.CITPANNUMBER.Trim() + "\r\n" : "")
                    + (_mySelectedCompanySC.CCIN.Trim() != "" ? "CIN : " + _mySelectedCompanySC.CCIN.Trim() : ""));
                // The registration date is skipped when empty or equal to the 1900 literal.
                obj.Parameters["xrRegistrationDATE"].Value = (
                            _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim() != String.Empty && _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim() != "1900-01-01 00:00:00.000"
                            ? "Date of registration : " + _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim()
                            : String.Empty);
                obj.Parameters["xrFROMDATE"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.DFROMDATE.ToString("dd/MM/yyyy");
                obj.Parameters["xrTODATE"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.DTODATE.ToString("dd/MM/yyyy");
                obj.Parameters["xrDPID"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.NDPID;
                // The top setting goes to xrMARGIN, as in the demat and client-company letters.
                obj.Parameters["xrMARGIN"].Value = Company.Parameters.NReportTop;
                obj.Parameters["xrSORT"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.NSORTORDER;
                obj.Parameters["xrHTMLPW"].Value = Company.Parameters.NHTMLPASSWORD;
                if (Lletter1 != null)
                {
                    obj.Parameters["myCompanyResult_CAUTHORISEDSIGNATORY"].Value = Lletter1.CAUTHORISEDSIGNATORY;
                    obj.Parameters["myCompanyResult_CPRINTSIGNATURE"].Value = Lletter1.CPRINTSIGNATURE;
                }

                // The same model hand-off as the other branches.
                ReportModel model = new ReportModel(obj, _RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE, lstResult, this, _staticReportMessage);
                if (_RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // The tab number is pre-incremented.
                    DXTabItem ctrl = AddTabItem(model, "Report" + (++tabItemCounter).ToString());
                    IsLoading = false;
                }

                lstResult = null;
                obj = null;

                return;
            }
            else if (CurrWindowType == WindowType.ClientModifyLetters)
            {
                // True selects the DPD1 layout, whose parameter set differs from the other
                // reports. False selects RptClientModifyLetter, which follows the common layout.
                if (_RptInternalRejectionAndClientModifyLetterParamSC.IsOnlineModify)
                {
                    RptClientModifyDPD1 obj = new RptClientModifyDPD1();
                    // The DPD1 report receives the filter object under SCReportParameters.
                    obj.Parameters["SCReportParameters"].Value = _RptInternalRejectionAndClientModifyLetterParamSC;
                    obj.Parameters["xrRFmO"].Value = RFmO;
                    obj.Parameters["xrRTO"].Value = RTO;
                    obj.Parameters["xrPrint"].Value = Company.Parameters.CPrintRunDate == "True" ? true : false;
                    obj.Parameters["xrCOMPADDRESS_1"].Value = _mySelectedCompanySC.CADDRESS1.Trim();
                    obj.Parameters["xrCOMPADDRESS_2"].Value = _mySelectedCompanySC.CADDRESS2;
                    obj.Parameters["xrCOMPADDRESS_3"].Value = _mySelectedCompanySC.CADDRESS3;
                    // City and pin are built from the separate CCITY and CPIN fields joined by " ,
                    // " rather than taken from CCOMPANYCITYSTATEPIN, and neither is trimmed. For
                    // example, city X and pin 123 give X , 123.
                    obj.Parameters["xrCOMPCODE"].Value = _mySelectedCompanySC.CCITY + " , " + _mySelectedCompanySC.CPIN;
                    // The CIN alone goes to xrTAXStatus, labelled only if non-blank. It is also
                    // part of xrITPAN below, so CIN text can appear twice on this report.
                    obj.Parameters["xrTAXStatus"].Value = (_mySelectedCompanySC.CCIN.Trim() != "" ? "CIN : " + _mySelectedCompanySC.CCIN.Trim() : "");
                    obj.Parameters["xrCOMPNAME"].Value = _mySelectedCompanySC.CCOMPANYNAME.ToUpper();
                    obj.Parameters["xrCOMPHEADER"].Value = _mySelectedCompanySC.CCOMPANYNAME.ToUpper();
                    // This contact line has only phone, fax and e-mail. The web-site is supplied
                    // separately through xrCOMPWEBSITE on the next line.
                    obj.Parameters["xrCOMMUNICATION"].Value =
                        ((_mySelectedCompanySC.CTELEPHONE.Trim() != "" ? "Ph : " + _mySelectedCompanySC.CTELEPHONE.Trim() : "")
                        + (_mySelectedCompanySC.CFAX.Trim() != "" ? "Fax : " + _mySelectedCompanySC.CFAX.Trim() : "")
                        + (_mySelectedCompanySC.CEMAIL.Trim() != "" ? "E-Mail : " + _mySelectedCompanySC.CEMAIL.Trim() : ""));
                    // The web-site gets its label only when non-blank after trimming; otherwise
                    // the parameter is empty.
                    obj.Parameters["xrCOMPWEBSITE"].Value = (_mySelectedCompanySC.CWEBSITE.Trim() != "" ? "Web-site : " + _mySelectedCompanySC.CWEBSITE.Trim() : "");
                    obj.Parameters["xrIsPrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
                    obj.Parameters["xrRPTOPT"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE.ToString();
                    // In this report xrPANIN holds the trimmed CSTREGNUMBER rather than PAN text.
                    // The PAN and CIN text moves to xrITPAN, with PAN first and a line break
                    // before CIN.
                    obj.Parameters["xrPANIN"].Value = _mySelectedCompanySC.CSTREGNUMBER.Trim();
                    obj.Parameters["xrITPAN"].Value = (
                        (_mySelectedCompanySC.CITPANNUMBER.Trim() != "" ? "PAN number : " + _mySelectedCompanySC.CITPANNUMBER.Trim() + "\r\n" : "")
                        + (_mySelectedCompanySC.CCIN.Trim() != "" ? "CIN : " + _mySelectedCompanySC.CCIN.Trim() : ""));
                    // The registration date follows the same non-empty and not-1900 rule as the
                    // other reports.
                    obj.Parameters["xrRegistrationDATE"].Value = (
                            _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim() != String.Empty && _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim() != "1900-01-01 00:00:00.000"
                            ? "Date of registration : " + _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim()
                            : String.Empty);
                    obj.Parameters["xrFROMDATE"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.DFROMDATE.ToString("dd/MM/yyyy");
                    obj.Parameters["xrTODATE"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.DTODATE.ToString("dd/MM/yyyy");
                    obj.Parameters["xrDPID"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.NDPID;
                    // Here the top setting goes into the NHEIGHT parameter.
                    obj.Parameters["NHEIGHT"].Value = Company.Parameters.NReportTop;
                    obj.Parameters["xrSORT"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.NSORTORDER;
                    obj.Parameters["xrHTMLPW"].Value = Company.Parameters.NHTMLPASSWORD;
                    // The signatory fields stay unset when Lletter1 is null.
                    if (Lletter1 != null)
                    {
                        obj.Parameters["myCompanyResult_CAUTHORISEDSIGNATORY"].Value = Lletter1.CAUTHORISEDSIGNATORY;
                        obj.Parameters["myCompanyResult_CPRINTSIGNATURE"].Value = Lletter1.CPRINTSIGNATURE;
                    }

                    // The model is built for every output type and holds this DPD1 report and the
                    // rows.
                    ReportModel model = new ReportModel(obj, _RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE, lstResult, this, _staticReportMessage);
                    if (_RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                    {
                        // The online and offline client-modify reports share the same tab counter
                        // as every other branch.
                        DXTabItem ctrl = AddTabItem(model, "Report" + (++tabItemCounter).ToString());
                        IsLoading = false;
                    }
                    // Clearing the locals does not affect the model or the caller's list.
                    lstResult = null;
                    obj = null;

                    return;
                }
                else
                {
                    // Offline client-modify letter. It uses the common parameter layout:
                    // xrMainPara for the filter object, xrPANIN for the PAN and CIN text, the full
                    // four-piece contact line, CCOMPANYCITYSTATEPIN for the code and xrMARGIN for
                    // the top setting.
                    RptClientModifyLetter obj = new RptClientModifyLetter();
                    obj.Parameters["xrMainPara"].Value = _RptInternalRejectionAndClientModifyLetterParamSC;
                    obj.Parameters["xrRFmO"].Value = RFmO;
                    obj.Parameters["xrRTO"].Value = RTO;
                    // Only the exact text True enables the flag.
                    obj.Parameters["xrPrint"].Value = Company.Parameters.CPrintRunDate == "True" ? true : false;
                    obj.Parameters["xrCOMPADDRESS_1"].Value = _mySelectedCompanySC.CADDRESS1.Trim();
                    obj.Parameters["xrCOMPADDRESS_2"].Value = _mySelectedCompanySC.CADDRESS2;
                    obj.Parameters["xrCOMPADDRESS_3"].Value = _mySelectedCompanySC.CADDRESS3;
                    obj.Parameters["xrCOMPCODE"].Value = _mySelectedCompanySC.CCOMPANYCITYSTATEPIN;
                    obj.Parameters["xrCOMPNAME"].Value = _mySelectedCompanySC.CCOMPANYNAME.ToUpper();
                    obj.Parameters["xrCOMPHEADER"].Value = _mySelectedCompanySC.CCOMPANYNAME.ToUpper();
                    // Unlike the DPD1 layout, the web-site stays inside the contact line here.
                    obj.Parameters["xrCOMMUNICATION"].Value =
                        ((_mySelectedCompanySC.CTELEPHONE.Trim() != "" ? "Ph : " + _mySelectedCompanySC.CTELEPHONE.Trim() : "")
                        + (_mySelectedCompanySC.CFAX.Trim() != "" ? "Fax : " + _mySelectedCompanySC.CFAX.Trim() : "")
                        + (_mySelectedCompanySC.CEMAIL.Trim() != "" ? "E-Mail : " + _mySelectedCompanySC.CEMAIL.Trim() : "")
                        + (_mySelectedCompanySC.CWEBSITE.Trim() != "" ? "Web-site : " + _mySelectedCompanySC.CWEBSITE.Trim() : ""));
                    obj.Parameters["xrIsPrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
                    obj.Parameters["xrRPTOPT"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE.ToString();
                    // xrPANIN carries the PAN and CIN text here, not the registration number.
                    obj.Parameters["xrPANIN"].Value = (
                        (_mySelectedCompanySC.CITPANNUMBER.Trim() != "" ? "PAN number : " + _mySelectedCompanySC.CITPANNUMBER.Trim() + "\r\n" : "")
                        + (_mySelectedCompanySC.CCIN.Trim() != "" ? "CIN : " + _mySelectedCompanySC.CCIN.Trim() : ""));
                    obj.Parameters["xrRegistrationDATE"].Value = (
                            _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim() != String.Empty && _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim() != "1900-01-01 00:00:00.000"
                            ? "Date of registration : " + _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim()
                            : String.Empty);
                    obj.Parameters["xrFROMDATE"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.DFROMDATE.ToString("dd/MM/yyyy");
                    obj.Parameters["xrTODATE"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.DTODATE.ToString("dd/MM/yyyy");
                    obj.Parameters["xrDPID"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.NDPID;
                    // The top setting goes into xrMARGIN.
                    obj.Parameters["xrMARGIN"].Value = Company.Parameters.NReportTop;
                    obj.Parameters["xrSORT"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.NSORTORDER;
                    obj.Parameters["xrHTMLPW"].Value = Company.Parameters.NHTMLPASSWORD;
                    if (Lletter1 != null)
                    {
                        obj.Parameters["myCompanyResult_CAUTHORISEDSIGNATORY"].Value = Lletter1.CAUTHORISEDSIGNATORY;
                        obj.Parameters["myCompanyResult_CPRINTSIGNATURE"].Value = Lletter1.CPRINTSIGNATURE;
                    }

                    // The model is built whatever the output type.
                    ReportModel model = new ReportModel(obj, _RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE, lstResult, this, _staticReportMessage);
                    if (_RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                    {
                        // The tab is titled from the pre-incremented counter.
                        DXTabItem ctrl = AddTabItem(model, "Report" + (++tabItemCounter).ToString());
                        IsLoading = false;
                    }

                    // The locals are cleared before the method returns.
                    lstResult = null;
                    obj = null;

                    return;
                }

            }
            else if (CurrWindowType == WindowType.FailInst)
            {
                RptFailedInstructionsLetter obj = new RptFailedInstructionsLetter();
                // This report takes the filter object under pRptInternalRejectionClientModParam.
                obj.Parameters["pRptInternalRejectionClientModParam"].Value = _RptInternalRejectionAndClientModifyLetterParamSC;
                obj.Parameters["xrRFmO"].Value = RFmO;
                obj.Parameters["xrRTO"].Value = RTO;
                // The run-date flag again uses the exact True match.
                obj.Parameters["xrPrint"].Value = Company.Parameters.CPrintRunDate == "True" ? true : false;
                obj.Parameters["xrCOMPADDRESS_1"].Value = _mySelectedCompanySC.CADDRESS1.Trim();
                obj.Parameters["xrCOMPADDRESS_2"].Value = _mySelectedCompanySC.CADDRESS2;
                obj.Parameters["xrCOMPADDRESS_3"].Value = _mySelectedCompanySC.CADDRESS3;
                obj.Parameters["xrCOMPCODE"].Value = _mySelectedCompanySC.CCOMPANYCITYSTATEPIN;
                obj.Parameters["xrCOMPNAME"].Value = _mySelectedCompanySC.CCOMPANYNAME.ToUpper();
                obj.Parameters["xrCOMPHEADER"].Value = _mySelectedCompanySC.CCOMPANYNAME.ToUpper();
                // The contact line is built as in the common layout, with the web-site included.
                obj.Parameters["xrCOMMUNICATION"].Value =
                    ((_mySelectedCompanySC.CTELEPHONE.Trim() != "" ? "Ph : " + _mySelectedCompanySC.CTELEPHONE.Trim() : "")
                    + (_mySelectedCompanySC.CFAX.Trim() != "" ? "Fax : " + _mySelectedCompanySC.CFAX.Trim() : "")
                    + (_mySelectedCompanySC.CEMAIL.Trim() != "" ? "E-Mail : " + _mySelectedCompanySC.CEMAIL.Trim() : "")
                    + (_mySelectedCompanySC.CWEBSITE.Trim() != "" ? "Web-site : " + _mySelectedCompanySC.CWEBSITE.Trim() : ""));
                obj.Parameters["xrIsPrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
                obj.Parameters["xrRPTOPT"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE.ToString();
                // PAN comes first with a line break, and CIN follows.
                obj.Parameters["xrPANIN"].Value = (
                     (_mySelectedCompanySC.CITPANNUMBER.Trim() != "" ? "PAN number : " + _mySelectedCompanySC.CITPANNUMBER.Trim() + "\r\n" : "")
                    + (_mySelectedCompanySC.CCIN.Trim() != "" ? "CIN : " + _mySelectedCompanySC.CCIN.Trim() : ""));
                // The registration date is omitted when it is empty or equals the 1900 literal.
                obj.Parameters["xrRegistrationDATE"].Value = (
                            _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim() != String.Empty && _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim() != "1900-01-01 00:00:00.000"
                            ? "Date of registration : " + _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim()
                            : String.Empty);
                obj.Parameters["xrFROMDATE"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.DFROMDATE.ToString("dd/MM/yyyy");
                obj.Parameters["xrTODATE"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.DTODATE.ToString("dd/MM/yyyy");
                obj.Parameters["xrDPID"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.NDPID;
                // Here the top setting goes into pHeaderHeight.
                obj.Parameters["pHeaderHeight"].Value = Company.Parameters.NReportTop;
                obj.Parameters["xrSORT"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.NSORTORDER;
                obj.Parameters["xrHTMLPW"].Value = Company.Parameters.NHTMLPASSWORD;
                if (Lletter1 != null)
                {
                    obj.Parameters["myCompanyResult_CAUTHORISEDSIGNATORY"].Value = Lletter1.CAUTHORISEDSIGNATORY;
                    obj.Parameters["myCompanyResult_CPRINTSIGNATURE"].Value = Lletter1.CPRINTSIGNATURE;
                }

                // The model is handed the report and the rows.
                ReportModel model = new ReportModel(obj, _RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE, lstResult, this, _staticReportMessage);
                if (_RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // The tab is added for PDF output only.
                    DXTabItem ctrl = AddTabItem(model, "Report" + (++tabItemCounter).ToString());
                    IsLoading = false;
                }

                // Only the local variables are cleared. After this line control reaches the end of
                // the method.
                lstResult = null;
                obj = null; 

            }
            else if (CurrWindowType == WindowType.ClientFeesSchemeLetter)
            {
                RptClientFeesSchemeLetter obj = new RptClientFeesSchemeLetter();
                // This report takes the filter object under CompanyParam.
                obj.Parameters["CompanyParam"].Value = _RptInternalRejectionAndClientModifyLetterParamSC;
                obj.Parameters["xrRFmO"].Value = RFmO;
                obj.Parameters["xrRTO"].Value = RTO;
                // The flag is on only for the exact text True.
                obj.Parameters["xrPrint"].Value = Company.Parameters.CPrintRunDate == "True" ? true : false;
                obj.Parameters["xrCOMPADDRESS_1"].Value = _mySelectedCompanySC.CADDRESS1.Trim();
                obj.Parameters["xrCOMPADDRESS_2"].Value = _mySelectedCompanySC.CADDRESS2;
                obj.Parameters["xrCOMPADDRESS_3"].Value = _mySelectedCompanySC.CADDRESS3;
                obj.Parameters["xrCOMPCODE"].Value = _mySelectedCompanySC.CCOMPANYCITYSTATEPIN;
                // This report names its company-name parameter CompanyName; the header keeps
                // xrCOMPHEADER.
                obj.Parameters["CompanyName"].Value = _mySelectedCompanySC.CCOMPANYNAME.ToUpper();
                obj.Parameters["xrCOMPHEADER"].Value = _mySelectedCompanySC.CCOMPANYNAME.ToUpper();
                // The contact line has four optional labelled pieces joined with no separator.
                obj.Parameters["xrCOMMUNICATION"].Value =
                    ((_mySelectedCompanySC.CTELEPHONE.Trim() != "" ? "Ph : " + _mySelectedCompanySC.CTELEPHONE.Trim() : "")
                    + (_mySelectedCompanySC.CFAX.Trim() != "" ? "Fax : " + _mySelectedCompanySC.CFAX.Trim() : "")
                    + (_mySelectedCompanySC.CEMAIL.Trim() != "" ? "E-Mail : " + _mySelectedCompanySC.CEMAIL.Trim() : "")
                    + (_mySelectedCompanySC.CWEBSITE.Trim() != "" ? "Web-site : " + _mySelectedCompanySC.CWEBSITE.Trim() : ""));
                obj.Parameters["xrIsPrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
                obj.Parameters["xrRPTOPT"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE.ToString();
                // The PAN line break puts the CIN on its own line when both exist.
                obj.Parameters["xrPANIN"].Value = (
                     (_mySelectedCompanySC.CITPANNUMBER.Trim() != "" ? "PAN number : " + _mySelectedCompanySC.CITPANNUMBER.Trim() + "\r\n" : "")
                    + (_mySelectedCompanySC.CCIN.Trim() != "" ? "CIN : " + _mySelectedCompanySC.CCIN.Trim() : ""));
                // The registration date is shown only when not empty and not the 1900 literal.
                obj.Parameters["xrRegistrationDATE"].Value = (
                            _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim() != String.Empty && _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim() != "1900-01-01 00:00:00.000"
                            ? "Date of registration : " + _mySelectedCompanySC.DSTREGDDATE.Date.GetString().Trim()
                            : String.Empty);
                obj.Parameters["xrFROMDATE"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.DFROMDATE.ToString("dd/MM/yyyy");
                obj.Parameters["xrTODATE"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.DTODATE.ToString("dd/MM/yyyy");
                obj.Parameters["xrDPID"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.NDPID;
                // Here the top setting goes into TopMarginPara.
                obj.Parameters["TopMarginPara"].Value = Company.Parameters.NReportTop;
                obj.Parameters["xrSORT"].Value = _RptInternalRejectionAndClientModifyLetterParamSC.NSORTORDER;
                obj.Parameters["xrHTMLPW"].Value = Company.Parameters.NHTMLPASSWORD;
                if (Lletter1 != null)
                {
                    obj.Parameters["myCompanyResult_CAUTHORISEDSIGNATORY"].Value = Lletter1.CAUTHORISEDSIGNATORY;
                    obj.Parameters["myCompanyResult_CPRINTSIGNATURE"].Value = Lletter1.CPRINTSIGNATURE;
                }

                // The model is built whatever the output type.
                ReportModel model = new ReportModel(obj, _RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE, lstResult, this, _staticReportMessage);
                if (_RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // The tab title continues the shared numbering.
                    DXTabItem ctrl = AddTabItem(model, "Report" + (++tabItemCounter).ToString());
                    IsLoading = false;
                }

                // The locals are cleared as the method falls through to its end.
                lstResult = null;
                obj = null;
               
            }
        }
	}
}
