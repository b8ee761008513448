using AppControls;
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using BelmeRa.BLL;
using BelmeRa.Model;
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Transactions.Instructions
{
	/// <summary>
	/// Interaction logic for POAInstructions.xaml
	/// </summary>
	public partial class POAInstructions : BaseControl
	{
		/// <summary>
		/// Change the availability of form controls considering selected option
		/// POST : Available form controls are changed considering selected option
		/// </summary>
		public void UpdateTransferOption()
		{
			// Without a selection nothing changes, and CTRANSFEROPTION keeps the value from the
			// previous call.
			if (cboDepositoryOption.SelectedItem == null)
			{
				return;
			}

			string strOption = DepositoryOption();
			// The option is stored on the instruction before any grid changes, so it is set for
			// every window type, including those that leave the grid alone.
			CurrPOAInstruction.CTRANSFEROPTION = strOption;

			// Column settings persist between calls, so each branch must set every column it
			// relies on rather than assume a starting layout.
			switch (CurrWindowType)
			{
				case WindowType.Execute:
					if (strOption.Equals("WH"))
					{
						IsActiveExecutionDetails(false);
						gvInstructions.Columns["HoldingDPID"].Visible = true;
						gvInstructions.Columns["FromDPIDPseb"].Visible = false;
						gvInstructions.Columns["HoldingClientCode"].Visible = true;

						gvInstructions.Columns["ExecutionDetails"].Visible = false;
						gvInstructions.Columns["AllocatedQuantity"].Visible = false;
						gvInstructions.Columns["ExecutionQuantity"].Visible = false;
						gvInstructions.Columns["AvailableQuantity"].Visible = false;

						gvInstructions.Columns["Quantity"].Visible = true;
						gvInstructions.Columns["SlipNumber"].Visible = true;
						gvInstructions.Columns["SlipSerialNumber"].Visible = true;
						gvInstructions.Columns["SlipDate"].Visible = true;
						gvInstructions.Columns["StampDuty"].Visible = true;
						gvInstructions.Columns["DepositoryCharges"].Visible = true;
						gvInstructions.Columns["OperatingCharges"].Visible = true;
						gvInstructions.Columns["MarketInstruction"].Visible = true;
					}
					else
					{
						IsActiveExecutionDetails(true);
						gvInstructions.Columns["HoldingDPID"].Visible = true;
						gvInstructions.Columns["HoldingClientCode"].Visible = true;

						gvInstructions.Columns["ExecutionDetails"].Visible = true;
						gvInstructions.Columns["AllocatedQuantity"].Visible = true;
						gvInstructions.Columns["ExecutionQuantity"].Visible = true;
						gvInstructions.Columns["AvailableQuantity"].Visible = true;

						gvInstructions.Columns["Quantity"].Visible = true;
						gvInstructions.Columns["SlipNumber"].Visible = true;
						gvInstructions.Columns["SlipSerialNumber"].Visible = true;
						gvInstructions.Columns["SlipDate"].Visible = true;
						gvInstructions.Columns["StampDuty"].Visible = true;
						gvInstructions.Columns["DepositoryCharges"].Visible = true;
						gvInstructions.Columns["OperatingCharges"].Visible = true;
						gvInstructions.Columns["MarketInstruction"].Visible = true;

						// Column order is set only here. The WH branch keeps whatever order an
						// earlier call left.
						gvInstructions.Columns["FromDPIDPseb"].VisibleIndex = 4;
						gvInstructions.Columns["HoldingDPID"].VisibleIndex = 5;
						gvInstructions.Columns["HoldingClientCode"].VisibleIndex = 6;
						gvInstructions.Columns["ExecutionDetails"].VisibleIndex = 7;
						gvInstructions.Columns["AllocatedQuantity"].VisibleIndex = 8;
						gvInstructions.Columns["ExecutionQuantity"].VisibleIndex = 9;
						gvInstructions.Columns["AvailableQuantity"].VisibleIndex = 10;
					}
					// This runs after the WH/else block and overrides its visibility, so SI and SL
					// end with the quantity, slip, charge and holding client columns hidden.
					// Moving it above that block would let those columns show again.
					if (strOption.Equals("SI") || strOption.Equals("SL"))
					{
						gvInstructions.Columns["HoldingClientCode"].Visible = false;
						gvInstructions.Columns["Quantity"].Visible = false;
						gvInstructions.Columns["HoldingClientCode"].Visible = false;
						gvInstructions.Columns["SlipNumber"].Visible = false;
						gvInstructions.Columns["SlipSerialNumber"].Visible = false;
						gvInstructions.Columns["SlipDate"].Visible = false;
						gvInstructions.Columns["StampDuty"].Visible = false;
						gvInstructions.Columns["DepositoryCharges"].Visible = false;
						gvInstructions.Columns["OperatingCharges"].Visible = false;
						gvInstructions.Columns["MarketInstruction"].Visible = false;
					}
					else
					{
						// This shows the holding client column again after an earlier SI or SL
						// selection hid it.
						gvInstructions.Columns["HoldingClientCode"].Visible = true;
					}

					// This is called only after the column layout is final, for every Execute
					// option.
					SetDefaultExecutionDetails();
					break;

				case WindowType.Reject:
					// In Reject, MI is the only option treated separately. The SI/SL hiding does
					// not apply here.
					if (strOption.Equals("MI"))
					{
						IsActiveExecutionDetails(false);
						gvInstructions.Columns["FromDPIDPseb"].Visible = true;
						gvInstructions.Columns["DPIDPseb"].Visible = true;
						// Indices 16 to 23 keep quantity, then the slip and charge columns,
						// together in a fixed order after the leading columns.
						gvInstructions.Columns["FromDPIDPseb"].VisibleIndex = 4;
						gvInstructions.Columns["DPIDPseb"].VisibleIndex = 5;

						gvInstructions.Columns["ExecutionDetails"].Visible = false;
						gvInstructions.Columns["AllocatedQuantity"].Visible = false;
						gvInstructions.Columns["ExecutionQuantity"].Visible = false;
						gvInstructions.Columns["AvailableQuantity"].Visible = false;

						gvInstructions.Columns["Quantity"].Visible = true;
						gvInstructions.Columns["Quantity"].VisibleIndex = 16;
						gvInstructions.Columns["SlipNumber"].Visible = true;
						gvInstructions.Columns["SlipSerialNumber"].Visible = true;
						gvInstructions.Columns["SlipDate"].Visible = true;
						gvInstructions.Columns["StampDuty"].Visible = true;
						gvInstructions.Columns["DepositoryCharges"].Visible = true;
						gvInstructions.Columns["OperatingCharges"].Visible = true;
						gvInstructions.Columns["MarketInstruction"].Visible = true;

						gvInstructions.Columns["SlipNumber"].VisibleIndex = 17;
						gvInstructions.Columns["SlipSerialNumber"].VisibleIndex = 18;
						gvInstructions.Columns["SlipDate"].VisibleIndex = 19;
						gvInstructions.Columns["StampDuty"].VisibleIndex = 20;
						gvInstructions.Columns["DepositoryCharges"].VisibleIndex = 21;
						gvInstructions.Columns["OperatingCharges"].VisibleIndex = 22;
						gvInstructions.Columns["MarketInstruction"].VisibleIndex = 23;
					}
					else
					{
						IsActiveExecutionDetails(true);
						gvInstructions.Columns["FromDPIDPseb"].Visible = true;
						gvInstructions.Columns["DPIDPseb"].Visible = true;

						gvInstructions.Columns["ExecutionDetails"].Visible = true;
						gvInstructions.Columns["AllocatedQuantity"].Visible = true;
						gvInstructions.Columns["ExecutionQuantity"].Visible = true;
						gvInstructions.Columns["AvailableQuantity"].Visible = true;

						gvInstructions.Columns["FromDPIDPseb"].VisibleIndex = 4;
						gvInstructions.Columns["HoldingDPID"].VisibleIndex = 5;
						gvInstructions.Columns["HoldingClientCode"].VisibleIndex = 6;
						gvInstructions.Columns["ExecutionDetails"].VisibleIndex = 7;
						gvInstructions.Columns["AllocatedQuantity"].VisibleIndex = 8;
						gvInstructions.Columns["ExecutionQuantity"].VisibleIndex = 9;
						gvInstructions.Columns["AvailableQuantity"].VisibleIndex = 10;
					}

					SetDefaultExecutionDetails();
					break;
				// For other window types the option is still stored, but the grid and execution
				// details stay as they are.
				default:
					break;
			}
		}
	}
}
