/*
 * Opens a tool window centred on the main window and fills its grid from the masters service. The
 * constructor subscribes to the completion event and starts the asynchronous client-info request.
 * The handler unsubscribes, then either reports the service error or unpacks the compressed result
 * and binds its first list.
 */
using System.Windows;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports.Cheque_Book;
using System.Collections.Generic;

namespace BelmeRa.Masters.Client
{
	public partial class ClInfoDISZoom
	{
		private MastersSrvClient _MastersSrvClient;

		public ClInfoDISZoom(int vFirmNumber, string vClientBOID, IssueInstructionBookSC vIssueInstructionBookSC, string vOption)
		{
			this.InitializeComponent();
			this._MastersSrvClient = ServiceFactory.GetMastersSrvClient();
			base.Owner = Application.Current.MainWindow;
			base.ShowInTaskbar = false;
			base.WindowStartupLocation = WindowStartupLocation.CenterOwner;
			base.WindowStyle = WindowStyle.ToolWindow;
			this.dgClInfoDISZoom.ShowLoadingPanel = true;
			this._MastersSrvClient.GetClientInfoDISZoomCompleted += this._MastersSrvClient_GetClientInfoDISZoomCompleted;
			this._MastersSrvClient.GetClientInfoDISZoomAsync(vFirmNumber, vClientBOID, vIssueInstructionBookSC, vOption, null);
		}

		private void _MastersSrvClient_GetClientInfoDISZoomCompleted(object sender, GetClientInfoDISZoomCompletedEventArgs e)
		{
			// Detaching here makes this handler run once, for the single request started in the
			// constructor.
			this._MastersSrvClient.GetClientInfoDISZoomCompleted -= this._MastersSrvClient_GetClientInfoDISZoomCompleted;
			bool hasError = e.Error != null;
			if (hasError)
			{
				MyMessageHelperEx.ShowServiceError(e.Error);
			}
			else
			{
				this.dgClInfoDISZoom.ShowLoadingPanel = false;
				// The result arrives as a compressed payload, and slot 0 of the deserialized
				// container holds the rows for the grid.
				ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
				this.dgClInfoDISZoom.ItemsSource=listContainer.GetSourceOfType<List<ZoomRptPoaIssueChqBookSC>>(0);
			}
		}


	}
}
