/*
 * Builds a landscape A4 DevExpress report that lists high-value transaction rows, then writes it
 * to a PDF file or builds its pages for preview. CreateDocument reads the search object and
 * output-type parameters, sets the logo, header parameter text and footer visibility, and then
 * builds the document through the base class. The layout has two group headers keyed on
 * CLOSUREFEES, a detail table, a totals row and a page footer. The caller must set the parameters
 * before calling CreateDocument. Any failure reaches the caller as a FaultException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.ServiceModel;
using DevExpress.Data.Filtering;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.Serialization;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;


namespace BelmeRa.Report.Rpt.MISReports
{
    public class RptHighValueTranasaction : XtraReport
    {
        List<BelmeRa.Model.MISReports.ReportHighValueSC> resultList;

        private XtraReport CurrReport;

        private BelmeRa.Model.Authentication.UserSC CurrUserObj { get; set; }

        /// <summary>
        /// Public constructor of report HighValueTransaction
        /// </summary>
        public RptHighValueTranasaction()
        {
            // Creates every band, parameter and style, so the name lookups in this.Parameters
            // inside CreateDocument depend on it having run.
            InitializeComponent();
        }
        /// <summary>
        /// This method builds report HighValueTransaction and exports it as PDF or renders it for HTML preview
        /// </summary>
        /// <param name="buildPagesInBackground"></param>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {

                // The cast uses `as`, so a missing or differently typed value leaves search null.
                // The later search.REPORTOUTPUTTYPE read then throws, and the general catch turns
                // that into a FaultException.
                ReportHighValueParamSC search = this.Parameters["pSearchParam"].Value as ReportHighValueParamSC;
                CurrReport = this;

                // Convert.ToString turns a null value into an empty string, and the comparison is
                // case-sensitive. Any value other than exactly "PDF", including null, takes the
                // else branch.
                if (Convert.ToString(this.Parameters["pREPORTOUTPUTTYPE"].Value) == "PDF")
                {
                    pIMAGE.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    // Clears the text parameters for non-PDF output, so the group-header rows and
                    // the top-margin label bound to them print nothing.
                    pManualInstruction.Value = string.Empty;
                    pREPORTREMARKS.Value = string.Empty;
                    pRptTitle.Value = string.Empty;
                    pLoginID.Value = string.Empty;
                    pSendEmailId.Value = string.Empty;
                    pBURemarks.Value = string.Empty;
                    pCLOSUREFEES.Value = string.Empty;
                    pLOG.Value = string.Empty;
                    pIMAGE.ImageUrl = null;
                    // Convert.ToInt32 gives 0 for null and keeps the designed 85 height. A value
                    // such as 120 makes the top margin band 120 high, and non-numeric text throws
                    // a FormatException.
                    if (Convert.ToInt32(this.Parameters["pREPORTHEIGHT"].Value) > 0)
                    {
                        myBand1.HeightF = Convert.ToInt32(this.Parameters["pREPORTHEIGHT"].Value);

                    }

                }
                // pCREATEDBY defaults to False, so unless the caller sets it the footer hides both
                // "Printed By"/"Date/Time" labels and their date fields. The "Time:" label and
                // page number stay visible.
                if (!Convert.ToBoolean(this.Parameters["pCREATEDBY"].Value))
                {
                    xrLabel44.Visible = false;
                    xrPageInfo3.Visible = false;
                    xrLabel52.Visible = false;
                    xrPageInfo2.Visible = false;
                }


                // This check reads the enum on the search object, while the logo branch above
                // reads the text parameter, and the two values are read independently.
                if (search.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {

                    // When ISCLIENTWISEPDF is true, this method neither builds pages nor writes a
                    // file for PDF output.
                    if (search.ISCLIENTWISEPDF == false)
                    {

                        // Example: with pREPORTOUTPUTRPATH "D:\Out" and pOrderID 42, the result is
                        // "D:\Out\ReportsPDFs\42.pdf". The ReportsPDFs folder is not created here.
                        string filepathwithname = string.Format("{0}\\ReportsPDFs\\{1}.pdf", pREPORTOUTPUTRPATH.Value, pOrderID.Value);

                        // Builds synchronously, ignoring buildPagesInBackground, so every page
                        // exists before ExportToPdf writes the file.
                        base.CreateDocument(false);
                        this.ExportToPdf(filepathwithname);



                    }

                }
                // Every output type other than PDF builds pages through the base class here, and
                // PDF above before its export.
                if (search.REPORTOUTPUTTYPE != ReportOutputType.PDF)
                {
                    base.CreateDocument(buildPagesInBackground);

                }

            }
            catch (CustomException ex)
            {
                // Only the fault header reaches the client, after the "BelmeRaUserException: "
                // prefix.
                throw new FaultException("BelmeRaUserException: " + ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Passes the whole exception text, stack trace included, as the fault message.
                throw new FaultException(ex.ToString());
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only for an explicit Dispose call; base.Dispose always runs
            // after it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Designer generated code
        /// <summary>
        /// Initializes all components of report HighValueTransaction
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.pLoginID = new DevExpress.XtraReports.Parameters.Parameter();
            this.MyStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.table2 = new DevExpress.XtraReports.UI.XRTable();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tCSCBNO = new DevExpress.XtraReports.UI.XRTableCell();
            this.tCSCBMAILID = new DevExpress.XtraReports.UI.XRTableCell();
            this.OddRowsStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pSearchParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.pSendEmailId = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            this.tREPORTNAME = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerrow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pTOTALCOUNT = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrControlStyle6 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.myBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.tCLOSUREFEES = new DevExpress.XtraReports.UI.XRTableCell();
            this.pIMAGE = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.pOrderID = new DevExpress.XtraReports.Parameters.Parameter();
            this.pReportID = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.tCLIENTID = new DevExpress.XtraReports.UI.XRTableCell();
            this.myStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tBARemarks = new DevExpress.XtraReports.UI.XRTableCell();
            this.tLOG = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tDpid_Clientid = new DevExpress.XtraReports.UI.XRTableCell();
            this.pLOGINDATE = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pREPORTOUTPUTTYPE = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.pdedupesrno = new DevExpress.XtraReports.Parameters.Parameter();
            this.pCREATEDBY = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tVALUE = new DevExpress.XtraReports.UI.XRTableCell();
            this.tAMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            this.pMachineName = new DevExpress.XtraReports.Parameters.Parameter();
            this.tRptTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.tRESIDENTIALSTATUSCOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            this.pREPORTHEIGHT = new DevExpress.XtraReports.Parameters.Parameter();
            this.pRptTitle = new DevExpress.XtraReports.Parameters.Parameter();
            this.pREPORTREMARKS = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
            this.tCLOSUREDATE = new DevExpress.XtraReports.UI.XRTableCell();
            this.tCLIENTNAME = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pBACODE = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tTRAN_TYPE_NAME = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            this.tSerialNO = new DevExpress.XtraReports.UI.XRTableCell();
            this.EvenRowsStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.tableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tLOGINDATE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pREPORTDATE = new DevExpress.XtraReports.Parameters.Parameter();
            this.MyHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrControlStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pManualInstruction = new DevExpress.XtraReports.Parameters.Parameter();
            this.pBURemarks = new DevExpress.XtraReports.Parameters.Parameter();
            this.pCLOSUREFEES = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrControlStyle4 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.tBARemarks1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tSTATUS = new DevExpress.XtraReports.UI.XRTableCell();
            this.pLOG = new DevExpress.XtraReports.Parameters.Parameter();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrControlStyle5 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.tSERIALNUMBER = new DevExpress.XtraReports.UI.XRTableCell();
            this.pREPORTOUTPUTRPATH = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.table2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pLoginID
            // 
            this.pLoginID.Description = "Parameter";
            this.pLoginID.Name = "pLoginID";
            this.pLoginID.Visible = false;
            // 
            // MyStyle
            // 
            this.MyStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.MyStyle.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.MyStyle.ForeColor = System.Drawing.Color.White;
            this.MyStyle.Name = "MyStyle";
            this.MyStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.MyStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.BackColor = System.Drawing.Color.Transparent;
            this.xrLine1.ForeColor = System.Drawing.Color.Gray;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 75F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(1130F, 10F);
            this.xrLine1.StylePriority.UseBackColor = false;
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // table2
            // 
            this.table2.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.table2.Name = "table2";
            this.table2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow3,
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow6});
            this.table2.SizeF = new System.Drawing.SizeF(1130F, 120F);
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.table2});
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("CLOSUREFEES", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 138.75F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // tCSCBNO
            // 
            this.tCSCBNO.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CSCBNO")});
            this.tCSCBNO.Name = "tCSCBNO";
            this.tCSCBNO.Weight = 0.18558968887078228D;
            // 
            // tCSCBMAILID
            // 
            this.tCSCBMAILID.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CBMAILID")});
            this.tCSCBMAILID.Name = "tCSCBMAILID";
            this.tCSCBMAILID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.tCSCBMAILID.StylePriority.UsePadding = false;
            this.tCSCBMAILID.Weight = 0.35088991135189157D;
            // 
            // OddRowsStyle
            // 
            this.OddRowsStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.OddRowsStyle.Font = new System.Drawing.Font("Times New Roman", 7.2F);
            this.OddRowsStyle.Name = "OddRowsStyle";
            this.OddRowsStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.OddRowsStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pSearchParam
            // 
            this.pSearchParam.Description = "Parameter";
            this.pSearchParam.Name = "pSearchParam";
            this.pSearchParam.Visible = false;
            // 
            // pSendEmailId
            // 
            this.pSendEmailId.Description = "Parameter";
            this.pSendEmailId.Name = "pSendEmailId";
            this.pSendEmailId.Visible = false;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.StylePriority.UseTextAlignment = false;
            this.xrTableCell18.Text = "CSCB Mail ID";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell18.Weight = 0.3423125088980826D;
            // 
            // xrLabel38
            // 
            this.xrLabel38.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(997.3336F, 0F);
            this.xrLabel38.Name = "xrLabel38";
            this.xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel38.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.xrLabel38.StylePriority.UseFont = false;
            this.xrLabel38.Text = "Time: ";
            // 
            // tREPORTNAME
            // 
            this.tREPORTNAME.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pManualInstruction, "Text", "")});
            this.tREPORTNAME.Name = "tREPORTNAME";
            this.tREPORTNAME.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.tREPORTNAME.Text = "tREPORTNAME";
            this.tREPORTNAME.Weight = 3D;
            // 
            // headerrow
            // 
            this.headerrow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell13,
            this.xrTableCell16,
            this.xrTableCell14,
            this.xrTableCell21,
            this.xrTableCell3,
            this.xrTableCell25,
            this.xrTableCell1,
            this.xrTableCell15,
            this.xrTableCell4,
            this.xrTableCell12,
            this.xrTableCell11,
            this.xrTableCell18});
            this.headerrow.Name = "headerrow";
            this.headerrow.Weight = 1D;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(1067.333F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Text = "Serial No";
            this.xrTableCell13.Weight = 0.18558677030938459D;
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrControlStyle1.BorderColor = System.Drawing.Color.White;
            this.xrControlStyle1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrControlStyle1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrControlStyle1.BorderWidth = 1F;
            this.xrControlStyle1.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pTOTALCOUNT
            // 
            this.pTOTALCOUNT.Description = "Parameter";
            this.pTOTALCOUNT.Name = "pTOTALCOUNT";
            this.pTOTALCOUNT.Type = typeof(int);
            this.pTOTALCOUNT.ValueInfo = "0";
            this.pTOTALCOUNT.Visible = false;
            // 
            // xrControlStyle6
            // 
            this.xrControlStyle6.Name = "xrControlStyle6";
            this.xrControlStyle6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // myBand1
            // 
            this.myBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel43,
            this.xrLine1,
            this.pIMAGE});
            this.myBand1.HeightF = 85F;
            this.myBand1.Name = "myBand1";
            this.myBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.myBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tCLOSUREFEES
            // 
            this.tCLOSUREFEES.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pREPORTREMARKS, "Text", "")});
            this.tCLOSUREFEES.Name = "tCLOSUREFEES";
            this.tCLOSUREFEES.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.tCLOSUREFEES.Text = "tCLOSUREFEES";
            this.tCLOSUREFEES.Weight = 3D;
            // 
            // pIMAGE
            // 
            this.pIMAGE.LocationFloat = new DevExpress.Utils.PointFloat(1064F, 10.00001F);
            this.pIMAGE.Name = "pIMAGE";
            this.pIMAGE.SizeF = new System.Drawing.SizeF(70F, 54.99999F);
            this.pIMAGE.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLine3
            // 
            this.xrLine3.BackColor = System.Drawing.Color.Transparent;
            this.xrLine3.ForeColor = System.Drawing.Color.Gray;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 128.75F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(1130F, 10.00002F);
            this.xrLine3.StylePriority.UseBackColor = false;
            this.xrLine3.StylePriority.UseForeColor = false;
            // 
            // pOrderID
            // 
            this.pOrderID.Description = "Parameter";
            this.pOrderID.Name = "pOrderID";
            this.pOrderID.Visible = false;
            // 
            // pReportID
            // 
            this.pReportID.Description = "Parameter";
            this.pReportID.Name = "pReportID";
            this.pReportID.Visible = false;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel44,
            this.xrPageInfo3,
            this.xrLabel52,
            this.xrPageInfo2,
            this.xrLabel38,
            this.xrPageInfo1});
            this.ReportFooter.HeightF = 13.33333F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // tCLIENTID
            // 
            this.tCLIENTID.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENTID")});
            this.tCLIENTID.Name = "tCLIENTID";
            this.tCLIENTID.Weight = 0.2880667333057104D;
            // 
            // myStyle1
            // 
            this.myStyle1.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.myStyle1.Name = "myStyle1";
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.Weight = 2.613361926138839D;
            // 
            // tBARemarks
            // 
            this.tBARemarks.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BA_REMARKS")});
            this.tBARemarks.Name = "tBARemarks";
            this.tBARemarks.Weight = 0.3211098655787995D;
            // 
            // tLOG
            // 
            this.tLOG.CanGrow = false;
            this.tLOG.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "REMARKS")});
            this.tLOG.Name = "tLOG";
            this.tLOG.Weight = 0.522799344607694D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Text = "Mobile";
            this.xrTableCell25.Weight = 0.3911399854754088D;
            // 
            // tDpid_Clientid
            // 
            this.tDpid_Clientid.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pLoginID, "Text", "")});
            this.tDpid_Clientid.Name = "tDpid_Clientid";
            this.tDpid_Clientid.Text = "tDpid_Clientid";
            this.tDpid_Clientid.Weight = 3D;
            // 
            // pLOGINDATE
            // 
            this.pLOGINDATE.Description = "Parameter";
            this.pLOGINDATE.Name = "pLOGINDATE";
            this.pLOGINDATE.Visible = false;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.xrPageInfo2.Format = "{0:dd-MMM-yyyy - HH:mm:ss}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(579.1654F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            // 
            // pREPORTOUTPUTTYPE
            // 
            this.pREPORTOUTPUTTYPE.Description = "Parameter";
            this.pREPORTOUTPUTTYPE.Name = "pREPORTOUTPUTTYPE";
            this.pREPORTOUTPUTTYPE.Visible = false;
            // 
            // xrTable4
            // 
            this.xrTable4.EvenStyleName = "EvenRowsStyle";
            this.xrTable4.Font = new System.Drawing.Font("Times New Roman", 7F, System.Drawing.FontStyle.Bold);
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(3.999512F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.OddStyleName = "OddRowsStyle";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.xrTable4.SizeF = new System.Drawing.SizeF(1130F, 25F);
            this.xrTable4.StyleName = "xrControlStyle2";
            this.xrTable4.StylePriority.UseFont = false;
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pdedupesrno
            // 
            this.pdedupesrno.Description = "Parameter";
            this.pdedupesrno.Name = "pdedupesrno";
            this.pdedupesrno.Type = typeof(int);
            this.pdedupesrno.ValueInfo = "0";
            this.pdedupesrno.Visible = false;
            // 
            // pCREATEDBY
            // 
            this.pCREATEDBY.Description = "Parameter";
            this.pCREATEDBY.Name = "pCREATEDBY";
            this.pCREATEDBY.Type = typeof(bool);
            this.pCREATEDBY.ValueInfo = "False";
            this.pCREATEDBY.Visible = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tRptTitle});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 0.7999999999999999D;
            // 
            // tVALUE
            // 
            this.tVALUE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "STP_TRAN_DETAILS_AMT")});
            this.tVALUE.Name = "tVALUE";
            this.tVALUE.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:n2}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tVALUE.Summary = xrSummary1;
            this.tVALUE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tVALUE.Weight = 0.3854821289052197D;
            // 
            // tAMOUNT
            // 
            this.tAMOUNT.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "STP_TRAN_DETAILS_AMT", "{0:n2}")});
            this.tAMOUNT.Name = "tAMOUNT";
            this.tAMOUNT.StylePriority.UseTextAlignment = false;
            this.tAMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tAMOUNT.Weight = 0.2904587878048105D;
            // 
            // pMachineName
            // 
            this.pMachineName.Description = "Parameter";
            this.pMachineName.Name = "pMachineName";
            this.pMachineName.Visible = false;
            // 
            // tRptTitle
            // 
            this.tRptTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pRptTitle, "Text", "")});
            this.tRptTitle.Name = "tRptTitle";
            this.tRptTitle.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.tRptTitle.Text = "tRptTitle";
            this.tRptTitle.Weight = 3D;
            // 
            // tRESIDENTIALSTATUSCOUNT
            // 
            this.tRESIDENTIALSTATUSCOUNT.Name = "tRESIDENTIALSTATUSCOUNT";
            this.tRESIDENTIALSTATUSCOUNT.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.tRESIDENTIALSTATUSCOUNT.Text = "tRESIDENTIALSTATUSCOUNT";
            this.tRESIDENTIALSTATUSCOUNT.Weight = 3D;
            // 
            // pREPORTHEIGHT
            // 
            this.pREPORTHEIGHT.Description = "Parameter";
            this.pREPORTHEIGHT.Name = "pREPORTHEIGHT";
            this.pREPORTHEIGHT.Type = typeof(int);
            this.pREPORTHEIGHT.ValueInfo = "0";
            this.pREPORTHEIGHT.Visible = false;
            // 
            // pRptTitle
            // 
            this.pRptTitle.Description = "Parameter";
            this.pRptTitle.Name = "pRptTitle";
            this.pRptTitle.Visible = false;
            // 
            // pREPORTREMARKS
            // 
            this.pREPORTREMARKS.Description = "Parameter";
            this.pREPORTREMARKS.Name = "pREPORTREMARKS";
            this.pREPORTREMARKS.Visible = false;
            // 
            // xrLabel52
            // 
            this.xrLabel52.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.xrLabel52.LocationFloat = new DevExpress.Utils.PointFloat(519.1654F, 0F);
            this.xrLabel52.Name = "xrLabel52";
            this.xrLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel52.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel52.StylePriority.UseFont = false;
            this.xrLabel52.Text = "Date/Time: ";
            // 
            // tCLOSUREDATE
            // 
            this.tCLOSUREDATE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CUST_ACC_OPEN_DT", "{0:dd-MMM-yyyy - HH:mm:ss}")});
            this.tCLOSUREDATE.Name = "tCLOSUREDATE";
            this.tCLOSUREDATE.Weight = 0.2622564496091147D;
            // 
            // tCLIENTNAME
            // 
            this.tCLIENTNAME.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENTNAME")});
            this.tCLIENTNAME.Multiline = true;
            this.tCLIENTNAME.Name = "tCLIENTNAME";
            this.tCLIENTNAME.Weight = 0.6369377213857649D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tBARemarks1});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 0.8D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "DP ID - Client ID";
            this.xrTableCell11.Weight = 0.2880670079211337D;
            // 
            // pBACODE
            // 
            this.pBACODE.Description = "Parameter";
            this.pBACODE.Name = "pBACODE";
            this.pBACODE.Visible = false;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Text = "Amount";
            this.xrTableCell15.Weight = 0.29045860157941833D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tRESIDENTIALSTATUSCOUNT});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.8D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tDpid_Clientid});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 0.8D;
            // 
            // tTRAN_TYPE_NAME
            // 
            this.tTRAN_TYPE_NAME.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TRAN_TYPE_NAME")});
            this.tTRAN_TYPE_NAME.Name = "tTRAN_TYPE_NAME";
            this.tTRAN_TYPE_NAME.Weight = 0.3423091362681823D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "LOG";
            this.xrTableCell1.Weight = 0.5227991410751972D;
            // 
            // xrLabel44
            // 
            this.xrLabel44.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel44.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel44.StylePriority.UseFont = false;
            this.xrLabel44.Text = "Printed By: ";
            // 
            // xrControlStyle2
            // 
            this.xrControlStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.xrControlStyle2.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrControlStyle2.Name = "xrControlStyle2";
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel20,
            this.xrTable3});
            this.GroupHeader3.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("CLOSUREFEES", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader3.HeightF = 82.70833F;
            this.GroupHeader3.Name = "GroupHeader3";
            this.GroupHeader3.RepeatEveryPage = true;
            // 
            // xrLabel43
            // 
            this.xrLabel43.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pSendEmailId, "Text", "")});
            this.xrLabel43.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrLabel43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.xrLabel43.Name = "xrLabel43";
            this.xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel43.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrLabel43.SizeF = new System.Drawing.SizeF(995.1352F, 20.00002F);
            this.xrLabel43.StylePriority.UseFont = false;
            this.xrLabel43.StylePriority.UseForeColor = false;
            this.xrLabel43.StylePriority.UseTextAlignment = false;
            this.xrLabel43.Text = "xrLabel43";
            this.xrLabel43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // tSerialNO
            // 
            this.tSerialNO.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SERIALNUMBER", "{0:d}")});
            this.tSerialNO.Name = "tSerialNO";
            this.tSerialNO.StylePriority.UseTextAlignment = false;
            this.tSerialNO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tSerialNO.Weight = 0.34387024382588194D;
            // 
            // EvenRowsStyle
            // 
            this.EvenRowsStyle.Font = new System.Drawing.Font("Times New Roman", 7.2F);
            this.EvenRowsStyle.Name = "EvenRowsStyle";
            this.EvenRowsStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableRow6
            // 
            this.tableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tCSCBNO,
            this.tBARemarks,
            this.tLOGINDATE,
            this.tCLIENTNAME,
            this.tCLOSUREDATE,
            this.tSTATUS,
            this.tLOG,
            this.tAMOUNT,
            this.tSerialNO,
            this.tCSCBMAILID,
            this.tCLIENTID,
            this.tTRAN_TYPE_NAME});
            this.tableRow6.Name = "tableRow6";
            this.tableRow6.Weight = 1D;
            // 
            // xrTable3
            // 
            this.xrTable3.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(4.000282F, 57.70833F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.headerrow});
            this.xrTable3.SizeF = new System.Drawing.SizeF(1130F, 25F);
            this.xrTable3.StyleName = "MyStyle";
            this.xrTable3.StylePriority.UseBackColor = false;
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UsePadding = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.ReportHeader.HeightF = 25F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "BA Remarks";
            this.xrTableCell16.Weight = 0.32110977888962644D;
            // 
            // tLOGINDATE
            // 
            this.tLOGINDATE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LOGINDATE")});
            this.tLOGINDATE.Name = "tLOGINDATE";
            this.tLOGINDATE.Weight = 0.3885522554995904D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "E-Mail ID";
            this.xrTableCell12.Weight = 0.3508900738048338D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Weight = 0.9812657809257842D;
            // 
            // pREPORTDATE
            // 
            this.pREPORTDATE.Description = "Parameter";
            this.pREPORTDATE.Name = "pREPORTDATE";
            this.pREPORTDATE.Visible = false;
            // 
            // MyHeaderStyle
            // 
            this.MyHeaderStyle.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.MyHeaderStyle.Name = "MyHeaderStyle";
            this.MyHeaderStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tCLOSUREFEES});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.7999999999999999D;
            // 
            // xrControlStyle3
            // 
            this.xrControlStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.xrControlStyle3.BorderColor = System.Drawing.Color.White;
            this.xrControlStyle3.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrControlStyle3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrControlStyle3.BorderWidth = 1F;
            this.xrControlStyle3.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrControlStyle3.Name = "xrControlStyle3";
            this.xrControlStyle3.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.xrControlStyle3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pManualInstruction
            // 
            this.pManualInstruction.Description = "Parameter";
            this.pManualInstruction.Name = "pManualInstruction";
            this.pManualInstruction.Visible = false;
            // 
            // pBURemarks
            // 
            this.pBURemarks.Description = "Parameter";
            this.pBURemarks.Name = "pBURemarks";
            this.pBURemarks.Visible = false;
            // 
            // pCLOSUREFEES
            // 
            this.pCLOSUREFEES.Description = "Parameter";
            this.pCLOSUREFEES.Name = "pCLOSUREFEES";
            this.pCLOSUREFEES.Visible = false;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "Address";
            this.xrTableCell4.Weight = 0.34387003736690025D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Text = "Current BO Status";
            this.xrTableCell14.Weight = 0.3885524094863666D;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(1130F, 29.25002F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseForeColor = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "High Value Transaction";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "DP Reasons";
            this.xrTableCell3.Weight = 0.2622564891156777D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Text = "Name";
            this.xrTableCell21.Weight = 0.6369377429797373D;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tREPORTNAME});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.8D;
            // 
            // xrPageInfo3
            // 
            this.xrPageInfo3.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo3.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.xrPageInfo3.StylePriority.UseFont = false;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.tVALUE,
            this.tSERIALNUMBER,
            this.xrTableCell24});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrControlStyle4
            // 
            this.xrControlStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.xrControlStyle4.Font = new System.Drawing.Font("Times New Roman", 7.2F);
            this.xrControlStyle4.Name = "xrControlStyle4";
            // 
            // tBARemarks1
            // 
            this.tBARemarks1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pBURemarks, "Text", "")});
            this.tBARemarks1.Name = "tBARemarks1";
            this.tBARemarks1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.tBARemarks1.Text = "tBARemarks1";
            this.tBARemarks1.Weight = 3D;
            // 
            // tSTATUS
            // 
            this.tSTATUS.Name = "tSTATUS";
            this.tSTATUS.Text = "tSTATUS";
            this.tSTATUS.Weight = 0.39113994168750305D;
            // 
            // pLOG
            // 
            this.pLOG.Description = "Parameter";
            this.pLOG.Name = "pLOG";
            this.pLOG.Visible = false;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrControlStyle5
            // 
            this.xrControlStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrControlStyle5.Name = "xrControlStyle5";
            // 
            // xrTable5
            // 
            this.xrTable5.EvenStyleName = "EvenRowsStyle";
            this.xrTable5.Font = new System.Drawing.Font("Times New Roman", 7F);
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(3.999512F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.OddStyleName = "OddRowsStyle";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow6});
            this.xrTable5.SizeF = new System.Drawing.SizeF(1130F, 25F);
            this.xrTable5.StyleName = "myStyle1";
            this.xrTable5.StylePriority.UseFont = false;
            this.xrTable5.StylePriority.UseTextAlignment = false;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tSERIALNUMBER
            // 
            this.tSERIALNUMBER.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SERIALNUMBER")});
            this.tSERIALNUMBER.Name = "tSERIALNUMBER";
            this.tSERIALNUMBER.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:d}";
            xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tSERIALNUMBER.Summary = xrSummary2;
            this.tSERIALNUMBER.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tSERIALNUMBER.Weight = 0.34387024382588194D;
            // 
            // pREPORTOUTPUTRPATH
            // 
            this.pREPORTOUTPUTRPATH.Name = "pREPORTOUTPUTRPATH";
            this.pREPORTOUTPUTRPATH.Visible = false;
            // 
            // RptHighValueTranasaction
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.myBand1,
            this.BottomMargin,
            this.GroupHeader3,
            this.GroupHeader1,
            this.ReportFooter,
            this.ReportHeader});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(15, 20, 85, 0);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.pOrderID,
            this.pBACODE,
            this.pCREATEDBY,
            this.pManualInstruction,
            this.pREPORTREMARKS,
            this.pRptTitle,
            this.pLoginID,
            this.pSendEmailId,
            this.pMachineName,
            this.pBURemarks,
            this.pLOGINDATE,
            this.pREPORTDATE,
            this.pREPORTOUTPUTTYPE,
            this.pReportID,
            this.pCLOSUREFEES,
            this.pLOG,
            this.pREPORTHEIGHT,
            this.pTOTALCOUNT,
            this.pdedupesrno,
            this.pSearchParam,
            this.pREPORTOUTPUTRPATH});
            // The company header, period, pre-printed flag and sort order that HighValueTransactionReport sets; this
            // layout shows none of them.
            foreach (string name in new[] { "CadressRpt1", "CadressRpt2", "CadressRpt3", "CadressRpt4", "CAddress5", "CompanyNameRpt", "ContactDetail", "FromDate", "ToDate", "PrePrinted", "cSortOrder" })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.OddRowsStyle,
            this.xrControlStyle5,
            this.xrControlStyle4,
            this.EvenRowsStyle,
            this.xrControlStyle1,
            this.xrControlStyle3,
            this.xrControlStyle2,
            this.MyStyle,
            this.xrControlStyle6,
            this.MyHeaderStyle,
            this.myStyle1});
            this.Version = "19.2";
            ((System.ComponentModel.ISupportInitialize)(this.table2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.Parameters.Parameter pLoginID;
        private DevExpress.XtraReports.UI.XRControlStyle MyStyle;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTable table2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell tREPORTNAME;
        private DevExpress.XtraReports.Parameters.Parameter pManualInstruction;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell tCLOSUREFEES;
        private DevExpress.XtraReports.Parameters.Parameter pREPORTREMARKS;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell tRptTitle;
        private DevExpress.XtraReports.Parameters.Parameter pRptTitle;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell tDpid_Clientid;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell tRESIDENTIALSTATUSCOUNT;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell tBARemarks1;
        private DevExpress.XtraReports.Parameters.Parameter pBURemarks;
        /// <summary>
        /// Outer group (Level 1) on CLOSUREFEES ascending. It holds the six parameter-bound text
        /// rows and is kept together on one page.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRTableCell tCSCBNO;
        private DevExpress.XtraReports.UI.XRTableCell tCSCBMAILID;
        private DevExpress.XtraReports.UI.XRControlStyle OddRowsStyle;
        /// <summary>
        /// Must hold a ReportHighValueParamSC for CreateDocument to run.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pSearchParam;
        private DevExpress.XtraReports.Parameters.Parameter pSendEmailId;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRTableRow headerrow;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.Parameters.Parameter pTOTALCOUNT;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
        /// <summary>
        /// Top margin band holding the send-email label, the rule line and the logo. CreateDocument
        /// may replace its height with pREPORTHEIGHT.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand myBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        /// <summary>
        /// Gets the company logo URL only when pREPORTOUTPUTTYPE is "PDF"; otherwise its ImageUrl
        /// is set to null.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox pIMAGE;
        private DevExpress.XtraReports.Parameters.Parameter pOrderID;
        private DevExpress.XtraReports.Parameters.Parameter pReportID;
        /// <summary>
        /// Despite its name this is a page footer, so its labels and page number print on every
        /// page.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRTableCell tCLIENTID;
        private DevExpress.XtraReports.UI.XRControlStyle myStyle1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell tBARemarks;
        /// <summary>
        /// CanGrow is false, so REMARKS text longer than the 25-high row does not enlarge the row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell tLOG;
        private DevExpress.XtraReports.Parameters.Parameter pLOGINDATE;
        /// <summary>
        /// Compared as text with "PDF" to pick the logo and parameter handling.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pREPORTOUTPUTTYPE;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        /// <summary>
        /// Report-running sum of STP_TRAN_DETAILS_AMT shown as {0:n2}. Example: rows of 1500 and
        /// 250.5 print 1,750.50.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell tVALUE;
        /// <summary>
        /// Counts SERIALNUMBER values across the whole report, formatted {0:d). Example: three
        /// detail rows with serial numbers print 3.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell tSERIALNUMBER;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.Parameters.Parameter pdedupesrno;
        /// <summary>
        /// Boolean, default False; only true keeps the printed-by and date/time footer items
        /// visible.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pCREATEDBY;
        /// <summary>
        /// Per-row STP_TRAN_DETAILS_AMT with thousands separators and two decimals. Example: 1500
        /// prints 1,500.00.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell tAMOUNT;
        private DevExpress.XtraReports.Parameters.Parameter pMachineName;
        /// <summary>
        /// Integer, default 0; only values above zero change the top margin band height.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pREPORTHEIGHT;
        private DevExpress.XtraReports.UI.XRTableCell tCLOSUREDATE;
        private DevExpress.XtraReports.UI.XRTableCell tCLIENTNAME;
        private DevExpress.XtraReports.Parameters.Parameter pBACODE;
        private DevExpress.XtraReports.UI.XRTableCell tTRAN_TYPE_NAME;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        /// <summary>
        /// Inner group on the same CLOSUREFEES field. It repeats the title and column headings on
        /// every page.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableCell tSerialNO;
        private DevExpress.XtraReports.UI.XRControlStyle EvenRowsStyle;
        private DevExpress.XtraReports.UI.XRTableRow tableRow6;
        private DevExpress.XtraReports.UI.XRTableCell tLOGINDATE;
        private DevExpress.XtraReports.UI.XRTableCell tSTATUS;
        /// <summary>
        /// Despite its name this is a report footer, printed once after all detail rows with the
        /// count and amount totals.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportHeader;
        private DevExpress.XtraReports.Parameters.Parameter pREPORTDATE;
        private DevExpress.XtraReports.UI.XRControlStyle MyHeaderStyle;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        private DevExpress.XtraReports.Parameters.Parameter pCLOSUREFEES;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
        private DevExpress.XtraReports.Parameters.Parameter pLOG;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
        /// <summary>
        /// Folder that the PDF path is built under, with ReportsPDFs and the order ID appended.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pREPORTOUTPUTRPATH;
        #endregion
    }
}
