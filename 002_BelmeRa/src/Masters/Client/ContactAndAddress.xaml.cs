/*
 * Code-behind for a view whose constructor only builds its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model.Masters;
using System.Windows.Media.Animation;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Editors;

namespace BelmeRa.Masters.Client
{
	/// <summary>
	/// Interaction logic for ContactAndAddress.xaml
	/// </summary>
	public partial class ContactAndAddress 
	{
		public ContactAndAddress()
		{
			InitializeComponent();
		}
	}
}
