/*
 * Prepares the client master screen for entering a new record. It moves to the first details tab,
 * enables the reference number and firm fields, and disables the search box. It then replaces the
 * bound models and collections of the holder, nominee, back-office, POA, UCC and KYC panels with
 * fresh instances and opens their grids for editing. Default values are seeded, several of them
 * from the first matching entry in a combo's item source. An asynchronous request for add-time
 * defaults is also started, keyed by the firm number that SetDefaults supplies.
 */
using AppControls;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Spreadsheet;
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Masters.Client
{
	/// <summary>
	/// Interaction logic for ClientBase.xaml
	/// </summary>
	public partial class ClientBase : BaseControl, IBaseControl
	{
		#region Add
		/// <summary>
		/// Returns true on every path through the method. A missing combo group or a malformed
		/// value surfaces as an exception, not as a false result.
		/// </summary>
		bool SetAdd()
		{
			// Sets the tab both by reference and by index 0, so the form opens on its first page.
			bckStage.SelectedTab = tabMainDetails;
			bckStage.SelectedTabIndex = 0;
			cTxtIntRefno.IsEnabled = true;
			cmbFirm.IsEnabled = true;
			c1d3c17487a1ce7b031e4a221811376d1.IsEnabled = false;
			c34de06fe1889f9997995847125bab603.IsEnabled = false;
			txtSearchValue.IsEnabled = false;
			// Data must be replaced before later steps read Data.NFIRMNUMBER for the service call
			// and Data.CCLIENTBOID for the copy-from filter.
			Data = SetDefaults();
			// Only the Add window type gets CINSTABOFLAG set to Y here. Other window types keep
			// whatever SetDefaults produced.
			if (CurrWindowType == Model.WindowType.Add)
				Data.CINSTABOFLAG = Model.CommonBase.Y;
			PrimaryDetail.cbCKYCResult.SelectedIndex = 1;
			PrimaryDetail.cbPOAType.SelectedIndex = 0;
            // Clearing the temporary address data means the new record starts without a previously
            // held permanent address.
            oclientbaseBackofficeThird.TempPermanentAddrsData = null;
            oclientbaseBackofficeThird.rbOffice.IsChecked = true;
			// Each holder and nominee panel receives new empty model objects, so values bound from
			// an earlier record are dropped.
			mdlCLFGSHSJOINT.Data = new Model.Masters.Client.SecondThirdHolderSC();
			mdlCLFGLHLJHOINT.Data = new Model.Masters.Client.FourthFifthHolderSC();
			mdlCLFGLHLJHOINT2.Data = new Model.Masters.Client.SixthSeventhHolderSC();
			mdlCLFGLHLJHOINT3.Data = new Model.Masters.Client.EighthNinethHolderSC();
			mdlCLFGLHLJHOINT4.Data = new Model.Masters.Client.TenthHolderSC();
			mdlCLFGNOMINATION.Data1 = new Model.Masters.Client.NomineeSC();
			mdlCLFGNOMINATION.Data2 = new Model.Masters.Client.NomineeSC2();
			mdlCLFGNOMINATION.Data3 = new Model.Masters.Client.NomineeSC3();
			mdlCLFGNOMINATION.Data4 = new Model.Masters.Client.NomineeSC4();
			mdlCLFGNOMINATION.Data5 = new Model.Masters.Client.NomineeSC5();
			mdlCLFGNOMINATION.Data6 = new Model.Masters.Client.NomineeSC6();
			mdlCLFGNOMINATION.Data7 = new Model.Masters.Client.NomineeSC7();
			mdlCLFGNOMINATION.Data8 = new Model.Masters.Client.NomineeSC8();
			mdlCLFGNOMINATION.Data9 = new Model.Masters.Client.NomineeSC9();
			mdlCLFGNOMINATION.Data10 = new Model.Masters.Client.NomineeSC10();
			mdlCLFGNOMINATION.Data11 = new Model.Masters.Client.MinorSC();
			oclientBasePMSDetails.Data = new Model.Masters.Client.PMSDetailsSC();
            oclientbaseMarkForIncapaciication.Data = new Model.Masters.Client.MarkForIncapacitationSC();
            oclientbaseUserDefined.Data = new Model.Masters.ModUserDefined();
            oclientbaseBackofficeFirst.Data = new Model.Masters.Client.BackOfficeFirstSC();
            ucBackOfficeII.Data = new Model.Masters.Client.BackOfficeSecondSC();
            oclientbaseBackofficeThird.Data = new Model.Masters.Client.BackOfficeThirdSC();
            oclientbaseBackofficeFourth.Data = new Model.Masters.Client.BackOfficeFourthSC();
            ucBackOfficeII.Remissier = new ObservableCollection<Model.Masters.Client.RemissierSC>();
			ucPOADetails.FeesMainCode = new ObservableCollection<Model.Masters.Client.FeesMainCodeSC>();
			ucUCCDetails.UCCData = new Model.Masters.Client.UCCSC();
			// The handler is attached before the asynchronous call starts, so the completed event
			// reaches Master_GetDefaultOnAddCompleted.
			_MastersSrvClient.GetDefaultOnAddCompleted += new EventHandler<BelmeRa.MastersRef.GetDefaultOnAddCompletedEventArgs>(Master_GetDefaultOnAddCompleted);
			_MastersSrvClient.GetDefaultOnAddAsync(Data.NFIRMNUMBER, null);
			ucPOADetails.BOPOAHolders = new ObservableCollection<Model.Masters.Client.BOPOAHolderSC>();
			oclientbaseBackofficeThird.BOAutorisedSignatory = new ObservableCollection<Model.Masters.Client.BOAutorisedSignatorySC>();
			ucAdditionalKYC.ocAdditionalKYCSC = new ObservableCollection<Model.Masters.Client.AdditionalKYCSC>();
			ucUCCDetails.UCCSCList = new ObservableCollection<Model.Masters.Client.UCCSC>();
			// These grids are opened for editing only after their item collections have been
			// replaced above.
			oclientbaseBackofficeThird.grdAutorisedSignatory.BeginEditExtended();
			ucBackOfficeII.grdViewFirst.BeginEditExtended();
			ucBackOfficeII.grdViewSecond.BeginEditExtended();
			ucBackOfficeII.grdViewThird.BeginEditExtended();
			ucPOADetails.grdPOAUploadDetail.BeginEditExtended();
			ucPOADetails.tableView.BeginEditExtended();
			// An empty row is added so the first POA entry can be typed directly; the UCC grid
			// below gets one the same way.
			ucPOADetails.tableView.AddNewEmptyRow();
			ucPOADetails.detailView.BeginEditExtended();
			ucUCCDetails.uccView.BeginEditExtended();
			ucUCCDetails.uccView.AddNewEmptyRow();
			oclientbaseUserDefined.IsActive(true);
			// Every existing send-email row is marked Y, so mail sending is switched on by default
			// for the new client.
			foreach (Model.Masters.Client.SendEmailSC dr in ucPOADetails.SendEmail)
				dr.CSENDMAIL = Model.CommonBase.Y;
			ModifyScreenFields(false);
			ucPOADetails.SetGridColumns(DevExpress.Utils.DefaultBoolean.True);
			ucBackOfficeII.SetGridColumns(DevExpress.Utils.DefaultBoolean.True);
			// These specific grid columns are made editable for adding a record.
			oclientbaseBackofficeThird.SendSGridFieldsNotRequiredNRI.Columns["NOMINEE_PREV_DIRECT_BACKOFFICE"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
			ucUCCDetails.UnitHolderGrid.Columns["ABBREVATIONCODE"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
			ucUCCDetails.UnitHolderGrid.Columns["NATUREOFCHANGE"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
			ucUCCDetails.UnitHolderGrid.Columns["NFIRMNUMBER"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
			ucUCCDetails.UnitHolderGrid.Columns["OPERATINGSTATUS"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
			ucUCCDetails.UnitHolderGrid.Columns["UNITHOLDERID"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
			ucUCCDetails.UnitHolderGrid.Columns["UNITHOLDERREALTYPE"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
			// Runs after the holder models are reset, so each holder section's enabled state
			// follows the fresh, empty data.
			mdlCLFGSHSJOINT.SetThirdHolderEnableDisable();
			mdlCLFGSHSJOINT.SetSecondHolderEnableDisable();
			mdlCLFGLHLJHOINT.SetFourthHolderEnableDisable();
			mdlCLFGLHLJHOINT.SetFifthHolderEnableDisable();
			mdlCLFGLHLJHOINT2.SetSixthHolderEnableDisable();
			mdlCLFGLHLJHOINT2.SetSeventhHolderEnableDisable();
			mdlCLFGLHLJHOINT3.SetEighthHolderEnableDisable();
			mdlCLFGLHLJHOINT3.SetNinethHolderEnableDisable();
			mdlCLFGLHLJHOINT4.SetTenthHolderEnableDisable();
			oclientbaseBackofficeFourth.cboFinanceModeBaseKYC.SelectedIndex = 0;
			// Clears the displayed photo and the POA signature, so no image from a prior record
			// remains visible.
			ucPOADetails.PersonImage.imgGlimpse.ImageSource = null;
			ucPOADetails.PersonImage.SetPOASignature(null);
			// Client Base Data Set
			PrimaryDetail.Data.CSETEMAILSTATEMENT = Model.CommonBase.Y;
			PrimaryDetail.Data.CINCLEXCL = Model.CommonBase.N;

			// The cast throws if ItemsSource is not a Model.ComboBoxSource, and First() throws if
			// no entry belongs to the CCUSTOMEREDUCATIONCODE group. Otherwise the first entry's
			// SubCode becomes the default.
			PrimaryDetail.Data.CCUSTOMEREDUCATIONCODE = ((Model.ComboBoxSource)PrimaryDetail.cbCustomerEducationCode.ItemsSource).Where(x => x.Group == "CCUSTOMEREDUCATIONCODE").Select(c => c.SubCode).First();
			// The first INWARD_DATA subcode is converted to an integer. A subcode of "3" gives a
			// billing frequency of 3, while a non-numeric subcode throws a FormatException.
			PrimaryDetail.Data.NBILLINGFREQUENCY = Convert.ToInt32(((Model.ComboBoxSource)PrimaryDetail.comInward.ItemsSource).Where(o => o.Group == Model.Masters.ComboData.INWARD_DATA).Select(x => x.SubCode).First());

			// The same first-entry rule supplies the defaults for the three CAS fields.
			this.oclientbaseBackofficeFourth.Data.CCASMODE = ((Model.ComboBoxSource)this.oclientbaseBackofficeFourth.ddcMode.ItemsSource).Where(x => x.Group == "CCASMODE").Select(c => c.SubCode).First();
			this.oclientbaseBackofficeFourth.Data.CCASFLAG = ((Model.ComboBoxSource)this.oclientbaseBackofficeFourth.cboFrequencyViseCash.ItemsSource).Where(x => x.Group == "CCASFLAG").Select(c => c.SubCode).First();
            this.oclientbaseBackofficeFourth.Data.CCASPREFERDP = ((Model.ComboBoxSource)this.oclientbaseBackofficeFourth.comPreferDP.ItemsSource).Where(x => x.Group == "CCASPREFERDP").Select(c => c.SubCode).First();
            this.oclientbaseBackofficeFirst.Data.CDIGITALSTATUS = Model.CommonBase.Y;
            // Finance transfer defaults to N and switches to Y when CLdConnectionString differs
            // from string.Empty. A null value also differs from string.Empty, so it gives Y as
            // well.
            this.ucBackOfficeII.Data.CFINANCETRANSFER = Model.CommonBase.N;
			if (Company.Parameters.CLdConnectionString != string.Empty)
			{
				this.ucBackOfficeII.Data.CFINANCETRANSFER = Model.CommonBase.Y;
			}
			// CARTYPE takes the first subcode of its group and throws if that group has no
			// entries.
			this.ucBackOfficeII.Data.CARTYPE = ((Model.ComboBoxSource)this.ucBackOfficeII.comARType.ItemsSource).Where(x => x.Group == "CARTYPE").Select(c => c.SubCode).First();
			this.ucBackOfficeII.Data.CEASIFACILITY = Model.CommonBase.Y;

			this.oclientbaseBackofficeFourth.Data.CCATEGORY = Model.CommonBase.Y;

			// The AMC fees and additional KYC grids are opened for editing with their columns
			// enabled, like the POA grids above.
			ucAMCFeesDetails.grdFeesDetail.BeginEditExtended();
			ucAMCFeesDetails.SetGridColumns(DevExpress.Utils.DefaultBoolean.True);
			ucAdditionalKYC.grdDetail.BeginEditExtended();
			ucAdditionalKYC.SetGridColumns(DevExpress.Utils.DefaultBoolean.True);
            // Substring(8, 2) reads the characters at positions 8 and 9 of the BO ID as the
            // account type. For an ID whose ninth and tenth characters are "AB", only copy
            // accounts with CACCTYPE "AB", the current branch and an empty CSUBCD are offered. An
            // ID shorter than 10 characters throws ArgumentOutOfRangeException.
            if (Data.CCLIENTBOID != null)
            {
                this.PrimaryDetail.txtCopyfromBranch.ItemsSource = this.copyAccounts.Where(x => x.NBRANCHID == BranchSetting.BranchCode &&
                                                                               x.CACCTYPE == this.Data.CCLIENTBOID.Substring(8, 2) &&
                                                                               x.CSUBCD == "").ToList();
            }
			// The asynchronous defaults request may still be pending when this returns.
			return true;
		}
		#endregion Set Add
	}
}
