/*
 * Produces a letter report that either exports to PDF files, hands off to an Excel routine, or
 * builds preview pages, depending on the output type in its first parameter. CreateDocument reads
 * the main parameter object and the row list, then adjusts logos, header text, page-number
 * controls and margins from named report parameters. After that it picks the output path. A PDF is
 * written either as one file or as one file per distinct CCLIENTBOID, each passed to
 * ReportFileHelper.WriteFileForDigital with a DPID-based zip name. Any exception is rethrown as a
 * FaultException, so callers over a service boundary see a fault and not the raw exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.ServiceModel;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Transactions;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System.Data;
using BelmeRa.Report.Rpt.MainReports;
using Newtonsoft.Json;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptInternalRejectionRestatLetter : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Row list taken from DataSource by an as-cast in CreateDocument. It stays null when
        /// DataSource holds another type, and the client-wise PDF loop then throws on it.
        /// </summary>
        private List<RptInternalRejectionAndClientModifyLetterSC> dtRpt;
        /// <summary>
        /// Copied from the main parameter in CreateDocument; nothing in this file reads it.
        /// </summary>
        private string FinancialYear = string.Empty;
        /// <summary>
        /// Set to this in CreateDocument, so every ExportToPdf call and every Pages.Clear acts on
        /// this same report instance.
        /// </summary>
        XtraReport MainReport;
        BelmeRa.Model.Authentication.UserSC CurrUserObj { get; set; }

        /// <summary>
        /// Bands, controls, styles and parameters set up by InitializeComponent. CreateDocument
        /// uses some of them directly as fields and reaches others through Parameters by name, such
        /// as "reporttype", "AKAM1", "refSI", "BottomMargin", "ShowPageNo" and "DPIDLIST".
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.UI.XRLabel lblNDPName;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.Parameters.Parameter isamlvar;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.Parameters.Parameter Amlvalueflag;
        private DevExpress.XtraReports.Parameters.Parameter FolderPath;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.Parameters.Parameter PRIMARYNAME;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.Parameters.Parameter Amlflagnumber;
        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel122;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.Parameters.Parameter toatlamount;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.Parameters.Parameter NOOFALLOTMENT;
        private DevExpress.XtraReports.Parameters.Parameter AKAM2;
        private DevExpress.XtraReports.UI.XRPictureBox picCompanyLogo;
        private DevExpress.XtraReports.Parameters.Parameter Amlflagname;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle9;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle10;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle11;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.Parameters.Parameter totalamt;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;

        public RptInternalRejectionRestatLetter()
        {
            // Must run before CreateDocument, which uses these controls and parameters without
            // null checks.
            InitializeComponent();
        }
        /// <summary>
        /// Builds or exports the letter depending on the main parameter's output type. Only
        /// RESULTLESS builds preview pages; the single PDF calls base.CreateDocument just before
        /// its export. Every failure leaves as a FaultException.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // Depends on parameter order: the first parameter must hold the main parameter
                // object. If it holds anything else, the as-cast yields null and the next line
                // throws, which the general catch turns into a FaultException.
                RptInternalRejectionAndClientModifyLetterParamSC MainParam = this.Parameters[0].Value as RptInternalRejectionAndClientModifyLetterParamSC;
                MainReport = this;
                FinancialYear = MainParam.FinancialYear;
                dtRpt = this.DataSource as List<RptInternalRejectionAndClientModifyLetterSC>;
                // Convert.ToString turns a null value into an empty string, so a missing report
                // type takes the else branch rather than throwing.
                if (Convert.ToString(this.Parameters["reporttype"].Value) == "C")
                {
                    // Only for NDPID 48800 the company logo is moved to x 595.1456 and fitted into
                    // a 185.4995 by 61 box. ZoomImage scales the picture to that box and keeps its
                    // proportions. Every other NDPID keeps the designer position and size.
                    if (MainParam.NDPID == 48800)
                    {
                        picCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                        picCompanyLogo.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        picCompanyLogo.Sizing = ImageSizeMode.ZoomImage;
                    }

                    // Runs for every "C" report after any resizing, so the logo image is set
                    // whether or not the layout was changed.
                    picCompanyLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
                    // An unset AKAM1 becomes an empty string through Convert.ToString and lands in
                    // the outer else. That branch gives the same hidden result as any value other
                    // than "Y".
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(this.Parameters["AKAM1"].Value)))
                    {
                        if (Convert.ToString(this.Parameters["AKAM1"].Value) == "Y")
                        {
                            picLogo.ImageUrl = string.Format(@"{0}Handheld.jpg", AppDomain.CurrentDomain.BaseDirectory);
                            // refSI is trimmed before it is joined into the text. For example, a
                            // refSI of " X1 " gives "Application of X1 for DP Account Opening "
                            // with the trailing space kept.
                            lblNDPName.Text = "Application of " + Convert.ToString(this.Parameters["refSI"].Value).Trim() + " for DP Account Opening ";
                        }
                        else
                        {
                            // The text and image URL are emptied and both controls are hidden, so
                            // nothing prints in their place and no image is requested.
                            lblNDPName.Text = string.Empty;
                            picLogo.ImageUrl = string.Empty;
                            picLogo.Visible = false;
                            lblNDPName.Visible = false;
                        }
                    }
                    else
                    {
                        lblNDPName.Text = string.Empty;
                        picLogo.ImageUrl = string.Empty;
                        picLogo.Visible = false;
                        lblNDPName.Visible = false;
                    }

                }
                else
                {
                    // For every report type other than "C", eight parameter values are blanked and
                    // the company logo URL is cleared. Fields bound to them then print empty.
                    isamlvar.Value = string.Empty;
                    toatlamount.Value = string.Empty;
                    totalamt.Value = string.Empty;
                    Amlflagname.Value = string.Empty;
                    Amlvalueflag.Value = string.Empty;
                    Amlflagnumber.Value = string.Empty;
                    NOOFALLOTMENT.Value = string.Empty;
                    PRIMARYNAME.Value = string.Empty;
                    picCompanyLogo.ImageUrl = null;
                    // Convert.ToInt32 gives 0 for a null value, so TopMargin keeps its designer
                    // height unless the "BottomMargin" parameter is positive. For example, a value
                    // of 40 sets the TopMargin band height to 40.
                    if (Convert.ToInt32(this.Parameters["BottomMargin"].Value) > 0)
                    {
                        TopMargin.HeightF = (float)Convert.ToInt32(this.Parameters["BottomMargin"].Value);
                    }
                }
                // The direct bool cast throws if "ShowPageNo" is null or not a bool, and that ends
                // in the general catch. When it is false, both page-info controls and their two
                // labels are hidden.
                if ((bool)this.Parameters["ShowPageNo"].Value == false)
                {
                    xrPageInfo1.Visible = false;
                    xrLabel2.Visible = false;
                    xrLabel122.Visible = false;
                    xrPageInfo2.Visible = false;
                }

                if (MainParam.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    if (!MainParam.ISCLIENTWISEPDF)
                    {
                        // The output file is FolderPath and AKAM2 joined by a backslash; for
                        // example, "Out" and "L.pdf" give "Out\L.pdf". Pages are built
                        // synchronously first, so the export works on a finished document.
                        string path = string.Format(@"{0}\{1}", FolderPath.Value, AKAM2.Value);
                        base.CreateDocument(false);
                        MainReport.ExportToPdf(path);

                    }
                    else
                    {
                        // Takes the row list again and splits it by client: one PDF per distinct
                        // CCLIENTBOID. DPIDLIST names the folder and the zip file, and AKAM2 is
                        // passed as the path argument to the zip helper.
                        dtRpt = this.DataSource as List<RptInternalRejectionAndClientModifyLetterSC>;
                        string DPID = Convert.ToString(this.Parameters["DPIDLIST"].Value);
                        string Path = Convert.ToString(AKAM2.Value);
                        // Grouping and taking First keeps one row per distinct CCLIENTBOID, in
                        // ascending key order. For example, rows with BOIDs B, A and B give two
                        // passes, A and then B. A null dtRpt throws here.
                        foreach (var item in dtRpt.GroupBy(x => x.CCLIENTBOID).OrderBy(c => c.Key).Select(c => c.First()).ToList())
                        {
                            // Collects every row of the current client, so the export for that
                            // client contains only its own rows.
                            var data = dtRpt.Where(a => a.CCLIENTBOID == item.CCLIENTBOID).ToList();
                            if (data != null)
                            {
                                if (data.Count > 0)
                                {
                                    // The report's DataSource is replaced with this client's rows
                                    // before export and is not set back after the loop. When the
                                    // loop ends, DataSource holds the last client's rows.
                                    this.DataSource = data;
                                    // Each file is named after its client inside the DPID folder;
                                    // for example, DPID "D1" and BOID "A" give "D1\A.PDF".
                                    string filename = string.Format(@"{0}\{1}.PDF", DPID, item.CCLIENTBOID);
                                    MainReport.ExportToPdf(filename);
                                    // The returned flag is stored but not read.
                                    bool iswritedigital = ReportFileHelper.WriteFileForDigital(filename, Path, DPID + ".zip", null);
                                    // Clears the pages made for this client before the next
                                    // client's rows are set and exported.
                                    MainReport.Pages.Clear();
                                }
                            }
                        }
                    }
                }
                else if (MainParam.REPORTOUTPUTTYPE == ReportOutputType.EXCEL)
                {
                    // For Excel output, the work is handed to
                    // PrintClientDetailsRejectionLetterOnly.
                    PrintClientDetailsRejectionLetterOnly();
                }
                // This check is separate from the PDF and Excel branches, but the output type
                // holds one value at a time, so it runs only for RESULTLESS. Only that path passes
                // buildPagesInBackground to the base method.
                if (MainParam.REPORTOUTPUTTYPE == ReportOutputType.RESULTLESS)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException cex)
            {
                // The catch for the more specific CustomException has to come before the general
                // one. Its fault message carries only the fault detail's header, after a fixed
                // prefix.
                throw new FaultException("Error generating Report:" + cex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Other exceptions become a FaultException whose message is the exception's full
                // ToString text, including type, message and stack trace.
                throw new FaultException(string.Empty + ex.ToString());
            }

        }

    }
}
