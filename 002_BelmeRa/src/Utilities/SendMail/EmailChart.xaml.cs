/*
 * Shows email totals on a chart: DrawTotalBars sets two chart values from the statistics object,
 * then replays the chart animation.
 */
using DevExpress.Xpf.Charts;
using BelmeRa.Model.Utilities;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Utilities.SendMail
{
    /// <summary>
    /// Interaction logic for EmailChart.xaml
    /// </summary>
    public partial class EmailChart : UserControl
    {
        public EmailChart()
        {
            InitializeComponent();
        }

        public void DrawTotalBars(EmailStatSC vEmailStatSC)
        {
            SpTotalClient.Value = vEmailStatSC.NTOTALCLIENTS;
            spTotalReport.Value = vEmailStatSC.NTOTALREPORTS;
            // Replays the animation so the new totals are drawn animated.
            cTableReport.Animate();
        }
    }
}
