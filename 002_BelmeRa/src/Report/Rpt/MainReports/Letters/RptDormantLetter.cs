/*
 * Builds and delivers letters from a list of RptDormantCommonDebitDISCloseNoteLetterSC rows,
 * grouped on N_DIR_NAME_ORDERid with one letter per page. CreateDocument reads the objParam
 * parameter and the companyType value to set up the header logo, company fields and footer. It
 * then builds pages, exports one PDF, exports a PDF per client, sends an email, or hands off to
 * CreateDigitalSignature. The per-client paths share the ListData field and rebind the report's
 * DataSource to one client's rows at a time. CreateDigitalSignature also reuses the report's PDF
 * export options for each client. Failures reach the caller as FaultException.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{

    /// <summary>
    /// Summary description for DormantLetterRPT.
    /// </summary>
    public class RptDormantLetter : DevExpress.XtraReports.UI.XtraReport
    {
        #region Private Members
        
        /// <summary>
        /// Full row list read from DataSource at the start of CreateDocument and again in
        /// CreateDigitalSignature; the per-client loops filter it while DataSource holds one
        /// client's rows.
        /// </summary>
        private List<RptDormantCommonDebitDISCloseNoteLetterSC> ListData;
        private XtraReport ReportObj;
        private UserSC CurrUserObj { get; set; }
        /// <summary>
        /// Stays null unless a designer container is assigned; Dispose checks for that before
        /// disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor & Destructor

        /// <summary>
        /// Builds the designer layout first, then registers the extra hidden string parameters with
        /// empty values.
        /// </summary>
        public RptDormantLetter()
        {
            InitializeComponent();
            // Names the screen sets or this report reads that no declaration gives (a missing name reads as null).
            foreach (string name in new[] { "LETTEREMAIL", "CompanyNameHeading", "Location", "RunDateRunTime", "AddressHead", "CompanyNameAddressHead", "CompanyNameFotter", "FromDate", "HeaderImagePath", "ReportOutPutType", "PinCinNo", "ToDate", "SortOrder", "PdfPassword", "Sign_AuthorisedSignatory", "Sign_PrintSignature", "CompanyNameHead", "NDpID", "CompanyFinancialYear" }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Value = string.Empty, Visible = false });
        }

        #endregion

        /// <summary>
        /// Output depends on REPORTOUTPUTTYPE. The single PDF and every type other than
        /// PDFSeparateFiles, EMAIL and PDFEMAILSeparateFiles build pages through the base class.
        /// The other types export or send files directly.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The as-cast gives null when DataSource is some other type; the separate-file and
                // signature paths then fail in their LINQ calls, and the catch blocks below turn
                // that into a FaultException.
                ListData = DataSource as List<RptDormantCommonDebitDISCloseNoteLetterSC>;
                // Looked up by the parameter Name "objParam", which belongs to pObjParam; a
                // missing or mistyped value leaves objParam null, and the first member access
                // throws.
                RptDormantCommonDebitDISCloseNoteLetterParamSC objParam = Parameters["objParam"].Value as RptDormantCommonDebitDISCloseNoteLetterParamSC;
                ReportObj = this;
                // Only the exact value "C" keeps the company logo; any other value blanks the
                // company header parameters and removes the logo.
                if (Convert.ToString(Parameters["companyType"].Value) == "C")
                {
                    // Only for NDPID 48800 is the logo box moved to x 595 and resized to 185.5 by
                    // 61 with zoom sizing; other ids keep the designer's 70 by 55 stretched box at
                    // x 718.
                    if (objParam.NDPID == 48800L)
                    {
                        cpc.LocationFloat = new DevExpress.Utils.PointFloat(595.1456f, 0f);
                        cpc.SizeF = new SizeF(185.4995f, 61f);
                        cpc.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }
                    cpc.ImageUrl = MainMDI.GetCompanyLogoFullName;
                    string reportPhoto = Convert.ToString(Parameters["pReportPhoto"].Value);
                    // Only an exact "Y" shows the picture and caption; "y" or "N" hides both
                    // controls in the letter footer.
                    if (!string.IsNullOrWhiteSpace(reportPhoto) && reportPhoto == "Y")
                    {
                        // Resolves to the application base directory followed by Images\Logo.jpeg.
                        pb.ImageUrl = string.Format("{0}Images\\Logo.jpeg", AppDomain.CurrentDomain.BaseDirectory);
                        logoetextb.Text = "Prepared By: " + Convert.ToString(Parameters["pReportLogoUser"].Value).Trim() + " and passed by SUPERVISOR.";
                    }
                    else
                    {
                        logoetextb.Text = string.Empty;
                        pb.ImageUrl = string.Empty;
                        pb.Visible = false;
                        logoetextb.Visible = false;
                    }
                }
                else
                {
                    pReportBranchAddress.Value = string.Empty;
                    pReportBranchBond.Value = string.Empty;
                    pCompanyAddress.Value = string.Empty;
                    pCompany.Value = string.Empty;
                    rptCompanyName.Value = string.Empty;
                    pReportCategory.Value = string.Empty;
                    reportCompanyName.Value = string.Empty;
                    pCompanyPan.Value = string.Empty;
                    cpc.ImageUrl = null;

                    // pReportHeaderHeight defaults to 0, so the 85-unit top band keeps its size
                    // unless a positive value is passed; 120, for example, makes the band 120
                    // high.
                    if (Convert.ToInt32(Parameters["pReportHeaderHeight"].Value) > 0)
                    {
                        TopMarginHidden.HeightF = Convert.ToInt32(Parameters["pReportHeaderHeight"].Value);
                    }
                }
                // Footer on/off check
                if ((Boolean)Parameters["pFooter"].Value == false)
                {
                    footerTxtLabel.Visible = false;
                    footerPageInfonumber.Visible = false;
                    footerDateLabel.Visible = false;
                    footerD.Visible = false;
                }

                // ISCLIENTWISEPDF chooses between one PDF for all rows and one PDF per client.
                if (objParam.REPORTOUTPUTTYPE == ReportOutputType.PDFSeparateFiles)
                {
                    //check nonclientwise & clientwise
                    if (!objParam.ISCLIENTWISEPDF)
                    {
                        // With destination "D:\run" the file becomes "D:\run.pdf"; only the
                        // destination value fills the format.
                        string strDestFile = string.Format("{0}.pdf", pDestinationZipFile.Value,
                            pZipFileName.Value);
                        // Pages are built synchronously so the export below writes the finished
                        // document.
                        base.CreateDocument(false);
                        this.ExportToPdf(strDestFile);
                    }
                    else
                    {
                        ListData = DataSource as List<RptDormantCommonDebitDISCloseNoteLetterSC>;
                        string destinationFilePath = Convert.ToString(Parameters["destinationZipFile"].Value);
                        string zipFileName = Convert.ToString(pZipFileName.Value);
                        // Orders by INDEX and keeps the first row of each CCLIENTBOID, giving
                        // distinct clients in order of first appearance: INDEX 1 client A, 2
                        // client B, 3 client A yields A then B.
                        var clientIds = ListData.OrderBy(o => o.INDEX).GroupBy(g => g.CCLIENTBOID).Select(g => g.First()).ToList();
                        foreach (var item in clientIds)
                        {
                            // Collects every row of the client, in the list's own order rather
                            // than by INDEX.
                            var listDataTemp = ListData.Where(r => r.CCLIENTBOID == item.CCLIENTBOID).ToList();
                            if (listDataTemp != null && listDataTemp.Count > 0)
                            {
                                // Binding only this client's rows makes the export below contain
                                // only their letters.
                                base.DataSource = listDataTemp;
                                // Joins with an underscore: "D:\run" and client "1203" give
                                // "D:\run_1203.pdf".
                                string pdfPath = string.Format("{0}_{1}.pdf", destinationFilePath, item.CCLIENTBOID);
                                this.ExportToPdf(pdfPath);
                                // Passes the PDF path, the zipFileName value and the destination
                                // path with ".zip" appended.
                                bool printSuccess = ReportFileHelper.WriteFileForDigital(pdfPath, zipFileName, destinationFilePath + ".zip", null);
                                // Clears this client's pages before the next client's rows are
                                // bound.
                                this.Pages.Clear();
                            }
                        }
                    }

                }
                else if (objParam.REPORTOUTPUTTYPE == ReportOutputType.EMAIL)
                {
                    // Passes the whole report and the LETTEREMAIL value; that name is registered
                    // in the constructor with an empty default.
                    string emailReply = ReportHelper.SendEmail(this, Parameters["LETTEREMAIL"].Value.ToString());
                }
                else if (objParam.REPORTOUTPUTTYPE == ReportOutputType.PDFEMAILSeparateFiles)
                {
                    CreateDigitalSignature();
                }

                // The full list is rebound before the pages are built for display or printing.
                else
                {
                    base.DataSource = ListData;
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException ex)
            {
                // Keeps only the fault header text, prefixed with "Error.".
                throw new FaultException("Error." + ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Wraps the exception's full text, including its stack trace, in the fault
                // message.
                throw new FaultException("" + ex);
            }
        }
       
        private void CreateDigitalSignature()
        {
            try
            {
                // Called before any rebinding in CreateDocument, so DataSource still holds the
                // full list here.
                ListData = DataSource as List<RptDormantCommonDebitDISCloseNoteLetterSC>;
                List<string> logData = new List<string>();
                string destinationZipFile = Convert.ToString(Parameters["destinationZipFile"].Value);
                // Same first-row-per-client grouping as the client-wise PDF branch, so clients
                // come in order of their lowest INDEX.
                var clientIds = ListData.OrderBy(o => o.INDEX).GroupBy(g => g.CCLIENTBOID).Select(g => g.First()).ToList();
                // This timestamp line is also passed with every request line written below.
                string logstart = string.Format("Report Generate Called on Time : {0}", DateTime.Now);
                logData.Add(logstart + Environment.NewLine);
                foreach (var item in clientIds)
                {
                    var listDataTemp = ListData.Where(r => r.CCLIENTBOID == item.CCLIENTBOID).ToList();
                    if (listDataTemp != null && listDataTemp.Count > 0)
                    {
                        string destPath = string.Empty;
                        // destPath has a backslash after destinationZipFile. For "D:\run", client
                        // "1203" and type text "x", it becomes "D:\run\1203_x.pdf". The PDF is
                        // written to this path, and the request line names it.
                        destPath = string.Format("{0}\\", destinationZipFile);
                        logData.Add(string.Format("Client File Processing for Clent BO ID : {0}{1}", item.CCLIENTBOID,Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));
                        destPath = string.Format("{0}{1}_{2}.pdf", destPath, item.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                        // This is the report's own PDF options object, so the password set here
                        // replaces the previous client's.
                        PdfExportOptions pdfOptions = this.ExportOptions.Pdf;
                        string reason = string.Empty;
                        // Selector 0 sets no password. 1 uses the client BO id, 3 uses
                        // citpannumber, and 2 passes null options. Selector 2 leaves the options
                        // null, so they are never dereferenced.
                        if(Convert.ToInt32(Parameters["rptPassProtectedSel"].Value) != 0)
                        {
                            if(Convert.ToInt32(Parameters["rptPassProtectedSel"].Value) == 1)
                            {
                                reason = item.CCLIENTBOID;
                            }
                            else if(Convert.ToInt32(Parameters["rptPassProtectedSel"].Value) == 2)
                            {
                                pdfOptions = null;
                            }
                            else if(Convert.ToInt32(Parameters["rptPassProtectedSel"].Value) == 3)
                            {
                                reason = item.citpannumber;
                            }
                            // An empty reason clears OpenPassword.
                            if(pdfOptions != null)
                            {
                                pdfOptions.PasswordSecurityOptions.OpenPassword = reason;
                            }
                        }
                        // Hands over the report, the client's PDF path, the possibly null options
                        // and only this client's rows.
                        ReportHelper.CreateDigitalSignature(this,destPath, pdfOptions,listDataTemp);
                        string certReqPath = string.Empty;
                        // For firm "12 ", file text "LTR" and client "1203" this gives
                        // "12LTR-1203"; the firm number is trimmed, the parameter value is not.
                        certReqPath = string.Format("{0}{1}-{2}",
                            Convert.ToString(item.NFIRMNUMBER).Trim(),Parameters["reportfilenmewithdatetime"].Value,item.CCLIENTBOID);
                        // Adds the trimmed client name, a run of empty fields, today's short date
                        // in the current culture and the fixed "V1.0".
                        certReqPath = string.Format("{0}|{1}|||||||||||||||||{2}|{3}", certReqPath, item.CCLIENTNAME.Trim(),DateTime.Now.ToString("d"), "V1.0");
                        // Adds the PDF path, an empty field and the CC address, with null treated
                        // as empty.
                        certReqPath= string.Format("{0}|{1}|{2}|{3}", certReqPath, destPath, string.Empty, (item.CEMAILADDRESSCC ?? string.Empty).Trim());
                        // BCC falls back to empty, but CEMAILADDRESS and the name above are
                        // trimmed without a null check, so a null throws and the whole run stops.
                        // Fields come from the client's first row.
                        certReqPath = string.Format("{0}|{1}|{2}||||||||||||||||||{3}|{4}|||||||||||",
                            certReqPath,(item.CEMAILADDRESSBCC ?? string.Empty).Trim(),item.CEMAILADDRESS.Trim(),item.citpannumber,item.cbranchcode);
                        // Passes the pipe-separated request line rather than a PDF path, with the
                        // timestamp line and the zip path.
                        bool printSuccess = ReportFileHelper.WriteFileForDigital(certReqPath, logstart, destinationZipFile + ".zip", null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message survives, so a CustomException raised inside reaches the
                // general catch in CreateDocument instead of the "Error." branch.
                throw new Exception(ex.Message);
            }
        }
        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Container components are released only on an explicit Dispose; the base class
            // disposes the report itself in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.clControl = new DevExpress.XtraReports.UI.XRTableCell();
            this.pCompanyPan = new DevExpress.XtraReports.Parameters.Parameter();
            this.ttbxReportCompanyValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.CatHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ReportCategoryRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.ttbxReportCategoryCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.pReportCategory = new DevExpress.XtraReports.Parameters.Parameter();
            this.clients = new DevExpress.XtraReports.UI.XRTable();
            this.ReportFooter3Row = new DevExpress.XtraReports.UI.XRTableRow();
            this.ttbxReportFooter3Caption = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportCompanyRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.ReportFooter4Row = new DevExpress.XtraReports.UI.XRTableRow();
            this.ttbxReportFooter4Caption = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter5Row = new DevExpress.XtraReports.UI.XRTableRow();
            this.ttbxReportFooter5Caption = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter6Row = new DevExpress.XtraReports.UI.XRTableRow();
            this.ttbxReportFooter6Caption = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter7Row = new DevExpress.XtraReports.UI.XRTableRow();
            this.ttbxReportFooter7Caption = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter8Row = new DevExpress.XtraReports.UI.XRTableRow();
            this.GHLetter = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lblLetterNoToBoKey = new DevExpress.XtraReports.UI.XRLabel();
            this.tbLetterNoVBOKey = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDateToBOKey = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDueDateToBOKey = new DevExpress.XtraReports.UI.XRLabel();
            this.tbDueDateToBOKey = new DevExpress.XtraReports.UI.XRLabel();
            this.lblLetterToBoKey = new DevExpress.XtraReports.UI.XRLabel();
            this.lblLetterForKey = new DevExpress.XtraReports.UI.XRLabel();
            this.tbTranTypeVBOKey = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.rptCompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            this.letterForName = new DevExpress.XtraReports.Parameters.Parameter();
            this.titleStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pFooter = new DevExpress.XtraReports.Parameters.Parameter();
            this.reportCompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblLetterHeading = new DevExpress.XtraReports.UI.XRLabel();
            this.pReportHeaderHeight = new DevExpress.XtraReports.Parameters.Parameter();
            this.pReportDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblLetterName = new DevExpress.XtraReports.UI.XRLabel();
            this.cellPageInfo = new DevExpress.XtraReports.UI.XRTableCell();
            this.reportFooter4 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.reportLogo1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.signerr = new DevExpress.XtraReports.UI.XRTableCell();
            this.footerDateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.reportFooter5 = new DevExpress.XtraReports.UI.XRLabel();
            this.cpc = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblLetterNote = new DevExpress.XtraReports.UI.XRLabel();
            this.titleStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.reportFooter2 = new DevExpress.XtraReports.UI.PageFooterBand();
            this.footerTxtLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.footerPageInfonumber = new DevExpress.XtraReports.UI.XRPageInfo();
            this.footerD = new DevExpress.XtraReports.UI.XRPageInfo();
            this.footerDN = new DevExpress.XtraReports.UI.XRLabel();
            this.footerPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.headerStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.reportRowItemLR = new DevExpress.XtraReports.UI.XRTableRow();
            this.pCompanyAddress = new DevExpress.XtraReports.Parameters.Parameter();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.pReportSessionId = new DevExpress.XtraReports.Parameters.Parameter();
            this.isCompanyPanEmptyDataView = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.merchantnameinvoicetableDataCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.linele2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.reportFileName = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.companyXRL = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pReportBranchAddress = new DevExpress.XtraReports.Parameters.Parameter();
            this.reportFooter1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.reportFooter = new DevExpress.XtraReports.UI.XRTable();
            this.pZipFileName = new DevExpress.XtraReports.Parameters.Parameter();
            this.TopMarginHidden = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.GFLetter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.pb = new DevExpress.XtraReports.UI.XRPictureBox();
            this.logoetextb = new DevExpress.XtraReports.UI.XRLabel();
            this.invoiceStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.mailLetterPath = new DevExpress.XtraReports.Parameters.Parameter();
            this.invoiceCategoryTitleStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.gHLetterneed = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.pReportBranchBond = new DevExpress.XtraReports.Parameters.Parameter();
            this.dataFooterStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.dataFooterStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.companyNameXRL = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pCompany = new DevExpress.XtraReports.Parameters.Parameter();
            this.gHBO = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.companyType = new DevExpress.XtraReports.Parameters.Parameter();
            this.GHCategory = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.letterFooterStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pDestinationZipFile = new DevExpress.XtraReports.Parameters.Parameter();
            this.pObjParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.pReportLogoUser = new DevExpress.XtraReports.Parameters.Parameter();
            this.pReportPhoto = new DevExpress.XtraReports.Parameters.Parameter();
            this.rptPassProtectedSel = new DevExpress.XtraReports.Parameters.Parameter();
            this.reportfilenmewithdatetime = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.clients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportRow
            // 
            this.ReportRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.clControl});
            this.ReportRow.Name = "ReportRow";
            this.ReportRow.Weight = 0.8;
            // 
            // clControl
            // 
            this.clControl.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pCompanyPan, "Text", "")});
            this.clControl.Name = "clControl";
            this.clControl.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.clControl.Text = "clControl";
            this.clControl.Weight = 3D;
            // 
            // pCompanyPan
            // 
            this.pCompanyPan.Description = "ParameterBO";
            this.pCompanyPan.Name = "companyPan";
            this.pCompanyPan.Visible = false;
            // 
            // ttbxReportCompanyValue
            // 
            this.ttbxReportCompanyValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[CDT_NAME_FIRSTNAME]")});
            this.ttbxReportCompanyValue.Name = "ttbxReportCompanyValue";
            this.ttbxReportCompanyValue.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.ttbxReportCompanyValue.Text = "ttbxReportCompanyValue";
            this.ttbxReportCompanyValue.Weight = 3D;
            // 
            // CatHeaderStyle
            // 
            this.CatHeaderStyle.Font = new DevExpress.Drawing.DXFont("Verdana", 7.8F);
            this.CatHeaderStyle.Name = "CatHeaderStyle";
            // 
            // ReportCategoryRow
            // 
            this.ReportCategoryRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ttbxReportCategoryCaption});
            this.ReportCategoryRow.Name = "ReportCategoryRow";
            this.ReportCategoryRow.Weight = 0.8;
            // 
            // ttbxReportCategoryCaption
            // 
            this.ttbxReportCategoryCaption.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pReportCategory, "Text", "")});
            this.ttbxReportCategoryCaption.Name = "ttbxReportCategoryCaption";
            this.ttbxReportCategoryCaption.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.ttbxReportCategoryCaption.Text = "ttbxReportCategoryCaption";
            this.ttbxReportCategoryCaption.Weight = 3D;
            // 
            // pReportCategory
            // 
            this.pReportCategory.Description = "ParameterBO";
            this.pReportCategory.Name = "repRemark";
            this.pReportCategory.Visible = false;
            // 
            // clients
            // 
            this.clients.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.clients.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.clients.Name = "clients";
            this.clients.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.ReportFooter3Row,
            this.ReportCompanyRow,
            this.ReportFooter4Row,
            this.ReportFooter5Row,
            this.ReportFooter6Row,
            this.ReportFooter7Row,
            this.ReportFooter8Row});
            this.clients.SizeF = new System.Drawing.SizeF(783.9997F, 142.1933F);
            this.clients.StylePriority.UseBackColor = false;
            this.clients.StylePriority.UseTextAlignment = false;
            this.clients.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportFooter3Row
            // 
            this.ReportFooter3Row.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ttbxReportFooter3Caption});
            this.ReportFooter3Row.Name = "ReportFooter3Row";
            this.ReportFooter3Row.Weight = 1D;
            // 
            // ttbxReportFooter3Caption
            // 
            this.ttbxReportFooter3Caption.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[NAME]")});
            this.ttbxReportFooter3Caption.Name = "ttbxReportFooter3Caption";
            this.ttbxReportFooter3Caption.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.ttbxReportFooter3Caption.Text = "ttbxReportFooter3Caption";
            this.ttbxReportFooter3Caption.Weight = 3D;
            // 
            // ReportCompanyRow
            // 
            this.ReportCompanyRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ttbxReportCompanyValue});
            this.ReportCompanyRow.Name = "ReportCompanyRow";
            this.ReportCompanyRow.Weight = 1D;
            // 
            // ReportFooter4Row
            // 
            this.ReportFooter4Row.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ttbxReportFooter4Caption});
            this.ReportFooter4Row.Name = "ReportFooter4Row";
            this.ReportFooter4Row.Weight = 1D;
            // 
            // ttbxReportFooter4Caption
            // 
            this.ttbxReportFooter4Caption.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[ADDRESS1]")});
            this.ttbxReportFooter4Caption.Name = "ttbxReportFooter4Caption";
            this.ttbxReportFooter4Caption.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.ttbxReportFooter4Caption.Text = "ttbxReportFooter4Caption";
            this.ttbxReportFooter4Caption.Weight = 3D;
            // 
            // ReportFooter5Row
            // 
            this.ReportFooter5Row.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ttbxReportFooter5Caption});
            this.ReportFooter5Row.Name = "ReportFooter5Row";
            this.ReportFooter5Row.Weight = 1D;
            // 
            // ttbxReportFooter5Caption
            // 
            this.ttbxReportFooter5Caption.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[ADDRESS2]")});
            this.ttbxReportFooter5Caption.Name = "ttbxReportFooter5Caption";
            this.ttbxReportFooter5Caption.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.ttbxReportFooter5Caption.Text = "ttbxReportFooter5Caption";
            this.ttbxReportFooter5Caption.Weight = 3D;
            // 
            // ReportFooter6Row
            // 
            this.ReportFooter6Row.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ttbxReportFooter6Caption});
            this.ReportFooter6Row.Name = "ReportFooter6Row";
            this.ReportFooter6Row.Weight = 1D;
            // 
            // ttbxReportFooter6Caption
            // 
            this.ttbxReportFooter6Caption.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[ADDRESS3]")});
            this.ttbxReportFooter6Caption.Name = "ttbxReportFooter6Caption";
            this.ttbxReportFooter6Caption.Weight = 3D;
            // 
            // ReportFooter7Row
            // 
            this.ReportFooter7Row.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ttbxReportFooter7Caption});
            this.ReportFooter7Row.Name = "ReportFooter7Row";
            this.ReportFooter7Row.Weight = 1D;
            // 
            // ttbxReportFooter7Caption
            // 
            this.ttbxReportFooter7Caption.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[MOBILE]")});
            this.ttbxReportFooter7Caption.Name = "ttbxReportFooter7Caption";
            this.ttbxReportFooter7Caption.Weight = 3D;
            // 
            // ReportFooter8Row
            // 
            this.ReportFooter8Row.Name = "ReportFooter8Row";
            this.ReportFooter8Row.Weight = 1.1577832136714146D;
            // 
            // GHLetter
            // 
            this.GHLetter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblLetterNoToBoKey,
            this.tbLetterNoVBOKey,
            this.lblDateToBOKey,
            this.lblDueDateToBOKey,
            this.tbDueDateToBOKey,
            this.lblLetterToBoKey,
            this.lblLetterForKey,
            this.tbTranTypeVBOKey});
            this.GHLetter.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("N_DIR_NAME_ORDERid", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GHLetter.HeightF = 192.6667F;
            this.GHLetter.Name = "GHLetter";
            // 
            // lblLetterNoToBoKey
            // 
            this.lblLetterNoToBoKey.Font = new DevExpress.Drawing.DXFont("Verdana", 9.47F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblLetterNoToBoKey.ForeColor = System.Drawing.Color.Maroon;
            this.lblLetterNoToBoKey.LocationFloat = new DevExpress.Utils.PointFloat(4.000401F, 74.79172F);
            this.lblLetterNoToBoKey.Name = "lblLetterNoToBoKey";
            this.lblLetterNoToBoKey.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLetterNoToBoKey.SizeF = new System.Drawing.SizeF(70.99919F, 20.50001F);
            this.lblLetterNoToBoKey.StyleName = "CatHeaderStyle";
            this.lblLetterNoToBoKey.StylePriority.UseFont = false;
            this.lblLetterNoToBoKey.StylePriority.UseForeColor = false;
            this.lblLetterNoToBoKey.StylePriority.UseTextAlignment = false;
            this.lblLetterNoToBoKey.Text = "Letter No";
            this.lblLetterNoToBoKey.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tbLetterNoVBOKey
            // 
            this.tbLetterNoVBOKey.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[CDOCUMENTNUMBER]")});
            this.tbLetterNoVBOKey.Font = new DevExpress.Drawing.DXFont("Verdana", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tbLetterNoVBOKey.ForeColor = System.Drawing.Color.Maroon;
            this.tbLetterNoVBOKey.LocationFloat = new DevExpress.Utils.PointFloat(74.9996F, 74.75001F);
            this.tbLetterNoVBOKey.Name = "tbLetterNoVBOKey";
            this.tbLetterNoVBOKey.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tbLetterNoVBOKey.SizeF = new System.Drawing.SizeF(101.0417F, 20F);
            this.tbLetterNoVBOKey.StyleName = "CatHeaderStyle";
            this.tbLetterNoVBOKey.StylePriority.UseFont = false;
            this.tbLetterNoVBOKey.StylePriority.UseForeColor = false;
            // 
            // lblDateToBOKey
            // 
            this.lblDateToBOKey.Font = new DevExpress.Drawing.DXFont("Verdana", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblDateToBOKey.ForeColor = System.Drawing.Color.Maroon;
            this.lblDateToBOKey.LocationFloat = new DevExpress.Utils.PointFloat(274.1977F, 74.75001F);
            this.lblDateToBOKey.Multiline = true;
            this.lblDateToBOKey.Name = "lblDateToBOKey";
            this.lblDateToBOKey.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDateToBOKey.SizeF = new System.Drawing.SizeF(83.33334F, 20.54169F);
            this.lblDateToBOKey.StyleName = "CatHeaderStyle";
            this.lblDateToBOKey.StylePriority.UseFont = false;
            this.lblDateToBOKey.StylePriority.UseForeColor = false;
            this.lblDateToBOKey.Text = "Date: 17-Aug-2017";
            // 
            // lblDueDateToBOKey
            // 
            this.lblDueDateToBOKey.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[DUEAMTINFO]")});
            this.lblDueDateToBOKey.Font = new DevExpress.Drawing.DXFont("Verdana", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblDueDateToBOKey.ForeColor = System.Drawing.Color.Maroon;
            this.lblDueDateToBOKey.LocationFloat = new DevExpress.Utils.PointFloat(357.5311F, 74.75001F);
            this.lblDueDateToBOKey.Multiline = true;
            this.lblDueDateToBOKey.Name = "lblDueDateToBOKey";
            this.lblDueDateToBOKey.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDueDateToBOKey.SizeF = new System.Drawing.SizeF(165.6153F, 20.54169F);
            this.lblDueDateToBOKey.StyleName = "CatHeaderStyle";
            this.lblDueDateToBOKey.StylePriority.UseFont = false;
            this.lblDueDateToBOKey.StylePriority.UseForeColor = false;
            // 
            // tbDueDateToBOKey
            // 
            this.tbDueDateToBOKey.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[NDIVIDENDVARIABLES_DUEDATETEXTTOBO]")});
            this.tbDueDateToBOKey.Font = new DevExpress.Drawing.DXFont("Verdana", 9.75F);
            this.tbDueDateToBOKey.LocationFloat = new DevExpress.Utils.PointFloat(326.5414F, 120.9584F);
            this.tbDueDateToBOKey.Multiline = true;
            this.tbDueDateToBOKey.Name = "tbDueDateToBOKey";
            this.tbDueDateToBOKey.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tbDueDateToBOKey.SizeF = new System.Drawing.SizeF(180.9996F, 20F);
            this.tbDueDateToBOKey.StylePriority.UseFont = false;
            this.tbDueDateToBOKey.StylePriority.UseTextAlignment = false;
            this.tbDueDateToBOKey.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblLetterToBoKey
            // 
            this.lblLetterToBoKey.Font = new DevExpress.Drawing.DXFont("Verdana", 9.75F);
            this.lblLetterToBoKey.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 39.45835F);
            this.lblLetterToBoKey.Name = "lblLetterToBoKey";
            this.lblLetterToBoKey.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLetterToBoKey.SizeF = new System.Drawing.SizeF(127.6667F, 20.83335F);
            this.lblLetterToBoKey.StylePriority.UseFont = false;
            this.lblLetterToBoKey.StylePriority.UseTextAlignment = false;
            this.lblLetterToBoKey.Text = "To";
            this.lblLetterToBoKey.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblLetterForKey
            // 
            this.lblLetterForKey.Font = new DevExpress.Drawing.DXFont("Verdana", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblLetterForKey.LocationFloat = new DevExpress.Utils.PointFloat(233.5104F, 8.291698F);
            this.lblLetterForKey.Name = "lblLetterForKey";
            this.lblLetterForKey.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLetterForKey.SizeF = new System.Drawing.SizeF(326.1235F, 19.79166F);
            this.lblLetterForKey.StylePriority.UseFont = false;
            this.lblLetterForKey.Text = "DEMO REPORT";
            // 
            // tbTranTypeVBOKey
            // 
            this.tbTranTypeVBOKey.Font = new DevExpress.Drawing.DXFont("Verdana", 9.75F);
            this.tbTranTypeVBOKey.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 120.9584F);
            this.tbTranTypeVBOKey.Multiline = true;
            this.tbTranTypeVBOKey.Name = "tbTranTypeVBOKey";
            this.tbTranTypeVBOKey.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tbTranTypeVBOKey.SizeF = new System.Drawing.SizeF(322.5414F, 20F);
            this.tbTranTypeVBOKey.StylePriority.UseFont = false;
            this.tbTranTypeVBOKey.StylePriority.UseTextAlignment = false;
            this.tbTranTypeVBOKey.Text = "Sub: Non- Receipt of instructions to effect corporate action related to securitie" +
    "s held in your BO account(BO-X0843) as on 14-Sep-2023.";
            this.tbTranTypeVBOKey.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.rptCompanyName, "Text", "")});
            this.lblCompanyName.Font = new DevExpress.Drawing.DXFont("Verdana", 12F);
            this.lblCompanyName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.lblCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompanyName.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.lblCompanyName.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            this.lblCompanyName.StylePriority.UseFont = false;
            this.lblCompanyName.StylePriority.UseForeColor = false;
            this.lblCompanyName.StylePriority.UseTextAlignment = false;
            this.lblCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // rptCompanyName
            // 
            this.rptCompanyName.Description = "ParameterBO";
            this.rptCompanyName.Name = "rptCompanyName";
            this.rptCompanyName.Visible = false;
            // 
            // letterForName
            // 
            this.letterForName.Description = "ParameterBO";
            this.letterForName.Name = "letterForName";
            this.letterForName.Visible = false;
            // 
            // titleStyle
            // 
            this.titleStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.titleStyle.BorderColor = System.Drawing.Color.White;
            this.titleStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.titleStyle.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.titleStyle.BorderWidth = 1F;
            this.titleStyle.Font = new DevExpress.Drawing.DXFont("Verdana", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.titleStyle.Name = "titleStyle";
            this.titleStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.titleStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pFooter
            // 
            this.pFooter.Description = "ParameterBO";
            this.pFooter.Name = "pFooter";
            this.pFooter.Type = typeof(bool);
            this.pFooter.ValueInfo = "True";
            this.pFooter.Visible = false;
            // 
            // reportCompanyName
            // 
            this.reportCompanyName.Description = "ParameterBO";
            this.reportCompanyName.Name = "reportCompanyName";
            this.reportCompanyName.Visible = false;
            // 
            // lblLetterHeading
            // 
            this.lblLetterHeading.Font = new DevExpress.Drawing.DXFont("Verdana", 12F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
            this.lblLetterHeading.LocationFloat = new DevExpress.Utils.PointFloat(258.5923F, 7.000001F);
            this.lblLetterHeading.Multiline = true;
            this.lblLetterHeading.Name = "lblLetterHeading";
            this.lblLetterHeading.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLetterHeading.SizeF = new System.Drawing.SizeF(301.0417F, 17.5F);
            this.lblLetterHeading.StylePriority.UseFont = false;
            this.lblLetterHeading.StylePriority.UseTextAlignment = false;
            this.lblLetterHeading.Text = "DEMO REPORT";
            this.lblLetterHeading.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // pReportHeaderHeight
            // 
            this.pReportHeaderHeight.Description = "ParameterBO";
            this.pReportHeaderHeight.Name = "pReportHeaderHeight";
            this.pReportHeaderHeight.Type = typeof(int);
            this.pReportHeaderHeight.ValueInfo = "0";
            this.pReportHeaderHeight.Visible = false;
            // 
            // pReportDate
            // 
            this.pReportDate.Description = "ParameterBO";
            this.pReportDate.Name = "reportDate";
            this.pReportDate.Visible = false;
            // 
            // lblLetterName
            // 
            this.lblLetterName.Font = new DevExpress.Drawing.DXFont("Verdana", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblLetterName.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 108.4168F);
            this.lblLetterName.Name = "lblLetterName";
            this.lblLetterName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLetterName.SizeF = new System.Drawing.SizeF(175.8331F, 19.16666F);
            this.lblLetterName.StyleName = "letterFooterStyle";
            this.lblLetterName.StylePriority.UseFont = false;
            this.lblLetterName.Text = "DEMO REPORT";
            // 
            // cellPageInfo
            // 
            this.cellPageInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.cellPageInfo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.reportFooter4});
            this.cellPageInfo.Name = "cellPageInfo";
            this.cellPageInfo.StylePriority.UseBackColor = false;
            this.cellPageInfo.Weight = 0.51020423733458229D;
            // 
            // reportFooter4
            // 
            this.reportFooter4.Font = new DevExpress.Drawing.DXFont("Verdana", 7.8F);
            this.reportFooter4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 7.500013F);
            this.reportFooter4.Name = "reportFooter4";
            this.reportFooter4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.reportFooter4.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.reportFooter4.SizeF = new System.Drawing.SizeF(66.67467F, 17.49999F);
            this.reportFooter4.StylePriority.UseFont = false;
            this.reportFooter4.StylePriority.UseTextAlignment = false;
            this.reportFooter4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.reportFooter4.TextFormatString = "{0:dd-MM-yyyy HH:mm}";
            // 
            // reportLogo1
            // 
            this.reportLogo1.Description = "ParameterBO";
            this.reportLogo1.Name = "cLogo1";
            this.reportLogo1.Type = typeof(int);
            this.reportLogo1.ValueInfo = "0";
            this.reportLogo1.Visible = false;
            // 
            // signerr
            // 
            this.signerr.Name = "signerr";
            this.signerr.Text = "DEMO REPORT";
            this.signerr.Weight = 3D;
            // 
            // footerDateLabel
            // 
            this.footerDateLabel.Font = new DevExpress.Drawing.DXFont("Verdana", 7.8F);
            this.footerDateLabel.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.footerDateLabel.Name = "footerDateLabel";
            this.footerDateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.footerDateLabel.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.footerDateLabel.StylePriority.UseFont = false;
            this.footerDateLabel.Text = "Date :";
            // 
            // reportFooter5
            // 
            this.reportFooter5.Font = new DevExpress.Drawing.DXFont("Verdana", 9.75F);
            this.reportFooter5.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 13.37498F);
            this.reportFooter5.Name = "reportFooter5";
            this.reportFooter5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.reportFooter5.SizeF = new System.Drawing.SizeF(175.8333F, 20F);
            this.reportFooter5.StyleName = "letterFooterStyle";
            this.reportFooter5.StylePriority.UseFont = false;
            this.reportFooter5.Text = "reportFooter5";
            // 
            // cpc
            // 
            this.cpc.LocationFloat = new DevExpress.Utils.PointFloat(717.9998F, 10.00001F);
            this.cpc.Name = "cpc";
            this.cpc.SizeF = new System.Drawing.SizeF(70F, 54.99999F);
            this.cpc.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // lblLetterNote
            // 
            this.lblLetterNote.Font = new DevExpress.Drawing.DXFont("Verdana", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblLetterNote.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 49.91666F);
            this.lblLetterNote.Name = "lblLetterNote";
            this.lblLetterNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLetterNote.SizeF = new System.Drawing.SizeF(624.0676F, 20F);
            this.lblLetterNote.StyleName = "letterFooterStyle";
            this.lblLetterNote.StylePriority.UseFont = false;
            this.lblLetterNote.Text = "DEMO REPORT";
            // 
            // titleStyle2
            // 
            this.titleStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.titleStyle2.Font = new DevExpress.Drawing.DXFont("Verdana", 9F);
            this.titleStyle2.ForeColor = System.Drawing.Color.White;
            this.titleStyle2.Name = "titleStyle2";
            this.titleStyle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.titleStyle2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // reportFooter2
            // 
            this.reportFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.footerTxtLabel,
            this.footerPageInfonumber,
            this.footerDateLabel,
            this.footerD,
            this.footerDN,
            this.footerPageInfo});
            this.reportFooter2.HeightF = 21.66665F;
            this.reportFooter2.Name = "reportFooter2";
            // 
            // footerTxtLabel
            // 
            this.footerTxtLabel.Font = new DevExpress.Drawing.DXFont("Verdana", 7.8F);
            this.footerTxtLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.footerTxtLabel.Name = "footerTxtLabel";
            this.footerTxtLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.footerTxtLabel.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.footerTxtLabel.StylePriority.UseFont = false;
            this.footerTxtLabel.Text = "Printed On :";
            // 
            // footerPageInfonumber
            // 
            this.footerPageInfonumber.Font = new DevExpress.Drawing.DXFont("Verdana", 7.8F);
            this.footerPageInfonumber.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.footerPageInfonumber.Name = "footerPageInfonumber";
            this.footerPageInfonumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.footerPageInfonumber.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.footerPageInfonumber.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.footerPageInfonumber.StylePriority.UseFont = false;
            this.footerPageInfonumber.TextFormatString = "{0:dd-MM-yyyy HH:mm}";
            // 
            // footerD
            // 
            this.footerD.Font = new DevExpress.Drawing.DXFont("Verdana", 7.8F);
            this.footerD.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.footerD.Name = "footerD";
            this.footerD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.footerD.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.footerD.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.footerD.StylePriority.UseFont = false;
            this.footerD.TextFormatString = "{0:dd-MM-yyyy}";
            // 
            // footerDN
            // 
            this.footerDN.Font = new DevExpress.Drawing.DXFont("Verdana", 7.8F);
            this.footerDN.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            this.footerDN.Name = "footerDN";
            this.footerDN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.footerDN.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.footerDN.StylePriority.UseFont = false;
            this.footerDN.Text = "Page";
            // 
            // footerPageInfo
            // 
            this.footerPageInfo.Font = new DevExpress.Drawing.DXFont("Verdana", 7.8F);
            this.footerPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            this.footerPageInfo.Name = "footerPageInfo";
            this.footerPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.footerPageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.footerPageInfo.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.footerPageInfo.StylePriority.UseFont = false;
            // 
            // headerStyle
            // 
            this.headerStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.headerStyle.Font = new DevExpress.Drawing.DXFont("Verdana", 7.2F);
            this.headerStyle.Name = "headerStyle";
            // 
            // reportRowItemLR
            // 
            this.reportRowItemLR.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.signerr});
            this.reportRowItemLR.Name = "reportRowItemLR";
            this.reportRowItemLR.Weight = 0.8;
            // 
            // pCompanyAddress
            // 
            this.pCompanyAddress.Description = "ParameterBO";
            this.pCompanyAddress.Name = "cAddress";
            this.pCompanyAddress.Visible = false;
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pReportSessionId
            // 
            this.pReportSessionId.Description = "ParameterBO";
            this.pReportSessionId.Name = "pReportSessionId";
            this.pReportSessionId.Visible = false;
            // 
            // isCompanyPanEmptyDataView
            // 
            this.isCompanyPanEmptyDataView.Description = "ParameterBO";
            this.isCompanyPanEmptyDataView.Name = "isCompanyPanEmptyDataView";
            this.isCompanyPanEmptyDataView.Visible = false;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.merchantnameinvoicetableDataCell});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // merchantnameinvoicetableDataCell
            // 
            this.merchantnameinvoicetableDataCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.merchantnameinvoicetableDataCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.merchantnameinvoicetableDataCell.Font = new DevExpress.Drawing.DXFont("Verdana", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.merchantnameinvoicetableDataCell.Name = "merchantnameinvoicetableDataCell";
            this.merchantnameinvoicetableDataCell.StylePriority.UseFont = false;
            this.merchantnameinvoicetableDataCell.Text = "merchantnameinvoicetableDataCell";
            this.merchantnameinvoicetableDataCell.Weight = 3D;
            // 
            // linele2
            // 
            this.linele2.BackColor = System.Drawing.Color.Transparent;
            this.linele2.ForeColor = System.Drawing.Color.Gray;
            this.linele2.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 60.75F);
            this.linele2.Name = "linele2";
            this.linele2.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.linele2.StylePriority.UseBackColor = false;
            this.linele2.StylePriority.UseForeColor = false;
            // 
            // xrTable5
            // 
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.reportRowItemLR,
            this.ReportRow,
            this.ReportCategoryRow});
            this.xrTable5.SizeF = new System.Drawing.SizeF(783.9999F, 60F);
            // 
            // reportFileName
            // 
            this.reportFileName.Description = "ParameterBO";
            this.reportFileName.Name = "reportFileName";
            this.reportFileName.Type = typeof(int);
            this.reportFileName.ValueInfo = "0";
            this.reportFileName.Visible = false;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.xrTableCell8,
            this.cellPageInfo});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseBackColor = false;
            this.xrTableCell7.Text = "Random text";
            this.xrTableCell7.Weight = 2.0500640090630977D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseBackColor = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "Random text";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell8.Weight = 0.43973175360231975D;
            // 
            // companyXRL
            // 
            this.companyXRL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.companyXRL.Font = new DevExpress.Drawing.DXFont("Verdana", 7.2F);
            this.companyXRL.Name = "companyXRL";
            this.companyXRL.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.companyXRL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pReportBranchAddress
            // 
            this.pReportBranchAddress.Description = "ParameterBO";
            this.pReportBranchAddress.Name = "bAddress";
            this.pReportBranchAddress.Visible = false;
            // 
            // reportFooter1
            // 
            this.reportFooter1.HeightF = 15.625F;
            this.reportFooter1.Name = "reportFooter1";
            this.reportFooter1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.reportFooter1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // reportFooter
            // 
            this.reportFooter.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 58.125F);
            this.reportFooter.Name = "reportFooter";
            this.reportFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7,
            this.xrTableRow6});
            this.reportFooter.SizeF = new System.Drawing.SizeF(784F, 49.99998F);
            // 
            // pZipFileName
            // 
            this.pZipFileName.Description = "ParameterBO";
            this.pZipFileName.Name = "zipFileName";
            this.pZipFileName.Visible = false;
            // 
            // TopMarginHidden
            // 
            this.TopMarginHidden.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblCompanyName,
            this.xrLine5,
            this.cpc});
            this.TopMarginHidden.HeightF = 85F;
            this.TopMarginHidden.Name = "TopMarginHidden";
            this.TopMarginHidden.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMarginHidden.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine5
            // 
            this.xrLine5.BackColor = System.Drawing.Color.Transparent;
            this.xrLine5.ForeColor = System.Drawing.Color.Gray;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 75F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.xrLine5.StylePriority.UseBackColor = false;
            this.xrLine5.StylePriority.UseForeColor = false;
            // 
            // GFLetter
            // 
            this.GFLetter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pb,
            this.logoetextb,
            this.reportFooter5,
            this.lblLetterNote,
            this.lblLetterName});
            this.GFLetter.HeightF = 337.5F;
            this.GFLetter.Name = "GFLetter";
            this.GFLetter.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            // 
            // pb
            // 
            this.pb.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pb.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 85.41679F);
            this.pb.Name = "pb";
            this.pb.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.pb.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // logoetextb
            // 
            this.logoetextb.Font = new DevExpress.Drawing.DXFont("Verdana", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.logoetextb.LocationFloat = new DevExpress.Utils.PointFloat(230.5464F, 109.5835F);
            this.logoetextb.Name = "logoetextb";
            this.logoetextb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.logoetextb.SizeF = new System.Drawing.SizeF(292.6F, 18F);
            this.logoetextb.StylePriority.UseFont = false;
            this.logoetextb.StylePriority.UseTextAlignment = false;
            this.logoetextb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // invoiceStyle
            // 
            this.invoiceStyle.Font = new DevExpress.Drawing.DXFont("Verdana", 7.2F);
            this.invoiceStyle.Name = "invoiceStyle";
            this.invoiceStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // mailLetterPath
            // 
            this.mailLetterPath.Description = "ParameterBO";
            this.mailLetterPath.Name = "mailLetterPath";
            this.mailLetterPath.Visible = false;
            // 
            // invoiceCategoryTitleStyle
            // 
            this.invoiceCategoryTitleStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.invoiceCategoryTitleStyle.Font = new DevExpress.Drawing.DXFont("Verdana", 9F);
            this.invoiceCategoryTitleStyle.Name = "invoiceCategoryTitleStyle";
            // 
            // gHLetterneed
            // 
            this.gHLetterneed.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.linele2,
            this.xrTable5});
            this.gHLetterneed.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("N_DIR_NAME_ORDERid", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.gHLetterneed.HeightF = 70.75F;
            this.gHLetterneed.KeepTogether = true;
            this.gHLetterneed.Level = 3;
            this.gHLetterneed.Name = "gHLetterneed";
            // 
            // pReportBranchBond
            // 
            this.pReportBranchBond.Description = "ParameterBO";
            this.pReportBranchBond.Name = "bBound";
            this.pReportBranchBond.Visible = false;
            // 
            // dataFooterStyle2
            // 
            this.dataFooterStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dataFooterStyle2.Name = "dataFooterStyle2";
            // 
            // dataFooterStyle
            // 
            this.dataFooterStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.dataFooterStyle.BorderColor = System.Drawing.Color.White;
            this.dataFooterStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.dataFooterStyle.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.dataFooterStyle.BorderWidth = 1F;
            this.dataFooterStyle.Font = new DevExpress.Drawing.DXFont("Verdana", 9F);
            this.dataFooterStyle.Name = "dataFooterStyle";
            this.dataFooterStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // companyNameXRL
            // 
            this.companyNameXRL.Name = "companyNameXRL";
            this.companyNameXRL.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // pCompany
            // 
            this.pCompany.Description = "ParameterBO";
            this.pCompany.Name = "cBound";
            this.pCompany.Visible = false;
            // 
            // gHBO
            // 
            this.gHBO.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.reportFooter,
            this.lblLetterHeading});
            this.gHBO.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("N_DIR_NAME_ORDERid", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.gHBO.HeightF = 108.125F;
            this.gHBO.Level = 2;
            this.gHBO.Name = "gHBO";
            this.gHBO.RepeatEveryPage = true;
            // 
            // companyType
            // 
            this.companyType.Description = "ParameterBO";
            this.companyType.Name = "companyType";
            this.companyType.Visible = false;
            // 
            // GHCategory
            // 
            this.GHCategory.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.clients});
            this.GHCategory.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("N_DIR_NAME_ORDERid", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GHCategory.HeightF = 142.1933F;
            this.GHCategory.Level = 1;
            this.GHCategory.Name = "GHCategory";
            // 
            // letterFooterStyle
            // 
            this.letterFooterStyle.Font = new DevExpress.Drawing.DXFont("Verdana", 9F);
            this.letterFooterStyle.Name = "letterFooterStyle";
            this.letterFooterStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pDestinationZipFile
            // 
            this.pDestinationZipFile.Description = "ParameterBO";
            this.pDestinationZipFile.Name = "destinationZipFile";
            this.pDestinationZipFile.Visible = false;
            // 
            // pObjParam
            // 
            this.pObjParam.Description = "ParameterBO";
            this.pObjParam.Name = "objParam";
            this.pObjParam.Visible = false;
            // 
            // pReportLogoUser
            // 
            this.pReportLogoUser.Name = "pReportLogoUser";
            this.pReportLogoUser.Visible = false;
            // 
            // pReportPhoto
            // 
            this.pReportPhoto.Name = "pReportPhoto";
            this.pReportPhoto.Visible = false;
            // 
            // rptPassProtectedSel
            // 
            this.rptPassProtectedSel.Description = "rptPassProtectedSel";
            this.rptPassProtectedSel.Name = "rptPassProtectedSel";
            this.rptPassProtectedSel.Type = typeof(int);
            this.rptPassProtectedSel.ValueInfo = "0";
            this.rptPassProtectedSel.Visible = false;
            // 
            // reportfilenmewithdatetime
            // 
            this.reportfilenmewithdatetime.Description = "reportfilenmewithdatetime";
            this.reportfilenmewithdatetime.Name = "reportfilenmewithdatetime";
            this.reportfilenmewithdatetime.Visible = false;
            // 
            // RptDormantLetter
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMarginHidden,
            this.reportFooter1,
            this.GHCategory,
            this.GHLetter,
            this.gHBO,
            this.gHLetterneed,
            this.GFLetter,
            this.reportFooter2});
            this.Margins = new DevExpress.Drawing.DXMargins(25F, 12F, 85F, 16F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.pZipFileName,
            this.mailLetterPath,
            this.pFooter,
            this.pReportBranchAddress,
            this.pReportBranchBond,
            this.pCompanyAddress,
            this.pCompany,
            this.rptCompanyName,
            this.pReportDate,
            this.pReportCategory,
            this.pReportSessionId,
            this.letterForName,
            this.companyType,
            this.isCompanyPanEmptyDataView,
            this.reportCompanyName,
            this.pCompanyPan,
            this.pReportHeaderHeight,
            this.reportLogo1,
            this.reportFileName,
            this.pDestinationZipFile,
            this.pObjParam,
            this.pReportLogoUser,
            this.pReportPhoto,
            this.rptPassProtectedSel,
            this.reportfilenmewithdatetime});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.companyXRL,
            this.dataFooterStyle2,
            this.headerStyle,
            this.invoiceStyle,
            this.dataFooterStyle,
            this.titleStyle,
            this.invoiceCategoryTitleStyle,
            this.titleStyle2,
            this.companyNameXRL,
            this.letterFooterStyle,
            this.CatHeaderStyle});
            this.Version = "6.2";
            ((System.ComponentModel.ISupportInitialize)(this.clients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private XRTableRow ReportRow;
        private XRTableCell clControl;
        /// <summary>
        /// Registered under the Name "companyPan"; name lookups must use that, not the field name.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pCompanyPan;
        private XRTableCell ttbxReportCompanyValue;
        private XRControlStyle CatHeaderStyle;
        private XRTableRow ReportCategoryRow;
        private XRTableCell ttbxReportCategoryCaption;
        /// <summary>
        /// Registered under the Name "repRemark" and bound to the category cell, which shrinks when
        /// the value is null.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pReportCategory;
        private XRTable clients;
        private XRTableRow ReportFooter3Row;
        private XRTableCell ttbxReportFooter3Caption;
        private XRTableRow ReportCompanyRow;
        private XRTableRow ReportFooter4Row;
        private XRTableCell ttbxReportFooter4Caption;
        private XRTableRow ReportFooter5Row;
        private XRTableCell ttbxReportFooter5Caption;
        private XRTableRow ReportFooter6Row;
        private XRTableCell ttbxReportFooter6Caption;
        /// <summary>
        /// Innermost group (level 0) on N_DIR_NAME_ORDERid; gHLetterneed, gHBO and GHCategory group
        /// on the same field at levels 3, 2 and 1.
        /// </summary>
        private GroupHeaderBand GHLetter;
        private XRLabel lblLetterNoToBoKey;
        private XRLabel tbLetterNoVBOKey;
        private XRLabel lblDateToBOKey;
        private XRLabel lblDueDateToBOKey;
        private XRLabel tbDueDateToBOKey;
        private XRLabel lblLetterToBoKey;
        private XRLabel lblLetterForKey;
        private XRLabel tbTranTypeVBOKey;
        private XRLabel lblCompanyName;
        private DevExpress.XtraReports.Parameters.Parameter rptCompanyName;
        private DevExpress.XtraReports.Parameters.Parameter letterForName;
        private XRControlStyle titleStyle;
        /// <summary>
        /// Bool parameter defaulting to True; CreateDocument unboxes it directly.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pFooter;
        private DevExpress.XtraReports.Parameters.Parameter reportCompanyName;
        private XRLabel lblLetterHeading;
        /// <summary>
        /// Int parameter defaulting to 0, which leaves the top band height unchanged.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pReportHeaderHeight;
        private DevExpress.XtraReports.Parameters.Parameter pReportDate;
        private XRLabel lblLetterName;
        private XRTableCell cellPageInfo;
        private DevExpress.XtraReports.Parameters.Parameter reportLogo1;
        private XRTableCell signerr;
        private XRLabel footerDateLabel;
        private XRLabel reportFooter5;
        /// <summary>
        /// Logo box in the top band; CreateDocument sets its image for company type "C" and clears
        /// it otherwise.
        /// </summary>
        private XRPictureBox cpc;
        private XRLabel lblLetterNote;
        private XRControlStyle titleStyle2;
        private PageFooterBand reportFooter2;
        private XRLabel footerTxtLabel;
        private XRPageInfo footerPageInfonumber;
        private XRPageInfo footerD;
        private XRLabel footerDN;
        private XRPageInfo footerPageInfo;
        private XRControlStyle headerStyle;
        private XRTableRow reportRowItemLR;
        private DevExpress.XtraReports.Parameters.Parameter pCompanyAddress;
        private DetailBand Detail;
        private DevExpress.XtraReports.Parameters.Parameter pReportSessionId;
        private DevExpress.XtraReports.Parameters.Parameter isCompanyPanEmptyDataView;
        private XRTableRow xrTableRow6;
        private XRTableCell merchantnameinvoicetableDataCell;
        private XRLine linele2;
        private XRTable xrTable5;
        private DevExpress.XtraReports.Parameters.Parameter reportFileName;
        private XRTableRow xrTableRow7;
        private XRControlStyle companyXRL;
        private DevExpress.XtraReports.Parameters.Parameter pReportBranchAddress;
        private BottomMarginBand reportFooter1;
        private XRTable reportFooter;
        private DevExpress.XtraReports.Parameters.Parameter pZipFileName;
        /// <summary>
        /// Holds the company name, rule line and logo; its designer height of 85 matches the top
        /// page margin.
        /// </summary>
        private TopMarginBand TopMarginHidden;
        private XRLine xrLine5;
        /// <summary>
        /// Breaks the page after each N_DIR_NAME_ORDERid group except the last, so each letter
        /// starts a new page.
        /// </summary>
        private GroupFooterBand GFLetter;
        private XRControlStyle invoiceStyle;
        private DevExpress.XtraReports.Parameters.Parameter mailLetterPath;
        private XRControlStyle invoiceCategoryTitleStyle;
        private GroupHeaderBand gHLetterneed;
        private DevExpress.XtraReports.Parameters.Parameter pReportBranchBond;
        private XRControlStyle dataFooterStyle2;
        private XRControlStyle dataFooterStyle;
        private XRControlStyle companyNameXRL;
        private DevExpress.XtraReports.Parameters.Parameter pCompany;
        /// <summary>
        /// Repeats its heading table on every page of a group.
        /// </summary>
        private GroupHeaderBand gHBO;
        private DevExpress.XtraReports.Parameters.Parameter companyType;
        private GroupHeaderBand GHCategory;
        private XRControlStyle letterFooterStyle;
        /// <summary>
        /// Registered as "destinationZipFile"; read through this field for the single PDF and by
        /// that name in the per-client paths.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pDestinationZipFile;
        /// <summary>
        /// Registered as "objParam" and must hold a RptDormantCommonDebitDISCloseNoteLetterParamSC
        /// for CreateDocument to work.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pObjParam;
        private XRLabel logoetextb;
        /// <summary>
        /// Sits in the letter footer with logoetextb; both are hidden unless pReportPhoto is "Y".
        /// </summary>
        private XRPictureBox pb;
        private DevExpress.XtraReports.Parameters.Parameter pReportLogoUser;
        private DevExpress.XtraReports.Parameters.Parameter pReportPhoto;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRPageInfo reportFooter4;
        private XRTableRow ReportFooter7Row;
        private XRTableCell ttbxReportFooter7Caption;
        private XRTableRow ReportFooter8Row;
        /// <summary>
        /// Int parameter defaulting to 0, which sets no PDF open password.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter rptPassProtectedSel;
        /// <summary>
        /// Untyped, so its value is formatted as-is into each request line.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter reportfilenmewithdatetime;
    }
}
