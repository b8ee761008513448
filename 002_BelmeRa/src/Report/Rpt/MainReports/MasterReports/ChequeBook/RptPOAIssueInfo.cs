/*
 * Builds a DevExpress report that lists data rows in a table beneath stacked group headers, then
 * either shows a preview or writes a PDF file. The constructor lays out the bands, controls,
 * parameters and styles, then adds thirteen hidden parameters by name. CreateDocument decodes a
 * Base64 serialized criteria object from the "pRecord" parameter to learn the output type. Unless
 * "pIsHoBranch" is "1", it clears the company parameters and the logo, and it hides the footer
 * date controls when "pIsPrintDate" is false; only after that does it build pages. Any exception
 * is rethrown as a WCF FaultException, so parameter values must be set before CreateDocument runs.
 */
namespace BelmeRa.Report.Rpt.MainReports.MasterReports.ChequeBook
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.ServiceModel;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using BelmeRa.Model;
    using BelmeRa.Model.Reports;

    /// <summary>
    /// Report whose layout is built in code by InitializeComponentMethod and whose content is
    /// chosen at render time by CreateDocument from the values of its parameters.
    /// </summary>
    public class RptPOAIssueInfo : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Set to this report at the start of every CreateDocument run.
        /// </summary>
        private XtraReport currentReport;

        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Registered under the name "pRecord", without the trailing "s". CreateDocument looks it
        /// up by that name and expects a Base64 string in its value.
        /// </summary>
        private Parameter pRecords;

        private XRTableCell cellHeaderAccountNo;

        /// <summary>
        /// Although the name suggests page info, this is a plain label whose text is the literal
        /// "pAppUser", with no binding.
        /// </summary>
        private XRLabel xrPageInfo3;

        /// <summary>
        /// Footer caption "App. User:". CreateDocument hides it when pIsPrintDate is false.
        /// </summary>
        private XRLabel xlblFooter;

        /// <summary>
        /// Despite its name, this cell sits in the detail body row, not in the column header row,
        /// and is bound to TDSReport.REPORT_CAPTION.
        /// </summary>
        private XRTableCell cellHeaderCaption;

        /// <summary>
        /// Footer caption "App. Date:", shown beside xrPageInfo2. It is hidden along with that
        /// control when pIsPrintDate is false.
        /// </summary>
        private XRLabel xrLabel8;

        /// <summary>
        /// Its height is set to 39.5 at design time, and CreateDocument may replace it with the
        /// value of pRecordCount.
        /// </summary>
        private TopMarginBand TopMargin;

        private DetailBand Detail;

        /// <summary>
        /// The only control in the Detail band, so one row of this table is printed for each data
        /// record.
        /// </summary>
        private XRTable PoaReportBodyTable;

        private XRTableRow poaReportBodyRow;

        private XRTableCell cellPoaSlno;

        private XRTableCell cellIssueDate;

        private XRTableCell cellAccountNumber;

        private XRTableCell cellBranchCode;

        private XRTableCell cellAccountType;

        private XRTableCell cellPoaPersonName;

        private XRTableCell cellRejectReason;

        /// <summary>
        /// CreateDocument either points its ImageUrl at the company logo or clears it, depending on
        /// pIsHoBranch.
        /// </summary>
        private XRPictureBox pbxLogo;

        /// <summary>
        /// Holds the report title label. Its group level is 1.
        /// </summary>
        private GroupHeaderBand GroupHeader2;

        private XRLabel lblAgentName;

        private PageFooterBand PageFooter;

        /// <summary>
        /// Prints the generation date. It is hidden when pIsPrintDate is false.
        /// </summary>
        private XRPageInfo xrPageInfo2;

        /// <summary>
        /// Despite the name, it prints the time of generation, not a page number.
        /// </summary>
        private XRPageInfo xPageInformationPage;

        /// <summary>
        /// Prints the current page number. It is never hidden by CreateDocument.
        /// </summary>
        private XRPageInfo xPageInformationPageOf;

        /// <summary>
        /// Set to an empty string by CreateDocument for any non head office run.
        /// </summary>
        private Parameter pCompanyCode;

        private XRLine xrLine1;

        private XRTableRow reportHeaderRow2;

        /// <summary>
        /// Bound to the text of pCompanyLogo, not to a branch value.
        /// </summary>
        private XRTableCell cellValueBranch;

        private Parameter pCompanyLogo;

        /// <summary>
        /// Column header row. Its eight captions line up, cell by cell, with the eight cells of
        /// poaReportBodyRow.
        /// </summary>
        private XRTableRow xrTableRow6;

        private XRTableCell cellHeaderPoaSlno;

        private XRTableCell cellHeaderIssueDate;

        private XRTableCell cellHeaderBranchCode;

        private XRTableCell cellHeaderAccountType;

        private XRTableCell xrTableCell6;

        private XRTableCell xrTableCell4;

        private XRTableCell xrTableCell5;

        private Parameter pBranch;

        /// <summary>
        /// Feeds cellValueRecords. It is emptied for non head office runs.
        /// </summary>
        private Parameter pLabelOutputInformatiom;

        private XRTableCell cellValueRecords;

        /// <summary>
        /// Holds the caption table xrTable1 and the line under it. Its group level is 2.
        /// </summary>
        private GroupHeaderBand GroupHeader4;

        private XRLine xrLine3;

        private XRTable xrTable1;

        private XRTableRow PoaReportCaptRow111;

        /// <summary>
        /// Shows the literal text "*".
        /// </summary>
        private XRTableCell cellCaptionValue;

        private XRTableRow xrTableRow8;

        private XRControlStyle ReportTitle;

        /// <summary>
        /// Its value becomes part of the PDF file name.
        /// </summary>
        private Parameter pUserId;

        /// <summary>
        /// Registered as "pReportCriteriaOrderBy", typed int, with a default of 0.
        /// </summary>
        private Parameter reportCriteriaOrderBy;

        /// <summary>
        /// Holds the column header table. With no Level set it keeps level 0, so it is the
        /// innermost header, printed just above the detail rows.
        /// </summary>
        private GroupHeaderBand GroupHeader3;

        private XRTable reportHeaderTable1;

        /// <summary>
        /// Bound to pUserBranchCode and placed in the top header beside the logo.
        /// </summary>
        private XRLabel lblbranchInformation;

        private Parameter pUserBranchCode;

        private Parameter pCompanyName;

        private GroupHeaderBand GroupHeader1;

        /// <summary>
        /// Typed bool with a default of False. Left at the default, it hides the footer date and
        /// time.
        /// </summary>
        private Parameter pIsPrintDate;

        private FormattingRule formattingRuleBackgroundColor;

        /// <summary>
        /// Registered under the name "OddEven". PoaReportBodyTable refers to it by that name for
        /// odd rows, so renaming either one breaks the row background.
        /// </summary>
        private XRControlStyle Title;

        /// <summary>
        /// Registered as "pPoaAccountNumber", typed int, with a default of 0.
        /// </summary>
        private Parameter poaAccountNumber;

        private BottomMarginBand BottomMargin;

        private Parameter pCompanyPhone;

        private Parameter pReportCriteriaBranchCode;

        /// <summary>
        /// Typed int with a default of 0. CreateDocument uses a positive value as the top margin
        /// band height, not as a count.
        /// </summary>
        private Parameter pRecordCount;

        private Parameter pCompanyAddress;

        /// <summary>
        /// Has no Type set. CreateDocument compares its string form with "1".
        /// </summary>
        private Parameter pIsHoBranch;

        /// <summary>
        /// Used as the root folder for the exported PDF.
        /// </summary>
        private Parameter pOutput;

        /// <summary>
        /// Builds the full layout first, then appends the extra parameters, so they come after the
        /// seventeen designer parameters in the collection.
        /// </summary>
        public RptPOAIssueInfo()
        {
            this.InitializeComponentMethod();
            // Thirteen hidden parameters are added with no value, so no prompt is shown for them.
            // CreateDocument reads none of them, and none of their names match a designer
            // parameter.
            foreach (string name in new[] { "CFROMBRANCHID", "CTOBRANCHID",
                "CCOMPANYNAME", "CAddressLine1", "CAddressLine2", "CAddressLine3", "CAddressLine4", "CCompanyDetails",
                "CCompanyRegistration", "CPreprintedPaper", "NSORTORDER", "CPageSize", "FILENAME" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }

        /// <summary>
        /// Runs every setting change before any pages are built, because the changes to visibility,
        /// margin and image must be in place when the base class lays out the pages. The
        /// buildPagesInBackground argument is passed on only in the preview path.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // If "pRecord" has a null value, the ToString call throws, and invalid Base64
                // makes FromBase64String throw. Both land in the general catch and come back as a
                // FaultException. Only REPORTOUTPUTTYPE is read from the result.
                var reportInfo = (ReportBaseSC)SerializationHelper.DeSerialize<RCheqbookIssueInfoSC>(Convert.FromBase64String(this.Parameters["pRecord"].Value.ToString()));

                this.currentReport = this;

                // Convert.ToString turns a null value into an empty string, so a missing value
                // takes the non head office branch. An int 1 or the string "1" matches, but "01"
                // or "true" does not.
                if (Convert.ToString(this.Parameters["pIsHoBranch"].Value) == "1") // head office
                {
                    // In a head office run the company parameters are left as the caller set them,
                    // and the top margin keeps its design height.
                    this.pbxLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    // The bound controls lblbranchInformation, cellValueRecords and
                    // cellValueBranch read these parameters, so clearing them empties their text
                    // for branch users.
                    this.pCompanyPhone.Value = string.Empty;
                    this.pCompanyCode.Value = string.Empty;
                    this.pCompanyName.Value = string.Empty;
                    this.pCompanyAddress.Value = string.Empty;
                    this.pUserBranchCode.Value = string.Empty;
                    this.pLabelOutputInformatiom.Value = string.Empty;
                    this.pCompanyLogo.Value = string.Empty;
                    // With ImageUrl set to null, the picture box prints no logo.
                    this.pbxLogo.ImageUrl = null;

                    // Convert.ToInt32 turns null into 0, so a missing value, 0 or a negative
                    // number leaves the margin at 39.5. A non-numeric string throws and ends up as
                    // a FaultException. For example, a value of 120 gives a top margin band 120
                    // units tall.
                    if (Convert.ToInt32(this.Parameters["pRecordCount"].Value) > 0)
                    {
                        this.TopMargin.HeightF = Convert.ToInt32(this.Parameters["pRecordCount"].Value);
                    }
                }

                // Convert.ToBoolean gives false for null, accepts "True" or "False" in any case,
                // and throws on strings such as "1". Only four of the six footer controls are
                // hidden here, so the page number and the "pAppUser" label always print.
                if (false == Convert.ToBoolean(this.Parameters["pIsPrintDate"].Value))
                {
                    this.xlblFooter.Visible = false;
                    this.xPageInformationPage.Visible = false;
                    this.xrLabel8.Visible = false;
                    this.xrPageInfo2.Visible = false;
                }

                // The two output types are checked one after the other. A PDF run builds the pages
                // through the base class and writes the file. A preview builds pages through the
                // base class, and any other type does neither.
                if (reportInfo.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // With pOutput "C:\Out" and pUserId "42", the path becomes
                    // C:\Out\ErrorFile\PDF_File_42.pdf. The file name depends only on the user id,
                    // so every run for one user gets the same path.
                    string reportFile = string.Format("{0}\\ErrorFile\\PDF_File_{1}.pdf", this.pOutput.Value, this.pUserId.Value);

                    // Pages are built in the foreground so that they are complete before
                    // ExportToPdf reads them.
                    base.CreateDocument(false);
                    this.ExportToPdf(reportFile);
                }

                // This is a separate check, not an else, but REPORTOUTPUTTYPE holds a single
                // value, so at most one of the two branches runs.
                if (reportInfo.REPORTOUTPUTTYPE == ReportOutputType.Preview)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException CEx)
            {
                // This clause must stay before the general one, or the general clause would catch
                // CustomException first. Only the Header of the fault detail is passed on, after
                // "Report error: ".
                throw new FaultException("Report error: " + CEx.FaultDetail.Header);
            }
            catch (Exception Ex)
            {
                // Joining with an empty string calls Ex.ToString(), so the fault text carries the
                // exception type, its message and its stack trace.
                throw new FaultException(string.Empty + Ex);
            }
        }

        /// <summary>
        /// Standard dispose pattern. Owned components are released only on an explicit dispose, and
        /// the base report always cleans up after them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Constructor

        /// <summary>
        /// Called once, from the constructor. It creates every control, then sets up each one
        /// between the BeginInit and EndInit calls, so the tables and the report apply their layout
        /// once at the end rather than after each property change.
        /// </summary>
        private void InitializeComponentMethod()
        {
            this.pRecords = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellHeaderAccountNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlblFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.cellHeaderCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.pbxLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.pCompanyCode = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.reportHeaderRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.poaReportBodyRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.pBranch = new DevExpress.XtraReports.Parameters.Parameter();
            this.pLabelOutputInformatiom = new DevExpress.XtraReports.Parameters.Parameter();
            this.PoaReportBodyTable = new DevExpress.XtraReports.UI.XRTable();
            this.xPageInformationPageOf = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellValueRecords = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.cellCaptionValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBranchCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportTitle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.cellHeaderAccountType = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.cellPoaSlno = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellValueBranch = new DevExpress.XtraReports.UI.XRTableCell();
            this.pUserId = new DevExpress.XtraReports.Parameters.Parameter();
            this.reportCriteriaOrderBy = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lblbranchInformation = new DevExpress.XtraReports.UI.XRLabel();
            this.pCompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.cellHeaderIssueDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.pIsPrintDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.PoaReportCaptRow111 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pCompanyLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.reportHeaderTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.formattingRuleBackgroundColor = new DevExpress.XtraReports.UI.FormattingRule();
            this.cellAccountNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Title = new DevExpress.XtraReports.UI.XRControlStyle();
            this.poaAccountNumber = new DevExpress.XtraReports.Parameters.Parameter();
            this.xPageInformationPage = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblAgentName = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.cellHeaderBranchCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRejectReason = new DevExpress.XtraReports.UI.XRTableCell();
            this.pUserBranchCode = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellAccountType = new DevExpress.XtraReports.UI.XRTableCell();
            this.pCompanyPhone = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellIssueDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pReportCriteriaBranchCode = new DevExpress.XtraReports.Parameters.Parameter();
            this.pRecordCount = new DevExpress.XtraReports.Parameters.Parameter();
            this.pCompanyAddress = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellPoaPersonName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeaderPoaSlno = new DevExpress.XtraReports.UI.XRTableCell();
            this.pIsHoBranch = new DevExpress.XtraReports.Parameters.Parameter();
            this.pOutput = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.PoaReportBodyTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportHeaderTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pRecords
            // 
            this.pRecords.Description = "TDSReport";
            // This runtime name, not the field name, is the key that CreateDocument passes to
            // Parameters.
            this.pRecords.Name = "pRecord";
            this.pRecords.Visible = false;
            // 
            // cellHeaderAccountNo
            // 
            this.cellHeaderAccountNo.Name = "cellHeaderAccountNo";
            this.cellHeaderAccountNo.Text = "Account No";
            // Cell widths in a row are shared out in proportion to these weights, so changing one
            // weight resizes its neighbours as well.
            this.cellHeaderAccountNo.Weight = 0.5361241007700132D;
            // 
            // xrPageInfo3
            // 
            this.xrPageInfo3.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(673.3765F, 0F);
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.xrPageInfo3.StylePriority.UseFont = false;
            // Prints the literal text "pAppUser". No binding or expression replaces it.
            this.xrPageInfo3.Text = "pAppUser";
            // 
            // xlblFooter
            // 
            this.xlblFooter.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.xlblFooter.LocationFloat = new DevExpress.Utils.PointFloat(325F, 0F);
            this.xlblFooter.Name = "xlblFooter";
            this.xlblFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlblFooter.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xlblFooter.StylePriority.UseFont = false;
            this.xlblFooter.Text = "App. User:";
            // 
            // cellHeaderCaption
            // 
            this.cellHeaderCaption.CanShrink = true;
            // The binding path puts the TDSReport data member before the field, whereas
            // cellBranchCode and the other plain fields bind directly to the row.
            this.cellHeaderCaption.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TDSReport.REPORT_CAPTION")});
            this.cellHeaderCaption.Name = "cellHeaderCaption";
            this.cellHeaderCaption.StylePriority.UseTextAlignment = false;
            this.cellHeaderCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // By position this is the fifth body cell, so it prints under the "A/C. Type" header.
            this.cellHeaderCaption.Weight = 0.30341374930467374D;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "App. Date:";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 39.5F;
            // The 39.5 design height sits just under the 40 top margin in Margins. A positive
            // pRecordCount replaces it in non head office runs.
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PoaReportBodyTable});
            // Same height as PoaReportBodyTable, so detail rows leave no gap between them.
            this.Detail.HeightF = 20.625F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pbxLogo
            // 
            this.pbxLogo.LocationFloat = new DevExpress.Utils.PointFloat(736.7097F, 0F);
            this.pbxLogo.Name = "pbxLogo";
            // A 70 by 50 box at x 736.71 ends at x 806.71, the same right edge as xrLine1.
            // StretchImage fills the box without keeping the aspect ratio.
            this.pbxLogo.SizeF = new System.Drawing.SizeF(70F, 50F);
            this.pbxLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblAgentName});
            // GroupHeader2, GroupHeader3 and GroupHeader4 all group on AccountNo in ascending
            // order. A change in that field therefore starts a new group at all three levels and
            // sorts the detail rows by it.
            this.GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("AccountNo", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader2.HeightF = 29.25002F;
            // The higher the level, the further out the header. From the outside in, the order is
            // GroupHeader1 (3), GroupHeader4 (2), this band (1) and GroupHeader3 (0), then the
            // detail rows.
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // The title is printed again at the top of each page that a group spills onto.
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel8,
            this.xrPageInfo2,
            this.xlblFooter,
            this.xPageInformationPage,
            this.xrPageInfo3,
            this.xPageInformationPageOf});
            // Matches the 13.33 height of every footer control. Pairs sit side by side: xrLabel8
            // at 15.71 plus its width of 60 gives 75.71 for xrPageInfo2, and xlblFooter at 325
            // plus 60 gives 385 for the time.
            this.PageFooter.HeightF = 13.33333F;
            this.PageFooter.Name = "PageFooter";
            // 
            // pCompanyCode
            // 
            this.pCompanyCode.Description = "TDSReport";
            this.pCompanyCode.Name = "pCompanyCode";
            this.pCompanyCode.Visible = false;
            // 
            // xrLine1
            // 
            this.xrLine1.BackColor = System.Drawing.Color.Transparent;
            this.xrLine1.ForeColor = System.Drawing.Color.Gray;
            // Placed at y 50, right under the 50 unit logo. Its width of 791 from x 15.71 ends at
            // 806.71.
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 50F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(790.9997F, 10F);
            this.xrLine1.StylePriority.UseBackColor = false;
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // reportHeaderRow2
            // 
            this.reportHeaderRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellValueBranch});
            this.reportHeaderRow2.Name = "reportHeaderRow2";
            // The three rows of xrTable1 each weigh 0.72, so they share its height of 54 equally
            // at 18 each.
            this.reportHeaderRow2.Weight = 0.7200000000000001D;
            // 
            // poaReportBodyRow
            // 
            this.poaReportBodyRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPoaSlno,
            this.cellIssueDate,
            this.cellAccountNumber,
            this.cellBranchCode,
            this.cellHeaderCaption,
            this.cellAccountType,
            this.cellPoaPersonName,
            this.cellRejectReason});
            // Column by column, the cells sit under the headers of xrTableRow6: cellHeaderCaption
            // falls under "A/C. Type", cellAccountType under "Person name", cellPoaPersonName
            // under "A/C Status" and cellRejectReason under "Reject Reason".
            this.poaReportBodyRow.Font = new System.Drawing.Font("Tahoma", 8F);
            this.poaReportBodyRow.Name = "poaReportBodyRow";
            this.poaReportBodyRow.StylePriority.UseFont = false;
            this.poaReportBodyRow.Weight = 1D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellHeaderPoaSlno,
            this.cellHeaderIssueDate,
            this.cellHeaderAccountNo,
            this.cellHeaderBranchCode,
            this.cellHeaderAccountType,
            this.xrTableCell6,
            this.xrTableCell4,
            this.xrTableCell5});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // pBranch
            // 
            this.pBranch.Description = "TDSReport";
            this.pBranch.Name = "pBranch";
            this.pBranch.Visible = false;
            // 
            // pLabelOutputInformatiom
            // 
            this.pLabelOutputInformatiom.Description = "TDSReport";
            this.pLabelOutputInformatiom.Name = "pLabelOutputInformatiom";
            this.pLabelOutputInformatiom.Visible = false;
            // 
            // PoaReportBodyTable
            // 
            this.PoaReportBodyTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.PoaReportBodyTable.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 0F);
            this.PoaReportBodyTable.Name = "PoaReportBodyTable";
            // Refers by name to the style registered as "OddEven", which is the Title style, so
            // odd rows take its background colour.
            this.PoaReportBodyTable.OddStyleName = "OddEven";
            // A left padding of 5 matches the padding of the header table, so the text in body and
            // header lines up.
            this.PoaReportBodyTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.PoaReportBodyTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.poaReportBodyRow});
            this.PoaReportBodyTable.SizeF = new System.Drawing.SizeF(790.9997F, 20.625F);
            this.PoaReportBodyTable.StylePriority.UseBorders = false;
            this.PoaReportBodyTable.StylePriority.UsePadding = false;
            this.PoaReportBodyTable.StylePriority.UseTextAlignment = false;
            this.PoaReportBodyTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xPageInformationPageOf
            // 
            this.xPageInformationPageOf.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.xPageInformationPageOf.LocationFloat = new DevExpress.Utils.PointFloat(740.0432F, 0F);
            this.xPageInformationPageOf.Name = "xPageInformationPageOf";
            this.xPageInformationPageOf.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // Prints only the current page number, with no total page count.
            this.xPageInformationPageOf.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xPageInformationPageOf.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.xPageInformationPageOf.StylePriority.UseFont = false;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "Reject Reason";
            this.xrTableCell5.Weight = 0.24312852604620602D;
            // 
            // cellValueRecords
            // 
            this.cellValueRecords.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pLabelOutputInformatiom, "Text", "")});
            // Bound to the pLabelOutputInformatiom parameter. The design text "cellValueRecords"
            // shows only when no binding value replaces it.
            this.cellValueRecords.Name = "cellValueRecords";
            // A null value hides the cell and lets its space shrink.
            this.cellValueRecords.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellValueRecords.Text = "cellValueRecords";
            this.cellValueRecords.Weight = 3D;
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.xrTable1});
            this.GroupHeader4.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("AccountNo", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            // A height of 64 is the 54 of xrTable1 plus the 10 unit line placed at y 54.
            // KeepTogether keeps the band whole on one page.
            this.GroupHeader4.HeightF = 64F;
            this.GroupHeader4.KeepTogether = true;
            this.GroupHeader4.Level = 2;
            this.GroupHeader4.Name = "GroupHeader4";
            // 
            // cellCaptionValue
            // 
            this.cellCaptionValue.Name = "cellCaptionValue";
            // Prints a fixed "*". No binding or code sets this cell.
            this.cellCaptionValue.Text = "*";
            this.cellCaptionValue.Weight = 3D;
            // 
            // cellBranchCode
            // 
            this.cellBranchCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BRANCH_CODE")});
            // Bound to the BRANCH_CODE field of the current row.
            this.cellBranchCode.Name = "cellBranchCode";
            this.cellBranchCode.Weight = 0.7992858883963639D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "A/C Status";
            this.xrTableCell4.Weight = 0.24294691827948733D;
            // 
            // ReportTitle
            // 
            this.ReportTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            // Added to the StyleSheet, but no control in this layout sets StyleName to
            // "ReportTitle".
            this.ReportTitle.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ReportTitle.ForeColor = System.Drawing.Color.White;
            this.ReportTitle.Name = "ReportTitle";
            this.ReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // cellHeaderAccountType
            // 
            this.cellHeaderAccountType.Name = "cellHeaderAccountType";
            this.cellHeaderAccountType.Text = "A/C. Type";
            this.cellHeaderAccountType.Weight = 0.30527690626604387D;
            // 
            // xrLine3
            // 
            this.xrLine3.BackColor = System.Drawing.Color.Transparent;
            this.xrLine3.ForeColor = System.Drawing.Color.Gray;
            // Drawn at y 54, right below the 54 unit caption table.
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 54F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(791F, 10F);
            this.xrLine3.StylePriority.UseBackColor = false;
            this.xrLine3.StylePriority.UseForeColor = false;
            // 
            // cellPoaSlno
            // 
            this.cellPoaSlno.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "POA_SLNO")});
            // Bound to POA_SLNO. It is the first column, under "Sl. No".
            this.cellPoaSlno.Name = "cellPoaSlno";
            this.cellPoaSlno.Weight = 0.28654562892817526D;
            // 
            // cellValueBranch
            // 
            this.cellValueBranch.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pCompanyLogo, "Text", "")});
            // Shows the value of pCompanyLogo as text, which CreateDocument empties in non head
            // office runs.
            this.cellValueBranch.Name = "cellValueBranch";
            this.cellValueBranch.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellValueBranch.Text = "cellValueBranch";
            this.cellValueBranch.Weight = 3D;
            // 
            // pUserId
            // 
            this.pUserId.Description = "TDSReport";
            this.pUserId.Name = "pUserId";
            this.pUserId.Visible = false;
            // 
            // reportCriteriaOrderBy
            // 
            this.reportCriteriaOrderBy.Description = "TDSReport";
            // The runtime name adds a "p" prefix, so lookups must use "pReportCriteriaOrderBy".
            this.reportCriteriaOrderBy.Name = "pReportCriteriaOrderBy";
            this.reportCriteriaOrderBy.Type = typeof(int);
            this.reportCriteriaOrderBy.ValueInfo = "0";
            this.reportCriteriaOrderBy.Visible = false;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.reportHeaderTable1});
            this.GroupHeader3.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("AccountNo", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            // As tall as reportHeaderTable1, so the column header band has no slack.
            this.GroupHeader3.HeightF = 25F;
            this.GroupHeader3.Name = "GroupHeader3";
            this.GroupHeader3.RepeatEveryPage = true;
            // 
            // lblbranchInformation
            // 
            this.lblbranchInformation.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pUserBranchCode, "Text", "")});
            // Bold text in the same colour as the title label.
            this.lblbranchInformation.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblbranchInformation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.lblbranchInformation.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 10.00001F);
            this.lblbranchInformation.Name = "lblbranchInformation";
            this.lblbranchInformation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblbranchInformation.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            // The label runs from x 15.71 to 716.92, which leaves room before the logo at 736.71.
            // It occupies y 10 to 30 in the 60 unit band.
            this.lblbranchInformation.SizeF = new System.Drawing.SizeF(701.2081F, 20.00002F);
            this.lblbranchInformation.StylePriority.UseFont = false;
            this.lblbranchInformation.StylePriority.UseForeColor = false;
            this.lblbranchInformation.StylePriority.UseTextAlignment = false;
            this.lblbranchInformation.Text = "lblbranchInformation";
            this.lblbranchInformation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // pCompanyName
            // 
            this.pCompanyName.Description = "TDSReport";
            this.pCompanyName.Name = "pCompanyName";
            this.pCompanyName.Visible = false;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblbranchInformation,
            this.pbxLogo,
            this.xrLine1});
            // Has no group fields and the highest level, 3, so it is the outermost header. With
            // RepeatEveryPage set, it prints at the top of each page.
            this.GroupHeader1.HeightF = 60F;
            this.GroupHeader1.Level = 3;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // cellHeaderIssueDate
            // 
            this.cellHeaderIssueDate.Name = "cellHeaderIssueDate";
            this.cellHeaderIssueDate.Text = "POA/ST Date";
            this.cellHeaderIssueDate.Weight = 0.30574283231459076D;
            // 
            // pIsPrintDate
            // 
            this.pIsPrintDate.Description = "TDSReport";
            this.pIsPrintDate.Name = "pIsPrintDate";
            // Typed bool, so a designer default of "False" hides the footer date unless a caller
            // sets true.
            this.pIsPrintDate.Type = typeof(bool);
            this.pIsPrintDate.ValueInfo = "False";
            this.pIsPrintDate.Visible = false;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.PoaReportCaptRow111,
            this.reportHeaderRow2,
            this.xrTableRow8});
            // Its 54 unit height is split among the caption row, the value row and the records
            // row.
            this.xrTable1.SizeF = new System.Drawing.SizeF(790.9997F, 54F);
            // 
            // PoaReportCaptRow111
            // 
            this.PoaReportCaptRow111.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellCaptionValue});
            this.PoaReportCaptRow111.Name = "PoaReportCaptRow111";
            this.PoaReportCaptRow111.Weight = 0.7200000000000001D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Text = "Person name";
            this.xrTableCell6.Weight = 0.29136373521081604D;
            // 
            // pCompanyLogo
            // 
            this.pCompanyLogo.Description = "TDSReport";
            this.pCompanyLogo.Name = "pCompanyLogo";
            this.pCompanyLogo.Visible = false;
            // 
            // reportHeaderTable1
            // 
            this.reportHeaderTable1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            // White text and white borders on the shaded header background.
            this.reportHeaderTable1.BorderColor = System.Drawing.Color.White;
            this.reportHeaderTable1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.reportHeaderTable1.ForeColor = System.Drawing.Color.White;
            this.reportHeaderTable1.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 0F);
            this.reportHeaderTable1.Name = "reportHeaderTable1";
            this.reportHeaderTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.reportHeaderTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.reportHeaderTable1.SizeF = new System.Drawing.SizeF(791.0001F, 25F);
            this.reportHeaderTable1.StylePriority.UseBackColor = false;
            this.reportHeaderTable1.StylePriority.UseBorderColor = false;
            this.reportHeaderTable1.StylePriority.UseFont = false;
            this.reportHeaderTable1.StylePriority.UseForeColor = false;
            this.reportHeaderTable1.StylePriority.UsePadding = false;
            this.reportHeaderTable1.StylePriority.UseTextAlignment = false;
            this.reportHeaderTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // formattingRuleBackgroundColor
            // 
            this.formattingRuleBackgroundColor.Name = "formattingRuleBackgroundColor";
            // 
            // cellAccountNumber
            // 
            this.cellAccountNumber.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ACCOUNT_NUMBER")});
            // Bound to ACCOUNT_NUMBER, whereas the group headers group on the field AccountNo.
            this.cellAccountNumber.Name = "cellAccountNumber";
            this.cellAccountNumber.Weight = 0.5355945825760846D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellValueRecords});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 0.7200000000000001D;
            // 
            // Title
            // 
            this.Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            // This name, not the field name Title, is what OddStyleName matches.
            this.Title.Name = "OddEven";
            // 
            // poaAccountNumber
            // 
            this.poaAccountNumber.Description = "TDSReport";
            // Typed int with a default of 0, under the runtime name "pPoaAccountNumber".
            this.poaAccountNumber.Name = "pPoaAccountNumber";
            this.poaAccountNumber.Type = typeof(int);
            this.poaAccountNumber.ValueInfo = "0";
            this.poaAccountNumber.Visible = false;
            // 
            // xPageInformationPage
            // 
            this.xPageInformationPage.Font = new System.Drawing.Font("Tahoma", 7.8F);
            // A 12-hour clock with seconds and an AM/PM designator, taken from the generation
            // time.
            this.xPageInformationPage.Format = "{0:hh:mm:ss tt}";
            this.xPageInformationPage.LocationFloat = new DevExpress.Utils.PointFloat(385F, 0F);
            this.xPageInformationPage.Name = "xPageInformationPage";
            this.xPageInformationPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPageInformationPage.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xPageInformationPage.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.xPageInformationPage.StylePriority.UseFont = false;
            // 
            // lblAgentName
            // 
            this.lblAgentName.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblAgentName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            // Starts at x 208.93 and is 559.24 wide, so it ends at x 768.17 within the 29.25 unit
            // band.
            this.lblAgentName.LocationFloat = new DevExpress.Utils.PointFloat(208.9289F, 0F);
            this.lblAgentName.Name = "lblAgentName";
            this.lblAgentName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAgentName.SizeF = new System.Drawing.SizeF(559.2392F, 29.25002F);
            this.lblAgentName.StylePriority.UseFont = false;
            this.lblAgentName.StylePriority.UseForeColor = false;
            this.lblAgentName.StylePriority.UseTextAlignment = false;
            this.lblAgentName.Text = " POA Issue information";
            // The caption begins with a space.
            this.lblAgentName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            // Zero height, matching the bottom value of 0 in Margins.
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // cellHeaderBranchCode
            // 
            this.cellHeaderBranchCode.Name = "cellHeaderBranchCode";
            this.cellHeaderBranchCode.Text = "Branch";
            this.cellHeaderBranchCode.Weight = 0.8041945777091287D;
            // 
            // cellRejectReason
            // 
            this.cellRejectReason.CanShrink = true;
            // Bound to TDSReport.TDS_AMOUNT. Multiline and CanShrink let the row's height follow
            // the text.
            this.cellRejectReason.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TDSReport.TDS_AMOUNT")});
            this.cellRejectReason.Multiline = true;
            this.cellRejectReason.Name = "cellRejectReason";
            this.cellRejectReason.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellRejectReason.StylePriority.UsePadding = false;
            this.cellRejectReason.Weight = 0.2416432344818055D;
            // 
            // pUserBranchCode
            // 
            this.pUserBranchCode.Description = "Parameter1";
            // Supplies the text of lblbranchInformation, and is cleared for non head office runs.
            this.pUserBranchCode.Name = "pUserBranchCode";
            this.pUserBranchCode.Visible = false;
            // 
            // cellAccountType
            // 
            this.cellAccountType.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ACCOUNT_TYPE")});
            // Bound to ACCOUNT_TYPE. By position it prints under the "Person name" header.
            this.cellAccountType.Name = "cellAccountType";
            this.cellAccountType.Weight = 0.28958499858677705D;
            // 
            // pCompanyPhone
            // 
            this.pCompanyPhone.Description = "TDSReport";
            this.pCompanyPhone.Name = "pCompanyPhone";
            this.pCompanyPhone.Visible = false;
            // 
            // cellIssueDate
            // 
            this.cellIssueDate.CanShrink = true;
            // Bound through TDSReportValues to REPORT_VALUE and formatted as a two-digit day, an
            // abbreviated month name and a four-digit year.
            this.cellIssueDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TDSReportValues.REPORT_VALUE", "{0:dd-MMM-yyyy}")});
            this.cellIssueDate.Name = "cellIssueDate";
            this.cellIssueDate.StylePriority.UseTextAlignment = false;
            this.cellIssueDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellIssueDate.Weight = 0.30246802713387977D;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new System.Drawing.Font("Tahoma", 7.8F);
            // Uses the same date format as cellIssueDate, applied to the generation time.
            this.xrPageInfo2.Format = "{0:dd-MMM-yyyy}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(75.71F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            // 
            // pReportCriteriaBranchCode
            // 
            this.pReportCriteriaBranchCode.Description = "TDSReport";
            this.pReportCriteriaBranchCode.Name = "pReportCriteriaBranchCode";
            this.pReportCriteriaBranchCode.Visible = false;
            // 
            // pRecordCount
            // 
            this.pRecordCount.Description = "TDSReport";
            this.pRecordCount.Name = "pRecordCount";
            // A default of 0 leaves the top margin at its design height.
            this.pRecordCount.Type = typeof(int);
            this.pRecordCount.ValueInfo = "0";
            this.pRecordCount.Visible = false;
            // 
            // pCompanyAddress
            // 
            this.pCompanyAddress.Description = "TDSReport";
            this.pCompanyAddress.Name = "pCompanyAddress";
            this.pCompanyAddress.Visible = false;
            // 
            // cellPoaPersonName
            // 
            this.cellPoaPersonName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TDSReport.TDS_RATE")});
            // Bound to TDSReport.TDS_RATE. By position it prints under the "A/C Status" header.
            this.cellPoaPersonName.Name = "cellPoaPersonName";
            this.cellPoaPersonName.Weight = 0.24146389059224108D;
            // 
            // cellHeaderPoaSlno
            // 
            this.cellHeaderPoaSlno.Name = "cellHeaderPoaSlno";
            this.cellHeaderPoaSlno.Text = "Sl. No";
            this.cellHeaderPoaSlno.Weight = 0.2896480558485593D;
            // 
            // pIsHoBranch
            // 
            this.pIsHoBranch.Description = "TDSReport";
            // Has no Type, so its value is compared as text with "1" in CreateDocument.
            this.pIsHoBranch.Name = "pIsHoBranch";
            this.pIsHoBranch.Visible = false;
            // 
            // pOutput
            // 
            this.pOutput.Name = "pOutput";
            // Unlike the other parameters it has no Description. CreateDocument reads it only in
            // the PDF path.
            this.pOutput.Visible = false;
            // 
            // RptPOAIssueInfo
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader4,
            this.GroupHeader1,
            this.GroupHeader2,
            this.GroupHeader3,
            this.PageFooter});
            // Registers formattingRuleBackgroundColor in the report. No control in this layout
            // lists it in its FormattingRules.
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRuleBackgroundColor});
            // Left 2, right 9, top 40, bottom 0, in hundredths of an inch. That leaves 827 − 2 − 9
            // = 816 units of width, and the content from x 15.71 to 806.71 fits inside it.
            this.Margins = new System.Drawing.Printing.Margins(2, 9, 40, 0);
            // 1169 by 827 hundredths of an inch is A4 portrait, matching PaperKind.
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            // Seventeen parameters are registered here. The constructor then appends thirteen
            // more, for thirty in all.
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.pRecords,
            this.pCompanyPhone,
            this.pCompanyCode,
            this.pCompanyName,
            this.pCompanyAddress,
            this.pLabelOutputInformatiom,
            this.pUserBranchCode,
            this.pUserId,
            this.pCompanyLogo,
            this.pIsPrintDate,
            this.pIsHoBranch,
            this.pRecordCount,
            this.reportCriteriaOrderBy,
            this.poaAccountNumber,
            this.pBranch,
            this.pReportCriteriaBranchCode,
            this.pOutput});
            // Styles must be in the StyleSheet for a lookup by name such as OddStyleName "OddEven"
            // to find them.
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.ReportTitle,
            this.Title});
            this.Version = "23.2";
            ((System.ComponentModel.ISupportInitialize)(this.PoaReportBodyTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportHeaderTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
