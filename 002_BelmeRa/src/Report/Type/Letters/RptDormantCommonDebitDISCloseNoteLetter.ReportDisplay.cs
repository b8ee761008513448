/*
 * Builds and shows a dormant-account, debit, freeze or closure letter report from an
 * already-fetched list of rows. The single method checks the selected letter type, creates the
 * matching report class and fills its named parameters from three sources: the shared parameter
 * object, the company record and the global company settings. The method then wraps the report,
 * the rows and the response list in a ReportModel. Only PDF output is placed in a new tab here.
 * The company record, parameter object, signatory and tab counter are fields of the partial class,
 * so they must be set before this runs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using DevExpress.Data;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Rpt.MainReports.Letters;
using AppControls;
using BelmeRa.Report.Controls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using BelmeRa.BLL;
using DevExpress.Xpf.LayoutControl;

namespace BelmeRa.Report.Type.Letters
{
    /// <summary>
    /// Interaction logic for RptDormantCommonDebitDISCloseNoteLetter.xaml
    /// </summary>
    public partial class RptDormantCommonDebitDISCloseNoteLetter : BaseControl
    {
        /// <summary>
        /// Runs up to five independent if blocks, one for each letter type, all keyed on
        /// CompanyNameSelectID. If the ID matches none of them, no report is built and nothing
        /// changes. Location and CompanyNameHeading default to null, and null is passed straight
        /// into the report parameters.
        /// </summary>
        void DisplayReport(List<RptDormantCommonDebitDISCloseNoteLetterSC> RptDataSource, string Location = null, string CompanyNameHeading = null)
        {

            #region Dormant Common Debit Close Report
            // Both branches of this letter type fill an almost identical set of parameters. They
            // differ in the report class chosen by IncludeFinance and in the names of the
            // top-margin and financial-year parameters.
            if ((int)CompanyNameSelectID == (int)CompanyNameEnum.Dormant_Common_Debit_Client_List_And_Demat_Slips)
            {
                // When IncludeFinance is true, the report used is RptClientHavingDebitBalance.
                // Otherwise it is ClientHavingOnlyDebit.
                if (_RptDormantCommonDebitDISCloseNoteLetterParamSC.IncludeFinance)
                {
                    // Each parameter name used below must match a parameter defined on this report
                    // class. The whole parameter object is also handed to the report under its own
                    // name, so the report can read fields that are not copied out one by one.
                    RptClientHavingDebitBalance r_CHDB = new RptClientHavingDebitBalance();
                    r_CHDB.Parameters["RptDormantCommonDebitDISCloseNoteLetterParamSC"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC;
                    r_CHDB.Parameters["CompanyNameHeading"].Value = CompanyNameHeading;
                    r_CHDB.Parameters["Location"].Value = Location;
                    r_CHDB.Parameters["IncludeFinance"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.IncludeFinance;
                    r_CHDB.Parameters["RunDateRunTime"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.bRunDateRunTime;
                    // Builds one address line from up to three address fields and the
                    // city/state/pin field. A field is skipped when it is null or only whitespace;
                    // otherwise it is trimmed and appended.
                    String CompanyAddress = String.Empty;
                    if (!string.IsNullOrWhiteSpace(_CompanySc.CADDRESS1))
                    {
                        // The last-character test returns an empty string whether or not the line
                        // ends in a comma, so the trimmed text is appended with nothing between it
                        // and the next part. For example, "A St," followed by "B Town" gives "A
                        // St,B Town".
                        CompanyAddress = _CompanySc.CADDRESS1.Trim() + (((_CompanySc.CADDRESS1.Trim().Length > 0) ? (_CompanySc.CADDRESS1.Trim().Substring(_CompanySc.CADDRESS1.Trim().Length - 1, 1) == "," ? "" : "") : "") + "");
                    }
                    // Starts from whatever the earlier fields produced. If the first address field
                    // was blank, this part becomes the start of the address.
                    if (!string.IsNullOrWhiteSpace(_CompanySc.CADDRESS2))
                        CompanyAddress = CompanyAddress + _CompanySc.CADDRESS2.Trim() + (((_CompanySc.CADDRESS2.Trim().Length > 0) ? (_CompanySc.CADDRESS2.Trim().Substring(_CompanySc.CADDRESS2.Trim().Length - 1, 1) == "," ? "" : "") : "") + "");
                    if (!string.IsNullOrWhiteSpace(_CompanySc.CADDRESS3))
                        CompanyAddress = CompanyAddress + _CompanySc.CADDRESS3.Trim() + (((_CompanySc.CADDRESS3.Trim().Length > 0) ? (_CompanySc.CADDRESS3.Trim().Substring(_CompanySc.CADDRESS3.Trim().Length - 1, 1) == "," ? "" : "") : "") + "");
                    // City/state/pin is appended last and trimmed, with no trailing test.
                    if (!string.IsNullOrWhiteSpace(_CompanySc.CCOMPANYCITYSTATEPIN))
                        CompanyAddress = CompanyAddress + _CompanySc.CCOMPANYCITYSTATEPIN.Trim();

                    // The address is left as an empty string when all four fields are blank.
                    r_CHDB.Parameters["AddressHead"].Value = CompanyAddress;
                    // Unlike the address fields, the company name is upper-cased without a null
                    // check, so CCOMPANYNAME must be non-null here.
                    r_CHDB.Parameters["CompanyNameAddressHead"].Value = _CompanySc.CCOMPANYNAME.ToUpper();
                    // Each contact field adds a labelled piece followed by ", " when its trimmed
                    // value is non-empty; the website adds no trailing separator. For example,
                    // phone "111", fax blank, email "a@b" and website blank give "Tel: 111,
                    // E-Mail: a@b, ". These four fields are trimmed without a null check, so they
                    // must be non-null.
                    r_CHDB.Parameters["CompanyNameFotter"].Value = ((_CompanySc.CTELEPHONE.Trim() != "") ? "Tel: " + _CompanySc.CTELEPHONE.Trim() + ", " : "") + ((_CompanySc.CFAX.Trim() != "") ? "Fax: " + _CompanySc.CFAX.Trim() + ", " : "") + ((_CompanySc.CEMAIL.Trim() != "") ? "E-Mail: " + _CompanySc.CEMAIL.Trim() + ", " : "") + ((_CompanySc.CWEBSITE.Trim() != "") ? "Web: " + _CompanySc.CWEBSITE.Trim() : "");
                    // Dates are passed as text in day-month-year form with two-digit day and
                    // month. A fifth-of-March date becomes "05-03-" followed by the four-digit
                    // year.
                    r_CHDB.Parameters["FromDate"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.DFROMDATE.ToString("dd-MM-yyyy");
                    // The literal "No" stands in when no pre-printed header setting exists;
                    // otherwise the setting's own text is passed.
                    r_CHDB.Parameters["HeaderImagePath"].Value = (String.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted)) ? "No" : Company.Parameters.CPrePrinted;
                    // The output type is passed both as text here and as the enum to ReportModel
                    // below.
                    r_CHDB.Parameters["ReportOutPutType"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE.ToString();
                    r_CHDB.Parameters["SpecialNote"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.CSpecialNote;
                    // Each identifier is included only when its trimmed value is non-empty, and
                    // each ends with ", ". A PAN of "X" with a blank CIN gives "PAN No : X, ".
                    // Both fields must be non-null.
                    r_CHDB.Parameters["PinCinNo"].Value = ((_CompanySc.CITPANNUMBER.Trim() != "") ? "PAN No : " + _CompanySc.CITPANNUMBER.Trim() + ", " : "") + ((_CompanySc.CCIN.Trim() != "") ? "CIN No : " + _CompanySc.CCIN.Trim() + ", " : "");
                    r_CHDB.Parameters["ToDate"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.DTODATE.ToString("dd-MM-yyyy");
                    // The same NReportTop setting feeds a differently named parameter in each
                    // report: MarginHeaderValue here, and FooterTopMargin, pReportHeaderHeight,
                    // intHeaderExtraHeight, TPageHeaderTopGap or the PageTopMargin helper name
                    // elsewhere.
                    r_CHDB.Parameters["MarginHeaderValue"].Value = Company.Parameters.NReportTop;
                    r_CHDB.Parameters["SortOrder"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.NSORTORDER;
                    // The PDF password comes from the global company settings, not from the
                    // company record.
                    r_CHDB.Parameters["PdfPassword"].Value = Company.Parameters.NHTMLPASSWORD;
                    r_CHDB.Parameters["FinancialYear"].Value = Company.Current.CFINANCIALYEAR;
                    // Only this report receives the digital-sign message parameter.
                    r_CHDB.Parameters["CdslCDSLDigitalSign2Msg"].Value = Company.Parameters.CDIGITALSIGNMSG;
                    // Signature parameters are set only when a signatory record is present.
                    // Otherwise the report keeps whatever values those parameters already hold.
                    if (_PrintAuthoriseSignName != null)
                    {
                        r_CHDB.Parameters["Sign_AuthorisedSignatory"].Value = _PrintAuthoriseSignName.CAUTHORISEDSIGNATORY;
                        r_CHDB.Parameters["Sign_PrintSignature"].Value = _PrintAuthoriseSignName.CPRINTSIGNATURE;
                    }
                    // ReportModel receives the report, output type, row list, this control and
                    // _lstResponse, which together are what it needs to produce the output.
                    ReportModel report_CHDB = new ReportModel(r_CHDB, _RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE, RptDataSource, this, _lstResponse, null);
                    // Only PDF output gets a tab here, and only then is IsLoading cleared. For
                    // other output types, the model is created but no tab is added and IsLoading
                    // is left as it was.
                    if (_RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                    {
                        // The counter is pre-incremented before it is used, so a count of 0 yields
                        // the tab name "Report_1" and leaves the count at 1. Each PDF shown gets
                        // the next number.
                        AddTabItem(report_CHDB, "Report_" + (++TabNameCount));
                        IsLoading = false;
                    }
                    // Setting these to null clears only the local references. ReportModel already
                    // holds the list it was given.
                    RptDataSource = null;
                    r_CHDB = null;
                }
                else
                {
                    // This is the no-finance variant. It sets the same parameters as above, except
                    // that the top margin goes to FooterTopMargin, the year goes to
                    // CompanyFinancialYear, and no digital-sign message is set.
                    ClientHavingOnlyDebit r_CHDB = new ClientHavingOnlyDebit();
                    r_CHDB.Parameters["RptDormantCommonDebitDISCloseNoteLetterParamSC"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC;
                    r_CHDB.Parameters["CompanyNameHeading"].Value = CompanyNameHeading;
                    r_CHDB.Parameters["Location"].Value = Location;
                    r_CHDB.Parameters["IncludeFinance"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.IncludeFinance;
                    r_CHDB.Parameters["RunDateRunTime"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.bRunDateRunTime;
                    // Same address assembly as in the finance branch. Blank parts are skipped, and
                    // the other parts are joined with nothing in between.
                    String CompanyAddress = String.Empty;
                    if (!string.IsNullOrWhiteSpace(_CompanySc.CADDRESS1))
                    {
                        CompanyAddress = _CompanySc.CADDRESS1.Trim() + (((_CompanySc.CADDRESS1.Trim().Length > 0) ? (_CompanySc.CADDRESS1.Trim().Substring(_CompanySc.CADDRESS1.Trim().Length - 1, 1) == "," ? "" : "") : "") + "");
                    }
                    if (!string.IsNullOrWhiteSpace(_CompanySc.CADDRESS2))
                        CompanyAddress = CompanyAddress + _CompanySc.CADDRESS2.Trim() + (((_CompanySc.CADDRESS2.Trim().Length > 0) ? (_CompanySc.CADDRESS2.Trim().Substring(_CompanySc.CADDRESS2.Trim().Length - 1, 1) == "," ? "" : "") : "") + "");
                    if (!string.IsNullOrWhiteSpace(_CompanySc.CADDRESS3))
                        CompanyAddress = CompanyAddress + _CompanySc.CADDRESS3.Trim() + (((_CompanySc.CADDRESS3.Trim().Length > 0) ? (_CompanySc.CADDRESS3.Trim().Substring(_CompanySc.CADDRESS3.Trim().Length - 1, 1) == "," ? "" : "") : "") + "");
                    if (!string.IsNullOrWhiteSpace(_CompanySc.CCOMPANYCITYSTATEPIN))
                        CompanyAddress = CompanyAddress + _CompanySc.CCOMPANYCITYSTATEPIN.Trim();

                    r_CHDB.Parameters["AddressHead"].Value = CompanyAddress;
                    r_CHDB.Parameters["CompanyNameAddressHead"].Value = _CompanySc.CCOMPANYNAME.ToUpper();
                    // Same contact footer format as the finance branch: labelled parts with ", "
                    // after each one except the website.
                    r_CHDB.Parameters["CompanyNameFotter"].Value = ((_CompanySc.CTELEPHONE.Trim() != "") ? "Tel: " + _CompanySc.CTELEPHONE.Trim() + ", " : "") + ((_CompanySc.CFAX.Trim() != "") ? "Fax: " + _CompanySc.CFAX.Trim() + ", " : "") + ((_CompanySc.CEMAIL.Trim() != "") ? "E-Mail: " + _CompanySc.CEMAIL.Trim() + ", " : "") + ((_CompanySc.CWEBSITE.Trim() != "") ? "Web: " + _CompanySc.CWEBSITE.Trim() : "");
                    r_CHDB.Parameters["FromDate"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.DFROMDATE.ToString("dd-MM-yyyy");
                    r_CHDB.Parameters["HeaderImagePath"].Value = (String.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted)) ? "No" : Company.Parameters.CPrePrinted;
                    r_CHDB.Parameters["ReportOutPutType"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE.ToString();
                    r_CHDB.Parameters["SpecialNote"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.CSpecialNote;
                    r_CHDB.Parameters["PinCinNo"].Value = ((_CompanySc.CITPANNUMBER.Trim() != "") ? "PAN No : " + _CompanySc.CITPANNUMBER.Trim() + ", " : "") + ((_CompanySc.CCIN.Trim() != "") ? "CIN No : " + _CompanySc.CCIN.Trim() + ", " : "");
                    r_CHDB.Parameters["ToDate"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.DTODATE.ToString("dd-MM-yyyy");
                    // The top-margin value comes from the same setting but goes under this
                    // report's own parameter name.
                    r_CHDB.Parameters["FooterTopMargin"].Value = Company.Parameters.NReportTop;
                    r_CHDB.Parameters["SortOrder"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.NSORTORDER;
                    r_CHDB.Parameters["PdfPassword"].Value = Company.Parameters.NHTMLPASSWORD;
                    // This report names the financial-year parameter CompanyFinancialYear, not
                    // FinancialYear.
                    r_CHDB.Parameters["CompanyFinancialYear"].Value = Company.Current.CFINANCIALYEAR;

                    if (_PrintAuthoriseSignName != null)
                    {
                        r_CHDB.Parameters["Sign_AuthorisedSignatory"].Value = _PrintAuthoriseSignName.CAUTHORISEDSIGNATORY;
                        r_CHDB.Parameters["Sign_PrintSignature"].Value = _PrintAuthoriseSignName.CPRINTSIGNATURE;
                    }
                    // Built and handled the same way as the finance variant. The tab is added for
                    // PDF only, and the counter is shared across all letter types.
                    ReportModel report_CHDB = new ReportModel(r_CHDB, _RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE, RptDataSource, this, _lstResponse, null);
                    if (_RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                    {
                        AddTabItem(report_CHDB, "Report_" + (++TabNameCount));
                        IsLoading = false;
                    }
                    RptDataSource = null;
                    r_CHDB = null;
                }
            }
            #endregion

            #region Dormant Common Debit Report
            // This client-list letter type uses a report that takes the parameter object under the
            // name "objParam". It sets no IncludeFinance or SpecialNote parameter.
            if ((int)CompanyNameSelectID == (int)CompanyNameEnum.Dormant_Common_Debit_Client_List)
            {
                // Unlike the debit-close reports, this report and the three that follow receive
                // NDpID, and they receive the company name under two parameter names.
                RptDormantLetter r_Dormant = new RptDormantLetter();
                r_Dormant.Parameters["objParam"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC;
                r_Dormant.Parameters["CompanyNameHeading"].Value = CompanyNameHeading;
                r_Dormant.Parameters["Location"].Value = Location;
                r_Dormant.Parameters["RunDateRunTime"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.bRunDateRunTime;
                // Builds the address the same way as above: blank fields are skipped and trimmed
                // fields are joined directly.
                String CompanyAddress = String.Empty;
                if (!string.IsNullOrWhiteSpace(_CompanySc.CADDRESS1))
                {
                    CompanyAddress = _CompanySc.CADDRESS1.Trim() + (((_CompanySc.CADDRESS1.Trim().Length > 0) ? (_CompanySc.CADDRESS1.Trim().Substring(_CompanySc.CADDRESS1.Trim().Length - 1, 1) == "," ? "" : "") : "") + "");
                }
                if (!string.IsNullOrWhiteSpace(_CompanySc.CADDRESS2))
                    CompanyAddress = CompanyAddress + _CompanySc.CADDRESS2.Trim() + (((_CompanySc.CADDRESS2.Trim().Length > 0) ? (_CompanySc.CADDRESS2.Trim().Substring(_CompanySc.CADDRESS2.Trim().Length - 1, 1) == "," ? "" : "") : "") + "");
                if (!string.IsNullOrWhiteSpace(_CompanySc.CADDRESS3))
                    CompanyAddress = CompanyAddress + _CompanySc.CADDRESS3.Trim() + (((_CompanySc.CADDRESS3.Trim().Length > 0) ? (_CompanySc.CADDRESS3.Trim().Substring(_CompanySc.CADDRESS3.Trim().Length - 1, 1) == "," ? "" : "") : "") + "");
                if (!string.IsNullOrWhiteSpace(_CompanySc.CCOMPANYCITYSTATEPIN))
                    CompanyAddress = CompanyAddress + _CompanySc.CCOMPANYCITYSTATEPIN.Trim();

                r_Dormant.Parameters["AddressHead"].Value = CompanyAddress;
                r_Dormant.Parameters["CompanyNameAddressHead"].Value = _CompanySc.CCOMPANYNAME.ToUpper();
                // The upper-cased company name is written to both CompanyNameAddressHead and
                // CompanyNameHead. This report defines both parameters.
                r_Dormant.Parameters["CompanyNameHead"].Value = _CompanySc.CCOMPANYNAME.ToUpper();
                r_Dormant.Parameters["CompanyNameFotter"].Value = ((_CompanySc.CTELEPHONE.Trim() != "") ? "Tel: " + _CompanySc.CTELEPHONE.Trim() + ", " : "") + ((_CompanySc.CFAX.Trim() != "") ? "Fax: " + _CompanySc.CFAX.Trim() + ", " : "") + ((_CompanySc.CEMAIL.Trim() != "") ? "E-Mail: " + _CompanySc.CEMAIL.Trim() + ", " : "") + ((_CompanySc.CWEBSITE.Trim() != "") ? "Web: " + _CompanySc.CWEBSITE.Trim() : "");
                r_Dormant.Parameters["FromDate"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.DFROMDATE.ToString("dd-MM-yyyy");
                r_Dormant.Parameters["HeaderImagePath"].Value = (String.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted)) ? "No" : Company.Parameters.CPrePrinted;
                r_Dormant.Parameters["ReportOutPutType"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE.ToString();
                r_Dormant.Parameters["PinCinNo"].Value = ((_CompanySc.CITPANNUMBER.Trim() != "") ? "PAN No : " + _CompanySc.CITPANNUMBER.Trim() + ", " : "") + ((_CompanySc.CCIN.Trim() != "") ? "CIN No : " + _CompanySc.CCIN.Trim() + ", " : "");
                r_Dormant.Parameters["ToDate"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.DTODATE.ToString("dd-MM-yyyy");
                // NDpID is copied from the parameter object as it is, with no conversion.
                r_Dormant.Parameters["NDpID"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.NDPID;
                // For this report, the top-margin setting is passed as pReportHeaderHeight.
                r_Dormant.Parameters["pReportHeaderHeight"].Value = Company.Parameters.NReportTop;
                r_Dormant.Parameters["SortOrder"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.NSORTORDER;
                r_Dormant.Parameters["PdfPassword"].Value = Company.Parameters.NHTMLPASSWORD;
                r_Dormant.Parameters["CompanyFinancialYear"].Value = Company.Current.CFINANCIALYEAR;
                if (_PrintAuthoriseSignName != null)
                {
                    r_Dormant.Parameters["Sign_AuthorisedSignatory"].Value = _PrintAuthoriseSignName.CAUTHORISEDSIGNATORY;
                    r_Dormant.Parameters["Sign_PrintSignature"].Value = _PrintAuthoriseSignName.CPRINTSIGNATURE;
                }
                // Output handling matches the other letter types. The tab number continues from
                // the shared counter.
                ReportModel report_Dormant = new ReportModel(r_Dormant, _RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE, RptDataSource, this, _lstResponse, null);
                if (_RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    AddTabItem(report_Dormant, "Report_" + (++TabNameCount));
                    IsLoading = false;
                }
                RptDataSource = null;
                r_Dormant = null;
            }
            #endregion

            #region Dormant Freeze Unfreeze Report
            // The freeze/unfreeze letter takes the parameter object under the name "ReportParams".
            // This block sets no financial-year parameter.
            if ((int)CompanyNameSelectID == (int)CompanyNameEnum.Dormant_Freeze_And_Unfreeze)
            {
                // The local name r_Dormant is reused in each block. Each one lives only within its
                // own if scope.
                RptFreezeUnfreezeLetter r_Dormant = new RptFreezeUnfreezeLetter();
                r_Dormant.Parameters["ReportParams"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC;
                r_Dormant.Parameters["CompanyNameHeading"].Value = CompanyNameHeading;
                r_Dormant.Parameters["Location"].Value = Location;
                r_Dormant.Parameters["RunDateRunTime"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.bRunDateRunTime;
                // Address assembly is repeated here with the same skip-blank, join-directly rules.
                String CompanyAddress = String.Empty;
                if (!string.IsNullOrWhiteSpace(_CompanySc.CADDRESS1))
                {
                    CompanyAddress = _CompanySc.CADDRESS1.Trim() + (((_CompanySc.CADDRESS1.Trim().Length > 0) ? (_CompanySc.CADDRESS1.Trim().Substring(_CompanySc.CADDRESS1.Trim().Length - 1, 1) == "," ? "" : "") : "") + "");
                }
                if (!string.IsNullOrWhiteSpace(_CompanySc.CADDRESS2))
                    CompanyAddress = CompanyAddress + _CompanySc.CADDRESS2.Trim() + (((_CompanySc.CADDRESS2.Trim().Length > 0) ? (_CompanySc.CADDRESS2.Trim().Substring(_CompanySc.CADDRESS2.Trim().Length - 1, 1) == "," ? "" : "") : "") + "");
                if (!string.IsNullOrWhiteSpace(_CompanySc.CADDRESS3))
                    CompanyAddress = CompanyAddress + _CompanySc.CADDRESS3.Trim() + (((_CompanySc.CADDRESS3.Trim().Length > 0) ? (_CompanySc.CADDRESS3.Trim().Substring(_CompanySc.CADDRESS3.Trim().Length - 1, 1) == "," ? "" : "") : "") + "");
                if (!string.IsNullOrWhiteSpace(_CompanySc.CCOMPANYCITYSTATEPIN))
                    CompanyAddress = CompanyAddress + _CompanySc.CCOMPANYCITYSTATEPIN.Trim();

                r_Dormant.Parameters["AddressHead"].Value = CompanyAddress;
                r_Dormant.Parameters["CompanyNameAddressHead"].Value = _CompanySc.CCOMPANYNAME.ToUpper();
                r_Dormant.Parameters["CompanyNameHead"].Value = _CompanySc.CCOMPANYNAME.ToUpper();
                r_Dormant.Parameters["CompanyNameFotter"].Value = ((_CompanySc.CTELEPHONE.Trim() != "") ? "Tel: " + _CompanySc.CTELEPHONE.Trim() + ", " : "") + ((_CompanySc.CFAX.Trim() != "") ? "Fax: " + _CompanySc.CFAX.Trim() + ", " : "") + ((_CompanySc.CEMAIL.Trim() != "") ? "E-Mail: " + _CompanySc.CEMAIL.Trim() + ", " : "") + ((_CompanySc.CWEBSITE.Trim() != "") ? "Web: " + _CompanySc.CWEBSITE.Trim() : "");
                r_Dormant.Parameters["FromDate"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.DFROMDATE.ToString("dd-MM-yyyy");
                r_Dormant.Parameters["HeaderImagePath"].Value = (String.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted)) ? "No" : Company.Parameters.CPrePrinted;
                r_Dormant.Parameters["ReportOutPutType"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE.ToString();
                r_Dormant.Parameters["PinCinNo"].Value = ((_CompanySc.CITPANNUMBER.Trim() != "") ? "PAN No : " + _CompanySc.CITPANNUMBER.Trim() + ", " : "") + ((_CompanySc.CCIN.Trim() != "") ? "CIN No : " + _CompanySc.CCIN.Trim() + ", " : "");
                r_Dormant.Parameters["ToDate"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.DTODATE.ToString("dd-MM-yyyy");
                r_Dormant.Parameters["NDpID"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.NDPID;
                // For this report, the top-margin setting is passed as intHeaderExtraHeight.
                r_Dormant.Parameters["intHeaderExtraHeight"].Value = Company.Parameters.NReportTop;
                r_Dormant.Parameters["SortOrder"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.NSORTORDER;
                r_Dormant.Parameters["PdfPassword"].Value = Company.Parameters.NHTMLPASSWORD;

                // The signature parameters follow the same rule: they are set only if the
                // signatory record is non-null.
                if (_PrintAuthoriseSignName != null)
                {
                    r_Dormant.Parameters["Sign_AuthorisedSignatory"].Value = _PrintAuthoriseSignName.CAUTHORISEDSIGNATORY;
                    r_Dormant.Parameters["Sign_PrintSignature"].Value = _PrintAuthoriseSignName.CPRINTSIGNATURE;
                }
                // The result is handled as in the other blocks. Only PDF output reaches a tab.
                ReportModel report_Dormant = new ReportModel(r_Dormant, _RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE, RptDataSource, this, _lstResponse, null);
                if (_RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    AddTabItem(report_Dormant, "Report_" + (++TabNameCount));
                    IsLoading = false;
                }
                RptDataSource = null;
                r_Dormant = null;
            }


            #endregion

            #region Common Notice For Closing Report

            // The closing-notice letter takes the parameter object under the name "ReportParamSC".
            // It is the only report here that also receives the raw company email.
            if ((int)CompanyNameSelectID == (int)CompanyNameEnum.Common_Notice_For_Closing)
            {
                RptNoticeForClosingLetter r_Dormant = new RptNoticeForClosingLetter();
                r_Dormant.Parameters["ReportParamSC"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC;
                r_Dormant.Parameters["CompanyNameHeading"].Value = CompanyNameHeading;
                r_Dormant.Parameters["Location"].Value = Location;
                r_Dormant.Parameters["RunDateRunTime"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.bRunDateRunTime;
                // Builds the address with the same rules as the earlier blocks.
                String CompanyAddress = String.Empty;
                if (!string.IsNullOrWhiteSpace(_CompanySc.CADDRESS1))
                {
                    CompanyAddress = _CompanySc.CADDRESS1.Trim() + (((_CompanySc.CADDRESS1.Trim().Length > 0) ? (_CompanySc.CADDRESS1.Trim().Substring(_CompanySc.CADDRESS1.Trim().Length - 1, 1) == "," ? "" : "") : "") + "");
                }
                if (!string.IsNullOrWhiteSpace(_CompanySc.CADDRESS2))
                    CompanyAddress = CompanyAddress + _CompanySc.CADDRESS2.Trim() + (((_CompanySc.CADDRESS2.Trim().Length > 0) ? (_CompanySc.CADDRESS2.Trim().Substring(_CompanySc.CADDRESS2.Trim().Length - 1, 1) == "," ? "" : "") : "") + "");
                if (!string.IsNullOrWhiteSpace(_CompanySc.CADDRESS3))
                    CompanyAddress = CompanyAddress + _CompanySc.CADDRESS3.Trim() + (((_CompanySc.CADDRESS3.Trim().Length > 0) ? (_CompanySc.CADDRESS3.Trim().Substring(_CompanySc.CADDRESS3.Trim().Length - 1, 1) == "," ? "" : "") : "") + "");
                if (!string.IsNullOrWhiteSpace(_CompanySc.CCOMPANYCITYSTATEPIN))
                    CompanyAddress = CompanyAddress + _CompanySc.CCOMPANYCITYSTATEPIN.Trim();

                r_Dormant.Parameters["AddressHead"].Value = CompanyAddress;
                // This email is passed untrimmed and may be null. The footer below uses the
                // trimmed email instead.
                r_Dormant.Parameters["CompanyMailID"].Value = _CompanySc.CEMAIL;
                r_Dormant.Parameters["CompanyNameAddressHead"].Value = _CompanySc.CCOMPANYNAME.ToUpper();
                r_Dormant.Parameters["CompanyNameHead"].Value = _CompanySc.CCOMPANYNAME.ToUpper();
                r_Dormant.Parameters["CompanyNameFotter"].Value = ((_CompanySc.CTELEPHONE.Trim() != "") ? "Tel: " + _CompanySc.CTELEPHONE.Trim() + ", " : "") + ((_CompanySc.CFAX.Trim() != "") ? "Fax: " + _CompanySc.CFAX.Trim() + ", " : "") + ((_CompanySc.CEMAIL.Trim() != "") ? "E-Mail: " + _CompanySc.CEMAIL.Trim() + ", " : "") + ((_CompanySc.CWEBSITE.Trim() != "") ? "Web: " + _CompanySc.CWEBSITE.Trim() : "");
                r_Dormant.Parameters["FromDate"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.DFROMDATE.ToString("dd-MM-yyyy");
                r_Dormant.Parameters["HeaderImagePath"].Value = (String.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted)) ? "No" : Company.Parameters.CPrePrinted;
                r_Dormant.Parameters["ReportOutPutType"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE.ToString();
                r_Dormant.Parameters["PinCinNo"].Value = ((_CompanySc.CITPANNUMBER.Trim() != "") ? "PAN No : " + _CompanySc.CITPANNUMBER.Trim() + ", " : "") + ((_CompanySc.CCIN.Trim() != "") ? "CIN No : " + _CompanySc.CCIN.Trim() + ", " : "");
                r_Dormant.Parameters["ToDate"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.DTODATE.ToString("dd-MM-yyyy");
                r_Dormant.Parameters["NDpID"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.NDPID;
                // For this report, the top-margin setting is passed as TPageHeaderTopGap.
                r_Dormant.Parameters["TPageHeaderTopGap"].Value = Company.Parameters.NReportTop;
                r_Dormant.Parameters["SortOrder"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.NSORTORDER;
                r_Dormant.Parameters["PdfPassword"].Value = Company.Parameters.NHTMLPASSWORD;
                r_Dormant.Parameters["CompanyFinancialYear"].Value = Company.Current.CFINANCIALYEAR;

                if (_PrintAuthoriseSignName != null)
                {
                    r_Dormant.Parameters["Sign_AuthorisedSignatory"].Value = _PrintAuthoriseSignName.CAUTHORISEDSIGNATORY;
                    r_Dormant.Parameters["Sign_PrintSignature"].Value = _PrintAuthoriseSignName.CPRINTSIGNATURE;
                }
                // The result is handled as in the other blocks, using the shared tab counter and
                // the PDF-only tab.
                ReportModel report_Dormant = new ReportModel(r_Dormant, _RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE, RptDataSource, this, _lstResponse, null);
                if (_RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    AddTabItem(report_Dormant, "Report_" + (++TabNameCount));
                    IsLoading = false;
                }
                RptDataSource = null;
                r_Dormant = null;
            }
            #endregion

            #region Common Cover Letter Report

            // The cover letter passes the address as four separate parameters instead of one
            // assembled line. It also adds the IsUnusedSlip flag and a registration-date line.
            if ((int)CompanyNameSelectID == (int)CompanyNameEnum.DIS_Cover_Latter)
            {
                RptDISCoverLetter r_Dormant = new RptDISCoverLetter();
                // This parameter name and PageTopMargin below are read from
                // RptDISCoverLetter.PropertyHelper rather than written as literals. A rename must
                // keep the helper and the report in step.
                r_Dormant.Parameters[RptDISCoverLetter.PropertyHelper.IsExportToPdf].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC;
                r_Dormant.Parameters["CompanyNameHeading"].Value = CompanyNameHeading;
                r_Dormant.Parameters["Location"].Value = Location;
                // IsUnusedSlip is copied as it is from the parameter object. No other letter type
                // sets this parameter.
                r_Dormant.Parameters["IsUnusedSlip"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.IsUnusedSlip;
                r_Dormant.Parameters["RunDateRunTime"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.bRunDateRunTime;
                // Only the first address line is trimmed, so it must be non-null. The other three
                // are passed as they are, which may include null or surrounding spaces.
                r_Dormant.Parameters["AddressHead"].Value = _CompanySc.CADDRESS1.Trim();
                r_Dormant.Parameters["CompanyAddress2"].Value = _CompanySc.CADDRESS2;
                r_Dormant.Parameters["CompanyAddress3"].Value = _CompanySc.CADDRESS3;
                r_Dormant.Parameters["CompanyAddress4"].Value = _CompanySc.CCOMPANYCITYSTATEPIN;
                r_Dormant.Parameters["CompanyNameAddressHead"].Value = _CompanySc.CCOMPANYNAME.ToUpper();
                r_Dormant.Parameters["CompanyNameHead"].Value = _CompanySc.CCOMPANYNAME.ToUpper();
                r_Dormant.Parameters["CompanyNameFotter"].Value = ((_CompanySc.CTELEPHONE.Trim() != "") ? "Tel: " + _CompanySc.CTELEPHONE.Trim() + ", " : "") + ((_CompanySc.CFAX.Trim() != "") ? "Fax: " + _CompanySc.CFAX.Trim() + ", " : "") + ((_CompanySc.CEMAIL.Trim() != "") ? "E-Mail: " + _CompanySc.CEMAIL.Trim() + ", " : "") + ((_CompanySc.CWEBSITE.Trim() != "") ? "Web: " + _CompanySc.CWEBSITE.Trim() : "");
                r_Dormant.Parameters["FromDate"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.DFROMDATE.ToString("dd-MM-yyyy");
                r_Dormant.Parameters["HeaderImagePath"].Value = (String.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted)) ? "No" : Company.Parameters.CPrePrinted;
                r_Dormant.Parameters["ReportOutPutType"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE.ToString();
                r_Dormant.Parameters["PinCinNo"].Value = ((_CompanySc.CITPANNUMBER.Trim() != "") ? "PAN No : " + _CompanySc.CITPANNUMBER.Trim() + ", " : "") + ((_CompanySc.CCIN.Trim() != "") ? "CIN No : " + _CompanySc.CCIN.Trim() + ", " : "");
                // The registration date is turned to text with Extensions.GetString. When that
                // text is empty or equals "1-1-1753", the parameter is an empty string; otherwise
                // it is the fixed phrase followed by the date text.
                r_Dormant.Parameters["RegDate"].Value = ((Extensions.GetString(_CompanySc.DSTREGDDATE.Date).Trim() != string.Empty) && (Extensions.GetString(_CompanySc.DSTREGDDATE.Date).Trim() != "1-1-1753")) ? " Information to be provided " + Extensions.GetString(_CompanySc.DSTREGDDATE.Date).Trim() : string.Empty;
                r_Dormant.Parameters["ToDate"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.DTODATE.ToString("dd-MM-yyyy");
                r_Dormant.Parameters["NDpID"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.NDPID;
                r_Dormant.Parameters["SortOrder"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.NSORTORDER;
                // The top margin uses the helper-supplied parameter name, not a string literal as
                // in the other blocks.
                r_Dormant.Parameters[RptDISCoverLetter.PropertyHelper.PageTopMargin].Value = Company.Parameters.NReportTop;
                r_Dormant.Parameters["PdfPassword"].Value = Company.Parameters.NHTMLPASSWORD;
                // Like most of the letters, this one receives the financial year under
                // CompanyFinancialYear.
                r_Dormant.Parameters["CompanyFinancialYear"].Value = Company.Current.CFINANCIALYEAR;

                if (_PrintAuthoriseSignName != null)
                {
                    r_Dormant.Parameters["Sign_AuthorisedSignatory"].Value = _PrintAuthoriseSignName.CAUTHORISEDSIGNATORY;
                    r_Dormant.Parameters["Sign_PrintSignature"].Value = _PrintAuthoriseSignName.CPRINTSIGNATURE;
                }
                // Built and shown like the others: a PDF gets the next numbered tab and clears
                // IsLoading.
                ReportModel report_Dormant = new ReportModel(r_Dormant, _RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE, RptDataSource, this, _lstResponse, null);
                if (_RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    AddTabItem(report_Dormant, "Report_" + (++TabNameCount));
                    IsLoading = false;
                }
                // This only drops local references before the method ends. The model keeps its own
                // reference to the rows.
                RptDataSource = null;
                r_Dormant = null;
            }

            #endregion
        }
    }
}
