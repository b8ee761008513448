using System.Collections.Generic;
using System.Windows.Controls;
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Panel of ClientBase with the detail fields and print/preview buttons that its code fills (cClientDetails).
    /// </summary>
    public partial class ClientDetailsPanel : UserControl
    {
        public ClientDetailsPanel()
        {
            InitializeComponent();
        }
    }
}
