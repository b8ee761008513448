using System.Collections.Generic;
using System.Windows.Controls;
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Panel of ClientBase with the remarks reason lookup that its code fills (clientRemarks).
    /// </summary>
    public partial class ClientRemarksPanel : UserControl
    {
        public ClientRemarksPanel()
        {
            InitializeComponent();
        }
    }
}
