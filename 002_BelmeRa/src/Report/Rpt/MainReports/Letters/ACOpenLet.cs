/*
 * Defines a DevExpress XtraReport whose constructor only calls InitializeComponent; it holds a
 * user object and an id string that starts empty, and neither is changed here.
 */
using DevExpress.Xpf.Printing;
using DevExpress.XtraPrinting;
using BelmeRa.Model.Authentication;


using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class ACOpenLet : DevExpress.XtraReports.UI.XtraReport
    {
        private UserSC CurrUserObj { get; set; }
        string dpId = string.Empty;
        public ACOpenLet()
        {
            InitializeComponent();
        }
    }
}
