/*
 * Shows a lookup grid over rows the caller passes in and returns the chosen row's second-column
 * text. Double-clicking a row, or pressing Enter on the focused row, stores that text in value and
 * closes the window. The caller reads it through GetHelpValue afterwards and gets null if the
 * window closed without a choice. The grid is filled on Loaded, and focusing is queued on the
 * dispatcher so it runs after loading finishes.
 */
using System;
using System.Windows;
using System.Windows.Input;
using AppControls;
using BelmeRa.Model.Masters.Client;
using DevExpress.Xpf.Grid;

namespace BelmeRa.Masters.Client
{
	public partial class ClientQueryHelp
	{
		private ClientQueryColumnsSC _focusedRow;

		private object _mClientQueryDataSC;

		public string value;

		private ClientQueryColumnsSC _mFocusedRow;

		public ClientQueryHelp(object mClientQueryDataSC, ClientQueryColumnsSC focusedrow)
		{
			this.InitializeComponent();
			base.Owner = Application.Current.MainWindow;
			base.ShowInTaskbar = false;
			base.WindowStartupLocation = WindowStartupLocation.CenterOwner;
			base.WindowStyle = WindowStyle.ToolWindow;
			base.ResizeMode = ResizeMode.NoResize;
			this._mClientQueryDataSC = mClientQueryDataSC;
			this._mFocusedRow = focusedrow;
			base.Loaded+=(new RoutedEventHandler(this.ClientQueryHelp_Loaded));
		}

		private void ClientQueryHelp_Loaded(object sender, RoutedEventArgs e)
		{
			this.dgClientQueryHelp.ItemsSource = this._mClientQueryDataSC;
			this._focusedRow = this._mFocusedRow;
			// The focus call is queued rather than made directly, so it runs once the loaded grid
			// can accept focus.
			MyExtendedMethods.BeginInvoke(base.Dispatcher, new Action(this.FocusGrid));
		}

		private void DgViewClientQueryHelp_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
		{
			this.value = Convert.ToString(this.dgClientQueryHelp.GetCellValue(e.HitInfo.RowHandle, this.dgClientQueryHelp.Columns[1]));
			base.Close();
		}

		private void DgViewClientQueryHelp_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
		{
			bool isEnterKey = e.KeyEventArgs.Key == Key.Return;
			if (isEnterKey)
			{
				this.value = Convert.ToString(this.dgClientQueryHelp.GetCellValue(this.dgViewClientQueryHelp.FocusedRowHandle, this.dgClientQueryHelp.Columns[1]));
				base.Close();
			}
		}

		public string GetHelpValue()
		{
			return this.value;
		}

		private void FocusGrid()
		{
			this.dgClientQueryHelp.Focus();
		}
	}
}
