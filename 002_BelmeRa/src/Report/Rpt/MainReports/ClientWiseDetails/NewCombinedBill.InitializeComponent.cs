// The designer part of NewCombinedBill (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
using BelmeRa.BLL;
using BelmeRa.Model.Reports;
using BelmeRa.Model;
using BelmeRa.Report.Helper;
using BelmeRa.Report;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Ionic.Zip;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Windows;
using System;
namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class NewCombinedBill
    {
        private DevExpress.XtraReports.UI.DetailReportBand c47f86f9c433ccc5e68c940236ea01edf;
        private DevExpress.XtraReports.UI.DetailReportBand c50fdebaf4db032f3d7df5405ad11a5cb;
        private DevExpress.XtraReports.UI.DetailReportBand ce93b3f44b0378ada3f55299d8f094e12;

        private void InitializeComponent()
        {
        }
    }
}
