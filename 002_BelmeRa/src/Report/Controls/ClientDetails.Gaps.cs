using System.Windows.Controls;
using BelmeRa.DataControls;

namespace BelmeRa.Report.Controls
{
    // The screens' names for this view's From client edit and its "All" choice.
    public partial class ClientDetails
    {
        public BOIDEdit BOID => clientFromEdit;
        public RadioButton AllClients => barbtnAll;
    }
}
