using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.ServiceModel;

using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;

using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Authentication;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptRTADestatSetupLetter : DevExpress.XtraReports.UI.XtraReport
    {
        #region Constructor ---
        public RptRTADestatSetupLetter()
        {
            InitializeComponent();
        }
        #endregion

        UserSC CurrUserObj { get; set; }

        List<RptRTADestatLettersSC> dsList;
        XtraReport report;

        private System.ComponentModel.IContainer components;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private Parameter clientBOId;
        private XRControlStyle xrControlStyle1;
        private XRTableCell xrTableCell3;
        private XRLabel xrLabel1;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private GroupHeaderBand GroupHeader1;
        private XRLine xrLine1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell6;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell7;
        private Parameter clientAddress;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell8;
        private XRTable xrTable2;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell9;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell10;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell11;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell12;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell13;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private Parameter filePath;
        private XRTableCell xrTableCell18;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable3;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRControlStyle xrControlStyle2;
        private Parameter reportParameter1;
        private DetailBand Detail;
        private XRLine xrLine2;
        private XRTable xrTable4;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private Parameter clientName;
        private XRLabel xrLabel2;
        private Parameter clientId;
        private XRTable xrTable5;
        private XRTableRow xrTableRow13;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell29;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRLabel xrLabel3;
        private XRControlStyle xrControlStyle3;
        private XRLabel xrLabel16;
        private Parameter reportParameter2;
        private XRPageInfo xrPageInfo2;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel4;
        private GroupHeaderBand GroupHeader3;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRLabel xrLabel9;
        private XRLabel xrLabel11;
        private XRLabel xrLabel12;
        private XRLabel xrLabel13;
        private XRLabel xrLabel14;
        private XRControlStyle xrControlStyle4;
        private Parameter reportParameter3;
        private XRTable xrTable6;
        private XRTableRow xrTableRow16;
        private XRLabel xrLabel15;
        private GroupHeaderBand GroupHeader4;
        private XRControlStyle xrControlStyle5;
        private BottomMarginBand bottomMarginBand1;
        private Parameter reportParameter4;
        private XRControlStyle xrControlStyle6;
        private Parameter reportParameter5;
        private XRControlStyle xrControlStyle7;
        private XRLabel xrLabel17;
        private Parameter reportParameter6;
        private XRControlStyle xrControlStyle8;
        private Parameter confirmationLetterNo;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel10;
        private XRPageInfo xrPageInfo3;
        private GroupHeaderBand GroupHeader5;
        private XRControlStyle xrControlStyle9;
        private Parameter reportParameter7;
        private XRControlStyle xrControlStyle10;
        private Parameter reportParameter8;
        private Parameter letterDate;
        private XRLabel xrLabel18;
        private Parameter requestLetterNo;
        private GroupFooterBand GroupFooter1;
        private Parameter reportParameter9;
        private XRLine xrLine3;
        private GroupHeaderBand GroupHeader6;
        private Parameter requestLetterDate;
        private XRPictureBox xrPictureBox1;
        private Parameter reportParameter10;
        private TopMarginBand topMarginBand1;
        private Parameter filePathpdf;
        private Parameter reportParameter11;
        private Parameter reportParameter12;
        private Parameter reportParameter13;
        private Parameter reportParameter14;
        private XRLabel xrLabel8;
        private XRPictureBox xrPictureBox3;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRPageInfo xrPageInfo4;
        private Parameter reportParameter15;
        private Parameter reportParameter16;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;

        /// <summary>
        /// Only the View output builds pages through the base call. PDF, Mail and Printer produce
        /// their output here instead. Any failure is rethrown as a FaultException for the WCF
        /// caller. A CustomException passes on only its FaultDetail header, and anything else
        /// passes on its full ToString text.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The value is read with "as", so a _paramObj of another type gives null. The
                // first member access then throws, and that lands in the general catch.
                RptRTADestatLettersParamSC _param = Parameters["_paramObj"].Value as RptRTADestatLettersParamSC;

                report = this;
                // _isPreview is compared as text, so both a bool true and the string "True" count
                // as preview.
                if (Convert.ToString(Parameters["_isPreview"].Value) == "True")
                {
                    // Only NDPID 48800 moves and resizes the logo, and it zooms the image to fit.
                    // Every other value keeps the designed layout.
                    if (_param.NDPID == 48800)
                    {
                        xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(595.145579F, 0F);
                        xrPictureBox1.SizeF = new System.Drawing.SizeF(185.499527F, 61F);
                        xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }

                    xrPictureBox1.ImageUrl = appControls.MainMDI.GetCompanyLogoFullName;

                    // The footer tag and its image appear only when showTag is exactly "01". Blank
                    // or any other value clears the image.
                    if (string.IsNullOrWhiteSpace(Convert.ToString(Parameters["showTag"].Value)) || (Convert.ToString(Parameters["showTag"].Value) != "01"))
                    {
                        xrPictureBox3.ImageUrl = string.Empty;
                    }
                    else
                    {
                        // bottomTag is trimmed before being placed between the fixed sentence and
                        // a trailing space.
                        xrLabel8.Text = " This is a System Generated Letter. " + Convert.ToString(Parameters["bottomTag"].Value).Trim() + " ";
                        xrPictureBox3.ImageUrl = string.Format(@"{0}\images\CDSLReporttITBLogo.bmp", AppDomain.CurrentDomain.BaseDirectory);
                    }

                }
                else
                {
                    // Outside preview, the client and letter parameters are blanked and the logo
                    // is removed.
                    confirmationLetterNo.Value = string.Empty;
                    letterDate.Value = string.Empty;
                    requestLetterNo.Value = string.Empty;
                    requestLetterDate.Value = string.Empty;
                    clientId.Value = string.Empty;
                    clientBOId.Value = string.Empty;
                    clientName.Value = string.Empty;
                    clientAddress.Value = string.Empty;


                    xrPictureBox1.ImageUrl = null;

                    // The top margin takes logoTopPadding only when it is positive; zero or less
                    // keeps the designed height.
                    if (Convert.ToInt32(Parameters["logoTopPadding"].Value) > 0)
                    {
                        topMarginBand1.HeightF = Convert.ToInt32(Parameters["logoTopPadding"].Value);
                    }
                }

                // The page numbers and their labels stay visible only when isNonPDF is true. The
                // direct cast means a non-bool value throws an exception here.
                if (!((bool)Parameters["isNonPDF"].Value))
                {
                    xrLabel16.Visible = false;
                    xrPageInfo1.Visible = false;
                    xrLabel10.Visible = false;
                    xrPageInfo3.Visible = false;
                }

                if (_param.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    if (!_param.ISCLIENTWISEPDF)
                    {

                        // The folder in filePathpdf and the file name in filePath are joined with
                        // a backslash. For example, "D:\out" and "a.pdf" give "D:\out\a.pdf".
                        this.ExportToPdf(string.Format(@"{0}\{1}", filePathpdf.Value, filePath.Value));
                    }
                    else
                    {

                        #region Generate Client Wise PDF ---

                        // Each client gets its own PDF. Distinct CCLIENTID values are taken in
                        // sorted order, and the first row of each group supplies the CCLIENTBOID
                        // used in the file name. For example, rows for clients B, A, B give two
                        // files, A then B, and B's file holds two rows.
                        dsList = this.DataSource as List<RptRTADestatLettersSC>;
                        var cID = Convert.ToString(Parameters["clientID"].Value);
                        // In client-wise mode, filePath is passed on as a destination for the
                        // digital files rather than used as a PDF file name.
                        string ftpPath = Convert.ToString(filePath.Value);

                        var clientID = dsList
                              .OrderBy(r => r.CCLIENTID)
                              .GroupBy(r => r.CCLIENTID)
                              .Select(grp => grp.FirstOrDefault())
                              .ToList();

                        foreach (var customer in clientID)
                        {

                            List<RptRTADestatLettersSC> lst = dsList.Where(r => r.CCLIENTID == customer.CCLIENTID).ToList();

                            if (lst != null)
                            {
                                if (lst.Count > 0)
                                {

                                    // DataSource is replaced for each client and not put back, so
                                    // after the loop it holds the last client's rows.
                                    this.DataSource = lst;

                                    // The name is relative, so the file is written to the
                                    // process's current directory. For example, cID "C1" and BO id
                                    // "1203" give "Files_DealerWise_C1_1203_.pdf".
                                    string rptPath = String.Format(@"Files_DealerWise_{0}_{1}_.pdf", cID, customer.CCLIENTBOID);

                                    this.ExportToPdf(rptPath);

                                    // The zip name depends only on cID, so every client in this
                                    // loop passes the same zip name.
                                    ReportFileHelper.WriteFileForDigital(rptPath, ftpPath, cID + "_ZIP_5603.zip", null);

                                    // Clearing the pages makes the next export build from the new
                                    // DataSource instead of reusing the previous client's pages.
                                    this.Pages.Clear();
                                }
                            }
                        }
                        #endregion

                    }
                }
                else if (_param.REPORTOUTPUTTYPE == ReportOutputType.Mail)
                {
                    String result = ReportHelper.SendEmail(this, this.Parameters["_emailInfo"].Value.ToString());
                }
                else if (_param.REPORTOUTPUTTYPE == ReportOutputType.Printer)
                {
                    PrintReport();
                }

                if (_param.REPORTOUTPUTTYPE == ReportOutputType.View)
                {
                    base.CreateDocument(buildPagesInBackground);
                }

            }
            catch (CustomException ex) { throw new FaultException("Error in Code :" + ex.FaultDetail.Header); }
            catch (Exception ex) { throw new FaultException("" + ex.ToString()); }
        }
    }
}
