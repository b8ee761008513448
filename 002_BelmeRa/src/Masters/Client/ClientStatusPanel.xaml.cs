using System.Collections.Generic;
using System.Windows.Controls;
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Panel of ClientBase with the status, flag and reason lookups that its code fills (CelientStatus).
    /// </summary>
    public partial class ClientStatusPanel : UserControl
    {
        public ClientStatusPanel()
        {
            InitializeComponent();
        }
    }
}
