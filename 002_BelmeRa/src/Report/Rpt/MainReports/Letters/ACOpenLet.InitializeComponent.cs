// The designer part of ACOpenLet (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports;
using CurrentModel = BelmeRa.Model;
using BelmeRa.Model;
using BelmeRa.Report.Helper;
using DevExpress.Utils;
using DevExpress.Xpf.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System;
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class ACOpenLet
    {
        private List<CurrentModel.Reports.RptAccountOpeningAndWelComeLetterSC> cff5be444c8b38eccd295e4f84ec8ec2b;
        private DevExpress.XtraReports.UI.GroupHeaderBand c89b5d7f37f3cd0b9cb4a66f6885e2ccc;
        private DevExpress.XtraReports.UI.XRTableCell cb635b02365bd6f34c2e74245745269e7;
        private DevExpress.XtraReports.UI.XRTableCell cf8acf4bdc35cf63aeea3f8972010dc61;
        private DevExpress.XtraReports.UI.DetailBand ca84a84203c1d6f72fcd2dc91bdbcf0aa;
        private DevExpress.XtraReports.UI.XRTableCell cd4a0a0421429b09af68d1849ea5e2cf3;
        private DevExpress.XtraReports.UI.XRLabel c10240cc57504871d311293312879fb2d;
        private DevExpress.XtraReports.UI.XRLabel ceea1dcd736900e8b5c5e6f8bf3373a24;
        private DevExpress.XtraReports.UI.XRTableCell c3b9ed4dfa840bc55bd05aeee3264c696;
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
