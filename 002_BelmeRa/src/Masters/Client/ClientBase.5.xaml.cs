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
	/// Undoes unsaved edits on every section and returns the screen to read-only view. It always
	/// returns true. Edit mode rolls back each section's data, New mode throws the draft away, and
	/// any other state only resets the grids and controls.
	/// </summary>
	private bool CancelEdit()
	{
		if (c0b3790dbc70f59f5abe6f7bbc194f46e.OldFormState == FormStates.UpdatingPrevious)
		{
			Data.CancelEdit();
			// This rollback must run before the tax-ID boxes below are refilled, because they read
			// the restored values from this data.
			c28343591e44b0cbd20567c275d98ebee.Data.CancelEdit();
			c66ecbde178b24dc37a58b2893cde1a37.Data.CancelEdit();
			cec6ba4e3758c70e44d91fc23b54f16ec.Data.CancelEdit();
			c94923678b0cbb5275ea4db74da9c0743.Data.CancelEdit();
			c94923678b0cbb5275ea4db74da9c0743.IsActive(false);
			cef6a1be9396983013935e725763000aa.Data.CancelEdit();
			c04281c90dc4e036dac021ed8a4805566.Data.CancelEdit();
			cc4fb28cd2b4b281d30e573bda8aa7ead.Data.CancelEdit();
			cb78ac1d120de62bb157b8287ca2b33ae.Data.CancelEdit();
			c0ffa0e8e244534e3729e862dacd661f0.Data.CancelEdit();
			c04874857521e16636a48c88b71a17926.Data1.CancelEdit();
			c04874857521e16636a48c88b71a17926.Data2.CancelEdit();
			c04874857521e16636a48c88b71a17926.Data3.CancelEdit();
			c04874857521e16636a48c88b71a17926.Data4.CancelEdit();
			c04874857521e16636a48c88b71a17926.Data5.CancelEdit();
			c04874857521e16636a48c88b71a17926.Data6.CancelEdit();
			c04874857521e16636a48c88b71a17926.Data7.CancelEdit();
			c04874857521e16636a48c88b71a17926.Data8.CancelEdit();
			c04874857521e16636a48c88b71a17926.Data9.CancelEdit();
			c04874857521e16636a48c88b71a17926.Data10.CancelEdit();
			c5de161efe3226cfef942502acec71cc1.Data.CancelEdit();
			c688a24871231673ab399e9bd89b97d61.Data.CancelEdit();
			c381050a2d39a309855a077d0a7763174.Data.CancelEdit();

			// Pending grid row edits are cancelled separately from the data rollback.
			c381050a2d39a309855a077d0a7763174.cd85801773acea6b07481d274960c8614.CancelEditExtended();
			c203c0da6e4cd14773586a2b81586c531.c4314365145ede8f6db798dd482bde3ed.CancelEditExtended();
			c688a24871231673ab399e9bd89b97d61.cb4027dc8d4431e62bb50a6da14a6e8d3.CancelEditExtended();
			c688a24871231673ab399e9bd89b97d61.c9016c6c12db3327488493468be90186f.CancelEditExtended();
			c688a24871231673ab399e9bd89b97d61.c02afbeeed4129c2845073a46a219ded9.CancelEditExtended();
			c967a480c794fc0f258f0d2b2153d9a39.c45989912ec552b91bf48e7f4e45b0f7e.CancelEditExtended();
			c967a480c794fc0f258f0d2b2153d9a39.cad5de8189e8742b4820d142b03eadff3.CancelEditExtended();
			c967a480c794fc0f258f0d2b2153d9a39.cb2ddac47c517c6b1f0ecaafcbb6226b2.CancelEditExtended();

			c3101e53d0fe5fca5880a9aa6ea25b57d.c96422a8fd3fc8ff7863a9812a1673493.CancelEditExtended();

			// Each tax-ID box is cleared and then given the restored value. Blanking it first
			// means the second assignment is always a real change, even when the text already
			// equals the restored value, so the box redraws.
			string MaskedPAN = c28343591e44b0cbd20567c275d98ebee.Data.CITPANNUMBER;
			c28343591e44b0cbd20567c275d98ebee.c0223f0f3a9681104905181a613797097.Text = "";
			c28343591e44b0cbd20567c275d98ebee.c0223f0f3a9681104905181a613797097.Text = MaskedPAN;
			string MaskedPAN_1 = c66ecbde178b24dc37a58b2893cde1a37.Data.CPMSITPAN;
			c66ecbde178b24dc37a58b2893cde1a37.c0223f0f3a9681104905181a613797097.Text = "";
			c66ecbde178b24dc37a58b2893cde1a37.c0223f0f3a9681104905181a613797097.Text = MaskedPAN_1;
			string MaskedPAN_2 = cef6a1be9396983013935e725763000aa.Data.CSHITPANNUMBER;
			cef6a1be9396983013935e725763000aa.cf849b632ff584b10cd1a3876136e58f3.Text = "";
			cef6a1be9396983013935e725763000aa.cf849b632ff584b10cd1a3876136e58f3.Text = MaskedPAN_2;
			string MaskedPAN_3 = cef6a1be9396983013935e725763000aa.Data.CTHITPANNUMBER;
			cef6a1be9396983013935e725763000aa.c722ececec09ef87da2bf32c335f19185.Text = "";
			cef6a1be9396983013935e725763000aa.c722ececec09ef87da2bf32c335f19185.Text = MaskedPAN_3;
			string MaskedPAN_4 = c04281c90dc4e036dac021ed8a4805566.Data.CFOURTHHOLDERITPANNUMBER;
			c04281c90dc4e036dac021ed8a4805566.c8980bf9747849efe20771112414dd998.Text = "";
			c04281c90dc4e036dac021ed8a4805566.c8980bf9747849efe20771112414dd998.Text = MaskedPAN_4;
			string MaskedPAN_5 = c04281c90dc4e036dac021ed8a4805566.Data.CFIFTHHOLDERITPANNUMBER;
			c04281c90dc4e036dac021ed8a4805566.c98daf71c0e99d43dddd862b86ee66822.Text = "";
			c04281c90dc4e036dac021ed8a4805566.c98daf71c0e99d43dddd862b86ee66822.Text = MaskedPAN_5;
			string MaskedPAN_6 = cc4fb28cd2b4b281d30e573bda8aa7ead.Data.CSIXTHHOLDERITPANNUMBER;
			cc4fb28cd2b4b281d30e573bda8aa7ead.c8f41230eda9acb07716dd4033910a0d6.Text = "";
			cc4fb28cd2b4b281d30e573bda8aa7ead.c8f41230eda9acb07716dd4033910a0d6.Text = MaskedPAN_6;
			string MaskedPAN_7 = cc4fb28cd2b4b281d30e573bda8aa7ead.Data.CSEVENTHHOLDERITPANNUMBER;
			cc4fb28cd2b4b281d30e573bda8aa7ead.cb8c4c48d9c585272dd7b95e5dfd131d2.Text = "";
			cc4fb28cd2b4b281d30e573bda8aa7ead.cb8c4c48d9c585272dd7b95e5dfd131d2.Text = MaskedPAN_7;
			string MaskedPAN_8 = cb78ac1d120de62bb157b8287ca2b33ae.Data.CEIGHTHHOLDERITPANNUMBER;
			cb78ac1d120de62bb157b8287ca2b33ae.c80e43ea16bc129f6bafbeb56cd530994.Text = "";
			cb78ac1d120de62bb157b8287ca2b33ae.c80e43ea16bc129f6bafbeb56cd530994.Text = MaskedPAN_8;
			string MaskedPAN_9 = cb78ac1d120de62bb157b8287ca2b33ae.Data.CNINETHHOLDERITPANNUMBER;
			cb78ac1d120de62bb157b8287ca2b33ae.ca0b1d57eeff87a66c00d5075bca85b7c.Text = "";
			cb78ac1d120de62bb157b8287ca2b33ae.ca0b1d57eeff87a66c00d5075bca85b7c.Text = MaskedPAN_9;
			string MaskedPAN_10 = c0ffa0e8e244534e3729e862dacd661f0.Data.CTENTHHOLDERITPANNUMBER;
			c0ffa0e8e244534e3729e862dacd661f0.ca9529f7c260166ac3e669e42ed2c09b2.Text = "";
			c0ffa0e8e244534e3729e862dacd661f0.ca9529f7c260166ac3e669e42ed2c09b2.Text = MaskedPAN_10;

		}
		else if (c0b3790dbc70f59f5abe6f7bbc194f46e.OldFormState == FormStates.AddingNew)
		{
			CancelCharges();
			// A new client has nothing saved to roll back, so the draft is replaced with an empty
			// record.
			Data = new ClientBaseSC();
			cabced224e1bc9afd2276110cb476609f.IsEnabled = true;
		}

		// These run in every state, so grid edits are cancelled even when the state is neither
		// Edit nor New.
		c381050a2d39a309855a077d0a7763174.cd85801773acea6b07481d274960c8614.CancelEditExtended();
		c688a24871231673ab399e9bd89b97d61.cb4027dc8d4431e62bb50a6da14a6e8d3.CancelEditExtended();
		c688a24871231673ab399e9bd89b97d61.c9016c6c12db3327488493468be90186f.CancelEditExtended();
		c688a24871231673ab399e9bd89b97d61.c02afbeeed4129c2845073a46a219ded9.CancelEditExtended();
		c967a480c794fc0f258f0d2b2153d9a39.c45989912ec552b91bf48e7f4e45b0f7e.CancelEditExtended();
		c967a480c794fc0f258f0d2b2153d9a39.cad5de8189e8742b4820d142b03eadff3.CancelEditExtended();
		c967a480c794fc0f258f0d2b2153d9a39.cb2ddac47c517c6b1f0ecaafcbb6226b2.CancelEditExtended();
		c3101e53d0fe5fca5880a9aa6ea25b57d.c96422a8fd3fc8ff7863a9812a1673493.CancelEditExtended();

		// The screen goes back to view mode, so the section controls are disabled again.
		EditMode(false);
		EnableChildControls(false);
		c4c43cd7468ddc937eecbb0d2b782b225.IsEnabled = false;
			
		btnForCopyMaster(true);
		// Column editing is switched back on for each grid after the cancel. The column keys must
		// match the grids' own column names.
		c967a480c794fc0f258f0d2b2153d9a39.SetGridColumns(DefaultBoolean.True,"" );
		c688a24871231673ab399e9bd89b97d61.SetGridColumns(DefaultBoolean.True);
		c381050a2d39a309855a077d0a7763174.c209fab623b040340a1e5dd7be28ed484.Columns["54K"].AllowEditing = DefaultBoolean.True;
		c3101e53d0fe5fca5880a9aa6ea25b57d.c44917b8aa46b4383ac15c0a56d0339fb.Columns["54K"].AllowEditing = DefaultBoolean.True;
		c3101e53d0fe5fca5880a9aa6ea25b57d.c44917b8aa46b4383ac15c0a56d0339fb.Columns["37K"].AllowEditing = DefaultBoolean.True;
		c3101e53d0fe5fca5880a9aa6ea25b57d.c44917b8aa46b4383ac15c0a56d0339fb.Columns["54K"].AllowEditing = DefaultBoolean.True;
		c3101e53d0fe5fca5880a9aa6ea25b57d.c44917b8aa46b4383ac15c0a56d0339fb.Columns["38K"].AllowEditing = DefaultBoolean.True;
		c3101e53d0fe5fca5880a9aa6ea25b57d.c44917b8aa46b4383ac15c0a56d0339fb.Columns["37K"].AllowEditing = DefaultBoolean.True;
		c3101e53d0fe5fca5880a9aa6ea25b57d.c44917b8aa46b4383ac15c0a56d0339fb.Columns["38K"].AllowEditing = DefaultBoolean.True;

		c04874857521e16636a48c88b71a17926.SetEnableDisable(false);
		c464611d73b4b0e57c54026242cc2eddc.c1781140f36224861d74db852f91a2a99.CancelEditExtended();
		c464611d73b4b0e57c54026242cc2eddc.SetGridColumns(DefaultBoolean.True, "");
		c203c0da6e4cd14773586a2b81586c531.c4314365145ede8f6db798dd482bde3ed.CancelEditExtended();
		c203c0da6e4cd14773586a2b81586c531.SetGridColumns(DefaultBoolean.True);
		c8c763a7e9d629bf5d43d4f88dcf44b90.IsEnabled = false;

		return true;
	}

	private bool SaveClient()
	{
		// A save needs loaded data with a non-empty CCLIENTBOID. Without one, the pending
		// transaction is committed and false is returned.
		if (Data != null && !string.IsNullOrEmpty(Data.CCLIENTBOID))
		{
			// The busy flag is set before the async call so it covers the whole round trip.
			IsLoading = true;
			c4abec00ec2984c07652dfd6f695c3c96.SaveClientDetailsCompleted += Master_SaveClientDetailsCompleted;
			// True here means only that the request was sent. The service result arrives in
			// Master_SaveClientDetailsCompleted. The firm number and current form state go with
			// the details.
			c4abec00ec2984c07652dfd6f695c3c96.SaveClientDetailsAsync(GetClientDetails(), Data.NFIRMNUMBER, Extensions.GetCurrentFormState(c0b3790dbc70f59f5abe6f7bbc194f46e), null);
			return true;
		}

		c0b3790dbc70f59f5abe6f7bbc194f46e.CommitTransaction();
		return false;
	}
}
