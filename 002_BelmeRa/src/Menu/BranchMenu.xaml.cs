/*
 * WPF user control code-behind whose constructor only loads the layout declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Bars;
using DevExpress.XtraReports.UI;
using BelmeRa.BLL;
using BelmeRa.Model;

namespace BelmeRa.Menu
{
    /// <summary>
    /// BranchMenu.xaml 的交互逻辑
    /// </summary>
    public partial class BranchMenu : UserControl
    {
        public BranchMenu()
        {
            // Named XAML elements stay null until this call runs.
            InitializeComponent();

        }
    }
}
