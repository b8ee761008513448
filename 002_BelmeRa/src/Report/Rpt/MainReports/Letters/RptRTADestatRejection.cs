using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Linq;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Authentication;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptRTADestatRejection : XtraReport
    {
        List<RptRTADestatLettersSC> _datasource = null;
        private XtraReport _xtraRpt;
        UserSC _user;
        private System.ComponentModel.IContainer components;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private Parameter cDestatAddress;
        private XRControlStyle xrControlStyle1;
        private Parameter parameter1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRControlStyle xrControlStyle2;
        private XRTableCell xrTableCell9;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private Parameter parameter2;
        private XRControlStyle xrControlStyle3;
        private GroupHeaderBand GroupHeader1;
        private XRLine xrLine1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell12;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell13;
        private Parameter cDestatBankName;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell14;
        private Parameter CDessBankName;
        private XRTableCell xrTableCell15;
        private GroupFooterBand GroupFooter1;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable2;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell16;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell17;
        private XRTableRow xrTableRow8;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell18;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell19;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell20;
        private DetailBand Detail;
        private XRLine xrLine2;
        private XRTable xrTable3;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRLabel xrLabel4;
        private Parameter CDPAdd;
        private XRLabel xrLabel112;
        private XRLine xrLine3;
        private XRPageInfo xrPageInfo1;
        private Parameter parameter3;
        private XRTable xrTable4;
        private XRControlStyle xrControlStyle4;
        private Parameter parameter4;
        private XRTableCell xrTableCell32;
        private Parameter cClientAddress;
        private XRPageInfo xrPageInfo2;
        private GroupHeaderBand GroupHeader3;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRControlStyle xrControlStyle5;
        private Parameter parameter5;
        private Parameter parameter6;
        private XRLabel xrLabel10;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTable xrTable5;
        private XRControlStyle xrControlStyle6;
        private BottomMarginBand BottomMarginBand1;
        private Parameter parameter7;
        private XRControlStyle xrControlStyle7;
        private XRControlStyle xrControlStyle8;
        private XRPageInfo xrPageInfo3;
        private XRLabel xrLabel11;
        private Parameter parameter8;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell36;
        private XRPictureBox xrPictureBox2;
        private XRControlStyle xrControlStyle9;
        private XRTableRow xrTableRow16;
        private Parameter parameter9;
        private GroupHeaderBand GroupHeader4;
        private Parameter cDistinctRptAddress;
        private GroupHeaderBand GroupHeader5;
        private XRLabel xrLabel113;
        private Parameter cDistinctAddress;
        private XRTable xrTable6;
        private XRControlStyle xrControlStyle10;
        private PageFooterBand PageFooter;
        private Parameter cClientName;
        private TopMarginBand TopMarginBand1;
        private Parameter parameter10;
        private XRControlStyle xrControlStyle11;
        private Parameter DestinationPath;
        private GroupHeaderBand GroupHeader6;
        private Parameter PDFPath;
        private Parameter parameter11;
        private Parameter parameter12;
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLabel108;
        private Parameter parameter13;
        private Parameter parameter14;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRPageInfo xrPageInfo4;
        private Parameter parameter15;
        private Parameter parameter16;
        private UserSC CurrUserObj
        {
            get { return _user; }
            set { _user = value; }
        }
        public RptRTADestatRejection()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Picks the output by REPORTOUTPUTTYPE. Only PREVIEW calls base.CreateDocument; the PDF,
        /// EMAIL and SEND_FILE branches export or send and return with no preview pages built. Any
        /// exception is rethrown as a FaultException so the WCF caller gets a message.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // RptParam must hold an RptRTADestatLettersParamSC. Otherwise `as` yields null,
                // the first member read throws, and the caller sees a fault.
                RptRTADestatLettersParamSC rptParm = Parameters["RptParam"].Value as RptRTADestatLettersParamSC;

                _xtraRpt = this;

                // Any LayoutFlag other than "PDFLAND" takes the stationery branch below.
                if (Convert.ToString(Parameters["LayoutFlag"].Value) == "PDFLAND")
                {
                    // Only for this NDPID is the logo box moved and resized, with the image zoomed
                    // to fit it.
                    if (rptParm.NDPID == 48800)
                    {
                        xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                        xrPictureBox2.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }

                    xrPictureBox2.ImageUrl = BelmeRa.Report.Helper.MainMDI.GetCompanyLogoFullName;

                    // The declaration image is shown only when IsDPImageVisible is exactly "1".
                    // Null, blank or any other value clears it.
                    if (String.IsNullOrWhiteSpace(Convert.ToString(Parameters["IsDPImageVisible"].Value)) || Convert.ToString(Parameters["IsDPImageVisible"].Value) != "1")
                    {
                        xrPictureBox1.ImageUrl = string.Empty;
                    }
                    else
                    {
                        xrLabel108.Text = "[ DP DECLARATION ]  <DP ID  " + Convert.ToString(Parameters["CMBID"].Value).Trim() + " >";
                        // The image is read from DpComImages under the application base directory.
                        xrPictureBox1.ImageUrl = string.Format("{0}DpComImages\\InformationFromDP.jpg", AppDomain.CurrentDomain.BaseDirectory);
                    }
                }

                else
                {
                    // The stationery layout prints these address and bank fields empty and drops
                    // the logo.
                    cClientAddress.Value = "";
                    cClientName.Value = "";
                    cDistinctAddress.Value = "";
                    cDistinctRptAddress.Value = "";
                    CDPAdd.Value = "";
                    CDessBankName.Value = "";
                    cDestatAddress.Value = "";
                    cDestatBankName.Value = "";
                    xrPictureBox2.ImageUrl = null;

                    // AssignedBottomMargin sets the top margin band height. Zero, negative or null
                    // (Convert gives 0) keeps the designed height.
                    if (Convert.ToInt32(Parameters["AssignedBottomMargin"].Value) > 0)
                    {
                        TopMarginBand1.HeightF = Convert.ToInt32(Parameters["AssignedBottomMargin"].Value);
                    }
                }
                // ShowAddressBarcode must hold a bool. Null or another type makes the cast throw,
                // which surfaces as a fault.
                if (!(bool)Parameters["ShowAddressBarcode"].Value)
                {
                    this.xrLabel112.Visible = false;
                    this.xrPageInfo1.Visible = false;
                    this.xrLabel113.Visible = false;
                    this.xrPageInfo2.Visible = false;

                }

                if (rptParm.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    if (!rptParm.ISCLIENTWISEPDF)
                    {
                        // Single-file export, e.g. PDFPath "C:\Out" and DestinationPath "Batch1"
                        // give "C:\Out\Batch1.pdf".
                        string strPdfFullFileName = string.Format("{0}\\{1}.pdf", PDFPath.Value, DestinationPath.Value);
                        this.ExportToPdf(strPdfFullFileName);
                    }
                    else
                    {
                        // DataSource must be a List<RptRTADestatLettersSC>. Any other type gives
                        // null, and the grouping below throws.
                        _datasource = this.DataSource as List<RptRTADestatLettersSC>;

                        string strPdfFullPath = Convert.ToString(Parameters["PDFPath"].Value);
                        string strDestinationPath = Convert.ToString(DestinationPath.Value);

                        // Keeps one row per CCLIENTBOID, the one with the lowest CDPMASTERID.
                        // Example: rows (A,5),(B,2),(A,1) sort to (A,1),(B,2),(A,5) and give A
                        // then B, so one PDF per client in that order.
                        List<RptRTADestatLettersSC> corpusList = _datasource.OrderBy(x => x.CDPMASTERID).GroupBy(y => y.CCLIENTBOID).Select(z => z.FirstOrDefault()).ToList();

                        foreach (RptRTADestatLettersSC objDataHolder in corpusList)
                        {
                            // Filters the unsorted list, so each client's letter keeps the rows in
                            // their original order.
                            List<RptRTADestatLettersSC> filteredCorpusList = _datasource.Where(d => d.CCLIENTBOID == objDataHolder.CCLIENTBOID).ToList();

                            if (filteredCorpusList != null)
                            {
                                if (filteredCorpusList.Count > 0)
                                {
                                    // Swaps the data source per client. After the loop the report
                                    // keeps the last client's rows.
                                    this.DataSource = filteredCorpusList;

                                    // Files are named by client BOID, e.g. "C:\Out\<BOID>.pdf".
                                    // Grouping makes each name unique within one run.
                                    string strPdfFullFileName = string.Format("{0}\\{1}.pdf", strPdfFullPath, objDataHolder.CCLIENTBOID);

                                    this.ExportToPdf(strPdfFullFileName);

                                    // Every per-client PDF goes to the same archive name, PDFPath
                                    // plus ".zip". For example, "C:\Out" gives "C:\Out.zip",
                                    // beside the folder rather than inside it.
                                    ReportFileHelper.WriteFileForDigital(strPdfFullFileName, strDestinationPath, strPdfFullPath + ".zip", null);

                                    // Clearing the pages makes the next ExportToPdf rebuild from
                                    // the new data source instead of reusing the previous client's
                                    // pages.
                                    base.Pages.Clear();
                                }
                            }
                        }

                    }
                }
                else if (rptParm.REPORTOUTPUTTYPE == ReportOutputType.EMAIL)
                {

                    string strReponse = ReportHelper.SendEmail(this, Parameters["ReportFileExtension"].Value.ToString());
                }
                else if (rptParm.REPORTOUTPUTTYPE == ReportOutputType.SEND_FILE)
                {
                    CreateDocumentAndSendWithm_FileResponseObject();
                }

                if (rptParm.REPORTOUTPUTTYPE == ReportOutputType.PREVIEW)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException ce)
            {
                // Only the fault header is passed on. Concatenating with "" turns a null header
                // into an empty message.
                throw new System.ServiceModel.FaultException("" + ce.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Every other exception reaches the caller as a fault carrying its full text.
                throw new System.ServiceModel.FaultException("" + ex.ToString());
            }

        }

    }
}
