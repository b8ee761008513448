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
        private DevExpress.XtraReports.UI.XRLabel CMRFileName;
        private DevExpress.XtraReports.UI.XRTableCell tableCell17;
        private DevExpress.XtraReports.UI.XRTableCell tableCell27;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel MDPName;
        private DevExpress.XtraReports.UI.XRLabel SignText;
        private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand1;
        private DevExpress.XtraReports.UI.XRLabel TransactionStatus;
        private DevExpress.XtraReports.UI.XRLabel bulkEntryOrgsignature;
        private DevExpress.XtraReports.UI.XRLabel bulkEntryOrgsignature2;
        private DevExpress.XtraReports.UI.XRLabel c0d939705fc6c7bcd03a1b138d0ca8be0;
        private DevExpress.XtraReports.UI.XRTableCell celltranoTypeBalone;
        private DevExpress.XtraReports.UI.XRTableCell celltransactionType;
        private DevExpress.XtraReports.UI.XRLabel headerTranOTypeBalone;
        private DevExpress.XtraReports.UI.XRLabel headerTransType;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyName;
        private List<ExceptionHoldTransSC> list;
        private DevExpress.XtraReports.UI.XRPictureBox logo;
        private DevExpress.XtraReports.UI.XRLabel pageInfo2;
        private DevExpress.XtraReports.UI.XRTableCell tableCell10;
        private DevExpress.XtraReports.UI.XRTableCell tableCell16;
        private DevExpress.XtraReports.UI.XRTableCell tableCell25;
        private DevExpress.XtraReports.UI.XRTableCell tableCell6;
        private DevExpress.XtraReports.UI.XRTableCell tableCell8;
        private List<ExceptionHoldTransSC> c63211af859caded7a8a2483b5041ad44;
        private DevExpress.XtraReports.UI.XRTableCell c6194783fb1ee401f30db55793e2a2f6b;

        private void InitializeComponent()
        {
        }
    }
}
