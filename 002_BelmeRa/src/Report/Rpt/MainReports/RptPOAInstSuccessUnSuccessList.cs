/*
 * Configures and builds a DevExpress report whose rows come from a list of
 * ReportPOANormalInstListSC records. That list is routed to one of three detail bands according to
 * the window type in the ReportOption parameter. CreateDocument does all setup in one pass: it
 * reads the option object, moves the data source off the main report, and shows or hides product
 * name, logo and footer by parameter. It then either exports a PDF or builds the document. The
 * three AfterPrint handlers read PAGESKIP from the same option object, which only CreateDocument
 * assigns.
 */
namespace BelmeRa.Report.Rpt.MainReports {
    using System;
    using System.Collections.Generic;

    using DevExpress.XtraReports;
    using DevExpress.XtraReports.UI;

    using BelmeRa.Model;
    using BelmeRa.Model.Reports;
    using BelmeRa.Model.Reports.Main_Reports;

	public partial class RptPOAInstSuccessUnSuccessList : DevExpress.XtraReports.UI.XtraReport
	{
        // The CellString names this report reads; their values are not in the source, so each member holds its own name.
        internal static class CellString
        {
            internal const string ReportPANELSWAB = nameof(ReportPANELSWAB);
        }
        // The Resources names this report reads; their values are not in the source, so each member holds its own name.
        internal static class Resources
        {
            internal const string ReportOption = nameof(ReportOption);
            internal const string InstUnToReportName = nameof(InstUnToReportName);
            internal const string InstUnToMangerReportName = nameof(InstUnToMangerReportName);
            internal const string InstUnToBarcodeReportName = nameof(InstUnToBarcodeReportName);
            internal const string InstUnReportName = nameof(InstUnReportName);
            internal const string IPRODUCTNAME = nameof(IPRODUCTNAME);
            internal const string ReportParamProductName = nameof(ReportParamProductName);
            internal const string ReportParamProductNameFormat = nameof(ReportParamProductNameFormat);
            internal const string ReportTitleIPRODUCTTYPE = nameof(ReportTitleIPRODUCTTYPE);
            internal const string ReportPOAPrintHeight = nameof(ReportPOAPrintHeight);
            internal const string IRemarksPrint = nameof(IRemarksPrint);
        }
        private DevExpress.XtraReports.Parameters.Parameter c19dceced3f2eecb0a326bd0b886b5ba5;
        private DevExpress.XtraReports.UI.XRPictureBox logoPictureBox;
        private DevExpress.XtraReports.UI.DetailReportBand c22848441f59fc54abd9d029ed73b7746;
        private DevExpress.XtraReports.UI.XRLabel confirmPageInfo;
        private DevExpress.XtraReports.UI.XRLabel confirmLabel;
        private DevExpress.XtraReports.Parameters.Parameter c3081972d2891c73ae0cbcfd85ea9a6fe;
        private DevExpress.XtraReports.Parameters.Parameter c3706920c80fb2f80e05e40f450056c3e;
        private DevExpress.XtraReports.UI.DetailReportBand successDetailReport;
        /// <summary>
        /// Assigned from the ReportOption parameter at the start of CreateDocument; the AfterPrint
        /// handlers dereference it, so it must be set before any band prints.
        /// </summary>
        private BelmeRa.Model.Reports.Main_Reports.RPOANormalInstListSC reportOption;
        private DevExpress.XtraReports.UI.XRLabel footerPageLabel;
        private DevExpress.XtraReports.UI.XRLabel lblProductName;
        private DevExpress.XtraReports.UI.XRLabel components;
        private DevExpress.XtraReports.Parameters.Parameter c67030158fab96d0df3b68786f85df762;
        private DevExpress.XtraReports.Parameters.Parameter paramFolderPath;
        private DevExpress.XtraReports.UI.XRLabel footerPageNumberInfo;
        private DevExpress.XtraReports.Parameters.Parameter c75d60162409d2509ad520435a244d0f4;
        private DevExpress.XtraReports.UI.XRLabel topMarginBand;
        private DevExpress.XtraReports.Parameters.Parameter ca4a01a21d685b24c51e8a01a1ffd9b26;
        private DevExpress.XtraReports.UI.DetailReportBand cab679ba4934e0d00e9c5e1f1d2fc177f;
        private DevExpress.XtraReports.UI.XRLabel lblReportName;
        private DevExpress.XtraReports.UI.DetailReportBand cb38ec4ebfbd15cb982cdc4e77ba74eb3;
        private DevExpress.XtraReports.Parameters.Parameter cc0860c59e26b6de6db0b50496f8850b1;
        private DevExpress.XtraReports.Parameters.Parameter paramFileName;
        private DevExpress.XtraReports.UI.DetailReportBand cd773dc7bfab2d96e436e25fe64f60713;
        private DevExpress.XtraReports.UI.XRLabel lblProductNameCaption;
        private DevExpress.XtraReports.UI.XtraReport currentReport;
        private DevExpress.XtraReports.UI.DetailReportBand unSuccessDetailReport;
        private DevExpress.XtraReports.Parameters.Parameter cf074ad157f2b69571f15b656ab55d097;
		/// <summary>
		/// Resets the band to no page break first, so a false PAGESKIP clears any break set on an
		/// earlier run. With PAGESKIP true, BeforeBandExceptFirstEntry starts a new page before
		/// each later occurrence of the band but not before its first.
		/// </summary>
		private void xrBarCode2_AfterPrint(object sender, EventArgs e)
		{
			this.cb38ec4ebfbd15cb982cdc4e77ba74eb3.PageBreak = PageBreak.None;
			if (this.reportOption.PAGESKIP)
			{
				this.cb38ec4ebfbd15cb982cdc4e77ba74eb3.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
			}
		}

