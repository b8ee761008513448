/*
 * Builds a DevExpress letter report about pending demat records and sends its output where the
 * filter's output type says. The constructor registers hidden parameters with default values, and
 * the calling screen overwrites them. CreateDocument then reads those parameters, along with the
 * RRptRTADematLetterSC filter held in ReportInputSC. From them it sets the logo, the watermark,
 * the broker header, which amount labels show and which email label shows, before it picks an
 * output path. PDF goes to one file per session or one file per client account; Email, Excel and
 * every other type each take their own branch, and failures reach the caller as WCF
 * FaultExceptions.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq;

using System.ServiceModel;

using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Authentication;
using BelmeRa.Report.Helper;
#endregion

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RTADematPendLet : XtraReport
    {
        #region Fields
        private int _counter;
        private int _groupCounter;
        /// <summary>
        /// Holds the DataSource list cast back to its element type; it is filled only in the
        /// client-wise PDF branch, where it is split by account.
        /// </summary>
        private List<BelmeRa.Model.Reports.ReportRTAPendingSC> reportSC;
        /// <summary>
        /// Set to this report at the start of every CreateDocument call.
        /// </summary>
        private XtraReport reportObj;
        private UserSC _CurrUserObj;
        /// <summary>
        /// The declarations from here on are designer controls, styles and parameters.
        /// CreateDocument changes the Broker* parameters, CPDFPath, CSESSIONID, xrPictureBox1,
        /// xrPictureBox2, xrLine1, lblWaterMark, TopMargin, xrLabel7, hrlblEmail and the four
        /// amount labels.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private XRTableCell xrTableCell1;
        private XRLine xrLine2;
        private XRTableCell xrTableCell2;
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        private XRTableCell xrTableCell3;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell4;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell5;
        private XRLabel lblAmount;
        private XRTableCell xrTableCell6;
        private Parameter parameter1;
        private XRPageInfo lblPledgedQty;
        private XRControlStyle xrControlStyle3;
        private Parameter BrokerFax;
        private XRTable xrTable1;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell7;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private Parameter parameter2;
        private XRTable xrTable3;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell17;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell18;
        private Parameter parameter3;
        private XRTableCell xrTableCell19;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell20;
        private Parameter parameter4;
        private XRTableCell xrTableCell21;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel1;
        private XRLabel lblPledgedSymbol;
        private XRPageInfo lblTotalTradeValue;
        private XRPageInfo xrPageInfo1;
        private XRTable xrTable4;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private Parameter parameter5;
        private XRTableCell xrTableCell24;
        private Parameter parameter6;
        private XRLabel xrLabel7;
        private XRControlStyle xrControlStyle4;
        private XRTableCell xrTableCell25;
        private Parameter parameter7;
        private XRLabel xrLabel2;
        private Parameter BrokerAddr1;
        private XRControlStyle xrControlStyle5;
        private GroupHeaderBand GroupHeader1;
        private XRControlStyle xrControlStyle6;
        private Parameter parameter8;
        private Parameter BrokerEmail;
        private XRLabel hrlblEmail;
        private Parameter BrokerAddr2;
        private Parameter parameter9;
        private GroupHeaderBand GroupHeader2;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell26;
        private XRLabel xrLabel3;
        private Parameter BrokerPin;
        private XRTableCell xrTableCell27;
        private XRControlStyle xrControlStyle7;
        private XRTableCell xrTableCell28;
        private TopMarginBand TopMargin;
        private XRPictureBox xrPictureBox1;
        private XRLine xrLine1;
        private Parameter CSESSIONID;
        private GroupHeaderBand GroupHeader3;
        private XRLabel xrLabel4;
        private Parameter parameter10;
        private XRControlStyle xrControlStyle8;
        private XRTableCell xrTableCell29;
        private XRTable xrTable5;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private Parameter parameter11;
        private GroupHeaderBand GroupHeader4;
        private GroupHeaderBand GroupHeader5;
        private Parameter parameter12;
        private Parameter BrokerName;
        private GroupFooterBand GroupFooter2;
        private XRLabel xrLabel5;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell32;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabel6;
        private XRControlStyle xrControlStyle9;
        private Parameter parameter13;
        private XRTableRow xrTableRow13;
        private GroupHeaderBand GroupHeader6;
        private XRTable xrTable6;
        private XRTableRow xrTableRow14;
        private DetailBand Detail;
        private Parameter BrokerTelNo;
        private Parameter BrokerCity;
        private XRControlStyle xrControlStyle10;
        private XRLabel xrLabel8;
        private GroupFooterBand GroupFooter3;
        private Parameter parameter14;
        private Parameter CPDFPath;
        private Parameter parameter15;
        private Parameter parameter16;
        private Parameter parameter17;
        private XRPictureBox xrPictureBox2;
        private XRLabel xrLabel9;
        private XRLabel lblWaterMark;
        private Parameter parameter18;
        private Parameter parameter19;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRPageInfo xrPageInfo2;
        private Parameter parameter20;
        private Parameter parameter21;
        /// <summary>
        /// Starts true and is cleared only when the company logo is on and the watermark is off;
        /// the no-logo branch leaves it true.
        /// </summary>
        private bool IsWaterMark = true;
        #endregion Fields

        #region Constructors

        public RTADematPendLet()
        {
            InitializeComponent();
            // The group band this report's code regroups that no InitializeComponent creates: created here, under its name; nothing is placed.
            this.GroupBandGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand { Name = "GroupBandGroupHeader" };
            // Names the screen sets or this report reads that no declaration gives (a missing name reads as null).
            foreach (string name in new[] { "CMBBSYSCODE", "CompanyLogo", "IsWaterMark", "WaterMarkText", "IsEmail", "FinancialYear", "CEMAIL", "sSort", "sTemplateName", "bRunDateRunTime", "ParamCompanyStreet", "ParamCompanyStreet2", "ParamCompanyStreet3", "ParamCompanyStreet4", "ParamCompanyName", "ParamCompanyName2", "ParamFooterBottomOther", "ParamReportDate", "ParamPrePrint", "ParamGenerateRunType", "ParamCompanyPanNo", "ParamCompanyDateOfRegistration", "ParamReportDateTo", "ParamDematDispatchNo", "ParamHTMLPassword", "ParamPrintAuthorisedSignatory", "ParamPrintSignature", "ParamPendingPeriod", "ParamIsPending", "ParamPendingFromDate", "ParamSetupFromDate", "ParamSetupToDate" }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Value = string.Empty, Visible = false });
            // These three are read with Convert.ToInt32, so the default 0 means no top-margin
            // override for HFCompanyLogo and group option 0 for PrintGroup.
            foreach (string name in new[] { "DigitalSign", "HFCompanyLogo", "PrintGroup" }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Type = typeof(int), Value = 0, Visible = false });
            // With the default false, CreateDocument hides the four amount and total labels unless
            // the screen sets this to true.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "IsExcelDisplay", Type = typeof(bool), Value = false, Visible = false });
            // Has no default value; CreateDocument casts it with "as", so anything that is not an
            // RRptRTADematLetterSC becomes null there.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "ReportInputSC", Type = typeof(object), Visible = false });
        }

        #endregion Constructors

        #region Helper Properties
        #region CurrUserObj
        /// <summary>
        /// A private wrapper that reads and writes _CurrUserObj with no other logic.
        /// </summary>
        private UserSC CurrUserObj
        {
            get { return _CurrUserObj; }
            set { _CurrUserObj = value; }
        }
        #endregion CurrUserObj

        #endregion Helper Properties

        #region Events
        /// <summary>
        /// Builds or exports the letter according to the filter's output type. Every type other
        /// than PDF, Email and Excel reaches base.CreateDocument at the end; those three produce
        /// their output inside their own branch.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            // The CustomException catch must stay above the general Exception catch, or the
            // general one would take those errors and the FaultDetail header would be lost.
            try
            {
                // A null filter, from a missing or wrongly typed ReportInputSC, throws
                // NullReferenceException at the first member access. The general catch then turns
                // that into a FaultException carrying the full exception text.
                var filter = Parameters["ReportInputSC"].Value as RRptRTADematLetterSC;

                reportObj = this;
                // Only the exact value "Y" turns the company header on; any other value, including
                // the empty default, takes the else branch that blanks the broker details.
                if (System.Convert.ToString(this.Parameters["CompanyLogo"].Value) == "Y")
                {
                    // Only this NDPID value moves and resizes the logo box and switches it to zoom
                    // sizing; every other value keeps the designer layout.
                    if (filter.NDPID == 48800)
                    {
                        this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                        this.xrPictureBox1.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }
                    this.xrPictureBox1.ImageUrl = MainMDI.GetCompanyLogoFullName;

                    // The watermark needs both the company logo and the parameter set to exactly
                    // "Y".
                    if (!string.IsNullOrWhiteSpace(System.Convert.ToString(Parameters["IsWaterMark"].Value)) && System.Convert.ToString(Parameters["IsWaterMark"].Value) == "Y")
                        
                    {
                       
                        String _iWaterMarkText = "";
                        _iWaterMarkText ="This report contains information on demat account(s) held by you" ;                 
                        // WaterMarkText is trimmed and added straight after the fixed sentence
                        // with no separator. For example, " Confidential " gives "...held by
                        // youConfidential".
                        this.lblWaterMark.Text = _iWaterMarkText + System.Convert.ToString(Parameters["WaterMarkText"].Value).Trim();
                        
                        // The image path is built from the application's base directory, so the
                        // watermark file has to be deployed under Images next to it.
                        this.xrPictureBox2.ImageUrl = string.Format(@"{0}\Images\watermark.png", System.AppDomain.CurrentDomain.BaseDirectory);
                    }
                    else
                    {
                        this.IsWaterMark = false;
                        this.xrPictureBox2.ImageUrl = string.Empty;
                    }

                   
                }
                else
                {
                    // With no company logo, every broker header parameter is blanked, and the rule
                    // line and logo image are removed.
                    this.BrokerName.Value = string.Empty;
                    this.BrokerAddr1.Value = string.Empty;
                    this.BrokerAddr2.Value = string.Empty;
                    this.BrokerCity.Value = string.Empty;
                    this.BrokerPin.Value = string.Empty;
                    this.BrokerTelNo.Value = string.Empty;
                    this.BrokerFax.Value = string.Empty;
                    this.BrokerEmail.Value = string.Empty;
                    this.xrLine1.Visible = false;
                    this.xrPictureBox1.ImageUrl = null;
                    if (System.Convert.ToInt32(this.Parameters["HFCompanyLogo"].Value) > 0)
                    {
                        // A positive value becomes the top margin height in report units; for
                        // example, 120 gives HeightF 120. Zero or a negative value keeps the
                        // designer margin.
                        this.TopMargin.HeightF = System.Convert.ToInt32(this.Parameters["HFCompanyLogo"].Value);
                    }
                }
                if (Convert.ToBoolean(this.Parameters["IsExcelDisplay"].Value) == false)
                {
                    this.lblAmount.Visible = false;
                    this.lblPledgedQty.Visible = false;
                    this.lblPledgedSymbol.Visible = false;
                    this.lblTotalTradeValue.Visible = false;
                }

                // Conditionally show the group name depending on the group print option
                LoadGroupingBand(Convert.ToInt32(this.Parameters["PrintGroup"].Value));

                // Exactly one of the two email labels is cleared: xrLabel7 when IsEmail is "Y",
                // and hrlblEmail otherwise.
                if (System.Convert.ToString(this.Parameters["IsEmail"].Value) == "Y")
                {
                    this.xrLabel7.Text = null;
                }

                else
                {
                    this.hrlblEmail.Text = null;
                }
                if (filter.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.PDF)
                {
                    if (filter.ISCLIENTWISEPDF == false)
                    {
                        // The PDF lands at CPDFPath, then "//", then the session id. For example,
                        // CPDFPath "C:\out" and session "abc" give "C:\out//abc.pdf".
                        String _iExportPath = String.Format(@"{0}//{1}.pdf", this.CPDFPath.Value, this.CSESSIONID.Value);
                        // The pages are built synchronously, with background building off, so they
                        // are complete before ExportToPdf writes them.
                        base.CreateDocument(false);
                        this.ExportToPdf(_iExportPath);
                    }
                    else
                    {
                        reportSC = DataSource as List<BelmeRa.Model.Reports.ReportRTAPendingSC>;
                        var Year = System.Convert.ToString(Parameters["FinancialYear"].Value);
                        var sessionId = System.Convert.ToString(CSESSIONID.Value);

                        // Sorting by NCD_ID and then grouping by CACCOUNTNO gives one row per
                        // account, the one with the lowest NCD_ID. For example, rows
                        // (3,A),(1,B),(2,A) sort to (1,B),(2,A),(3,A), so B is exported before A.
                        foreach (var obliTrans in reportSC.OrderBy(x => x.NCD_ID).GroupBy(y => y.CACCOUNTNO).Select(z => z.First()).ToList())
                        {
                            var clientObj = obliTrans;
                            var reportClientWise = reportSC.Where(e => e.CACCOUNTNO == clientObj.CACCOUNTNO).ToList();
                            if (reportClientWise != null && reportClientWise.Count > 0)
                            {
                                // Each pass swaps DataSource to one account's rows; after the loop
                                // it still holds the last account's rows, not the full list.
                                DataSource = reportClientWise;
                                // The file name is only the financial year and the client's
                                // CCLIENTBOID, with no directory, so it resolves against the
                                // process's current directory.
                                var _iExportPdfPath = string.Format(@"{0}_{1}.pdf", Year, clientObj.CCLIENTBOID);
                                ExportToPdf(_iExportPdfPath);
                                // Passes the exported file, the session id and a year-based
                                // "_eCAS.pdf" name to ReportFileHelper.WriteFileForDigital. The
                                // returned status is not checked here.
                                var statusFile = ReportFileHelper.WriteFileForDigital(_iExportPdfPath, sessionId, Year + "_eCAS.pdf", null);
                                // Clears the generated pages so the next account's export is not
                                // built on the previous account's pages.
                                Pages.Clear();
                            }
                        }
                    }
                }
                else if (filter.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.Email)
                {
                    // Value.ToString() needs CEMAIL to hold a value. The constructor's
                    // empty-string default allows this, but a null set by the screen would throw
                    // here.
                    String mailStatus = ReportHelper.SendEmail(this, Parameters["CEMAIL"].Value.ToString());
                }
                else if (filter.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.Excel)
                {
                    // The Excel type does not reach base.CreateDocument here;
                    // CreateDigitalSignature handles it.
                    CreateDigitalSignature();
                }
                else
                {
                    // Every other output type (View, and the Preview its screen shows) builds here.
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (BelmeRa.Model.CustomException customEx)
            {
                // Only the header of the custom exception's FaultDetail goes into the fault
                // message.
                throw new FaultException("Error while generating report : " + customEx.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, becomes the fault message.
                throw new System.ServiceModel.FaultException(string.Empty + ex.ToString());
            }
        }
        #endregion Events
    }
}
