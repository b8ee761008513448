/*
 * WPF user control code-behind with no logic beyond loading its XAML layout when constructed.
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
    /// MenuInspectionReports.xaml 的交互逻辑
    /// </summary>
    public partial class MenuInspectionReports : UserControl
    {
        public MenuInspectionReports()
        {
            // Any later constructor code that touches named elements must come after this call.
            InitializeComponent();
        }
    }
}
