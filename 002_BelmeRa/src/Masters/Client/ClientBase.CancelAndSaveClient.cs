/*
 * Handles the two ends of an edit session on the client master form: abandoning changes and
 * sending them to be saved. CancelEdit chooses its work from the state the form was in before
 * editing. For an update it rolls back every section's bound data; for an add it discards the new
 * record and its charges. Either way it returns the sections to read-only and makes grid columns
 * editable again. SaveClient sends a request only when the data carries a client BO ID, and the
 * reply arrives later through the completion event handler.
 */
using AppControls;
using DevExpress.Mvvm.Native;
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Ribbon;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.MastersRef;
using Newtonsoft.Json;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Masters.Client;

public partial class ClientBase : BaseControl
{
	/// <summary>
	/// Always returns true, so callers learn nothing about which branch ran. If OldFormState is
	/// neither UpdatingPrevious nor AddingNew, no data is rolled back, but the grid cancels and the
	/// read-only reset below still run.
	/// </summary>
	private bool CancelEdit()
	{
		if (itemOperations.OldFormState == FormStates.UpdatingPrevious)
		{
			// Rolls back each section's bound data object, including all ten nomination data
			// objects, so the fields return to their values from before editing.
			Data.CancelEdit();
			PrimaryDetail.Data.CancelEdit();
			oclientBasePMSDetails.Data.CancelEdit();
			oclientbaseMarkForIncapaciication.Data.CancelEdit();
			oclientbaseUserDefined.Data.CancelEdit();
			oclientbaseUserDefined.IsActive(false);
			mdlCLFGSHSJOINT.Data.CancelEdit();
			mdlCLFGLHLJHOINT.Data.CancelEdit();
			mdlCLFGLHLJHOINT2.Data.CancelEdit();
			mdlCLFGLHLJHOINT3.Data.CancelEdit();
			mdlCLFGLHLJHOINT4.Data.CancelEdit();
			mdlCLFGNOMINATION.Data1.CancelEdit();
			mdlCLFGNOMINATION.Data2.CancelEdit();
			mdlCLFGNOMINATION.Data3.CancelEdit();
			mdlCLFGNOMINATION.Data4.CancelEdit();
			mdlCLFGNOMINATION.Data5.CancelEdit();
			mdlCLFGNOMINATION.Data6.CancelEdit();
			mdlCLFGNOMINATION.Data7.CancelEdit();
			mdlCLFGNOMINATION.Data8.CancelEdit();
			mdlCLFGNOMINATION.Data9.CancelEdit();
			mdlCLFGNOMINATION.Data10.CancelEdit();
			oclientbaseBackofficeFirst.Data.CancelEdit();
			ucBackOfficeII.Data.CancelEdit();
			oclientbaseBackofficeThird.Data.CancelEdit();

			oclientbaseBackofficeThird.dgvViewSign.CancelEditExtended();
			ucAdditionalKYC.dgvAddnlKYCView.CancelEditExtended();
			ucBackOfficeII.grdSMSOutputView.CancelEditExtended();
			ucBackOfficeII.grdBreakUpView.CancelEditExtended();
			ucBackOfficeII.grdIndBreakUpView.CancelEditExtended();
			ucPOADetails.DgvFeesView.CancelEditExtended();
			ucPOADetails.DgvMasterView.CancelEditExtended();
			ucPOADetails.DgvEmailView.CancelEditExtended();

			ucUCCDetails.dgvUccDetailView.CancelEditExtended();

			// Each masked PAN box is refilled from its restored PAN property. Writing an empty
			// string first means the second write always differs from the box's current text.
			string MaskedPAN = PrimaryDetail.Data.CITPANNUMBER;
			PrimaryDetail.txtMaskedPan.Text = "";
			PrimaryDetail.txtMaskedPan.Text = MaskedPAN;
			string MaskedPAN_1 = oclientBasePMSDetails.Data.CPMSITPAN;
			oclientBasePMSDetails.txtMaskedPan.Text = "";
			oclientBasePMSDetails.txtMaskedPan.Text = MaskedPAN_1;
			string MaskedPAN_2 = mdlCLFGSHSJOINT.Data.CSHITPANNUMBER;
			mdlCLFGSHSJOINT.txtMaskedIIPan.Text = "";
			mdlCLFGSHSJOINT.txtMaskedIIPan.Text = MaskedPAN_2;
			string MaskedPAN_3 = mdlCLFGSHSJOINT.Data.CTHITPANNUMBER;
			mdlCLFGSHSJOINT.txtMaskedIIIPan.Text = "";
			mdlCLFGSHSJOINT.txtMaskedIIIPan.Text = MaskedPAN_3;
			string MaskedPAN_4 = mdlCLFGLHLJHOINT.Data.CFOURTHHOLDERITPANNUMBER;
			mdlCLFGLHLJHOINT.txtMaskedIVPan.Text = "";
			mdlCLFGLHLJHOINT.txtMaskedIVPan.Text = MaskedPAN_4;
			string MaskedPAN_5 = mdlCLFGLHLJHOINT.Data.CFIFTHHOLDERITPANNUMBER;
			mdlCLFGLHLJHOINT.txtMaskedVPan.Text = "";
			mdlCLFGLHLJHOINT.txtMaskedVPan.Text = MaskedPAN_5;
			string MaskedPAN_6 = mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDERITPANNUMBER;
			mdlCLFGLHLJHOINT2.txtMaskedVIPan.Text = "";
			mdlCLFGLHLJHOINT2.txtMaskedVIPan.Text = MaskedPAN_6;
			string MaskedPAN_7 = mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDERITPANNUMBER;
			mdlCLFGLHLJHOINT2.txtMaskedVIIPan.Text = "";
			mdlCLFGLHLJHOINT2.txtMaskedVIIPan.Text = MaskedPAN_7;
			string MaskedPAN_8 = mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDERITPANNUMBER;
			mdlCLFGLHLJHOINT3.txtMaskedVIIIPan.Text = "";
			mdlCLFGLHLJHOINT3.txtMaskedVIIIPan.Text = MaskedPAN_8;
			string MaskedPAN_9 = mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERITPANNUMBER;
			mdlCLFGLHLJHOINT3.txtMaskedIXPan.Text = "";
			mdlCLFGLHLJHOINT3.txtMaskedIXPan.Text = MaskedPAN_9;
			string MaskedPAN_10 = mdlCLFGLHLJHOINT4.Data.CTENTHHOLDERITPANNUMBER;
			mdlCLFGLHLJHOINT4.txtMaskedXPan.Text = "";
			mdlCLFGLHLJHOINT4.txtMaskedXPan.Text = MaskedPAN_10;

		}
		else if (itemOperations.OldFormState == FormStates.AddingNew)
		{
			// A new record has nothing to roll back, so its charges are cancelled and Data becomes
			// an empty ClientBaseSC. The search box is re-enabled so another client can be looked
			// up.
			CancelCharges();
			Data = new ClientBaseSC();
			txtSearchValue.IsEnabled = true;
		}

		// These grid cancels run for every prior state, so a grid left mid-edit is closed after an
		// add as well as after an update.
		oclientbaseBackofficeThird.dgvViewSign.CancelEditExtended();
		ucBackOfficeII.grdSMSOutputView.CancelEditExtended();
		ucBackOfficeII.grdBreakUpView.CancelEditExtended();
		ucBackOfficeII.grdIndBreakUpView.CancelEditExtended();
		ucPOADetails.DgvFeesView.CancelEditExtended();
		ucPOADetails.DgvMasterView.CancelEditExtended();
		ucPOADetails.DgvEmailView.CancelEditExtended();
		ucUCCDetails.dgvUccDetailView.CancelEditExtended();

		// Returns the form to view mode: editing and child controls off, internal reference number
		// locked, copy-master button back on.
		EditMode(false);
		EnableChildControls(false);
		cTxtIntRefno.IsEnabled = false;
			
		btnForCopyMaster(true);
		// Column editing is switched back on with DefaultBoolean.True for the POA, back-office,
		// signatory, UCC, AMC fees and additional KYC grids.
		ucPOADetails.SetGridColumns(DefaultBoolean.True,"" );
		ucBackOfficeII.SetGridColumns(DefaultBoolean.True);
		oclientbaseBackofficeThird.dgvAuthSignView.Columns["54K"].AllowEditing = DefaultBoolean.True;
		ucUCCDetails.grdUCC.Columns["54K"].AllowEditing = DefaultBoolean.True;
		ucUCCDetails.grdUCC.Columns["37K"].AllowEditing = DefaultBoolean.True;
		ucUCCDetails.grdUCC.Columns["54K"].AllowEditing = DefaultBoolean.True;
		ucUCCDetails.grdUCC.Columns["38K"].AllowEditing = DefaultBoolean.True;
		ucUCCDetails.grdUCC.Columns["37K"].AllowEditing = DefaultBoolean.True;
		ucUCCDetails.grdUCC.Columns["38K"].AllowEditing = DefaultBoolean.True;

		mdlCLFGNOMINATION.SetEnableDisable(false);
		ucAMCFeesDetails.DgvAMCFeesView.CancelEditExtended();
		ucAMCFeesDetails.SetGridColumns(DefaultBoolean.True, "");
		ucAdditionalKYC.dgvAddnlKYCView.CancelEditExtended();
		ucAdditionalKYC.SetGridColumns(DefaultBoolean.True);
		cmbFirm.IsEnabled = false;

		return true;
	}

	private bool SaveClient()
	{
		// A null Data, or a null or empty CCLIENTBOID, skips the service call entirely.
		if (Data != null && !string.IsNullOrEmpty(Data.CCLIENTBOID))
		{
			IsLoading = true;
			// The completion handler is attached before SaveClientDetailsAsync starts, and
			// IsLoading is set while the reply is pending.
			_MastersSrvClient.SaveClientDetailsCompleted += Master_SaveClientDetailsCompleted;
			// True here means only that the request was sent, not that the save succeeded; the
			// final null is the async call's user state.
			_MastersSrvClient.SaveClientDetailsAsync(GetClientParamSC(), Data.NFIRMNUMBER, Extensions.GetCurrentFormState(itemOperations), null);
			return true;
		}

		// With no ID nothing is sent; the transaction on itemOperations is committed and false is
		// returned.
		itemOperations.CommitTransaction();
		return false;
	}
}
