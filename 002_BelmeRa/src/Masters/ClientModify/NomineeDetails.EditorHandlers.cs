/*
 * Handles the editors on the nominee details page, which has ten numbered nominee slots and a
 * guardian group for each. On its first Loaded event the page wires the date-of-birth, first-name
 * and share-percentage editors, disables the old-lock fields and collapses every nominee and
 * guardian group. The revert checkboxes pick a field name from the sender's control name, disable
 * or re-enable controls through MyControlManager, raise IsLoading and start an asynchronous
 * svcMasters request. The chosen field name and flag are kept in two shared fields. The clear
 * checkbox swaps Data between a new NomineeSC and mNomineeDetailsBeforeClear. First-name edits
 * switch which of a nominee's other fields are required, and the first nominee's birth date sets
 * guardian visibility and status.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.Masters.ClientModify
{
	public partial class NomineeDetails
	{
		/// <summary>Shows or hides each nominee's details group and each guardian group.</summary>
		private void NomineeIDetailsVisible(bool vValue) { NewNomineeIDetails.Visibility = vValue ? Visibility.Visible : Visibility.Collapsed; }
		/// <summary>
		/// Each helper uses Collapsed rather than Hidden, so a group that is switched off takes no
		/// layout space and the groups below it move up.
		/// </summary>
		private void NomineeIIDetailsVisible(bool vValue) { NewNomineeIIDetails.Visibility = vValue ? Visibility.Visible : Visibility.Collapsed; }
		private void NomineeIIIDetailsVisible(bool vValue) { NewNomineeIIIDetails.Visibility = vValue ? Visibility.Visible : Visibility.Collapsed; }
		private void NomineeIVDetailsVisible(bool vValue) { NewNomineeIVDetails.Visibility = vValue ? Visibility.Visible : Visibility.Collapsed; }
		private void NomineeVDetailsVisible(bool vValue) { NewNomineeVDetails.Visibility = vValue ? Visibility.Visible : Visibility.Collapsed; }
		private void NomineeVIDetailsVisible(bool vValue) { NewNomineeVIDetails.Visibility = vValue ? Visibility.Visible : Visibility.Collapsed; }
		private void NomineeVIIDetailsVisible(bool vValue) { NewNomineeVIIDetails.Visibility = vValue ? Visibility.Visible : Visibility.Collapsed; }
		private void NomineeVIIIDetailsVisible(bool vValue) { NewNomineeVIIIDetails.Visibility = vValue ? Visibility.Visible : Visibility.Collapsed; }
		private void NomineeIXDetailsVisible(bool vValue) { NewNomineeIXDetails.Visibility = vValue ? Visibility.Visible : Visibility.Collapsed; }
		private void NomineeXDetailsVisible(bool vValue) { NewNomineeXDetails.Visibility = vValue ? Visibility.Visible : Visibility.Collapsed; }
		private void NomineeGuardianIGroupVisible(bool vValue) { NewNMIGuardianDetails.Visibility = vValue ? Visibility.Visible : Visibility.Collapsed; }
		private void NomineeGuardianIIGroupVisible(bool vValue) { NewNMIIGuardianDetails.Visibility = vValue ? Visibility.Visible : Visibility.Collapsed; }
		private void NomineeGuardianIIIGroupVisible(bool vValue) { NewNMIIIGuardianDetails.Visibility = vValue ? Visibility.Visible : Visibility.Collapsed; }
		private void NomineeGuardianIVGroupVisible(bool vValue) { NewNMIVGuardianDetails.Visibility = vValue ? Visibility.Visible : Visibility.Collapsed; }
		private void NomineeGuardianVGroupVisible(bool vValue) { NewNMVGuardianDetails.Visibility = vValue ? Visibility.Visible : Visibility.Collapsed; }
		private void NomineeGuardianVIGroupVisible(bool vValue) { NewNMVIGuardianDetails.Visibility = vValue ? Visibility.Visible : Visibility.Collapsed; }
		private void NomineeGuardianVIIGroupVisible(bool vValue) { NewNMVIIGuardianDetails.Visibility = vValue ? Visibility.Visible : Visibility.Collapsed; }
		private void NomineeGuardianVIIIGroupVisible(bool vValue) { NewNMVIIIGuardianDetails.Visibility = vValue ? Visibility.Visible : Visibility.Collapsed; }
		private void NomineeGuardianIXGroupVisible(bool vValue) { NewNMIXGuardianDetails.Visibility = vValue ? Visibility.Visible : Visibility.Collapsed; }
		private void NomineeGuardianXGroupVisible(bool vValue) { NewNMXGuardianDetails.Visibility = vValue ? Visibility.Visible : Visibility.Collapsed; }

		/// <summary>
		/// Field name sent with the last revert request. Both revert handlers write it, so it holds
		/// whichever checkbox was toggled most recently.
		/// </summary>
		private string mRevertFieldName;
		/// <summary>
		/// Flag value sent with the last revert request. The check branch and the uncheck branch
		/// each set a different value, and the same value is passed to GetRevertDetailsAsync.
		/// </summary>
		private string mRevertFlag;

		private void ChkNomineeRevertDetails_EditValueChanged(
			object sender,
			DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			// Matching is done on the sender's Name, so the checkbox names in the markup and the
			// values compared below must stay in step.
			Control control = sender as Control;
			// Six names are compared in order and the first match sets mRevertFieldName. If none
			// matches, the field keeps its value from an earlier toggle, and that value is what
			// gets sent.
			if (control.Name == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(518075))
			{
				mRevertFieldName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(518122);
			}
			else if (control.Name == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(518165))
			{
				mRevertFieldName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(518216);
			}
			else if (control.Name == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(518259))
			{
				mRevertFieldName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(518312);
			}
			else if (control.Name == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(518355))
			{
				mRevertFieldName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(518418);
			}
			else if (control.Name == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(518477))
			{
				mRevertFieldName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(518544);
			}
			else if (control.Name == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(518603))
			{
				mRevertFieldName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(518672);
			}
			// A null NewValue does nothing. Checking the box sets the flag, disables controls
			// under the key given as the second argument, raises IsLoading and then starts the
			// request.
			if (e.NewValue != null && (bool)e.NewValue)
			{
				mRevertFlag = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407);
				// Called with false here and with true in the uncheck branch, so the two branches
				// mirror each other around the same key.
				MyControlManager.IsEnabled(this, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(22440), false);
				base.IsLoading = true;
				// Sends the parent record's NFIRMNUMBER and CCLIENTBOID, the field name chosen
				// above, and the same flag value just stored in mRevertFlag.
				svcMasters.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, mRevertFieldName, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407));
			}
			else if (e.NewValue != null && !(bool)e.NewValue && !string.IsNullOrWhiteSpace(CurrParent.CurrCRUDControl.GetCurrentFormState()))
			{
				// Unchecking only sends a request when the parent's CRUD control reports a
				// non-blank form state. With a blank or whitespace state the uncheck is ignored
				// and the controls keep their enabled state.
				mRevertFlag = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10297);
				MyControlManager.IsEnabled(this, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(22440), true);
				base.IsLoading = true;
				svcMasters.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, mRevertFieldName, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10297));
			}
		}

		/// <summary>
		/// Follows the same flow as the nominee revert handler but compares only three names. Those
		/// three names, and the field names they map to, are the same as the last three pairs in
		/// the nominee handler.
		/// </summary>
		private void ChkNomineeGuardianRevertDetails_EditValueChanged(
			object sender,
			DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			Control control = sender as Control;
			// The first match wins. With no match, mRevertFieldName keeps the value from the
			// previous toggle of either revert handler.
			if (control.Name == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(518355))
			{
				mRevertFieldName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(518418);
			}
			else if (control.Name == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(518477))
			{
				mRevertFieldName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(518544);
			}
			else if (control.Name == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(518603))
			{
				mRevertFieldName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(518672);
			}
			// The check branch and uncheck branch match the nominee revert handler: the same flag
			// values, the same control key and the same form-state condition on uncheck.
			if (e.NewValue != null && (bool)e.NewValue)
			{
				mRevertFlag = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407);
				MyControlManager.IsEnabled(this, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(22440), false);
				base.IsLoading = true;
				svcMasters.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, mRevertFieldName, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407));
			}
			else if (e.NewValue != null && !(bool)e.NewValue && !string.IsNullOrWhiteSpace(CurrParent.CurrCRUDControl.GetCurrentFormState()))
			{
				mRevertFlag = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10297);
				MyControlManager.IsEnabled(this, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(22440), true);
				base.IsLoading = true;
				svcMasters.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, mRevertFieldName, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10297));
			}
		}

		/// <summary>
		/// Replaces the whole Data object rather than blanking its fields one by one. A null
		/// NewValue leaves Data unchanged.
		/// </summary>
		private void ChkClearNomineeDetails_EditValueChanged(
			object sender,
			DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			if (e.NewValue != null && (bool)e.NewValue)
			{
				// Checking binds a new, empty NomineeSC, so every field on the page shows its
				// default value.
				Data = new NomineeSC();
			}
			else if (e.NewValue != null && !(bool)e.NewValue)
			{
				// Unchecking assigns the object held in mNomineeDetailsBeforeClear back to Data.
				// The page then returns to that object, not to the NomineeSC created when the box
				// was checked.
				Data = mNomineeDetailsBeforeClear;
			}
		}

		private void NomineeDetails_Loaded(object sender, RoutedEventArgs e)
		{
			// Unsubscribes first so the setup runs once per instance. WPF can raise Loaded again
			// when an element is added back to the visual tree, and without this line every
			// handler below would be attached twice.
			Loaded -= NomineeDetails_Loaded;
			// Reads CurrParent.SearchPanel, so CurrParent must already be set by the time the page
			// loads.
			CurrParent.SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
			ddpNomineeDobNew.EditValueChanged += ddpNomineeDobNew_EditValueChanged;
			ddpNomineeIIDobNew.EditValueChanged += ddpNomineeIIDobNew_EditValueChanged;
			ddpNomineeIIIDobNew.EditValueChanged += ddpNomineeIIIDobNew_EditValueChanged;
			ddpNomineeIVDobNew.EditValueChanged += ddpNomineeIVDobNew_EditValueChanged;
			ddpNomineeVDobNew.EditValueChanged += ddpNomineeVDobNew_EditValueChanged;
			ddpNomineeVIDobNew.EditValueChanged += ddpNomineeVIDobNew_EditValueChanged;
			ddpNomineeVIIDobNew.EditValueChanged += ddpNomineeVIIDobNew_EditValueChanged;
			ddpNomineeVIIIDobNew.EditValueChanged += ddpNomineeVIIIDobNew_EditValueChanged;
			ddpNomineeIXDobNew.EditValueChanged += ddpNomineeIXDobNew_EditValueChanged;
			ddpNomineeXDobNew.EditValueChanged += ddpNomineeXDobNew_EditValueChanged;
			// First-name handlers are attached for nominees II through X. Nominee I's first-name
			// editor is not wired here.
			cTxtNomineeIIFirstNameNew.EditValueChanged += cTxtNomineeIIFirstNameNew_EditValueChanged;
			cTxtNomineeIIIFirstNameNew.EditValueChanged += cTxtNomineeIIIFirstNameNew_EditValueChanged;
			cTxtNomineeIVFirstNameNew.EditValueChanged += cTxtNomineeIVFirstNameNew_EditValueChanged;
			cTxtNomineeVFirstNameNew.EditValueChanged += cTxtNomineeVFirstNameNew_EditValueChanged;
			cTxtNomineeVIFirstNameNew.EditValueChanged += cTxtNomineeVIFirstNameNew_EditValueChanged;
			cTxtNomineeVIIFirstNameNew.EditValueChanged += cTxtNomineeVIIFirstNameNew_EditValueChanged;
			cTxtNomineeVIIIFirstNameNew.EditValueChanged += cTxtNomineeVIIIFirstNameNew_EditValueChanged;
			cTxtNomineeIXFirstNameNew.EditValueChanged += cTxtNomineeIXFirstNameNew_EditValueChanged;
			cTxtNomineeXFirstNameNew.EditValueChanged += cTxtNomineeXFirstNameNew_EditValueChanged;
			// All ten share-percentage editors share one Validate handler, so changing it affects
			// every nominee slot at once.
			cTxtNomineeIPerOfSharesNew.Validate += txtPerOfShares_Validate;
			cTxtNomineeIIPerOfSharesNew.Validate += txtPerOfShares_Validate;
			cTxtNomineeIIIPerOfSharesNew.Validate += txtPerOfShares_Validate;
			cTxtNomineeIVPerOfSharesNew.Validate += txtPerOfShares_Validate;
			cTxtNomineeVPerOfSharesNew.Validate += txtPerOfShares_Validate;
			cTxtNomineeVIPerOfSharesNew.Validate += txtPerOfShares_Validate;
			cTxtNomineeVIIPerOfSharesNew.Validate += txtPerOfShares_Validate;
			cTxtNomineeVIIIPerOfSharesNew.Validate += txtPerOfShares_Validate;
			cTxtNomineeIXPerOfSharesNew.Validate += txtPerOfShares_Validate;
			cTxtNomineeXPerOfSharesNew.Validate += txtPerOfShares_Validate;
			// The ten PerOfSharesOldLock and ten ApplicableForAllOldLock editors are disabled at
			// load, so users cannot edit them on this page.
			cTxtNomineeIPerOfSharesOldLock.IsEnabled = false;
			cTxtNomineeIIPerOfSharesOldLock.IsEnabled = false;
			cTxtNomineeIIIPerOfSharesOldLock.IsEnabled = false;
			cTxtNomineeIVPerOfSharesOldLock.IsEnabled = false;
			cTxtNomineeVPerOfSharesOldLock.IsEnabled = false;
			cTxtNomineeVIPerOfSharesOldLock.IsEnabled = false;
			cTxtNomineeVIIPerOfSharesOldLock.IsEnabled = false;
			cTxtNomineeVIIIPerOfSharesOldLock.IsEnabled = false;
			cTxtNomineeIXPerOfSharesOldLock.IsEnabled = false;
			cTxtNomineeXPerOfSharesOldLock.IsEnabled = false;
			cTxtNomineeIApplicableForAllOldLock.IsEnabled = false;
			cTxtNomineeIIApplicableForAllOldLock.IsEnabled = false;
			cTxtNomineeIIIApplicableForAllOldLock.IsEnabled = false;
			cTxtNomineeIVApplicableForAllOldLock.IsEnabled = false;
			cTxtNomineeVApplicableForAllOldLock.IsEnabled = false;
			cTxtNomineeVIApplicableForAllOldLock.IsEnabled = false;
			cTxtNomineeVIIApplicableForAllOldLock.IsEnabled = false;
			cTxtNomineeVIIIApplicableForAllOldLock.IsEnabled = false;
			cTxtNomineeIXApplicableForAllOldLock.IsEnabled = false;
			cTxtNomineeXApplicableForAllOldLock.IsEnabled = false;
			// Every nominee and guardian group starts collapsed. Any group that should appear has
			// to be made visible by later code.
			NomineeIDetailsVisible(false);
			NomineeIIDetailsVisible(false);
			NomineeIIIDetailsVisible(false);
			NomineeIVDetailsVisible(false);
			NomineeVDetailsVisible(false);
			NomineeVIDetailsVisible(false);
			NomineeVIIDetailsVisible(false);
			NomineeVIIIDetailsVisible(false);
			NomineeIXDetailsVisible(false);
			NomineeXDetailsVisible(false);
			NomineeGuardianIGroupVisible(false);
			NomineeGuardianIIGroupVisible(false);
			NomineeGuardianIIIGroupVisible(false);
			NomineeGuardianIVGroupVisible(false);
			NomineeGuardianVGroupVisible(false);
			NomineeGuardianVIGroupVisible(false);
			NomineeGuardianVIIGroupVisible(false);
			NomineeGuardianVIIIGroupVisible(false);
			NomineeGuardianIXGroupVisible(false);
			NomineeGuardianXGroupVisible(false);
		}

		/// <summary>
		/// Changes only the required flags on nominee II's other fields. The values in those fields
		/// are left as they are.
		/// </summary>
		private void cTxtNomineeIIFirstNameNew_EditValueChanged(
			object sender,
			DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			// A null NewValue leaves the current required flags untouched. An empty or whitespace
			// name counts as blank, so the fields become optional again.
			if (e.NewValue != null)
			{
				bool isRequired = false;
				if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
				{
					isRequired = true;
				}
				else
				{
					isRequired = false;
				}
				// For example, typing a first name marks the relationship, middle name, last name
				// and both address lines as required. Clearing the name back to spaces removes all
				// five requirements.
				MyControlManager.SetIsRequired(cCmbNomineeIIRelationshipNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeIIMiddleNameNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeIILastNameNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeIIAddress1New, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeIIAddress2New, isRequired);
			}
		}

		/// <summary>
		/// Applies the same rule as the nominee II handler to nominee III's relationship, name and
		/// address fields.
		/// </summary>
		private void cTxtNomineeIIIFirstNameNew_EditValueChanged(
			object sender,
			DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			// A null NewValue changes nothing. A blank name makes the five fields optional and a
			// non-blank name makes them required.
			if (e.NewValue != null)
			{
				bool isRequired = false;
				if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
				{
					isRequired = true;
				}
				else
				{
					isRequired = false;
				}
				MyControlManager.SetIsRequired(cCmbNomineeIIIRelationshipNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeIIIMiddleNameNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeIIILastNameNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeIIIAddress1New, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeIIIAddress2New, isRequired);
			}
		}

		/// <summary>
		/// Applies the same rule to nominee IV's five dependent fields.
		/// </summary>
		private void cTxtNomineeIVFirstNameNew_EditValueChanged(
			object sender,
			DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			// A null NewValue changes nothing. A blank name makes the five fields optional and a
			// non-blank name makes them required.
			if (e.NewValue != null)
			{
				bool isRequired = false;
				if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
				{
					isRequired = true;
				}
				else
				{
					isRequired = false;
				}
				MyControlManager.SetIsRequired(cCmbNomineeIVRelationshipNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeIVMiddleNameNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeIVLastNameNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeIVAddress1New, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeIVAddress2New, isRequired);
			}
		}

		/// <summary>
		/// Applies the same rule to nominee V's five dependent fields.
		/// </summary>
		private void cTxtNomineeVFirstNameNew_EditValueChanged(
			object sender,
			DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			if (e.NewValue != null)
			{
				bool isRequired = false;
				if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
				{
					isRequired = true;
				}
				else
				{
					isRequired = false;
				}
				MyControlManager.SetIsRequired(cCmbNomineeVRelationshipNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeVMiddleNameNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeVLastNameNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeVAddress1New, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeVAddress2New, isRequired);
			}
		}

		/// <summary>
		/// Applies the same rule to nominee VI's five dependent fields.
		/// </summary>
		private void cTxtNomineeVIFirstNameNew_EditValueChanged(
			object sender,
			DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			if (e.NewValue != null)
			{
				bool isRequired = false;
				if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
				{
					isRequired = true;
				}
				else
				{
					isRequired = false;
				}
				MyControlManager.SetIsRequired(cCmbNomineeVIRelationshipNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeVIMiddleNameNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeVILastNameNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeVIAddress1New, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeVIAddress2New, isRequired);
			}
		}

		/// <summary>
		/// Applies the same rule to nominee VII's five dependent fields.
		/// </summary>
		private void cTxtNomineeVIIFirstNameNew_EditValueChanged(
			object sender,
			DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			if (e.NewValue != null)
			{
				bool isRequired = false;
				if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
				{
					isRequired = true;
				}
				else
				{
					isRequired = false;
				}
				MyControlManager.SetIsRequired(cCmbNomineeVIIRelationshipNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeVIIMiddleNameNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeVIILastNameNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeVIIAddress1New, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeVIIAddress2New, isRequired);
			}
		}

		/// <summary>
		/// Applies the same rule to nominee VIII's five dependent fields.
		/// </summary>
		private void cTxtNomineeVIIIFirstNameNew_EditValueChanged(
			object sender,
			DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			if (e.NewValue != null)
			{
				bool isRequired = false;
				if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
				{
					isRequired = true;
				}
				else
				{
					isRequired = false;
				}
				MyControlManager.SetIsRequired(cCmbNomineeVIIIRelationshipNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeVIIIMiddleNameNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeVIIILastNameNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeVIIIAddress1New, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeVIIIAddress2New, isRequired);
			}
		}

		/// <summary>
		/// Applies the same rule to nominee IX's five dependent fields.
		/// </summary>
		private void cTxtNomineeIXFirstNameNew_EditValueChanged(
			object sender,
			DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			if (e.NewValue != null)
			{
				bool isRequired = false;
				if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
				{
					isRequired = true;
				}
				else
				{
					isRequired = false;
				}
				MyControlManager.SetIsRequired(cCmbNomineeIXRelationshipNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeIXMiddleNameNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeIXLastNameNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeIXAddress1New, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeIXAddress2New, isRequired);
			}
		}

		/// <summary>
		/// Applies the same rule to nominee X's five dependent fields.
		/// </summary>
		private void cTxtNomineeXFirstNameNew_EditValueChanged(
			object sender,
			DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			if (e.NewValue != null)
			{
				bool isRequired = false;
				if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
				{
					isRequired = true;
				}
				else
				{
					isRequired = false;
				}
				// The control list is kept per nominee, so any field added to one nominee's
				// required set has to be added to each handler separately.
				MyControlManager.SetIsRequired(cCmbNomineeXRelationshipNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeXMiddleNameNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeXLastNameNew, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeXAddress1New, isRequired);
				MyControlManager.SetIsRequired(cTxtNomineeXAddress2New, isRequired);
			}
		}

		/// <summary>
		/// Marks every entry valid and clears any error content, so none of the ten percentage
		/// editors shows an error from this handler, whatever value is typed.
		/// </summary>
		private void txtPerOfShares_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
		{
			e.IsValid = true;
			e.ErrorContent = null;
		}

		/// <summary>
		/// Decides, from nominee I's birth date, whether that nominee is a minor. It then sets
		/// guardian visibility and writes one of three status values into Data.CNMGUARDIANSTATUS.
		/// </summary>
		private void ddpNomineeDobNew_EditValueChanged(
			object sender,
			DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			if (e.NewValue != null)
			{
				// A nominee counts as a minor when the 18th birthday falls after
				// DefaultValue.Date's date part. For a birth date seventeen years before that
				// date, the 18th birthday is one year later, so the nominee is a minor. On the
				// exact 18th birthday the two dates are equal, the test fails and the nominee is
				// treated as an adult.
				if (DefaultValue.Date.Date < Convert.ToDateTime(e.NewValue).AddYears(18))
				{
					// For a minor, the status and the first argument passed to
					// NomineeIGuardianIsMinorNewVisible depend only on whether a guardian first
					// name is already in Data. A blank or whitespace name selects one status, and
					// a filled name selects another.
					if (string.IsNullOrWhiteSpace(Data.CNMGUARDIANFIRSTNAME))
					{
						NomineeIGuardianIsMinorNewVisible(true, true, true);
						Data.CNMGUARDIANSTATUS = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10603);
					}
					else
					{
						NomineeIGuardianIsMinorNewVisible(true, false, true);
						Data.CNMGUARDIANSTATUS = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(23414);
					}
				}
				else
				{
					// For an adult, all three arguments are false and a third status value is
					// written, replacing any status set by an earlier minor date.
					NomineeIGuardianIsMinorNewVisible(false, false, false);
					Data.CNMGUARDIANSTATUS = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8476);
				}
			}
			else
			{
				// A null date resets the visibility with all three arguments false, but leaves
				// CNMGUARDIANSTATUS at whatever it was before.
				NomineeIGuardianIsMinorNewVisible(false, false, false);
			}
		}
	}
}
