using AppControls;
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Core;
using BelmeRa.BLL.Power;
using BelmeRa.Model.AutoMailerSC;
using BelmeRa.Model.BaseSC;
using BelmeRa.Model.DBConnect;
using BelmeRa.Model.HelpList;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.MastersConnect;
using BelmeRa.Model.TradeTypeConnect;
using BelmeRa.Reports;
using BelmeRa.Service.AutoMailer;
using BelmeRa.ServiceConnect.ServiceInterface;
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
