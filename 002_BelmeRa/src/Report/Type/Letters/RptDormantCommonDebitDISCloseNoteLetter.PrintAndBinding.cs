/*
 * Builds and shows a common letter report for dormant debit DIS close notes.
 * SetControlValueAndDataBind picks the filter company and copies company settings and the window
 * title into the shared parameter object. PrintReports then reads that object and the chosen
 * company record (_CompanySc) to fill the report's parameters, wraps the report and letter rows in
 * a ReportModel and, for screen output, opens it in a new tab. UDSEdit_EditValueChanged keeps the
 * UDS selection flags, grid edit state and panel animation in step with the UDS checkbox.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media.Animation;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System.Windows.Markup;
using DevExpress.Xpf.Editors;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Rpt.MainReports.Letters;
using System.Windows;
using System.Collections.ObjectModel;
using AppControls;
using System.Linq;

namespace BelmeRa.Report.Type.Letters
{
    public partial class RptDormantCommonDebitDISCloseNoteLetter : BaseControl, IBaseControl, IComponentConnector
    {
        private void PrintReports(List<RptCommonLetterSC> _RptCommonLetterSC, string _RptDefaultPath = null, string _fileName = null)
        {
            // A new RptCommonLet is created on each call, so parameters never carry over between
            // runs.
            RptCommonLet xtraRpt = new RptCommonLet();
            
            xtraRpt.Parameters["settingParameter"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC;
            xtraRpt.Parameters["_WorkFolderPath"].Value = _fileName;
            xtraRpt.Parameters["_RptWindowTempDefaultPath"].Value = _RptDefaultPath;
            xtraRpt.Parameters["bIntFinal"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.IncludeFinance;
            xtraRpt.Parameters["bRunDateRunTime"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.bRunDateRunTime;

            string strAddress = string.Empty;
            // Each address part that is not blank is trimmed and followed by a single space.
            // City/state/pin is appended last with no trailing space, so "12 Main St" plus "Pune
            // 411001" gives "12 Main St Pune 411001".
            if (!string.IsNullOrWhiteSpace(_CompanySc.CADDRESS1))
            {
                strAddress = _CompanySc.CADDRESS1.Trim() + (_CompanySc.CADDRESS1.Trim().Length > 0 ? (_CompanySc.CADDRESS1.Trim().Substring(_CompanySc.CADDRESS1.Trim().Length - 1, 1) == " " ? " " : " ") : " ");
            }
            if (!string.IsNullOrWhiteSpace(_CompanySc.CADDRESS2))
            {
                strAddress += _CompanySc.CADDRESS2.Trim() + (_CompanySc.CADDRESS2.Trim().Length > 0 ? (_CompanySc.CADDRESS2.Trim().Substring(_CompanySc.CADDRESS2.Trim().Length - 1, 1) == " " ? " " : " ") : " ");
            }
            if (!string.IsNullOrWhiteSpace(_CompanySc.CADDRESS3))
            {
                strAddress += _CompanySc.CADDRESS3.Trim() + (_CompanySc.CADDRESS3.Trim().Length > 0 ? (_CompanySc.CADDRESS3.Trim().Substring(_CompanySc.CADDRESS3.Trim().Length - 1, 1) == " " ? " " : " ") : " ");
            }
            if (!string.IsNullOrWhiteSpace(_CompanySc.CCOMPANYCITYSTATEPIN))
            {
                strAddress += _CompanySc.CCOMPANYCITYSTATEPIN.Trim();
            }

            xtraRpt.Parameters["_CompanyAddress"].Value = strAddress;
            xtraRpt.Parameters["_CompanyName"].Value = _CompanySc.CCOMPANYNAME.ToUpper();
            // Telephone, fax, e-mail and website are each labelled and included only when their
            // trimmed value is not empty. The first three end with the same separator string, and
            // the website has none.
            xtraRpt.Parameters["_CompanyTel"].Value = (_CompanySc.CTELEPHONE.Trim() != "" ? "Tel : " + _CompanySc.CTELEPHONE.Trim() + " &#9;&#9;" : "") + (_CompanySc.CFAX.Trim() != "" ? "Fax : " + _CompanySc.CFAX.Trim() + " &#9;&#9;" : "") + (_CompanySc.CEMAIL.Trim() != "" ? "E-Mail : " + _CompanySc.CEMAIL.Trim() + " &#9;&#9;" : "") + (_CompanySc.CWEBSITE.Trim() != "" ? "Website : " + _CompanySc.CWEBSITE.Trim() : "");
            xtraRpt.Parameters["_FromDate"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.DFROMDATE.ToString("dd/MM/yyyy");
            // A blank pre-printed setting falls back to "BLANKSTATIONERY", so the report always
            // receives a stationery value.
            xtraRpt.Parameters["CPrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "BLANKSTATIONERY" : Company.Parameters.CPrePrinted;
            xtraRpt.Parameters["REPORTOUTPUTTYPE"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE.ToString();

            xtraRpt.Parameters["CSpecialNote"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.CSpecialNote;
            // PAN and CIN are each labelled and padded with trailing spaces only when present, so
            // an empty pair yields an empty string.
            xtraRpt.Parameters["_CompanyPAN"].Value = (_CompanySc.CITPANNUMBER.Trim() != "" ? " PAN NO : " + _CompanySc.CITPANNUMBER.Trim() + "            " : "") + (_CompanySc.CCIN.Trim() != "" ? " CIN No : " + _CompanySc.CCIN.Trim() + "            " : "");
            xtraRpt.Parameters["_ToDate"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.DTODATE.ToString("dd/MM/yyyy");
            xtraRpt.Parameters["TopMarginInc"].Value = Company.Parameters.NReportTop;
            xtraRpt.Parameters["NSORTORDER"].Value = _RptDormantCommonDebitDISCloseNoteLetterParamSC.NSORTORDER;

            // The signatory parameters are set only when a signatory record exists; otherwise the
            // report keeps its own defaults for them.
            if (_PrintAuthoriseSignName != null)
            {
                xtraRpt.Parameters["CAUTHORISEDSIGNATORY"].Value = _PrintAuthoriseSignName.CAUTHORISEDSIGNATORY;
                xtraRpt.Parameters["CPRINTSIGNATURE"].Value = _PrintAuthoriseSignName.CPRINTSIGNATURE;
            }

            ReportModel _RptModel = new ReportModel(xtraRpt, _RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE, _RptCommonLetterSC, this, _lstResponse, null, null);
            if (_RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Screen)
            {
                // TabNameCount is incremented before use, so a count of 2 produces a tab named
                // "Letter3". Clearing IsLoading here ends the busy state for screen output.
                AddTabItem(_RptModel, "Letter" + (++TabNameCount).ToString());
                IsLoading = false;

            }
            _RptCommonLetterSC = null;
            xtraRpt = null;
        }

        private void UDSEdit_EditValueChanged()
        {
            // The handler does nothing until the checkbox exists.
            if (chkUDS == null) return;

            // Both branches set NONE to true and CODE and ALPHA to false, so only the UDS flag
            // depends on the checkbox. Unchecking also cancels any grid edit and plays the hide
            // animation.
            if (!chkUDS.IsChecked.Value)
            {
                _RptDormantCommonDebitDISCloseNoteLetterParamSC.UDS = false;
                _RptDormantCommonDebitDISCloseNoteLetterParamSC.NONE = true;
                _RptDormantCommonDebitDISCloseNoteLetterParamSC.CODE = false;
                _RptDormantCommonDebitDISCloseNoteLetterParamSC.ALPHA = false;
                ucUDS.dgvUDSSearchView.CancelEditExtended();
                (Resources["SLUDSHide"] as Storyboard).Begin();
            }
            else
            {
                _RptDormantCommonDebitDISCloseNoteLetterParamSC.UDS = true;
                _RptDormantCommonDebitDISCloseNoteLetterParamSC.NONE = true;
                _RptDormantCommonDebitDISCloseNoteLetterParamSC.CODE = false;
                _RptDormantCommonDebitDISCloseNoteLetterParamSC.ALPHA = false;
                // When checked, the selected-client list is replaced with an empty collection
                // before the grid enters edit mode and the panel is shown.
                ucUDS.UDSClientCollection = new ObservableCollection<SelectedClientSC>();
                ucUDS.dgvUDSSearchView.BeginEditExtended();
                (Resources["SLUDSShow"] as Storyboard).Begin();
            }
        }

        private void SetControlValueAndDataBind()
        {
            // Single throws unless exactly one company ID matches the filter company's directory
            // path. The comparison ignores case because both sides are lowered.
            _CompanySc = Data.Companies.Single(x => x.CCOMPANYID.ToLower() == CommFunc.GetDirPath(UDS.Parameters.FilterCompany).ToLower());
            _RptDormantCommonDebitDISCloseNoteLetterParamSC.SetCompany(_CompanySc);
            _RptDormantCommonDebitDISCloseNoteLetterParamSC.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            _RptDormantCommonDebitDISCloseNoteLetterParamSC.FinancialYear = Company.Current.CFINANCIALYEAR;
            _RptDormantCommonDebitDISCloseNoteLetterParamSC.CRTAISINADDRESS = Company.Parameters.CRtaIsinAddress;
            // The run-date flag is true only when the setting is exactly "TRUE" in upper case.
            _RptDormantCommonDebitDISCloseNoteLetterParamSC.bRunDateRunTime = Company.Parameters.CPrintRunDate == "TRUE" ? true : false;
            // The title is set only for this window type, and IncludeFinance picks between the
            // "Incl Fin" and "N Fin" wording.
            if (_LocalWindowType == WindowType.RptDormantCommonDebitDISCloseNoteLetter)
            {
                if (_RptDormantCommonDebitDISCloseNoteLetterParamSC.IncludeFinance)
                    _title = "Common Debit Close Letter (Incl Fin)";
                else
                    _title = "Common Debit Close Letter (N Fin)";
            }
        }
    }
}
