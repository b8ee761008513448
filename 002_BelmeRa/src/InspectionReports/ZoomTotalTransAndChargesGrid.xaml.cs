/*
 * Code-behind whose only work is loading the component's XAML-defined layout.
 */
using System.Windows;
using AppControls;

namespace BelmeRa.InspectionReports
{

    public partial class ZoomTotalTransAndChargesGrid
    {


        public ZoomTotalTransAndChargesGrid()
        {
            InitializeComponent();
        }
    }
}
