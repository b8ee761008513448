// The designer part of AcOpenCdsl (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports;
using BelmeRa.Model;
using BelmeRa.Report.Helper;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel;
using System;
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class AcOpenCdsl
    {
        private DevExpress.XtraReports.UI.XRTableCell cd4a0a0421429b09af68d1849ea5e2cf3;
        private DevExpress.XtraReports.UI.XRLabel c10240cc57504871d311293312879fb2d;
        private DevExpress.XtraReports.UI.XRTableCell c6efe2870f9661f702640d6fff23f3321;
        private DevExpress.XtraReports.UI.XRTableCell cc8f8b88f9299f6a9795125c7a8835225;
        private DevExpress.XtraReports.UI.XRTableCell ccc7f5147cfecbdbbf2ec5680b456aeac;
        private DevExpress.XtraReports.UI.XRTableCell c927aa7d2323509d96c5552b98948d43e;
        private DevExpress.XtraReports.UI.XRTableCell cb635b02365bd6f34c2e74245745269e7;
        private DevExpress.XtraReports.UI.XRTableCell cf8acf4bdc35cf63aeea3f8972010dc61;
        private DevExpress.XtraReports.UI.XRTableCell c05a50c4ea2f99c79251cbe1d303a8314;
        private GlobalBillMainSC cb48167a873c6cb57a0b05a4dcf121341;
        private DevExpress.XtraReports.UI.XRTableCell ce51581c896266aeaf7193c4f651fe60c;
        private DevExpress.XtraReports.UI.XRTableCell c3baf405a237e7067201c19aba4c56b29;
        private DevExpress.XtraReports.UI.XRTableCell c8acb45af155cab77677a519e0d101f74;
        private System.ComponentModel.IContainer c63c51f49e41b880b4dc94e9bced58900;

        private void InitializeComponent()
        {
        }
    }
}
