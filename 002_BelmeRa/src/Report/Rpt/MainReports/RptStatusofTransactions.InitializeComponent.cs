// The designer part of RptStatusofTransactions (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports.Main_Reports;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Windows.Forms;
using System;
namespace BelmeRa.Report.Rpt.MainReports
{
    public partial class RptStatusofTransactions
    {
        /// <summary>
        /// InitializeComponent adds the four detail report bands to Bands in declaration order,
        /// after the top margin band.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand offMarketDetailReport;
        private DevExpress.XtraReports.UI.DetailReportBand onMarketDetailReport;
        private DevExpress.XtraReports.UI.DetailReportBand earlyPayinDetailReport;
        private DevExpress.XtraReports.Parameters.Parameter paramFileName;
        private DevExpress.XtraReports.UI.DetailReportBand interDepositoryDetailReport;
        /// <summary>
        /// InitializeComponent assigns neither currentReport nor statusRows, so both stay null
        /// until other code sets them.
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport currentReport;
        private List<StatusofTransactionsSC> statusRows;
        private DevExpress.XtraReports.UI.XRPictureBox logoPictureBox;
        /// <summary>
        /// Created in InitializeComponent but placed in no band, like the labels and page infos
        /// declared below.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLine topMarginLine;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
        private DevExpress.XtraReports.UI.XRLabel confirmLabel;
        private DevExpress.XtraReports.UI.XRPageInfo confirmPageInfo;
        private DevExpress.XtraReports.UI.XRLabel footerPageLabel;
        private DevExpress.XtraReports.UI.XRPageInfo footerPageNumberInfo;
        /// <summary>
        /// Its Name is a string unlike the field name, not FolderPath; the literal FolderPath
        /// parameter added in InitializeComponent is a different object, so
        /// Parameters["FolderPath"] does not return this field.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramFolderPath;

        /// <summary>
        /// Only the two field-backed parameters can be reached through fields; the nineteen literal
        /// names can be reached only through Parameters by name, and none of them has a Type set.
        /// </summary>
        private void InitializeComponent()
        {
            this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand { Name = "c7957908eb7ab32b6ad9b385edf7b4f54" };
            this.offMarketDetailReport = new DevExpress.XtraReports.UI.DetailReportBand { Name = "c8301562b5481c78d4e3f9b1e867a88f3" };
            this.onMarketDetailReport = new DevExpress.XtraReports.UI.DetailReportBand { Name = "c88c340ba46833e6c9112867c7972381c" };
            this.earlyPayinDetailReport = new DevExpress.XtraReports.UI.DetailReportBand { Name = "cb6f60a73fd9400a64aca52f75d53cd9f" };
            this.interDepositoryDetailReport = new DevExpress.XtraReports.UI.DetailReportBand { Name = "cd6d06ec3dd194b47481f223d808d3d5c" };
            this.logoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox { Name = "c1fbed381df310f58e2ea3560f5fe74b9" };
            this.topMarginLine = new DevExpress.XtraReports.UI.XRLine { Name = "cda72e706aec99255c2e4920b3e363217" };
            this.confirmLabel = new DevExpress.XtraReports.UI.XRLabel { Name = "c2ef3922a08d8fe6199373ada12f56d88" };
            this.confirmPageInfo = new DevExpress.XtraReports.UI.XRPageInfo { Name = "c22907b56f05123b6b971dde6eb5f1f4d" };
            this.footerPageLabel = new DevExpress.XtraReports.UI.XRLabel { Name = "c547d46e47a6003aa39155bd49ead98ef" };
            this.footerPageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo { Name = "c743758605404d0010052e612adf202de" };
            this.paramFileName = new DevExpress.XtraReports.Parameters.Parameter { Name = "cd47307e51133ca07b7f4759cf1e4654e", Visible = false };
            this.paramFolderPath = new DevExpress.XtraReports.Parameters.Parameter { Name = "c6fcc66f00697a7ca26be1697d5b6618a", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.topMarginBand, this.offMarketDetailReport, this.onMarketDetailReport, this.earlyPayinDetailReport, this.interDepositoryDetailReport });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.paramFileName, this.paramFolderPath });
            foreach (string name in new[] { "Address1", "Address2", "Address3", "CityState", "CompanyName", "CompanyName1", "FilterBy", "FolderPath", "GSTDate", "OutputType", "PanNo", "Phone", "PrePrinted", "ReportType", "RunDateTime", "SortBy", "StatementPeriodFrom", "StatementPeriodTo", "SubHeadTitle" })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
        }
    }
}
