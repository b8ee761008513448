using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Masters.Client
{
    public partial class ClientBase : BaseControl
    {
    }
}
