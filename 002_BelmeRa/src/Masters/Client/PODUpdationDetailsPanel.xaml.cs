using System.Collections.Generic;
using System.Windows.Controls;
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Panel of ClientBase with the POD updation lookups that its code fills (pODUpdationDetails).
    /// </summary>
    public partial class PODUpdationDetailsPanel : UserControl
    {
        public List<RemiFeesSchemeSC> _RemiFeesCodeSC;

        public List<RemissierCodeSC> _RemissierCodeSC;

        public PODUpdationDetailsPanel()
        {
            InitializeComponent();
        }
    }
}
