/*
 * Matches the detail grid of the POA instructions form to the depository option picked in a combo
 * box, and records that option on the current instruction. The option comes from
 * DepositoryOption() and is written to CurrPOAInstruction.CTRANSFEROPTION before any layout work.
 * The window type then chooses the layout: Execute and Reject each have their own rules, and any
 * other type leaves the grid as it is. Each of the two branches turns execution-detail editing on
 * or off through IsActiveExecutionDetails, shows or hides grid columns, may reorder them through
 * VisibleIndex, and ends by calling SetDefaultExecutionDetails.
 */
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
			// With no selection the method returns at once, so neither the stored option nor the
			// grid changes.
			if (cboDepositoryOption.SelectedItem == null)
			{
				return;
			}

			string strOption = DepositoryOption();
			// The option is stored before the window-type switch, so the instruction gets the new
			// value even for window types that change no columns.
			CurrPOAInstruction.CTRANSFEROPTION = strOption;

			switch (CurrWindowType)
			{
				case WindowType.Execute:
					// string.Equals here is an ordinal, case-sensitive comparison, so only the
					// exact code "WH" takes this branch and every other value falls to the else
					// block.
					if (strOption.Equals("WH"))
					{
						// For "WH" execution-detail editing is turned off and the four execution
						// columns are hidden, while the holding, quantity, slip and charge columns
						// are shown.
						IsActiveExecutionDetails(false);
						Details.Columns["HoldingDPID"].Visible = true;
						Details.Columns["FromDPIDPseb"].Visible = false;
						Details.Columns["HoldingClientCode"].Visible = true;

						Details.Columns["ExecutionDetails"].Visible = false;
						Details.Columns["AllocatedQuantity"].Visible = false;
						Details.Columns["ExecutionQuantity"].Visible = false;
						Details.Columns["AvailableQuantity"].Visible = false;

						Details.Columns["Quantity"].Visible = true;
						Details.Columns["SlipNumber"].Visible = true;
						Details.Columns["SlipSerialNumber"].Visible = true;
						Details.Columns["SlipDate"].Visible = true;
						Details.Columns["StampDuty"].Visible = true;
						Details.Columns["DepositoryCharges"].Visible = true;
						Details.Columns["OperatingCharges"].Visible = true;
						Details.Columns["MarketInstruction"].Visible = true;
					}
					else
					{
						IsActiveExecutionDetails(true);
						Details.Columns["HoldingDPID"].Visible = true;
						Details.Columns["HoldingClientCode"].Visible = true;

						Details.Columns["ExecutionDetails"].Visible = true;
						Details.Columns["AllocatedQuantity"].Visible = true;
						Details.Columns["ExecutionQuantity"].Visible = true;
						Details.Columns["AvailableQuantity"].Visible = true;

						Details.Columns["Quantity"].Visible = true;
						Details.Columns["SlipNumber"].Visible = true;
						Details.Columns["SlipSerialNumber"].Visible = true;
						Details.Columns["SlipDate"].Visible = true;
						Details.Columns["StampDuty"].Visible = true;
						Details.Columns["DepositoryCharges"].Visible = true;
						Details.Columns["OperatingCharges"].Visible = true;
						Details.Columns["MarketInstruction"].Visible = true;

						// These indexes place the source, holding and execution columns at the
						// consecutive grid positions 4 through 10.
						Details.Columns["FromDPIDPseb"].VisibleIndex = 4;
						Details.Columns["HoldingDPID"].VisibleIndex = 5;
						Details.Columns["HoldingClientCode"].VisibleIndex = 6;
						Details.Columns["ExecutionDetails"].VisibleIndex = 7;
						Details.Columns["AllocatedQuantity"].VisibleIndex = 8;
						Details.Columns["ExecutionQuantity"].VisibleIndex = 9;
						Details.Columns["AvailableQuantity"].VisibleIndex = 10;
					}
					// This check runs after either branch above and can override it. "SI" first
					// takes the else branch, which activates execution details and shows every
					// column, and then this block hides Quantity, HoldingClientCode and the slip
					// and charge columns. Any other option ends with HoldingClientCode visible.
					if (strOption.Equals("SI") || strOption.Equals("SL"))
					{
						Details.Columns["HoldingClientCode"].Visible = false;
						Details.Columns["Quantity"].Visible = false;
						Details.Columns["HoldingClientCode"].Visible = false;
						Details.Columns["SlipNumber"].Visible = false;
						Details.Columns["SlipSerialNumber"].Visible = false;
						Details.Columns["SlipDate"].Visible = false;
						Details.Columns["StampDuty"].Visible = false;
						Details.Columns["DepositoryCharges"].Visible = false;
						Details.Columns["OperatingCharges"].Visible = false;
						Details.Columns["MarketInstruction"].Visible = false;
					}
					else
					{
						Details.Columns["HoldingClientCode"].Visible = true;
					}

					// Called once the Execute column layout is complete.
					SetDefaultExecutionDetails();
					break;

				case WindowType.Reject:
					// In a Reject window only "MI" gets the reduced layout. Every other option
					// gets the execution layout, with columns at positions 4 through 10.
					if (strOption.Equals("MI"))
					{
						IsActiveExecutionDetails(false);
						Details.Columns["FromDPIDPseb"].Visible = true;
						Details.Columns["DPIDPseb"].Visible = true;
						// The two DP ID columns take positions 4 and 5. Quantity and the slip and
						// charge columns are then set to the consecutive positions 16 through 23
						// below.
						Details.Columns["FromDPIDPseb"].VisibleIndex = 4;
						Details.Columns["DPIDPseb"].VisibleIndex = 5;

						Details.Columns["ExecutionDetails"].Visible = false;
						Details.Columns["AllocatedQuantity"].Visible = false;
						Details.Columns["ExecutionQuantity"].Visible = false;
						Details.Columns["AvailableQuantity"].Visible = false;

						Details.Columns["Quantity"].Visible = true;
						Details.Columns["Quantity"].VisibleIndex = 16;
						Details.Columns["SlipNumber"].Visible = true;
						Details.Columns["SlipSerialNumber"].Visible = true;
						Details.Columns["SlipDate"].Visible = true;
						Details.Columns["StampDuty"].Visible = true;
						Details.Columns["DepositoryCharges"].Visible = true;
						Details.Columns["OperatingCharges"].Visible = true;
						Details.Columns["MarketInstruction"].Visible = true;

						Details.Columns["SlipNumber"].VisibleIndex = 17;
						Details.Columns["SlipSerialNumber"].VisibleIndex = 18;
						Details.Columns["SlipDate"].VisibleIndex = 19;
						Details.Columns["StampDuty"].VisibleIndex = 20;
						Details.Columns["DepositoryCharges"].VisibleIndex = 21;
						Details.Columns["OperatingCharges"].VisibleIndex = 22;
						Details.Columns["MarketInstruction"].VisibleIndex = 23;
					}
					else
					{
						// Execution-detail editing is turned back on here, which reverses the
						// state that an earlier "MI" selection leaves behind.
						IsActiveExecutionDetails(true);
						Details.Columns["FromDPIDPseb"].Visible = true;
						Details.Columns["DPIDPseb"].Visible = true;

						Details.Columns["ExecutionDetails"].Visible = true;
						Details.Columns["AllocatedQuantity"].Visible = true;
						Details.Columns["ExecutionQuantity"].Visible = true;
						Details.Columns["AvailableQuantity"].Visible = true;

						Details.Columns["FromDPIDPseb"].VisibleIndex = 4;
						Details.Columns["HoldingDPID"].VisibleIndex = 5;
						Details.Columns["HoldingClientCode"].VisibleIndex = 6;
						Details.Columns["ExecutionDetails"].VisibleIndex = 7;
						Details.Columns["AllocatedQuantity"].VisibleIndex = 8;
						Details.Columns["ExecutionQuantity"].VisibleIndex = 9;
						Details.Columns["AvailableQuantity"].VisibleIndex = 10;
					}

					// As in the Execute branch, defaults are applied after the Reject column
					// layout is set.
					SetDefaultExecutionDetails();
					break;
				// Window types other than Execute and Reject keep their current grid layout. Only
				// the transfer option stored above changes for them.
				default:
					break;
			}
		}
	}
}
