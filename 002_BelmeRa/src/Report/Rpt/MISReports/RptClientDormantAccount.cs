/*
 * Lays out an A4 DevExpress report of client accounts: one detail row per record with client ID,
 * name, account open date, last transaction date, address and PIN, grouped by BRANCH and then by
 * DPID. Callers set its hidden parameters before calling CreateDocument, above all a
 * ClientDormantAccountParam under "ReportParamObject". CreateDocument reads the branch, footer and
 * logo-height parameters to adjust the header and footer. It then either builds and writes a PDF
 * file or builds pages for the caller, and any failure along the way leaves as a FaultException.
 */
namespace BelmeRa.Report.Rpt.MISReports
{
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using BelmeRa.Model;
    using BelmeRa.Model.Authentication;
    using BelmeRa.Model.MISReports;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.ServiceModel;

    public class RptClientDormantAccount : XtraReport
    {
        private List<ClientDormantAccountSC> _Records;
        private XtraReport _Report;
        private double _TotalValue;
        private UserSC _CurrUserObj;
        private IContainer components;
        private XRLabel XrLabel1;
        private Parameter param_FromDate_3;
        private XRTableRow BODRow;
        private XRTableCell xrTableCell5;
        private Parameter param_ToDMATID;
        private Parameter param_ToDMATID1;
        private Parameter param_FromDate;
        private XRControlStyle TableHeader;
        private XRTableRow BranchID;
        private XRTableCell xrTableCell9;
        private Parameter param_FromDate_1;
        private Parameter param_ToBOID;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private XRTableRow DPID;
        private XRTableCell xrTableCell13;
        private Parameter param_ToDate_1;
        private Parameter param_ReportObject;
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo3;
        private XRLabel xrLabel4;
        private XRPageInfo xrPageInfo2;
        private XRLabel xrLabel162;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel5;
        private XRTableCell xrTableCell57;
        private GroupHeaderBand GroupHeader3;
        private XRTable xrTable1;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell118;
        private XRTableCell xrTableCell119;
        private XRTableCell xrTableCell120;
        private XRTableCell xrTableCell121;
        private XRTableCell xrTableCell122;
        private XRControlStyle xrControlStyle13;
        private Parameter param_FromDMATID1;
        private XRTableCell xrTableCell10;
        private Parameter param_FromBOID;
        private XRControlStyle xrControlStyle4;
        private XRControlStyle xrControlStyle6;
        private XRControlStyle xrControlStyle7;
        private XRControlStyle xrControlStyle3;
        private BottomMarginBand BottomMargin;
        private XRTable xrTable2;
        private XRTableRow xrTableRow10;
        private GroupHeaderBand ReportDateDivID;
        private XRLine XrLine1;
        private XRTable DivIDHeader;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell87;
        private Parameter param_FromDMATID;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell130;
        private Parameter param_FromDate_2;
        private Parameter param_ToDate_2;
        private Parameter param_ToDMATID2;
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle9;
        /// <summary>
        /// Typed int with default 0; only a value above 0 replaces the designer top margin height
        /// of 85.
        /// </summary>
        private Parameter param_HeaderLogoHeight;
        private XRControlStyle xrControlStyle8;
        /// <summary>
        /// Compared as text with "ALL" in CreateDocument to choose between showing the company logo
        /// and clearing the header values.
        /// </summary>
        private Parameter param_BranchID;
        private TopMarginBand TopMargin;
        private XRLine xrLine1;
        private XRPictureBox xrPictureBox2;
        /// <summary>
        /// Typed bool with default True; CreateDocument casts its value directly, so a value that
        /// is not a bool makes the cast throw.
        /// </summary>
        private Parameter param_RequireFooter;
        private XRControlStyle xrControlStyle12;
        private XRLabel xrLabel164;
        private XRControlStyle xrControlStyle10;
        private Parameter param_FromDMATID2;
        private DetailBand Detail;
        private Parameter param_ToDMATID3;
        /// <summary>
        /// Registered under the name "ReportParamObject", which is the key CreateDocument reads the
        /// ClientDormantAccountParam from.
        /// </summary>
        private Parameter param_ReportParamObject;
        private GroupHeaderBand GroupHeader2;
        private Parameter param_ToDate;

