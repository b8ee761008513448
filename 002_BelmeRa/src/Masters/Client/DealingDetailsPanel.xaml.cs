using System.Collections.Generic;
using System.Windows.Controls;
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Panel of ClientBase with the dealing lookups that its code fills (dealingDetails).
    /// </summary>
    public partial class DealingDetailsPanel : UserControl
    {
        public DealingDetailsPanel()
        {
            InitializeComponent();
        }
    }
}
