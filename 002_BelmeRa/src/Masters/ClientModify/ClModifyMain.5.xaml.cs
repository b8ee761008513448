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
		/// Applies the same "reqd" flag to every section of the screen, so a new section that has
		/// required fields needs its own line here or it will keep its old state.
		/// </summary>
		private void EnableAllReqdFields(bool boolvalue)
		{
			AppControls.MyControlManager.IsEnabled(UC_Firstholderdetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(UC_Secondholderdetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(UC_Thirdholderdetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(UC_Fourthholderdetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(UC_Fifthholderdetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(UC_Sixthholderdetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(UC_Seventholderdetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(UC_Eigthholderdetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(UC_Ninethholderdetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(UC_Tenthholderdetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(UC_PermanentAddress, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(UC_BankDetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(UC_Otherdetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(UC_Otherdetails2, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(UC_Minordetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(UC_Nominee, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(EmailPhoneDetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(UC_AuthorisedSignatory, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(UC_POAHolderdetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(UC_BOSignatureDetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(UC_MUCCDetails, "reqd", boolvalue);
			AppControls.MyControlManager.IsEnabled(UC_PMSModify, "reqd", boolvalue);
			// The last section passed to the manager is the one for marking incapacitation.
			AppControls.MyControlManager.IsEnabled(UC_MarkForIncapModify, "reqd", boolvalue);//mark for incapacitation
		}

		/// <summary>
		/// Covers a fixed set of ten nominees, so a change to that count means editing the relation
		/// list and both branches below, keeping each number matched to its Data property.
		/// </summary>
		private void Disable_OtherDetails_NomineeDetails(bool boolvalue)
		{
			// The relation options take the flag in every form state, before the View check is
			// made.
			UC_Nominee.cmbNomineeRel1.IsEnabled = boolvalue;
			UC_Nominee.cmbNomineeRel2.IsEnabled = boolvalue;
			UC_Nominee.cmbNomineeRel3.IsEnabled = boolvalue;
			UC_Nominee.cmbNomineeRel4.IsEnabled = boolvalue;
			UC_Nominee.cmbNomineeRel5.IsEnabled = boolvalue;
			UC_Nominee.cmbNomineeRel6.IsEnabled = boolvalue;
			UC_Nominee.cmbNomineeRel7.IsEnabled = boolvalue;
			UC_Nominee.cmbNomineeRel8.IsEnabled = boolvalue;
			UC_Nominee.cmbNomineeRel9.IsEnabled = boolvalue;
			UC_Nominee.cmbNomineeRel10.IsEnabled = boolvalue;

			// In View state the flag drives the nominee and guardian options directly, so calling
			// with false both unchecks and locks all ten of them.
			if (UC_Operations.CurrFormState == FormStates.View)
			{
				// The checked state is reset only in View; in any other state the current ticks
				// are left as they are.
				UC_Nominee.cmbNomineeRel1.IsChecked = boolvalue;
				UC_Nominee.cmbNomineeGuardianStatus1.IsChecked = boolvalue;
				UC_Nominee.cmbNomineeRel2.IsChecked = boolvalue;
				UC_Nominee.cmbNomineeGuardianStatus2.IsChecked = boolvalue;
				UC_Nominee.cmbNomineeRel3.IsChecked = boolvalue;
				UC_Nominee.cmbNomineeGuardianStatus3.IsChecked = boolvalue;
				UC_Nominee.cmbNomineeRel4.IsChecked = boolvalue;
				UC_Nominee.cmbNomineeGuardianStatus4.IsChecked = boolvalue;
				UC_Nominee.cmbNomineeRel5.IsChecked = boolvalue;
				UC_Nominee.cmbNomineeGuardianStatus5.IsChecked = boolvalue;
				UC_Nominee.cmbNomineeRel6.IsChecked = boolvalue;
				UC_Nominee.cmbNomineeGuardianStatus6.IsChecked = boolvalue;
				UC_Nominee.cmbNomineeRel7.IsChecked = boolvalue;
				UC_Nominee.cmbNomineeGuardianStatus7.IsChecked = boolvalue;
				UC_Nominee.cmbNomineeRel8.IsChecked = boolvalue;
				UC_Nominee.cmbNomineeGuardianStatus8.IsChecked = boolvalue;
				UC_Nominee.cmbNomineeRel9.IsChecked = boolvalue;
				UC_Nominee.cmbNomineeGuardianStatus9.IsChecked = boolvalue;
				UC_Nominee.cmbNomineeRel10.IsChecked = boolvalue;
				UC_Nominee.cmbNomineeGuardianStatus10.IsChecked = boolvalue;

				// Guardian options are enabled here only in View state; the other branch decides
				// them one by one from the nominee data.
				UC_Nominee.cmbNomineeGuardianStatus1.IsEnabled = boolvalue;
				UC_Nominee.cmbNomineeGuardianStatus2.IsEnabled = boolvalue;
				UC_Nominee.cmbNomineeGuardianStatus3.IsEnabled = boolvalue;
				UC_Nominee.cmbNomineeGuardianStatus4.IsEnabled = boolvalue;
				UC_Nominee.cmbNomineeGuardianStatus5.IsEnabled = boolvalue;
				UC_Nominee.cmbNomineeGuardianStatus6.IsEnabled = boolvalue;
				UC_Nominee.cmbNomineeGuardianStatus7.IsEnabled = boolvalue;
				UC_Nominee.cmbNomineeGuardianStatus8.IsEnabled = boolvalue;
				UC_Nominee.cmbNomineeGuardianStatus9.IsEnabled = boolvalue;
				UC_Nominee.cmbNomineeGuardianStatus10.IsEnabled = boolvalue;
			}
			else
			{
				// Outside View state the flag passed in is ignored for the guardian options: each
				// one is enabled only when its nominee has a date of birth or a guardian last
				// name, and a last name of only spaces counts as missing.
				if (UC_Nominee.Data.DNOMINEEDOB != null || !string.IsNullOrWhiteSpace(UC_Nominee.Data.CNMGUARDIANLASTNAME))
				{
					UC_Nominee.cmbNomineeGuardianStatus1.IsEnabled = true;
				}
				else
				{
					UC_Nominee.cmbNomineeGuardianStatus1.IsEnabled = false;
				}

				if (UC_Nominee.Data2.DNOMINEEDOB != null || !string.IsNullOrWhiteSpace(UC_Nominee.Data2.CNMGUARDIANLASTNAME))
				{
					UC_Nominee.cmbNomineeGuardianStatus2.IsEnabled = true;
				}
				else
				{
					UC_Nominee.cmbNomineeGuardianStatus2.IsEnabled = false;
				}

				if (UC_Nominee.Data3.DNOMINEEDOB != null || !string.IsNullOrWhiteSpace(UC_Nominee.Data3.CNMGUARDIANLASTNAME))
				{
					UC_Nominee.cmbNomineeGuardianStatus3.IsEnabled = true;
				}
				else
				{
					UC_Nominee.cmbNomineeGuardianStatus3.IsEnabled = false;
				}

				if (UC_Nominee.Data4.DNOMINEEDOB != null || !string.IsNullOrWhiteSpace(UC_Nominee.Data4.CNMGUARDIANLASTNAME))
				{
					UC_Nominee.cmbNomineeGuardianStatus4.IsEnabled = true;
				}
				else
				{
					UC_Nominee.cmbNomineeGuardianStatus4.IsEnabled = false;
				}

				if (UC_Nominee.Data5.DNOMINEEDOB != null || !string.IsNullOrWhiteSpace(UC_Nominee.Data5.CNMGUARDIANLASTNAME))
				{
					UC_Nominee.cmbNomineeGuardianStatus5.IsEnabled = true;
				}
				else
				{
					UC_Nominee.cmbNomineeGuardianStatus5.IsEnabled = false;
				}

				if (UC_Nominee.Data6.DNOMINEEDOB != null || !string.IsNullOrWhiteSpace(UC_Nominee.Data6.CNMGUARDIANLASTNAME))
				{
					UC_Nominee.cmbNomineeGuardianStatus6.IsEnabled = true;
				}
				else
				{
					UC_Nominee.cmbNomineeGuardianStatus6.IsEnabled = false;
				}

				if (UC_Nominee.Data7.DNOMINEEDOB != null || !string.IsNullOrWhiteSpace(UC_Nominee.Data7.CNMGUARDIANLASTNAME))
				{
					UC_Nominee.cmbNomineeGuardianStatus7.IsEnabled = true;
				}
				else
				{
					UC_Nominee.cmbNomineeGuardianStatus7.IsEnabled = false;
				}

				if (UC_Nominee.Data8.DNOMINEEDOB != null || !string.IsNullOrWhiteSpace(UC_Nominee.Data8.CNMGUARDIANLASTNAME))
				{
					UC_Nominee.cmbNomineeGuardianStatus8.IsEnabled = true;
				}
				else
				{
					UC_Nominee.cmbNomineeGuardianStatus8.IsEnabled = false;
				}

				if (UC_Nominee.Data9.DNOMINEEDOB != null || !string.IsNullOrWhiteSpace(UC_Nominee.Data9.CNMGUARDIANLASTNAME))
				{
					UC_Nominee.cmbNomineeGuardianStatus9.IsEnabled = true;
				}
				else
				{
					UC_Nominee.cmbNomineeGuardianStatus9.IsEnabled = false;
				}

				if (UC_Nominee.Data10.DNOMINEEDOB != null || !string.IsNullOrWhiteSpace(UC_Nominee.Data10.CNMGUARDIANLASTNAME))
				{
					UC_Nominee.cmbNomineeGuardianStatus10.IsEnabled = true;
				}
				else
				{
					UC_Nominee.cmbNomineeGuardianStatus10.IsEnabled = false;
				}
			}
		}

		/// <summary>
		/// Lets a caller switch the "reqd" flag on a single section with the same key as the full
		/// pass above.
		/// </summary>
		private void EnableReqdField(FrameworkElement element, bool boolvalue)
		{
			AppControls.MyControlManager.IsEnabled(element, "reqd", boolvalue);
		}

		//call web service to get client details
		private void GetClientDetails(string profid, string clientid)
		{
			// IsLoading is set before the request goes out, so the loading state is already on
			// while the call is pending.
			this.IsLoading = true;
			this.CMasterClient.GetClientDetailsAsync(_CurrentUserId, profid, "", "", "0", clientid, "", WindowType.Main, clientid);
		}
	}
}