		/// <summary>
		/// Same reset-then-set rule as the handler above, applied to
		/// cd773dc7bfab2d96e436e25fe64f60713.
		/// </summary>
		private void gfSuccess_AfterPrint(object sender, EventArgs e)
		{
			this.cd773dc7bfab2d96e436e25fe64f60713.PageBreak = PageBreak.None;
			if (this.reportOption.PAGESKIP)
			{
				this.cd773dc7bfab2d96e436e25fe64f60713.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
			}
		}

		/// <summary>
		/// Same reset-then-set rule, applied to cab679ba4934e0d00e9c5e1f1d2fc177f.
		/// </summary>
		private void gfUnSuccess_AfterPrint(object sender, EventArgs e)
		{
			this.cab679ba4934e0d00e9c5e1f1d2fc177f.PageBreak = PageBreak.None;
			if (this.reportOption.PAGESKIP)
			{
				this.cab679ba4934e0d00e9c5e1f1d2fc177f.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
			}
		}

		/// <summary>
		/// 报表打印处理
		/// </summary>
		public override void CreateDocument(bool buildPagesInBackground)
		{
			try
			{
				// The as cast yields null if the parameter holds another type; the switch below
				// would then throw a NullReferenceException, which the CustomException catch does
				// not handle.
				this.reportOption = this.Parameters[Resources.ReportOption].Value as RPOANormalInstListSC;
				List<ReportPOANormalInstListSC> rptList = this.DataSource as List<ReportPOANormalInstListSC>;
				// The rows are taken off the main report so that only the one detail band chosen
				// below iterates them.
				this.DataSource = null;

				this.currentReport = this;
				// Exactly one of the three detail bands keeps the list; the other two are hidden,
				// and any window type other than the two named cases falls to
				// c22848441f59fc54abd9d029ed73b7746.
				switch (this.reportOption.CurrWindowType)
				{
					case WindowType.InstSuccess:
						this.c22848441f59fc54abd9d029ed73b7746.Visible = false;
						this.unSuccessDetailReport.Visible = false;
						this.successDetailReport.DataSource = rptList;
						break;
					case WindowType.InstUnSuccess:
						this.c22848441f59fc54abd9d029ed73b7746.Visible = false;
						this.successDetailReport.Visible = false;
						// NFILETYPE picks the title: 3 gives InstUnToReportName, 4
						// InstUnToMangerReportName, 5 InstUnToBarcodeReportName, and any other
						// value, such as 0, InstUnReportName.
						this.lblReportName.Text = this.reportOption.NFILETYPE == 3 ? Resources.InstUnToReportName : this.reportOption.NFILETYPE == 4 ? Resources.InstUnToMangerReportName :  this.reportOption.NFILETYPE == 5 ? Resources.InstUnToBarcodeReportName : Resources.InstUnReportName;
						this.unSuccessDetailReport.DataSource = rptList;
						break;
					default:
						this.successDetailReport.Visible = false;
						this.unSuccessDetailReport.Visible = false;
						this.c22848441f59fc54abd9d029ed73b7746.DataSource = rptList;
						break;
				}

				// Convert.ToBoolean treats a null parameter value as false, so a missing value
				// takes the else branch.
				if (Convert.ToBoolean(this.Parameters[Resources.IPRODUCTNAME].Value))
				{
					this.lblProductNameCaption.Visible = true;
					// The binding adds the format string to the ReportParamProductName parameter's
					// value.
					this.lblProductName.DataBindings.Add(new XRBinding(Resources.ReportParamProductName, null, Resources.ReportParamProductName, Resources.ReportParamProductNameFormat));
					this.lblProductName.Visible = true;
				}
				else
				{
					this.lblProductNameCaption.Text = null;
					this.lblProductName.DataBindings.Clear();
				}

				// Only a title parameter equal to ReportPANELSWAB shows the company logo; any
				// other value blanks the eight parameters and the logo instead.
				if (Convert.ToString(this.Parameters[Resources.ReportTitleIPRODUCTTYPE].Value) == CellString.ReportPANELSWAB)
				{
					this.logoPictureBox.ImageUrl = MainMDI.GetCompanyLogoFullName;
				}
				else
				{
					this.c75d60162409d2509ad520435a244d0f4.Value = string.Empty;
					this.ca4a01a21d685b24c51e8a01a1ffd9b26.Value = string.Empty;
					this.cc0860c59e26b6de6db0b50496f8850b1.Value = string.Empty;
					this.c3706920c80fb2f80e05e40f450056c3e.Value = string.Empty;
					this.c19dceced3f2eecb0a326bd0b886b5ba5.Value = string.Empty;
					this.c3081972d2891c73ae0cbcfd85ea9a6fe.Value = string.Empty;
					this.c67030158fab96d0df3b68786f85df762.Value = string.Empty;
					this.cf074ad157f2b69571f15b656ab55d097.Value = string.Empty;

					this.logoPictureBox.ImageUrl = null;

					// 帳票HeightのPrint Heightを設定する
					if (Convert.ToInt32(this.Parameters[Resources.ReportPOAPrintHeight].Value) > 0)
					{
						this.topMarginBand.HeightF = Convert.ToInt32(this.Parameters[Resources.ReportPOAPrintHeight].Value);
					}
				}

				// A direct cast, so IRemarksPrint must hold a bool; null or another type throws
				// here. False hides both the confirm labels and the page footer labels.
				if (! (bool)this.Parameters[Resources.IRemarksPrint].Value)
				{
					this.confirmLabel.Visible = false;
					this.confirmPageInfo.Visible = false;
					this.footerPageLabel.Visible = false;
					this.footerPageNumberInfo.Visible = false;
				}

				// Only PDF output that is not client-wise is exported here, after building the
				// document; every output type other than PDF builds it below.
				if (this.reportOption.REPORTOUTPUTTYPE == ReportOutputType.PDF && !this.reportOption.ISCLIENTWISEPDF)
				{
					// The folder path and file name parameters fill the LI_REPORT_LAYOUTLIST
					// format to give the export target.
					string fileName = string.Format(Constants.FilePath.LI_REPORT_LAYOUTLIST, this.paramFolderPath.Value, this.paramFileName.Value);
					// Building with false runs synchronously, so every page exists before
					// ExportToPdf reads them.
					base.CreateDocument(false);
					this.ExportToPdf(fileName);
				}

				// For PDF with ISCLIENTWISEPDF set, neither branch runs and this method builds no
				// document.
				if (this.reportOption.REPORTOUTPUTTYPE != ReportOutputType.PDF)
				{
					base.CreateDocument(buildPagesInBackground);
				}
			}
			catch (CustomException ex)
			{
				// Only CustomException is caught and wrapped in a new CustomException; other
				// exceptions propagate unchanged.
				throw new CustomException(ex);
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Managed members are released only on an explicit dispose; the base call runs in both
			// cases.
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
