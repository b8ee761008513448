#pragma warning disable 1591

namespace BelmeRa.Report.Rpt.MainReports.Letters {
    
    public partial class RptRTARematRejectionLetter : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.Parameters.Parameter nclientboid;
        private DevExpress.XtraReports.Parameters.Parameter nfolderdate;
        private DevExpress.XtraReports.Parameters.Parameter nitfnumber;
        private DevExpress.XtraReports.Parameters.Parameter nmailline1;
        private DevExpress.XtraReports.Parameters.Parameter nmailline2;
        private DevExpress.XtraReports.Parameters.Parameter nspemal;
        private DevExpress.XtraReports.Parameters.Parameter nspfaxnumber;
        private DevExpress.XtraReports.Parameters.Parameter nspid;
        private DevExpress.XtraReports.Parameters.Parameter nspidentity;
        private DevExpress.XtraReports.Parameters.Parameter nspwww;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRLine footerLine;
        private DevExpress.XtraReports.UI.XRTableCell detailNameCell;
        private DevExpress.XtraReports.UI.XRTableCell detailStudentNoCell;
        private DevExpress.XtraReports.UI.GroupHeaderBand studentInfoGroupHeader;
        private DevExpress.XtraReports.UI.XRTable studentInfoTable;
        private DevExpress.XtraReports.UI.XRTableRow studentNameRow;
        private DevExpress.XtraReports.UI.XRTableCell studentNameCell;
        private DevExpress.XtraReports.UI.XRTableRow studentPassportRow;
        private DevExpress.XtraReports.UI.XRTableCell studentPassportCell;
        private DevExpress.XtraReports.UI.XRTableRow statusRemarkRow;
        private DevExpress.XtraReports.UI.XRTableCell statusRemarkCell;
        private DevExpress.XtraReports.UI.XRTableRow studentPhoneRow;
        private DevExpress.XtraReports.UI.XRTableCell studentPhoneCell;
        private DevExpress.XtraReports.UI.XRTableRow paymentRemarkRow;
        private DevExpress.XtraReports.UI.XRTableCell paymentRemarkCell;
        private DevExpress.XtraReports.UI.XRTableRow remarkRow;
        private DevExpress.XtraReports.UI.XRTableCell remarkCell;
        private DevExpress.XtraReports.UI.XRPageInfo footerPageNumberInfo;
        private DevExpress.XtraReports.UI.XRTableCell headerRow2Cell4;
        private DevExpress.XtraReports.UI.XRControlStyle orangeStyle;
        private DevExpress.XtraReports.UI.XRLabel footerPageLabel;
        private DevExpress.XtraReports.Parameters.Parameter periodParameter1;
        private DevExpress.XtraReports.UI.XRTable titleTable;
        private DevExpress.XtraReports.UI.XRTableRow titleTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell titleTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell titleTableNameCell;
        private DevExpress.XtraReports.UI.XRTableCell titleTablePageCell;
        private DevExpress.XtraReports.UI.XRPageInfo titleTablePageInfo;
        private DevExpress.XtraReports.UI.XRTableRow titleTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell divisionNameCell;
        private DevExpress.XtraReports.UI.XRPageInfo printDateInfo;
        private DevExpress.XtraReports.UI.XRLabel titleLabel;
        private DevExpress.XtraReports.UI.XRTableCell headerRow2Cell1;
        private DevExpress.XtraReports.Parameters.Parameter periodParameter2;
        private DevExpress.XtraReports.UI.XRControlStyle labelStyle;
        private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand;
        private DevExpress.XtraReports.UI.XRLabel confirmLabel;
        private DevExpress.XtraReports.UI.XRPageInfo confirmPageInfo;
        private DevExpress.XtraReports.UI.XRLabel printDateLabel;
        private DevExpress.XtraReports.UI.XRTableCell headerRow1Cell6;
        private DevExpress.XtraReports.UI.XRControlStyle headerStyle;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;
        private DevExpress.XtraReports.UI.XRLabel countryNameLabel;
        private DevExpress.XtraReports.UI.XRTableCell headerRow2Cell5;
        private DevExpress.XtraReports.UI.XRControlStyle smallTextStyle;
        private DevExpress.XtraReports.UI.XRControlStyle boldGrayStyle;
        private DevExpress.XtraReports.Parameters.Parameter delegationParameter;
        private DevExpress.XtraReports.Parameters.Parameter expenseScheduleParameter;
        private DevExpress.XtraReports.UI.GroupHeaderBand letterGroupHeader;
        private DevExpress.XtraReports.UI.XRLabel studentNoCaptionLabel;
        private DevExpress.XtraReports.UI.XRLabel studentNoLabel;
        private DevExpress.XtraReports.UI.XRLabel studentTypeCaptionLabel;
        private DevExpress.XtraReports.UI.XRLabel passportCaptionLabel;
        private DevExpress.XtraReports.UI.XRLabel letterHeadingLabel;
        private DevExpress.XtraReports.UI.XRLabel graduationNoteLabel;
        private DevExpress.XtraReports.UI.XRLabel instructionLabel;
        private DevExpress.XtraReports.Parameters.Parameter periodParameter3;
        private DevExpress.XtraReports.UI.XRTableCell headerRow1Cell3;
        private DevExpress.XtraReports.UI.XRTable headerTable;
        private DevExpress.XtraReports.UI.XRTableRow headerRow1;
        private DevExpress.XtraReports.UI.XRTableCell headerRow1Cell1;
        private DevExpress.XtraReports.UI.XRTableCell headerRow1Cell2;
        private DevExpress.XtraReports.UI.XRTableCell headerRow1Cell4;
        private DevExpress.XtraReports.UI.XRTableCell headerRow1Cell5;
        private DevExpress.XtraReports.UI.XRTableRow headerRow2;
        private DevExpress.XtraReports.UI.XRTableCell headerRow2Cell2;
        private DevExpress.XtraReports.UI.XRTableCell headerRow2Cell3;
        private DevExpress.XtraReports.UI.XRTableCell headerRow2Cell6;
        private DevExpress.XtraReports.UI.XRControlStyle noPaddingStyle;
        private DevExpress.XtraReports.UI.XRTableRow potentialSchoolRow;
        private DevExpress.XtraReports.UI.XRTableCell potentialSchoolCell;
        private DevExpress.XtraReports.Parameters.Parameter potentialSchoolParameter;
        private DevExpress.XtraReports.UI.XRTableCell detailRow2Cell2;
        private DevExpress.XtraReports.Parameters.Parameter privateKeyParameter1;
        private DevExpress.XtraReports.Parameters.Parameter studentParameter;
        private DevExpress.XtraReports.UI.XRControlStyle oddRowStyle;
        private DevExpress.XtraReports.UI.XRTableCell detailRow2Cell5;
        private DevExpress.XtraReports.Parameters.Parameter loginUserNameParameter;
        private DevExpress.XtraReports.UI.XRLabel transferTableLabel;
        private DevExpress.XtraReports.UI.XRTable detailTable;
        private DevExpress.XtraReports.UI.XRTableRow detailRow1;
        private DevExpress.XtraReports.UI.XRTableCell detailRow1Cell1;
        private DevExpress.XtraReports.UI.XRTableCell detailRow1Cell2;
        private DevExpress.XtraReports.UI.XRTableCell disqualifiedCell;
        private DevExpress.XtraReports.UI.XRTableCell searchedAtCell;
        private DevExpress.XtraReports.UI.XRTableCell detailRow1Cell6;
        private DevExpress.XtraReports.UI.XRTableRow detailRow2;
        private DevExpress.XtraReports.UI.XRTableCell detailRow2Cell1;
        private DevExpress.XtraReports.UI.XRTableCell detailRow2Cell3;
        private DevExpress.XtraReports.UI.XRTableCell detailRow2Cell6;
        private DevExpress.XtraReports.Parameters.Parameter privateKeyParameter2;
        private DevExpress.XtraReports.UI.XRTable schoolTable;
        private DevExpress.XtraReports.UI.XRTableRow schoolCaptionRow;
        private DevExpress.XtraReports.UI.XRTableCell schoolCaptionCell;
        private DevExpress.XtraReports.UI.XRTableRow requestRow;
        private DevExpress.XtraReports.UI.XRTableCell requestCell;
        private DevExpress.XtraReports.Parameters.Parameter requestParameter;
        private DevExpress.XtraReports.Parameters.Parameter requestedSchoolParameter;
        private DevExpress.XtraReports.UI.DetailBand detailBand;
        private DevExpress.XtraReports.UI.GroupHeaderBand studentGroupHeader;
        private DevExpress.XtraReports.UI.XRPictureBox logoPictureBox;
        private DevExpress.XtraReports.UI.XRLabel designatedInstitutionLabel;
        private DevExpress.XtraReports.UI.XRControlStyle grayCellStyle;
        private DevExpress.XtraReports.UI.XRLine topMarginLine;
        private DevExpress.XtraReports.Parameters.Parameter expenseScheduleValueParameter;
        private DevExpress.XtraReports.Parameters.Parameter hasOverDistrictParameter;
        private DevExpress.XtraReports.UI.GroupFooterBand designatedGroupFooter;
        private DevExpress.XtraReports.UI.XRPictureBox signaturePictureBox;
        private DevExpress.XtraReports.UI.XRLabel designatedUniversityLabel;
        private DevExpress.XtraReports.UI.XRLabel designatedUniversityCaptionLabel;
        private DevExpress.XtraReports.UI.XRLine schoolLine;
        private DevExpress.XtraReports.Parameters.Parameter periodParameter4;
        private DevExpress.XtraReports.Parameters.Parameter collegeParameter;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
        private DevExpress.XtraReports.UI.XRLabel loginUserNameLabel;
        private DevExpress.XtraReports.UI.GroupHeaderBand titleGroupHeader;
        private DevExpress.XtraReports.UI.XRControlStyle defaultStyle;
        private DevExpress.XtraReports.UI.XRControlStyle yellowStyle;
        private DevExpress.XtraReports.Parameters.Parameter hasOverAgeParameter;
        private DevExpress.XtraReports.UI.GroupHeaderBand headerGroupHeader;
        private DevExpress.XtraReports.Parameters.Parameter loginUserContactParameter;
        private DevExpress.XtraReports.UI.XRControlStyle peachStyle;
        private DevExpress.XtraReports.Parameters.Parameter userKeyParameter;
        private DevExpress.XtraReports.UI.GroupHeaderBand schoolGroupHeader;
        private DevExpress.XtraReports.Parameters.Parameter printDateParameter;
        private DevExpress.XtraReports.Parameters.Parameter loginUserCellParameter;
        private DevExpress.XtraReports.Parameters.Parameter loginUserEmailParameter;
        private DevExpress.XtraReports.Parameters.Parameter loginUserOfficePhoneParameter;
        private DevExpress.XtraReports.Parameters.Parameter activeParameter;
        private DevExpress.XtraReports.Parameters.Parameter pageNoParameter;

