using System.Collections.Generic;
using System.Windows.Controls;
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Panel of ClientBase with the first/second user, state and type lookups that its code fills (detailsPanelOne, detailsPanelTwo, detailsPanelThree, detailsPanelFour).
    /// </summary>
    public partial class DetailsPanel : UserControl
    {
        public DetailsPanel()
        {
            InitializeComponent();
        }
    }
}
