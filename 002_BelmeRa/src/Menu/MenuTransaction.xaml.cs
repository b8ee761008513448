/*
 * Code-behind for a WPF user control that adds no logic of its own; its constructor only builds
 * the layout declared in the control's XAML markup.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Windows;
using System.Windows.Controls;
using Color = System.Windows.Media.Color;
using Application = System.Windows.Application;
using DevExpress.Xpf.Grid;
using DevExpress.XtraPrintingLinks;
using BelmeRa;
using Microsoft.Win32;
using System.Net.Mail;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using System.Data.SqlClient;
using BelmeRa.Model;

namespace BelmeRa.Menu
{
    /// <summary>
    /// MenuTransaction.xaml 的交互逻辑
    /// </summary>
    public partial class MenuTransaction : UserControl
    {
        public MenuTransaction()
        {
            // Loads the XAML-defined content, so any named elements are only available after this
            // call returns.
            InitializeComponent();
        }

    }
}
