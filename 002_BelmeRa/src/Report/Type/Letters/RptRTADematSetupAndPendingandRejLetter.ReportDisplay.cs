/*
 * Shows RTA demat letter and pending/setup report results for the current `_windowType`, either as
 * mail-merge tabs or as built reports. `DisplayReportView` takes the fetched `ListContainer` and
 * adds one `MailMergeViewer` tab for the matching window type. `DisplayReport` walks
 * `_serviceResponses` and hands each response's data to a per-type builder. Any response
 * identified as the RTA list file goes to `ReportModel.CallXtraReportRTAlist` whatever the window
 * type. `DisplayRptAccountNumberClarificationLetter` fills a `DematRejFollowupLetter` from the
 * search criteria in `RRptRTADematLetterSC`, the `_company` record and the global `Company`
 * settings, then passes it to `ReportModel`.
 */
#nullable disable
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
using System.Linq;
using System.Windows;

#nullable enable
namespace BelmeRa.Report.Type.Letters;

public partial class RptRTADematSetupAndPendingandRejLetter : BaseControl, IBaseControl
{
  /// <summary>
  /// Builds a mail-merge tab from the container's typed list. A null or empty container only shows
  /// the "No Records Found." message and adds no tab. Each branch tests `_windowType` on its own,
  /// so a window type not listed below adds nothing.
  /// </summary>
  private void DisplayReportView(ListContainer listContainer)
  {
    if (listContainer == null || listContainer.Count == 0)
    {
      this.ShowInformation("No Records Found.");
    }
    else
    {
      // The rejection follow-up and account-number clarification branches share the same setup and
      // list file name and differ only in tab title. Both also fill a per-client list.
      if (this._windowType == WindowType.Letter_DematRejFollowupLetter)
      {
        List<RptRTADematRejLetSC> source = listContainer.GetSourceOfType<List<RptRTADematRejLetSC>>();
        MailMergeViewer mailMergeViewer = new MailMergeViewer("RTA Setup and Pending and Rej Letter");
        mailMergeViewer.ListFileName = "RTADematRejLetters";
        mailMergeViewer.ShowDetails = true;
        // Whether the client list panel is shown follows the `IsRTALIST` flag of the current
        // search criteria.
        mailMergeViewer.ShowClientList = this.RRptRTADematLetterSC.IsRTALIST;
        mailMergeViewer.SetItemSource<RptRTADematRejLetSC>(source, true);
        // Groups rows by `ClientID` and keeps the first row of each group, so each client appears
        // once, in the order its ID is first met. For example, rows for clients A, B, A give the
        // list [first A row, B]. `FirstOrDefault` never returns null here because every group
        // holds at least one row.
        mailMergeViewer.SetItemSourceClientList(Enumerable.ToList<RptRTADematRejLetSC>(Enumerable.Select<IGrouping<string, RptRTADematRejLetSC>, RptRTADematRejLetSC>(Enumerable.GroupBy<RptRTADematRejLetSC, string>((IEnumerable<RptRTADematRejLetSC>) source, (Func<RptRTADematRejLetSC, string>) (x => x.ClientID)), (Func<IGrouping<string, RptRTADematRejLetSC>, RptRTADematRejLetSC>) (x => x.FirstOrDefault<RptRTADematRejLetSC>()))));
        this.AddTabItem((System.Windows.FrameworkElement) mailMergeViewer, (object) "Dmat Request Rejected Report");
      }
      if (this._windowType == WindowType.Letter_rptRTAAccountNumberClarification)
      {
        List<RptRTADematRejLetSC> source = listContainer.GetSourceOfType<List<RptRTADematRejLetSC>>();
        MailMergeViewer mailMergeViewer = new MailMergeViewer("RTA Setup and Pending and Rej Letter");
        mailMergeViewer.ListFileName = "RTADematRejLetters";
        mailMergeViewer.ShowDetails = true;
        mailMergeViewer.ShowClientList = this.RRptRTADematLetterSC.IsRTALIST;
        mailMergeViewer.SetItemSource<RptRTADematRejLetSC>(source, true);
        // Same per-client de-duplication as in the follow-up branch above.
        mailMergeViewer.SetItemSourceClientList(Enumerable.ToList<RptRTADematRejLetSC>(Enumerable.Select<IGrouping<string, RptRTADematRejLetSC>, RptRTADematRejLetSC>(Enumerable.GroupBy<RptRTADematRejLetSC, string>((IEnumerable<RptRTADematRejLetSC>) source, (Func<RptRTADematRejLetSC, string>) (x => x.ClientID)), (Func<IGrouping<string, RptRTADematRejLetSC>, RptRTADematRejLetSC>) (x => x.FirstOrDefault<RptRTADematRejLetSC>()))));
        DXTabItem dxTabItem = this.AddTabItem((System.Windows.FrameworkElement) mailMergeViewer, (object) "MS-65 Inst Mark");
      }
      if (this._windowType == WindowType.Letter_ClientAppCharac)
      {
        // The two pending-report branches use `ReportRTAPendingSC` rows and set no client list.
        // They differ only in viewer and tab titles.
        List<ReportRTAPendingSC> source = listContainer.GetSourceOfType<List<ReportRTAPendingSC>>();
        MailMergeViewer mailMergeViewer = new MailMergeViewer("RTA Pending Report");
        mailMergeViewer.ListFileName = "RTADematRejLetters";
        mailMergeViewer.ShowDetails = true;
        mailMergeViewer.SetItemSource<ReportRTAPendingSC>(source, true);
        DXTabItem dxTabItem = this.AddTabItem((System.Windows.FrameworkElement) mailMergeViewer, (object) "Dmat Request Pending Report");
      }
      if (this._windowType == WindowType.Letter_ClientAppCharacR)
      {
        List<ReportRTAPendingSC> source = listContainer.GetSourceOfType<List<ReportRTAPendingSC>>();
        MailMergeViewer mailMergeViewer = new MailMergeViewer("RTA Pending Report for Resolution");
        mailMergeViewer.ListFileName = "RTADematRejLetters";
        mailMergeViewer.ShowDetails = true;
        mailMergeViewer.SetItemSource<ReportRTAPendingSC>(source, true);
        DXTabItem dxTabItem = this.AddTabItem((System.Windows.FrameworkElement) mailMergeViewer, (object) "Dmat Request Pending Report for Resolution");
      }
      if (this._windowType == WindowType.Letter_rptRTAAccountSetupOpenLetter)
      {
        // The setup branch uses `RptRTADematSetupLetSC` rows and likewise has no client list.
        List<RptRTADematSetupLetSC> source = listContainer.GetSourceOfType<List<RptRTADematSetupLetSC>>();
        MailMergeViewer mailMergeViewer = new MailMergeViewer("RTA Setup Report");
        mailMergeViewer.ListFileName = "RTADematRejLetters";
        mailMergeViewer.ShowDetails = true;
        mailMergeViewer.SetItemSource<RptRTADematSetupLetSC>(source, true);
        DXTabItem dxTabItem = this.AddTabItem((System.Windows.FrameworkElement) mailMergeViewer, (object) "RTA Setup Report");
      }
    }
  }