        private void InitializeComponent() {
            this.footerLine = new DevExpress.XtraReports.UI.XRLine();
            this.detailNameCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailStudentNoCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.studentInfoGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.studentInfoTable = new DevExpress.XtraReports.UI.XRTable();
            this.studentNameRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.studentNameCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.studentPassportRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.studentPassportCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.statusRemarkRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.statusRemarkCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.studentPhoneRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.studentPhoneCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.paymentRemarkRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.paymentRemarkCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.remarkRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.remarkCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.footerPageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.headerRow2Cell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.orangeStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.footerPageLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.periodParameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.titleTable = new DevExpress.XtraReports.UI.XRTable();
            this.titleTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.titleTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleTableNameCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleTablePageCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleTablePageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.titleTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.divisionNameCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.printDateInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.headerRow2Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.periodParameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.labelStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pageFooterBand = new DevExpress.XtraReports.UI.PageFooterBand();
            this.confirmLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.confirmPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.printDateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.headerRow1Cell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.bottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.countryNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.headerRow2Cell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.smallTextStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.boldGrayStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.delegationParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.expenseScheduleParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.letterGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.studentNoCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.studentNoLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.studentTypeCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.passportCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.letterHeadingLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.graduationNoteLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.instructionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.periodParameter3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.headerRow1Cell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerTable = new DevExpress.XtraReports.UI.XRTable();
            this.headerRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.headerRow1Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerRow1Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerRow1Cell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerRow1Cell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.headerRow2Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerRow2Cell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerRow2Cell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.noPaddingStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.potentialSchoolRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.potentialSchoolCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.potentialSchoolParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.detailRow2Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.privateKeyParameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.studentParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.oddRowStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.detailRow2Cell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.loginUserNameParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.transferTableLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.detailTable = new DevExpress.XtraReports.UI.XRTable();
            this.detailRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.detailRow1Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailRow1Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.disqualifiedCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.searchedAtCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailRow1Cell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.detailRow2Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailRow2Cell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailRow2Cell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.privateKeyParameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.schoolTable = new DevExpress.XtraReports.UI.XRTable();
            this.schoolCaptionRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.schoolCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.requestRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.requestCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.requestParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.requestedSchoolParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.detailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.studentGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.logoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.designatedInstitutionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.grayCellStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.topMarginLine = new DevExpress.XtraReports.UI.XRLine();
            this.expenseScheduleValueParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.hasOverDistrictParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.designatedGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.signaturePictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.designatedUniversityLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.designatedUniversityCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.schoolLine = new DevExpress.XtraReports.UI.XRLine();
            this.periodParameter4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.collegeParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
            this.loginUserNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.titleGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.defaultStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.yellowStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.hasOverAgeParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.headerGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.loginUserContactParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.peachStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.userKeyParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.schoolGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.printDateParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.loginUserCellParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.loginUserEmailParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.loginUserOfficePhoneParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.activeParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.pageNoParameter = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.studentInfoTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoolTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // footerLine
            // 
            this.footerLine.BackColor = System.Drawing.Color.Transparent;
            this.footerLine.ForeColor = System.Drawing.Color.Gray;
            this.footerLine.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 0F);
            this.footerLine.Name = "c3177cb2a76fa949635fe9455f4d1b780";
            this.footerLine.SizeF = new System.Drawing.SizeF(781.9996F, 10F);
            this.footerLine.StylePriority.UseBackColor = false;
            this.footerLine.StylePriority.UseForeColor = false;
            // 
            // detailNameCell
            // 
            this.detailNameCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Student.Name")});
            this.detailNameCell.Name = "ce4db0940e3df5155bf49abb65a2b0e36";
            this.detailNameCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.detailNameCell.StylePriority.UsePadding = false;
            this.detailNameCell.Text = "ce4db0940e3df5155bf49abb65a2b0e36";
            this.detailNameCell.Weight = 0.75179210342054741;
            // 
            // detailStudentNoCell
            // 
            this.detailStudentNoCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Student.StudentNo")});
            this.detailStudentNoCell.Name = "c4d153365bcbc0bf57ae4fb46fbf91ba4";
            this.detailStudentNoCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.detailStudentNoCell.StylePriority.UsePadding = false;
            this.detailStudentNoCell.Text = "c4d153365bcbc0bf57ae4fb46fbf91ba4";
            this.detailStudentNoCell.Weight = 0.75179176038954788;
            // 
            // studentInfoGroupHeader
            // 
            this.studentInfoGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.studentInfoTable});
            this.studentInfoGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("StudentId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.studentInfoGroupHeader.HeightF = 121.88F;
            this.studentInfoGroupHeader.Level = 2;
            this.studentInfoGroupHeader.Name = "c89b5d7f37f3cd0b9cb4a66f6885e2ccc";
            // 
            // studentInfoTable
            // 
            this.studentInfoTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.studentInfoTable.Font = new DevExpress.Drawing.DXFont("Arial Unicode MS", 9F);
            this.studentInfoTable.LocationFloat = new DevExpress.Utils.PointFloat(3.999756F, 0F);
            this.studentInfoTable.Name = "cf6ecff2910192a67cd28b7a5ee210886";
            this.studentInfoTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.studentNameRow,
            this.studentPassportRow,
            this.statusRemarkRow,
            this.studentPhoneRow,
            this.paymentRemarkRow,
            this.remarkRow});
            this.studentInfoTable.SizeF = new System.Drawing.SizeF(783.9997F, 120F);
            this.studentInfoTable.StylePriority.UseBackColor = false;
            this.studentInfoTable.StylePriority.UseFont = false;
            this.studentInfoTable.StylePriority.UseTextAlignment = false;
            this.studentInfoTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // studentNameRow
            // 
            this.studentNameRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.studentNameCell});
            this.studentNameRow.Name = "ceecdd9467e1cc0ba8390b550630c8c4b";
            this.studentNameRow.StylePriority.UseTextAlignment = false;
            this.studentNameRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.studentNameRow.Weight = 0.98457498268394065;
            // 
            // studentNameCell
            // 
            this.studentNameCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Student.Name")});
            this.studentNameCell.Name = "ca1f1244829381288a70a361d0407d096";
            this.studentNameCell.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            this.studentNameCell.Text = "ca1f1244829381288a70a361d0407d096";
            this.studentNameCell.Weight = 3D;
            // 
            // studentPassportRow
            // 
            this.studentPassportRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.studentPassportCell});
            this.studentPassportRow.Name = "c3f1613ba1123236f37d1bb0644d07ebc";
            this.studentPassportRow.StylePriority.UseTextAlignment = false;
            this.studentPassportRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.studentPassportRow.Weight = 0.98457498268394062;
            // 
            // studentPassportCell
            // 
            this.studentPassportCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Student.Passport")});
            this.studentPassportCell.Name = "c6be2da79b12fac77d705177c12eb3ef1";
            this.studentPassportCell.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            this.studentPassportCell.Text = "c6be2da79b12fac77d705177c12eb3ef1";
            this.studentPassportCell.Weight = 3D;
            // 
            // statusRemarkRow
            // 
            this.statusRemarkRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.statusRemarkCell});
            this.statusRemarkRow.Name = "c25f5fe890457aa8b026952429586196a";
            this.statusRemarkRow.StylePriority.UseTextAlignment = false;
            this.statusRemarkRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.statusRemarkRow.Weight = 0.98457498268394062;
            // 
            // statusRemarkCell
            // 
            this.statusRemarkCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Student.Status.StatusRemark")});
            this.statusRemarkCell.Name = "c8acb45af155cab77677a519e0d101f74";
            this.statusRemarkCell.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            this.statusRemarkCell.Text = "c8acb45af155cab77677a519e0d101f74";
            this.statusRemarkCell.Weight = 3D;
            // 
            // studentPhoneRow
            // 
            this.studentPhoneRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.studentPhoneCell});
            this.studentPhoneRow.Name = "cca3605fa8114eb2040fc9e0e3d67efca";
            this.studentPhoneRow.StylePriority.UseTextAlignment = false;
            this.studentPhoneRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.studentPhoneRow.Weight = 0.98457498268394072;
            // 
            // studentPhoneCell
            // 
            this.studentPhoneCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Student.Phone")});
            this.studentPhoneCell.Name = "c3ca10512bf1b7b2689362072284d87bb";
            this.studentPhoneCell.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            this.studentPhoneCell.Text = "c3ca10512bf1b7b2689362072284d87bb";
            this.studentPhoneCell.Weight = 3D;
            // 
            // paymentRemarkRow
            // 
            this.paymentRemarkRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.paymentRemarkCell});
            this.paymentRemarkRow.Name = "cf88e9030b0d1c5de3dc51ae2e78976ec";
            this.paymentRemarkRow.StylePriority.UseTextAlignment = false;
            this.paymentRemarkRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.paymentRemarkRow.Weight = 0.98457498268394072;
            // 
            // paymentRemarkCell
            // 
            this.paymentRemarkCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Student.PaymentRemark")});
            this.paymentRemarkCell.Name = "c6aea88768b02f3411f74bfeeb803b2cb";
            this.paymentRemarkCell.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            this.paymentRemarkCell.Text = "c6aea88768b02f3411f74bfeeb803b2cb";
            this.paymentRemarkCell.Weight = 3D;
            // 
            // remarkRow
            // 
            this.remarkRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.remarkCell});
            this.remarkRow.Name = "c7137014cde7ff273a9902c3f50035916";
            this.remarkRow.StylePriority.UseTextAlignment = false;
            this.remarkRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.remarkRow.Weight = 0.98457517047672134;
            // 
            // remarkCell
            // 
            this.remarkCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Student.Status.Remark")});
            this.remarkCell.Name = "cbcdd34f55282cf823a9ab8097d3d5e10";
            this.remarkCell.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            this.remarkCell.Text = "cbcdd34f55282cf823a9ab8097d3d5e10";
            this.remarkCell.Weight = 3D;
            // 
            // footerPageNumberInfo
            // 
            this.footerPageNumberInfo.Font = new DevExpress.Drawing.DXFont("굴림체", 7.8F);
            this.footerPageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.footerPageNumberInfo.Name = "c743758605404d0010052e612adf202de";
            this.footerPageNumberInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.footerPageNumberInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            this.footerPageNumberInfo.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.footerPageNumberInfo.StylePriority.UseFont = false;
            this.footerPageNumberInfo.TextFormatString = "({0}/{1})";
            // 
            // headerRow2Cell4
            // 
            this.headerRow2Cell4.Name = "c1ca84a10fa3d8d896dbfb5b360162de0";
            this.headerRow2Cell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.headerRow2Cell4.StylePriority.UsePadding = false;
            this.headerRow2Cell4.Text = "c1ca84a10fa3d8d896dbfb5b360162de0";
            this.headerRow2Cell4.Weight = 0.75179220198674403;
            // 
            // orangeStyle
            // 
            this.orangeStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.orangeStyle.Font = new DevExpress.Drawing.DXFont("Arial Unicode MS", 9F);
            this.orangeStyle.Name = "c1e380d1668551d24bdc81fa766cad2d1";
            // 
            // footerPageLabel
            // 
            this.footerPageLabel.Font = new DevExpress.Drawing.DXFont("굴림체", 7.8F);
            this.footerPageLabel.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.footerPageLabel.Name = "c547d46e47a6003aa39155bd49ead98ef";
            this.footerPageLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.footerPageLabel.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.footerPageLabel.StylePriority.UseFont = false;
            this.footerPageLabel.Text = "c547d46e47a6003aa39155bd49ead98ef";
            // 
            // periodParameter1
            // 
            this.periodParameter1.Description = "Parameter";
            this.periodParameter1.Name = "period";
            this.periodParameter1.Type = typeof(int);
            this.periodParameter1.ValueInfo = "1";
            this.periodParameter1.Visible = false;
            // 
            // titleTable
            // 
            this.titleTable.LocationFloat = new DevExpress.Utils.PointFloat(3.999756F, 58.12502F);
            this.titleTable.Name = "c7a1a3bfc26c1b0116f71c2335b284f74";
            this.titleTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.titleTableRow1,
            this.titleTableRow2});
            this.titleTable.SizeF = new System.Drawing.SizeF(784F, 40F);
            // 
            // titleTableRow1
            // 
            this.titleTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.titleTableCell1,
            this.titleTableNameCell,
            this.titleTablePageCell});
            this.titleTableRow1.Font = new DevExpress.Drawing.DXFont("Arial Unicode MS", 9F);
            this.titleTableRow1.Name = "ca2548726b17e306c29ab1211dfdaf43d";
            this.titleTableRow1.StylePriority.UseFont = false;
            this.titleTableRow1.StylePriority.UseTextAlignment = false;
            this.titleTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.titleTableRow1.Weight = 0.80000030517589766;
            // 
            // titleTableCell1
            // 
            this.titleTableCell1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.titleTableCell1.Name = "c8e952207ae4922dffb303507576d1e74";
            this.titleTableCell1.StylePriority.UseBackColor = false;
            this.titleTableCell1.Text = "Table";
            this.titleTableCell1.Weight = 1.5D;
            // 
            // titleTableNameCell
            // 
            this.titleTableNameCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.titleTableNameCell.Name = "c9eab9ea84ccdd2ff9afcaae66d389560";
            this.titleTableNameCell.StylePriority.UseBackColor = false;
            this.titleTableNameCell.StylePriority.UseTextAlignment = false;
            this.titleTableNameCell.Text = "Name";
            this.titleTableNameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.titleTableNameCell.Weight = 1.0842242338219468;
            // 
            // titleTablePageCell
            // 
            this.titleTablePageCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.titleTablePageCell.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.titleTablePageInfo});
            this.titleTablePageCell.Name = "c27fa12c25f973316ad5bc4f04bb6e012";
            this.titleTablePageCell.StylePriority.UseBackColor = false;
            this.titleTablePageCell.Text = "Table";
            this.titleTablePageCell.Weight = 0.41577576617805321;
            // 
            // titleTablePageInfo
            // 
            this.titleTablePageInfo.Font = new DevExpress.Drawing.DXFont("굴림체", 7.8F);
            this.titleTablePageInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5.000019F);
            this.titleTablePageInfo.Name = "c053062ee868c707babfe39b4550caba8";
            this.titleTablePageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.titleTablePageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            this.titleTablePageInfo.SizeF = new System.Drawing.SizeF(76.67478F, 14.99999F);
            this.titleTablePageInfo.StylePriority.UseFont = false;
            this.titleTablePageInfo.StylePriority.UseTextAlignment = false;
            this.titleTablePageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.titleTablePageInfo.TextFormatString = "{0}";
            // 
            // titleTableRow2
            // 
            this.titleTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.divisionNameCell});
            this.titleTableRow2.Name = "c6531ef18ef2c5ecc59893aae234d647e";
            this.titleTableRow2.StylePriority.UseTextAlignment = false;
            this.titleTableRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.titleTableRow2.Weight = 0.80000030517589755;
            // 
            // divisionNameCell
            // 
            this.divisionNameCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.divisionNameCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Student.Division.DivisionName")});
            this.divisionNameCell.Font = new DevExpress.Drawing.DXFont("Arial Unicode MS", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.divisionNameCell.Name = "c3baf405a237e7067201c19aba4c56b29";
            this.divisionNameCell.StylePriority.UseFont = false;
            this.divisionNameCell.Text = "c3baf405a237e7067201c19aba4c56b29";
            this.divisionNameCell.Weight = 3D;
            // 
            // printDateInfo
            // 
            this.printDateInfo.Font = new DevExpress.Drawing.DXFont("굴림체", 7.8F);
            this.printDateInfo.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            this.printDateInfo.Name = "cfdc7dce28740905fa2d7904b93b31978";
            this.printDateInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printDateInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.printDateInfo.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.printDateInfo.StylePriority.UseFont = false;
            // 
            // titleLabel
            // 
            this.titleLabel.Font = new DevExpress.Drawing.DXFont("Arial Unicode MS", 12F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(258.5923F, 7.000001F);
            this.titleLabel.Multiline = true;
            this.titleLabel.Name = "c022d277c1825aa6ab58238bd18e38b55";
            this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.titleLabel.SizeF = new System.Drawing.SizeF(301.0417F, 17.5F);
            this.titleLabel.StylePriority.UseFont = false;
            this.titleLabel.StylePriority.UseTextAlignment = false;
            this.titleLabel.Text = "REMAT 합격자 명단";
            this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // headerRow2Cell1
            // 
            this.headerRow2Cell1.Name = "cdfbe510d85b1919ff989899c82d94b94";
            this.headerRow2Cell1.Weight = 0.18568265596474898;
            // 
            // periodParameter2
            // 
            this.periodParameter2.Description = "Parameter";
            this.periodParameter2.Name = "period";
            this.periodParameter2.Visible = false;
            // 
            // labelStyle
            // 
            this.labelStyle.Font = new DevExpress.Drawing.DXFont("Arial Unicode MS", 9F);
            this.labelStyle.Name = "c4ec5c01fd7099231dfb7bb10471e391f";
            this.labelStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // pageFooterBand
            // 
            this.pageFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.confirmLabel,
            this.confirmPageInfo,
            this.footerPageLabel,
            this.footerPageNumberInfo,
            this.printDateLabel,
            this.printDateInfo});
            this.pageFooterBand.HeightF = 22.70832F;
            this.pageFooterBand.Name = "c540b635fe6f35f21bb38ea8150dea636";
            // 
            // confirmLabel
            // 
            this.confirmLabel.Font = new DevExpress.Drawing.DXFont("굴림체", 7.8F);
            this.confirmLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.confirmLabel.Name = "c2ef3922a08d8fe6199373ada12f56d88";
            this.confirmLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.confirmLabel.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.confirmLabel.StylePriority.UseFont = false;
            this.confirmLabel.Text = "확인: REMAT 책임자";
            // 
            // confirmPageInfo
            // 
            this.confirmPageInfo.Font = new DevExpress.Drawing.DXFont("굴림체", 7.8F);
            this.confirmPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.confirmPageInfo.Name = "c22907b56f05123b6b971dde6eb5f1f4d";
            this.confirmPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.confirmPageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            this.confirmPageInfo.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.confirmPageInfo.StylePriority.UseFont = false;
            this.confirmPageInfo.TextFormatString = "{0}";
            // 
            // printDateLabel
            // 
            this.printDateLabel.Font = new DevExpress.Drawing.DXFont("굴림체", 7.8F);
            this.printDateLabel.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            this.printDateLabel.Name = "c92b0471eb3c20556ca38bcf9414ac576";
            this.printDateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printDateLabel.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.printDateLabel.StylePriority.UseFont = false;
            this.printDateLabel.Text = "인쇄일시:";
            // 
            // headerRow1Cell6
            // 
            this.headerRow1Cell6.Name = "c8944596a5eb2059fb6d8b7047a13e532";
            this.headerRow1Cell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.headerRow1Cell6.StylePriority.UsePadding = false;
            this.headerRow1Cell6.Text = "c8944596a5eb2059fb6d8b7047a13e532";
            this.headerRow1Cell6.Weight = 0.72951339817657652;
            // 
            // headerStyle
            // 
            this.headerStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.headerStyle.BorderColor = System.Drawing.Color.GhostWhite;
            this.headerStyle.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.headerStyle.BorderWidth = 1F;
            this.headerStyle.Font = new DevExpress.Drawing.DXFont("Arial Unicode MS", 9F);
            this.headerStyle.ForeColor = System.Drawing.Color.White;
            this.headerStyle.Name = "cef2a8e5e1e0a4447e8a2b4f808768610";
            this.headerStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.headerStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // bottomMarginBand
            // 
            this.bottomMarginBand.HeightF = 6.458346F;
            this.bottomMarginBand.Name = "cbd3ce38ad14d7e0b4278b22685e67522";
            this.bottomMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.bottomMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // countryNameLabel
            // 
            this.countryNameLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Request.SearchedCountryName1")});
            this.countryNameLabel.Font = new DevExpress.Drawing.DXFont("Arial Unicode MS", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.countryNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(341.9257F, 69.33331F);
            this.countryNameLabel.Multiline = true;
            this.countryNameLabel.Name = "c991c07a110e4f1706c20b2450e3caf21";
            this.countryNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.countryNameLabel.SizeF = new System.Drawing.SizeF(165.6153F, 23.00001F);
            this.countryNameLabel.StylePriority.UseFont = false;
            this.countryNameLabel.StylePriority.UseTextAlignment = false;
            this.countryNameLabel.Text = "[SearchedCountryName1]";
            this.countryNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // headerRow2Cell5
            // 
            this.headerRow2Cell5.Name = "c7be8c94a872627e574e23a44c03ceae1";
            this.headerRow2Cell5.Weight = 0.38512554710136271;
            // 
            // smallTextStyle
            // 
            this.smallTextStyle.Font = new DevExpress.Drawing.DXFont("Arial Unicode MS", 7.2F);
            this.smallTextStyle.Name = "c9bf01b6cc466ee1ccca64308ac7473c1";
            this.smallTextStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // boldGrayStyle
            // 
            this.boldGrayStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.boldGrayStyle.BorderColor = System.Drawing.Color.White;
            this.boldGrayStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.boldGrayStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.boldGrayStyle.BorderWidth = 1F;
            this.boldGrayStyle.Font = new DevExpress.Drawing.DXFont("Arial Unicode MS", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.boldGrayStyle.Name = "cfbe2ad4b8929309b87345920d37120a6";
            this.boldGrayStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.boldGrayStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // delegationParameter
            // 
            this.delegationParameter.Description = "Parameter";
            this.delegationParameter.Name = "_Delegation";
            this.delegationParameter.Visible = false;
            // 
            // expenseScheduleParameter
            // 
            this.expenseScheduleParameter.Description = "Parameter";
            this.expenseScheduleParameter.Name = "_ExpenseSchedule";
            this.expenseScheduleParameter.Visible = false;
            // 
            // letterGroupHeader
            // 
            this.letterGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.countryNameLabel,
            this.studentNoCaptionLabel,
            this.studentNoLabel,
            this.studentTypeCaptionLabel,
            this.passportCaptionLabel,
            this.letterHeadingLabel,
            this.graduationNoteLabel,
            this.instructionLabel});
            this.letterGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("StudentId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.letterGroupHeader.HeightF = 188.5F;
            this.letterGroupHeader.Level = 1;
            this.letterGroupHeader.Name = "cce63cf28d9b79de4609bcbf1dd1ea382";
            // 
            // studentNoCaptionLabel
            // 
            this.studentNoCaptionLabel.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.studentNoCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(258.5923F, 69.33337F);
            this.studentNoCaptionLabel.Multiline = true;
            this.studentNoCaptionLabel.Name = "cf7f49cd57b33a0617a460e96f7de0a92";
            this.studentNoCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.studentNoCaptionLabel.SizeF = new System.Drawing.SizeF(83.33336F, 23.00001F);
            this.studentNoCaptionLabel.StylePriority.UseFont = false;
            this.studentNoCaptionLabel.StylePriority.UseTextAlignment = false;
            this.studentNoCaptionLabel.Text = "학생번호";
            this.studentNoCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // studentNoLabel
            // 
            this.studentNoLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Student.StudentNo")});
            this.studentNoLabel.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.studentNoLabel.LocationFloat = new DevExpress.Utils.PointFloat(109.375F, 69.33337F);
            this.studentNoLabel.Name = "c92b422bd4b977880fe8e5892a5bedaf5";
            this.studentNoLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.studentNoLabel.SizeF = new System.Drawing.SizeF(101.0417F, 23.00001F);
            this.studentNoLabel.StylePriority.UseFont = false;
            this.studentNoLabel.StylePriority.UseTextAlignment = false;
            this.studentNoLabel.Text = "c92b422bd4b977880fe8e5892a5bedaf5";
            this.studentNoLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // studentTypeCaptionLabel
            // 
            this.studentTypeCaptionLabel.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.studentTypeCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(3.999758F, 69.33337F);
            this.studentTypeCaptionLabel.Name = "c37633da704145cf40f53fe10557df2b8";
            this.studentTypeCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.studentTypeCaptionLabel.SizeF = new System.Drawing.SizeF(105.375F, 23F);
            this.studentTypeCaptionLabel.StylePriority.UseFont = false;
            this.studentTypeCaptionLabel.StylePriority.UseTextAlignment = false;
            this.studentTypeCaptionLabel.Text = "학생유형";
            this.studentTypeCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // passportCaptionLabel
            // 
            this.passportCaptionLabel.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.passportCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 39.50004F);
            this.passportCaptionLabel.Name = "cff9788c3a6e5f8d11cc5e0fffc1b4173";
            this.passportCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.passportCaptionLabel.SizeF = new System.Drawing.SizeF(127.6667F, 20F);
            this.passportCaptionLabel.StylePriority.UseFont = false;
            this.passportCaptionLabel.StylePriority.UseTextAlignment = false;
            this.passportCaptionLabel.Text = "Passport";
            this.passportCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // letterHeadingLabel
            // 
            this.letterHeadingLabel.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.letterHeadingLabel.LocationFloat = new DevExpress.Utils.PointFloat(208.5104F, 10.00001F);
            this.letterHeadingLabel.Name = "c357d388b9efefb36d0f0142d76d6e8d3";
            this.letterHeadingLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.letterHeadingLabel.SizeF = new System.Drawing.SizeF(470.8333F, 19.79166F);
            this.letterHeadingLabel.StylePriority.UseFont = false;
            this.letterHeadingLabel.Text = "학업을 계속할 학생이 다른 등록대학으로 이동하기를 신청할 수 있는 권리";
            // 
            // graduationNoteLabel
            // 
            this.graduationNoteLabel.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.graduationNoteLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 144.4167F);
            this.graduationNoteLabel.Multiline = true;
            this.graduationNoteLabel.Name = "c10240cc57504871d311293312879fb2d";
            this.graduationNoteLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.graduationNoteLabel.SizeF = new System.Drawing.SizeF(783.9998F, 40.62505F);
            this.graduationNoteLabel.StylePriority.UseFont = false;
            this.graduationNoteLabel.StylePriority.UseTextAlignment = false;
            this.graduationNoteLabel.Text = "해당 대학의 모든 의학 프로그램은 Regular MD 와 동일하게 모든 의학 – 본초학 – 과정을 마치고 졸업시험에 통과해야만 졸업" +
    "이 가능합니다.";
            this.graduationNoteLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // instructionLabel
            // 
            this.instructionLabel.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.instructionLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 104.3334F);
            this.instructionLabel.Multiline = true;
            this.instructionLabel.Name = "c0d8b6654fd5b3b3e9274467d2dfe75bb";
            this.instructionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.instructionLabel.SizeF = new System.Drawing.SizeF(783.9998F, 33.74999F);
            this.instructionLabel.StylePriority.UseFont = false;
            this.instructionLabel.StylePriority.UseTextAlignment = false;
            this.instructionLabel.Text = "지원한 대학에 합격했으므로, 귀하의 학업을 계속 하고자 한다는 전제하에, 다음의 대학 중 1 개를 선택하여 신청하여 주시기" +
    " 바랍니다.";
            this.instructionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // periodParameter3
            // 
            this.periodParameter3.Description = "Parameter";
            this.periodParameter3.Name = "period";
            this.periodParameter3.Visible = false;
            // 
            // headerRow1Cell3
            // 
            this.headerRow1Cell3.Name = "c87a0ab2a43b2a2996c6d420bfbde63ca";
            this.headerRow1Cell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.headerRow1Cell3.StylePriority.UsePadding = false;
            this.headerRow1Cell3.Text = "c87a0ab2a43b2a2996c6d420bfbde63ca";
            this.headerRow1Cell3.Weight = 0.46249190496763202;
            // 
            // headerTable
            // 
            this.headerTable.LocationFloat = new DevExpress.Utils.PointFloat(4.000258F, 0F);
            this.headerTable.Name = "cfd7d7754e9c4f166cb6580eb84809c0f";
            this.headerTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.headerRow1,
            this.headerRow2});
            this.headerTable.SizeF = new System.Drawing.SizeF(783.9996F, 40F);
            this.headerTable.StyleName = "cef2a8e5e1e0a4447e8a2b4f808768610";
            // 
            // headerRow1
            // 
            this.headerRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.headerRow1Cell1,
            this.headerRow1Cell2,
            this.headerRow1Cell3,
            this.headerRow1Cell4,
            this.headerRow1Cell5,
            this.headerRow1Cell6});
            this.headerRow1.Name = "c7963c182ebfeda28b50634335dc4c624";
            this.headerRow1.Weight = 0.79999969482433517;
            // 
            // headerRow1Cell1
            // 
            this.headerRow1Cell1.Name = "cf742de33579cf8700eb1e8353b7c7100";
            this.headerRow1Cell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 5, 5, 100F);
            this.headerRow1Cell1.StylePriority.UsePadding = false;
            this.headerRow1Cell1.Text = "NCEEK";
            this.headerRow1Cell1.Weight = 0.18568265596474898;
            // 
            // headerRow1Cell2
            // 
            this.headerRow1Cell2.Name = "c02fcb5ca7f3f35dd367762353739ba0d";
            this.headerRow1Cell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.headerRow1Cell2.StylePriority.UsePadding = false;
            this.headerRow1Cell2.Text = "Supply Subject (at Enrolled University)";
            this.headerRow1Cell2.Weight = 0.48539447933063889;
            // 
            // headerRow1Cell4
            // 
            this.headerRow1Cell4.Name = "ce6f8dd242b651e40d7beba88068ce54b";
            this.headerRow1Cell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.headerRow1Cell4.StylePriority.UsePadding = false;
            this.headerRow1Cell4.Text = "확인일자";
            this.headerRow1Cell4.Weight = 0.751792018580020D;
            // 
            // headerRow1Cell5
            // 
            this.headerRow1Cell5.Name = "ce51581c896266aeaf7193c4f651fe60c";
            this.headerRow1Cell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.headerRow1Cell5.StylePriority.UsePadding = false;
            this.headerRow1Cell5.StylePriority.UseTextAlignment = false;
            this.headerRow1Cell5.Text = "목표연도";
            this.headerRow1Cell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.headerRow1Cell5.Weight = 0.38512554298038359;
            // 
            // headerRow2
            // 
            this.headerRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.headerRow2Cell1,
            this.headerRow2Cell2,
            this.headerRow2Cell3,
            this.headerRow2Cell4,
            this.headerRow2Cell5,
            this.headerRow2Cell6});
            this.headerRow2.Name = "c6cfbaa7e0e70c730d3fb56b444e44d0e";
            this.headerRow2.Weight = 0.79999969482433528;
            // 
            // headerRow2Cell2
            // 
            this.headerRow2Cell2.Name = "c6194783fb1ee401f30db55793e2a2f6b";
            this.headerRow2Cell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.headerRow2Cell2.StylePriority.UsePadding = false;
            this.headerRow2Cell2.Text = "E-mail";
            this.headerRow2Cell2.Weight = 0.48539453771894202;
            // 
            // headerRow2Cell3
            // 
            this.headerRow2Cell3.Name = "c46f4990f9160c2d5b6a9ac75880846bd";
            this.headerRow2Cell3.Weight = 0.46249180090128491D;
            // 
            // headerRow2Cell6
            // 
            this.headerRow2Cell6.Name = "caa4fd205fccc1897cad384a5c7d32af1";
            this.headerRow2Cell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.headerRow2Cell6.StylePriority.UsePadding = false;
            this.headerRow2Cell6.Text = "Remat Des.";
            this.headerRow2Cell6.Weight = 0.72951325632691716;
            // 
            // noPaddingStyle
            // 
            this.noPaddingStyle.Name = "c772de0a53073b9e169e10d9b0bab509c";
            this.noPaddingStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // potentialSchoolRow
            // 
            this.potentialSchoolRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.potentialSchoolCell});
            this.potentialSchoolRow.Name = "c65b3d3cde17ed494d3b80e518e2d053f";
            this.potentialSchoolRow.Weight = 0.8D;
            // 
            // potentialSchoolCell
            // 
            this.potentialSchoolCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.potentialSchoolParameter, "Text", "")});
            this.potentialSchoolCell.Font = new DevExpress.Drawing.DXFont("Arial Unicode MS", 9.75F);
            this.potentialSchoolCell.Name = "c0e6d038d3fa14bc7cecb545fb16c573f";
            this.potentialSchoolCell.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            this.potentialSchoolCell.StylePriority.UseFont = false;
            this.potentialSchoolCell.Text = "c0e6d038d3fa14bc7cecb545fb16c573f";
            this.potentialSchoolCell.Weight = 3D;
            // 
            // potentialSchoolParameter
            // 
            this.potentialSchoolParameter.Description = "Parameter";
            this.potentialSchoolParameter.Name = "_PotentialSchool";
            this.potentialSchoolParameter.Visible = false;
            // 
            // detailRow2Cell2
            // 
            this.detailRow2Cell2.Name = "cb81b80119866dfe50aa8bc857cd60a3b";
            this.detailRow2Cell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.detailRow2Cell2.StylePriority.UsePadding = false;
            this.detailRow2Cell2.Text = "cb81b80119866dfe50aa8bc857cd60a3b";
            this.detailRow2Cell2.Weight = 0.48539452827311132;
            // 
            // privateKeyParameter1
            // 
            this.privateKeyParameter1.Description = "Parameter";
            this.privateKeyParameter1.Name = "privateKey";
            this.privateKeyParameter1.Type = typeof(int);
            this.privateKeyParameter1.ValueInfo = "1";
            this.privateKeyParameter1.Visible = false;
            // 
            // studentParameter
            // 
            this.studentParameter.Description = "Parameter";
            this.studentParameter.Name = "_Studnet";
            this.studentParameter.Visible = false;
            // 
            // oddRowStyle
            // 
            this.oddRowStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.oddRowStyle.Font = new DevExpress.Drawing.DXFont("굴림체", 7.2F);
            this.oddRowStyle.Name = "ca794cae65b075f96ab57da02371f6c36";
            this.oddRowStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.oddRowStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // detailRow2Cell5
            // 
            this.detailRow2Cell5.Name = "c0dfba7cd191d202164eafddf20062216";
            this.detailRow2Cell5.Weight = 0.38512623132072159;
            // 
            // loginUserNameParameter
            // 
            this.loginUserNameParameter.Description = "Parameter";
            this.loginUserNameParameter.Name = "loginUserName";
            this.loginUserNameParameter.Visible = false;
            // 
            // transferTableLabel
            // 
            this.transferTableLabel.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.transferTableLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 16.37498F);
            this.transferTableLabel.Name = "c78bde1e8aca9a08c6e3db1e91e36089f";
            this.transferTableLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.transferTableLabel.SizeF = new System.Drawing.SizeF(175.8333F, 20F);
            this.transferTableLabel.StyleName = "c4ec5c01fd7099231dfb7bb10471e391f";
            this.transferTableLabel.StylePriority.UseFont = false;
            this.transferTableLabel.Text = "REMAT Des. - RTA Hospital 이동 표";
            // 
            // detailTable
            // 
            this.detailTable.EvenStyleName = "cef2a8e5e1e0a4447e8a2b4f808768610";
            this.detailTable.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 0F);
            this.detailTable.Name = "c931c39d083099f66d0f7cea92ff59e39";
            this.detailTable.OddStyleName = "ca794cae65b075f96ab57da02371f6c36";
            this.detailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.detailRow1,
            this.detailRow2});
            this.detailTable.SizeF = new System.Drawing.SizeF(783.9996F, 40F);
            this.detailTable.StyleName = "c539b8edde0e8c166f2e57fd45032704c";
            this.detailTable.StylePriority.UseTextAlignment = false;
            this.detailTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // detailRow1
            // 
            this.detailRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.detailRow1Cell1,
            this.detailRow1Cell2,
            this.disqualifiedCell,
            this.detailNameCell,
            this.searchedAtCell,
            this.detailRow1Cell6});
            this.detailRow1.Name = "c7a71ad5f801d1e0973eba01423081cd4";
            this.detailRow1.Weight = 0.8D;
            // 
            // detailRow1Cell1
            // 
            this.detailRow1Cell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Student.Name")});
            this.detailRow1Cell1.Name = "cdcc434b997523086bcb485797dc4882d";
            this.detailRow1Cell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.detailRow1Cell1.StylePriority.UsePadding = false;
            this.detailRow1Cell1.Weight = 0.1856826801517067;
            // 
            // detailRow1Cell2
            // 
            this.detailRow1Cell2.Name = "c70bc8d0f1c3c6628495effb25d2db491";
            this.detailRow1Cell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.detailRow1Cell2.StylePriority.UsePadding = false;
            this.detailRow1Cell2.Text = "Telephone";
            this.detailRow1Cell2.Weight = 0.48539451367604752;
            // 
            // disqualifiedCell
            // 
            this.disqualifiedCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Request.Disqualified", "{0}")});
            this.disqualifiedCell.Name = "cb6134c2cf98784d431c42ba91c4cb91a";
            this.disqualifiedCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.disqualifiedCell.StylePriority.UsePadding = false;
            this.disqualifiedCell.Weight = 0.46249166945567889;
            // 
            // searchedAtCell
            // 
            this.searchedAtCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Request.SearchedAt", "{0:MM/dd/yyyy hh:mm:ss}")});
            this.searchedAtCell.Name = "c8fb8c74303f447ea1dc2c155da408515";
            this.searchedAtCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.searchedAtCell.StylePriority.UsePadding = false;
            this.searchedAtCell.StylePriority.UseTextAlignment = false;
            this.searchedAtCell.Text = "c8fb8c74303f447ea1dc2c155da408515";
            this.searchedAtCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.searchedAtCell.Weight = 0.38512554525872192;
            // 
            // detailRow1Cell6
            // 
            this.detailRow1Cell6.Name = "cde71a4da1975d0fdb3a0b323c22a5ae8";
            this.detailRow1Cell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.detailRow1Cell6.StylePriority.UsePadding = false;
            this.detailRow1Cell6.Text = "Year of Application";
            this.detailRow1Cell6.Weight = 0.72951348803729738;
            // 
            // detailRow2
            // 
            this.detailRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.detailRow2Cell1,
            this.detailRow2Cell2,
            this.detailRow2Cell3,
            this.detailStudentNoCell,
            this.detailRow2Cell5,
            this.detailRow2Cell6});
            this.detailRow2.Name = "c0ee0d12ca8a2668b72eccf0f89408f39";
            this.detailRow2.Weight = 0.79999999999999993;
            // 
            // detailRow2Cell1
            // 
            this.detailRow2Cell1.Name = "c6c3b0c9254bab15ff1b329f3f38593ac";
            this.detailRow2Cell1.Weight = 0.18568265095757908;
            // 
            // detailRow2Cell3
            // 
            this.detailRow2Cell3.Name = "c2e5702aa2ef8a49d4ea534474c4b3826";
            this.detailRow2Cell3.Weight = 0.46249167675421081;
            // 
            // detailRow2Cell6
            // 
            this.detailRow2Cell6.Name = "c511c1bfbf56639992c3bf967675f2a41";
            this.detailRow2Cell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.detailRow2Cell6.StylePriority.UsePadding = false;
            this.detailRow2Cell6.Text = "Requested School";
            this.detailRow2Cell6.Weight = 0.7295131523048297;
            // 
            // privateKeyParameter2
            // 
            this.privateKeyParameter2.Description = "Parameter";
            this.privateKeyParameter2.Name = "privateKey";
            this.privateKeyParameter2.Visible = false;
            // 
            // schoolTable
            // 
            this.schoolTable.Font = new DevExpress.Drawing.DXFont("Arial Unicode MS", 9F);
            this.schoolTable.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.schoolTable.Name = "c654cbbcc1ef622172424bb440150612f";
            this.schoolTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.schoolCaptionRow,
            this.potentialSchoolRow,
            this.requestRow});
            this.schoolTable.SizeF = new System.Drawing.SizeF(783.9999F, 60F);
            this.schoolTable.StylePriority.UseFont = false;
            // 
            // schoolCaptionRow
            // 
            this.schoolCaptionRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.schoolCaptionCell});
            this.schoolCaptionRow.Name = "c0b8649dcf5c159b84a3cd9f119280e2c";
            this.schoolCaptionRow.Weight = 0.8D;
            // 
            // schoolCaptionCell
            // 
            this.schoolCaptionCell.Name = "c269800b4fdb067e2618a7957d2aae32d";
            this.schoolCaptionCell.Text = "REMAT Institute/University";
            this.schoolCaptionCell.Weight = 3D;
            // 
            // requestRow
            // 
            this.requestRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.requestCell});
            this.requestRow.Name = "ca9bae05a1144f418576d83501e1da800";
            this.requestRow.Weight = 0.8D;
            // 
            // requestCell
            // 
            this.requestCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.requestParameter, "Text", "")});
            this.requestCell.Font = new DevExpress.Drawing.DXFont("Arial Unicode MS", 9.75F);
            this.requestCell.Name = "c4d84435bcc9a69318d953dd9f48f5806";
            this.requestCell.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            this.requestCell.StylePriority.UseFont = false;
            this.requestCell.Text = "c4d84435bcc9a69318d953dd9f48f5806";
            this.requestCell.Weight = 3D;
            // 
            // requestParameter
            // 
            this.requestParameter.Description = "Parameter";
            this.requestParameter.Name = "_Request";
            this.requestParameter.Visible = false;
            // 
            // requestedSchoolParameter
            // 
            this.requestedSchoolParameter.Description = "Parameter";
            this.requestedSchoolParameter.Name = "_RequestedSchool";
            this.requestedSchoolParameter.Visible = false;
            // 
            // detailBand
            // 
            this.detailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.detailTable});
            this.detailBand.HeightF = 40F;
            this.detailBand.Name = "ca84a84203c1d6f72fcd2dc91bdbcf0aa";
            this.detailBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.detailBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // studentGroupHeader
            // 
            this.studentGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("StudentId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.studentGroupHeader.HeightF = 0F;
            this.studentGroupHeader.Level = 5;
            this.studentGroupHeader.Name = "cc0a885d9d6c104bb056293ae17fb3ecf";
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(717.9998F, 10.00001F);
            this.logoPictureBox.Name = "c1fbed381df310f58e2ea3560f5fe74b9";
            this.logoPictureBox.SizeF = new System.Drawing.SizeF(70F, 54.99999F);
            this.logoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // designatedInstitutionLabel
            // 
            this.designatedInstitutionLabel.Font = new DevExpress.Drawing.DXFont("Arial Unicode MS", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.designatedInstitutionLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.000235F, 44.91666F);
            this.designatedInstitutionLabel.Name = "c6d8f248a39a83959c05838054049ef9c";
            this.designatedInstitutionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.designatedInstitutionLabel.SizeF = new System.Drawing.SizeF(624.0676F, 20F);
            this.designatedInstitutionLabel.StyleName = "c4ec5c01fd7099231dfb7bb10471e391f";
            this.designatedInstitutionLabel.StylePriority.UseFont = false;
            this.designatedInstitutionLabel.Text = "DESIGNATED INSTITUTION FOR QUALIFIED REMAT APPLICANT";
            // 
            // grayCellStyle
            // 
            this.grayCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.grayCellStyle.BorderColor = System.Drawing.Color.White;
            this.grayCellStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.grayCellStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.grayCellStyle.BorderWidth = 1F;
            this.grayCellStyle.Font = new DevExpress.Drawing.DXFont("Arial Unicode MS", 9F);
            this.grayCellStyle.Name = "c6b0ca6d69930395dfef17e505895d240";
            this.grayCellStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // topMarginLine
            // 
            this.topMarginLine.BackColor = System.Drawing.Color.Transparent;
            this.topMarginLine.ForeColor = System.Drawing.Color.Gray;
            this.topMarginLine.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 75F);
            this.topMarginLine.Name = "cda72e706aec99255c2e4920b3e363217";
            this.topMarginLine.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.topMarginLine.StylePriority.UseBackColor = false;
            this.topMarginLine.StylePriority.UseForeColor = false;
            // 
            // expenseScheduleValueParameter
            // 
            this.expenseScheduleValueParameter.Description = "Parameter";
            this.expenseScheduleValueParameter.Name = "expenseSchedule";
            this.expenseScheduleValueParameter.Visible = false;
            // 
            // hasOverDistrictParameter
            // 
            this.hasOverDistrictParameter.Description = "Parameter";
            this.hasOverDistrictParameter.Name = "hasOverDistrict";
            this.hasOverDistrictParameter.Type = typeof(bool);
            this.hasOverDistrictParameter.ValueInfo = "False";
            this.hasOverDistrictParameter.Visible = false;
            // 
            // designatedGroupFooter
            // 
            this.designatedGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.signaturePictureBox,
            this.designatedUniversityLabel,
            this.footerLine,
            this.transferTableLabel,
            this.designatedInstitutionLabel,
            this.designatedUniversityCaptionLabel});
            this.designatedGroupFooter.HeightF = 123.1251F;
            this.designatedGroupFooter.Level = 1;
            this.designatedGroupFooter.Name = "cd773dc7bfab2d96e436e25fe64f60713";
            this.designatedGroupFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            // 
            // signaturePictureBox
            // 
            this.signaturePictureBox.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.signaturePictureBox.LocationFloat = new DevExpress.Utils.PointFloat(5.374754F, 68.41676F);
            this.signaturePictureBox.Name = "cc69fc76f183ba8111b95f802104b2c89";
            this.signaturePictureBox.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.signaturePictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // designatedUniversityLabel
            // 
            this.designatedUniversityLabel.Font = new DevExpress.Drawing.DXFont("굴림체", 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(129)))});
            this.designatedUniversityLabel.LocationFloat = new DevExpress.Utils.PointFloat(131.6667F, 95.79175F);
            this.designatedUniversityLabel.Name = "c8dc54b294da9b6abed6e9202e61ef941";
            this.designatedUniversityLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.designatedUniversityLabel.SizeF = new System.Drawing.SizeF(497.5583F, 18F);
            this.designatedUniversityLabel.StylePriority.UseFont = false;
            this.designatedUniversityLabel.StylePriority.UseTextAlignment = false;
            this.designatedUniversityLabel.Text = "1234123";
            this.designatedUniversityLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // designatedUniversityCaptionLabel
            // 
            this.designatedUniversityCaptionLabel.Font = new DevExpress.Drawing.DXFont("Arial Unicode MS", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.designatedUniversityCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 94.41679F);
            this.designatedUniversityCaptionLabel.Name = "c7eed22ed634b7ddee5ca9dbeeefcb752";
            this.designatedUniversityCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.designatedUniversityCaptionLabel.SizeF = new System.Drawing.SizeF(127.6664F, 19.16666F);
            this.designatedUniversityCaptionLabel.StyleName = "c4ec5c01fd7099231dfb7bb10471e391f";
            this.designatedUniversityCaptionLabel.StylePriority.UseFont = false;
            this.designatedUniversityCaptionLabel.Text = "Designated University:";
            // 
            // schoolLine
            // 
            this.schoolLine.BackColor = System.Drawing.Color.Transparent;
            this.schoolLine.ForeColor = System.Drawing.Color.Gray;
            this.schoolLine.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 60.75F);
            this.schoolLine.Name = "cd55d865afa18077b008cb994f5bd43c9";
            this.schoolLine.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.schoolLine.StylePriority.UseBackColor = false;
            this.schoolLine.StylePriority.UseForeColor = false;
            // 
            // periodParameter4
            // 
            this.periodParameter4.Description = "Parameter";
            this.periodParameter4.Name = "period";
            this.periodParameter4.Type = typeof(int);
            this.periodParameter4.ValueInfo = "1";
            this.periodParameter4.Visible = false;
            // 
            // collegeParameter
            // 
            this.collegeParameter.Description = "Parameter";
            this.collegeParameter.Name = "_college";
            this.collegeParameter.Visible = false;
            // 
            // topMarginBand
            // 
            this.topMarginBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.loginUserNameLabel,
            this.topMarginLine,
            this.logoPictureBox});
            this.topMarginBand.HeightF = 85F;
            this.topMarginBand.Name = "c7957908eb7ab32b6ad9b385edf7b4f54";
            this.topMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.topMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // loginUserNameLabel
            // 
            this.loginUserNameLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.loginUserNameParameter, "Text", "")});
            this.loginUserNameLabel.Font = new DevExpress.Drawing.DXFont("Arial Unicode MS", 12F);
            this.loginUserNameLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.loginUserNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.loginUserNameLabel.Name = "c7a3802da817e5b443b666608929a683a";
            this.loginUserNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.loginUserNameLabel.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            this.loginUserNameLabel.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            this.loginUserNameLabel.StylePriority.UseFont = false;
            this.loginUserNameLabel.StylePriority.UseForeColor = false;
            this.loginUserNameLabel.StylePriority.UseTextAlignment = false;
            this.loginUserNameLabel.Text = "Name";
            this.loginUserNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // titleGroupHeader
            // 
            this.titleGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.titleTable,
            this.titleLabel});
            this.titleGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("StudentId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.titleGroupHeader.HeightF = 98.12502F;
            this.titleGroupHeader.Level = 3;
            this.titleGroupHeader.Name = "c984eb0396fc9f4e3b824d500bae82766";
            this.titleGroupHeader.RepeatEveryPage = true;
            // 
            // defaultStyle
            // 
            this.defaultStyle.Font = new DevExpress.Drawing.DXFont("굴림체", 7.8F);
            this.defaultStyle.Name = "c539b8edde0e8c166f2e57fd45032704c";
            // 
            // yellowStyle
            // 
            this.yellowStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.yellowStyle.Name = "c2e8b85ca57003c468f5b9045de47ea2d";
            // 
            // hasOverAgeParameter
            // 
            this.hasOverAgeParameter.Description = "Parameter";
            this.hasOverAgeParameter.Name = "hasOverAge";
            this.hasOverAgeParameter.Visible = false;
            // 
            // headerGroupHeader
            // 
            this.headerGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.headerTable});
            this.headerGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("StudentId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.headerGroupHeader.HeightF = 40F;
            this.headerGroupHeader.Name = "c7c2e7e3776f12a485092fbf9f3647cce";
            this.headerGroupHeader.RepeatEveryPage = true;
            // 
            // loginUserContactParameter
            // 
            this.loginUserContactParameter.Description = "Parameter";
            this.loginUserContactParameter.Name = "loginUserContact";
            this.loginUserContactParameter.Visible = false;
            // 
            // peachStyle
            // 
            this.peachStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.peachStyle.Font = new DevExpress.Drawing.DXFont("Arial Unicode MS", 7.2F);
            this.peachStyle.Name = "c32d93459ad834d5c19ab0a5e33d6129b";
            // 
            // userKeyParameter
            // 
            this.userKeyParameter.Description = "Parameter";
            this.userKeyParameter.Name = "_userKey";
            this.userKeyParameter.Visible = false;
            // 
            // schoolGroupHeader
            // 
            this.schoolGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.schoolLine,
            this.schoolTable});
            this.schoolGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("StudentId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.schoolGroupHeader.HeightF = 70.75F;
            this.schoolGroupHeader.KeepTogether = true;
            this.schoolGroupHeader.Level = 4;
            this.schoolGroupHeader.Name = "cdda1e39890ae93fb6b0b225e7b1bed9e";
            // 
            // printDateParameter
            // 
            this.printDateParameter.Description = "Parameter";
            this.printDateParameter.Name = "printDate";
            this.printDateParameter.Visible = false;
            // 
            // loginUserCellParameter
            // 
            this.loginUserCellParameter.Description = "Parameter";
            this.loginUserCellParameter.Name = "loginUserCell";
            this.loginUserCellParameter.Visible = false;
            // 
            // loginUserEmailParameter
            // 
            this.loginUserEmailParameter.Description = "Parameter";
            this.loginUserEmailParameter.Name = "loginUserEmail";
            this.loginUserEmailParameter.Visible = false;
            // 
            // loginUserOfficePhoneParameter
            // 
            this.loginUserOfficePhoneParameter.Description = "Parameter";
            this.loginUserOfficePhoneParameter.Name = "loginUserOfficePhone";
            this.loginUserOfficePhoneParameter.Visible = false;
            // 
            // activeParameter
            // 
            this.activeParameter.Description = "Parameter";
            this.activeParameter.Name = "_active";
            this.activeParameter.Type = typeof(int);
            this.activeParameter.ValueInfo = "1";
            this.activeParameter.Visible = false;
            // 
            // pageNoParameter
            // 
            this.pageNoParameter.Description = "Parameter";
            this.pageNoParameter.Name = "_pageNo";
            this.pageNoParameter.Visible = false;
            // 
            // RptRTARematRejectionLetter
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand,
            this.topMarginBand,
            this.bottomMarginBand,
            this.studentInfoGroupHeader,
            this.studentGroupHeader,
            this.letterGroupHeader,
            this.headerGroupHeader,
            this.titleGroupHeader,
            this.schoolGroupHeader,
            this.designatedGroupFooter,
            this.pageFooterBand});
            this.Margins = new DevExpress.Drawing.DXMargins(24F, 10F, 85F, 6F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.studentParameter,
            this.requestedSchoolParameter,
            this.hasOverDistrictParameter,
            this.expenseScheduleValueParameter,
            this.delegationParameter,
            this.periodParameter2,
            this.userKeyParameter,
            this.loginUserNameParameter,
            this.privateKeyParameter2,
            this.requestParameter,
            this.hasOverAgeParameter,
            this.expenseScheduleParameter,
            this.collegeParameter,
            this.periodParameter3,
            this.loginUserContactParameter,
            this.potentialSchoolParameter,
            this.periodParameter1,
            this.privateKeyParameter1,
            this.periodParameter4,
            this.printDateParameter,
            this.loginUserCellParameter,
            this.loginUserEmailParameter,
            this.loginUserOfficePhoneParameter,
            this.activeParameter,
            this.pageNoParameter});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.oddRowStyle,
            this.yellowStyle,
            this.peachStyle,
            this.smallTextStyle,
            this.grayCellStyle,
            this.boldGrayStyle,
            this.orangeStyle,
            this.headerStyle,
            this.noPaddingStyle,
            this.labelStyle,
            this.defaultStyle});
            this.Version = "v19.1";
            ((System.ComponentModel.ISupportInitialize)(this.studentInfoTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoolTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}

#pragma warning restore 1591
