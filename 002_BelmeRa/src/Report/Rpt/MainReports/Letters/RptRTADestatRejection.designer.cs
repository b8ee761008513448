#pragma warning disable 1591
using DevExpress.Drawing;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;




namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptRTADestatRejection : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptRTADestatRejection));
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.text_patientsEvent09 = new DevExpress.XtraReports.UI.XRTableCell();
            this.idText__0 = new DevExpress.XtraReports.Parameters.Parameter();
            this.detailHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.inputFC_B = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrControlStyle5 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.groupFooter_eClaim08 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.patientsEvent08 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.localBean_last_idupd = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupHeader6 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.table_rs = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.text_eClaim08 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow44 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.bean_an = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.FC_Logo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.preAttributeCode = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.fullPatientName = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable11 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell196 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow110 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell164 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow198 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow81 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell136 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow96 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell155 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow118 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell178 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail3 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.beanMethodNAME2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.inputFC_A = new DevExpress.XtraReports.Parameters.Parameter();
            this.table_rs2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.textSend = new DevExpress.XtraReports.Parameters.Parameter();
            this.DetailReport_paidMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.param_patientsEvent08 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.GroupHeader8 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.text_NSTEMI = new DevExpress.XtraReports.UI.XRLabel();
            this.sendFromText = new DevExpress.XtraReports.UI.XRLabel();
            this.text_STEMI = new DevExpress.XtraReports.UI.XRLabel();
            this.text_Normal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.ImportantNoteText = new DevExpress.XtraReports.UI.XRControlStyle();
            this.bean_eClaim08 = new DevExpress.XtraReports.Parameters.Parameter();
            this.paidMoney = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow1_2_1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell37_2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell38_2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell39_2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.table1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrControlStyle6 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.eClaim08__prefix = new DevExpress.XtraReports.Parameters.Parameter();
            this.highlightStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ureaFemale = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.bean_eClaim08_one = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow38 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.ureaNeonate = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTableRow9_1_1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.idText__1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader10 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.bean_an__1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.inputTable = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTable4_3 = new DevExpress.XtraReports.UI.XRTable();
            this.ureaMale = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.benefitPlanCode = new DevExpress.XtraReports.Parameters.Parameter();
            this.TopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.benePlanCode = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrControlStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.idText__2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.idText__3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.idText__4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.inputText = new DevExpress.XtraReports.Parameters.Parameter();
            this.groupFooter_eClaim11 = new DevExpress.XtraReports.Parameters.Parameter();
            this.groupFooter_eClaim12 = new DevExpress.XtraReports.Parameters.Parameter();
            this.groupFooter_eClaim10 = new DevExpress.XtraReports.Parameters.Parameter();
            this.groupFooter_eClaim09 = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.table_rs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table_rs2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Text = "ttt";
            this.xrTableCell15.Weight = 0.7677785833023145D;
            this.text_patientsEvent09.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Parameters.textSend", "")});
            this.text_patientsEvent09.Name = "text_patientsEvent09";
            this.text_patientsEvent09.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.text_patientsEvent09.Text = "text_patientsEvent09";
            this.text_patientsEvent09.Weight = 2.9999998474121094D;
            this.idText__0.Description = "Parameter1";
            this.idText__0.Name = "idText__0";
            this.idText__0.Visible = false;
            this.detailHeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.detailHeaderStyle.BorderColor = System.Drawing.Color.GhostWhite;
            this.detailHeaderStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)
            | DevExpress.XtraPrinting.BorderSide.All)));
            this.detailHeaderStyle.BorderWidth = 1F;
            this.detailHeaderStyle.Font = new DXFont("Tahoma", 9F);
            this.detailHeaderStyle.ForeColor = System.Drawing.Color.White;
            this.detailHeaderStyle.Name = "ReportDetailHeaderStyle";
            this.detailHeaderStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.detailHeaderStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.inputFC_B.Description = "Parameter1";
            this.inputFC_B.Name = "inputFC_B";
            this.inputFC_B.Type = typeof(bool);
            this.inputFC_B.ValueInfo = "False";
            this.inputFC_B.Visible = false;
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell14,
            this.xrTableCell16,
            this.xrTableCell42,
            this.xrTableCell17,
            this.xrTableCell18,
            this.xrTableCell12});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 0.7999996948243352D;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Text = "code_name";
            this.xrTableCell14.Weight = 0.18568265596474898D;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "position";
            this.xrTableCell16.Weight = 0.41444422448925994D;
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.Text = ":";
            this.xrTableCell42.Weight = 0.45691127230519535D;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Text = "fromDate";
            this.xrTableCell17.Weight = 0.7900576666908213D;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Text = "toDate";
            this.xrTableCell18.Weight = 0.3851256889510218D;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "xrTableCell12";
            this.xrTableCell12.Weight = 0.7677784915989527D;
            this.xrControlStyle5.Font = new DXFont("Tahoma", 9F);
            this.xrControlStyle5.Name = "BlueGrayReport:DetailBand";
            this.xrControlStyle5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.groupFooter_eClaim08.Name = "groupFooter_eClaim08";
            this.groupFooter_eClaim08.Weight = 0.3851254430792752D;
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.patientsEvent08,
            this.xrTableCell20});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            this.patientsEvent08.Font = new DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.patientsEvent08.ForeColor = System.Drawing.Color.Maroon;
            this.patientsEvent08.Name = "patientsEvent08";
            this.patientsEvent08.StylePriority.UseFont = false;
            this.patientsEvent08.StylePriority.UseForeColor = false;
            this.patientsEvent08.StylePriority.UseTextAlignment = false;
            this.patientsEvent08.Text = "patientsEvent08";
            this.patientsEvent08.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.patientsEvent08.Weight = 0.875D;
            this.xrTableCell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Parameters.eClaim08__prefix", "")});
            this.xrTableCell20.Font = new DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell20.ForeColor = System.Drawing.Color.Maroon;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseFont = false;
            this.xrTableCell20.StylePriority.UseForeColor = false;
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell20.Weight = 2.125D;
            this.localBean_last_idupd.Description = "Parameter1";
            this.localBean_last_idupd.Name = "localBean_last_idupd";
            this.localBean_last_idupd.Type = typeof(int);
            this.localBean_last_idupd.ValueInfo = "0";
            this.localBean_last_idupd.Visible = false;
            this.xrControlStyle2.Font = new DXFont("Tahoma", 7.2F);
            this.xrControlStyle2.Name = "topic";
            this.xrControlStyle2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.GroupHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine6,
            this.table_rs});
            this.GroupHeader6.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("appointHat", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader6.HeightF = 70.75F;
            this.GroupHeader6.KeepTogether = true;
            this.GroupHeader6.Level = 4;
            this.GroupHeader6.Name = "GroupHeader6";
            this.xrLine6.BackColor = System.Drawing.Color.Transparent;
            this.xrLine6.ForeColor = System.Drawing.Color.Gray;
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 60.75F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.xrLine6.StylePriority.UseBackColor = false;
            this.xrLine6.StylePriority.UseForeColor = false;
            this.table_rs.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.table_rs.Name = "table_rs";
            this.table_rs.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5,
            this.xrTableRow6,
            this.xrTableRow44});
            this.table_rs.SizeF = new System.Drawing.SizeF(783.9999F, 60F);
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.8D;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Text = "พิจารณา:";
            this.xrTableCell21.Weight = 3D;
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell44});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 0.8D;
            this.xrTableCell44.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.text_eClaim08, "Text", "")});
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell44.Text = "xrTableCell44";
            this.xrTableCell44.Weight = 3D;
            this.text_eClaim08.Description = "Parameter1";
            this.text_eClaim08.Name = "text_eClaim08";
            this.text_eClaim08.Visible = false;
            this.xrTableRow44.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8});
            this.xrTableRow44.Name = "xrTableRow44";
            this.xrTableRow44.Weight = 0.8D;
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.bean_an, "Text", "")});
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.Weight = 3D;
            this.bean_an.Description = "Parameter1";
            this.bean_an.Name = "bean_an";
            this.bean_an.Visible = false;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Weight = 0.38512543032485214D;
            this.GroupFooter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.FC_Logo,
            this.xrLabel29,
            this.preAttributeCode,
            this.xrLabel17,
            this.fullPatientName});
            this.GroupFooter3.HeightF = 105.4167F;
            this.GroupFooter3.Level = 1;
            this.GroupFooter3.Name = "GroupFooter3";
            this.GroupFooter3.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            this.FC_Logo.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.FC_Logo.LocationFloat = new DevExpress.Utils.PointFloat(5.916656F, 57.16666F);
            this.FC_Logo.Name = "FC_Logo";
            this.FC_Logo.SizeF = new System.Drawing.SizeF(100F, 23.00001F);
            this.FC_Logo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrLabel29.Font = new DXFont("Tahoma", 9F, DXFontStyle.Bold);
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(132.9687F, 82.41685F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(492.6F, 19.16666F);
            this.xrLabel29.StylePriority.UseFont = false;
            this.xrLabel29.StylePriority.UseTextAlignment = false;
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.preAttributeCode.Font = new DXFont("Tahoma", 9F);
            this.preAttributeCode.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 7.374981F);
            this.preAttributeCode.Name = "preAttributeCode";
            this.preAttributeCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.preAttributeCode.SizeF = new System.Drawing.SizeF(175.8333F, 20F);
            this.preAttributeCode.StyleName = "BlueGrayReport:DetailBand";
            this.preAttributeCode.StylePriority.UseFont = false;
            this.preAttributeCode.Text = "localBeanention";
            this.xrLabel17.Font = new DXFont("Tahoma", 9F, DXFontStyle.Bold);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(5.000235F, 34.91666F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(624.0676F, 20F);
            this.xrLabel17.StyleName = "BlueGrayReport:DetailBand";
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.Text = "ช่วงเวลาที่เรียกเก็บ";
            this.fullPatientName.Font = new DXFont("Tahoma", 9F, DXFontStyle.Bold);
            this.fullPatientName.LocationFloat = new DevExpress.Utils.PointFloat(3.999758F, 82.41685F);
            this.fullPatientName.Name = "fullPatientName";
            this.fullPatientName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.fullPatientName.SizeF = new System.Drawing.SizeF(127.6669F, 19.16666F);
            this.fullPatientName.StyleName = "BlueGrayReport:DetailBand";
            this.fullPatientName.StylePriority.UseFont = false;
            this.fullPatientName.Text = "เลขที่หนังสือ สปส.";
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable11});
            this.GroupHeader4.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("appointHat", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader4.HeightF = 120F;
            this.GroupHeader4.Level = 2;
            this.GroupHeader4.Name = "GroupHeader4";
            this.xrTable11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrTable11.LocationFloat = new DevExpress.Utils.PointFloat(3.999756F, 0F);
            this.xrTable11.Name = "xrTable11";
            this.xrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow21,
            this.xrTableRow110,
            this.xrTableRow198,
            this.xrTableRow81,
            this.xrTableRow96,
            this.xrTableRow118});
            this.xrTable11.SizeF = new System.Drawing.SizeF(783.9997F, 120F);
            this.xrTable11.StylePriority.UseBackColor = false;
            this.xrTable11.StylePriority.UseTextAlignment = false;
            this.xrTable11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell196});
            this.xrTableRow21.Font = new DXFont("Tahoma", 9F);
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.StylePriority.UseFont = false;
            this.xrTableRow21.StylePriority.UseTextAlignment = false;
            this.xrTableRow21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow21.Weight = 0.9845749826839407D;
            this.xrTableCell196.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Parameters.localBean_last_idupd", "")});
            this.xrTableCell196.Name = "xrTableCell196";
            this.xrTableCell196.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell196.Text = "xrTableCell196";
            this.xrTableCell196.Weight = 3D;
            this.xrTableRow110.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell164});
            this.xrTableRow110.Font = new DXFont("Tahoma", 9F);
            this.xrTableRow110.Name = "xrTableRow110";
            this.xrTableRow110.StylePriority.UseFont = false;
            this.xrTableRow110.StylePriority.UseTextAlignment = false;
            this.xrTableRow110.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow110.Weight = 0.9845749826839406D;
            this.xrTableCell164.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Parameters.patientsEvent08", "")});
            this.xrTableCell164.Name = "xrTableCell164";
            this.xrTableCell164.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell164.Text = "xrTableCell164";
            this.xrTableCell164.Weight = 3D;
            this.xrTableRow198.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.text_patientsEvent09});
            this.xrTableRow198.Font = new DXFont("Tahoma", 9F);
            this.xrTableRow198.Name = "xrTableRow198";
            this.xrTableRow198.StylePriority.UseFont = false;
            this.xrTableRow198.StylePriority.UseTextAlignment = false;
            this.xrTableRow198.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow198.Weight = 0.9845749826839406D;
            this.xrTableRow81.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell136});
            this.xrTableRow81.Font = new DXFont("Tahoma", 9F);
            this.xrTableRow81.Name = "xrTableRow81";
            this.xrTableRow81.StylePriority.UseFont = false;
            this.xrTableRow81.StylePriority.UseTextAlignment = false;
            this.xrTableRow81.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow81.Weight = 0.9845749826839407D;
            this.xrTableCell136.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Parameters.bean_eClaim08_one")});
            this.xrTableCell136.Name = "xrTableCell136";
            this.xrTableCell136.Weight = 3D;
            this.xrTableRow96.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell155});
            this.xrTableRow96.Font = new DXFont("Tahoma", 9F);
            this.xrTableRow96.Name = "xrTableRow96";
            this.xrTableRow96.StylePriority.UseFont = false;
            this.xrTableRow96.StylePriority.UseTextAlignment = false;
            this.xrTableRow96.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow96.Weight = 0.9845749826839407D;
            this.xrTableCell155.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Parameters.benefitPlanCode")});
            this.xrTableCell155.Name = "xrTableCell155";
            this.xrTableCell155.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell155.Text = "xrTableCell155";
            this.xrTableCell155.Weight = 3D;
            this.xrTableRow118.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell178});
            this.xrTableRow118.Font = new DXFont("Tahoma", 9F);
            this.xrTableRow118.Name = "xrTableRow118";
            this.xrTableRow118.StylePriority.UseFont = false;
            this.xrTableRow118.StylePriority.UseTextAlignment = false;
            this.xrTableRow118.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow118.Weight = 0.9845751704767214D;
            this.xrTableCell178.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Parameters.bean_eClaim08", "")});
            this.xrTableCell178.Name = "xrTableCell178";
            this.xrTableCell178.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell178.Text = "xrTableCell178";
            this.xrTableCell178.Weight = 3D;
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine5,
            this.xrTable3});
            this.Detail3.HeightF = 50F;
            this.Detail3.Name = "Detail3";
            this.Detail3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLine5.BackColor = System.Drawing.Color.Transparent;
            this.xrLine5.ForeColor = System.Drawing.Color.Gray;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(4.000489F, 40F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(779.9993F, 10F);
            this.xrLine5.StylePriority.UseBackColor = false;
            this.xrLine5.StylePriority.UseForeColor = false;
            this.xrTable3.EvenStyleName = "topic";
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(4.000488F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.OddStyleName = "xrControlStyle3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9,
            this.xrTableRow10});
            this.xrTable3.SizeF = new System.Drawing.SizeF(783.9996F, 40F);
            this.xrTable3.StyleName = "xrControlStyle1";
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell23,
            this.xrTableCell24,
            this.xrTableCell25,
            this.xrTableCell26,
            this.xrTableCell32,
            this.xrTableCell33});
            this.xrTableRow9.Font = new DXFont("Tahoma", 9F);
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.StylePriority.UseFont = false;
            this.xrTableRow9.Weight = 0.8D;
            this.xrTableCell23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "code")});
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell23.StylePriority.UsePadding = false;
            this.xrTableCell23.Weight = 0.1856826801517067D;
            this.xrTableCell24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "name")});
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell24.StylePriority.UsePadding = false;
            this.xrTableCell24.Weight = 0.414444142058158D;
            this.xrTableCell25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rejectDate", "===================")});
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell25.StylePriority.UsePadding = false;
            this.xrTableCell25.Weight = 0.4569112119580081D;
            this.xrTableCell26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "reason")});
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell26.StylePriority.UsePadding = false;
            this.xrTableCell26.Text = "xrTableCell70";
            this.xrTableCell26.Weight = 0.7900578975019868D;
            this.xrTableCell32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "amount", "{0:n2}")});
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrTableCell32.StylePriority.UsePadding = false;
            this.xrTableCell32.StylePriority.UseTextAlignment = false;
            this.xrTableCell32.Text = "xrTableCell20";
            this.xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell32.Weight = 0.3851252533174455D;
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell33.StylePriority.UsePadding = false;
            this.xrTableCell33.Text = "หมายเหตุ";
            this.xrTableCell33.Weight = 0.7677788150126947D;
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell27,
            this.xrTableCell28,
            this.xrTableCell29,
            this.xrTableCell30,
            this.groupFooter_eClaim08,
            this.xrTableCell31});
            this.xrTableRow10.Font = new DXFont("Tahoma", 9F);
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.StylePriority.UseFont = false;
            this.xrTableRow10.Weight = 0.7999999999999999D;
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Weight = 0.18568265095757908D;
            this.xrTableCell28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "detail")});
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell28.StylePriority.UsePadding = false;
            this.xrTableCell28.Weight = 0.4144442734317323D;
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Weight = 0.45691121925654D;
            this.xrTableCell30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "remark")});
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell30.StylePriority.UsePadding = false;
            this.xrTableCell30.Text = "xrTableCell72";
            this.xrTableCell30.Weight = 0.7900577004416255D;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell31.StylePriority.UsePadding = false;
            this.xrTableCell31.Text = "xrTableCell31";
            this.xrTableCell31.Weight = 0.7677787128332481D;
            this.xrLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.beanMethodNAME2, "Text", "")});
            this.xrLabel2.Font = new DXFont("Tahoma", 12F);
            this.xrLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrLabel2.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseForeColor = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.beanMethodNAME2.Description = "Parameter1";
            this.beanMethodNAME2.Name = "beanMethodNAME2";
            this.beanMethodNAME2.Visible = false;
            this.xrLabel27.Font = new DXFont("Tahoma", 7.8F);
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.Text = "pge";
            this.xrLine2.BackColor = System.Drawing.Color.Transparent;
            this.xrLine2.ForeColor = System.Drawing.Color.Gray;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 75F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.xrLine2.StylePriority.UseBackColor = false;
            this.xrLine2.StylePriority.UseForeColor = false;
            this.xrPageInfo3.Font = new DXFont("Tahoma", 7.8F);
            this.xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo3.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.xrPageInfo3.StylePriority.UseFont = false;
            this.xrPageInfo3.TextFormatString = "===================";
            this.inputFC_A.Description = "Parameter1";
            this.inputFC_A.Name = "inputFC_A";
            this.inputFC_A.Type = typeof(int);
            this.inputFC_A.ValueInfo = "0";
            this.inputFC_A.Visible = false;
            this.table_rs2.LocationFloat = new DevExpress.Utils.PointFloat(280.2389F, 62.33336F);
            this.table_rs2.Name = "table_rs2";
            this.table_rs2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.table_rs2.SizeF = new System.Drawing.SizeF(300F, 25F);
            this.xrControlStyle1.Font = new DXFont("Tahoma", 7.8F);
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.textSend.Description = "Parameter1";
            this.textSend.Name = "textSend";
            this.textSend.Visible = false;
            this.DetailReport_paidMoney.Name = "DetailReport_paidMoney";
            this.DetailReport_paidMoney.Weight = 0.45691128501535877D;
            this.param_patientsEvent08.Description = "Parameter1";
            this.param_patientsEvent08.Name = "patientsEvent08";
            this.param_patientsEvent08.Visible = false;
            this.xrPageInfo1.Font = new DXFont("Tahoma", 7.8F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.TextFormatString = "sss / {0}";
            this.GroupHeader8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table_rs2,
            this.text_NSTEMI,
            this.sendFromText,
            this.text_STEMI,
            this.text_Normal,
            this.xrLabel3});
            this.GroupHeader8.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("appointHat", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader8.HeightF = 180.1667F;
            this.GroupHeader8.Level = 1;
            this.GroupHeader8.Name = "GroupHeader8";
            this.text_NSTEMI.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Parameters.idText__1")});
            this.text_NSTEMI.Font = new DXFont("Tahoma", 9.75F, DXFontStyle.Bold);
            this.text_NSTEMI.ForeColor = System.Drawing.Color.Maroon;
            this.text_NSTEMI.LocationFloat = new DevExpress.Utils.PointFloat(109.3755F, 64.33337F);
            this.text_NSTEMI.Name = "text_NSTEMI";
            this.text_NSTEMI.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.text_NSTEMI.SizeF = new System.Drawing.SizeF(101.0417F, 23.00001F);
            this.text_NSTEMI.StylePriority.UseFont = false;
            this.text_NSTEMI.StylePriority.UseForeColor = false;
            this.text_NSTEMI.StylePriority.UseTextAlignment = false;
            this.text_NSTEMI.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.sendFromText.Font = new DXFont("Tahoma", 9.75F, DXFontStyle.Bold);
            this.sendFromText.ForeColor = System.Drawing.Color.Maroon;
            this.sendFromText.LocationFloat = new DevExpress.Utils.PointFloat(4.000488F, 64.33337F);
            this.sendFromText.Name = "sendFromText";
            this.sendFromText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sendFromText.SizeF = new System.Drawing.SizeF(105.375F, 23F);
            this.sendFromText.StylePriority.UseFont = false;
            this.sendFromText.StylePriority.UseForeColor = false;
            this.sendFromText.StylePriority.UseTextAlignment = false;
            this.sendFromText.Text = "diag pleural effusion";
            this.sendFromText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.text_STEMI.Font = new DXFont("Tahoma", 9F);
            this.text_STEMI.LocationFloat = new DevExpress.Utils.PointFloat(4.000489F, 35.50004F);
            this.text_STEMI.Name = "text_STEMI";
            this.text_STEMI.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.text_STEMI.SizeF = new System.Drawing.SizeF(127.6662F, 20F);
            this.text_STEMI.StylePriority.UseFont = false;
            this.text_STEMI.StylePriority.UseTextAlignment = false;
            this.text_STEMI.Text = "text_STEMI";
            this.text_STEMI.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.text_Normal.Font = new DXFont("Tahoma", 9.75F, DXFontStyle.Bold);
            this.text_Normal.LocationFloat = new DevExpress.Utils.PointFloat(194.9687F, 10.00001F);
            this.text_Normal.Name = "text_Normal";
            this.text_Normal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.text_Normal.SizeF = new System.Drawing.SizeF(470.8333F, 20F);
            this.text_Normal.StylePriority.UseFont = false;
            this.text_Normal.Text = "text_Normal";
            this.xrLabel3.Font = new DXFont("Tahoma", 9F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 98.3334F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(783.9998F, 70.62495F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = resources.GetString("xrLabel3.Text");
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ImportantNoteText.Name = "ImportantNoteText";
            this.ImportantNoteText.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.bean_eClaim08.Description = "Parameter1";
            this.bean_eClaim08.Name = "bean_eClaim08";
            this.bean_eClaim08.Visible = false;
            this.paidMoney.Description = "Parameter1";
            this.paidMoney.Name = "paidMoney";
            this.paidMoney.Type = typeof(int);
            this.paidMoney.ValueInfo = "0";
            this.paidMoney.Visible = false;
            this.xrLabel28.Font = new DXFont("Tahoma", 7.8F);
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.xrLabel28.StylePriority.UseFont = false;
            this.xrLabel28.Text = "xrLabel28";
            this.xrTableRow1_2_1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell37_2,
            this.xrTableCell38_2,
            this.DetailReport_paidMoney,
            this.xrTableCell39_2,
            this.xrTableCell22,
            this.xrTableCell15});
            this.xrTableRow1_2_1.Name = "xrTableRow1_2_1";
            this.xrTableRow1_2_1.Weight = 0.7999996948243353D;
            this.xrTableCell37_2.Name = "xrTableCell37_2";
            this.xrTableCell37_2.Weight = 0.18568265596474898D;
            this.xrTableCell38_2.Name = "xrTableCell38_2";
            this.xrTableCell38_2.Text = "Reviewer Name";
            this.xrTableCell38_2.Weight = 0.41444422448930773D;
            this.xrTableCell39_2.Name = "xrTableCell39_2";
            this.xrTableCell39_2.Text = "เมื่อ";
            this.xrTableCell39_2.Weight = 0.7900578209034177D;
            this.table1.LocationFloat = new DevExpress.Utils.PointFloat(3.999756F, 0F);
            this.table1.Name = "table1";
            this.table1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow1_2_1});
            this.table1.SizeF = new System.Drawing.SizeF(783.9996F, 40F);
            this.table1.StyleName = "ReportDetailHeaderStyle";
            this.xrControlStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrControlStyle6.BorderColor = System.Drawing.Color.White;
            this.xrControlStyle6.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrControlStyle6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrControlStyle6.BorderWidth = 1F;
            this.xrControlStyle6.Font = new DXFont("Tahoma", 9F);
            this.xrControlStyle6.Name = "ReportTitleStyle";
            this.xrControlStyle6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.bottomMarginBand1.HeightF = 8.333333F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            this.bottomMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.bottomMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.eClaim08__prefix.Description = "Parameter1";
            this.eClaim08__prefix.Name = "eClaim08__prefix";
            this.eClaim08__prefix.Visible = false;
            this.highlightStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.highlightStyle.Font = new DXFont("Tahoma", 9F);
            this.highlightStyle.Name = "highlightStyle";
            this.ureaFemale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ureaFemale.Name = "ureaFemale";
            this.PageInfo.Font = new DXFont("Tahoma", 7.8F);
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.PageInfo.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.PageInfo.StylePriority.UseFont = false;
            this.xrLabel1.Font = new DXFont("Tahoma", 12F, DXFontStyle.Bold | DXFontStyle.Underline);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(258.5923F, 7.000001F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(301.0417F, 17.5F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Destat eclaim สาย ซัก มา ตรง เทพ ช้าน";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.bean_eClaim08_one.Description = "Parameter1";
            this.bean_eClaim08_one.Name = "bean_eClaim08_one";
            this.bean_eClaim08_one.Visible = false;
            this.xrTableRow38.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell70,
            this.xrTableCell71,
            this.xrTableCell72});
            this.xrTableRow38.Font = new DXFont("Tahoma", 9F);
            this.xrTableRow38.Name = "xrTableRow38";
            this.xrTableRow38.StylePriority.UseFont = false;
            this.xrTableRow38.StylePriority.UseTextAlignment = false;
            this.xrTableRow38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow38.Weight = 0.8000003051758977D;
            this.xrTableCell70.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.StylePriority.UseBackColor = false;
            this.xrTableCell70.Text = "อัตราเบิกห้อง";
            this.xrTableCell70.Weight = 1.5D;
            this.xrTableCell71.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.StylePriority.UseBackColor = false;
            this.xrTableCell71.StylePriority.UseTextAlignment = false;
            this.xrTableCell71.Text = "รักษา / ปฏิบัติการ";
            this.xrTableCell71.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell71.Weight = 1.1326530612244898D;
            this.xrTableCell72.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrTableCell72.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo2});
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.StylePriority.UseBackColor = false;
            this.xrTableCell72.Text = "xrTableCell72";
            this.xrTableCell72.Weight = 0.36734693877551017D;
            this.xrPageInfo2.Font = new DXFont("Tahoma", 7.8F);
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.499994F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(66.67467F, 17.49999F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfo2.TextFormatString = "===================";
            this.xrTableCell13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Parameters.inputTable")});
            this.xrTableCell13.Font = new DXFont("Tahoma", 9.75F, DXFontStyle.Bold);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.Text = "xrTableCell13";
            this.xrTableCell13.Weight = 3D;
            this.pictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(717.9998F, 10.00001F);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.SizeF = new System.Drawing.SizeF(70F, 54.99999F);
            this.pictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.ureaNeonate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.ureaNeonate.BorderColor = System.Drawing.Color.White;
            this.ureaNeonate.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.ureaNeonate.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.ureaNeonate.BorderWidth = 1F;
            this.ureaNeonate.Font = new DXFont("Tahoma", 9F, DXFontStyle.Bold);
            this.ureaNeonate.Name = "ureaNeonate";
            this.ureaNeonate.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.ureaNeonate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow9_1_1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell13});
            this.xrTableRow9_1_1.Font = new DXFont("Tahoma", 9F);
            this.xrTableRow9_1_1.Name = "xrTableRow9_1_1";
            this.xrTableRow9_1_1.StylePriority.UseFont = false;
            this.xrTableRow9_1_1.StylePriority.UseTextAlignment = false;
            this.xrTableRow9_1_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow9_1_1.Weight = 0.8000003051758976D;
            this.idText__1.Description = "Parameter1";
            this.idText__1.Name = "idText__1";
            this.idText__1.Visible = false;
            this.GroupHeader10.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("appointHat", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader10.HeightF = 0F;
            this.GroupHeader10.Level = 5;
            this.GroupHeader10.Name = "GroupHeader10";
            this.bean_an__1.Description = "Parameter1";
            this.bean_an__1.Name = "bean_an__1";
            this.bean_an__1.Visible = false;
            this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table1});
            this.GroupHeader5.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("appointHat", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader5.HeightF = 40F;
            this.GroupHeader5.Name = "GroupHeader5";
            this.GroupHeader5.RepeatEveryPage = true;
            this.xrLabel26.Font = new DXFont("Tahoma", 7.8F);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.Text = "xrLabel26";
            this.inputTable.Description = "Parameter1";
            this.inputTable.Name = "inputTable";
            this.inputTable.Visible = false;
            this.xrTable4_3.LocationFloat = new DevExpress.Utils.PointFloat(3.999756F, 43.12502F);
            this.xrTable4_3.Name = "xrTable4_3";
            this.xrTable4_3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow38,
            this.xrTableRow9_1_1});
            this.xrTable4_3.SizeF = new System.Drawing.SizeF(784F, 40F);
            this.ureaMale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ureaMale.Font = new DXFont("Tahoma", 7.2F);
            this.ureaMale.Name = "ureaMale";
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel27,
            this.xrPageInfo3,
            this.xrLabel26,
            this.xrPageInfo1,
            this.xrLabel28,
            this.PageInfo});
            this.PageFooter.HeightF = 20.62499F;
            this.PageFooter.Name = "PageFooter";
            this.benefitPlanCode.Description = "Parameter1";
            this.benefitPlanCode.Name = "benefitPlanCode";
            this.benefitPlanCode.Visible = false;
            this.TopMarginBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2,
            this.xrLine2,
            this.pictureBox1});
            this.TopMarginBand1.HeightF = 85F;
            this.TopMarginBand1.Name = "TopMarginBand1";
            this.TopMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.benePlanCode.Description = "Parameter1";
            this.benePlanCode.Name = "benePlanCode";
            this.benePlanCode.Visible = false;
            this.xrControlStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrControlStyle3.Font = new DXFont("Tahoma", 7.2F);
            this.xrControlStyle3.Name = "xrControlStyle3";
            this.xrControlStyle3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrControlStyle3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.idText__2.Description = "Parameter1";
            this.idText__2.Name = "idText__2";
            this.idText__2.Visible = false;
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4_3,
            this.xrLabel1});
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("appointHat", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 83.12502F;
            this.GroupHeader1.Level = 3;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            this.idText__3.Description = "Parameter1";
            this.idText__3.Name = "idText__3";
            this.idText__3.Visible = false;
            this.idText__4.Description = "Parameter1";
            this.idText__4.Name = "idText__4";
            this.idText__4.Visible = false;
            this.inputText.Description = "Parameter1";
            this.inputText.Name = "inputText";
            this.inputText.Visible = false;
            this.groupFooter_eClaim11.Description = "Parameter1";
            this.groupFooter_eClaim11.Name = "groupFooter_eClaim11";
            this.groupFooter_eClaim11.Visible = false;
            this.groupFooter_eClaim12.Description = "Parameter1";
            this.groupFooter_eClaim12.Name = "groupFooter_eClaim12";
            this.groupFooter_eClaim12.Visible = false;
            this.groupFooter_eClaim10.Description = "groupFooter_eClaim10";
            this.groupFooter_eClaim10.Name = "groupFooter_eClaim10";
            this.groupFooter_eClaim10.Type = typeof(int);
            this.groupFooter_eClaim10.ValueInfo = "0";
            this.groupFooter_eClaim10.Visible = false;
            this.groupFooter_eClaim09.Description = "groupFooter_eClaim09";
            this.groupFooter_eClaim09.Name = "groupFooter_eClaim09";
            this.groupFooter_eClaim09.Visible = false;
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3,
            this.TopMarginBand1,
            this.bottomMarginBand1,
            this.GroupHeader4,
            this.GroupHeader10,
            this.GroupHeader8,
            this.GroupHeader5,
            this.GroupHeader1,
            this.GroupHeader6,
            this.GroupFooter3,
            this.PageFooter});
            this.Margins = new DevExpress.Drawing.DXMargins(25F, 12F, 85F, 8F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.idText__2,
            this.textSend,
            this.inputFC_B,
            this.param_patientsEvent08,
            this.benefitPlanCode,
            this.inputTable,
            this.bean_an__1,
            this.beanMethodNAME2,
            this.eClaim08__prefix,
            this.bean_an,
            this.benePlanCode,
            this.bean_eClaim08_one,
            this.bean_eClaim08,
            this.idText__1,
            this.idText__0,
            this.text_eClaim08,
            this.localBean_last_idupd,
            this.inputFC_A,
            this.paidMoney,
            this.idText__3,
            this.idText__4,
            this.inputText,
            this.groupFooter_eClaim11,
            this.groupFooter_eClaim12,
            this.groupFooter_eClaim10,
            this.groupFooter_eClaim09});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle3,
            this.ureaFemale,
            this.ureaMale,
            this.xrControlStyle2,
            this.xrControlStyle6,
            this.ureaNeonate,
            this.highlightStyle,
            this.detailHeaderStyle,
            this.ImportantNoteText,
            this.xrControlStyle5,
            this.xrControlStyle1});
            this.Version = "23.2";
            ((System.ComponentModel.ISupportInitialize)(this.table_rs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table_rs2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