  /// <summary>
  /// Creates one report per service response, passing `pdfFolderPath` on unchanged to every
  /// builder. Each branch ends in `continue`, so a response produces at most one report. A response
  /// matching neither the list-file identity nor a listed window type is skipped.
  /// </summary>
  private void DisplayReport(string? pdfFolderPath = null)
  {
    foreach (ReportServiceResponse reportResponses in this._serviceResponses)
    {
      // The identity check comes before the window-type checks, so an RTA list file response is
      // always handled here, even in a letter window.
      if (reportResponses.Identity == ReportIdentity.Report_rtaDematRejFIle)
      {
        // `DataList` is cast with `as`, so data of another type arrives as null. The title is
        // "Report" plus the trimmed tab header, then the from and to dates formatted as
        // dd/MM/yyyy.
        new ReportModel().CallXtraReportRTAlist(reportResponses.DataList as List<ReportRTAListSC>, pdfFolderPath, reportResponses.FileName, (ReportBaseSC) this.RRptRTADematLetterSC, this._company, (BaseControl) this, this._serviceResponses, this.RRptRTADematLetterSC.REPORTOUTPUTTYPE, "Report" + this.TabHeader.Trim() + " From Date: " + this.RRptRTADematLetterSC.DFROMDATE.ToString("dd/MM/yyyy") + " To Date: " + this.RRptRTADematLetterSC.DTODATE.ToString("dd/MM/yyyy"));
        continue;
      }
      // For other responses the window type alone picks the builder. The same `as` casting applies
      // to each data list.
      if (this._windowType == WindowType.Letter_DematRejFollowupLetter)
      {
        this.DisplayRptRejectionLetter(reportResponses.DataList as List<RptRTADematRejLetSC>, pdfFolderPath, reportResponses.FileName);
        continue;
      }
      if (this._windowType == WindowType.Letter_rptRTAAccountNumberClarification)
      {
        this.DisplayRptAccountNumberClarificationLetter(reportResponses.DataList as List<RptRTADematRejLetSC>, pdfFolderPath, reportResponses.FileName);
        continue;
      }
      if (this._windowType == WindowType.Letter_ClientAppCharac)
      {
        this.DisplayRTAPendingReport(reportResponses.DataList as List<ReportRTAPendingSC>, pdfFolderPath, reportResponses.FileName);
        continue;
      }
      if (this._windowType == WindowType.Letter_ClientAppCharacR)
      {
        this.DisplayRTAPendingReType(reportResponses.DataList as List<ReportRTAPendingSC>, pdfFolderPath, reportResponses.FileName);
        continue;
      }
      if (this._windowType == WindowType.Letter_rptRTAAccountSetupOpenLetter)
      {
        this.DisplayRTASetupReType(reportResponses.DataList as List<RptRTADematSetupLetSC>, pdfFolderPath, reportResponses.FileName);
        continue;
      }
    }
  }

