using AppControls;
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Core;
using BelmeRa.Model.HelpList;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using Newtonsoft.Json;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for Nominee.xaml
    /// </summary>
    public partial class Nominee : UserControl
    {
    }
}
