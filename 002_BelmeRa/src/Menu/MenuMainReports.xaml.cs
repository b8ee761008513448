/*
 * Sets up the main reports menu, hiding two entries unless the current company's NDPID matches the
 * value checked for each.
 */
namespace BelmeRa.Menu
{
	using System.Windows.Controls;
	
	public partial class MenuMainReports : UserControl
	{
		public MenuMainReports()
		{
			// Runs first because it creates the named controls whose visibility is set below.
			this.InitializeComponent();

			if (Company.Current.NDPID != 33300)
			{
				this.checkSeller.IsVisible = false;
			}

			if (Company.Current.NDPID != 37600)
			{
				this.rsEpidemiologySZByMonth.IsVisible = false;
			}
    }
	}
}
