/*
 * Lays out address labels on A4 pages, each label a bordered panel holding an eight-row table
 * whose cells take their text from data fields. A caller sets the hidden parameters.
 * CreateDocument then sizes the label panel from the width and height parameters and may bind the
 * first row to a direct-mail field. Depending on the output-type parameter, it either exports a
 * PDF file or builds pages for preview. Failures reach the caller as WCF FaultExceptions.
 */
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using DevExpress.XtraPrinting;
using System.ServiceModel;

using System.Collections.Generic;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using DevExpress.XtraReports.Parameters;
using BelmeRa.Model.Utilities;
using System;
using BelmeRa.Model.Authentication;

namespace BelmeRa.Report.Rpt
{
    public class RptLabel : DevExpress.XtraReports.UI.XtraReport
    {
        // The ApplicationSC names this report reads; their values are not in the source, so each member holds its own name.
        internal static class ApplicationSC
        {
            internal const string ReportsPath = nameof(ReportsPath);
        }
        List<MailingLabelsSC> objCurrList;
        XtraReport CurrForm;
        UserSC CurrUserObj { get; set; }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPanel xrPanelLabelMail;
        private DevExpress.XtraReports.Parameters.Parameter pParam_FileSuffix;
        private DevExpress.XtraReports.Parameters.Parameter pParam_FileName;
        private DevExpress.XtraReports.Parameters.Parameter pParam_LabelType;
        private DevExpress.XtraReports.Parameters.Parameter pParam_LabelColumns;
        private DevExpress.XtraReports.Parameters.Parameter pParam_LabelHeight;
        private DevExpress.XtraReports.Parameters.Parameter pParam_LabelWidth;
        private DevExpress.XtraReports.Parameters.Parameter pParam_LabelSpacingX;
        private DevExpress.XtraReports.Parameters.Parameter pParam_LabelSpacingY;
        private DevExpress.XtraReports.Parameters.Parameter pParam_flagDirectMail;
        private DevExpress.XtraReports.Parameters.Parameter pParam_outputType;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrCell_Row2;
        private DevExpress.XtraReports.UI.XRTableRow xrRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrCell_Row3;
        private DevExpress.XtraReports.UI.XRTableRow xrRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrCell_Row4;
        private DevExpress.XtraReports.UI.XRTableRow xrRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrCell_Row5;
        private DevExpress.XtraReports.UI.XRTableRow xrRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrCell_Row6;
        private DevExpress.XtraReports.UI.XRTableRow xrRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrCell_Row7;
        private DevExpress.XtraReports.UI.XRTableRow xrRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrCell_Row8;
        private DevExpress.XtraReports.UI.XRTableRow xrRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrCell_Row1;

