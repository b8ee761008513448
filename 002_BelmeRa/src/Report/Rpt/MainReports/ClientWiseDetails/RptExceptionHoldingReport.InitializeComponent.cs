// The designer part of RptExceptionHoldingReport (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
using BelmeRa.BLL;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports;
using BelmeRa.Model;
using BelmeRa.Report.Helper;
using DevExpress.DataAccess.Sql;
using DevExpress.Utils;
using DevExpress.Xpf.Core;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI.PivotGrid;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows;
using System;
namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptExceptionHoldingReport
    {
        private List<ExceptionHoldTransSC> c63211af859caded7a8a2483b5041ad44;
        private DevExpress.XtraReports.UI.XRTableCell c6194783fb1ee401f30db55793e2a2f6b;

        private void InitializeComponent()
        {
        }
    }
}
