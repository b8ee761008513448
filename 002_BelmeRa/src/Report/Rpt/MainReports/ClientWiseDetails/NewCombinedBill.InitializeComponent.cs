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
        private DualPrintingHelper cf2fbe78637c1f2ab02fe379d28108687;

        private void InitializeComponent()
        {
        }
    }
}
