/*
 * Builds an A4 letter layout whose group headers, each grouped on SetupId, print client, bank and
 * depository details bound to Client fields.
 */
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;

    /// <summary>
    /// Client Setut Letter Report.
    /// </summary>
    public partial class RptClientUnpledgeSetupLetter : XtraReport
    {


        /// <summary>
        /// BeginInit and EndInit bracket every assignment, so the tables and report finish
        /// initializing only after all controls are configured.
        /// </summary>
        private void InitializeComponent()
        {
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.paramLetterHeadDetails = new Parameter();
            this.xrTableCell21 = new XRTableCell();
            this.xrControlStyle1 = new XRControlStyle();
            this.xrTableRow9 = new XRTableRow();
            this.xrTableCell22 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrLabel1 = new XRLabel();
            this.xrTableCell8 = new XRTableCell();
            this.GroupHeader3 = new GroupHeaderBand();
            this.xrLine2 = new XRLine();
            this.xrTable2 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableRow21 = new XRTableRow();
            this.xrTableCell4 = new XRTableCell();
            this.parameter1 = new Parameter();
            this.xrLabel2 = new XRLabel();
            this.xrTableRow11 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.paramFromPinCode = new Parameter();
            this.xrLabel7 = new XRLabel();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableCell19 = new XRTableCell();
            this.xrTable1 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell25 = new XRTableCell();
            this.xrTableRow10 = new XRTableRow();
            this.xrTableCell27 = new XRTableCell();
            this.xrTableRow15 = new XRTableRow();
            this.xrTableCell29 = new XRTableCell();
            this.xrTableCell33 = new XRTableCell();
            this.xrTableRow14 = new XRTableRow();
            this.xrTableCell36 = new XRTableCell();
            this.xrTableCell37 = new XRTableCell();
            this.xrTableRow16 = new XRTableRow();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell26 = new XRTableCell();
            this.xrTableRow17 = new XRTableRow();
            this.xrTableCell28 = new XRTableCell();
            this.xrTableCell30 = new XRTableCell();
            this.xrTableRow18 = new XRTableRow();
            this.xrTableCell31 = new XRTableCell();
            this.xrTableRow19 = new XRTableRow();
            this.xrTableCell32 = new XRTableCell();
            this.xrTableRow20 = new XRTableRow();
            this.xrTableCell34 = new XRTableCell();
            this.xrTableCell35 = new XRTableCell();
            this.xrTableRow22 = new XRTableRow();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableRow7 = new XRTableRow();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableRow8 = new XRTableRow();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.xrTableRow23 = new XRTableRow();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.xrTableRow25 = new XRTableRow();
            this.xrTableCell38 = new XRTableCell();
            this.xrTableCell41 = new XRTableCell();
            this.parameter2 = new Parameter();
            this.paramFromCountry = new Parameter();
            this.xrControlStyle2 = new XRControlStyle();
            this.xrPageInfo2 = new XRPageInfo();
            this.xrLine3 = new XRLine();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrTable4 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableRow12 = new XRTableRow();
            this.xrTableCell23 = new XRTableCell();
            this.xrTableRow13 = new XRTableRow();
            this.xrTableCell24 = new XRTableCell();
            this.pblLeftLogo = new XRPictureBox();
            this.TopMargin = new TopMarginBand();
            this.xrLabel3 = new XRLabel();
            this.parameter3 = new Parameter();
            this.xrControlStyle3 = new XRControlStyle();
            this.paramFromAddress = new Parameter();
            this.parameter4 = new Parameter();
            this.xrControlStyle4 = new XRControlStyle();
            this.xrLabel11 = new XRLabel();
            this.parameter5 = new Parameter();
            this.xrTableRow24 = new XRTableRow();
            this.xrTableCell40 = new XRTableCell();
            this.parameter6 = new Parameter();
            this.xrLabel4 = new XRLabel();
            this.xrTable3 = new XRTable();
            this.xrTableRow26 = new XRTableRow();
            this.xrTableCell39 = new XRTableCell();
            this.xrTableCell42 = new XRTableCell();
            this.xrTableCell43 = new XRTableCell();
            this.lbl15H = new XRPageInfo();
            this.paramFromState = new Parameter();
            this.xrLabel5 = new XRLabel();
            this.GroupHeader2 = new GroupHeaderBand();
            this.paramFromCity = new Parameter();
            this.GroupHeader5 = new GroupHeaderBand();
            this.xrLabel10 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.xrLabel6 = new XRLabel();
            this.lbl15G = new XRLabel();
            this.xrLine1 = new XRLine();
            this.BottomMargin = new BottomMarginBand();
            this.xrLabel8 = new XRLabel();
            this.xrControlStyle5 = new XRControlStyle();
            this.parameter7 = new Parameter();
            this.paramLetterHeadName = new Parameter();
            this.parameter8 = new Parameter();
            this.parameter9 = new Parameter();
            this.xrLabel12 = new XRLabel();
            this.xrControlStyle6 = new XRControlStyle();
            this.GroupFooter1 = new GroupFooterBand();
            this.lblLetterHeadDetails = new XRLabel();
            this.pblRightLogo = new XRPictureBox();
            this.xrControlStyle7 = new XRControlStyle();
            this.Detail = new DetailBand();
            this.paramName = new Parameter();
            this.paramReportButtonName = new Parameter();
            this.GroupHeader4 = new GroupHeaderBand();
            this.xrLabel13 = new XRLabel();
            this.xrControlStyle8 = new XRControlStyle();
            this.lblText = new XRPageInfo();
            this.xrControlStyle9 = new XRControlStyle();
            this.xrControlStyle10 = new XRControlStyle();
            this.xrControlStyle11 = new XRControlStyle();
            this.xrControlStyle12 = new XRControlStyle();
            this.PageFooter = new PageFooterBand();
            this.lblFormNoIforLatter = new XRLabel();
            this.xrPageInfo1 = new XRPageInfo();
            this.parameter10 = new Parameter();
            this.paramCopyName = new Parameter();
            this.parameter11 = new Parameter();
            this.parameter12 = new Parameter();
            this.parameter13 = new Parameter();
            this.parameter14 = new Parameter();
            this.parameter15 = new Parameter();
            ((ISupportInitialize)this.xrTable2).BeginInit();
            ((ISupportInitialize)this.xrTable1).BeginInit();
            ((ISupportInitialize)this.xrTable4).BeginInit();
            ((ISupportInitialize)this.xrTable3).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            this.xrTableCell2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.ClientName") });
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell2.Weight = 3.0;
            this.xrTableCell9.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramLetterHeadDetails, "Text", "") });
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.Weight = 3.0;
            this.paramLetterHeadDetails.Description = "ClientId";
            this.paramLetterHeadDetails.Name = "sClientId";
            this.paramLetterHeadDetails.Visible = false;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StyleName = "Caption";
            this.xrTableCell21.Text = "xrTableCell21";
            this.xrTableCell21.Weight = 1.0841947314136342;
            this.xrControlStyle1.BackColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            this.xrControlStyle1.Font = new Font("Segoe UI", 7.2f);
            this.xrControlStyle1.Name = "cHeader";
            this.xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100.0f);
            this.xrControlStyle1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow9.Cells.AddRange(new XRTableCell[] { this.xrTableCell22 });
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 0.8;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = @"xrTableCell22";
            this.xrTableCell22.Weight = 3.0;
            this.xrTableCell3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.BankAccountNo") });
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell3.Weight = 3.0;
            this.xrTableCell5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.BOName") });
            this.xrTableCell5.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.StylePriority.UsePadding = false;
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.Weight = 1.9390340209683281;
            this.xrTableCell6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.BOID") });
            this.xrTableCell6.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.StylePriority.UsePadding = false;
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.Weight = 1.9390343753665764;
            this.xrLabel1.Font = new Font("Times New Roman", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(7.000001f, 403.2083f);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel1.SizeF = new SizeF(624.0673f, 33.75f);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "The value of the shares pledged in your Dmat Account will be released upon receipt of the " +
                "above-mentioned document.";
            this.xrTableCell8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.ClientCode") });
            this.xrTableCell8.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.StylePriority.UsePadding = false;
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.Weight = 1.9390341391010777;
            this.GroupHeader3.Controls.AddRange(new XRControl[]
            {
                this.xrLine2,
                this.xrTable2
            });
            this.GroupHeader3.GroupFields.AddRange(new GroupField[] { new GroupField("SetupId", XRColumnSortOrder.Ascending) });
            this.GroupHeader3.HeightF = 70.5f;
            this.GroupHeader3.Level = 4;
            this.GroupHeader3.Name = "GroupHeader3";
            this.GroupHeader3.RepeatEveryPage = true;
            this.xrLine2.BackColor = Color.Transparent;
            this.xrLine2.ForeColor = Color.Gray;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(4.999758f, 60.5f);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new SizeF(783.9998f, 10f);
            this.xrLine2.StylePriority.UseBackColor = false;
            this.xrLine2.StylePriority.UseForeColor = false;
            this.xrTable2.Font = new Font("Times New Roman", 9.0f);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(5.999947f, 0.0f);
            this.xrTable2.Name = "xrTable7";
            this.xrTable2.Rows.AddRange(new XRTableRow[] { this.xrTableRow9, this.xrTableRow1, this.xrTableRow21 });
            this.xrTable2.SizeF = new SizeF(783.9999f, 60f);
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.xrTableCell9 });
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.8;
            this.xrTableRow21.Cells.AddRange(new XRTableCell[] { this.xrTableCell4 });
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 0.8;
            this.xrTableCell4.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.parameter1, "Text", "") });
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.Weight = 3.0;
            this.parameter1.Description = "ClientId";
            this.parameter1.Name = "sClientId1";
            this.parameter1.Visible = false;
            this.xrLabel2.Font = new Font("Segoe UI", 7.8f);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(294.1977f, 0.0f);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel2.SizeF = new SizeF(60f, 13.33333f);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Clinet Code:";
            this.xrTableRow11.Cells.AddRange(new XRTableCell[] { this.xrTableCell1 });
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 0.9845746130850503;
            this.xrTableCell1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.BankAccountNo") });
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1.Weight = 3.0;
            this.xrTableCell7.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.BOName") });
            this.xrTableCell7.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrTableCell7.Name = "xrTableCell56";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.StylePriority.UsePadding = false;
            this.xrTableCell7.Text = "xrTableCell56";
            this.xrTableCell7.Weight = 1.9390344934993261;
            this.paramFromPinCode.Description = "ClientId";
            this.paramFromPinCode.Name = "sClientId2";
            this.paramFromPinCode.Type = typeof(int);
            this.paramFromPinCode.ValueInfo = "0";
            this.paramFromPinCode.Visible = false;
            this.xrLabel7.Font = new Font("Segoe UI", 7.8f);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(654.6666f, 0.0f);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel7.SizeF = new SizeF(66.66663f, 13.33333f);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "BO ID:";
            this.xrTableCell18.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.BOID") });
            this.xrTableCell18.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrTableCell18.Name = "xrTableCell57";
            this.xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.xrTableCell18.StylePriority.UseFont = false;
            this.xrTableCell18.StylePriority.UsePadding = false;
            this.xrTableCell18.Text = "xrTableCell57";
            this.xrTableCell18.Weight = 1.9390342572338269;
            this.xrTableCell19.Name = "xrTableCell58";
            this.xrTableCell19.StyleName = "Caption";
            this.xrTableCell19.Text = "xrTableCell58";
            this.xrTableCell19.Weight = 1.0841948495463836;
            this.xrTable1.BorderColor = Color.White;
            this.xrTable1.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(7.000001f, 7.999974f);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new XRTableRow[]
            {
                this.xrTableRow3,
                this.xrTableRow10,
                this.xrTableRow15,
                this.xrTableRow14,
                this.xrTableRow16,
                this.xrTableRow17,
                this.xrTableRow18,
                this.xrTableRow19,
                this.xrTableRow20,
                this.xrTableRow22,
                this.xrTableRow6,
                this.xrTableRow7,
                this.xrTableRow8,
                this.xrTableRow23,
                this.xrTableRow25
            });
            this.xrTable1.SizeF = new SizeF(780.9996f, 375f);
            this.xrTable1.StyleName = "cHeader";
            this.xrTable1.StylePriority.UseBorderColor = false;
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTableRow3.Cells.AddRange(new XRTableCell[]
            {
                this.xrTableCell25,
                this.xrTableCell7
            });
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1.0;
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.StyleName = "Caption";
            this.xrTableCell25.Text = "xrTableCell25";
            this.xrTableCell25.Weight = 1.0841944951481353;
            this.xrTableRow10.Cells.AddRange(new XRTableCell[]
            {
                this.xrTableCell27,
                this.xrTableCell6
            });
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1.0;
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.StyleName = "Caption";
            this.xrTableCell27.Text = "xrTableCell27";
            this.xrTableCell27.Weight = 1.0841946132808848;
            this.xrTableRow15.Cells.AddRange(new XRTableCell[]
            {
                this.xrTableCell29,
                this.xrTableCell33
            });
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 1.0;
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.StyleName = "Caption";
            this.xrTableCell29.Text = "xrTableCell29";
            this.xrTableCell29.Weight = 1.0841947314136342;
            this.xrTableCell33.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.BOName") });
            this.xrTableCell33.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.xrTableCell33.StylePriority.UseFont = false;
            this.xrTableCell33.StylePriority.UsePadding = false;
            this.xrTableCell33.Text = "xrTableCell33";
            this.xrTableCell33.Weight = 1.9390342572338269;
            this.xrTableRow14.Cells.AddRange(new XRTableCell[]
            {
                this.xrTableCell36,
                this.xrTableCell37
            });
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1.0;
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.StyleName = "Caption";
            this.xrTableCell36.Text = "xrTableCell36";
            this.xrTableCell36.Weight = 1.0841947314136342;
            this.xrTableCell37.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.BOID") });
            this.xrTableCell37.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.xrTableCell37.StylePriority.UseFont = false;
            this.xrTableCell37.StylePriority.UsePadding = false;
            this.xrTableCell37.Text = "xrTableCell37";
            this.xrTableCell37.Weight = 1.9390342572338269;
            this.xrTableRow16.Cells.AddRange(new XRTableCell[] { this.xrTableCell20, this.xrTableCell26 });
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1.0;
            this.xrTableCell20.Name = "xrTableCell44";
            this.xrTableCell20.StyleName = "Caption";
            this.xrTableCell20.Text = "xrTableCell44";
            this.xrTableCell20.Weight = 1.0841947314136342;
            this.xrTableCell26.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.DepositoryParticipant") });
            this.xrTableCell26.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrTableCell26.Name = "xrTableCell45";
            this.xrTableCell26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.xrTableCell26.StylePriority.UseFont = false;
            this.xrTableCell26.StylePriority.UsePadding = false;
            this.xrTableCell26.Text = "xrTableCell45";
            this.xrTableCell26.Weight = 1.9390342572338269;
            this.xrTableRow17.Cells.AddRange(new XRTableCell[] { this.xrTableCell28, this.xrTableCell30 });
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 1.0;
            this.xrTableCell28.Name = "xrTableCell47";
            this.xrTableCell28.StyleName = "Caption";
            this.xrTableCell28.Text = "xrTableCell47";
            this.xrTableCell28.Weight = 1.0841947314136342;
            this.xrTableCell30.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.FirstHolderDOB") });
            this.xrTableCell30.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrTableCell30.Name = "xrTableCell48";
            this.xrTableCell30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.xrTableCell30.StylePriority.UseFont = false;
            this.xrTableCell30.StylePriority.UsePadding = false;
            this.xrTableCell30.Text = "xrTableCell48";
            this.xrTableCell30.Weight = 1.9390342572338269;
            this.xrTableRow18.Cells.AddRange(new XRTableCell[] { this.xrTableCell31, this.xrTableCell18 });
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1.0;
            this.xrTableCell31.Name = "xrTableCell50";
            this.xrTableCell31.StyleName = "Caption";
            this.xrTableCell31.Text = "xrTableCell50";
            this.xrTableCell31.Weight = 1.0841947314136342;
            this.xrTableRow19.Cells.AddRange(new XRTableCell[] { this.xrTableCell21, this.xrTableCell32 });
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 1.0;
            this.xrTableCell32.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.Address1") });
            this.xrTableCell32.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrTableCell32.Name = "xrTableCell52";
            this.xrTableCell32.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.xrTableCell32.StylePriority.UseFont = false;
            this.xrTableCell32.StylePriority.UsePadding = false;
            this.xrTableCell32.Text = "xrTableCell52";
            this.xrTableCell32.Weight = 1.9390342572338269;
            this.xrTableRow20.Cells.AddRange(new XRTableCell[]
            {
                this.xrTableCell34,
                this.xrTableCell35
            });
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1.0;
            this.xrTableCell34.Name = "xrTableCell54";
            this.xrTableCell34.StyleName = "Caption";
            this.xrTableCell34.Text = "xrTableCell54";
            this.xrTableCell34.Weight = 1.0841948495463836;
            this.xrTableCell35.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.Email1") });
            this.xrTableCell35.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrTableCell35.Name = "xrTableCell55";
            this.xrTableCell35.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.xrTableCell35.StylePriority.UseFont = false;
            this.xrTableCell35.StylePriority.UsePadding = false;
            this.xrTableCell35.Text = "xrTableCell55";
            this.xrTableCell35.Weight = 1.9390341391010777;
            this.xrTableRow22.Cells.AddRange(new XRTableCell[]
            {
                this.xrTableCell19,
                this.xrTableCell8
            });
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Weight = 1.0;
            this.xrTableRow6.Cells.AddRange(new XRTableCell[]
            {
                this.xrTableCell10,
                this.xrTableCell5
            });
            this.xrTableRow6.Name = "xrTableRow30";
            this.xrTableRow6.Weight = 1.0;
            this.xrTableCell10.Name = "xrTableCell60";
            this.xrTableCell10.StyleName = "Caption";
            this.xrTableCell10.Text = "xrTableCell60";
            this.xrTableCell10.Weight = 1.0841949676791331;
            this.xrTableRow7.Cells.AddRange(new XRTableCell[]
            {
                this.xrTableCell11,
                this.xrTableCell13
            });
            this.xrTableRow7.Name = "xrTableRow31";
            this.xrTableRow7.Weight = 1.0;
            this.xrTableCell11.Name = "xrTableCell62";
            this.xrTableCell11.StyleName = "Caption";
            this.xrTableCell11.Text = "xrTableCell62";
            this.xrTableCell11.Weight = 1.0841949676791331;
            this.xrTableCell13.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.CreateBankACLabel") });
            this.xrTableCell13.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrTableCell13.Name = "xrTableCell63";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.StylePriority.UsePadding = false;
            this.xrTableCell13.Text = "xrTableCell63";
            this.xrTableCell13.Weight = 1.9390340209683281;
            this.xrTableRow8.Cells.AddRange(new XRTableCell[]
            {
                this.xrTableCell14,
                this.xrTableCell15
            });
            this.xrTableRow8.Name = "xrTableRow32";
            this.xrTableRow8.Weight = 1.0;
            this.xrTableCell14.Name = "xrTableCell65";
            this.xrTableCell14.StyleName = "Caption";
            this.xrTableCell14.Text = "xrTableCell65";
            this.xrTableCell14.Weight = 1.0841949676791331;
            this.xrTableCell15.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.BankAccountType") });
            this.xrTableCell15.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrTableCell15.Name = "xrTableCell66";
            this.xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.StylePriority.UsePadding = false;
            this.xrTableCell15.Text = "xrTableCell66";
            this.xrTableCell15.Weight = 1.9390340209683281;
            this.xrTableRow23.Cells.AddRange(new XRTableCell[]
            {
                this.xrTableCell16,
                this.xrTableCell17
            });
            this.xrTableRow23.Name = "xrTableRow33";
            this.xrTableRow23.Weight = 1.0;
            this.xrTableCell16.Name = "xrTableCell68";
            this.xrTableCell16.StyleName = "Caption";
            this.xrTableCell16.Text = "xrTableCell68";
            this.xrTableCell16.Weight = 1.0841949676791331;
            this.xrTableCell17.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.BankMICRCode") });
            this.xrTableCell17.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrTableCell17.Name = "xrTableCell69";
            this.xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.xrTableCell17.StylePriority.UseFont = false;
            this.xrTableCell17.StylePriority.UsePadding = false;
            this.xrTableCell17.Text = "xrTableCell69";
            this.xrTableCell17.Weight = 1.9390340209683281;
            this.xrTableRow25.Cells.AddRange(new XRTableCell[]
            {
                this.xrTableCell38,
                this.xrTableCell41
            });
            this.xrTableRow25.Name = "xrTableRow34";
            this.xrTableRow25.Weight = 1.0;
            this.xrTableCell38.Name = "xrTableCell71";
            this.xrTableCell38.StyleName = "Caption";
            this.xrTableCell38.Text = "xrTableCell71";
            this.xrTableCell38.Weight = 1.0841949676791331;
            this.xrTableCell41.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding("Text", null, "Client.ITSBarNumber", "")
            });
            this.xrTableCell41.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrTableCell41.Name = "xrTableCell72";
            this.xrTableCell41.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.xrTableCell41.StylePriority.UseFont = false;
            this.xrTableCell41.StylePriority.UsePadding = false;
            this.xrTableCell41.Text = "xrTableCell72";
            this.xrTableCell41.Weight = 1.9390340209683281;
            this.parameter2.Description = "ClientId";
            this.parameter2.Name = "sClientId3";
            this.parameter2.Type = typeof(int);
            this.parameter2.ValueInfo = "0";
            this.parameter2.Visible = false;
            this.paramFromCountry.Description = "ClientId";
            this.paramFromCountry.Name = "sClientId";
            this.paramFromCountry.Visible = false;
            this.xrControlStyle2.Name = "GroupRow";
            this.xrPageInfo2.Font = new Font("Segoe UI", 7.8f);
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(354.1977f, 0.0f);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrPageInfo2.SizeF = new SizeF(57.5f, 13.33333f);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.TextFormatString = "Page {0:d} of";
            this.xrLine3.BackColor = Color.Transparent;
            this.xrLine3.ForeColor = Color.Gray;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(4.000267f, 61.0f);
            this.xrLine3.Name = "xrLine4";
            this.xrLine3.SizeF = new SizeF(783.9998f, 10f);
            this.xrLine3.StylePriority.UseBackColor = false;
            this.xrLine3.StylePriority.UseForeColor = false;
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.xrTable4 });
            this.GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("SetupId", XRColumnSortOrder.Ascending) });
            this.GroupHeader1.HeightF = 120.0f;
            this.GroupHeader1.Level = 2;
            this.GroupHeader1.Name = "GroupHeader1";
            this.xrTable4.BackColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            this.xrTable4.Font = new Font("Times New Roman", 9.0f);
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(4.000267f, 0.0f);
            this.xrTable4.Name = "xrTable10";
            this.xrTable4.Rows.AddRange(new XRTableRow[]
            {
                this.xrTableRow11,
                this.xrTableRow2,
                this.xrTableRow4,
                this.xrTableRow5,
                this.xrTableRow12,
                this.xrTableRow13
            });
            this.xrTable4.SizeF = new SizeF(783.9997f, 120f);
            this.xrTable4.StylePriority.UseBackColor = false;
            this.xrTable4.StylePriority.UseFont = false;
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.xrTableCell12 });
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseTextAlignment = false;
            this.xrTableRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow2.Weight = 0.9845746130850503;
            this.xrTableCell12.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.ClientName") });
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.xrTableCell12.Text = "xrTableCell12";
            this.xrTableCell12.Weight = 3.0;
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] { this.xrTableCell2 });
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 0.9845746130850503;
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] { this.xrTableCell3 });
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.9845746130850503;
            this.xrTableRow12.Cells.AddRange(new XRTableCell[] { this.xrTableCell23 });
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 0.9845747069814043;
            this.xrTableCell23.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.BOName") });
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.StylePriority.UseTextAlignment = false;
            this.xrTableCell23.Text = "xrTableCell23";
            this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell23.Weight = 3.0;
            this.xrTableRow13.Cells.AddRange(new XRTableCell[] { this.xrTableCell24 });
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 0.9845747069814043;
            this.xrTableCell24.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.BankAccountNo") });
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.StylePriority.UseTextAlignment = false;
            this.xrTableCell24.Text = "xrTableCell24";
            this.xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell24.Weight = 3.0;
            this.pblLeftLogo.LocationFloat = new DevExpress.Utils.PointFloat(717.9998f, 4.00001f);
            this.pblLeftLogo.Name = "xrPictureBox1";
            this.pblLeftLogo.SizeF = new SizeF(70f, 54.99999f);
            this.pblLeftLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.TopMargin.Controls.AddRange(new XRControl[]
            {
                this.xrLabel3,
                this.xrLine3,
                this.pblLeftLogo
            });
            this.TopMargin.HeightF = 71.0f;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100.0f);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel3.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramFromCountry, "Text", "") });
            this.xrLabel3.Font = new Font("Bahnschrift SemiCondensed", 12f);
            this.xrLabel3.ForeColor = Color.FromArgb(0x55, 0x65, 0x8A);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(4.000267f, 30.41665f);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel3.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.xrLabel3.SizeF = new SizeF(700.3435f, 20.00002f);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseForeColor = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.parameter3.Description = "ClientType";
            this.parameter3.Name = "sClientType";
            this.parameter3.Visible = false;
            this.xrControlStyle3.BackColor = Color.FromArgb(0xFF, 0xFF, 0xC0);
            this.xrControlStyle3.Name = "cTitle";
            this.paramFromAddress.Description = "IsWarehouse";
            this.paramFromAddress.Name = "sIsWarehouse";
            this.paramFromAddress.Visible = false;
            this.parameter4.Description = "IsMargin";
            this.parameter4.Name = "IsMargin";
            this.parameter4.Visible = false;
            this.xrControlStyle4.Font = new Font("Segoe UI", 7.8f);
            this.xrControlStyle4.Name = "cSmall";
            this.xrLabel11.Font = new Font("Times New Roman", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.xrLabel11.ForeColor = Color.Maroon;
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(350f, 73f);
            this.xrLabel11.Multiline = true;
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel11.SizeF = new SizeF(83.33334f, 20f);
            this.xrLabel11.StyleName = "cSmall";
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseForeColor = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "(on demat DP)";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.parameter5.Description = "IsCommodity";
            this.parameter5.Name = "IsCommodity";
            this.parameter5.Type = typeof(bool);
            this.parameter5.ValueInfo = "False";
            this.parameter5.Visible = false;
            this.xrTableRow24.Cells.AddRange(new XRTableCell[] { this.xrTableCell40 });
            this.xrTableRow24.Name = "xrTableRow28";
            this.xrTableRow24.Weight = 0.8000003051758976;
            this.xrTableCell40.BackColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            this.xrTableCell40.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.ClientName") });
            this.xrTableCell40.Font = new Font("Times New Roman", 9.0f, FontStyle.Bold);
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.StylePriority.UseFont = false;
            this.xrTableCell40.Text = "xrTableCell40";
            this.xrTableCell40.Weight = 3.0;
            this.parameter6.Description = "ClientType";
            this.parameter6.Name = "sClientType1";
            this.parameter6.Visible = false;
            this.xrLabel4.Font = new Font("Times New Roman", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.xrLabel4.ForeColor = Color.Maroon;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(7.000001f, 74.95833f);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel4.SizeF = new SizeF(61.9996f, 20f);
            this.xrLabel4.StyleName = "cSmall";
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseForeColor = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "(in Physical)";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(4.00041f, 0.0f);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new XRTableRow[] { this.xrTableRow26, this.xrTableRow24 });
            this.xrTable3.SizeF = new SizeF(784.0f, 40.0f);
            this.xrTableRow26.Cells.AddRange(new XRTableCell[]
            {
                this.xrTableCell39,
                this.xrTableCell42,
                this.xrTableCell43
            });
            this.xrTableRow26.Name = "xrTableRow1";
            this.xrTableRow26.Weight = 0.8000003051758977;
            this.xrTableCell39.BackColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            this.xrTableCell39.Name = "xrTableCell1";
            this.xrTableCell39.StylePriority.UseBackColor = false;
            this.xrTableCell39.Text = "The Depository Participant";
            this.xrTableCell39.Weight = 2.2493619334941006;
            this.xrTableCell42.BackColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            this.xrTableCell42.Name = "xrTableCell2";
            this.xrTableCell42.StylePriority.UseBackColor = false;
            this.xrTableCell42.StylePriority.UseTextAlignment = false;
            this.xrTableCell42.Text = " at";
            this.xrTableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell42.Weight = 0.35369974253129;
            this.xrTableCell43.BackColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            this.xrTableCell43.Controls.AddRange(new XRControl[] { this.lbl15H });
            this.xrTableCell43.Name = "xrTableCell3";
            this.xrTableCell43.StylePriority.UseBackColor = false;
            this.xrTableCell43.Text = "xrTableCell3";
            this.xrTableCell43.Weight = 0.3969383239746093;
            this.lbl15H.Font = new Font("Segoe UI", 7.8f);
            this.lbl15H.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 2.500026f);
            this.lbl15H.Name = "xrPageInfo4";
            this.lbl15H.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.lbl15H.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.lbl15H.SizeF = new SizeF(66.67467f, 17.49999f);
            this.lbl15H.StylePriority.UseFont = false;
            this.lbl15H.StylePriority.UseTextAlignment = false;
            this.lbl15H.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lbl15H.TextFormatString = "Page {0:d} of";
            this.paramFromState.Description = "UserName";
            this.paramFromState.Name = "sUserName";
            this.paramFromState.Visible = false;
            this.xrLabel5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Exchange.Name") });
            this.xrLabel5.Font = new Font("Times New Roman", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.xrLabel5.ForeColor = Color.Maroon;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(433.5f, 73f);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel30";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel5.SizeF = new SizeF(165.6153f, 20f);
            this.xrLabel5.StyleName = "cSmall";
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseForeColor = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.GroupHeader2.Controls.AddRange(new XRControl[] { this.xrTable3 });
            this.GroupHeader2.GroupFields.AddRange(new GroupField[] { new GroupField("SetupId", XRColumnSortOrder.Ascending) });
            this.GroupHeader2.HeightF = 40.41665f;
            this.GroupHeader2.KeepTogether = true;
            this.GroupHeader2.Level = 3;
            this.GroupHeader2.Name = "GroupHeader2";
            this.paramFromCity.Description = "IsWarehouse";
            this.paramFromCity.Name = "sIsWarehouse1";
            this.paramFromCity.Type = typeof(int);
            this.paramFromCity.ValueInfo = "0";
            this.paramFromCity.Visible = false;
            this.GroupHeader5.Controls.AddRange(new XRControl[]
            {
                this.xrLabel5,
                this.xrLabel11,
                this.xrLabel10,
                this.xrLabel4,
                this.xrLabel9,
                this.xrLabel6,
                this.lbl15G
            });
            this.GroupHeader5.GroupFields.AddRange(new GroupField[] { new GroupField("SetupId", XRColumnSortOrder.Ascending) });
            this.GroupHeader5.HeightF = 144.125f;
            this.GroupHeader5.Level = 1;
            this.GroupHeader5.Name = "GroupHeader3";
            this.xrLabel10.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Exchange.Name") });
            this.xrLabel10.Font = new Font("Times New Roman", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.xrLabel10.ForeColor = Color.Maroon;
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(68.9996f, 74.95829f);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel10.SizeF = new SizeF(157.3754f, 20f);
            this.xrLabel10.StyleName = "cSmall";
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseForeColor = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel9.Font = new Font("Times New Roman", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(4.000267f, 108.875f);
            this.xrLabel9.Multiline = true;
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel9.SizeF = new SizeF(783.9998f, 33.74999f);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Unpledge Setup Form";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel6.Font = new Font("Times New Roman", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(233.5104f, 10.0f);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel6.SizeF = new SizeF(470.8333f, 20f);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "UNPLEDGE SETUP CONFIRMATION";
            this.lbl15G.Font = new Font("Times New Roman", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl15G.LocationFloat = new DevExpress.Utils.PointFloat(7.000001f, 40.5f);
            this.lbl15G.Name = "xrLabel3";
            this.lbl15G.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.lbl15G.SizeF = new SizeF(125.6665f, 20f);
            this.lbl15G.StylePriority.UseFont = false;
            this.lbl15G.StylePriority.UseTextAlignment = false;
            this.lbl15G.Text = "Easiest way to unpledge";
            this.lbl15G.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLine1.BackColor = Color.Transparent;
            this.xrLine1.ForeColor = Color.Gray;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(7.000001f, 383.0f);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new SizeF(780.9996f, 10f);
            this.xrLine1.StylePriority.UseBackColor = false;
            this.xrLine1.StylePriority.UseForeColor = false;
            this.BottomMargin.HeightF = 6.249937f;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100.0f);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel8.Font = new Font("Times New Roman", 9.0f, FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(6.000233f, 66.0834f);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel8.SizeF = new SizeF(126.6663f, 19.16666f);
            this.xrLabel8.StyleName = "cFooter";
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "FOR COMPANY";
            this.xrControlStyle5.BackColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            this.xrControlStyle5.BorderColor = Color.White;
            this.xrControlStyle5.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrControlStyle5.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrControlStyle5.BorderWidth = 1f;
            this.xrControlStyle5.Font = new Font("Times New Roman", 9.0f);
            this.xrControlStyle5.Name = "cTableHeader";
            this.xrControlStyle5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.parameter7.Description = "Exchange";
            this.parameter7.Name = "sExchange1";
            this.parameter7.Visible = false;
            this.paramLetterHeadName.Description = "SetupId";
            this.paramLetterHeadName.Name = "sSetupId1";
            this.paramLetterHeadName.Visible = false;
            this.parameter8.Description = "ClientBankAccountId";
            this.parameter8.Name = "ClientBankAccountId";
            this.parameter8.Visible = false;
            this.parameter9.Description = "ClientBOId";
            this.parameter9.Name = "sClientBOId";
            this.parameter9.Visible = false;
            this.xrLabel12.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramFromCountry, "Text", "") });
            this.xrLabel12.Font = new Font("Times New Roman", 9.0f, FontStyle.Bold);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(3.999758f, 11.0f);
            this.xrLabel12.Name = "xrLabel50";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel12.SizeF = new SizeF(624.0676f, 20f);
            this.xrLabel12.StyleName = "cFooter";
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrControlStyle6.BackColor = Color.FromArgb(0xFF, 0xE0, 0xC0);
            this.xrControlStyle6.Font = new Font("Segoe UI", 7.2f);
            this.xrControlStyle6.Name = "GroupFooter";
            this.GroupFooter1.Controls.AddRange(new XRControl[]
            {
                this.lblLetterHeadDetails,
                this.pblRightLogo,
                this.xrLabel12,
                this.xrLabel8
            });
            this.GroupFooter1.HeightF = 134.2501f;
            this.GroupFooter1.Name = "GroupFooter3";
            // AfterBandExceptLastEntry adds a page break after every printing of this footer
            // except the last, so each setup's signature block follows its details and the next
            // setup starts on a new page.
            this.GroupFooter1.PageBreak = PageBreak.AfterBandExceptLastEntry;
            this.lblLetterHeadDetails.Font = new Font("Segoe UI", 9.0f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblLetterHeadDetails.LocationFloat = new DevExpress.Utils.PointFloat(137.5104f, 67.25012f);
            this.lblLetterHeadDetails.Name = "xrLabel28";
            this.lblLetterHeadDetails.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.lblLetterHeadDetails.SizeF = new SizeF(292.6f, 18f);
            this.lblLetterHeadDetails.StylePriority.UseFont = false;
            this.lblLetterHeadDetails.StylePriority.UseTextAlignment = false;
            this.lblLetterHeadDetails.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.pblRightLogo.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pblRightLogo.LocationFloat = new DevExpress.Utils.PointFloat(9.999998f, 31.00001f);
            this.pblRightLogo.Name = "xrPictureBox6";
            this.pblRightLogo.SizeF = new SizeF(100.0f, 23.0f);
            this.pblRightLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrControlStyle7.Font = new Font("Times New Roman", 9.0f);
            this.xrControlStyle7.Name = "cFooter";
            this.xrControlStyle7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Detail.HeightF = 0.0f;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100.0f);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.paramName.Description = "IsCommodity";
            this.paramName.Name = "lsCommodity";
            this.paramName.Visible = false;
            this.paramReportButtonName.Description = "IsPledge";
            this.paramReportButtonName.Name = "IsPledge";
            this.paramReportButtonName.Visible = false;
            this.GroupHeader4.Controls.AddRange(new XRControl[]
            {
                this.xrLine1,
                this.xrTable1,
                this.xrLabel1,
                this.xrLabel13
            });
            this.GroupHeader4.Font = new Font("Times New Roman", 7.2f);
            this.GroupHeader4.GroupFields.AddRange(new GroupField[] { new GroupField("SetupId", XRColumnSortOrder.Ascending) });
            this.GroupHeader4.HeightF = 469.8333f;
            this.GroupHeader4.KeepTogether = true;
            this.GroupHeader4.Name = "GroupHeader4";
            this.GroupHeader4.StylePriority.UseFont = false;
            this.xrLabel13.Font = new Font("Times New Roman", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(6.000001f, 449.8333f);
            this.xrLabel13.Name = "xrLabel14";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel13.SizeF = new SizeF(498.9583f, 20f);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.Text = "Client Code / Client Name / Client Address will be changed in DMAT Account";
            this.xrControlStyle8.Name = "GroupSubGroup";
            this.xrControlStyle8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100.0f);
            this.lblText.Font = new Font("Segoe UI", 7.8f);
            this.lblText.LocationFloat = new DevExpress.Utils.PointFloat(721.3332f, 0.0f);
            this.lblText.Name = "xrPageInfo3";
            this.lblText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.lblText.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.lblText.SizeF = new SizeF(66.66656f, 13.33333f);
            this.lblText.StylePriority.UseFont = false;
            this.xrControlStyle9.BackColor = Color.FromArgb(0x55, 0x65, 0x8A);
            this.xrControlStyle9.Font = new Font("Times New Roman", 9.0f);
            this.xrControlStyle9.ForeColor = Color.White;
            this.xrControlStyle9.Name = "Caption";
            this.xrControlStyle9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100.0f);
            this.xrControlStyle9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrControlStyle10.BackColor = Color.FromArgb(0xD4, 0xD4, 0xD4);
            this.xrControlStyle10.BorderColor = Color.White;
            this.xrControlStyle10.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrControlStyle10.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrControlStyle10.BorderWidth = 1f;
            this.xrControlStyle10.Font = new Font("Times New Roman", 9.0f, FontStyle.Bold);
            this.xrControlStyle10.Name = "Header";
            this.xrControlStyle10.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100.0f);
            this.xrControlStyle10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrControlStyle11.Font = new Font("Segoe UI", 7.2f);
            this.xrControlStyle11.Name = "TableRow";
            this.xrControlStyle11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrControlStyle12.BackColor = Color.FromArgb(0xFF, 0x8C, 0x00);
            this.xrControlStyle12.Font = new Font("Times New Roman", 9.0f);
            this.xrControlStyle12.Name = "GroupRow2";
            this.PageFooter.Controls.AddRange(new XRControl[]
            {
                this.lblFormNoIforLatter,
                this.xrPageInfo1,
                this.xrLabel2,
                this.xrPageInfo2,
                this.xrLabel7,
                this.lblText
            });
            this.PageFooter.HeightF = 21.66665f;
            this.PageFooter.Name = "BottomMargin1";
            this.lblFormNoIforLatter.Font = new Font("Segoe UI", 7.8f);
            this.lblFormNoIforLatter.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 0.0f);
            this.lblFormNoIforLatter.Name = "xrLabel1";
            this.lblFormNoIforLatter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.lblFormNoIforLatter.SizeF = new SizeF(60.0f, 13.33333f);
            this.lblFormNoIforLatter.StylePriority.UseFont = false;
            this.lblFormNoIforLatter.Text = "www.firm.example";
            this.xrPageInfo1.Font = new Font("Segoe UI", 7.8f);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(60.0f, 0.0f);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrPageInfo1.SizeF = new SizeF(71.66667f, 13.33333f);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.TextFormatString = "Page {0:d} of";
            this.parameter10.Description = "ClientBOId";
            this.parameter10.Name = "sClientBOId1";
            this.parameter10.Visible = false;
            this.paramCopyName.Description = "ClientId";
            this.paramCopyName.Name = "sClientId4";
            this.paramCopyName.Visible = false;
            this.parameter11.Description = "ClientBankAccountId";
            this.parameter11.Name = "ClientBankAccountId1";
            this.parameter11.Visible = false;
            this.parameter12.Description = "Exchange";
            this.parameter12.Name = "sExchange";
            this.parameter12.Visible = false;
            this.parameter13.Description = "SettlementNo";
            this.parameter13.Name = "sSettlementNo";
            this.parameter13.Visible = false;
            this.parameter14.Description = "SettlementNoId";
            this.parameter14.Name = "sSettlementID";
            this.parameter14.Type = typeof(int);
            this.parameter14.ValueInfo = "0";
            this.parameter14.Visible = false;
            this.parameter15.Description = "ExchangeId";
            this.parameter15.Name = "sExchangeId";
            this.parameter15.Visible = false;
            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.GroupHeader1, this.GroupHeader4, this.GroupHeader3, this.GroupHeader2, this.GroupFooter1, this.PageFooter, this.GroupHeader5 });
            this.Margins = new Margins(27, 9, 71, 6);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new Parameter[]
            {
                this.paramReportButtonName,
                this.parameter10,
                this.parameter5,
                this.paramName,
                this.paramFromAddress,
                this.paramFromState,
                this.parameter6,
                this.paramFromCountry,
                this.parameter8,
                this.parameter1,
                this.parameter4,
                this.parameter7,
                this.parameter3,
                this.parameter9,
                this.paramLetterHeadName,
                this.paramLetterHeadDetails,
                this.paramFromCity,
                this.paramFromPinCode,
                this.parameter2,
                this.paramCopyName,
                this.parameter11,
                this.parameter12,
                this.parameter13,
                this.parameter14,
                this.parameter15
            });
            this.StyleSheet.AddRange(new XRControlStyle[]
            {
                this.xrControlStyle1,
                this.xrControlStyle3,
                this.xrControlStyle6,
                this.xrControlStyle11,
                this.xrControlStyle5,
                this.xrControlStyle10,
                this.xrControlStyle12,
                this.xrControlStyle9,
                this.xrControlStyle8,
                this.xrControlStyle7,
                this.xrControlStyle4,
                this.xrControlStyle2
            });
            this.Version = "19.1";
            ((ISupportInitialize)this.xrTable2).EndInit();
            ((ISupportInitialize)this.xrTable1).EndInit();
            ((ISupportInitialize)this.xrTable4).EndInit();
            ((ISupportInitialize)this.xrTable3).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
