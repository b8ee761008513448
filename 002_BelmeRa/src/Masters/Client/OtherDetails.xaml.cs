/*
 * A user control whose code-behind only loads its XAML layout in the constructor and holds no
 * state or logic of its own.
 */
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.Model.Masters.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Shell;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for OtherDetails.xaml
    /// </summary>
    public partial class OtherDetails : UserControl
    {
        #region [Constructor]
        public OtherDetails()
        {
            InitializeComponent();
        }
        #endregion
    }
}
