/*
 * Builds a DevExpress letter report for clients and either shows it on screen or exports it as one
 * PDF, one PDF per client, digitally signed PDFs, or emails. CreateDocument reads the parameter
 * object and the data list, sets the logo and letterhead visibility, binds hidden cells for
 * placeholders found in the body template, and splits the footer around a stamp image, then
 * branches on REPORTOUTPUTTYPE. The per-client paths group the rows by CCLIENTBOID, point
 * DataSource at one client's rows at a time and clear Pages after each output.
 * xrCDetails_BeforePrint later fills the body text from the cells bound in CreateDocument, so
 * those bindings must exist before any page is built.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel;
using System.Data;
using BelmeRa.Report.Rpt.MainReports.Letters;
using System.Windows.Forms;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class ClientHavingOnlyDebit : DevExpress.XtraReports.UI.XtraReport
    {
        // The ReportConstants names this report reads; their values are not in the source, so each member holds its own name.
        internal static class ReportConstants
        {
            internal const string ZIPEXTENSION = nameof(ZIPEXTENSION);
        }
        /// <summary>
        /// Full row list taken from DataSource; the per-client paths filter it by CCLIENTBOID.
        /// </summary>
        List<BelmeRa.Model.Reports.RptDormantCommonDebitDISCloseNoteLetterSC> _objRptDormantCommonDebitDISCloseNoteLetterSC;
        /// <summary>
        /// Parameter object read from the RptDormantCommonDebitDISCloseNoteLetterParamSC parameter.
        /// Cast to CompanySC, it supplies the body and footer templates, and its REPORTOUTPUTTYPE
        /// picks the output path.
        /// </summary>
        BelmeRa.Model.Reports.RptDormantCommonDebitDISCloseNoteLetterParamSC _ObjRptDormantCommonDebitDISCloseNoteLetterParamSClocal;
        XtraReport _ObjReport;
        /// <summary>
        /// Body template from CDetailsMsg. xrCDetails_BeforePrint reads it, so CreateDocument must
        /// set it before pages are built.
        /// </summary>
        string _strcDetailsMsgLocal;
        /// <summary>
        /// Footer template from CFooterMsg, kept to test which placeholders it contains.
        /// </summary>
        string cFooterMsg;
        /// <summary>
        /// Set to false only in the margin-pledge report case, when BOSummaryDataSource is not
        /// exactly "Non-Demat". Nothing in this class sets it back to true, and the stamp image is
        /// placed only while it is true.
        /// </summary>
        bool bImageVisible = true;
        private BelmeRa.Model.Authentication.UserSC _CurrUserObjLocal;

        /// <summary>
        /// Designer-created bands, controls and parameters. CreateDocument reaches some parameters
        /// through these fields and others by name through Parameters.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.Parameters.Parameter blAddressPrnt;
        private DevExpress.XtraReports.Parameters.Parameter blImageSubDocNDPARecon;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMarginBand1;
        private DevExpress.XtraReports.Parameters.Parameter blCDetailsMsgEmail;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooterBand1;
        private DevExpress.XtraReports.UI.XRPageInfo crlLetterheadaddress;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRPageInfo xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel crlLetterheadInsUsedFor;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.Parameters.Parameter blCFooterMsgEmail;
        private DevExpress.XtraReports.Parameters.Parameter blCFooterMsg;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter blLetterDate;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.Parameters.Parameter blLetterHeader;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand1;
        private DevExpress.XtraReports.UI.XRPictureBox ImageCompany;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.Parameters.Parameter blBOSummaryDataSource;
        private DevExpress.XtraReports.Parameters.Parameter blCReportCase;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.Parameters.Parameter blFooterTopMargin;
        private DevExpress.XtraReports.Parameters.Parameter blCDetailsMsg;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.Parameters.Parameter blCFolderName;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private DevExpress.XtraReports.Parameters.Parameter blCHostPath;
        private DevExpress.XtraReports.Parameters.Parameter blRptDormantCommonDebitDISCloseNoteLetterParamSC;
        private DevExpress.XtraReports.Parameters.Parameter blCReportTitle;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell crlLetterheaddate;
        private DevExpress.XtraReports.UI.XRTableCell lblAddressPrnt;
        private DevExpress.XtraReports.UI.XRTableCell xrLabel9;
        private DevExpress.XtraReports.UI.XRTableCell xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrCFooterMsg;
        private DevExpress.XtraReports.UI.XRPictureBox imgEclipseForMarginNPlege;
        private DevExpress.XtraReports.UI.XRLabel lblFooterEmail;
        private DevExpress.XtraReports.UI.XRLabel xrCDetails;
        private DevExpress.XtraReports.UI.XRTableCell xrLabel11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;

        /// <summary>
        /// Plain get and set over _CurrUserObjLocal, with no checks.
        /// </summary>
        private BelmeRa.Model.Authentication.UserSC CurrUserObj
        {
            get
            {
                return _CurrUserObjLocal;
            }
            set
            {
                _CurrUserObjLocal = value;
            }
        }

        /// <summary>
        /// Only runs the designer setup. CreateDocument reads the parameters and DataSource, so
        /// they must be set before it runs.
        /// </summary>
        public ClientHavingOnlyDebit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds or exports the report according to REPORTOUTPUTTYPE. The layout steps run first
        /// for every output type; only SCREEN output calls the base build with the caller's
        /// background flag.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {

            try
            {
       
                // The as cast yields null when the parameter holds another type; the CompanySC
                // casts below then throw, and the general catch rewraps the error.
                _ObjRptDormantCommonDebitDISCloseNoteLetterParamSClocal = Parameters["RptDormantCommonDebitDISCloseNoteLetterParamSC"].Value as BelmeRa.Model.Reports.RptDormantCommonDebitDISCloseNoteLetterParamSC;
                _ObjReport = this;
                // Stays null if DataSource is not a List of this row type; the later LINQ queries
                // then throw.
                _objRptDormantCommonDebitDISCloseNoteLetterSC = DataSource as List<BelmeRa.Model.Reports.RptDormantCommonDebitDISCloseNoteLetterSC>;
                
                // This is an exact, case-sensitive match. Any other case value takes the else
                // branch, which blanks the letter parameters and the logo.
                if (Convert.ToString(Parameters["cReportCase"].Value) == "RptHavingOnlyMarginPledgeBalanceSC")
                {
                    // The 48800 check only moves and resizes the logo and zooms the image into its
                    // box; the logo URL below is set in both cases.
                    if (((CompanySC)_ObjRptDormantCommonDebitDISCloseNoteLetterParamSClocal).NDPID == 48800)
                    {
                        ImageCompany.LocationFloat = new DevExpress.Utils.PointFloat(595.1456f, 0);
                        ImageCompany.SizeF = new System.Drawing.SizeF(185.4995f, 61);
                        ImageCompany.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }
                    ImageCompany.ImageUrl = MainMDI.GetCompanyLogoFullName;
                    // The image stays allowed only when BOSummaryDataSource is exactly
                    // "Non-Demat"; a blank or any other value turns it off.
                    if (string.IsNullOrWhiteSpace(Convert.ToString(Parameters["BOSummaryDataSource"].Value)) || Convert.ToString(Parameters["BOSummaryDataSource"].Value) != "Non-Demat")
                    {
                        bImageVisible = false;
                    }
                }
                else
                {
                    // Empties these parameters so that bound text does not print in the other
                    // report cases.
                    blImageSubDocNDPARecon.Value = String.Empty;
                    blCDetailsMsg.Value = String.Empty;
                    blCFooterMsg.Value = String.Empty;
                    blCFooterMsgEmail.Value = String.Empty;
                    blLetterDate.Value = string.Empty;
                    blBOSummaryDataSource.Value = String.Empty;
                    blCDetailsMsgEmail.Value = String.Empty;
                    blAddressPrnt.Value = String.Empty;
                    ImageCompany.ImageUrl = null;
                    // Convert.ToInt32 returns 0 for a null value, so a missing margin leaves the
                    // designer height of the top margin band in place.
                    if (Convert.ToInt32(Parameters["FooterTopMargin"].Value) > 0)
                    {
                        TopMarginBand1.HeightF = Convert.ToInt32(Parameters["FooterTopMargin"].Value);
                    }
                }
                // The direct Boolean cast throws if LetterHeader is null or not a bool. When
                // false, the four letterhead controls are hidden.
                if (!((Boolean)Parameters["LetterHeader"].Value))
                {
                    crlLetterheadInsUsedFor.Visible = false;
                    xrLabel2.Visible = false;
                    xrLabel3.Visible = false;
                    crlLetterheadaddress.Visible = false;
                }

                // Contains throws if CDetailsMsg is null, so a template string is required.
                _strcDetailsMsgLocal = ((CompanySC)_ObjRptDormantCommonDebitDISCloseNoteLetterParamSClocal).CDetailsMsg;
                if (_strcDetailsMsgLocal.Contains("#BOName#"))
                {
                    // Each placeholder found binds a hidden cell to a data field.
                    // xrCDetails_BeforePrint reads these cells row by row to fill the body text.
                    xrLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CClientName") });
                }
                if (_strcDetailsMsgLocal.Contains("#AMCName#"))
                {
                    xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CFirmName") });
                }
                if (_strcDetailsMsgLocal.Contains("#BOID#"))
                {
                    xrLabel11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CCLIENTBOID") });
                }
                // Cleared first, because the #BONameAdj# replacement below uses this text, which
                // is filled only when the stamp branch runs.
                lblAddressPrnt.Text = String.Empty;
                cFooterMsg = ((CompanySC)_ObjRptDormantCommonDebitDISCloseNoteLetterParamSClocal).CFooterMsg;
                // The letter date is copied only when the footer template asks for it.
                if (cFooterMsg.Contains("#LetterDate#"))
                {
                    crlLetterheaddate.Text = Parameters["LetterDate"].Value.ToString();
                }
                // The stamp needs both the placeholder and bImageVisible. Without the stamp,
                // #BONameAdj# becomes empty text.
                if (cFooterMsg.Contains("#StampImageHere#") && bImageVisible)
                {
                    if (cFooterMsg.Contains("#BONameAdj#"))
                    {
                        // For example, a title " Notice " becomes "&nbsp;&nbsp;Notice of
                        // &nbsp;&nbsp;".
                        lblAddressPrnt.Text = "&nbsp;&nbsp;" + Convert.ToString(Parameters["CReportTitle"].Value).Trim() + " of &nbsp;&nbsp;";
                    }
                    // The stamp file is looked up under the Logo folder of the application base
                    // directory. Setting this URL is what turns on the split step below.
                    imgEclipseForMarginNPlege.ImageUrl = String.Format(@"{0}Logo\eclipseStampMarginPldge.png", AppDomain.CurrentDomain.BaseDirectory);
                }
                // Placeholders are replaced in order: #LetterDate# takes the date cell's text, and
                // #BONameAdj# takes the padded title or empty text.
                xrCFooterMsg.Text = ((CompanySC)_ObjRptDormantCommonDebitDISCloseNoteLetterParamSClocal).CFooterMsg;
                xrCFooterMsg.Text = xrCFooterMsg.Text.Replace("#LetterDate#", crlLetterheaddate.Text);
                xrCFooterMsg.Text = xrCFooterMsg.Text.Replace("#BONameAdj#", lblAddressPrnt.Text);
                lblFooterEmail.Text = String.Empty;
                // The split step runs only when the stamp URL is not blank; otherwise the stamp
                // placeholder is just removed.
                if (!string.IsNullOrWhiteSpace(imgEclipseForMarginNPlege.ImageUrl))
                {
                    // Only an index above 0 splits the text; otherwise the text is left as it is.
                    int len = xrCFooterMsg.Text.IndexOf("#StampImageHere#");
                    if (len > 0)
                    {
                        imgEclipseForMarginNPlege.Visible = true;
                        // The 16 is the length of "#StampImageHere#". For example, "Thanks
                        // #StampImageHere#Desk" gives index 7, so "Thanks " stays here and
                        // Substring(23) gives "Desk" for lblFooterEmail.
                        lblFooterEmail.Text = xrCFooterMsg.Text.Substring(len + 16);
                        xrCFooterMsg.Text = xrCFooterMsg.Text.Substring(0, len);
                    }
                }
                else
                {
                    // Without a stamp image, the placeholder is removed so that it does not print
                    // as text.
                    xrCFooterMsg.Text = xrCFooterMsg.Text.Replace("#StampImageHere#", string.Empty);
                }
                if (_ObjRptDormantCommonDebitDISCloseNoteLetterParamSClocal.REPORTOUTPUTTYPE == ReportOutputType.PDF && !_ObjRptDormantCommonDebitDISCloseNoteLetterParamSClocal.ISCLIENTWISEPDF)
                {
                    // Single-file mode: blCFolderName holds the file name under CHostPath.
                    // The pages are built just before the export.
                    string pdffilename = string.Format("{0}\\{1}", blCHostPath.Value, blCFolderName.Value);

                    // Builds the pages synchronously, so that ExportToPdf writes the whole
                    // document.
                    base.CreateDocument(false);
                    ExportToPdf(pdffilename);
                }
                else if (_ObjRptDormantCommonDebitDISCloseNoteLetterParamSClocal.REPORTOUTPUTTYPE == ReportOutputType.PDF && _ObjRptDormantCommonDebitDISCloseNoteLetterParamSClocal.ISCLIENTWISEPDF)
                {
                    // Reads DataSource again, because the loop below replaces it with one client's
                    // rows at a time.
                    _objRptDormantCommonDebitDISCloseNoteLetterSC = DataSource as List<BelmeRa.Model.Reports.RptDormantCommonDebitDISCloseNoteLetterSC>;

                    string CHOSTPATH = Convert.ToString(Parameters["CHostPath"].Value);
                    string pdfname = Convert.ToString(blCFolderName.Value);

                    // Orders by INDEX, groups by CCLIENTBOID and keeps the first row of each
                    // group. This gives one entry per client, in the order of each client's lowest
                    // INDEX.
                    List<BelmeRa.Model.Reports.RptDormantCommonDebitDISCloseNoteLetterSC> _RptDormantCommonDebitDISCloseNoteLetterLocal =
                        (from NDPL in _objRptDormantCommonDebitDISCloseNoteLetterSC
                         orderby NDPL.INDEX
                         group NDPL by NDPL.CCLIENTBOID into g
                         let LstNDPL = g.First()
                         select LstNDPL).ToList();
                    foreach (var item in _RptDormantCommonDebitDISCloseNoteLetterLocal)
                    {
                        // Takes every row of this client in the list's own order, not sorted by
                        // INDEX.
                        List<BelmeRa.Model.Reports.RptDormantCommonDebitDISCloseNoteLetterSC> objNDPL_DP =
                        _objRptDormantCommonDebitDISCloseNoteLetterSC.Where(x => x.CCLIENTBOID == item.CCLIENTBOID).ToList();
                        if (objNDPL_DP != null && objNDPL_DP.Count > 0)
                        {
                            // After the loop, DataSource holds only the last client's rows.
                            DataSource = objNDPL_DP;
                            string strFileName = string.Format("{0}\\{1}.pdf", CHOSTPATH, item.CCLIENTBOID);
                            ExportToPdf(strFileName);
                            // Each client's PDF is named after the BOID and handed to the helper
                            // with the folder name and the CHostPath plus ZIPEXTENSION path; the
                            // returned flag is not checked.
                            bool isWritten = BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(strFileName, pdfname,
                                                CHOSTPATH + ReportConstants.ZIPEXTENSION,
                                                null);
                            // Discards this client's pages so that the next client's export starts
                            // from an empty document.
                            _ObjReport.Pages.Clear();
                        }
                    }
                }
                else if (_ObjRptDormantCommonDebitDISCloseNoteLetterParamSClocal.REPORTOUTPUTTYPE == ReportOutputType.DIGITALSIGN)
                {
                    // Per-client signed PDFs and their data records are produced in
                    // CreateDigitalSignedPdf.
                    CreateDigitalSignedPdf();
                }
                else if (_ObjRptDormantCommonDebitDISCloseNoteLetterParamSClocal.REPORTOUTPUTTYPE == ReportOutputType.EMAIL)
                {

                    // This local list, not the field of the same name, drives the email loop.
                    List<BelmeRa.Model.Reports.RptDormantCommonDebitDISCloseNoteLetterSC> _objRptDormantCommonDebitDISCloseNoteLetterSC = DataSource as List<BelmeRa.Model.Reports.RptDormantCommonDebitDISCloseNoteLetterSC>;

                    string CHOSTPATH = Convert.ToString(Parameters["CHostPath"].Value);
                    string pdfname = Convert.ToString(blCFolderName.Value);

                    // Same grouping as the per-client PDF path: one entry per CCLIENTBOID, ordered
                    // by the lowest INDEX.
                    List<BelmeRa.Model.Reports.RptDormantCommonDebitDISCloseNoteLetterSC> objRptDormantCommonDebitDISCloseNoteLetterLocal =
                                 (from NDPL in _objRptDormantCommonDebitDISCloseNoteLetterSC
                                  orderby NDPL.INDEX
                                  group NDPL by NDPL.CCLIENTBOID into g
                                  let LstNDPL = g.First()
                                  select LstNDPL).ToList();

                    foreach (var item in objRptDormantCommonDebitDISCloseNoteLetterLocal)
                    {
                        List<BelmeRa.Model.Reports.RptDormantCommonDebitDISCloseNoteLetterSC> list =
                        _objRptDormantCommonDebitDISCloseNoteLetterSC.Where(x => x.CCLIENTBOID == item.CCLIENTBOID).ToList();

                        if (list != null)

                        {
                            if (list.Count > 0)
                            {
                                DataSource = list;

                                // Sends the report with only this client's rows to the client's
                                // CEMAILADDRESS; the last argument is the BOID followed by a
                                // space.
                                BelmeRa.Report.Helper.ReportFileHelper.SendEmail(this, item.CEMAILADDRESS
                                                                        , string.Empty, "Client having only debit and close notes"
                                                        , "", string.Format("{0} ", item.CCLIENTBOID));
                                // Clears this client's pages before the next client is sent.
                                _ObjReport.Pages.Clear();
                            }
                        }
                    }

                }

                // Only screen output builds pages for display here. The other modes clear
                // the pages after each export.
                if (_ObjRptDormantCommonDebitDISCloseNoteLetterParamSClocal.REPORTOUTPUTTYPE == ReportOutputType.SCREEN)
                {
                    // PDF, DIGITALSIGN and EMAIL output build no pages for display here, and any
                    // other output type produces nothing.
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (BelmeRa.Model.CustomException csEx)
            {
                // A CustomException is reduced to its FaultDetail header, behind a fixed prefix.
                throw new FaultException("Error during generating CDSL Report: " + csEx.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Any other error, including those rethrown by CreateDigitalSignedPdf, goes out
                // with its full ToString text, stack trace included.
                throw new FaultException("" + ex.ToString());
            }
        }

        /// <summary>
        /// For each client, writes a signed PDF through ReportHelper and then a text record with
        /// the mail details to the digital output store.
        /// </summary>
        private void CreateDigitalSignedPdf()
        {
            try
            {
                // Reads the full row list before DataSource is swapped for each client's rows.
                _objRptDormantCommonDebitDISCloseNoteLetterSC = DataSource as List<BelmeRa.Model.Reports.RptDormantCommonDebitDISCloseNoteLetterSC>;
                List<string> ExcelOutputFilePath = new List<string>();
                string CHOSTPATH = Convert.ToString(Parameters["CHostPath"].Value);
                // "PE_" followed by today's date as yyyyMMdd; it is passed to WriteFileForDigital
                // for every client's record.
                string strDate = string.Format(@"PE_{0:yyyyMMdd}", DateTime.Now);
                ExcelOutputFilePath.Add(strDate + "_*.pdf");

                // One entry per CCLIENTBOID, ordered by the lowest INDEX, as in the other
                // per-client paths.
                List<BelmeRa.Model.Reports.RptDormantCommonDebitDISCloseNoteLetterSC> _RptDormantCommonDebitDISCloseNoteLetterLocal =
                    (from NDPL in _objRptDormantCommonDebitDISCloseNoteLetterSC
                     orderby NDPL.INDEX
                     group NDPL by NDPL.CCLIENTBOID into g
                     let LstNDPL = g.First()
                     select LstNDPL).ToList();
                foreach (var item in _RptDormantCommonDebitDISCloseNoteLetterLocal)
                {
                    List<BelmeRa.Model.Reports.RptDormantCommonDebitDISCloseNoteLetterSC> objNDPL_DP =
                    _objRptDormantCommonDebitDISCloseNoteLetterSC.Where(x => x.CCLIENTBOID == item.CCLIENTBOID).ToList();
                    if (objNDPL_DP != null)
                    {
                        if (objNDPL_DP.Count > 0)
                        {
                            string tspid = string.Empty;
                            tspid = string.Format("{0}", CHOSTPATH);
                            // The file name is CHostPath\BOID_ followed by the lowercased text of
                            // ReportHelper.GetReportOutputType() and ".pdf".
                            string strFileName = string.Format("{0}\\{1}_{2}.pdf", CHOSTPATH, item.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                            ExcelOutputFilePath.Add(string.Format("*_{0}_{1}.pdf", item.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));
                            // tspid ends up equal to strFileName; this path goes into the data
                            // record.
                            tspid = string.Format("{0}\\{1}_{2}.pdf", tspid, item.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                            // This is the report's own PDF options object, not a copy. A password
                            // set here stays on it until the next client sets or clears it.
                            PdfExportOptions pdfExportOptions = ExportOptions.Pdf;

                            string bPassword = string.Empty;
                            // A value of 0 leaves the export options untouched, so whatever
                            // password the previous client left stays set.
                            if (Convert.ToInt32(_ObjRptDormantCommonDebitDISCloseNoteLetterParamSClocal.NReportPDFPassword) != 0)
                            {
                                if (Convert.ToInt32(_ObjRptDormantCommonDebitDISCloseNoteLetterParamSClocal.NReportPDFPassword) == (int)EnuPasswordType.DPID)
                                {
                                    bPassword = item.CCLIENTBOID;
                                }
                                else if (Convert.ToInt32(_ObjRptDormantCommonDebitDISCloseNoteLetterParamSClocal.NReportPDFPassword) == (int)EnuPasswordType.NoPassward)
                                {
                                    // With no password, null options are passed on to
                                    // CreateDigitalSignature.
                                    pdfExportOptions = null;
                                }
                                else if (Convert.ToInt32(_ObjRptDormantCommonDebitDISCloseNoteLetterParamSClocal.NReportPDFPassword) == (int)EnuPasswordType.PANNumber)
                                {
                                    bPassword = item.citpannumber;
                                }
                                // A DPID or PAN password that turns out empty, or an unknown
                                // nonzero type, clears the open password.
                                if (!string.IsNullOrEmpty(bPassword))
                                {
                                    pdfExportOptions.PasswordSecurityOptions.OpenPassword = bPassword;
                                }
                                else if (pdfExportOptions != null)
                                {
                                    pdfExportOptions.PasswordSecurityOptions.OpenPassword = string.Empty;
                                }
                            }
                            // Receives this client's rows directly; DataSource is not reassigned
                            // on this path.
                            ReportHelper.CreateDigitalSignature(this, strFileName, pdfExportOptions, objNDPL_DP);
                            string data = string.Empty;
                            // Builds a CRLF-separated record: firm\year\BOID, name, timestamp,
                            // "Regards", file path, a blank line, CC, BCC, To, PAN and branch
                            // code. The last line has no trailing CRLF. Trim throws if the name or
                            // the To address is null; a null CC or BCC is written as empty.
                            data = string.Format(@"{0}\{1}\{2}", Convert.ToString(_ObjRptDormantCommonDebitDISCloseNoteLetterParamSClocal.NFIRMNUMBER).Trim(), _ObjRptDormantCommonDebitDISCloseNoteLetterParamSClocal.FinancialYear, item.CCLIENTBOID);
                            // In the timestamp format, "#" is copied as a literal, and "hh" is a
                            // 12-hour clock with no AM or PM marker.
                            data = string.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n", data, item.CCLIENTNAME.Trim(), DateTime.Now.ToString("#dd-MM-yyyy hh:mm:ss"), "Regards");
                            data = string.Format("{0}{1}\r\n{2}\r\n{3}\r\n", data, tspid, string.Empty, (item.CEMAILADDRESSCC ?? string.Empty).Trim());
                            data = string.Format("{0}{1}\r\n{2}\r\n{3}\r\n{4}", data, (item.CEMAILADDRESSBCC ?? string.Empty).Trim(), item.CEMAILADDRESS.Trim(), item.citpannumber, item.cbranchcode);
                            // Every client's record goes to the same date-stamped name under
                            // CHostPath plus ZIPEXTENSION; the returned flag is not checked.
                            bool WriteStaus = BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(data, strDate, CHOSTPATH + ReportConstants.ZIPEXTENSION, null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept; the original exception type and stack trace are lost
                // before CreateDocument wraps the error again.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs before xrCDetails prints. It rebuilds the body from the template each time, so the
        /// values of one row do not carry over to the next.
        /// </summary>
        private void xrCDetails_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Replacements run in this order: #AMCName#, then #BOName#, then #BOID#, each taking
            // text from its bound hidden cell.
            string textnew = _strcDetailsMsgLocal;
            xrCDetails.Text = _strcDetailsMsgLocal;
            if (_strcDetailsMsgLocal.Contains("#AMCName#"))
            {
                textnew = xrLabel9.Text;
                xrCDetails.Text = xrCDetails.Text.Replace("#AMCName#", textnew);
            }
            if (_strcDetailsMsgLocal.Contains("#BOName#"))
            {
                if (Convert.ToDouble(xrLabel1.Text) < 0)
                {
                    textnew = string.Format("{0} {1}", Math.Abs(Convert.ToDouble(xrLabel1.Text)), "Dr");
                }
                else if (Convert.ToDouble(xrLabel1.Text) > 0)
                {
                    textnew = string.Format("{0} {1}", Convert.ToDouble(xrLabel1.Text), "Cr");
                }
                else
                {
                    textnew = "0";
                }
                xrCDetails.Text = xrCDetails.Text.Replace("#BOName#", textnew);
            }
            // xrLabel11 shows the value bound from CCLIENTBOID, which replaces every occurrence of
            // #BOID#.
            if (_strcDetailsMsgLocal.Contains("#BOID#"))
            {
                textnew = xrLabel11.Text;
                xrCDetails.Text = xrCDetails.Text.Replace("#BOID#", textnew);
            }
        }

        /// <summary>
        /// Disposes the designer components container when disposing, then lets the base report
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
