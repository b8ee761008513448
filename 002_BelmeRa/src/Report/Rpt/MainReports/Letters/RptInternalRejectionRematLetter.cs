using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptInternalRejectionRematLetter : DevExpress.XtraReports.UI.XtraReport
    {
        List<RptInternalRejectionAndClientModifyLetterSC> _RptInternalRejectionAndClientModifyLetterSC;
        XtraReport _XtraReport;
        private UserSC CurrUserObj { get; set; }
         string _FinancialYear = string.Empty;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.Parameters.Parameter _ClosureMonth;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRLabel lbl_AddrDet;
        private DevExpress.XtraReports.Parameters.Parameter _STLine7;
        private DevExpress.XtraReports.Parameters.Parameter _STLine8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.Parameters.Parameter _STLine5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.Parameters.Parameter _STLine6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter _STLine4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel lblStampText;
        private DevExpress.XtraReports.UI.XRPictureBox lgStamp;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel lblSebiVerText;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter _FinYear;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
        private DevExpress.XtraReports.Parameters.Parameter _STLine1;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRPictureBox lgBanner;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.Parameters.Parameter _STLine3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle9;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle10;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle11;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private DevExpress.XtraReports.Parameters.Parameter _STLine2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;

         #region Constructor
         public RptInternalRejectionRematLetter()
         {
             InitializeComponent();
         }

      
         #endregion

        /// <summary>
        /// Builds the letters according to REPORTOUTPUTTYPE. Only BROWSER calls the base method to
        /// build pages for the viewer. PDF and PDFSTAMP write their output here. Every failure
        /// reaches the caller as a FaultException.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            #region Try
            try
            {
                #region Data Set
                // The "as" cast gives null if _GetParam holds another type. The next line then
                // throws, and the general catch below rethrows that as a FaultException.
                RptInternalRejectionAndClientModifyLetterParamSC _RptInternalRejectionAndClientModifyLetterParamSC = Parameters["_GetParam"].Value as RptInternalRejectionAndClientModifyLetterParamSC;
                _XtraReport = this;
                _FinancialYear = _RptInternalRejectionAndClientModifyLetterParamSC.FinancialYear;
                // Null unless DataSource is a List of RptInternalRejectionAndClientModifyLetterSC.
                // The client-wise PDF loop depends on it.
                _RptInternalRejectionAndClientModifyLetterSC = DataSource as List<RptInternalRejectionAndClientModifyLetterSC>;

                // This is an exact, case-sensitive match. Any other GroupType value takes the else
                // branch, which blanks the statement lines and removes the banner.
                if (Convert.ToString(Parameters["GroupType"].Value) == "Client-Wise With Pan")
                {
                    switch (_RptInternalRejectionAndClientModifyLetterParamSC.NDPID)
                    {
                        // Only NDPID 48800 gets this fixed banner position and size. All other
                        // values keep the layout from the designer.
                        case 48800:
                            lgBanner.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                            lgBanner.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                            lgBanner.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                            break;
                        default:
                            break;
                    }
                    // The logo is set for every NDPID in this group type, after any resize above.
                    lgBanner.ImageUrl = MainMDI.GetCompanyLogoFullName;
                    // The stamp is shown only when EmailIdStamp is exactly "Y". A blank, missing
                    // or any other value clears and hides both the stamp image and its text.
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(Parameters["EmailIdStamp"].Value)))
                    {
                        if (Convert.ToString(Parameters["EmailIdStamp"].Value) == "Y")
                        {
                            // The stamp image is read from the application's base directory, so it
                            // must be deployed next to the executable.
                            lgStamp.ImageUrl = string.Format(@"{0}LostELogo.png", AppDomain.CurrentDomain.BaseDirectory);
                            lblStampText.Text = "Company registration details : " + Convert.ToString(Parameters["EmailIdStampText"].Value).Trim() + ". Please donot reply to this computer generated mail.";
                        }
                        else
                        {
                            lblStampText.Text = string.Empty;
                            lgStamp.ImageUrl = string.Empty;
                            lgStamp.Visible = false;
                            lblStampText.Visible = false;
                        }
                    }
                    else
                    {
                        lblStampText.Text = string.Empty;
                        lgStamp.ImageUrl = string.Empty;
                        lgStamp.Visible = false;
                        lblStampText.Visible = false;
                    }
                }
                else
                {
                    // Without the "Client-Wise With Pan" grouping, the statement line parameters
                    // are emptied and no banner is drawn.
                    _STLine1.Value = string.Empty;
                    _STLine2.Value = string.Empty;
                    _STLine3.Value = string.Empty;
                    _STLine4.Value = string.Empty;
                    _STLine5.Value = string.Empty;
                    _STLine6.Value = string.Empty;
                    _STLine7.Value = string.Empty;
                    _STLine8.Value = string.Empty;
                    lgBanner.ImageUrl = null;
                    // Only a positive value replaces the top margin height. Zero or negative keeps
                    // the designer height. Convert.ToInt32 gives 0 for null, but a non-numeric
                    // string throws.
                    if (Convert.ToInt32(Parameters["BottomPanelMargin"].Value) > 0)
                        TopMargin.HeightF = Convert.ToInt32(Parameters["BottomPanelMargin"].Value);
                }

                // Convert.ToBoolean gives false for null, so a missing Showreliatext hides these
                // four controls just as an explicit false does.
                if (!Convert.ToBoolean(Parameters["Showreliatext"].Value))
                {
                    lblSebiVerText.Visible = false;
                    xrPageInfo1.Visible = false;
                    lbl_AddrDet.Visible = false;
                    xrPageInfo2.Visible = false;
                }
                #endregion

                #region Client PDF With Pan
                if (_RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    if (!_RptInternalRejectionAndClientModifyLetterParamSC.ISCLIENTWISEPDF)
                    {
                        // Closure month and financial year are joined with no separator and no
                        // directory part. For example, "Mar" and "2023-24" give "Mar2023-24.pdf".
                        string pdfFilename = string.Format(@"{0}{1}.pdf", _ClosureMonth.Value, _FinYear.Value);
                        ExportToPdf(pdfFilename);
                    }
                    else
                    {
                        _RptInternalRejectionAndClientModifyLetterSC = DataSource as List<RptInternalRejectionAndClientModifyLetterSC>;
                        string pdfPath = Convert.ToString(Parameters["PDFEXPORTPATH"].Value);
                        string destFilePath = Convert.ToString(_FinYear.Value);
                        // This takes one row per CCLIENTBOID. OrderBy is stable and GroupBy keeps
                        // first-seen order, so accounts are exported in order of their lowest
                        // Holding_PanOrder. Each account's representative is its first row in that
                        // order.
                        foreach (var item in _RptInternalRejectionAndClientModifyLetterSC.OrderBy(val => val.Holding_PanOrder).GroupBy(a => a.CCLIENTBOID).Select(x => x.First()).ToList())
                        {
                            // Rows are taken from the unsorted list, so inside each account's PDF
                            // they keep the original DataSource order.
                            var result = _RptInternalRejectionAndClientModifyLetterSC.Where(val => val.CCLIENTBOID == item.CCLIENTBOID).ToList();
                            if (result != null)
                            {
                                if (result.Count > 0)
                                {
                                    // DataSource is swapped to one account's rows for each export.
                                    // It is not put back, so after the loop it holds only the last
                                    // account's rows.
                                    DataSource = result;
                                    // PDFEXPORTPATH is joined to the account ID by plain
                                    // concatenation, so it must end with a path separator. For
                                    // example, "D:\Out\" and "123" give "D:\Out\123.pdf".
                                    string pdfFileName = string.Format(@"{0}{1}.pdf", pdfPath, item.CCLIENTBOID);
                                    ExportToPdf(pdfFileName);
                                    // Each account's PDF is handed over together with the
                                    // financial year and an archive path made by appending ".zip"
                                    // to PDFEXPORTPATH.
                                    ReportFileHelper.WriteFileForDigital(pdfFileName, destFilePath, pdfPath + ".zip");
                                    // This drops the pages just exported, so the next account's
                                    // file is built from its own DataSource and does not reuse the
                                    // previous account's pages.
                                    Pages.Clear();
                                }
                            }
                        }
                    }
                }
                #endregion
                else if (_RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDFSTAMP)
                {
                    // Stamped PDF output is produced entirely by Report_Stamp.
                    Report_Stamp();
                }

                // This is a separate if, not part of the chain above. PDF and PDFSTAMP runs never
                // reach it, so no viewer pages are built for them.
                if (_RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.BROWSER)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            #endregion
            #region Catch
            catch (CustomException ce)
            {
                // Only the fault header of a CustomException is passed to the caller.
                throw new FaultException("Exception in Print :" + ce.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // The whole exception text, including its stack trace, is placed in the fault
                // message.
                throw new FaultException("Exception in Print :" + ex);
            }
            #endregion
        }
    }
}
