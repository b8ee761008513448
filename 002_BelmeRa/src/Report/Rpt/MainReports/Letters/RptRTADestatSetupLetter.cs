/*
 * Builds and outputs a letter report: the constructor adds hidden parameters with defaults, and
 * CreateDocument reads the settings object from the ParamSC parameter and chooses the output path.
 * Preview runs show the company logo and an optional signature. Other runs blank eight designer
 * parameters and can raise the top margin. Printed date and time labels are hidden unless isNonPDF
 * is true. The output type then selects one of four paths: one PDF, one PDF per client packed
 * through ReportFileHelper, an email through ReportHelper, or a printer call. Any other type
 * builds pages through the base class.
 */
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
        /// <summary>
        /// Adds hidden parameters after InitializeComponent, so the screens and CreateDocument can
        /// read each name, typed values included, without a designer declaration.
        /// </summary>
        public RptRTADestatSetupLetter()
        {
            InitializeComponent();
            // Names the screen sets or this report reads that no declaration gives (a missing name reads as null).
            foreach (string name in new[] { "cCUSTODIANCODE", "cEnvelop", "_isPreview", "showTag", "bottomTag", "clientID", "_emailInfo", "FileName", "FilePath", "bRunDateRunTime", "CADDRESS1", "CADDRESS2", "CADDRESS3", "CCOMPANYCITYSTATEPIN", "CCOMPANYNAME", "CFOOTERCOMPANYNAME", "CCONTACTDETAILS", "DFROMDATE", "CPREPRINTED", "REPORTOUTPUTTYPE", "CPANCIN", "CREGDDATE", "DTODATE", "NDPID", "NSORTORDER", "NHTMLPASSWORD", "CFINANCIALYEAR", "CAUTHORISEDSIGNATORY", "CPRINTSIGNATURE" }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Value = string.Empty, Visible = false });
            // Both start at 0; a logoTopPadding of 0 leaves the top margin at its designed height.
            foreach (string name in new[] { "cOutputFile", "logoTopPadding" }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Type = typeof(int), Value = 0, Visible = false });
            // The default of false means the printed date and time labels are hidden unless the
            // caller sets this to true.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "isNonPDF", Type = typeof(bool), Value = false, Visible = false });
            // No value is set, so ParamSC stays null until the caller assigns it; CreateDocument
            // then fails at its first member access and throws a FaultException.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "ParamSC", Type = typeof(object), Visible = false });
        }
        #endregion

        UserSC CurrUserObj { get; set; }

        /// <summary>
        /// Holds the full row list while client-wise PDFs are built, so each client's rows can be
        /// filtered from it after DataSource has been replaced.
        /// </summary>
        List<RptRTADestatLettersSC> dsList;
        XtraReport report;

        private System.ComponentModel.IContainer components;
        private XRTableCell infoCaptionCell1;
        private XRTableCell headerCell5;
        private Parameter parameter10;
        private XRControlStyle yellowStyle;
        private XRTableCell headerCell7;
        private XRLabel pageLabel;
        private XRTableCell detailCell9;
        private XRTableCell infoValueCell2;
        private GroupHeaderBand contactGroupHeader;
        private XRLine contactLine;
        private XRTable contactTable;
        private XRTableRow contactRow1;
        private XRTableCell contactCell1;
        private XRTableRow contactRow2;
        private XRTableCell contactCell2;
        private Parameter parameter16;
        private XRTableRow contactRow3;
        private XRTableCell contactCell3;
        private XRTable recipientTable;
        private XRTableRow recipientRow1;
        private XRTableCell recipientCell1;
        private XRTableRow recipientRow2;
        private XRTableCell recipientCell2;
        private XRTableRow recipientRow3;
        private XRTableCell recipientCell3;
        private XRTableRow recipientRow4;
        private XRTableCell recipientCell4;
        private XRTableRow recipientRow5;
        private XRTableCell recipientCell5;
        private XRTableRow recipientRow6;
        private XRTableCell recipientCell6;
        private XRTableCell headerCell4;
        private XRTableRow titleRow2;
        private XRTableCell titleCell4;
        private XRTableCell detailCell3;
        private Parameter parameter1;
        private XRTableCell infoValueCell1;
        private GroupHeaderBand columnsGroupHeader;
        private XRTable headerTable;
        private XRTableRow headerRow;
        private XRTableCell headerCell1;
        private XRTableCell headerCell2;
        private XRTableCell headerCell3;
        private XRTableCell headerCell6;
        private XRControlStyle orangeStyle;
        private Parameter parameter17;
        private DetailBand detail;
        private XRLine detailLine;
        private XRTable detailTable;
        private XRTableRow detailRow;
        private XRTableCell detailCell1;
        private XRTableCell detailCell2;
        private XRTableCell detailCell4;
        private XRTableCell detailCell5;
        private XRTableCell detailCell6;
        private XRTableCell detailCell7;
        private Parameter parameter15;
        private XRLabel titleLabel;
        private Parameter parameter8;
        private XRTable infoTable;
        private XRTableRow infoRow1;
        private XRTableRow infoRow2;
        private XRTableCell infoCaptionCell2;
        private XRTableRow infoRow3;
        private XRTableCell infoCaptionCell3;
        private XRTableCell infoValueCell3;
        private XRLabel bodyTextLabel;
        private XRControlStyle evenStyle;
        private XRLabel printedLabel;
        private Parameter parameter12;
        private XRPageInfo pageNumberInfo;
        private XRPageInfo printedDateInfo;
        private XRLabel letterLabel1;
        private GroupHeaderBand letterGroupHeader;
        private XRLabel letterLabel2;
        private XRLabel letterLabel3;
        private XRLabel letterLabel4;
        private XRLabel letterLabel5;
        private XRLabel letterLabel6;
        private XRLabel letterLabel7;
        private XRLabel letterLabel8;
        private XRLabel headingLabel;
        private XRControlStyle fieldValueStyle;
        private Parameter parameter18;
        private XRTable titleTable;
        private XRTableRow titleRow1;
        private XRLabel footerLabel3;
        private GroupHeaderBand recipientGroupHeader;
        private XRControlStyle oddStyle;
        private BottomMarginBand bottomMargin;
        private Parameter parameter19;
        private XRControlStyle plainStyle;
        private Parameter parameter9;
        private XRControlStyle bodyTextStyle;
        private XRLabel footerLabel2;
        private Parameter parameter3;
        private XRControlStyle tableHeaderStyle;
        private Parameter parameter4;
        private PageFooterBand pageFooter;
        private XRLabel timeLabel;
        private XRPageInfo printedTimeInfo;
        private GroupHeaderBand outerGroupHeader;
        private XRControlStyle peachStyle;
        private Parameter parameter13;
        private XRControlStyle fieldCaptionStyle;
        private Parameter parameter2;
        private Parameter parameter5;
        private XRLabel footerLabel1;
        private Parameter parameter6;
        private GroupFooterBand letterGroupFooter;
        private Parameter parameter14;
        private XRLine topMarginLine;
        private GroupHeaderBand titleGroupHeader;
        private Parameter parameter7;
        private XRPictureBox logoPictureBox;
        private Parameter parameter11;
        private TopMarginBand topMargin;
        private Parameter parameter20;
        private Parameter parameter21;
        private Parameter parameter22;
        private Parameter parameter23;
        private Parameter parameter24;
        private XRLabel signatureLabel;
        private XRPictureBox signaturePictureBox;
        private XRTableCell headerCell8;
        private XRTableCell detailCell8;
        private XRTableCell titleCell1;
        private XRPageInfo titleDateInfo;
        private Parameter parameter25;
        private Parameter parameter26;
        private XRTableCell titleCell2;
        private XRTableCell titleCell3;

        /// <summary>
        /// Every output type other than PDF, Mail and Printer, and the single PDF, build pages
        /// through the base call. PDF, Mail and Printer produce their output here. Any failure is rethrown as a FaultException for the WCF
        /// caller. A CustomException passes on only its FaultDetail header, and anything else
        /// passes on its full ToString text.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The value is read with "as", so a ParamSC of another type gives null. The
                // first member access then throws, and that lands in the general catch.
                RptRTADestatLettersParamSC _param = Parameters["ParamSC"].Value as RptRTADestatLettersParamSC;

                // Keeps a reference to this report instance in the report field.
                report = this;
                // The value is compared as text: a bool true converts to "True" and matches, a
                // lowercase string "true" does not match, and the empty default selects the
                // non-preview branch.
                if (Convert.ToString(Parameters["_isPreview"].Value) == "True")
                {
                    // Only this one NDPID value moves the logo right, resizes it and sets it to
                    // zoom; every other value keeps the designed placement.
                    if (_param.NDPID == 48800)
                    {
                        logoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(595.145579F, 0F);
                        logoPictureBox.SizeF = new System.Drawing.SizeF(185.499527F, 61F);
                        logoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }

                    logoPictureBox.ImageUrl = BelmeRa.MainMDI.GetCompanyLogoFullName;

                    // The signature text and image appear only when showTag is exactly "01".
                    // Anything else, whitespace or empty included, clears the image and leaves
                    // signatureLabel's designed text.
                    if (string.IsNullOrWhiteSpace(Convert.ToString(Parameters["showTag"].Value)) || (Convert.ToString(Parameters["showTag"].Value) != "01"))
                    {
                        signaturePictureBox.ImageUrl = string.Empty;
                    }
                    else
                    {
                        // The Trim removes outer spaces from bottomTag, and the fixed spaces pad
                        // it. For example, bottomTag "  ABC " gives " This is a System Generated
                        // Letter. ABC ".
                        signatureLabel.Text = " This is a System Generated Letter. " + Convert.ToString(Parameters["bottomTag"].Value).Trim() + " ";
                        // The image path is built from the application base directory, so the
                        // bitmap has to sit in an images folder beside the running program.
                        signaturePictureBox.ImageUrl = string.Format(@"{0}\images\CDSLReporttITBLogo.bmp", AppDomain.CurrentDomain.BaseDirectory);
                    }

                }
                else
                {
                    // Non-preview output empties these eight parameters and removes the logo image
                    // below.
                    parameter4.Value = string.Empty;
                    parameter5.Value = string.Empty;
                    parameter6.Value = string.Empty;
                    parameter7.Value = string.Empty;
                    parameter8.Value = string.Empty;
                    parameter10.Value = string.Empty;
                    parameter15.Value = string.Empty;
                    parameter16.Value = string.Empty;


                    logoPictureBox.ImageUrl = null;

                    // Only a positive padding changes the margin. For example, a value of 40 sets
                    // the top margin height to 40, while the default of 0 keeps the designed
                    // height.
                    if (Convert.ToInt32(Parameters["logoTopPadding"].Value) > 0)
                    {
                        topMargin.HeightF = Convert.ToInt32(Parameters["logoTopPadding"].Value);
                    }
                }

                // The value is cast directly to bool, so a non-bool value such as a string throws
                // and reaches the general catch.
                if (!((bool)Parameters["isNonPDF"].Value))
                {
                    printedLabel.Visible = false;
                    printedDateInfo.Visible = false;
                    timeLabel.Visible = false;
                    printedTimeInfo.Visible = false;
                }

                // Each output type leads to exactly one branch, so a single call produces output
                // in one form only.
                if (_param.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    if (!_param.ISCLIENTWISEPDF)
                    {

                        // Pages are built in the foreground so they are complete before the export
                        // on the next line runs.
                        base.CreateDocument(false);
                        // The folder in parameter20 and the file name in parameter1 are joined with
                        // a backslash. For example, "D:\out" and "a.pdf" give "D:\out\a.pdf".
                        this.ExportToPdf(string.Format(@"{0}\{1}", parameter20.Value, parameter1.Value));
                    }
                    else
                    {

                        #region Generate Client Wise PDF ---

                        // The cast uses "as", so a data source of another type gives null, and the
                        // LINQ calls below then throw into the general catch.
                        dsList = this.DataSource as List<RptRTADestatLettersSC>;
                        // The clientID parameter goes into every file name and into the zip name.
                        // With the empty default, a client BOID of 123 gives
                        // "Files_DealerWise__123_.pdf".
                        var cID = Convert.ToString(Parameters["clientID"].Value);
                        // In client-wise mode, parameter1 is passed on as a destination for the
                        // digital files rather than used as a PDF file name.
                        string ftpPath = Convert.ToString(parameter1.Value);

                        // Rows are ordered by client ID and grouped, and the first row of each
                        // group is kept, giving one row per distinct client in ascending order.
                        // For example, rows for clients B, A, B give A then B.
                        var clientID = dsList
                              .OrderBy(r => r.CCLIENTID)
                              .GroupBy(r => r.CCLIENTID)
                              .Select(grp => grp.FirstOrDefault())
                              .ToList();

                        foreach (var customer in clientID)
                        {

                            // Each pass filters the full list again, so each client's PDF holds
                            // all of that client's rows from dsList.
                            List<RptRTADestatLettersSC> lst = dsList.Where(r => r.CCLIENTID == customer.CCLIENTID).ToList();

                            if (lst != null)
                            {
                                if (lst.Count > 0)
                                {

                                    // Replacing the data source means the next export contains
                                    // only this client's rows.
                                    this.DataSource = lst;

                                    // The name carries no folder, so the PDF is written relative
                                    // to the current working directory. For example, cID "C1" and
                                    // BOID "123" give "Files_DealerWise_C1_123_.pdf".
                                    string rptPath = String.Format(@"Files_DealerWise_{0}_{1}_.pdf", cID, customer.CCLIENTBOID);

                                    this.ExportToPdf(rptPath);

                                    // Every client's file is passed with the same zip name, built
                                    // from cID. For example, cID "C1" gives "C1_ZIP_5603.zip".
                                    ReportFileHelper.WriteFileForDigital(rptPath, ftpPath, cID + "_ZIP_5603.zip", null);

                                    // Clears the pages built for this client before the next
                                    // client's rows are assigned.
                                    this.Pages.Clear();
                                }
                            }
                        }
                        #endregion

                    }
                }
                else if (_param.REPORTOUTPUTTYPE == ReportOutputType.Mail)
                {
                    // The email info parameter is read with ToString on its value, so a null value
                    // throws and reaches the general catch; the constructor default is an empty
                    // string.
                    String result = ReportHelper.SendEmail(this, this.Parameters["_emailInfo"].Value.ToString());
                }
                else if (_param.REPORTOUTPUTTYPE == ReportOutputType.Printer)
                {
                    // The printer path calls RptRemat1_BeforePrint directly and makes no
                    // base.CreateDocument call here.
                    RptRemat1_BeforePrint();
                }
                else // every other type: View, and the PREVIEW its screen shows
                {
                    // This is the only branch that passes the caller's background-build flag on
                    // unchanged.
                    base.CreateDocument(buildPagesInBackground);
                }

            }
            catch (CustomException ex) { throw new FaultException("Error in Code :" + ex.FaultDetail.Header); }
            catch (Exception ex) { throw new FaultException("" + ex.ToString()); }
        }
    }
}
