using System.Collections.Generic;
using System.Windows.Controls;
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Panel of ClientBase with the user, state and type lookups that its code fills (detailsPanelFive, jointHolderDetails).
    /// </summary>
    public partial class UserStatePanel : UserControl
    {
        public UserStatePanel()
        {
            InitializeComponent();
        }
    }
}
