/*
 * Prepares a letter report and then renders it in the form the caller asks for. The constructor
 * adds hidden parameters with defaults (empty strings, zeros, false, and a null `_GetParam`). The
 * caller must fill these, together with `DataSource` and `_GetParam`, before `CreateDocument`
 * runs. `CreateDocument` reads the settings object from `_GetParam` and adjusts the logo,
 * signature, header values and margin. It then branches on `REPORTOUTPUTTYPE`: it builds the
 * document for browser display, exports one PDF, exports one PDF per client, or calls
 * `GenerateLetter` for stamped output. Any exception raised along the way comes back to the caller
 * as a `FaultException`.
 */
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
        /// <summary>
        /// Holds the complete row list taken from `DataSource`. The per-client PDF loop filters
        /// this list, so the loop keeps its full set of rows even while `DataSource` is swapped to
        /// one client's subset.
        /// </summary>
        List<RptInternalRejectionAndClientModifyLetterSC> _RptInternalRejectionAndClientModifyLetterSC;
        XtraReport _XtraReport;
        private UserSC CurrUserObj { get; set; }
         string _FinancialYear = string.Empty;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.Parameters.Parameter FromDateLable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell itemCaptionCell;
        private DevExpress.XtraReports.UI.GroupHeaderBand ItemHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRControlStyle OddStyle;
        private DevExpress.XtraReports.UI.XRLabel footerTextLabel;
        private DevExpress.XtraReports.UI.XRLabel remarkByBranchLabel;
        private DevExpress.XtraReports.UI.GroupHeaderBand RemarkHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableRow itemInfoRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRLabel timeLabel;
        private DevExpress.XtraReports.Parameters.Parameter ExportDate5;
        private DevExpress.XtraReports.Parameters.Parameter LetterLine2;
        private DevExpress.XtraReports.UI.XRLabel titleLabel;
        private DevExpress.XtraReports.Parameters.Parameter RecievedDate16D9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTable letterHeadTable;
        private DevExpress.XtraReports.UI.XRTableRow letterHeadRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableRow letterHeadRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.Parameters.Parameter LetterLine3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRControlStyle EvenStyle;
        private DevExpress.XtraReports.UI.XRControlStyle HighlightStyle;
        private DevExpress.XtraReports.UI.XRControlStyle LabelStyle;
        private DevExpress.XtraReports.Parameters.Parameter EntityId1;
        private DevExpress.XtraReports.Parameters.Parameter ItemId1;
        private DevExpress.XtraReports.Parameters.Parameter ImageURL2;
        private DevExpress.XtraReports.Parameters.Parameter BranchId3;
        private DevExpress.XtraReports.Parameters.Parameter ToDateLable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell createdByCell;
        private DevExpress.XtraReports.UI.XRTableCell managerCell;
        private DevExpress.XtraReports.UI.GroupFooterBand ItemFooter;
        private DevExpress.XtraReports.UI.XRLabel signatoryNameLabel;
        private DevExpress.XtraReports.UI.XRPictureBox signaturePicture;
        private DevExpress.XtraReports.UI.XRLine footerLine;
        private DevExpress.XtraReports.UI.XRLabel closingLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRPageInfo timePageInfo;
        private DevExpress.XtraReports.Parameters.Parameter CurrentDate13;
        private DevExpress.XtraReports.UI.XRTable itemInfoTable;
        private DevExpress.XtraReports.UI.XRTableRow itemInfoRow2;
        private DevExpress.XtraReports.UI.XRTableCell telNoCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell dateCaptionCell;
        private DevExpress.XtraReports.UI.XRTableRow detailRow2;
        private DevExpress.XtraReports.UI.XRTableCell dateValueCell;
        private DevExpress.XtraReports.UI.XRTableCell statusHeaderCell;
        private DevExpress.XtraReports.UI.XRTableRow letterHeadRow3;
        private DevExpress.XtraReports.UI.XRTableCell remarkDetailCell;
        private DevExpress.XtraReports.UI.XRTableCell letterHeadCell1;
        private DevExpress.XtraReports.UI.XRControlStyle ValueStyle;
        private DevExpress.XtraReports.UI.XRLabel letterDateLabel;
        private DevExpress.XtraReports.UI.XRControlStyle LightYellowStyle;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel AssignLabel4;
        private DevExpress.XtraReports.UI.XRPageInfo PageInfo21;
        private DevExpress.XtraReports.UI.XRLabel Network3;
        private DevExpress.XtraReports.UI.XRPageInfo PageInfo31;
        private DevExpress.XtraReports.UI.GroupHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable tableHeader;
        private DevExpress.XtraReports.UI.XRTableRow tableHeaderRow;
        private DevExpress.XtraReports.UI.XRTableCell createdByHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell managerHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell branchHeaderCell;
        private DevExpress.XtraReports.Parameters.Parameter Report1__NameLable;
        private DevExpress.XtraReports.Parameters.Parameter HobliName3;
        private DevExpress.XtraReports.UI.XRControlStyle LightOrangeStyle;
        private DevExpress.XtraReports.Parameters.Parameter FormName41;
        private DevExpress.XtraReports.Parameters.Parameter ShowFlag;
        private DevExpress.XtraReports.UI.XRLabel bodyTextLabel;
        private DevExpress.XtraReports.UI.XRPictureBox logoPicture;
        private DevExpress.XtraReports.UI.XRTable detailTable;
        private DevExpress.XtraReports.Parameters.Parameter NumberParam1;
        private DevExpress.XtraReports.Parameters.Parameter NumberParam2;
        private DevExpress.XtraReports.Parameters.Parameter TextParam1;
        private DevExpress.XtraReports.Parameters.Parameter FinYear3;
        private DevExpress.XtraReports.UI.GroupHeaderBand ItemBranchHeader;
        private DevExpress.XtraReports.UI.XRLabel signatoryLabel;
        private DevExpress.XtraReports.Parameters.Parameter TextParam2;
        private DevExpress.XtraReports.UI.XRControlStyle DetailStyle;
        private DevExpress.XtraReports.UI.GroupHeaderBand ItemGroupHeader;
        private DevExpress.XtraReports.UI.XRControlStyle PaddingStyle;
        private DevExpress.XtraReports.Parameters.Parameter TextParam3;
        private DevExpress.XtraReports.UI.DetailBand DetailBand;
        private DevExpress.XtraReports.UI.XRControlStyle HeaderStyle;
        private DevExpress.XtraReports.UI.XRControlStyle CaptionStyle;
        private DevExpress.XtraReports.UI.XRLine HeaderLine1;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin1;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin1;
        private DevExpress.XtraReports.Parameters.Parameter ShowFooterLabel2;
        private DevExpress.XtraReports.Parameters.Parameter Report1__ModuleNameLable;
        private DevExpress.XtraReports.UI.GroupHeaderBand LetterHeadHeader;
        private DevExpress.XtraReports.UI.XRTableCell letterHeadCell2;
        private DevExpress.XtraReports.UI.XRTableCell letterHeadCell3;
        private DevExpress.XtraReports.UI.XRTableCell statusCell;
        private DevExpress.XtraReports.UI.XRTableCell branchCell;
        private DevExpress.XtraReports.UI.XRTableCell remarkCell;
        private DevExpress.XtraReports.UI.XRPageInfo letterDateInfo;
        private DevExpress.XtraReports.UI.XRTableRow detailRow1;
        private DevExpress.XtraReports.UI.XRTableCell remarkHeaderCell;
        private DevExpress.XtraReports.Parameters.Parameter LetterId9;

         #region Constructor
         /// <summary>
         /// Runs `InitializeComponent` first so the designer-built bands and parameters exist. The
         /// runtime parameters are then appended to the same `Parameters` collection.
         /// </summary>
         public RptInternalRejectionRematLetter()
         {
             InitializeComponent();
             // Names the screen sets or this report reads that no declaration gives (a missing name reads as null).
             foreach (string name in new[] { "GroupType", "EmailIdStamp", "EmailIdStampText", "PDFEXPORTPATH", "xrRFmO", "xrRTO", "xrPrint", "xrCOMPADDRESS_1", "xrCOMPADDRESS_2", "xrCOMPADDRESS_3", "xrCOMPCODE", "xrCOMPHEADER", "xrCOMMUNICATION", "xrIsPrePrinted", "xrRPTOPT", "xrPANIN", "xrRegistrationDATE", "xrFROMDATE", "xrTODATE", "xrDPID", "xrSORT", "xrHTMLPW", "myCompanyResult_CAUTHORISEDSIGNATORY", "myCompanyResult_CPRINTSIGNATURE", "xrCOMPNAME", ApplicationConstants.C_REPORT_PATH }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Value = string.Empty, Visible = false });
             // These two are typed as int with a value of 0. A `BottomPanelMargin` left at 0
             // therefore skips the margin override in `CreateDocument`.
             foreach (string name in new[] { "PassType", "BottomPanelMargin" }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Type = typeof(int), Value = 0, Visible = false });
             // Defaults to false, so `CreateDocument` hides the four footer controls unless the
             // caller sets this to true.
             Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "Showreliatext", Type = typeof(bool), Value = false, Visible = false });
             // Typed as object and given no value, so it reads as null until the caller stores the
             // settings object that `CreateDocument` casts it to.
             Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "_GetParam", Type = typeof(object), Visible = false });
         }

      
         #endregion

        /// <summary>
        /// Replaces the normal document build. Only the browser output type and the single-file PDF
        /// path call `base.CreateDocument`. The per-client PDF path relies on `ExportToPdf` to lay
        /// out pages. For any other output type, this method applies the settings and builds
        /// nothing.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            #region Try
            // Everything below sits inside this try, including the base build and every export. A
            // failure at any step therefore reaches the caller as a `FaultException`, not as the
            // original exception type.
            try
            {
                #region Data Set
                // The `as` cast gives null when `_GetParam` holds any other type. The next line
                // then throws, and the general catch below turns that into a `FaultException`.
                RptInternalRejectionAndClientModifyLetterParamSC _RptInternalRejectionAndClientModifyLetterParamSC = Parameters["_GetParam"].Value as RptInternalRejectionAndClientModifyLetterParamSC;
                _XtraReport = this;
                _FinancialYear = _RptInternalRejectionAndClientModifyLetterParamSC.FinancialYear;
                // Uses `as`, so a `DataSource` of any other type leaves this field null. The
                // per-client PDF loop reads the field again after it casts a second time.
                _RptInternalRejectionAndClientModifyLetterSC = DataSource as List<RptInternalRejectionAndClientModifyLetterSC>;

                // This is an exact, case-sensitive string match. Any other value, including the
                // empty default, takes the else branch, which blanks the header parameters and
                // removes the logo.
                if (Convert.ToString(Parameters["GroupType"].Value) == "Client-Wise With Pan")
                {
                    // Only `NDPID` 48800 moves and resizes the logo, stretching the image to a
                    // fixed 185.5 × 61 box. Every other value keeps the designer's placement.
                    switch (_RptInternalRejectionAndClientModifyLetterParamSC.NDPID)
                    {
                        case 48800:
                            logoPicture.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                            logoPicture.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                            logoPicture.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                            break;
                        default:
                            break;
                    }
                    // The image source is assigned after the switch, so the picture box already
                    // has its final position and size when it gets its image.
                    logoPicture.ImageUrl = MainMDI.GetCompanyLogoFullName;
                    // The signature block shows only when `EmailIdStamp` is exactly "Y". An empty
                    // or whitespace value, or any other text, hides both the picture and the
                    // label.
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(Parameters["EmailIdStamp"].Value)))
                    {
                        if (Convert.ToString(Parameters["EmailIdStamp"].Value) == "Y")
                        {
                            // Builds the image path by appending the file name directly to the
                            // application base directory. This relies on that directory string
                            // ending with a separator.
                            signaturePicture.ImageUrl = string.Format(@"{0}LostELogo.png", AppDomain.CurrentDomain.BaseDirectory);
                            // Trims `EmailIdStampText` and places it inside a fixed sentence. An
                            // empty text still produces the sentence, with nothing between the
                            // colon and the full stop.
                            signatoryNameLabel.Text = "Company registration details : " + Convert.ToString(Parameters["EmailIdStampText"].Value).Trim() + ". Please donot reply to this computer generated mail.";
                        }
                        else
                        {
                            signatoryNameLabel.Text = string.Empty;
                            signaturePicture.ImageUrl = string.Empty;
                            signaturePicture.Visible = false;
                            signatoryNameLabel.Visible = false;
                        }
                    }
                    else
                    {
                        signatoryNameLabel.Text = string.Empty;
                        signaturePicture.ImageUrl = string.Empty;
                        signaturePicture.Visible = false;
                        signatoryNameLabel.Visible = false;
                    }
                }
                else
                {
                    // Clearing these parameter values blanks whatever header and letter fields are
                    // bound to them when the layout is not client-wise.
                    FormName41.Value = string.Empty;
                    Report1__ModuleNameLable.Value = string.Empty;
                    FinYear3.Value = string.Empty;
                    ToDateLable1.Value = string.Empty;
                    RecievedDate16D9.Value = string.Empty;
                    LetterLine3.Value = string.Empty;
                    ExportDate5.Value = string.Empty;
                    LetterLine2.Value = string.Empty;
                    logoPicture.ImageUrl = null;
                    // A positive `BottomPanelMargin` sets the height of `TopMargin1`. Zero or a
                    // negative value leaves the designed height. A value that cannot convert to an
                    // int throws and ends up in the catch.
                    if (Convert.ToInt32(Parameters["BottomPanelMargin"].Value) > 0)
                        TopMargin1.HeightF = Convert.ToInt32(Parameters["BottomPanelMargin"].Value);
                }

                // `Convert.ToBoolean` of the false default gives false, so these four controls
                // stay hidden unless the caller sets `Showreliatext` to true.
                if (!Convert.ToBoolean(Parameters["Showreliatext"].Value))
                {
                    AssignLabel4.Visible = false;
                    PageInfo21.Visible = false;
                    timeLabel.Visible = false;
                    timePageInfo.Visible = false;
                }
                #endregion

                #region Client PDF With Pan
                // For PDF output, `ISCLIENTWISEPDF` chooses between one combined file and one file
                // per client.
                if (_RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    if (!_RptInternalRejectionAndClientModifyLetterParamSC.ISCLIENTWISEPDF)
                    {
                        // The file name is the two parameter values joined with ".pdf" appended.
                        // For example, "C:\Out\" and "Letters" give "C:\Out\Letters.pdf".
                        string pdfFilename = string.Format(@"{0}{1}.pdf", FromDateLable3.Value, HobliName3.Value);
                        // The build is forced to run in the foreground, whatever the caller
                        // passed, so every page exists before the export on the next line reads
                        // them.
                        base.CreateDocument(false);
                        ExportToPdf(pdfFilename);
                    }
                    else
                    {
                        _RptInternalRejectionAndClientModifyLetterSC = DataSource as List<RptInternalRejectionAndClientModifyLetterSC>;
                        // `PDFEXPORTPATH` is the prefix of each client file name and, with ".zip"
                        // appended, the third argument passed to
                        // `ReportFileHelper.WriteFileForDigital`. `HobliName3` supplies that
                        // helper's destination argument.
                        string pdfPath = Convert.ToString(Parameters["PDFEXPORTPATH"].Value);
                        string destFilePath = Convert.ToString(HobliName3.Value);
                        // Sorts by `Holding_PanOrder`, then keeps the first row of each
                        // `CCLIENTBOID`. This gives one entry per client in the order that client
                        // first appears after sorting. For example, with rows (B, 2), (A, 1) and
                        // (B, 3), the loop visits A and then B.
                        foreach (var item in _RptInternalRejectionAndClientModifyLetterSC.OrderBy(val => val.Holding_PanOrder).GroupBy(a => a.CCLIENTBOID).Select(x => x.First()).ToList())
                        {
                            // Gathers every row for the client from the full list. These rows keep
                            // the list's original order, not the `Holding_PanOrder` order used to
                            // pick the client.
                            var result = _RptInternalRejectionAndClientModifyLetterSC.Where(val => val.CCLIENTBOID == item.CCLIENTBOID).ToList();
                            if (result != null)
                            {
                                if (result.Count > 0)
                                {
                                    // Narrowing `DataSource` to one client's rows makes the export
                                    // below contain only that client's letter. After the loop
                                    // ends, `DataSource` is left holding the last client's rows.
                                    DataSource = result;
                                    // Each client file is named from the path prefix plus the
                                    // client's `CCLIENTBOID`. For example, "D:\Pdf\" and "1203"
                                    // give "D:\Pdf\1203.pdf".
                                    string pdfFileName = string.Format(@"{0}{1}.pdf", pdfPath, item.CCLIENTBOID);
                                    ExportToPdf(pdfFileName);
                                    ReportFileHelper.WriteFileForDigital(pdfFileName, destFilePath, pdfPath + ".zip");
                                    // Clearing the pages leaves the document empty. The next
                                    // client's export therefore lays out pages again from the new
                                    // `DataSource` and does not reuse this client's pages.
                                    Pages.Clear();
                                }
                            }
                        }
                    }
                }
                #endregion
                else if (_RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDFSTAMP)
                {
                    // Stamped PDF output is produced entirely by GenerateLetter.
                    GenerateLetter();
                }

                // This is a separate check from the PDF chain above. Only browser output builds
                // the document through the base class, and it honours the caller's background
                // flag.
                if (_RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.BROWSER)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            #endregion
            #region Catch
            catch (CustomException ce)
            {
                // For a `CustomException`, the fault message carries only its
                // `FaultDetail.Header`.
                throw new FaultException("Exception in Print :" + ce.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Concatenating the exception calls its `ToString`, so the fault message carries
                // the full type, message and stack trace of any other failure.
                throw new FaultException("Exception in Print :" + ex);
            }
            #endregion
        }
    }
}
