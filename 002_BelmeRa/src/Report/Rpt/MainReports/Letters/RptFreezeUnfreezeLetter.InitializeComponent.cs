// The designer part of RptFreezeUnfreezeLetter (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using System;
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptFreezeUnfreezeLetter
    {
        private List<Model.Reports.RptDormantCommonDebitDISCloseNoteLetterSC> cff5be444c8b38eccd295e4f84ec8ec2b;

        private void InitializeComponent()
        {
        }
    }
}
