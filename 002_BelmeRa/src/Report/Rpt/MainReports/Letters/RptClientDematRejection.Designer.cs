namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    using DevExpress.XtraReports.UI;
    using System.Collections.Generic;
    using BelmeRa.Model.Reports;
    using BelmeRa.Model.Authentication;
    
    
    public partial class RptClientDematRejection : DevExpress.XtraReports.UI.XtraReport
    {
        private bool IHasImage;
        private DevExpress.XtraReports.UI.XRLabel lblBody;
        private DevExpress.XtraReports.UI.XRLabel lblDPSigName;
        private DevExpress.XtraReports.UI.XRLabel lblFooterPanelValue;
        private DevExpress.XtraReports.UI.XRLabel lblFooterSeasonGreeting;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.Parameters.Parameter xrLabel2;
        private DevExpress.XtraReports.Parameters.Parameter xrLabel24;
        private DevExpress.XtraReports.Parameters.Parameter xrLabel3;
        private DevExpress.XtraReports.Parameters.Parameter xrLabel340;
        private DevExpress.XtraReports.Parameters.Parameter xrLabel341;
        private DevExpress.XtraReports.UI.XRLabel xrLabel344;
        private DevExpress.XtraReports.Parameters.Parameter xrLabel347;
        private DevExpress.XtraReports.Parameters.Parameter xrLabel46;
        private DevExpress.XtraReports.Parameters.Parameter xrLabel48;
        private DevExpress.XtraReports.Parameters.Parameter xrLabel49;
        private DevExpress.XtraReports.Parameters.Parameter xrLabel51;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.UI.XRPanel xrPanel3;
        private DevExpress.XtraReports.UI.XRPanel xrPanel4;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        
        private System.Collections.Generic.List<BelmeRa.Model.Reports.RptClientDematLettersSC> lettersList;
        private DevExpress.XtraReports.UI.XtraReport mainReport;
        private string reportName;
        private BelmeRa.Model.Authentication.UserSC currUserObj;
        private DevExpress.XtraReports.UI.XRTable table1;
        private DevExpress.XtraReports.UI.XRTableRow tableRow1;
        private DevExpress.XtraReports.UI.XRTableCell tableCell1;
        private DevExpress.XtraReports.UI.XRTableCell tableCell2;
        private DevExpress.XtraReports.UI.XRTableCell tableCell3;
        private DevExpress.XtraReports.UI.XRTableCell tableCell4;
        private DevExpress.XtraReports.UI.XRTableCell tableCell5;
        private DevExpress.XtraReports.UI.XRTableCell tableCell6;
        private DevExpress.XtraReports.UI.XRTableCell tableCell7;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand1;
        private DevExpress.XtraReports.UI.XRTable table2;
        private DevExpress.XtraReports.UI.XRTableRow tableRow2;
        private DevExpress.XtraReports.UI.XRTableCell tableCell8;
        private DevExpress.XtraReports.UI.XRTableCell tableCell9;
        private DevExpress.XtraReports.UI.XRTableCell tableCell10;
        private DevExpress.XtraReports.UI.XRTableCell tableCell11;
        private DevExpress.XtraReports.UI.XRTableCell tableCell12;
        private DevExpress.XtraReports.UI.XRTableCell tableCell13;
        private DevExpress.XtraReports.UI.XRTableCell tableCell14;
        private DevExpress.XtraReports.UI.XRTableRow tableRow3;
        private DevExpress.XtraReports.UI.XRTableCell tableCell15;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand2;
        private DevExpress.XtraReports.UI.XRTable table3;
        private DevExpress.XtraReports.UI.XRTableRow tableRow4;
        private DevExpress.XtraReports.UI.XRTableCell tableCell16;
        private DevExpress.XtraReports.UI.XRTableRow tableRow5;
        private DevExpress.XtraReports.UI.XRTableCell tableCell17;
        private DevExpress.XtraReports.UI.XRTableRow tableRow6;
        private DevExpress.XtraReports.UI.XRTableCell tableCell18;
        private DevExpress.XtraReports.UI.XRTableRow tableRow7;
        private DevExpress.XtraReports.UI.XRTableCell tableCell19;
        private DevExpress.XtraReports.UI.XRTableRow tableRow8;
        private DevExpress.XtraReports.UI.XRTableCell tableCell20;
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle1;
        private DevExpress.XtraReports.UI.XRLabel label1;
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle2;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle3;
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle4;
        private DevExpress.XtraReports.UI.XRLabel label2;
        private DevExpress.XtraReports.UI.XRTableRow tableRow9;
        private DevExpress.XtraReports.UI.XRTableCell tableCell21;
        private DevExpress.XtraReports.UI.XRLabel label3;
        private DevExpress.XtraReports.UI.DetailBand detailBand1;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand3;
        private DevExpress.XtraReports.UI.XRLabel label4;
        private DevExpress.XtraReports.UI.XRLabel label5;
        private DevExpress.XtraReports.UI.XRLabel label6;
        private DevExpress.XtraReports.UI.XRLabel label7;
        private DevExpress.XtraReports.UI.XRLabel label8;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand4;
        private DevExpress.XtraReports.UI.XRTable table4;
        private DevExpress.XtraReports.UI.XRTableRow tableRow10;
        private DevExpress.XtraReports.UI.XRTableCell tableCell22;
        private DevExpress.XtraReports.UI.XRTableCell tableCell23;
        private DevExpress.XtraReports.UI.XRTableRow tableRow11;
        private DevExpress.XtraReports.UI.XRTableCell tableCell24;
        private DevExpress.XtraReports.UI.XRLabel label9;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand5;
        private DevExpress.XtraReports.UI.XRLine line1;
        private DevExpress.XtraReports.UI.XRTable table5;
        private DevExpress.XtraReports.UI.XRTableRow tableRow12;
        private DevExpress.XtraReports.UI.XRTableRow tableRow13;
        private DevExpress.XtraReports.UI.XRTableCell tableCell25;
        private DevExpress.XtraReports.UI.XRLabel label10;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand6;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand1;
        private DevExpress.XtraReports.UI.XRLine line2;
        private DevExpress.XtraReports.UI.XRLabel label11;
        private DevExpress.XtraReports.UI.XRPictureBox pictureBox1;
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle5;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo1;
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle6;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo2;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo3;
        private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand1;
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle7;
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle8;
        private DevExpress.XtraReports.UI.XRLine line3;
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle9;
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle10;
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle11;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.XRPictureBox pictureBox2;
        private DevExpress.XtraReports.UI.XRTableCell tableCell26;
        private DevExpress.XtraReports.UI.XRTableCell tableCell27;
        private DevExpress.XtraReports.UI.XRTableRow tableRow14;
        private DevExpress.XtraReports.UI.XRTableCell tableCell28;
        private DevExpress.XtraReports.UI.XRTableRow tableRow15;
        private DevExpress.XtraReports.UI.XRTableCell tableCell29;
        private DevExpress.XtraReports.UI.XRLabel label12;
        private DevExpress.XtraReports.UI.XRLabel label13;
        private DevExpress.XtraReports.UI.XRTable table6;
        private DevExpress.XtraReports.UI.XRTableRow tableRow16;
        private DevExpress.XtraReports.UI.XRTableCell tableCell30;
        private DevExpress.XtraReports.UI.XRTableCell tableCell31;
        private DevExpress.XtraReports.UI.XRLabel label14;
        private DevExpress.XtraReports.UI.XRTableCell tableCell32;
        private DevExpress.XtraReports.UI.XRTableCell tableCell33;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo4;
        private DevExpress.XtraReports.UI.XRTableCell tableCell34;
        private DevExpress.XtraReports.UI.XRTableCell tableCell35;
        private DevExpress.XtraReports.UI.XRTableCell tableCell36;
        private DevExpress.XtraReports.UI.XRTableCell tableCell37;
        private DevExpress.XtraReports.UI.XRTableRow tableRow17;
        private DevExpress.XtraReports.UI.XRTableCell tableCell38;
        private DevExpress.XtraReports.UI.XRTable table7;
        private DevExpress.XtraReports.UI.XRTableRow tableRow18;
        private DevExpress.XtraReports.UI.XRTableCell tableCell39;
        private DevExpress.XtraReports.UI.XRTableCell tableCell40;
        private DevExpress.XtraReports.UI.XRTableRow tableRow19;
        private DevExpress.XtraReports.UI.XRTableCell tableCell41;
        private DevExpress.XtraReports.UI.XRTableCell tableCell42;
        private DevExpress.XtraReports.UI.XRTableRow tableRow20;
        private DevExpress.XtraReports.UI.XRTableCell tableCell43;
        private DevExpress.XtraReports.UI.XRTableCell tableCell44;
        private DevExpress.XtraReports.UI.XRTableRow tableRow21;
        private DevExpress.XtraReports.UI.XRTableCell tableCell45;
        private DevExpress.XtraReports.UI.XRTableCell tableCell46;
        private DevExpress.XtraReports.UI.XRTableRow tableRow22;
        private DevExpress.XtraReports.UI.XRTableCell tableCell47;
        private DevExpress.XtraReports.UI.XRTableCell tableCell48;
        private bool isFirstLoad = true;
        
        public RptClientDematRejection()
        {
            this.InitializeComponent();
            // Members this report's code uses that no InitializeComponent creates: each created here, under its name; nothing is placed.
            this.lblBody = new DevExpress.XtraReports.UI.XRLabel { Name = "lblBody" };
            this.lblDPSigName = new DevExpress.XtraReports.UI.XRLabel { Name = "lblDPSigName" };
            this.lblFooterPanelValue = new DevExpress.XtraReports.UI.XRLabel { Name = "lblFooterPanelValue" };
            this.lblFooterSeasonGreeting = new DevExpress.XtraReports.UI.XRLabel { Name = "lblFooterSeasonGreeting" };
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel12" };
            this.xrLabel2 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrLabel2", Visible = false };
            this.xrLabel24 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrLabel24", Visible = false };
            this.xrLabel3 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrLabel3", Visible = false };
            this.xrLabel340 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrLabel340", Visible = false };
            this.xrLabel341 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrLabel341", Visible = false };
            this.xrLabel344 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel344" };
            this.xrLabel347 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrLabel347", Visible = false };
            this.xrLabel46 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrLabel46", Visible = false };
            this.xrLabel48 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrLabel48", Visible = false };
            this.xrLabel49 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrLabel49", Visible = false };
            this.xrLabel51 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrLabel51", Visible = false };
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel { Name = "xrPanel1" };
            this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel { Name = "xrPanel2" };
            this.xrPanel3 = new DevExpress.XtraReports.UI.XRPanel { Name = "xrPanel3" };
            this.xrPanel4 = new DevExpress.XtraReports.UI.XRPanel { Name = "xrPanel4" };
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox { Name = "xrPictureBox1" };
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox { Name = "xrPictureBox2" };
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable { Name = "xrTable1" };
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.xrLabel2, this.xrLabel24, this.xrLabel3, this.xrLabel340, this.xrLabel341, this.xrLabel347, this.xrLabel46, this.xrLabel48, this.xrLabel49, this.xrLabel51 });
            // Names the screen sets or this report reads that no declaration gives (a missing name reads as null).
            foreach (string name in new[] { "ExportTO", "SeasonName", "DPSignName", "SeasonMessage", "CompanyName", "CMUBREFERENCENUMBER", "UserName", "MachineName", "bRundDateRuntime", "COMPANYADDRESS1", "COMPANYADDRESS2", "COMPANYADDRESS3", "COMPANYADDRESS4", "COMPANYADDRESS5", "PrePrint", "CompanyPANNo", "CompanyCIN", "CSORTORDER", "OutputType", "FromDate", "ToDate", "HO", "HTMLPASSWORD", "NFinancialYear", "AuthorisedSignatory", "PrintSignature" }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Value = string.Empty, Visible = false });
            foreach (string name in new[] { "HTWithout", "NDPId", "IsPasswordProtected" }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Type = typeof(int), Value = 0, Visible = false });
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "IsPANVisible", Type = typeof(bool), Value = false, Visible = false });
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "RptParam", Type = typeof(object), Visible = false });
        }
        
        private BelmeRa.Model.Authentication.UserSC CurrUserObj
        {
            get
            {
                return this.currUserObj;
            }
            set
            {
                this.currUserObj = value;
            }
        }
    }
}
