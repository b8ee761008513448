using System.Collections.Generic;
using System.Windows.Controls;
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Panel of ClientBase with the demat operation mode lookup that its code fills (DematEdit).
    /// </summary>
    public partial class DematEditPanel : UserControl
    {
        public DematEditPanel()
        {
            InitializeComponent();
        }
    }
}
