/*
 * Builds and outputs a letter report as a DevExpress XtraReport whose layout, bands and parameters
 * are created by InitializeComponent in the designer part of this class. The CreateDocument
 * override reads the request object from the "Param" parameter and the data rows from DataSource.
 * It then sets the logo and "powered by" area, or blanks the spacing parameters, and hides footer
 * items if asked. Last, it picks the output path: one PDF file, one PDF per client ID, the Excel
 * print handler, or screen preview. Any exception leaves as a FaultException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.ServiceModel;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptInternalRejectionDISLetter : DevExpress.XtraReports.UI.XtraReport
    {
        #region variables
        /// <summary>
        /// Rows cast from DataSource in CreateDocument; the cast gives null when DataSource is not
        /// this list type.
        /// </summary>
        List<RptInternalRejectionAndClientModifyLetterSC> listRptInternalRejectionDISLetter;
        /// <summary>
        /// Set to this report instance inside CreateDocument.
        /// </summary>
        private XtraReport DetailReport;
        /// <summary>
        /// Copied from the request's FinancialYear on each CreateDocument call; empty until then.
        /// </summary>
        private string FinancialYear = string.Empty;
        private UserSC currUserObj;
        #endregion variables

        #region controls
        private IContainer components;
        private GroupFooterBand GroupFooter1;
        private XRLine xrLine1;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel7;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel8;
        private XRPageInfo xrPageInfo2;
        private XRLabel xrLabel9;
        private XRPageInfo xrPageInfo3;
        private XRLabel xrLabel10;
        private TopMarginBand topMarginBand1;
        private XRLabel xrLabel11;
        private Parameter sInchLeftRightNSDL;
        private XRLine xrLine2;
        private XRPictureBox picCompanyLogo;
        private GroupHeaderBand GroupHeader1;
        private XRLabel xrLabel12;
        private XRLabel xrLabel13;
        private XRLabel xrLabel14;
        private Parameter parameter1;
        private XRLabel xrLabel15;
        private XRLabel xrLabel16;
        private XRLabel xrLabel17;
        private XRLabel xrLabel18;
        private XRTableCell xrTableCell1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        private Parameter parameter2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRControlStyle xrControlStyle1;
        private Parameter sInchRightNSDL;
        private XRControlStyle xrControlStyle2;
        private XRTable xrTable2;
        private XRTableRow xrTableRow4;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell6;
        private Parameter sInchLeftRightIsIn;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell7;
        private XRControlStyle xrControlStyle3;
        private XRControlStyle xrControlStyle4;
        private XRTableCell xrTableCell8;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private DetailBand Detail;
        private XRTable xrTable3;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private Parameter parameter3;
        private XRTableRow xrTableRow9;
        private XRControlStyle xrControlStyle5;
        private Parameter parameter4;
        private XRControlStyle xrControlStyle6;
        private Parameter paramFileName;
        private XRControlStyle xrControlStyle7;
        private Parameter sInchLeftRightCDSL;
        private GroupHeaderBand GroupHeader2;
        private XRLine xrLine3;
        private GroupHeaderBand GroupHeader3;
        private XRTable xrTable4;
        private XRControlStyle xrControlStyle8;
        private Parameter parameter5;
        private Parameter parameter6;
        private GroupHeaderBand GroupHeader4;
        private XRLabel xrLabel19;
        private XRTableRow xrTableRow10;
        private Parameter parameter7;
        private Parameter sInchRightTop;
        private Parameter sInchTopLeft;
        private Parameter sBlankTop;
        private BottomMarginBand bottomMarginBand1;
        private XRControlStyle xrControlStyle9;
        private Parameter parameter8;
        private Parameter sInchRightTopLeft;
        private XRTableCell xrTableCell13;
        private XRControlStyle xrControlStyle10;
        private XRTableRow xrTableRow11;
        private GroupHeaderBand GroupHeader5;
        private XRTable xrTable5;
        private XRTableRow xrTableRow12;
        private Parameter parameter9;
        private Parameter parameter10;
        private XRControlStyle xrControlStyle11;
        private GroupHeaderBand GroupHeader6;
        private Parameter parameter11;
        private Parameter paramFilePath;
        private XRLabel lblPoweredBy;
        private XRPictureBox picSureMoneyLogo;
        private Parameter parameter12;
        private Parameter parameter13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRPageInfo xrPageInfo4;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell24;
        private Parameter parameter14;
        #endregion controls

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary> 
        public RptInternalRejectionDISLetter()
        {
            // Builds the designer layout, so every control and parameter field below is set once
            // the constructor returns.
            InitializeComponent();
        }


        #endregion Constructor

        #region properties

        private UserSC CurrUserObj
        {
            get { return currUserObj; }
            set { currUserObj = value; }
        }

        #endregion properties

        #region methods

        /// <summary>
        ///  Overrides the CreateDocument method of the Xtra class.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try {
                // A missing or differently typed "Param" value makes this null, and the next line
                // then throws; the general catch turns that into a FaultException.
                var ReportParam = Parameters["Param"].Value as RptInternalRejectionAndClientModifyLetterParamSC;
                DetailReport = this;
                FinancialYear = ReportParam.FinancialYear;
                listRptInternalRejectionDISLetter = DataSource as List<RptInternalRejectionAndClientModifyLetterSC>;
                // Convert.ToString turns a null value into an empty string, so a missing flag
                // takes the else branch, just like any value other than "1".
                if (Convert.ToString(Parameters["IsSDCLDSCL"].Value) == "1")
                {
                    // Only for NDPID 48800, the logo is moved to the right edge and sized to 185.5
                    // by 61 with zoom scaling. For other IDs it keeps its designer placement.
                    if(ReportParam.NDPID == 48800)
                    {
                        this.picCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                        this.picCompanyLogo.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        this.picCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }
                    this.picCompanyLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
                    // The powered-by area is hidden unless the flag is exactly "Y". Both an empty
                    // value and any other value clear and hide the label and the second logo.
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(Parameters["IsSureMoneyApplicable"].Value)))
                    {
                        if (Convert.ToString(Parameters["IsSureMoneyApplicable"].Value) == "Y")
                        {
                            // The image path is the application base directory followed by
                            // Resources/SureMoneyLogo.jpg. The label then reads, for example,
                            // "Powered by ABC and Surething" when CompName is " ABC " (the name is
                            // trimmed).
                            picSureMoneyLogo.ImageUrl = string.Format("{0}" + "Resources/SureMoneyLogo.jpg", AppDomain.CurrentDomain.BaseDirectory);
                            lblPoweredBy.Text = @"Powered by " + Convert.ToString(Parameters["CompName"].Value).Trim() + " and Surething";
                        }
                        else
                        {
                            lblPoweredBy.Text = string.Empty;
                            picSureMoneyLogo.ImageUrl = string.Empty;
                            picSureMoneyLogo.Visible = false;
                            lblPoweredBy.Visible = false;
                        }
                    }
                    else
                    {
                        lblPoweredBy.Text = string.Empty;
                        picSureMoneyLogo.ImageUrl = string.Empty;                        
                        picSureMoneyLogo.Visible = false;
                        lblPoweredBy.Visible = false;
                    }
                }
                else
                {
                    // Sets each spacing parameter to an empty string, so anything in the layout
                    // that shows these values prints nothing.
                    this.sBlankTop.Value = string.Empty; // sBlankTop
                    this.sInchTopLeft.Value = string.Empty;//  sInchTopLeft
                    this.sInchRightTop.Value = string.Empty;//  sInchRightTop
                    this.sInchLeftRightCDSL.Value = string.Empty;//  sInchLeftRightCDSL
                    this.sInchLeftRightNSDL.Value = string.Empty;// * sInchLeftRightNSDL
                    this.sInchRightNSDL.Value = string.Empty;// * sInchRightNSDL
                    this.sInchRightTopLeft.Value = string.Empty;// * sInchRightTopLeft
                    this.sInchLeftRightIsIn.Value = string.Empty;// sInchLeftRightIsIn

                    // No company logo is drawn on this path.
                    this.picCompanyLogo.ImageUrl = null;
                    // Only a positive iTopMargin changes the top margin band height. Zero or a
                    // negative value keeps the designer height.
                    if (Convert.ToInt32(Parameters["iTopMargin"].Value) > 0)
                    {
                        this.topMarginBand1.HeightF = Convert.ToInt32(Parameters["iTopMargin"].Value);
                    }
                }

                // A direct cast: a null or non-bool value throws here and ends up in the general
                // catch. When false, both footer labels and their page-info controls are hidden.
                if ((bool)Parameters["isShowFooter"].Value == false)
                {
                    xrLabel7.Visible = false;
                    xrPageInfo1.Visible = false;
                    xrLabel8.Visible = false;
                    xrPageInfo2.Visible = false;
                }
                if (ReportParam.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    if (!ReportParam.ISCLIENTWISEPDF)
                    {
                        // The file path is paramFilePath joined directly to paramFileName plus
                        // ".pdf", so paramFilePath must already end with a separator.
                        var strFileNameWithPath = string.Format(@"{0}{1}.pdf", this.paramFilePath.Value, this.paramFileName.Value);
                        // Pages are built synchronously before the export, so the PDF holds the
                        // complete document.
                        base.CreateDocument(false);
                        this.ExportToPdf(strFileNameWithPath);
                    }
                    else
                    {
                        listRptInternalRejectionDISLetter = DataSource as List<RptInternalRejectionAndClientModifyLetterSC>;

                        string RptFileNameWithPath = Convert.ToString(Parameters["ReportPath"].Value);
                        string OutFolderPath = Convert.ToString(this.paramFileName.Value);
                        // Sorts rows by DPID, groups them by CCLIENTBOID and keeps the first row
                        // of each group. This gives one entry per distinct client ID, in the order
                        // each first appears after the sort. For example, rows with IDs A, B, A
                        // give two passes, one for A and one for B.
                        foreach (var ListSrcAcc in listRptInternalRejectionDISLetter.OrderBy(returnDataSC => returnDataSC.DPID).GroupBy(returnDataSC => returnDataSC.CCLIENTBOID).Select(g => g.First()).ToList())
                        {
                            // Takes every row for the current client ID from the full list, not
                            // just the first row, so that client's letter holds all of its rows.
                            var ListDestAcc = listRptInternalRejectionDISLetter.Where(returnDataSC => returnDataSC.CCLIENTBOID == ListSrcAcc.CCLIENTBOID).ToList();
                            if (ListDestAcc != null)
                            {
                                if (ListDestAcc.Count > 0)
                                {
                                    // The report's DataSource is switched to the current client's
                                    // rows before each export. After the loop it is left holding
                                    // the last client's rows.
                                    DataSource = ListDestAcc;
                                    // Each client's file is named after its CCLIENTBOID and placed
                                    // under the ReportPath parameter value, e.g. ReportPath plus
                                    // "A.pdf".
                                    string FileNameWithPath = string.Format(@"{0}{1}.pdf", RptFileNameWithPath, ListSrcAcc.CCLIENTBOID);
                                    this.ExportToPdf(FileNameWithPath);
                                    // The file just exported is passed on together with
                                    // paramFileName as the output folder and the ReportPath value
                                    // plus ".pdf".
                                    var Success = ReportFileHelper.WriteFileForDigital(FileNameWithPath, OutFolderPath, RptFileNameWithPath + ".pdf", null);
                                    // The generated pages are cleared so the next client's export
                                    // does not carry over pages built for this client.
                                    Pages.Clear();
                                }
                            }
                        }
                    }   
                }
                else if (ReportParam.REPORTOUTPUTTYPE == ReportOutputType.Excel)
                {
                    // The Excel path hands over to the print handler. No pages are built in this
                    // method for Excel.
                    RptInternalRejectionDISLetter_PrintingSystem_AfterPrint();
                }
                // A separate check rather than an else: preview pages are built with the caller's
                // background setting only when the output type is Screen.
                if (ReportParam.REPORTOUTPUTTYPE == ReportOutputType.Screen)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            #region catch
            catch (CustomException ex)
            {
                // A CustomException is rethrown with this method's name before its fault header.
                throw new FaultException("RptInternalRejectionDISLetter.CreateDocument " + ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Any other exception is converted to text through its ToString, which carries the
                // type, message and stack trace.
                throw new FaultException(string.Empty + ex);
            }
            #endregion
        }
        #endregion methods
    }
}
