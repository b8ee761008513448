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
        private DevExpress.XtraReports.UI.DetailReportBand c8301562b5481c78d4e3f9b1e867a88f3;
        private DevExpress.XtraReports.UI.DetailReportBand c88c340ba46833e6c9112867c7972381c;
        private DevExpress.XtraReports.UI.DetailReportBand cb6f60a73fd9400a64aca52f75d53cd9f;
        private DevExpress.XtraReports.Parameters.Parameter cd47307e51133ca07b7f4759cf1e4654e;
        private DevExpress.XtraReports.UI.DetailReportBand cd6d06ec3dd194b47481f223d808d3d5c;
        private DevExpress.XtraReports.UI.XtraReport cde4feb2fe15591f7a03289351d371a20;
        private List<StatusofTransactionsSC> c19013bb056ab8ade0f594e7914c671a3;
        private DevExpress.XtraReports.UI.XRPictureBox c1fbed381df310f58e2ea3560f5fe74b9;
        private DevExpress.XtraReports.UI.XRLine cda72e706aec99255c2e4920b3e363217;
        private DevExpress.XtraReports.UI.TopMarginBand c7957908eb7ab32b6ad9b385edf7b4f54;
        private DevExpress.XtraReports.UI.XRLabel c2ef3922a08d8fe6199373ada12f56d88;
        private DevExpress.XtraReports.UI.XRPageInfo c22907b56f05123b6b971dde6eb5f1f4d;
        private DevExpress.XtraReports.UI.XRLabel c547d46e47a6003aa39155bd49ead98ef;
        private DevExpress.XtraReports.UI.XRPageInfo c743758605404d0010052e612adf202de;
        private DevExpress.XtraReports.Parameters.Parameter c6fcc66f00697a7ca26be1697d5b6618a;

        private void InitializeComponent()
        {
            this.c7957908eb7ab32b6ad9b385edf7b4f54 = new DevExpress.XtraReports.UI.TopMarginBand { Name = "c7957908eb7ab32b6ad9b385edf7b4f54" };
            this.c8301562b5481c78d4e3f9b1e867a88f3 = new DevExpress.XtraReports.UI.DetailReportBand { Name = "c8301562b5481c78d4e3f9b1e867a88f3" };
            this.c88c340ba46833e6c9112867c7972381c = new DevExpress.XtraReports.UI.DetailReportBand { Name = "c88c340ba46833e6c9112867c7972381c" };
            this.cb6f60a73fd9400a64aca52f75d53cd9f = new DevExpress.XtraReports.UI.DetailReportBand { Name = "cb6f60a73fd9400a64aca52f75d53cd9f" };
            this.cd6d06ec3dd194b47481f223d808d3d5c = new DevExpress.XtraReports.UI.DetailReportBand { Name = "cd6d06ec3dd194b47481f223d808d3d5c" };
            this.c1fbed381df310f58e2ea3560f5fe74b9 = new DevExpress.XtraReports.UI.XRPictureBox { Name = "c1fbed381df310f58e2ea3560f5fe74b9" };
            this.cda72e706aec99255c2e4920b3e363217 = new DevExpress.XtraReports.UI.XRLine { Name = "cda72e706aec99255c2e4920b3e363217" };
            this.c2ef3922a08d8fe6199373ada12f56d88 = new DevExpress.XtraReports.UI.XRLabel { Name = "c2ef3922a08d8fe6199373ada12f56d88" };
            this.c22907b56f05123b6b971dde6eb5f1f4d = new DevExpress.XtraReports.UI.XRPageInfo { Name = "c22907b56f05123b6b971dde6eb5f1f4d" };
            this.c547d46e47a6003aa39155bd49ead98ef = new DevExpress.XtraReports.UI.XRLabel { Name = "c547d46e47a6003aa39155bd49ead98ef" };
            this.c743758605404d0010052e612adf202de = new DevExpress.XtraReports.UI.XRPageInfo { Name = "c743758605404d0010052e612adf202de" };
            this.cd47307e51133ca07b7f4759cf1e4654e = new DevExpress.XtraReports.Parameters.Parameter { Name = "cd47307e51133ca07b7f4759cf1e4654e", Visible = false };
            this.c6fcc66f00697a7ca26be1697d5b6618a = new DevExpress.XtraReports.Parameters.Parameter { Name = "c6fcc66f00697a7ca26be1697d5b6618a", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.c7957908eb7ab32b6ad9b385edf7b4f54, this.c8301562b5481c78d4e3f9b1e867a88f3, this.c88c340ba46833e6c9112867c7972381c, this.cb6f60a73fd9400a64aca52f75d53cd9f, this.cd6d06ec3dd194b47481f223d808d3d5c });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.cd47307e51133ca07b7f4759cf1e4654e, this.c6fcc66f00697a7ca26be1697d5b6618a });
            foreach (string name in new[] { "Address1", "Address2", "Address3", "CityState", "CompanyName", "CompanyName1", "FilterBy", "FolderPath", "GSTDate", "OutputType", "PanNo", "Phone", "PrePrinted", "ReportType", "RunDateTime", "SortBy", "StatementPeriodFrom", "StatementPeriodTo", "SubHeadTitle" })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
        }
    }
}
