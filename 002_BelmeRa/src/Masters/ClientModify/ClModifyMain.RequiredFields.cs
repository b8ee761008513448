/*
 * Switches the client modify screen's input controls between enabled and disabled, and starts the
 * service request that loads a client's details. EnableAllReqdFields and EnableReqdField pass
 * whole sections, or a single element, to AppControls.MyControlManager.IsEnabled with the "reqd"
 * marker. Disable_OtherDetails_NomineeDetails handles the ten nominee relation and guardian status
 * controls directly, and its result depends on the current form state. GetClientDetails sets the
 * loading flag and then sends the request through _MService.
 */
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;

namespace BelmeRa.Masters.ClientModify
{
	/// <summary>
	/// Interaction logic for ClModifyMain.xaml
	/// </summary>
	public partial class ClModifyMain : BaseControl
	{
		/// <summary>
		/// Makes the same MyControlManager.IsEnabled call, with the "reqd" marker and the same
		/// flag, for every section holder and detail user control on the screen. A new section
		/// added to the screen keeps its old state here unless a matching line is added.
		/// </summary>
		private void EnableAllReqdFields(bool boolvalue)
		{
			AppControls.MyControlManager.IsEnabled(ucHolderOne, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(Holder2, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(Holder3, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(Holder4, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(Holder5, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(Holder6, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(Holder7, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(Holder8, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(Holder9, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(Holder10, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(PermanentAddress, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(BankDetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(OtherDetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(OtherDetails2, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(MinorDetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(NomineeDetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(EmailPhoneDetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(AuthorisedSignatory, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(POAHolderDetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(BOSignatureDetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(MUCCDetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(ucPMSDetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(ucMarkForIncapModify, "reqd", boolvalue);//mark for incapacitation
		}

		/// <summary>
		/// Sets the ten nominee relation controls, cmbNomineeRel1 to cmbNomineeRel10, to boolvalue
		/// in every form state. The ten guardian status controls follow boolvalue only in View
		/// state; in any other state their enabled flag comes from the nominee data.
		/// </summary>
		private void Disable_OtherDetails_NomineeDetails(bool boolvalue)
		{
			NomineeDetails.cmbNomineeRel1.IsEnabled = boolvalue;
			NomineeDetails.cmbNomineeRel2.IsEnabled = boolvalue;
			NomineeDetails.cmbNomineeRel3.IsEnabled = boolvalue;
			NomineeDetails.cmbNomineeRel4.IsEnabled = boolvalue;
			NomineeDetails.cmbNomineeRel5.IsEnabled = boolvalue;
			NomineeDetails.cmbNomineeRel6.IsEnabled = boolvalue;
			NomineeDetails.cmbNomineeRel7.IsEnabled = boolvalue;
			NomineeDetails.cmbNomineeRel8.IsEnabled = boolvalue;
			NomineeDetails.cmbNomineeRel9.IsEnabled = boolvalue;
			NomineeDetails.cmbNomineeRel10.IsEnabled = boolvalue;

			// In View state both the checked state and the enabled state of all twenty relation
			// and guardian controls are set to boolvalue. For example, false leaves them all
			// unchecked and disabled.
			if (ucOperations.CurrFormState == FormStates.View)
			{
				NomineeDetails.cmbNomineeRel1.IsChecked = boolvalue;
				NomineeDetails.cmbNomineeGuardianStatus1.IsChecked = boolvalue;
				NomineeDetails.cmbNomineeRel2.IsChecked = boolvalue;
				NomineeDetails.cmbNomineeGuardianStatus2.IsChecked = boolvalue;
				NomineeDetails.cmbNomineeRel3.IsChecked = boolvalue;
				NomineeDetails.cmbNomineeGuardianStatus3.IsChecked = boolvalue;
				NomineeDetails.cmbNomineeRel4.IsChecked = boolvalue;
				NomineeDetails.cmbNomineeGuardianStatus4.IsChecked = boolvalue;
				NomineeDetails.cmbNomineeRel5.IsChecked = boolvalue;
				NomineeDetails.cmbNomineeGuardianStatus5.IsChecked = boolvalue;
				NomineeDetails.cmbNomineeRel6.IsChecked = boolvalue;
				NomineeDetails.cmbNomineeGuardianStatus6.IsChecked = boolvalue;
				NomineeDetails.cmbNomineeRel7.IsChecked = boolvalue;
				NomineeDetails.cmbNomineeGuardianStatus7.IsChecked = boolvalue;
				NomineeDetails.cmbNomineeRel8.IsChecked = boolvalue;
				NomineeDetails.cmbNomineeGuardianStatus8.IsChecked = boolvalue;
				NomineeDetails.cmbNomineeRel9.IsChecked = boolvalue;
				NomineeDetails.cmbNomineeGuardianStatus9.IsChecked = boolvalue;
				NomineeDetails.cmbNomineeRel10.IsChecked = boolvalue;
				NomineeDetails.cmbNomineeGuardianStatus10.IsChecked = boolvalue;

				NomineeDetails.cmbNomineeGuardianStatus1.IsEnabled = boolvalue;
				NomineeDetails.cmbNomineeGuardianStatus2.IsEnabled = boolvalue;
				NomineeDetails.cmbNomineeGuardianStatus3.IsEnabled = boolvalue;
				NomineeDetails.cmbNomineeGuardianStatus4.IsEnabled = boolvalue;
				NomineeDetails.cmbNomineeGuardianStatus5.IsEnabled = boolvalue;
				NomineeDetails.cmbNomineeGuardianStatus6.IsEnabled = boolvalue;
				NomineeDetails.cmbNomineeGuardianStatus7.IsEnabled = boolvalue;
				NomineeDetails.cmbNomineeGuardianStatus8.IsEnabled = boolvalue;
				NomineeDetails.cmbNomineeGuardianStatus9.IsEnabled = boolvalue;
				NomineeDetails.cmbNomineeGuardianStatus10.IsEnabled = boolvalue;
			}
			else
			{
				// Outside View state, boolvalue plays no part from here on. Each guardian status
				// control N is enabled only when DataN, shown here as Data for 1 and Data2 to
				// Data10 for the rest, has a non-null DNOMINEEDOB or a CNMGUARDIANLASTNAME that is
				// not blank.
				if (NomineeDetails.Data.DNOMINEEDOB != null || !string.IsNullOrWhiteSpace(NomineeDetails.Data.CNMGUARDIANLASTNAME))
				{
					NomineeDetails.cmbNomineeGuardianStatus1.IsEnabled = true;
				}
				else
				{
					NomineeDetails.cmbNomineeGuardianStatus1.IsEnabled = false;
				}

				// The same test is made for nominee 2 against Data2. The ten blocks differ only in
				// their index, so a change to the rule has to be made in all ten.
				if (NomineeDetails.Data2.DNOMINEEDOB != null || !string.IsNullOrWhiteSpace(NomineeDetails.Data2.CNMGUARDIANLASTNAME))
				{
					NomineeDetails.cmbNomineeGuardianStatus2.IsEnabled = true;
				}
				else
				{
					NomineeDetails.cmbNomineeGuardianStatus2.IsEnabled = false;
				}

				// As an example, if Data3 has a null DNOMINEEDOB and a guardian last name of "  ",
				// IsNullOrWhiteSpace treats that name as blank and guardian status 3 is disabled.
				if (NomineeDetails.Data3.DNOMINEEDOB != null || !string.IsNullOrWhiteSpace(NomineeDetails.Data3.CNMGUARDIANLASTNAME))
				{
					NomineeDetails.cmbNomineeGuardianStatus3.IsEnabled = true;
				}
				else
				{
					NomineeDetails.cmbNomineeGuardianStatus3.IsEnabled = false;
				}

				if (NomineeDetails.Data4.DNOMINEEDOB != null || !string.IsNullOrWhiteSpace(NomineeDetails.Data4.CNMGUARDIANLASTNAME))
				{
					NomineeDetails.cmbNomineeGuardianStatus4.IsEnabled = true;
				}
				else
				{
					NomineeDetails.cmbNomineeGuardianStatus4.IsEnabled = false;
				}

				if (NomineeDetails.Data5.DNOMINEEDOB != null || !string.IsNullOrWhiteSpace(NomineeDetails.Data5.CNMGUARDIANLASTNAME))
				{
					NomineeDetails.cmbNomineeGuardianStatus5.IsEnabled = true;
				}
				else
				{
					NomineeDetails.cmbNomineeGuardianStatus5.IsEnabled = false;
				}

				if (NomineeDetails.Data6.DNOMINEEDOB != null || !string.IsNullOrWhiteSpace(NomineeDetails.Data6.CNMGUARDIANLASTNAME))
				{
					NomineeDetails.cmbNomineeGuardianStatus6.IsEnabled = true;
				}
				else
				{
					NomineeDetails.cmbNomineeGuardianStatus6.IsEnabled = false;
				}

				if (NomineeDetails.Data7.DNOMINEEDOB != null || !string.IsNullOrWhiteSpace(NomineeDetails.Data7.CNMGUARDIANLASTNAME))
				{
					NomineeDetails.cmbNomineeGuardianStatus7.IsEnabled = true;
				}
				else
				{
					NomineeDetails.cmbNomineeGuardianStatus7.IsEnabled = false;
				}

				if (NomineeDetails.Data8.DNOMINEEDOB != null || !string.IsNullOrWhiteSpace(NomineeDetails.Data8.CNMGUARDIANLASTNAME))
				{
					NomineeDetails.cmbNomineeGuardianStatus8.IsEnabled = true;
				}
				else
				{
					NomineeDetails.cmbNomineeGuardianStatus8.IsEnabled = false;
				}

				if (NomineeDetails.Data9.DNOMINEEDOB != null || !string.IsNullOrWhiteSpace(NomineeDetails.Data9.CNMGUARDIANLASTNAME))
				{
					NomineeDetails.cmbNomineeGuardianStatus9.IsEnabled = true;
				}
				else
				{
					NomineeDetails.cmbNomineeGuardianStatus9.IsEnabled = false;
				}

				// This is the last nominee slot, 10; nominee data exists only as Data and Data2 to
				// Data10, so there are no further blocks.
				if (NomineeDetails.Data10.DNOMINEEDOB != null || !string.IsNullOrWhiteSpace(NomineeDetails.Data10.CNMGUARDIANLASTNAME))
				{
					NomineeDetails.cmbNomineeGuardianStatus10.IsEnabled = true;
				}
				else
				{
					NomineeDetails.cmbNomineeGuardianStatus10.IsEnabled = false;
				}
			}
		}

		/// <summary>
		/// Applies the "reqd" enable call to a single element instead of to every section, so
		/// callers can switch one part of the screen on its own.
		/// </summary>
		private void EnableReqdField(FrameworkElement element, bool boolvalue)
		{
			AppControls.MyControlManager.IsEnabled(element, "reqd", boolvalue);
		}

		//call web service to get client details
		private void GetClientDetails(string profid, string clientid)
		{
			// IsLoading is set before the request is sent, so the loading state is already on
			// before any reply comes back. Only the Async call is made here, and this method does
			// not handle the result.
			this.IsLoading = true;
			// Sends the firm number, profid and clientid along with fixed empty strings, "0" and
			// WindowType.Main. clientid is passed twice, in the sixth and the last positions.
			this._MService.GetClientDetailsAsync(_nFirmNumber, profid, "", "", "0", clientid, "", WindowType.Main, clientid);
		}
	}
}
