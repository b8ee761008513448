using System.Collections.Generic;
using System.Windows.Controls;
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Panel of ClientBase with the profile lookups that its code fills (clientDetailsPro).
    /// </summary>
    public partial class ClientDetailsProPanel : UserControl
    {
        public ClientDetailsProPanel()
        {
            InitializeComponent();
        }
    }
}