  /// <summary>
  /// Fills the follow-up letter's named parameters and hands it to `ReportModel`. Every parameter
  /// name used must exist in the report's parameter collection.
  /// </summary>
  private void DisplayRptAccountNumberClarificationLetter(
    List<RptRTADematRejLetSC> dataList,
    string? pdfFolderPath,
    string fileName = null)
  {
    // In the `Foot` parameter, each non-blank contact field among phone, fax, e-mail and website
    // gets a label. All but the website are followed by ",  ", so a phone-only company gives
    // "Phone : X,  ". In `CITPANNNUMBER`, PAN and CIN each end in " - ". `BPLREGNO` is empty when
    // the registration date string is empty or "01-01-1900", and otherwise reads "Reg No " plus
    // that string. `PREPRINTED` becomes "" when the setting is blank.
    DematRejFollowupLetter dematRejFollowupLetter1 = new DematRejFollowupLetter();
    ((Parameter) ((XtraReport) dematRejFollowupLetter1).Parameters["RPARAM"]).Value = (object) this.RRptRTADematLetterSC;
    ((Parameter) ((XtraReport) dematRejFollowupLetter1).Parameters["fileName"]).Value = (object) fileName;
    ((Parameter) ((XtraReport) dematRejFollowupLetter1).Parameters["REPORTPATH"]).Value = (object) pdfFolderPath;
    ((Parameter) ((XtraReport) dematRejFollowupLetter1).Parameters["bRunDateRunTime"]).Value = (object) this.RRptRTADematLetterSC.bRunDateRunTime;
    ((Parameter) ((XtraReport) dematRejFollowupLetter1).Parameters["CADDRESS1"]).Value = (object) this._company.CADDRESS1.Trim();
    ((Parameter) ((XtraReport) dematRejFollowupLetter1).Parameters["CADDRESS2"]).Value = (object) this._company.CADDRESS2;
    ((Parameter) ((XtraReport) dematRejFollowupLetter1).Parameters["CADDRESS3"]).Value = (object) this._company.CADDRESS3;
    ((Parameter) ((XtraReport) dematRejFollowupLetter1).Parameters["CCOMPANYCITYSTATEPIN"]).Value = (object) this._company.CCOMPANYCITYSTATEPIN;
    ((Parameter) ((XtraReport) dematRejFollowupLetter1).Parameters["CCOMPANYNAME"]).Value = (object) this._company.CCOMPANYNAME;
    ((Parameter) ((XtraReport) dematRejFollowupLetter1).Parameters["CompanyHeader"]).Value = (object) this._company.CCOMPANYNAME;
    ((Parameter) ((XtraReport) dematRejFollowupLetter1).Parameters["Foot"]).Value = (object) ((this._company.CTELEPHONE.Trim() != "" ? "Phone : " + this._company.CTELEPHONE.Trim() + ",  " : "") + (this._company.CFAX.Trim() != "" ? "Fax : " + this._company.CFAX.Trim() + ",  " : "") + (this._company.CEMAIL.Trim() != "" ? "E-Mail : " + this._company.CEMAIL.Trim() + ",  " : "") + (this._company.CWEBSITE.Trim() != "" ? "Web-Site : " + this._company.CWEBSITE.Trim() : ""));
    ((Parameter) ((XtraReport) dematRejFollowupLetter1).Parameters["DFROMDATE"]).Value = (object) this.RRptRTADematLetterSC.DFROMDATE.ToString("dd/MM/yyyy");
    ((Parameter) ((XtraReport) dematRejFollowupLetter1).Parameters["PREPRINTED"]).Value = (object) (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "" : Company.Parameters.CPrePrinted);
    ((Parameter) ((XtraReport) dematRejFollowupLetter1).Parameters["ReportHeaderTitle"]).Value = (object) this.RRptRTADematLetterSC.REPORTOUTPUTTYPE.ToString();
    ((Parameter) ((XtraReport) dematRejFollowupLetter1).Parameters["CITPANNNUMBER"]).Value = (object) ((this._company.CITPANNUMBER.Trim() != "" ? "PAN : " + this._company.CITPANNUMBER.Trim() + " - " : "") + (this._company.CCIN.Trim() != "" ? "CIN : " + this._company.CCIN.Trim() + " - " : ""));
    ((Parameter) ((XtraReport) dematRejFollowupLetter1).Parameters["BPLREGNO"]).Value = (object) (this._company.DSTREGDDATE.Date.GetString().Trim() == string.Empty || this._company.DSTREGDDATE.Date.GetString().Trim() == "01-01-1900" ? string.Empty : "Reg No " + this._company.DSTREGDDATE.Date.GetString().Trim());
    ((Parameter) ((XtraReport) dematRejFollowupLetter1).Parameters["DTODATE"]).Value = (object) this.RRptRTADematLetterSC.DTODATE.ToString("dd/MM/yyyy");
    ((Parameter) ((XtraReport) dematRejFollowupLetter1).Parameters["NDPID"]).Value = (object) this.RRptRTADematLetterSC.NDPID;
    ((Parameter) ((XtraReport) dematRejFollowupLetter1).Parameters["REPORTFOOTERSPACING"]).Value = (object) Company.Parameters.NReportTop;
    ((Parameter) ((XtraReport) dematRejFollowupLetter1).Parameters["NSORTORDER"]).Value = (object) this.RRptRTADematLetterSC.NSORTORDER;
    ((Parameter) ((XtraReport) dematRejFollowupLetter1).Parameters["NHTMLPASSWORD"]).Value = (object) Company.Parameters.NHTMLPASSWORD;
    ((Parameter) ((XtraReport) dematRejFollowupLetter1).Parameters["CFINANCIALYEAR"]).Value = (object) Company.Current.CFINANCIALYEAR;
    // The signatory name and signature flag are set only when a signatory record is loaded.
    // Otherwise these two parameters keep the report's own values.
    if (this._printAuthoriseSignName != null)
    {
      ((Parameter) ((XtraReport) dematRejFollowupLetter1).Parameters["AuthorisedSignatory"]).Value = (object) this._printAuthoriseSignName.CAUTHORISEDSIGNATORY;
      ((Parameter) ((XtraReport) dematRejFollowupLetter1).Parameters["cPrintSignature"]).Value = (object) this._printAuthoriseSignName.CPRINTSIGNATURE;
    }
    // The report, output type, data list and the shared service responses go to `ReportModel`
    // together. This method adds a tab only for `Window` output.
    ReportModel reportModel = new ReportModel((XtraReport) dematRejFollowupLetter1, this.RRptRTADematLetterSC.REPORTOUTPUTTYPE, (object) dataList, (BaseControl) this, this._serviceResponses, (EmailSC) null);
    if (this.RRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.Window)
    {
      ReportModel content = reportModel;
      // The counter is incremented before it is read, so successive tabs are titled "Report_1",
      // "Report_2" and so on across calls on this control.
      string tabHeader = "Report" + "_" + (++this.printCounter).ToString();
      this.AddTabItem((System.Windows.FrameworkElement) content, (object) tabHeader);
      // The loading state is cleared only on the window-output path.
      this.IsLoading = false;
    }
    dataList = (List<RptRTADematRejLetSC>) null;
    dematRejFollowupLetter1 = (DematRejFollowupLetter) null;
  }
}
