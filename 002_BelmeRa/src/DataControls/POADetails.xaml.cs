using System.Windows;

namespace BelmeRa.DataControls
{
    /// <summary>
    /// Lists the POA signatures that the Signatures panel pages through (Signatures.ShowPOADetails
    /// fills newGrid and shows this window as a dialog).
    /// </summary>
    public partial class POADetails : Window
    {
        public POADetails()
        {
            InitializeComponent();
        }
    }
}
