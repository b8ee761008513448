/*
 * Builds DevExpress XtraReports letters inside a WPF control. FillReport picks a report class from
 * the numeric _nReportId and fills its named parameters from four sources: the shared parameter
 * object, the company record companyData, Company settings and optional signatory data. It then
 * wraps the report and the given row list in a ReportModel. Company text fields are joined into
 * display strings with separators, and for NDPID 16000 several already-set parameters are
 * overwritten. For PDF output each built report opens in a new tab titled with a running count
 * held in _iDocument.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using DevExpress.Xpf.Core;
using DevExpress.XtraReports.UI;
using System.Reflection.Emit;
using DevExpress.XtraReports.Configuration;

namespace BelmeRa.Report.Type.Letters
{
    /// <summary>
    /// Interaction logic for AccountOpeningAndWelComeLetter.xaml
    /// </summary>
    /// 
    public partial class AccountOpeningAndWelcomeLetter : BaseControl, IBaseControl
    {   
        /// <summary>
        /// Running count of documents opened as tabs. It is pre-incremented before use, so the
        /// first tab is titled "Document - 1". Because it is a field, numbering carries on across
        /// later calls to FillReport.
        /// </summary>
        private int _iDocument;
        /// <summary>
        /// Builds the letter report chosen by _nReportId: 367 and 368 give the account-opening
        /// letter (ACOpenLet, or AcOpenCdsl when IsCdslFormat is set) and 369 gives the welcome
        /// letter. Any other id does nothing. Each parameter name used here must match a parameter
        /// defined in that report class. Every companyData text field that gets Trim() or
        /// ToUpper() must be non-null.
        /// </summary>
        private void FillReport(List<RptAccountOpeningAndWelComeLetterSC> RptAccountOpeningAndWelcomeLetter, string cReportGroupBy1 = null, string cReportGroupBy2 = null)
        {

            // Ids 367 and 368 share this block. The 369 check further down is a separate if, but
            // since the ids differ, at most one block runs per call.
            if ((int)_nReportId == 367 || (int)_nReportId == 368)
            {
                // When the CDSL flag is false, the ACOpenLet layout is used. Otherwise the else
                // branch builds AcOpenCdsl, which spreads the company details over different
                // parameters.
                if (RptAccountOpeningAndWelComeLetterParamSC.IsCdslFormat == false)
                {


                    BelmeRa.Report.Rpt.MainReports.Letters.ACOpenLet _Report = new Rpt.MainReports.Letters.ACOpenLet();
                    // The whole parameter object is handed to the report under the name
                    // "Parameter". The CDSL and welcome reports expect it under other names
                    // ("ParamObj" and the full class name).
                    _Report.Parameters["Parameter"].Value = RptAccountOpeningAndWelComeLetterParamSC;
                    _Report.Parameters["cReportGroupBy1"].Value = cReportGroupBy1;
                    _Report.Parameters["cReportGroupBy2"].Value = cReportGroupBy2;
                    _Report.Parameters["NDays"].Value = RptAccountOpeningAndWelComeLetterParamSC.bRunDateRunTime;
                    _Report.Parameters["CAnnextureMsg"].Value = RptAccountOpeningAndWelComeLetterParamSC.CAnnextureMsg;
                    _Report.Parameters["CPrintPasswordInLetter"].Value = Company.Parameters.CPrintPasswordInLetter;
                    // Joins the three address lines and the city/state/pin line. A "; " follows a
                    // line only when its trimmed text is non-empty, so blank lines leave no gap.
                    // Example: "12 Road", "", "Sector 5" and "Pune 411001" give "12 Road; Sector
                    // 5; Pune 411001". The city line is not trimmed.
                    _Report.Parameters["CDPAddress"].Value = companyData.CADDRESS1.Trim() + (companyData.CADDRESS1.Trim().Length > 0 ? "; " : "") + companyData.CADDRESS2.Trim() + (companyData.CADDRESS2.Trim().Length > 0 ? "; " : "")
                        + companyData.CADDRESS3.Trim() + (companyData.CADDRESS3.Trim().Length > 0 ? "; " : "") + companyData.CCOMPANYCITYSTATEPIN;
                    _Report.Parameters["CPDPName"].Value = companyData.CCOMPANYNAME.ToUpper();
                    _Report.Parameters["cInvestorServiceCentre"].Value = companyData.CCOMPANYNAME.ToUpper();
                    // Each contact part is added only when its trimmed value is non-empty. Every
                    // part after the phone starts with "; ". Example: phone "123", fax "" and
                    // email "a@b" give "Ph.No. 123  ; Email ID: a@b  ".
                    _Report.Parameters["cPhoneFaxEmail"].Value = (companyData.CTELEPHONE.Trim() != "" ? "Ph.No. " + companyData.CTELEPHONE.Trim() + "  " : "") +
                                                                (companyData.CFAX.Trim() != "" ? "; Fax No: " + companyData.CFAX.Trim() + "  " : "") +
                                                                (companyData.CEMAIL.Trim() != "" ? "; Email ID: " + companyData.CEMAIL.Trim() + "  " : "") +
                                                                (companyData.CWEBSITE.Trim() != "" ? "; Website: " + companyData.CWEBSITE.Trim() : "");
                    _Report.Parameters["CDPSTATUS"].Value = RptAccountOpeningAndWelComeLetterParamSC.CDPSTATUS;
                    _Report.Parameters["CFINANCIALYEAR"].Value = Company.Current.CFINANCIALYEAR;
                    // A blank or missing company setting becomes "NO", so the report never
                    // receives an empty value here.
                    _Report.Parameters["CPrePrinted"].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted)) ? "NO" : Company.Parameters.CPrePrinted;
                    // Passes the output type enum's name as text, not the enum value.
                    _Report.Parameters["COutputFormat"].Value = RptAccountOpeningAndWelComeLetterParamSC.REPORTOUTPUTTYPE.ToString();
                    _Report.Parameters["CSelectCriteria"].Value = RptAccountOpeningAndWelComeLetterParamSC.CSelectCriteria;
                    _Report.Parameters["cSecialMsg"].Value = RptAccountOpeningAndWelComeLetterParamSC.cSecialMsg;
                    // PAN and CIN are joined as "IT PAN: X, CIN: Y". With only a PAN the result
                    // ends in ", ". With only a CIN it is "CIN: Y".
                    _Report.Parameters["CCDSLmsg"].Value = (companyData.CITPANNUMBER.Trim() != "" ? "IT PAN: " + companyData.CITPANNUMBER.Trim() + ", " : "") + (companyData.CCIN.Trim() != "" ? "CIN: " + companyData.CCIN.Trim() : "");
                    _Report.Parameters["NAnnuturestatus"].Value = RptAccountOpeningAndWelComeLetterParamSC.NAnnuturestatus;
                    // The boolean is converted to 1 or 0 for the report parameter.
                    _Report.Parameters["IsClientList"].Value = RptAccountOpeningAndWelComeLetterParamSC.IsClientList ? 1 : 0;
                    // The same NReportTop setting is passed as pImageH here. It goes in as
                    // PAGEHEADERLOGOHORIZONTALGAP in the CDSL report and as HeaderTopMargin in the
                    // welcome letter.
                    _Report.Parameters["pImageH"].Value = Company.Parameters.NReportTop;
                    _Report.Parameters["nSortOrder_Key"].Value = RptAccountOpeningAndWelComeLetterParamSC.NSORTORDER;
                    _Report.Parameters["CCoverMsg"].Value = RptAccountOpeningAndWelComeLetterParamSC.CCoverMsg;
                    _Report.Parameters["cConSecialMsg"].Value = RptAccountOpeningAndWelComeLetterParamSC.cConSecialMsg;
                    _Report.Parameters["CAnnexSubject"].Value = RptAccountOpeningAndWelComeLetterParamSC.CAnnexSubject;
                    _Report.Parameters["IsStReg"].Value = RptAccountOpeningAndWelComeLetterParamSC.IsStReg;
                    _Report.Parameters["HTMLPASSWD"].Value = Company.Parameters.NHTMLPASSWORD;

                    //****if NDPID=16000 (2018-01-04)
                    if (RptAccountOpeningAndWelComeLetterParamSC.NDPID == 16000)
                    {
                        // Runs after the defaults above and overwrites some of them. CDPAddress
                        // drops the city/state/pin line, which moves to CDPAddress2 as city and
                        // pin. The website leaves cPhoneFaxEmail and goes into cWebsite. CCDSLmsg
                        // becomes the registration number, and the PAN/CIN text moves to cscregno.
                        _Report.Parameters["CDPAddress"].Value = companyData.CADDRESS1.Trim() + (companyData.CADDRESS1.Trim().Length > 0 ? "; " : "") + companyData.CADDRESS2.Trim() + (companyData.CADDRESS2.Trim().Length > 0 ? "; " : "")
                                                                  + companyData.CADDRESS3.Trim() + (companyData.CADDRESS3.Trim().Length > 0 ? "; " : "");
                        // City and pin are neither trimmed nor checked. With both values null, the
                        // concatenation still yields "-".
                        _Report.Parameters["CDPAddress2"].Value = companyData.CCITY + "-" + companyData.CPIN;
                        _Report.Parameters["cCDPCINNo"].Value = (companyData.CCIN.Trim() != "" ? "CIN: " + companyData.CCIN.Trim() : "");
                        _Report.Parameters["CPDPName"].Value = companyData.CCOMPANYNAME.ToUpper();
                        _Report.Parameters["cInvestorServiceCentre"].Value = companyData.CCOMPANYNAME.ToUpper();
                        _Report.Parameters["cPhoneFaxEmail"].Value = (companyData.CTELEPHONE.Trim() != "" ? "Ph.No. " + companyData.CTELEPHONE.Trim() + "  " : "") +
                                                                    (companyData.CFAX.Trim() != "" ? "; Fax No: " + companyData.CFAX.Trim() + "  " : "") +
                                                                    (companyData.CEMAIL.Trim() != "" ? "; Email ID: " + companyData.CEMAIL.Trim() + "  " : "");
                        _Report.Parameters["cWebsite"].Value = (companyData.CWEBSITE.Trim() != "" ? "; Website: " + companyData.CWEBSITE.Trim() + "  " : "");
                        _Report.Parameters["CCDSLmsg"].Value = companyData.CSTREGNUMBER.Trim();
                        _Report.Parameters["cscregno"].Value = (companyData.CITPANNUMBER.Trim() != "" ? "IT PAN: " + companyData.CITPANNUMBER.Trim() + ", " : "") + (companyData.CCIN.Trim() != "" ? "CIN: " + companyData.CCIN.Trim() : "");
                        _Report.Parameters["cCDPCINNo"].Value= (companyData.CCIN.Trim() != "" ? "CIN: " + companyData.CCIN.Trim() : "");
                        // The NDPID value itself is passed on, so the report can tell which layout
                        // data it received.
                        _Report.Parameters["CDPID"].Value = RptAccountOpeningAndWelComeLetterParamSC.NDPID;
                        _Report.Parameters["cWebsite"].Value = (companyData.CWEBSITE.Trim() != "" ? "; Website: " + companyData.CWEBSITE.Trim() + "  " : "");
                    }
                    //***End
                    //****Sign
                    if (PrintAuthoriseSignNameSC != null)
                    {
                        // Signatory parameters are set only when a signatory object exists.
                        // Otherwise the report keeps whatever defaults it defines for them.
                        _Report.Parameters["CAUTHORISEDSIGNATORY"].Value = PrintAuthoriseSignNameSC.CAUTHORISEDSIGNATORY;
                        _Report.Parameters["CPrintSignature"].Value = PrintAuthoriseSignNameSC.CPRINTSIGNATURE;
                    }
                    // These cover message and cover subject parameters are set only in the
                    // non-CDSL branch.
                    _Report.Parameters["CCoverMsgII"].Value = RptAccountOpeningAndWelComeLetterParamSC.CCoverMsgII;
                    _Report.Parameters["cCoverSubject"].Value = RptAccountOpeningAndWelComeLetterParamSC.cCoverSubject;

                    // ReportModel receives the report, the output type, the data rows, this
                    // control and reportResponses. Rendering or export of the filled report is
                    // driven from there.
                    BelmeRa.Report.Controls.ReportModel _ReportModel = new Controls.ReportModel(_Report, RptAccountOpeningAndWelComeLetterParamSC.REPORTOUTPUTTYPE, RptAccountOpeningAndWelcomeLetter, (BaseControl)this, reportResponses);

                    // Only PDF output opens a tab here and clears IsLoading. For other output
                    // types this method adds no tab and leaves IsLoading as it was.
                    if (RptAccountOpeningAndWelComeLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Pdf)
                    {
                        AddTabItem(_ReportModel, "Document - " + ++_iDocument);
                        IsLoading = false;
                    }
                    // Clearing these locals affects only this method. The caller's list and the
                    // ReportModel keep their own references.
                    RptAccountOpeningAndWelcomeLetter = null;
                    _Report = null;

                }
                else
                {
                    // CDSL layout: the address lines go to CDPAddress with the city/state/pin line
                    // separate in CDPAddress2. The phone and fax details are combined with PAN and
                    // CIN in CCDSLmsg, leaving only the email in cPhoneFaxEmail.
                    BelmeRa.Report.Rpt.MainReports.Letters.AcOpenCdsl _Report = new Rpt.MainReports.Letters.AcOpenCdsl();
                    _Report.Parameters["ParamObj"].Value = RptAccountOpeningAndWelComeLetterParamSC;
                    _Report.Parameters["cReportGroupBy1"].Value = cReportGroupBy1;
                    _Report.Parameters["cReportGroupBy2"].Value = cReportGroupBy2;
                    _Report.Parameters["NDays"].Value = RptAccountOpeningAndWelComeLetterParamSC.bRunDateRunTime;
                    _Report.Parameters["CAnnextureMsg"].Value = RptAccountOpeningAndWelComeLetterParamSC.CAnnextureMsg;
                    _Report.Parameters["CPrintPasswordInLetter"].Value = Company.Parameters.CPrintPasswordInLetter;
                    _Report.Parameters["CDPAddress"].Value = companyData.CADDRESS1.Trim() + (companyData.CADDRESS1.Trim().Length > 0 ? "; " : "") + companyData.CADDRESS2.Trim() + (companyData.CADDRESS2.Trim().Length > 0 ? "; " : "")
                        + companyData.CADDRESS3.Trim() + (companyData.CADDRESS3.Trim().Length > 0 ? "; " : "");
                    _Report.Parameters["CDPAddress2"].Value = companyData.CCOMPANYCITYSTATEPIN;
                    _Report.Parameters["CPDPName"].Value = companyData.CCOMPANYNAME.ToUpper();
                    _Report.Parameters["cInvestorServiceCentre"].Value = companyData.CCOMPANYNAME.ToUpper();
                    // Example: phone "123", fax "", PAN "P1" and CIN "C1" give "Ph.No. 123  IT
                    // PAN: P1, CIN: C1". The PAN part has no leading separator, unlike the fax
                    // part.
                    _Report.Parameters["CCDSLmsg"].Value = (companyData.CTELEPHONE.Trim() != "" ? "Ph.No. " + companyData.CTELEPHONE.Trim() + "  " : "") +
                                                                (companyData.CFAX.Trim() != "" ? "; Fax No: " + companyData.CFAX.Trim() + "  " : "") + 
                                                                (companyData.CITPANNUMBER.Trim() != "" ? "IT PAN: " + companyData.CITPANNUMBER.Trim() + ", " : "") +
                                                                (companyData.CCIN.Trim() != "" ? "CIN: " + companyData.CCIN.Trim() : "");
                    // Only the email goes here, without the leading "; " used in the other layout.
                    // A blank email gives an empty string.
                    _Report.Parameters["cPhoneFaxEmail"].Value = (companyData.CEMAIL.Trim() != "" ? "Email ID: " + companyData.CEMAIL.Trim() + "  " : "");
                    _Report.Parameters["CDPSTATUS"].Value = RptAccountOpeningAndWelComeLetterParamSC.CDPSTATUS;
                    _Report.Parameters["CFINANCIALYEAR"].Value = Company.Current.CFINANCIALYEAR;
                    _Report.Parameters["CPrePrinted"].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted)) ? "NO" : Company.Parameters.CPrePrinted;
                    _Report.Parameters["COutputFormat"].Value = RptAccountOpeningAndWelComeLetterParamSC.REPORTOUTPUTTYPE.ToString();
                    _Report.Parameters["CSelectCriteria"].Value = RptAccountOpeningAndWelComeLetterParamSC.CSelectCriteria;
                    _Report.Parameters["cSecialMsg"].Value = RptAccountOpeningAndWelComeLetterParamSC.cSecialMsg;
                    _Report.Parameters["NAnnuturestatus"].Value = RptAccountOpeningAndWelComeLetterParamSC.NAnnuturestatus;
                    _Report.Parameters["IsClientList"].Value = RptAccountOpeningAndWelComeLetterParamSC.IsClientList ? 1 : 0;
                    _Report.Parameters["PAGEHEADERLOGOHORIZONTALGAP"].Value = Company.Parameters.NReportTop;
                    _Report.Parameters["nSortOrder_Key"].Value = RptAccountOpeningAndWelComeLetterParamSC.NSORTORDER;
                    _Report.Parameters["CCoverMsg"].Value = RptAccountOpeningAndWelComeLetterParamSC.CCoverMsg;
                    _Report.Parameters["cConSecialMsg"].Value = RptAccountOpeningAndWelComeLetterParamSC.cConSecialMsg;
                    _Report.Parameters["CAnnexSubject"].Value = RptAccountOpeningAndWelComeLetterParamSC.CAnnexSubject;
                    _Report.Parameters["IsStReg"].Value = RptAccountOpeningAndWelComeLetterParamSC.IsStReg;
                    _Report.Parameters["HTMLPASSWD"].Value = Company.Parameters.NHTMLPASSWORD;
                    //****Sign
                    if (PrintAuthoriseSignNameSC != null)
                    {
                        _Report.Parameters["CAUTHORISEDSIGNATORY"].Value = PrintAuthoriseSignNameSC.CAUTHORISEDSIGNATORY;
                        _Report.Parameters["CPrintSignature"].Value = PrintAuthoriseSignNameSC.CPRINTSIGNATURE;
                    }
                    BelmeRa.Report.Controls.ReportModel _ReportModel = new Controls.ReportModel(_Report, RptAccountOpeningAndWelComeLetterParamSC.REPORTOUTPUTTYPE, RptAccountOpeningAndWelcomeLetter, (BaseControl)this, reportResponses);

                    if (RptAccountOpeningAndWelComeLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Pdf)
                    {
                        AddTabItem(_ReportModel, "Document - " + ++_iDocument);
                        IsLoading = false;
                    }
                    RptAccountOpeningAndWelcomeLetter = null;
                    _Report = null;
                }
               
            }

            // The welcome letter has its own address and contact formatting. It also includes the
            // registration-date sentence.
            if ((int)_nReportId == 369)
            {
                BelmeRa.Report.Rpt.MainReports.Letters.RptWelcomeLetter _Report = new Rpt.MainReports.Letters.RptWelcomeLetter();
                _Report.Parameters["RptAccountOpeningAndWelComeLetterParamSC"].Value = RptAccountOpeningAndWelComeLetterParamSC;
                // The raw email and website values are passed without trimming, in addition to the
                // formatted contact line below.
                _Report.Parameters["cCDPEmailID"].Value = companyData.CEMAIL;
                _Report.Parameters["cCDPWebsite"].Value = companyData.CWEBSITE;
                _Report.Parameters["cReportGroupBy1"].Value = cReportGroupBy1;
                _Report.Parameters["cReportGroupBy2"].Value = cReportGroupBy2;
                _Report.Parameters["NDays"].Value = RptAccountOpeningAndWelComeLetterParamSC.bRunDateRunTime;

                // Unlike the letter branches, each address line is checked with IsNullOrWhiteSpace
                // before use, so null or blank lines are skipped rather than trimmed.
                string _CDPAddress = string.Empty;

                // Both arms of the inner test append "; ", so every non-blank line is followed by
                // "; " whatever its last character. Example: "12 Road" and "Sector 5" give "12
                // Road; Sector 5; ".
                if (!string.IsNullOrWhiteSpace(companyData.CADDRESS1))
                    _CDPAddress = companyData.CADDRESS1.Trim() + (companyData.CADDRESS1.Trim().Length > 0 ? (companyData.CADDRESS1.Trim().Substring(companyData.CADDRESS1.Trim().Length - 1, 1) != ";" ? "; " : "; ") : "; ");
                if (!string.IsNullOrWhiteSpace(companyData.CADDRESS2))
                    _CDPAddress = _CDPAddress + companyData.CADDRESS2.Trim() + (companyData.CADDRESS2.Trim().Length > 0 ? (companyData.CADDRESS2.Trim().Substring(companyData.CADDRESS2.Trim().Length - 1, 1) != ";" ? "; " : "; ") : "; ");
                if (!string.IsNullOrWhiteSpace(companyData.CADDRESS3))
                    _CDPAddress = _CDPAddress + companyData.CADDRESS3.Trim() + (companyData.CADDRESS3.Trim().Length > 0 ? (companyData.CADDRESS3.Trim().Substring(companyData.CADDRESS3.Trim().Length - 1, 1) != ";" ? "; " : "; ") : "; ");
                // The trimmed city/state/pin line ends the address with no separator after it.
                // Example result: "12 Road; Sector 5; Pune 411001".
                if (!string.IsNullOrWhiteSpace(companyData.CCOMPANYCITYSTATEPIN))
                    _CDPAddress = _CDPAddress + companyData.CCOMPANYCITYSTATEPIN.Trim();

                _Report.Parameters["CDPAddress"].Value = _CDPAddress;

                // The welcome letter does not use the branch address lines or the second address
                // line, so they are set to empty strings.
                _Report.Parameters["cBranchAdd1"].Value = "";
                _Report.Parameters["cBranchAdd2"].Value = "";
                _Report.Parameters["CDPAddress2"].Value = "";




                // The name is upper-cased for CPDPName but kept in its stored case for the
                // investor service centre.
                _Report.Parameters["CPDPName"].Value = companyData.CCOMPANYNAME.ToUpper();
                _Report.Parameters["cInvestorServiceCentre"].Value = companyData.CCOMPANYNAME;

                // Here each part ends with "; " instead of starting with it. Example: phone "123"
                // and email "a@b" give "Ph.No. 123; Email ID: a@b; ".
                _Report.Parameters["cPhoneFaxEmail"].Value = (companyData.CTELEPHONE.Trim() != "" ? "Ph.No. " + companyData.CTELEPHONE.Trim() + "; " : "") +
                                                                 (companyData.CFAX.Trim() != "" ? "Fax No: " + companyData.CFAX.Trim() + "; " : "") +
                                                                 (companyData.CEMAIL.Trim() != "" ? "Email ID: " + companyData.CEMAIL.Trim() + "; " : "") +
                                                                 (companyData.CWEBSITE.Trim() != "" ? "Website: " + companyData.CWEBSITE.Trim() : "");

                _Report.Parameters["CPrePrinted"].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted)) ? "NO" : Company.Parameters.CPrePrinted;
                _Report.Parameters["COutputFormat"].Value = RptAccountOpeningAndWelComeLetterParamSC.REPORTOUTPUTTYPE.ToString();
                _Report.Parameters["CCDSLmsg"].Value = (companyData.CITPANNUMBER.Trim() != "" ? "IT PAN: " + companyData.CITPANNUMBER.Trim() + ", " : "") + (companyData.CCIN.Trim() != "" ? "CIN: " + companyData.CCIN.Trim() : "");
                // The registration date, reduced to its date part, is converted to text by
                // Extensions.GetString. If that text is empty or equals "1/1/1900 12:00:00 AM",
                // nothing is added. Otherwise the result reads ", which has been registered w.e.f.
                // " followed by that text.
                _Report.Parameters["CenterRegDetlas"].Value = (!(Extensions.GetString(companyData.DSTREGDDATE.Date).Trim() == string.Empty) && !(Extensions.GetString(companyData.DSTREGDDATE.Date).Trim() == "1/1/1900 12:00:00 AM")) ? ", which has been registered w.e.f. " + Extensions.GetString(companyData.DSTREGDDATE.Date).Trim() + "" : string.Empty;
                _Report.Parameters["HeaderTopMargin"].Value = Company.Parameters.NReportTop;
                _Report.Parameters["nSortOrder_Key"].Value = RptAccountOpeningAndWelComeLetterParamSC.NSORTORDER;
                //****Sign
                if (PrintAuthoriseSignNameSC != null)
                {
                    _Report.Parameters["CAUTHORISEDSIGNATORY"].Value = PrintAuthoriseSignNameSC.CAUTHORISEDSIGNATORY;
                    _Report.Parameters["CPrintSignature"].Value = PrintAuthoriseSignNameSC.CPRINTSIGNATURE;
                }
                BelmeRa.Report.Controls.ReportModel _ReportModel = new Controls.ReportModel(_Report, RptAccountOpeningAndWelComeLetterParamSC.REPORTOUTPUTTYPE, RptAccountOpeningAndWelcomeLetter, (BaseControl)this, reportResponses);

                // As in the other branches, only PDF output opens a tab and clears IsLoading. It
                // uses the same running document number.
                if (RptAccountOpeningAndWelComeLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Pdf)
                {
                    DXTabItem _TabItem = AddTabItem(_ReportModel, "Document - " + ++_iDocument);
                    IsLoading = false;
                }
                // Clears the local references only. The ReportModel built above still holds the
                // report and the rows.
                RptAccountOpeningAndWelcomeLetter = null;
                _Report = null;
            }
        }
        
    }
}
