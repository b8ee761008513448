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
		/// Prepares the screen for a new account: resets every section to empty records, applies
		/// default choices and flags, and opens the detail grids for entry. Always returns true.
		/// </summary>
		bool SetAdd()
		{
			cc8dbf66907889097764b0c569354da2c.SelectedTab = c05cddfad3e8c04b59200bf5e9e497e67;
			cc8dbf66907889097764b0c569354da2c.SelectedTabIndex = 0;
			c4c43cd7468ddc937eecbb0d2b782b225.IsEnabled = true;
			c8c763a7e9d629bf5d43d4f88dcf44b90.IsEnabled = true;
			c1d3c17487a1ce7b031e4a221811376d1.IsEnabled = false;
			c34de06fe1889f9997995847125bab603.IsEnabled = false;
			cabced224e1bc9afd2276110cb476609f.IsEnabled = false;
			// This must run before anything below that reads Data, including the firm number
			// passed to the default request.
			Data = SetDefaults();
			// The flag is set only when the window is in Add mode, even though the rest of the
			// reset runs regardless.
			if (CurrWindowType == Model.WindowType.Add)
				Data.CINSTABOFLAG = Model.CommonBase.Y;
			c28343591e44b0cbd20567c275d98ebee.cbCKYCResult.SelectedIndex = 1;
			c28343591e44b0cbd20567c275d98ebee.cbPOAType.SelectedIndex = 0;
            // Cleared so that no address from the previously shown record carries into the new
            // account.
            c381050a2d39a309855a077d0a7763174.TempPermanentAddrsData = null;
            c381050a2d39a309855a077d0a7763174.rbOffice.IsChecked = true;
			cef6a1be9396983013935e725763000aa.Data = new Model.Masters.Client.SecondThirdHolderSC();
			c04281c90dc4e036dac021ed8a4805566.Data = new Model.Masters.Client.FourthFifthHolderSC();
			cc4fb28cd2b4b281d30e573bda8aa7ead.Data = new Model.Masters.Client.SixthSeventhHolderSC();
			cb78ac1d120de62bb157b8287ca2b33ae.Data = new Model.Masters.Client.EighthNinethHolderSC();
			c0ffa0e8e244534e3729e862dacd661f0.Data = new Model.Masters.Client.TenthHolderSC();
			c04874857521e16636a48c88b71a17926.Data1 = new Model.Masters.Client.NomineeSC();
			c04874857521e16636a48c88b71a17926.Data2 = new Model.Masters.Client.NomineeSC2();
			c04874857521e16636a48c88b71a17926.Data3 = new Model.Masters.Client.NomineeSC3();
			c04874857521e16636a48c88b71a17926.Data4 = new Model.Masters.Client.NomineeSC4();
			c04874857521e16636a48c88b71a17926.Data5 = new Model.Masters.Client.NomineeSC5();
			c04874857521e16636a48c88b71a17926.Data6 = new Model.Masters.Client.NomineeSC6();
			c04874857521e16636a48c88b71a17926.Data7 = new Model.Masters.Client.NomineeSC7();
			c04874857521e16636a48c88b71a17926.Data8 = new Model.Masters.Client.NomineeSC8();
			c04874857521e16636a48c88b71a17926.Data9 = new Model.Masters.Client.NomineeSC9();
			c04874857521e16636a48c88b71a17926.Data10 = new Model.Masters.Client.NomineeSC10();
			c04874857521e16636a48c88b71a17926.Data11 = new Model.Masters.Client.MinorSC();
			c66ecbde178b24dc37a58b2893cde1a37.Data = new Model.Masters.Client.PMSDetailsSC();
            cec6ba4e3758c70e44d91fc23b54f16ec.Data = new Model.Masters.Client.MarkForIncapacitationSC();
            c94923678b0cbb5275ea4db74da9c0743.Data = new Model.Masters.ModUserDefined();
            c5de161efe3226cfef942502acec71cc1.Data = new Model.Masters.Client.BackOfficeFirstSC();
            c688a24871231673ab399e9bd89b97d61.Data = new Model.Masters.Client.BackOfficeSecondSC();
            c381050a2d39a309855a077d0a7763174.Data = new Model.Masters.Client.BackOfficeThirdSC();
            c09dfbca46c11c30bc79ca80637d7660c.Data = new Model.Masters.Client.BackOfficeFourthSC();
            c688a24871231673ab399e9bd89b97d61.Remissier = new ObservableCollection<Model.Masters.Client.RemissierSC>();
			c967a480c794fc0f258f0d2b2153d9a39.FeesMainCode = new ObservableCollection<Model.Masters.Client.FeesMainCodeSC>();
			c3101e53d0fe5fca5880a9aa6ea25b57d.UCCData = new Model.Masters.Client.UCCSC();
			// The handler is attached before the async call starts, so the completion cannot be
			// missed. The defaults arrive later through Master_GetDefaultOnAddCompleted, not by
			// the time this method returns.
			c4abec00ec2984c07652dfd6f695c3c96.GetDefaultOnAddCompleted += new EventHandler<BelmeRa.MastersRef.GetDefaultOnAddCompletedEventArgs>(Master_GetDefaultOnAddCompleted);
			c4abec00ec2984c07652dfd6f695c3c96.GetDefaultOnAddAsync(Data.NFIRMNUMBER, null);
			c967a480c794fc0f258f0d2b2153d9a39.BOPOAHolders = new ObservableCollection<Model.Masters.Client.BOPOAHolderSC>();
			c381050a2d39a309855a077d0a7763174.BOAutorisedSignatory = new ObservableCollection<Model.Masters.Client.BOAutorisedSignatorySC>();
			c203c0da6e4cd14773586a2b81586c531.ocAdditionalKYCSC = new ObservableCollection<Model.Masters.Client.AdditionalKYCSC>();
			c3101e53d0fe5fca5880a9aa6ea25b57d.UCCSCList = new ObservableCollection<Model.Masters.Client.UCCSC>();
			c381050a2d39a309855a077d0a7763174.grdAutorisedSignatory.BeginEditExtended();
			c688a24871231673ab399e9bd89b97d61.grdViewFirst.BeginEditExtended();
			c688a24871231673ab399e9bd89b97d61.grdViewSecond.BeginEditExtended();
			c688a24871231673ab399e9bd89b97d61.grdViewThird.BeginEditExtended();
			c967a480c794fc0f258f0d2b2153d9a39.grdPOAUploadDetail.BeginEditExtended();
			c967a480c794fc0f258f0d2b2153d9a39.tableView.BeginEditExtended();
			// One blank row is added after BeginEdit so the user has a row to type into at once.
			// The same applies to the UCC grid below.
			c967a480c794fc0f258f0d2b2153d9a39.tableView.AddNewEmptyRow();
			c967a480c794fc0f258f0d2b2153d9a39.detailView.BeginEditExtended();
			c3101e53d0fe5fca5880a9aa6ea25b57d.uccView.BeginEditExtended();
			c3101e53d0fe5fca5880a9aa6ea25b57d.uccView.AddNewEmptyRow();
			c94923678b0cbb5275ea4db74da9c0743.IsActive(true);
			// Every send-mail row defaults to Y. An empty collection leaves nothing to set.
			foreach (Model.Masters.Client.SendEmailSC dr in c967a480c794fc0f258f0d2b2153d9a39.SendEmail)
				dr.CSENDMAIL = Model.CommonBase.Y;
			ModifyScreenFields(false);
			c967a480c794fc0f258f0d2b2153d9a39.SetGridColumns(DevExpress.Utils.DefaultBoolean.True);
			c688a24871231673ab399e9bd89b97d61.SetGridColumns(DevExpress.Utils.DefaultBoolean.True);
			c381050a2d39a309855a077d0a7763174.SendSGridFieldsNotRequiredNRI.Columns["NOMINEE_PREV_DIRECT_BACKOFFICE"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
			c3101e53d0fe5fca5880a9aa6ea25b57d.UnitHolderGrid.Columns["ABBREVATIONCODE"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
			c3101e53d0fe5fca5880a9aa6ea25b57d.UnitHolderGrid.Columns["NATUREOFCHANGE"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
			c3101e53d0fe5fca5880a9aa6ea25b57d.UnitHolderGrid.Columns["NFIRMNUMBER"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
			c3101e53d0fe5fca5880a9aa6ea25b57d.UnitHolderGrid.Columns["OPERATINGSTATUS"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
			c3101e53d0fe5fca5880a9aa6ea25b57d.UnitHolderGrid.Columns["UNITHOLDERID"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
			c3101e53d0fe5fca5880a9aa6ea25b57d.UnitHolderGrid.Columns["UNITHOLDERREALTYPE"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
			// Enable/disable runs only after the fresh holder records are assigned above, so each
			// holder section reflects an empty holder.
			cef6a1be9396983013935e725763000aa.SetThirdHolderEnableDisable();
			cef6a1be9396983013935e725763000aa.SetSecondHolderEnableDisable();
			c04281c90dc4e036dac021ed8a4805566.SetFourthHolderEnableDisable();
			c04281c90dc4e036dac021ed8a4805566.SetFifthHolderEnableDisable();
			cc4fb28cd2b4b281d30e573bda8aa7ead.SetSixthHolderEnableDisable();
			cc4fb28cd2b4b281d30e573bda8aa7ead.SetSeventhHolderEnableDisable();
			cb78ac1d120de62bb157b8287ca2b33ae.SetEighthHolderEnableDisable();
			cb78ac1d120de62bb157b8287ca2b33ae.SetNinethHolderEnableDisable();
			c0ffa0e8e244534e3729e862dacd661f0.SetTenthHolderEnableDisable();
			c09dfbca46c11c30bc79ca80637d7660c.cboFinanceModeBaseKYC.SelectedIndex = 0;
			c967a480c794fc0f258f0d2b2153d9a39.PersonImage.imgGlimpse.ImageSource = null;
			c967a480c794fc0f258f0d2b2153d9a39.PersonImage.SetPOASignature(null);
			// Client Base Data Set
			c28343591e44b0cbd20567c275d98ebee.Data.CSETEMAILSTATEMENT = Model.CommonBase.Y;
			c28343591e44b0cbd20567c275d98ebee.Data.CINCLEXCL = Model.CommonBase.N;

			// Each combo default takes the first item of its group. First() throws if the group
			// has no items, so these combo sources must already be loaded and must be
			// Model.ComboBoxSource, or the cast fails.
			c28343591e44b0cbd20567c275d98ebee.Data.CCUSTOMEREDUCATIONCODE = ((Model.ComboBoxSource)c28343591e44b0cbd20567c275d98ebee.cbCustomerEducationCode.ItemsSource).Where(x => x.Group == "CCUSTOMEREDUCATIONCODE").Select(c => c.SubCode).First();
			// The first inward SubCode must convert to an integer, or Convert.ToInt32 throws.
			c28343591e44b0cbd20567c275d98ebee.Data.NBILLINGFREQUENCY = Convert.ToInt32(((Model.ComboBoxSource)c28343591e44b0cbd20567c275d98ebee.comInward.ItemsSource).Where(o => o.Group == Model.Masters.ComboData.INWARD_DATA).Select(x => x.SubCode).First());

			this.c09dfbca46c11c30bc79ca80637d7660c.Data.CCASMODE = ((Model.ComboBoxSource)this.c09dfbca46c11c30bc79ca80637d7660c.ddcMode.ItemsSource).Where(x => x.Group == "CCASMODE").Select(c => c.SubCode).First();
			this.c09dfbca46c11c30bc79ca80637d7660c.Data.CCASFLAG = ((Model.ComboBoxSource)this.c09dfbca46c11c30bc79ca80637d7660c.cboFrequencyViseCash.ItemsSource).Where(x => x.Group == "CCASFLAG").Select(c => c.SubCode).First();
            this.c09dfbca46c11c30bc79ca80637d7660c.Data.CCASPREFERDP = ((Model.ComboBoxSource)this.c09dfbca46c11c30bc79ca80637d7660c.comPreferDP.ItemsSource).Where(x => x.Group == "CCASPREFERDP").Select(c => c.SubCode).First();
            this.c5de161efe3226cfef942502acec71cc1.Data.CDIGITALSTATUS = Model.CommonBase.Y;
            this.c688a24871231673ab399e9bd89b97d61.Data.CFINANCETRANSFER = Model.CommonBase.N;
			// Finance transfer stays N unless the connection string differs from string.Empty. A
			// null value also differs, so it gives Y.
			if (Company.Parameters.CLdConnectionString != string.Empty)
			{
				this.c688a24871231673ab399e9bd89b97d61.Data.CFINANCETRANSFER = Model.CommonBase.Y;
			}
			this.c688a24871231673ab399e9bd89b97d61.Data.CARTYPE = ((Model.ComboBoxSource)this.c688a24871231673ab399e9bd89b97d61.comARType.ItemsSource).Where(x => x.Group == "CARTYPE").Select(c => c.SubCode).First();
			this.c688a24871231673ab399e9bd89b97d61.Data.CEASIFACILITY = Model.CommonBase.Y;

			this.c09dfbca46c11c30bc79ca80637d7660c.Data.CCATEGORY = Model.CommonBase.Y;

			c464611d73b4b0e57c54026242cc2eddc.grdFeesDetail.BeginEditExtended();
			c464611d73b4b0e57c54026242cc2eddc.SetGridColumns(DevExpress.Utils.DefaultBoolean.True);
			c203c0da6e4cd14773586a2b81586c531.grdDetail.BeginEditExtended();
			c203c0da6e4cd14773586a2b81586c531.SetGridColumns(DevExpress.Utils.DefaultBoolean.True);
            // Without a client BO ID the branch list is left as it was.
            if (Data.CCLIENTBOID != null)
            {
                // Substring(8, 2) takes the ninth and tenth characters as the account type, so the
                // ID must be at least 10 characters or this throws. Only entries for the current
                // branch with an empty CSUBCD are offered.
                this.c28343591e44b0cbd20567c275d98ebee.txtCopyfromBranch.ItemsSource = this.ca632a8ef50cce1816dacf84db9a7be64.Where(x => x.NBRANCHID == BranchSetting.BranchCode &&
                                                                               x.CACCTYPE == this.Data.CCLIENTBOID.Substring(8, 2) &&
                                                                               x.CSUBCD == "").ToList();
            }
			return true;
		}
		#endregion Set Add
	}
}
