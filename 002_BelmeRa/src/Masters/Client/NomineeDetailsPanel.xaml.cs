using System.Collections.Generic;
using System.Windows.Controls;
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Panel of ClientBase with the nominee fields that its code fills (cNomineeDetails).
    /// </summary>
    public partial class NomineeDetailsPanel : UserControl
    {
        public NomineeDetailsPanel()
        {
            InitializeComponent();
        }
    }
}
