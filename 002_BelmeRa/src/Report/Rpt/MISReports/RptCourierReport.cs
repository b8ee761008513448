/*
 * Lays out a DevExpress report of courier records and builds it from report parameters. Rows are
 * grouped by CSRNO and XRCEId. Each CSRNO block prints a six-row table of parameter values, and
 * each detail row prints Courantv2 fields. CreateDocument reads the parameters first: in DISPLAY
 * mode it shows the logo, and in any other mode it blanks the detail parameters and may resize the
 * top margin. It then either builds synchronously and writes a PDF file, or builds normally. Any
 * failure reaches the caller as a FaultException.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.ServiceModel;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using BelmeRa.Model.MISReports;
using BelmeRa.Model;
using BelmeRa.Model.Masters;

namespace BelmeRa.Report.Rpt.MISReports {

	public class RptCourierReport : DevExpress.XtraReports.UI.XtraReport {
		// The AppConstants names this report reads; their values are not in the source, so each member holds its own name.
		internal static class AppConstants
		{
			/// <summary>
			/// nameof makes the value equal the constant's own name. ReportDataParam's Name and the
			/// lookup in CreateDocument use this same constant, so a rename keeps them matched.
			/// </summary>
			internal const string ONREPORTDATAPROPNAME = nameof(ONREPORTDATAPROPNAME);
		}
		#region BelmeRa Standard //DO NOT TOUCH
		List<ReportCourierSC> DsReport;
		XtraReport ReportObj;
		#region Properties
		private Model.Authentication.UserSC CurrUserObj { get; set; }
		#endregion
		#region Overrides
		///-------------------------------------------------------------------------------------------------
		/// <summary> Creates the document. </summary>
		/// <arg	name="buildPagesInBackground">	true to build pages in background. </arg>
		///-------------------------------------------------------------------------------------------------
		public override void CreateDocument(bool buildPagesInBackground) {
			try {
				// The `as` cast gives null for a missing or differently typed value. The null then
				// throws at the output-type check below, and the general catch turns that into a
				// FaultException.
				var ReportParam = (Parameters[AppConstants.ONREPORTDATAPROPNAME].Value as ReportCourierParamSC);
				ReportObj = this;
				// Convert.ToString turns a null REPORTTYPE into an empty string, so an unset type
				// takes the else branch.
				if(Convert.ToString(Parameters["REPORTTYPE"].Value) == "DISPLAY") {
					pic.ImageUrl = MainMDI.GetCompanyLogoFullName;
				} else {
					// Except for PInspectorAdd, each parameter blanked here is bound to a control:
					// the title label or one of the cells in the CSRNO block table. Clearing them
					// leaves those spots empty in every non-DISPLAY output.
					PInspectorName.Value = string.Empty;
					PInspectorMob.Value = string.Empty;
					PCourierName.Value = string.Empty;
					PCourierNo.Value = string.Empty;
					PLrNo.Value = string.Empty;
					PChequeNo.Value = string.Empty;
					PInspectorAdd.Value = string.Empty;
					PDescription.Value = string.Empty;
					pic.ImageUrl = null;
					// PHEIGHT defaults to 0, which keeps the designer's 85-unit top band. Only a
					// positive value overrides it, e.g. PHEIGHT 120 sets the band height to 120.
					if (Convert.ToInt32(Parameters["PHEIGHT"].Value) > 0)
					{
						TopMarginBand1.HeightF = Convert.ToInt32(Parameters["PHEIGHT"].Value);
					}
				}
				// The unboxing cast needs a real bool; ISPAGENO defaults to true. When false, only
				// the footer's time and report-date pairs are hidden, while the "Page" label and
				// page number still print.
				if (!(bool)(object)Parameters["ISPAGENO"].Value) {
					xrLabel15.Visible = false;
					xrPageInfo2.Visible = false;
					xrLabel10.Visible = false;
					xrPageInfo3.Visible = false;
				}
				// A client-wise PDF, and every other output type, takes the else branch instead.
				if (ReportParam.REPORTOUTPUTTYPE == Model.Reports.ReportOutputType.PDF && !ReportParam.ISCLIENTWISEPDF) {
					// Example: PFileNamePart1 "A" and PFileNamePart2 "7" give
					// C:\CentralPDFTemp\A_7.pdf. A null part interpolates as empty, giving names
					// such as "_7.pdf".
					var Filename = $"C:\\CentralPDFTemp\\{PFileNamePart1.Value}_{PFileNamePart2.Value}.pdf";
					// Pages are built in the foreground so the document is complete when
					// ExportToPdf runs on the next line.
					base.CreateDocument(false);
					ExportToPdf(Filename);
				} else {
					// Every output type that the PDF export above does not take builds pages here.
					base.CreateDocument(buildPagesInBackground);
				}
            } catch (Model.CustomException err) {
				// The fault message is the fixed prefix followed by the exception's
				// FaultDetail.Header.
				throw new FaultException("Error in generating report." + err.FaultDetail.Header);
			} catch (Exception err) {
				// Concatenating the exception uses its ToString, so the fault text carries the
				// exception type, message and stack trace.
				throw new FaultException(string.Empty + err);
			}
        }
		///-------------------------------------------------------------------------------------------------
		/// <summary> Releases the unmanaged resources used by the XtraReport and optionally releases the
		/// 		  managed resources. </summary>
		/// <arg	name="disposing">	true to release both managed and unmanaged resources; false to
		/// 					release only unmanaged resources. </arg>
		///-------------------------------------------------------------------------------------------------
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			// Runs whether or not components was disposed, so the report's own resources are
			// always released.
			base.Dispose(disposing);
		}
		#endregion
		#endregion

		#region InitializeComponent

		/// <summary>
		/// Designer variables.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraReports.UI.XRLabel xrHeaderValue1;
		private DevExpress.XtraReports.Parameters.Parameter PHeaderValue1;
		/// <summary>
		/// An int parameter read only in non-DISPLAY mode to override the top band height.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter PHEIGHT;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
		private DevExpress.XtraReports.UI.XRLabel xrLabelTitle;
		private DevExpress.XtraReports.Parameters.Parameter PLrNo;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
		private DevExpress.XtraReports.Parameters.Parameter PDescription;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
		private DevExpress.XtraReports.Parameters.Parameter PInspectorName;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
		private DevExpress.XtraReports.Parameters.Parameter PCourierName;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
		private DevExpress.XtraReports.Parameters.Parameter PInspectorMob;
		private DevExpress.XtraReports.Parameters.Parameter PChequeNo;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
		private DevExpress.XtraReports.Parameters.Parameter PCourierNo;
		private DevExpress.XtraReports.UI.XRTable xrTable11;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell130;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell161;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell168;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell172;
		private DevExpress.XtraReports.UI.XRLabel xrHeaderValue2;
		private DevExpress.XtraReports.Parameters.Parameter PHeaderValue2;
		private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand1;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		/// <summary>
		/// Shown only in DISPLAY mode; other modes clear its ImageUrl.
		/// </summary>
		private DevExpress.XtraReports.UI.XRPictureBox pic;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
		/// <summary>
		/// A bool parameter, defaulting to true, that decides whether the footer time and date are
		/// shown.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter ISPAGENO;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
		private DevExpress.XtraReports.UI.XRControlStyle Title;
		private DevExpress.XtraReports.UI.XRControlStyle DetailSubHeader;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
		private DevExpress.XtraReports.UI.XRControlStyle CellHeader;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.XRLabel xrLabel15;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel10;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
		private DevExpress.XtraReports.Parameters.Parameter DISPLAYNAME;
		/// <summary>
		/// A zero-height band, so it groups by CSRNO without printing anything.
		/// </summary>
		private GroupHeaderBand GroupHeader4;
		private GroupHeaderBand GroupHeader2;
		private XRTable xrTable14;
		private XRTableRow xrTableRow20;
		private DetailBand Detail;
		private DevExpress.XtraReports.Parameters.Parameter REPORTTYPE;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMarginBand1;
		private DevExpress.XtraReports.UI.XRControlStyle style5;
		private DevExpress.XtraReports.Parameters.Parameter PeriodFilter1;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.XRTable xrTable10;
		private DevExpress.XtraReports.UI.XRControlStyle CellColor;
		private DevExpress.XtraReports.Parameters.Parameter PDateSequence;
		private DevExpress.XtraReports.UI.XRControlStyle PageInfo;
		private DevExpress.XtraReports.Parameters.Parameter CompName;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
		private DevExpress.XtraReports.UI.XRLine xrLine3;
		private DevExpress.XtraReports.UI.XRTable xrTable13;
		private DevExpress.XtraReports.UI.XRControlStyle FieldCaption;
		private DevExpress.XtraReports.UI.XRControlStyle salette;
		private DevExpress.XtraReports.Parameters.Parameter PInspectorAdd;
		private DevExpress.XtraReports.Parameters.Parameter PCourierNoSequence;
		private DevExpress.XtraReports.Parameters.Parameter PFileNamePart2;
		/// <summary>
		/// Its Name comes from AppConstants, which is how CreateDocument finds the
		/// ReportCourierParamSC it casts.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter ReportDataParam;
		private DevExpress.XtraReports.Parameters.Parameter AddDescription;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
		private DevExpress.XtraReports.Parameters.Parameter ADDRESS;
		private DevExpress.XtraReports.Parameters.Parameter PFileNamePart1;

        /// <summary>
        /// Constructor Initializing Components.
        /// First Method Calls after New()
        /// </summary>
        public RptCourierReport() {
			InitializeComponent();
			// These names are added after InitializeComponent, as hidden parameters with no
			// backing field. No control in this class binds to them.
			foreach (string name in new[] { "FILENAME", "FROMPATH", "CADDRESS1", "CADDRESS2", "CADDRESS3", "CCOMPANYCITYSTATEPIN", "CCOMPANYNAME",
			    "CTELEPHONEFAX", "CPERIOD", "CPRINTEDON", "EXPORTTYPE", "CSTOREFORMAT", "INVOICEDATEUPTO", "CSORTORDER" })
			    Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
		}

		#endregion

		#region Non-BelmeRa Standard //DO NOT TOUCH
		/// <summary>
		/// Higher Level values are outer groups. Nesting runs GroupHeader4 and GroupHeader3 (CSRNO,
		/// levels 3 and 2), then GroupHeader1 (XRCEId, level 1, repeated on every page, holding the
		/// column captions), then GroupHeader2 (XRCEId, level 0, printing the TITLE row), then the
		/// Detail rows.
		/// </summary>
		private void InitializeComponent() {
            this.xrHeaderValue1 = new DevExpress.XtraReports.UI.XRLabel();
            this.PHEIGHT = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabelTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrControlStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PCourierName = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.PChequeNo = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTable11 = new DevExpress.XtraReports.UI.XRTable();
            this.xrHeaderValue2 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.ISPAGENO = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell130 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Title = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DetailSubHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow26 = new DevExpress.XtraReports.UI.XRTableRow();
            this.CellHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTableRow27 = new DevExpress.XtraReports.UI.XRTableRow();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pic = new DevExpress.XtraReports.UI.XRPictureBox();
            this.DISPLAYNAME = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTableCell168 = new DevExpress.XtraReports.UI.XRTableCell();
            this.REPORTTYPE = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.style5 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PInspectorName = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PeriodFilter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell161 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrControlStyle5 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTableCell172 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PLrNo = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.CellColor = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PDateSequence = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTable10 = new DevExpress.XtraReports.UI.XRTable();
            this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.CompName = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.PHeaderValue1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTable14 = new DevExpress.XtraReports.UI.XRTable();
            this.FieldCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.salette = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PInspectorAdd = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PCourierNoSequence = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PDescription = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PFileNamePart2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PInspectorMob = new DevExpress.XtraReports.Parameters.Parameter();
            this.PCourierNo = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTable13 = new DevExpress.XtraReports.UI.XRTable();
            this.PHeaderValue2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportDataParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.AddDescription = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ADDRESS = new DevExpress.XtraReports.Parameters.Parameter();
            this.PFileNamePart1 = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // xrHeaderValue1
            // 
            this.xrHeaderValue1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.PHeaderValue1, "Text", "")});
            this.xrHeaderValue1.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrHeaderValue1.ForeColor = System.Drawing.Color.DarkRed;
            this.xrHeaderValue1.LocationFloat = new DevExpress.Utils.PointFloat(388.1909F, 0F);
            this.xrHeaderValue1.Multiline = true;
            this.xrHeaderValue1.Name = "xrHeaderValue1";
            this.xrHeaderValue1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeaderValue1.SizeF = new System.Drawing.SizeF(91.12924F, 17.5F);
            this.xrHeaderValue1.StylePriority.UseFont = false;
            this.xrHeaderValue1.StylePriority.UseForeColor = false;
            this.xrHeaderValue1.StylePriority.UseTextAlignment = false;
            this.xrHeaderValue1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PHEIGHT
            // 
            this.PHEIGHT.Description = "Parameter";
            this.PHEIGHT.Name = "PHEIGHT";
            this.PHEIGHT.Type = typeof(int);
            this.PHEIGHT.ValueInfo = "0";
            this.PHEIGHT.Visible = false;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Courantv2.HEADERCOLOR")});
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTableCell13.StylePriority.UsePadding = false;
            this.xrTableCell13.Weight = 1.016745826846086D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Courantv2.SALETTE", "")});
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Weight = 0.42229812783076653D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTableCell17.StylePriority.UsePadding = false;
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.Text = "DELIVERED TO";
            this.xrTableCell17.Weight = 0.27121708690797564D;
            // 
            // xrLabelTitle
            // 
            this.xrLabelTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.PLrNo, "Text", "")});
            this.xrLabelTitle.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F);
            this.xrLabelTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrLabelTitle.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.xrLabelTitle.Name = "xrLabelTitle";
            this.xrLabelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelTitle.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrLabelTitle.SizeF = new System.Drawing.SizeF(762.9998F, 20.00002F);
            this.xrLabelTitle.StylePriority.UseFont = false;
            this.xrLabelTitle.StylePriority.UseForeColor = false;
            this.xrLabelTitle.StylePriority.UseTextAlignment = false;
            this.xrLabelTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.8D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Courantv2.SENTBY")});
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Weight = 0.2700617332200637D;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel3.ForeColor = System.Drawing.Color.DarkRed;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(233.4102F, 0F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(154.7807F, 17.5F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseForeColor = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Receipt Time : ";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 0.8D;
            // 
            // xrControlStyle3
            // 
            this.xrControlStyle3.Name = "xrControlStyle3";
            this.xrControlStyle3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // PCourierName
            // 
            this.PCourierName.Description = "Parameter";
            this.PCourierName.Name = "PCourierName";
            this.PCourierName.Visible = false;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.79999999999999993D;
            // 
            // PChequeNo
            // 
            this.PChequeNo.Description = "Parameter";
            this.PChequeNo.Name = "PChequeNo";
            this.PChequeNo.Visible = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.8D;
            // 
            // xrTable11
            // 
            this.xrTable11.EvenStyleName = "CellColor";
            this.xrTable11.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTable11.LocationFloat = new DevExpress.Utils.PointFloat(4.00027F, 0F);
            this.xrTable11.Name = "xrTable11";
            this.xrTable11.OddStyleName = "xrControlStyle1";
            this.xrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow22});
            this.xrTable11.SizeF = new System.Drawing.SizeF(832.9998F, 24.99999F);
            this.xrTable11.StyleName = "PageInfo";
            this.xrTable11.StylePriority.UseFont = false;
            // 
            // xrHeaderValue2
            // 
            this.xrHeaderValue2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.PHeaderValue2, "Text", "")});
            this.xrHeaderValue2.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrHeaderValue2.ForeColor = System.Drawing.Color.DarkRed;
            this.xrHeaderValue2.LocationFloat = new DevExpress.Utils.PointFloat(500.6578F, 0F);
            this.xrHeaderValue2.Multiline = true;
            this.xrHeaderValue2.Name = "xrHeaderValue2";
            this.xrHeaderValue2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeaderValue2.SizeF = new System.Drawing.SizeF(115.0876F, 17.5F);
            this.xrHeaderValue2.StylePriority.UseFont = false;
            this.xrHeaderValue2.StylePriority.UseForeColor = false;
            this.xrHeaderValue2.StylePriority.UseTextAlignment = false;
            this.xrHeaderValue2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMarginBand1
            // 
            this.TopMarginBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelTitle,
            this.xrLine1,
            this.pic});
            this.TopMarginBand1.HeightF = 85F;
            this.TopMarginBand1.Name = "TopMarginBand1";
            this.TopMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.Text = "LR #";
            this.xrTableCell3.Weight = 0.2968239606187703D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "DESCRIPTION";
            this.xrTableCell16.Weight = 0.4989971286238821D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.PInspectorName, "Text", "")});
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.Weight = 3D;
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell22});
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 0.8D;
            // 
            // ISPAGENO
            // 
            this.ISPAGENO.Description = "Parameter";
            this.ISPAGENO.Name = "ISPAGENO";
            this.ISPAGENO.Type = typeof(bool);
            this.ISPAGENO.ValueInfo = "true";
            this.ISPAGENO.Visible = false;
            // 
            // xrTableCell130
            // 
            this.xrTableCell130.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Courantv2.TITLE", "")});
            this.xrTableCell130.Name = "xrTableCell130";
            this.xrTableCell130.Weight = 0.3069443199278871D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.BorderColor = System.Drawing.Color.White;
            this.xrTableCell23.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell23.BorderWidth = 1F;
            this.xrTableCell23.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.StylePriority.UseBorderColor = false;
            this.xrTableCell23.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell23.StylePriority.UseBorders = false;
            this.xrTableCell23.StylePriority.UseBorderWidth = false;
            this.xrTableCell23.StylePriority.UseFont = false;
            this.xrTableCell23.Text = "TITLE";
            this.xrTableCell23.Weight = 0.30694522150327996D;
            // 
            // Title
            // 
            this.Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.Title.BorderColor = System.Drawing.Color.White;
            this.Title.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.Title.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Title.BorderWidth = 1F;
            this.Title.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.Title.Name = "Title";
            this.Title.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailSubHeader
            // 
            this.DetailSubHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.DetailSubHeader.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 7.2F);
            this.DetailSubHeader.Name = "DetailSubHeader";
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTableCell25.StylePriority.UsePadding = false;
            this.xrTableCell25.Text = "SENDER/RECEIPT NO";
            this.xrTableCell25.Weight = 0.2636705767357096D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.PChequeNo, "Text", "")});
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell22.Text = "xrTableCell22";
            this.xrTableCell22.Weight = 3D;
            // 
            // xrTableRow26
            // 
            this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell28});
            this.xrTableRow26.Name = "xrTableRow26";
            this.xrTableRow26.Weight = 0.79999999999999993D;
            // 
            // CellHeader
            // 
            this.CellHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.CellHeader.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.CellHeader.ForeColor = System.Drawing.Color.White;
            this.CellHeader.Name = "CellHeader";
            this.CellHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow27
            // 
            this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell25,
            this.xrTableCell32,
            this.xrTableCell17,
            this.xrTableCell10,
            this.xrTableCell37,
            this.xrTableCell16});
            this.xrTableRow27.Name = "xrTableRow27";
            this.xrTableRow27.Weight = 0.58333333333333337D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel15,
            this.xrPageInfo2,
            this.xrLabel10,
            this.xrPageInfo3,
            this.xrLabel2,
            this.xrPageInfo1});
            this.PageFooter.HeightF = 14.37499F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.BorderColor = System.Drawing.Color.White;
            this.xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "XRCEId")});
            this.xrTableCell12.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell12.StylePriority.UseBorderColor = false;
            this.xrTableCell12.StylePriority.UseFont = false;
            this.xrTableCell12.StylePriority.UsePadding = false;
            this.xrTableCell12.Weight = 2.778239756882358D;
            // 
            // pic
            // 
            this.pic.LocationFloat = new DevExpress.Utils.PointFloat(767F, 14.99999F);
            this.pic.Name = "pic";
            this.pic.SizeF = new System.Drawing.SizeF(70F, 50F);
            this.pic.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // DISPLAYNAME
            // 
            this.DISPLAYNAME.Description = "Parameter";
            this.DISPLAYNAME.Name = "DISPLAYNAME";
            this.DISPLAYNAME.Visible = false;
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("CSRNO", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader4.HeightF = 0F;
            this.GroupHeader4.Level = 3;
            this.GroupHeader4.Name = "GroupHeader4";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable14});
            this.GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("XRCEId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader2.HeightF = 24.99999F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable11});
            this.Detail.HeightF = 24.99999F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableCell168
            // 
            this.xrTableCell168.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Courantv2.ADDRESS")});
            this.xrTableCell168.Name = "xrTableCell168";
            this.xrTableCell168.Weight = 0.28046434210605115D;
            // 
            // REPORTTYPE
            // 
            this.REPORTTYPE.Description = "Parameter";
            this.REPORTTYPE.Name = "REPORTTYPE";
            this.REPORTTYPE.Visible = false;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell23,
            this.xrTableCell12});
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1D;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 7.8F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(703.6668F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Page";
            // 
            // BottomMarginBand1
            // 
            this.BottomMarginBand1.HeightF = 0F;
            this.BottomMarginBand1.Name = "BottomMarginBand1";
            this.BottomMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.PDescription, "Text", "")});
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 3D;
            // 
            // style5
            // 
            this.style5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.style5.Name = "style5";
            // 
            // PInspectorName
            // 
            this.PInspectorName.Description = "Parameter";
            this.PInspectorName.Name = "PInspectorName";
            this.PInspectorName.Visible = false;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.Text = "METHOD";
            this.xrTableCell37.Weight = 0.9832220111080363D;
            // 
            // PeriodFilter1
            // 
            this.PeriodFilter1.Description = "Parameter";
            this.PeriodFilter1.Name = "PeriodFilter1";
            this.PeriodFilter1.Visible = false;
            // 
            // xrTableCell161
            // 
            this.xrTableCell161.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Courantv2.CSR_NO", "")});
            this.xrTableCell161.Name = "xrTableCell161";
            this.xrTableCell161.Weight = 0.2726604698077901D;
            // 
            // xrControlStyle5
            // 
            this.xrControlStyle5.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.xrControlStyle5.Name = "xrControlStyle5";
            this.xrControlStyle5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell172
            // 
            this.xrTableCell172.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Courantv2.DESCRIPTION")});
            this.xrTableCell172.Name = "xrTableCell172";
            this.xrTableCell172.Weight = 0.516010158646993D;
            // 
            // PLrNo
            // 
            this.PLrNo.Description = "Parameter";
            this.PLrNo.Name = "PLrNo";
            this.PLrNo.Visible = false;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrHeaderValue2,
            this.xrTable10,
            this.xrLabel3,
            this.xrHeaderValue1});
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("XRCEId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 50F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 7.8F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.Text = "Report Date :";
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.PCourierName, "Text", "")});
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell28.Text = "xrTableCell28";
            this.xrTableCell28.Weight = 3D;
            // 
            // CellColor
            // 
            this.CellColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.CellColor.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 7.2F);
            this.CellColor.Name = "CellColor";
            this.CellColor.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.CellColor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PDateSequence
            // 
            this.PDateSequence.Description = "Parameter";
            this.PDateSequence.Name = "PDateSequence";
            this.PDateSequence.Type = typeof(int);
            this.PDateSequence.ValueInfo = "0";
            this.PDateSequence.Visible = false;
            // 
            // xrTable10
            // 
            this.xrTable10.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 28.125F);
            this.xrTable10.Name = "xrTable10";
            this.xrTable10.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow27});
            this.xrTable10.SizeF = new System.Drawing.SizeF(832.9998F, 21.87499F);
            this.xrTable10.StyleName = "CellHeader";
            this.xrTable10.StylePriority.UseFont = false;
            this.xrTable10.StylePriority.UsePadding = false;
            // 
            // xrPageInfo3
            // 
            this.xrPageInfo3.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 7.8F);
            this.xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo3.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.xrPageInfo3.StylePriority.UseFont = false;
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 7.8F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.Text = "Time : ";
            // 
            // CompName
            // 
            this.CompName.Description = "Parameter";
            this.CompName.Name = "CompName";
            this.CompName.Visible = false;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.xrTable13});
            this.GroupHeader3.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("CSRNO", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader3.HeightF = 138.75F;
            this.GroupHeader3.KeepTogether = true;
            this.GroupHeader3.Level = 2;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // PHeaderValue1
            // 
            this.PHeaderValue1.Description = "Parameter";
            this.PHeaderValue1.Name = "PHeaderValue1";
            this.PHeaderValue1.Visible = false;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 7.8F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(770.3334F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            // 
            // xrTable14
            // 
            this.xrTable14.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTable14.ForeColor = System.Drawing.Color.White;
            this.xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.xrTable14.Name = "xrTable14";
            this.xrTable14.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow20});
            this.xrTable14.SizeF = new System.Drawing.SizeF(832.9998F, 24.99999F);
            this.xrTable14.StyleName = "salette";
            this.xrTable14.StylePriority.UseForeColor = false;
            this.xrTable14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // FieldCaption
            // 
            this.FieldCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.FieldCaption.BorderColor = System.Drawing.Color.White;
            this.FieldCaption.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.FieldCaption.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.FieldCaption.BorderWidth = 1F;
            this.FieldCaption.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.FieldCaption.Name = "FieldCaption";
            this.FieldCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine3
            // 
            this.xrLine3.BackColor = System.Drawing.Color.Transparent;
            this.xrLine3.ForeColor = System.Drawing.Color.Gray;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 128.75F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(833F, 10.00002F);
            this.xrLine3.StylePriority.UseBackColor = false;
            this.xrLine3.StylePriority.UseForeColor = false;
            // 
            // xrLine1
            // 
            this.xrLine1.BackColor = System.Drawing.Color.Transparent;
            this.xrLine1.ForeColor = System.Drawing.Color.Gray;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 75F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(832.9998F, 10F);
            this.xrLine1.StylePriority.UseBackColor = false;
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // salette
            // 
            this.salette.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.salette.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.salette.Name = "salette";
            // 
            // PInspectorAdd
            // 
            this.PInspectorAdd.Description = "Parameter";
            this.PInspectorAdd.Name = "PInspectorAdd";
            this.PInspectorAdd.Visible = false;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 7.8F);
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            // 
            // PCourierNoSequence
            // 
            this.PCourierNoSequence.Description = "Parameter";
            this.PCourierNoSequence.Name = "PCourierNoSequence";
            this.PCourierNoSequence.Type = typeof(int);
            this.PCourierNoSequence.ValueInfo = "0";
            this.PCourierNoSequence.Visible = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel1.ForeColor = System.Drawing.Color.DarkRed;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(479.3202F, 0F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(21.33759F, 17.5F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTableCell32.StylePriority.UsePadding = false;
            this.xrTableCell32.StylePriority.UseTextAlignment = false;
            this.xrTableCell32.Text = "SENT BY";
            this.xrTableCell32.Weight = 0.26115745293356485D;
            // 
            // PDescription
            // 
            this.PDescription.Description = "Parameter";
            this.PDescription.Name = "PDescription";
            this.PDescription.Visible = false;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.PInspectorMob, "Text", "")});
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.Weight = 3D;
            // 
            // PFileNamePart2
            // 
            this.PFileNamePart2.Name = "PFileNamePart2";
            this.PFileNamePart2.Visible = false;
            // 
            // PInspectorMob
            // 
            this.PInspectorMob.Description = "Parameter";
            this.PInspectorMob.Name = "PInspectorMob";
            this.PInspectorMob.Visible = false;
            // 
            // PCourierNo
            // 
            this.PCourierNo.Description = "Parameter";
            this.PCourierNo.Name = "PCourierNo";
            this.PCourierNo.Visible = false;
            // 
            // xrTable13
            // 
            this.xrTable13.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.xrTable13.Name = "xrTable13";
            this.xrTable13.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow5,
            this.xrTableRow26,
            this.xrTableRow2,
            this.xrTableRow1,
            this.xrTableRow21});
            this.xrTable13.SizeF = new System.Drawing.SizeF(833F, 120F);
            // 
            // PHeaderValue2
            // 
            this.PHeaderValue2.Description = "Parameter";
            this.PHeaderValue2.Name = "PHeaderValue2";
            this.PHeaderValue2.Visible = false;
            // 
            // ReportDataParam
            // 
            this.ReportDataParam.Description = "Parameter";
            this.ReportDataParam.Name = AppConstants.ONREPORTDATAPROPNAME;
            this.ReportDataParam.Visible = false;
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell130,
            this.xrTableCell161,
            this.xrTableCell4,
            this.xrTableCell168,
            this.xrTableCell15,
            this.xrTableCell13,
            this.xrTableCell172});
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Weight = 1D;
            // 
            // AddDescription
            // 
            this.AddDescription.Description = "Parameter";
            this.AddDescription.Name = "AddDescription";
            this.AddDescription.Visible = false;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.PCourierNo, "Text", "")});
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.Weight = 3D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTableCell10.Text = "QTY";
            this.xrTableCell10.Weight = 0.40837445576298526D;
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 7.2F);
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ADDRESS
            // 
            this.ADDRESS.Description = "Parameter";
            this.ADDRESS.Name = "ADDRESS";
            this.ADDRESS.Visible = false;
            // 
            // PFileNamePart1
            // 
            this.PFileNamePart1.Description = "Parameter";
            this.PFileNamePart1.Name = "PFileNamePart1";
            this.PFileNamePart1.Visible = false;
            // 
            // RptCourierReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMarginBand1,
            this.BottomMarginBand1,
            this.GroupHeader4,
            this.GroupHeader1,
            this.GroupHeader3,
            this.PageFooter,
            this.GroupHeader2});
            this.Margins = new DevExpress.Drawing.DXMargins(6F, 7F, 85F, 0F);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.PFileNamePart2,
            this.PeriodFilter1,
            this.ISPAGENO,
            this.PInspectorName,
            this.PInspectorMob,
            this.PCourierName,
            this.PCourierNo,
            this.PLrNo,
            this.DISPLAYNAME,
            this.PChequeNo,
            this.PHeaderValue1,
            this.PHeaderValue2,
            this.REPORTTYPE,
            this.AddDescription,
            this.PInspectorAdd,
            this.PDescription,
            this.PHEIGHT,
            this.PDateSequence,
            this.PCourierNoSequence,
            this.ADDRESS,
            this.CompName,
            this.ReportDataParam,
            this.PFileNamePart1});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.CellColor,
            this.style5,
            this.DetailSubHeader,
            this.xrControlStyle1,
            this.FieldCaption,
            this.Title,
            this.salette,
            this.CellHeader,
            this.xrControlStyle3,
            this.xrControlStyle5,
            this.PageInfo});
            this.Version = "21.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

    }
}