        public RptClientDormantAccount()
        {
            this.InitializeComponent();
            // Adds further hidden parameters by name, so callers can assign them by key even
            // though no designer field holds them.
            foreach (string name in new[] { "DestinationFolder", "Destination", "CompanyAddress1", "CompanyAddress2", "CompanyAddress3",
                "CompanyAddress4", "CompanyName", "CompanyName2", "CompanyContacInfo", "AsOnDate", "PREPRINTED", "ReportOutputType",
                "ReportDPRegistrationNo", "ToDate", "SortOrder" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }

        private UserSC CurrUserObj
        {
            get { return this._CurrUserObj; }
            set { this._CurrUserObj = value; }
        }
        #region CreateDocument

        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // A missing value or one of another type gives null here, and the later use of
                // param then throws, which the general catch turns into a FaultException.
                ClientDormantAccountParam param = Parameters["ReportParamObject"].Value as ClientDormantAccountParam; 
                this._Report = this;

                // Convert.ToString turns a null value into an empty string, which is not "ALL", so
                // that case takes the else branch.
                if (Convert.ToString(this.Parameters["param_BranchID"].Value) == "ALL")
                {
                    xrPictureBox2.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    // For any other branch value, the parameters bound to the DivIDHeader rows and
                    // to the xrLabel5 title are cleared, so those header lines print without text,
                    // and no logo image is set.
                    this.param_ToDMATID.Value = string.Empty;
                    this.param_FromDMATID.Value = string.Empty;
                    this.param_ToDate_1.Value = string.Empty;
                    this.param_FromDate_1.Value = string.Empty;
                    this.param_ToBOID.Value = string.Empty;
                    this.param_FromBOID.Value = string.Empty;
                    this.param_ToDate_2.Value = string.Empty;
                    this.param_FromDate_2.Value = string.Empty;
                    xrPictureBox2.ImageUrl = null;

                    // Convert.ToInt32 reads a null value as 0, so the height of 85 stays; a value
                    // of 120 would make the top margin band 120 high.
                    if (Convert.ToInt32(this.Parameters["param_HeaderLogoHeight"].Value) > 0)

                        TopMargin.HeightF = Convert.ToInt32(this.Parameters["param_HeaderLogoHeight"].Value);

                }

                // Only the printed-on label and date and the page-number label and count are
                // hidden; the "Designed By" label and xrPageInfo1 stay visible.
                if (!(bool)this.Parameters["param_RequireFooter"].Value)
                {
                    this.XrLabel1.Visible = false;
                    this.xrPageInfo3.Visible = false;
                    this.xrLabel4.Visible = false;
                    this.xrPageInfo2.Visible = false;
                }
                // PDF and the build below are separate checks. A client-wise PDF request produces
                // nothing here; every other output type builds the pages.
                if (param.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.PDF)
                {
                    if (!param.ISCLIENTWISEPDF)
                    {
                        // The file name puts the to-date before the from-date, for example
                        // ClientDormantAccount_31-03-2024_01-04-2023.pdf. The relative name is
                        // resolved against the current directory.
                        string strfileNameClosedBO = string.Format("ClientDormantAccount_{0}_{1}.pdf", Convert.ToString(param_ToDate.Value).Replace("/", "-"), Convert.ToString(param_FromDate.Value).Replace("/", "-"));
                        // Pages are built synchronously first, so ExportToPdf writes the finished
                        // document.
                        base.CreateDocument(false);
                        this.ExportToPdf(strfileNameClosedBO, null);
                    }
                }
                if (param.REPORTOUTPUTTYPE != BelmeRa.Model.Reports.ReportOutputType.PDF)
                {
                    // Output other than PDF keeps the caller's choice of background page building
                    // and writes no file.
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException exp)
            {
                // Only the fault header of the CustomException reaches the message, after the
                // "Error in displaying report : " prefix.
                throw new FaultException("Error in displaying report : " + exp.FaultDetail.Header);
            }
            catch (Exception exp)
            {
                // Concatenating the exception calls its ToString, so the fault message carries the
                // type, message and stack trace.
                throw new FaultException(string.Empty + exp);
            }
        }
        #endregion CreateDocument
        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region Component Designer generated code
        /// <summary>
        /// ReportDateDivID (level 2) groups by BRANCH and prints the parameter-bound header rows.
        /// GroupHeader2 (level 1) groups by DPID and prints the title, and GroupHeader3 (level 0)
        /// also groups by DPID and repeats the column captions on every page. The detail cell
        /// weights match the caption weights, so columns line up. With side margins of 15 and 20 on
        /// the 827-wide page, 792 units remain, which fits tables placed at 4 with a width of 784.
        /// </summary>
        private void InitializeComponent()
        {
            this.XrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.param_FromDate_3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.BODRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.param_ToDMATID = new DevExpress.XtraReports.Parameters.Parameter();
            this.param_ToDMATID1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.param_FromDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.TableHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.BranchID = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.param_FromDate_1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.param_ToBOID = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DPID = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.param_ToDate_1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.param_ReportObject = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel162 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell118 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell119 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell120 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell121 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell122 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrControlStyle13 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.param_FromDMATID1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.param_FromBOID = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrControlStyle4 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle6 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle7 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.ReportDateDivID = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.XrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.DivIDHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell87 = new DevExpress.XtraReports.UI.XRTableCell();
            this.param_FromDMATID = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow26 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell130 = new DevExpress.XtraReports.UI.XRTableCell();
            this.param_FromDate_2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.param_ToDate_2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.param_ToDMATID2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle9 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.param_HeaderLogoHeight = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrControlStyle8 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.param_BranchID = new DevExpress.XtraReports.Parameters.Parameter();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.param_RequireFooter = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrControlStyle12 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrLabel164 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrControlStyle10 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.param_FromDMATID2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.param_ToDMATID3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.param_ReportParamObject = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.param_ToDate = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DivIDHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // XrLabel1
            // 
            this.XrLabel1.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.XrLabel1.Name = "XrLabel1";
            this.XrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel1.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.XrLabel1.StylePriority.UseFont = false;
            this.XrLabel1.Text = "Printed On :";
            // 
            // param_FromDate_3
            // 
            this.param_FromDate_3.Description = "ReportParamObject";
            this.param_FromDate_3.Name = "param_FromDate_3";
            this.param_FromDate_3.Visible = false;
            // 
            // BODRow
            // 
            this.BODRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell5});
            this.BODRow.Name = "BODRow";
            this.BODRow.Weight = 0.8D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.param_ToDMATID, "Text", "")});
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.Weight = 3D;
            // 
            // param_ToDMATID
            // 
            this.param_ToDMATID.Description = "ReportParamObject";
            this.param_ToDMATID.Name = "param_ToDMATID";
            this.param_ToDMATID.Visible = false;
            // 
            // param_ToDMATID1
            // 
            this.param_ToDMATID1.Description = "ReportParamObject";
            this.param_ToDMATID1.Name = "param_ToDMATID1";
            this.param_ToDMATID1.Visible = false;
            // 
            // param_FromDate
            // 
            this.param_FromDate.Description = "ReportParamObject";
            this.param_FromDate.Name = "param_FromDate";
            this.param_FromDate.Visible = false;
            // 
            // TableHeader
            // 
            this.TableHeader.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.TableHeader.Name = "TableHeader";
            // 
            // BranchID
            // 
            this.BranchID.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell9});
            this.BranchID.Name = "BranchID";
            this.BranchID.Weight = 0.8D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.param_FromDate_1, "Text", "")});
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.Weight = 3D;
            // 
            // param_FromDate_1
            // 
            this.param_FromDate_1.Description = "ReportParamObject";
            this.param_FromDate_1.Name = "param_FromDate_1";
            this.param_FromDate_1.Visible = false;
            // 
            // param_ToBOID
            // 
            this.param_ToBOID.Description = "ReportParamObject";
            this.param_ToBOID.Name = "param_ToBOID";
            this.param_ToBOID.Visible = false;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell72,
            this.xrTableCell58,
            this.xrTableCell59,
            this.xrTableCell61,
            this.xrTableCell62,
            this.xrTableCell63});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            // 
            // xrTableCell72
            // 
            this.xrTableCell72.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "BOID")});
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.Weight = 0.4885197304424451D;
            // 
            // xrTableCell58
            // 
            this.xrTableCell58.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "NAME")});
            this.xrTableCell58.Name = "xrTableCell58";
            this.xrTableCell58.Weight = 0.9551576739800683D;
            // 
            // xrTableCell59
            // 
            this.xrTableCell59.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "ACCOUNTOPENDATE", "{0:dd/MM/yyyy}")});
            this.xrTableCell59.Name = "xrTableCell59";
            this.xrTableCell59.Weight = 0.38652020712416135D;
            // 
            // xrTableCell61
            // 
            this.xrTableCell61.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "LASTTRANSACTIONDATE", "{0:dd/MM/yyyy}")});
            this.xrTableCell61.Name = "xrTableCell61";
            this.xrTableCell61.Weight = 0.3706905964313565D;
            // 
            // xrTableCell62
            // 
            this.xrTableCell62.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "ADDRESS")});
            this.xrTableCell62.Name = "xrTableCell62";
            this.xrTableCell62.Weight = 0.4231952715789561D;
            // 
            // xrTableCell63
            // 
            this.xrTableCell63.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "PINCODE")});
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.Weight = 0.3759165204430126D;
            // 
            // DPID
            // 
            this.DPID.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell13});
            this.DPID.Name = "DPID";
            this.DPID.Weight = 0.7999999999999999D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.param_ToDate_1, "Text", "")});
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell13.Text = "xrTableCell13";
            this.xrTableCell13.Weight = 3D;
            // 
            // param_ToDate_1
            // 
            this.param_ToDate_1.Description = "ReportParamObject";
            this.param_ToDate_1.Name = "param_ToDate_1";
            this.param_ToDate_1.Visible = false;
            // 
            // param_ReportObject
            // 
            this.param_ReportObject.Description = "ReportParamObject";
            this.param_ReportObject.Name = "param_ReportObject";
            this.param_ReportObject.Type = typeof(int);
            this.param_ReportObject.ValueInfo = "0";
            this.param_ReportObject.Visible = false;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLabel1,
            this.xrPageInfo3,
            this.xrLabel4,
            this.xrPageInfo2,
            this.xrLabel162,
            this.xrPageInfo1});
            this.PageFooter.HeightF = 13.33333F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo3
            // 
            this.xrPageInfo3.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.xrPageInfo3.TextFormatString = "{0:dd/MM/yyyy}";
            this.xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo3.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.xrPageInfo3.StylePriority.UseFont = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "Page No :";
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.xrPageInfo2.TextFormatString = "{0} of {1}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            // 
            // xrLabel162
            // 
            this.xrLabel162.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.xrLabel162.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            this.xrLabel162.Name = "xrLabel162";
            this.xrLabel162.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel162.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.xrLabel162.StylePriority.UseFont = false;
            this.xrLabel162.Text = "Designed By :";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            // 
            // xrLabel5
            // 
            this.xrLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.param_ToBOID, "Text", "")});
            this.xrLabel5.Font = new System.Drawing.Font("Tahoma", 12F);
            this.xrLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrLabel5.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseForeColor = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrTableCell57
            // 
            this.xrTableCell57.Name = "xrTableCell57";
            this.xrTableCell57.Text = "Client Name";
            this.xrTableCell57.Weight = 0.9551576980229147D;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.GroupHeader3.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("DPID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader3.HeightF = 25F;
            this.GroupHeader3.Name = "GroupHeader3";
            this.GroupHeader3.RepeatEveryPage = true;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(4.000258F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow21});
            this.xrTable1.SizeF = new System.Drawing.SizeF(783.9996F, 25F);
            this.xrTable1.StyleName = "DataHeader";
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell118,
            this.xrTableCell57,
            this.xrTableCell119,
            this.xrTableCell120,
            this.xrTableCell121,
            this.xrTableCell122});
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 1D;
            // 
            // xrTableCell118
            // 
            this.xrTableCell118.Name = "xrTableCell118";
            this.xrTableCell118.Text = "Client ID";
            this.xrTableCell118.Weight = 0.4885197646437428D;
            // 
            // xrTableCell119
            // 
            this.xrTableCell119.Name = "xrTableCell119";
            this.xrTableCell119.Text = "Account Open Date";
            this.xrTableCell119.Weight = 0.3865203278185355D;
            // 
            // xrTableCell120
            // 
            this.xrTableCell120.Name = "xrTableCell120";
            this.xrTableCell120.Text = "Last Transaction Date";
            this.xrTableCell120.Weight = 0.370690807439949D;
            // 
            // xrTableCell121
            // 
            this.xrTableCell121.Name = "xrTableCell121";
            this.xrTableCell121.Text = "Address";
            this.xrTableCell121.Weight = 0.42319481646411505D;
            // 
            // xrTableCell122
            // 
            this.xrTableCell122.Name = "xrTableCell122";
            this.xrTableCell122.Text = "PIN";
            this.xrTableCell122.Weight = 0.37591658561074304D;
            // 
            // xrControlStyle13
            // 
            this.xrControlStyle13.Font = new System.Drawing.Font("Tahoma", 7.2F);
            this.xrControlStyle13.Name = "CellHeader";
            this.xrControlStyle13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // param_FromDMATID1
            // 
            this.param_FromDMATID1.Description = "ReportParamObject";
            this.param_FromDMATID1.Name = "param_FromDMATID1";
            this.param_FromDMATID1.Visible = false;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.param_FromBOID, "Text", "")});
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell10.Text = "xrTableCell10";
            this.xrTableCell10.Weight = 3D;
            // 
            // param_FromBOID
            // 
            this.param_FromBOID.Description = "ReportParamObject";
            this.param_FromBOID.Name = "param_FromBOID";
            this.param_FromBOID.Visible = false;
            // 
            // xrControlStyle4
            // 
            this.xrControlStyle4.Name = "xrControlStyle4";
            this.xrControlStyle4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrControlStyle6
            // 
            this.xrControlStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrControlStyle6.Font = new System.Drawing.Font("Tahoma", 7.2F);
            this.xrControlStyle6.Name = "Even";
            this.xrControlStyle6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrControlStyle6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrControlStyle7
            // 
            this.xrControlStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrControlStyle7.Name = "Odd";
            // 
            // xrControlStyle3
            // 
            this.xrControlStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.xrControlStyle3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrControlStyle3.Name = "GrandTotal";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable2
            // 
            this.xrTable2.EvenStyleName = "CellHeader";
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 2F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.OddStyleName = "Even";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow12});
            this.xrTable2.SizeF = new System.Drawing.SizeF(783.9996F, 25F);
            this.xrTable2.StyleName = "TableHeader";
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell10});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 0.8D;
            // 
            // ReportDateDivID
            // 
            this.ReportDateDivID.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLine1,
            this.DivIDHeader});
            this.ReportDateDivID.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("BRANCH", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ReportDateDivID.HeightF = 138.75F;
            this.ReportDateDivID.KeepTogether = true;
            this.ReportDateDivID.Level = 2;
            this.ReportDateDivID.Name = "ReportDateDivID";
            // 
            // XrLine1
            // 
            this.XrLine1.BackColor = System.Drawing.Color.Transparent;
            this.XrLine1.ForeColor = System.Drawing.Color.Gray;
            this.XrLine1.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 128.75F);
            this.XrLine1.Name = "XrLine1";
            this.XrLine1.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.XrLine1.StylePriority.UseBackColor = false;
            this.XrLine1.StylePriority.UseForeColor = false;
            // 
            // DivIDHeader
            // 
            this.DivIDHeader.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.DivIDHeader.Name = "DivIDHeader";
            this.DivIDHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.BODRow,
            this.xrTableRow18,
            this.DPID,
            this.BranchID,
            this.xrTableRow26,
            this.xrTableRow10});
            this.DivIDHeader.SizeF = new System.Drawing.SizeF(783.9999F, 120F);
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell87});
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 0.7999999999999999D;
            // 
            // xrTableCell87
            // 
            this.xrTableCell87.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.param_FromDMATID, "Text", "")});
            this.xrTableCell87.Name = "xrTableCell87";
            this.xrTableCell87.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell87.Text = "xrTableCell87";
            this.xrTableCell87.Weight = 3D;
            // 
            // param_FromDMATID
            // 
            this.param_FromDMATID.Description = "ReportParamObject";
            this.param_FromDMATID.Name = "param_FromDMATID";
            this.param_FromDMATID.Visible = false;
            // 
            // xrTableRow26
            // 
            this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell130});
            this.xrTableRow26.Name = "xrTableRow26";
            this.xrTableRow26.Weight = 0.8D;
            // 
            // xrTableCell130
            // 
            this.xrTableCell130.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.param_FromDate_2, "Text", "")});
            this.xrTableCell130.Name = "xrTableCell130";
            this.xrTableCell130.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell130.Text = "xrTableCell130";
            this.xrTableCell130.Weight = 3D;
            // 
            // param_FromDate_2
            // 
            this.param_FromDate_2.Description = "ReportParamObject";
            this.param_FromDate_2.Name = "param_FromDate_2";
            this.param_FromDate_2.Visible = false;
            // 
            // param_ToDate_2
            // 
            this.param_ToDate_2.Description = "ReportParamObject";
            this.param_ToDate_2.Name = "param_ToDate_2";
            this.param_ToDate_2.Visible = false;
            // 
            // param_ToDMATID2
            // 
            this.param_ToDMATID2.Description = "ReportParamObject";
            this.param_ToDMATID2.Name = "param_ToDMATID2";
            this.param_ToDMATID2.Type = typeof(int);
            this.param_ToDMATID2.ValueInfo = "0";
            this.param_ToDMATID2.Visible = false;
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrControlStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrControlStyle1.ForeColor = System.Drawing.Color.White;
            this.xrControlStyle1.Name = "DataHeader";
            this.xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrControlStyle1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrControlStyle9
            // 
            this.xrControlStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.xrControlStyle9.Font = new System.Drawing.Font("Tahoma", 7.2F);
            this.xrControlStyle9.Name = "CellValue";
            // 
            // param_HeaderLogoHeight
            // 
            this.param_HeaderLogoHeight.Description = "ReportParamObject";
            this.param_HeaderLogoHeight.Name = "param_HeaderLogoHeight";
            this.param_HeaderLogoHeight.Type = typeof(int);
            this.param_HeaderLogoHeight.ValueInfo = "0";
            this.param_HeaderLogoHeight.Visible = false;
            // 
            // xrControlStyle8
            // 
            this.xrControlStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.xrControlStyle8.BorderColor = System.Drawing.Color.White;
            this.xrControlStyle8.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrControlStyle8.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrControlStyle8.BorderWidth = 1F;
            this.xrControlStyle8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.xrControlStyle8.Name = "GroupHeader";
            this.xrControlStyle8.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.xrControlStyle8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // param_BranchID
            // 
            this.param_BranchID.Description = "ReportParamObject";
            this.param_BranchID.Name = "param_BranchID";
            this.param_BranchID.Visible = false;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel5,
            this.xrLine1,
            this.xrPictureBox2});
            this.TopMargin.HeightF = 85F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.BackColor = System.Drawing.Color.Transparent;
            this.xrLine1.ForeColor = System.Drawing.Color.Gray;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 75F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.xrLine1.StylePriority.UseBackColor = false;
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(717.9998F, 10.00001F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(70F, 54.99999F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // param_RequireFooter
            // 
            this.param_RequireFooter.Description = "ReportParamObject";
            this.param_RequireFooter.Name = "param_RequireFooter";
            this.param_RequireFooter.Type = typeof(bool);
            this.param_RequireFooter.ValueInfo = "True";
            this.param_RequireFooter.Visible = false;
            // 
            // xrControlStyle12
            // 
            this.xrControlStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrControlStyle12.BorderColor = System.Drawing.Color.White;
            this.xrControlStyle12.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrControlStyle12.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrControlStyle12.BorderWidth = 1F;
            this.xrControlStyle12.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrControlStyle12.Name = "GroupFooter";
            this.xrControlStyle12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel164
            // 
            this.xrLabel164.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel164.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrLabel164.LocationFloat = new DevExpress.Utils.PointFloat(33.95834F, 0F);
            this.xrLabel164.Name = "xrLabel164";
            this.xrLabel164.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel164.SizeF = new System.Drawing.SizeF(730.2023F, 29.25002F);
            this.xrLabel164.StylePriority.UseFont = false;
            this.xrLabel164.StylePriority.UseForeColor = false;
            this.xrLabel164.StylePriority.UseTextAlignment = false;
            this.xrLabel164.Text = "Client Dormant Account";
            this.xrLabel164.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrControlStyle10
            // 
            this.xrControlStyle10.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrControlStyle10.Name = "xrControlStyle10";
            this.xrControlStyle10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // param_FromDMATID2
            // 
            this.param_FromDMATID2.Description = "ReportParamObject";
            this.param_FromDMATID2.Name = "param_FromDMATID2";
            this.param_FromDMATID2.Visible = false;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.Detail.HeightF = 27F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // param_ToDMATID3
            // 
            this.param_ToDMATID3.Description = "ReportParamObject";
            this.param_ToDMATID3.Name = "param_ToDMATID3";
            this.param_ToDMATID3.Visible = false;
            // 
            // param_ReportParamObject
            // 
            this.param_ReportParamObject.Description = "ReportParamObject";
            this.param_ReportParamObject.Name = "ReportParamObject";
            this.param_ReportParamObject.Visible = false;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel164});
            this.GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("DPID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader2.HeightF = 34.37503F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // param_ToDate
            // 
            this.param_ToDate.Description = "ReportParamObject";
            this.param_ToDate.Name = "param_ToDate";
            this.param_ToDate.Visible = false;
            // 
            // RptClientDormantAccount
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader3,
            this.GroupHeader2,
            this.ReportDateDivID,
            this.PageFooter});
            this.Margins = new System.Drawing.Printing.Margins(15, 20, 85, 0);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.param_FromDate,
            this.param_FromDMATID1,
            this.param_RequireFooter,
            this.param_ToDMATID,
            this.param_FromDMATID,
            this.param_ToDate_1,
            this.param_FromDate_1,
            this.param_ToBOID,
            this.param_FromDate_3,
            this.param_FromBOID,
            this.param_FromDMATID2,
            this.param_ToDMATID3,
            this.param_BranchID,
            this.param_ToDMATID1,
            this.param_ToDate_2,
            this.param_FromDate_2,
            this.param_HeaderLogoHeight,
            this.param_ReportObject,
            this.param_ToDMATID2,
            this.param_ReportParamObject,
            this.param_ToDate});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle6,
            this.xrControlStyle7,
            this.xrControlStyle9,
            this.xrControlStyle13,
            this.xrControlStyle12,
            this.xrControlStyle8,
            this.xrControlStyle3,
            this.xrControlStyle1,
            this.xrControlStyle4,
            this.xrControlStyle10,
            this.TableHeader});
            this.Version = "15.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DivIDHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion Component Designer generated code
    }
}
