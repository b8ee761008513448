/*
 * Builds a letter report over a list of RptDormantCommonDebitDISCloseNoteLetterSC rows. Depending
 * on the output type in the ReportParams object, it shows a print preview, writes one PDF, or
 * writes one PDF per client. CreateDocument first reads the named report parameters and adjusts
 * the letterhead, logo, signature and footer controls. Only then does it choose the output path,
 * so every output type sees the same layout changes. Any failure inside CreateDocument reaches the
 * caller as a FaultException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using System.Drawing.Printing;
using System.ServiceModel;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptFreezeUnfreezeLetter : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Copied from the ReportParams object at the start of CreateDocument; it holds an empty
        /// string until that method runs.
        /// </summary>
        string FinancialYear = string.Empty;

        /// <summary>
        /// Set to this report itself inside CreateDocument; it is not read anywhere else in the
        /// code shown here.
        /// </summary>
        XtraReport tableSignature;
        /// <summary>
        /// Holds DataSource cast with "as", so it is null whenever DataSource is not a List of
        /// RptDormantCommonDebitDISCloseNoteLetterSC. The client-wise PDF path dereferences it, so
        /// a null here fails that path.
        /// </summary>
        List<RptDormantCommonDebitDISCloseNoteLetterSC> ListData;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter paramHeaderLine3;
        private DevExpress.XtraReports.Parameters.Parameter paramHeaderLine8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.Parameters.Parameter paramHeaderLine5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        private DevExpress.XtraReports.Parameters.Parameter paramHeaderLine6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.Parameters.Parameter paramHeaderLine1;
        /// <summary>
        /// Its value is used in two places: as the file name of the single PDF, and as the second
        /// argument to WriteFileForDigital in client-wise mode.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramNdpZipPwd;
        private DevExpress.XtraReports.Parameters.Parameter paramHeaderLine2;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        /// <summary>
        /// Repositioned and zoom-sized only for NDPID 48800, given the company logo when a
        /// letterhead is printed, and set to a null URL when it is not.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
        private DevExpress.XtraReports.Parameters.Parameter paramHeaderLine7;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.Parameters.Parameter paramHeaderLine4;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle9;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle10;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle11;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand1;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand2;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        /// <summary>
        /// Supplies the folder for the single, non client-wise PDF export.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramFilePath;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        /// <summary>
        /// Shown with a "For, &lt;company&gt;" line only when CompanySign is "Y"; otherwise it is
        /// emptied and hidden together with picSign.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblSignatory;
        private DevExpress.XtraReports.UI.XRPictureBox picSign;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand3;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand4;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand5;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand6;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;

        /// <summary>
        /// CreateDocument dereferences the designer controls and parameters, so InitializeComponent
        /// has to run before it in every construction.
        /// </summary>
        public RptFreezeUnfreezeLetter()
        {
            InitializeComponent();
        }

        private Model.Authentication.UserSC CurrUserObj { get; set; }

        /// <summary>
        /// Runs all layout changes before any pages are built, because the PDF exports and the
        /// preview render whatever state the controls hold at that moment. A missing or wrongly
        /// typed ReportParams, IsSignPrint or DataSource value throws inside the try. It then comes
        /// back to the caller as a FaultException.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            // A CustomException is rethrown as a FaultException carrying its FaultDetail header.
            // Any other exception is rethrown with its full ToString text appended to an empty
            // string.
            try
            {
                // The "as" cast yields null for a wrong type, and the next line then throws a
                // NullReferenceException, which the general catch turns into a FaultException.
                RptDormantCommonDebitDISCloseNoteLetterParamSC reportparam = Parameters["ReportParams"].Value as RptDormantCommonDebitDISCloseNoteLetterParamSC;
                FinancialYear = reportparam.FinancialYear;
                tableSignature = this;
                ListData = DataSource as List<RptDormantCommonDebitDISCloseNoteLetterSC>;

                // Only the exact string "Y" selects the letterhead branch. A null value converts
                // to an empty string, and it falls to the no-letterhead branch along with every
                // other value.
                if (Convert.ToString(Parameters["blnLetterHead"].Value) == "Y")
                {
                    // For this NDPID the logo box is moved to x 595.1456 and resized to 185.4995
                    // by 61, with zoom sizing. Every other NDPID keeps the designer position.
                    if (reportparam.NDPID == 48800)
                    {
                        picLogo.LocationFloat = new PointFloat(595.1456F, 0F);
                        picLogo.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }

                    // Assigned after the optional resize, so every letterhead case gets the logo
                    // whatever its NDPID.
                    picLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
                    // A blank CompanySign and any value other than "Y" end the same way: signature
                    // image and label are both cleared and hidden.
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(Parameters["CompanySign"].Value)))
                    {
                        if (Convert.ToString(Parameters["CompanySign"].Value) == "Y")
                        {
                            // The stamp image path is built from the application's base directory
                            // plus a fixed relative path under Rpt\MainReports\Letters.
                            picSign.ImageUrl = string.Format("{0}\\Rpt\\MainReports\\Letters\\MelviMex-Sign_stamp-Final.png", Convert.ToString(System.AppDomain.CurrentDomain.BaseDirectory));
                            // CompanyName is trimmed before use. For example, "  ABC Traders "
                            // gives "For, ABC Traders." followed by a line break and "Authorised
                            // Signatory".
                            lblSignatory.Text = "For, " + Convert.ToString(Parameters["CompanyName"].Value).Trim() + ".\r\nAuthorised Signatory";
                        }
                        else
                        {
                            // Clearing the text and URL as well as hiding the controls leaves
                            // nothing printable in the signature area.
                            lblSignatory.Text = string.Empty;
                            picSign.ImageUrl = string.Empty;
                            picSign.Visible = false;
                            lblSignatory.Visible = false;
                        }
                    }
                    else
                    {
                        lblSignatory.Text = string.Empty;
                        picSign.ImageUrl = string.Empty;
                        picSign.Visible = false;
                        lblSignatory.Visible = false;
                    }
                }
                else
                {
                    // Without a letterhead, all eight header-line parameters are blanked so the
                    // header prints no text, and the logo is removed below.
                    paramHeaderLine1.Value = string.Empty;
                    paramHeaderLine2.Value = string.Empty;
                    paramHeaderLine3.Value = string.Empty;
                    paramHeaderLine4.Value = string.Empty;
                    paramHeaderLine5.Value = string.Empty;
                    paramHeaderLine6.Value = string.Empty;
                    paramHeaderLine7.Value = string.Empty;
                    paramHeaderLine8.Value = string.Empty;

                    picLogo.ImageUrl = null;
                    // A positive intHeaderExtraHeight replaces the top margin height; for example,
                    // 120 sets topMarginBand1.HeightF to 120. Zero, a negative value or a null
                    // value (which converts to 0) keeps the designer height.
                    if (Convert.ToInt32(Parameters["intHeaderExtraHeight"].Value) > 0)
                    {
                        topMarginBand1.HeightF = Convert.ToInt32(Parameters["intHeaderExtraHeight"].Value);
                    }
                }

                // The value is unboxed directly to bool, so a null or non-bool parameter throws
                // here. When it is false, the two footer labels and the two page-info controls are
                // hidden.
                if (!(bool)Parameters["IsSignPrint"].Value)
                {
                    xrLabel4.Visible = false;
                    xrPageInfo2.Visible = false;
                    xrLabel5.Visible = false;
                    xrPageInfo3.Visible = false;
                }

                // PDF output splits on ISCLIENTWISEPDF: either one file for all rows, or one file
                // per distinct client ID.
                if (reportparam.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    if (!reportparam.ISCLIENTWISEPDF)
                    {
                        // The path is paramFilePath joined to paramNdpZipPwd; for example,
                        // "D:\Out" and "N123" give "D:\Out\N123.pdf".
                        string strFileName = string.Format("{0}\\{1}.pdf", paramFilePath.Value, paramNdpZipPwd.Value);
                        // Pages are built synchronously before the export, so ExportToPdf receives
                        // the complete document rather than a partly built one.
                        base.CreateDocument(false);
                        ExportToPdf(strFileName);
                    }
                    else
                    {
                        ListData = DataSource as List<RptDormantCommonDebitDISCloseNoteLetterSC>;
                        string zipFilePwd = Convert.ToString(Parameters["Zip_Password"].Value);
                        string NDPZipPwd = Convert.ToString(paramNdpZipPwd.Value);
                        // Keeps one row per trimmed CCLIENTBOID, ordered by each client's lowest
                        // CbDataID. For example, rows (3,"A"), (1,"B "), (2,"A") sort to 1 B, 2 A,
                        // 3 A and yield clients B then A. The trimming means "B" and "B " count as
                        // one client.
                        var DistinctItems = ListData.OrderBy(z => z.CbDataID).GroupBy(test => Convert.ToString(test.CCLIENTBOID).Trim()).Select(grp => grp.FirstOrDefault()).ToList();
                        foreach (var item in DistinctItems)
                        {

                            // Rows are taken from ListData in its original order, not the sorted
                            // order, and matched on the same trimmed ID used for grouping.
                            var fileList1 = ListData.Where(x1 => Convert.ToString(x1.CCLIENTBOID).Trim() == Convert.ToString(item.CCLIENTBOID).Trim()).ToList();
                            if (fileList1 != null)
                            {
                                if (fileList1.Count > 0)
                                {
                                    // The report's DataSource is replaced with one client's rows
                                    // before each export. After the loop it is left holding the
                                    // last client's list.
                                    DataSource = fileList1;
                                    // The file path joins the Zip_Password parameter value and the
                                    // client's untrimmed CCLIENTBOID, with a .pdf extension.
                                    string strFileName = string.Format("{0}\\{1}.pdf", zipFilePwd, item.CCLIENTBOID);
                                    ExportToPdf(strFileName);
                                    // The PDF path, the paramNdpZipPwd value and the Zip_Password
                                    // value with ".zip" appended are handed to WriteFileForDigital
                                    // once per client, right after that client's export.
                                    ReportFileHelper.WriteFileForDigital(strFileName, NDPZipPwd, zipFilePwd + ".zip", null);
                                    Pages.Clear();
                                    // resetting the page so it does not accumulate more and more pages
                                }
                            }
                        }
                    }
                }
                else if (reportparam.REPORTOUTPUTTYPE == ReportOutputType.Excel)
                {
                    // For the Excel output type this method exports nothing itself; it calls
                    // CreatePDFForDigitalSign instead.
                    CreatePDFForDigitalSign();
                }

                // Only print preview builds pages for display here. The single PDF builds its pages
                // above before the export; the client-wise PDFs export directly.
                if (reportparam.REPORTOUTPUTTYPE == ReportOutputType.PrintPreview)
                {
                    // The caller's buildPagesInBackground flag is passed through unchanged. No
                    // other output type reaches a base CreateDocument call at this point.
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (Model.CustomException CustomExcStatus) { throw new FaultException("Error :" + CustomExcStatus.FaultDetail.Header); }
            catch (Exception Exc) { throw new FaultException(string.Empty + Exc); }
        }
    }
}
