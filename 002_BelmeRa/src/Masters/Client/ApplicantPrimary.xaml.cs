/*
 * Code-behind for a user control that only loads its XAML layout and adds no logic.
 */
using System.Windows;
using System.Windows.Controls;
using AppControls;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for ApplicantPrimary.xaml
    /// </summary>
    public partial class ApplicantPrimary : UserControl
    {
        public ApplicantPrimary()
        {
            InitializeComponent();
        }
    }
}