        public RptLabel()
        {
            InitializeComponent();
            // These seven parameters are added after InitializeComponent, so they follow the ten
            // designer parameters in the collection. All are hidden, and their values are left for
            // the caller to set.
            foreach (string name in new[] { "CFILEPATH", "CPROCESSNAME", "NLABELROWS", "NLABELCOLS", "NCOLMARGIN", "NROWMARGIN",
                "CPRINTBOID" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }
        /// <summary>
        /// Exactly one output is produced per call. PDF export and preview both build the document
        /// through the base call. Any other output type builds nothing.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                CurrForm = this;

                // The lookup by name matches the designer parameter names. Convert.ToInt64 turns a
                // null value into 0, giving a zero-size panel, and a non-numeric string throws.
                // The panel cannot grow, so width 350 and height 180 give a 350 by 180 label.
                this.xrPanelLabelMail.WidthF = (float)Convert.ToInt64(this.Parameters["pParam_LabelWidth"].Value);
                this.xrPanelLabelMail.HeightF = (float)Convert.ToInt64(this.Parameters["pParam_LabelHeight"].Value);

                // Only the exact string "1" counts, and a null value throws here. The cell's
                // SuppressAndShrink setting collapses row one when DirectMail is null.
                if (((Parameter)this.Parameters["pParam_flagDirectMail"]).Value.ToString() == "1")
                {
                    this.xrCell_Row1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "DirectMail")});
                }
                // The parameter must hold the enum member's name, such as "PDF", in the same case.
                if (Convert.ToString(this.Parameters["pParam_outputType"].Value) == ReportOutputType.PDF.ToString())
                {
                    // The reports path is joined with no separator to the name, an underscore and
                    // the suffix. Name "A" and suffix "7" give ReportsPath followed by "A_7.pdf".
                    var path = string.Format(ApplicationSC.ReportsPath + "{0}_{1}" + ".pdf", this.pParam_FileName.Value, this.pParam_FileSuffix.Value);
                    // Building in the foreground makes all pages exist before ExportToPdf writes
                    // them.
                    base.CreateDocument(false);
                    this.ExportToPdf(path);
                }
                if (Convert.ToString(this.Parameters["pParam_outputType"].Value) == ReportOutputType.PREVIEW.ToString())
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException ex)
            {
                // Only the fault header of a CustomException reaches the caller, prefixed with
                // "Reporting: ".
                throw new FaultException("Reporting: " + ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Any other exception, including conversion or export errors, is passed on with
                // its full text and stack trace.
                throw new FaultException("" + ex.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Usable page width is 827 minus margins of 20 and 17, which is 790. A 390.1575 column
        /// plus 3.937 spacing fits twice, using 784.25, so labels print two across. With an empty
        /// data source the detail band still prints 14 times. Rows two to eight bind to fields Row2
        /// to Row8 before printing.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPanelLabelMail = new DevExpress.XtraReports.UI.XRPanel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCell_Row2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCell_Row3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCell_Row4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCell_Row5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCell_Row6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCell_Row7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCell_Row8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.pParam_FileSuffix = new DevExpress.XtraReports.Parameters.Parameter();
            this.pParam_FileName = new DevExpress.XtraReports.Parameters.Parameter();
            this.pParam_LabelType = new DevExpress.XtraReports.Parameters.Parameter();
            this.pParam_LabelColumns = new DevExpress.XtraReports.Parameters.Parameter();
            this.pParam_LabelHeight = new DevExpress.XtraReports.Parameters.Parameter();
            this.pParam_LabelWidth = new DevExpress.XtraReports.Parameters.Parameter();
            this.pParam_LabelSpacingX = new DevExpress.XtraReports.Parameters.Parameter();
            this.pParam_LabelSpacingY = new DevExpress.XtraReports.Parameters.Parameter();
            this.pParam_flagDirectMail = new DevExpress.XtraReports.Parameters.Parameter();
            this.pParam_outputType = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCell_Row1 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanelLabelMail});
            this.Detail.HeightF = 183.3333F;
            this.Detail.MultiColumn.ColumnSpacing = 3.937008F;
            this.Detail.MultiColumn.ColumnWidth = 390.1575F;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnWidth;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPanelLabelMail
            // 
            this.xrPanelLabelMail.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanelLabelMail.CanGrow = false;
            this.xrPanelLabelMail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.xrPanelLabelMail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanelLabelMail.Name = "xrPanelLabelMail";
            this.xrPanelLabelMail.SizeF = new System.Drawing.SizeF(348.4908F, 183.3333F);
            this.xrPanelLabelMail.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(20, 20, 20, 20, 100F);
            this.xrPanelLabelMail.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(20, 20, 20, 20, 100F);
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(5.314962F, 4F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrRow1,
            this.xrRow2,
            this.xrRow3,
            this.xrRow4,
            this.xrRow5,
            this.xrRow6,
            this.xrRow7,
            this.xrRow8});
            this.xrTable1.SizeF = new System.Drawing.SizeF(333.1758F, 175F);
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRow2
            // 
            this.xrRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCell_Row2});
            this.xrRow2.Name = "xrRow2";
            this.xrRow2.Weight = 1D;
            // 
            // xrCell_Row2
            // 
            this.xrCell_Row2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Row2]")});
            this.xrCell_Row2.Name = "xrCell_Row2";
            this.xrCell_Row2.Text = "xrCell_Row2";
            this.xrCell_Row2.Weight = 1D;
            // 
            // xrRow3
            // 
            this.xrRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCell_Row3});
            this.xrRow3.Name = "xrRow3";
            this.xrRow3.Weight = 1D;
            // 
            // xrCell_Row3
            // 
            this.xrCell_Row3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Row3]")});
            this.xrCell_Row3.Name = "xrCell_Row3";
            this.xrCell_Row3.Text = "xrCell_Row3";
            this.xrCell_Row3.Weight = 1D;
            // 
            // xrRow4
            // 
            this.xrRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCell_Row4});
            this.xrRow4.Name = "xrRow4";
            this.xrRow4.Weight = 1D;
            // 
            // xrCell_Row4
            // 
            this.xrCell_Row4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Row4]")});
            this.xrCell_Row4.Name = "xrCell_Row4";
            this.xrCell_Row4.Text = "xrCell_Row4";
            this.xrCell_Row4.Weight = 1D;
            // 
            // xrRow5
            // 
            this.xrRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCell_Row5});
            this.xrRow5.Name = "xrRow5";
            this.xrRow5.Weight = 1D;
            // 
            // xrCell_Row5
            // 
            this.xrCell_Row5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Row5]")});
            this.xrCell_Row5.Name = "xrCell_Row5";
            this.xrCell_Row5.Text = "xrCell_Row5";
            this.xrCell_Row5.Weight = 1D;
            // 
            // xrRow6
            // 
            this.xrRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCell_Row6});
            this.xrRow6.Name = "xrRow6";
            this.xrRow6.Weight = 1D;
            // 
            // xrCell_Row6
            // 
            this.xrCell_Row6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Row6]")});
            this.xrCell_Row6.Name = "xrCell_Row6";
            this.xrCell_Row6.Text = "xrCell_Row6";
            this.xrCell_Row6.Weight = 1D;
            // 
            // xrRow7
            // 
            this.xrRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCell_Row7});
            this.xrRow7.Name = "xrRow7";
            this.xrRow7.Weight = 1D;
            // 
            // xrCell_Row7
            // 
            this.xrCell_Row7.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Row7]")});
            this.xrCell_Row7.Name = "xrCell_Row7";
            this.xrCell_Row7.Text = "xrCell_Row7";
            this.xrCell_Row7.Weight = 1D;
            // 
            // xrRow8
            // 
            this.xrRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCell_Row8});
            this.xrRow8.Name = "xrRow8";
            this.xrRow8.Weight = 1D;
            // 
            // xrCell_Row8
            // 
            this.xrCell_Row8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Row8]")});
            this.xrCell_Row8.Name = "xrCell_Row8";
            this.xrCell_Row8.Text = "xrCell_Row8";
            this.xrCell_Row8.Weight = 1D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 54F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.BorderColor = System.Drawing.Color.Blue;
            this.BottomMargin.HeightF = 46.2918F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.StylePriority.UseBorderColor = false;
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pParam_FileSuffix
            // 
            this.pParam_FileSuffix.Description = "Parameter";
            this.pParam_FileSuffix.Name = "pParam_FileSuffix";
            this.pParam_FileSuffix.Visible = false;
            // 
            // pParam_FileName
            // 
            this.pParam_FileName.Name = "pParam_FileName";
            this.pParam_FileName.Visible = false;
            // 
            // pParam_LabelType
            // 
            this.pParam_LabelType.Name = "pParam_LabelType";
            this.pParam_LabelType.Type = typeof(short);
            this.pParam_LabelType.ValueInfo = "0";
            this.pParam_LabelType.Visible = false;
            // 
            // pParam_LabelColumns
            // 
            this.pParam_LabelColumns.Description = "Parameter";
            this.pParam_LabelColumns.Name = "pParam_LabelColumns";
            this.pParam_LabelColumns.Type = typeof(int);
            this.pParam_LabelColumns.ValueInfo = "0";
            this.pParam_LabelColumns.Visible = false;
            // 
            // pParam_LabelHeight
            // 
            this.pParam_LabelHeight.Description = "Parameter";
            this.pParam_LabelHeight.Name = "pParam_LabelHeight";
            this.pParam_LabelHeight.Type = typeof(int);
            this.pParam_LabelHeight.ValueInfo = "0";
            this.pParam_LabelHeight.Visible = false;
            // 
            // pParam_LabelWidth
            // 
            this.pParam_LabelWidth.Description = "Parameter";
            this.pParam_LabelWidth.Name = "pParam_LabelWidth";
            this.pParam_LabelWidth.Type = typeof(int);
            this.pParam_LabelWidth.ValueInfo = "0";
            this.pParam_LabelWidth.Visible = false;
            // 
            // pParam_LabelSpacingX
            // 
            this.pParam_LabelSpacingX.Description = "Parameter";
            this.pParam_LabelSpacingX.Name = "pParam_LabelSpacingX";
            this.pParam_LabelSpacingX.Type = typeof(int);
            this.pParam_LabelSpacingX.ValueInfo = "0";
            this.pParam_LabelSpacingX.Visible = false;
            // 
            // pParam_LabelSpacingY
            // 
            this.pParam_LabelSpacingY.Description = "Parameter";
            this.pParam_LabelSpacingY.Name = "pParam_LabelSpacingY";
            this.pParam_LabelSpacingY.Type = typeof(int);
            this.pParam_LabelSpacingY.ValueInfo = "0";
            this.pParam_LabelSpacingY.Visible = false;
            // 
            // pParam_flagDirectMail
            // 
            this.pParam_flagDirectMail.Description = "Parameter";
            this.pParam_flagDirectMail.Name = "pParam_flagDirectMail";
            this.pParam_flagDirectMail.Visible = false;
            // 
            // pParam_outputType
            // 
            this.pParam_outputType.Description = "Parameter";
            this.pParam_outputType.Name = "pParam_outputType";
            this.pParam_outputType.Visible = false;
            // 
            // xrRow1
            // 
            this.xrRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCell_Row1});
            this.xrRow1.Name = "xrRow1";
            this.xrRow1.Weight = 1D;
            // 
            // xrCell_Row1
            // 
            this.xrCell_Row1.CanShrink = true;
            this.xrCell_Row1.Name = "xrCell_Row1";
            this.xrCell_Row1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrCell_Row1.Weight = 1D;
            // 
            // RptLabel
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(20, 17, 54, 46);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.pParam_FileSuffix,
            this.pParam_FileName,
            this.pParam_LabelType,
            this.pParam_LabelColumns,
            this.pParam_LabelHeight,
            this.pParam_LabelWidth,
            this.pParam_LabelSpacingX,
            this.pParam_LabelSpacingY,
            this.pParam_flagDirectMail,
            this.pParam_outputType});
            this.ReportPrintOptions.DetailCountOnEmptyDataSource = 14;
            this.SnapGridSize = 9.84252F;
            this.Version = "23.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
