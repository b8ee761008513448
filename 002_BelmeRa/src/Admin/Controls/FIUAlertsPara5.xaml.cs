/*
 * Code-behind for a WPF user control that starts three layout items at half opacity; SetOpacity
 * puts one given opacity on all three at once.
 */
using BelmeRa.BLL;
using BelmeRa.Model;
using System.Windows.Controls;

namespace BelmeRa.Admin.Controls
{
    /// <summary>
    /// Interaction logic for FIUAlertsPara5.xaml
    /// </summary>
    public partial class FIUAlertsPara5 : UserControl
    {
        public FIUAlertsPara5()
        {
            InitializeComponent();
            SetOpacity(0.5);
        }
        public void SetOpacity(double vVal)
        {
            // WPF opacity runs from 0.0, fully transparent, to 1.0, fully opaque.
            lyi_cptyinclin5_reason.Opacity = vVal;
            lyi_cptyinclin5_docNo.Opacity = vVal;
            lyi_cptyinclin5_docDt.Opacity = vVal;
        }
    }
}
