/*
 * Fills or clears address blocks on up to ten nominee records when a check box is toggled on the
 * Nominee user control. The one method reads the box's Name to choose the record (Data1 to Data10)
 * and the block of fields to act on. It reads IsChecked to choose between copying and clearing.
 * There are two kinds of copy: the client's primary address from CurrParent.PrimaryDetail.Data
 * into a record's nominee fields, and a record's own nominee fields into its guardian fields. The
 * second copy reads what the first wrote, so checking the nominee box before the guardian box
 * carries the client address through to the guardian.
 */
using System.Windows.Controls;
using BelmeRa.Model.Masters.Client;
using System.Windows;
using DevExpress.Xpf.Editors.Settings;

namespace BelmeRa.Masters.Client
{
	public partial class Nominee : UserControl
	{
		/// <summary>
		/// Called with the check box that changed and returns nothing; all results are property
		/// writes on the DataN records. Each copy is a one-time snapshot taken at call time, so
		/// later edits to the source fields do not reach the target unless the box is toggled
		/// again. Clearing sets each target field to null. Guardian clears also null
		/// CNMGUARDIANPHONE, which no copy branch writes, so unchecking also removes a guardian
		/// phone entered by hand.
		/// </summary>
		private void CopyAddress(DevExpress.Xpf.Editors.CheckEdit checkEdit) {
			// Data1 gates every case, not only its own. While Data1 is null no record is touched,
			// even when the box names Data2 to Data10 and that record exists.
			if (Data1 == null) {
				return;
			}
			// IsChecked is a nullable bool, so .Value throws InvalidOperationException when the
			// box is in its indeterminate (null) state; this read and every later one assume a
			// two-state box. For any checked box, this BeginEdit runs on Data1 whatever the box's
			// name, including names that match no case.
			if (checkEdit.IsChecked.Value) {
				Data1.BeginEdit();
			}
			// Names map to work as follows. chkguardianadd, chk2guardianadd to chk9guardianadd,
			// and chk10guardianadd_False copy the client address into the nominee fields of Data1,
			// Data2 to Data9, and Data10. chk1guardianadd, chk2guardianadd_False to
			// chk9guardianadd_False, and chkguardianadd_False copy nominee fields into guardian
			// fields of Data1, Data2 to Data9, and Data10. A name with no case leaves the field
			// values unchanged. Example: a checked chk4guardianadd_False fills Data4's guardian
			// block.
			switch (checkEdit.Name) {
				case "chkguardianadd":
					// Unchecked: Data1's nominee address block is emptied. CNOMINEEPHONE is not in
					// this list, so a nominee phone is kept.
					if (!checkEdit.IsChecked.Value) {
						Data1.CNOMINEEADDRESS1 = null;
						Data1.CNOMINEEADDRESS2 = null;
						Data1.CNOMINEEADDRESS3 = null;
						Data1.CNOMINEECOUNTRY = null;
						Data1.CNOMINEEISDCODE = null;
						Data1.CNOMINEECITY = null;
						Data1.CNOMINEESTATE = null;
						Data1.CNOMINEEPIN = null;
						break;
					}
					// Checked: each client primary address field maps one to one onto a nominee
					// field, with the PIN taken from CCLIENTPINCODE and the ISD code from
					// CISDCODE. CurrParent.PrimaryDetail.Data is read without a null check, so the
					// primary detail must be loaded before this box can be checked.
					Data1.CNOMINEEADDRESS1 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS1;
					Data1.CNOMINEEADDRESS2 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS2;
					Data1.CNOMINEEADDRESS3 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS3;
					Data1.CNOMINEECOUNTRY = CurrParent.PrimaryDetail.Data.CCLIENTCOUNTRY;
					Data1.CNOMINEECITY = CurrParent.PrimaryDetail.Data.CCLIENTCITY;
					Data1.CNOMINEESTATE = CurrParent.PrimaryDetail.Data.CCLIENTSTATE;
					Data1.CNOMINEEPIN = CurrParent.PrimaryDetail.Data.CCLIENTPINCODE;
					Data1.CNOMINEEISDCODE = CurrParent.PrimaryDetail.Data.CISDCODE;
					break;
				case "chk1guardianadd":
					// Unchecked: clears Data1's guardian address along with CNMGUARDIANPHONE, a
					// field the checked branch below never sets.
					if (!checkEdit.IsChecked.Value) {
						Data1.CNMGUARDIANADDRESS1 = null;
						Data1.CNMGUARDIANADDRESS2 = null;
						Data1.CNMGUARDIANADDRESS3 = null;
						Data1.CNMGUARDIANCOUNTRY = null;
						Data1.CNMGUARDIANCITY = null;
						Data1.CNMGUARDIANSTATE = null;
						Data1.CNMGUARDIANPIN = null;
						Data1.CNMGUARDIANISDCODE = null;
						Data1.CNMGUARDIANPHONE = null;
						break;
					}
					// Copies Data1's nominee fields as they stand now. If chkguardianadd was never
					// checked, these may be null or hand-typed, and the guardian block gets
					// exactly that. Example: chkguardianadd copies client city X into
					// CNOMINEECITY; checking chk1guardianadd afterwards sets CNMGUARDIANCITY to X.
					Data1.CNMGUARDIANADDRESS1 = Data1.CNOMINEEADDRESS1;
					Data1.CNMGUARDIANADDRESS2 = Data1.CNOMINEEADDRESS2;
					Data1.CNMGUARDIANADDRESS3 = Data1.CNOMINEEADDRESS3;
					Data1.CNMGUARDIANCOUNTRY = Data1.CNOMINEECOUNTRY;
					Data1.CNMGUARDIANCITY = Data1.CNOMINEECITY;
					Data1.CNMGUARDIANSTATE = Data1.CNOMINEESTATE;
					Data1.CNMGUARDIANPIN = Data1.CNOMINEEPIN;
					Data1.CNMGUARDIANISDCODE = Data1.CNOMINEEISDCODE;
					break;
				case "chk2guardianadd":
					// Records 2 to 10 may be null. A null record ends the case with no write,
					// though Data1.BeginEdit has already run if the box was checked.
					if (Data2 == null) {
						break;
					}
					// Clearing path. Unlike the copy below, it does not call BeginEdit on Data2.
					if (!checkEdit.IsChecked.Value) {
						Data2.CNOMINEEADDRESS1 = null;
						Data2.CNOMINEEADDRESS2 = null;
						Data2.CNOMINEEADDRESS3 = null;
						Data2.CNOMINEECOUNTRY = null;
						Data2.CNOMINEECITY = null;
						Data2.CNOMINEESTATE = null;
						Data2.CNOMINEEPIN = null;
						Data2.CNOMINEEISDCODE = null;
						break;
					}
					// On the copy path, BeginEdit is called on the target record before its first
					// write, as is done for Data1 at the top.
					Data2.BeginEdit();
					Data2.CNOMINEEADDRESS1 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS1;
					Data2.CNOMINEEADDRESS2 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS2;
					Data2.CNOMINEEADDRESS3 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS3;
					Data2.CNOMINEECOUNTRY = CurrParent.PrimaryDetail.Data.CCLIENTCOUNTRY;
					Data2.CNOMINEECITY = CurrParent.PrimaryDetail.Data.CCLIENTCITY;
					Data2.CNOMINEESTATE = CurrParent.PrimaryDetail.Data.CCLIENTSTATE;
					Data2.CNOMINEEPIN = CurrParent.PrimaryDetail.Data.CCLIENTPINCODE;
					Data2.CNOMINEEISDCODE = CurrParent.PrimaryDetail.Data.CISDCODE;
					break;
				// Here the _False suffix selects the nominee-to-guardian copy for Data2. It does
				// not mean the box is unchecked; the box state still comes from IsChecked.
				case "chk2guardianadd_False":
					if (Data2 == null) {
						break;
					}
					if (!checkEdit.IsChecked.Value) {
						Data2.CNMGUARDIANADDRESS1 = null;
						Data2.CNMGUARDIANADDRESS2 = null;
						Data2.CNMGUARDIANADDRESS3 = null;
						Data2.CNMGUARDIANCOUNTRY = null;
						Data2.CNMGUARDIANCITY = null;
						Data2.CNMGUARDIANSTATE = null;
						Data2.CNMGUARDIANPIN = null;
						Data2.CNMGUARDIANISDCODE = null;
						Data2.CNMGUARDIANPHONE = null;
						break;
					}
					// Source and target are both Data2, so this reads whatever nominee address
					// Data2 holds, including one just copied from the client by chk2guardianadd.
					Data2.BeginEdit();
					Data2.CNMGUARDIANADDRESS1 = Data2.CNOMINEEADDRESS1;
					Data2.CNMGUARDIANADDRESS2 = Data2.CNOMINEEADDRESS2;
					Data2.CNMGUARDIANADDRESS3 = Data2.CNOMINEEADDRESS3;
					Data2.CNMGUARDIANCOUNTRY = Data2.CNOMINEECOUNTRY;
					Data2.CNMGUARDIANCITY = Data2.CNOMINEECITY;
					Data2.CNMGUARDIANSTATE = Data2.CNOMINEESTATE;
					Data2.CNMGUARDIANPIN = Data2.CNOMINEEPIN;
					Data2.CNMGUARDIANISDCODE = Data2.CNOMINEEISDCODE;
					break;
				// Client-to-nominee copy for Data3, with the same null guard as Data2.
				case "chk3guardianadd":
					if (Data3 == null) {
						break;
					}
					if (!checkEdit.IsChecked.Value) {
						Data3.CNOMINEEADDRESS1 = null;
						Data3.CNOMINEEADDRESS2 = null;
						Data3.CNOMINEEADDRESS3 = null;
						Data3.CNOMINEECOUNTRY = null;
						Data3.CNOMINEECITY = null;
						Data3.CNOMINEESTATE = null;
						Data3.CNOMINEEPIN = null;
						Data3.CNOMINEEISDCODE = null;
						// Among the nominee clears, only this one for Data3 also nulls
						// CNOMINEEPHONE; the others keep the nominee phone.
						Data3.CNOMINEEPHONE = null;
						break;
					}
					Data3.BeginEdit();
					Data3.CNOMINEEADDRESS1 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS1;
					Data3.CNOMINEEADDRESS2 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS2;
					Data3.CNOMINEEADDRESS3 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS3;
					Data3.CNOMINEECOUNTRY = CurrParent.PrimaryDetail.Data.CCLIENTCOUNTRY;
					Data3.CNOMINEECITY = CurrParent.PrimaryDetail.Data.CCLIENTCITY;
					Data3.CNOMINEESTATE = CurrParent.PrimaryDetail.Data.CCLIENTSTATE;
					Data3.CNOMINEEPIN = CurrParent.PrimaryDetail.Data.CCLIENTPINCODE;
					Data3.CNOMINEEISDCODE = CurrParent.PrimaryDetail.Data.CISDCODE;
					break;
				// Guardian copy for Data3, following the same null guard and phone-clearing rule
				// as Data2.
				case "chk3guardianadd_False":
					if (Data3 == null) {
						break;
					}
					if (!checkEdit.IsChecked.Value) {
						Data3.CNMGUARDIANADDRESS1 = null;
						Data3.CNMGUARDIANADDRESS2 = null;
						Data3.CNMGUARDIANADDRESS3 = null;
						Data3.CNMGUARDIANCOUNTRY = null;
						Data3.CNMGUARDIANCITY = null;
						Data3.CNMGUARDIANSTATE = null;
						Data3.CNMGUARDIANPIN = null;
						Data3.CNMGUARDIANISDCODE = null;
						Data3.CNMGUARDIANPHONE = null;
						break;
					}
					Data3.BeginEdit();
					Data3.CNMGUARDIANADDRESS1 = Data3.CNOMINEEADDRESS1;
					Data3.CNMGUARDIANADDRESS2 = Data3.CNOMINEEADDRESS2;
					Data3.CNMGUARDIANADDRESS3 = Data3.CNOMINEEADDRESS3;
					Data3.CNMGUARDIANCOUNTRY = Data3.CNOMINEECOUNTRY;
					Data3.CNMGUARDIANCITY = Data3.CNOMINEECITY;
					Data3.CNMGUARDIANSTATE = Data3.CNOMINEESTATE;
					Data3.CNMGUARDIANPIN = Data3.CNOMINEEPIN;
					Data3.CNMGUARDIANISDCODE = Data3.CNOMINEEISDCODE;
					break;
				// The cases for Data4 through Data9 repeat the Data2 pair: chkNguardianadd copies
				// client to nominee, and chkNguardianadd_False copies nominee to guardian within
				// the same record.
				case "chk4guardianadd":
					if (Data4 == null) {
						break;
					}
					if (!checkEdit.IsChecked.Value) {
						Data4.CNOMINEEADDRESS1 = null;
						Data4.CNOMINEEADDRESS2 = null;
						Data4.CNOMINEEADDRESS3 = null;
						Data4.CNOMINEECOUNTRY = null;
						Data4.CNOMINEECITY = null;
						Data4.CNOMINEESTATE = null;
						Data4.CNOMINEEPIN = null;
						Data4.CNOMINEEISDCODE = null;
						break;
					}
					Data4.BeginEdit();
					Data4.CNOMINEEADDRESS1 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS1;
					Data4.CNOMINEEADDRESS2 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS2;
					Data4.CNOMINEEADDRESS3 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS3;
					Data4.CNOMINEECOUNTRY = CurrParent.PrimaryDetail.Data.CCLIENTCOUNTRY;
					Data4.CNOMINEECITY = CurrParent.PrimaryDetail.Data.CCLIENTCITY;
					Data4.CNOMINEESTATE = CurrParent.PrimaryDetail.Data.CCLIENTSTATE;
					Data4.CNOMINEEPIN = CurrParent.PrimaryDetail.Data.CCLIENTPINCODE;
					Data4.CNOMINEEISDCODE = CurrParent.PrimaryDetail.Data.CISDCODE;
					break;
				// Reads Data4's nominee fields at call time, so the order in which the two Data4
				// boxes are checked decides what the guardian block receives.
				case "chk4guardianadd_False":
					if (Data4 == null) {
						break;
					}
					if (!checkEdit.IsChecked.Value) {
						Data4.CNMGUARDIANADDRESS1 = null;
						Data4.CNMGUARDIANADDRESS2 = null;
						Data4.CNMGUARDIANADDRESS3 = null;
						Data4.CNMGUARDIANCOUNTRY = null;
						Data4.CNMGUARDIANCITY = null;
						Data4.CNMGUARDIANSTATE = null;
						Data4.CNMGUARDIANPIN = null;
						Data4.CNMGUARDIANISDCODE = null;
						Data4.CNMGUARDIANPHONE = null;
						break;
					}
					Data4.BeginEdit();
					Data4.CNMGUARDIANADDRESS1 = Data4.CNOMINEEADDRESS1;
					Data4.CNMGUARDIANADDRESS2 = Data4.CNOMINEEADDRESS2;
					Data4.CNMGUARDIANADDRESS3 = Data4.CNOMINEEADDRESS3;
					Data4.CNMGUARDIANCOUNTRY = Data4.CNOMINEECOUNTRY;
					Data4.CNMGUARDIANCITY = Data4.CNOMINEECITY;
					Data4.CNMGUARDIANSTATE = Data4.CNOMINEESTATE;
					Data4.CNMGUARDIANPIN = Data4.CNOMINEEPIN;
					Data4.CNMGUARDIANISDCODE = Data4.CNOMINEEISDCODE;
					break;
				// Client-to-nominee copy for Data5. Unchecking leaves Data5's guardian fields as
				// they were.
				case "chk5guardianadd":
					if (Data5 == null) {
						break;
					}
					if (!checkEdit.IsChecked.Value) {
						Data5.CNOMINEEADDRESS1 = null;
						Data5.CNOMINEEADDRESS2 = null;
						Data5.CNOMINEEADDRESS3 = null;
						Data5.CNOMINEECOUNTRY = null;
						Data5.CNOMINEECITY = null;
						Data5.CNOMINEESTATE = null;
						Data5.CNOMINEEPIN = null;
						Data5.CNOMINEEISDCODE = null;
						break;
					}
					Data5.BeginEdit();
					Data5.CNOMINEEADDRESS1 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS1;
					Data5.CNOMINEEADDRESS2 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS2;
					Data5.CNOMINEEADDRESS3 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS3;
					Data5.CNOMINEECOUNTRY = CurrParent.PrimaryDetail.Data.CCLIENTCOUNTRY;
					Data5.CNOMINEECITY = CurrParent.PrimaryDetail.Data.CCLIENTCITY;
					Data5.CNOMINEESTATE = CurrParent.PrimaryDetail.Data.CCLIENTSTATE;
					Data5.CNOMINEEPIN = CurrParent.PrimaryDetail.Data.CCLIENTPINCODE;
					Data5.CNOMINEEISDCODE = CurrParent.PrimaryDetail.Data.CISDCODE;
					break;
				// Guardian copy for Data5. Unchecking nulls nine fields, one more than the eight
				// this copy writes.
				case "chk5guardianadd_False":
					if (Data5 == null) {
						break;
					}
					if (!checkEdit.IsChecked.Value) {
						Data5.CNMGUARDIANADDRESS1 = null;
						Data5.CNMGUARDIANADDRESS2 = null;
						Data5.CNMGUARDIANADDRESS3 = null;
						Data5.CNMGUARDIANCOUNTRY = null;
						Data5.CNMGUARDIANCITY = null;
						Data5.CNMGUARDIANSTATE = null;
						Data5.CNMGUARDIANPIN = null;
						Data5.CNMGUARDIANISDCODE = null;
						Data5.CNMGUARDIANPHONE = null;
						break;
					}
					Data5.BeginEdit();
					Data5.CNMGUARDIANADDRESS1 = Data5.CNOMINEEADDRESS1;
					Data5.CNMGUARDIANADDRESS2 = Data5.CNOMINEEADDRESS2;
					Data5.CNMGUARDIANADDRESS3 = Data5.CNOMINEEADDRESS3;
					Data5.CNMGUARDIANCOUNTRY = Data5.CNOMINEECOUNTRY;
					Data5.CNMGUARDIANCITY = Data5.CNOMINEECITY;
					Data5.CNMGUARDIANSTATE = Data5.CNOMINEESTATE;
					Data5.CNMGUARDIANPIN = Data5.CNOMINEEPIN;
					Data5.CNMGUARDIANISDCODE = Data5.CNOMINEEISDCODE;
					break;
				// Client-to-nominee copy for Data6.
				case "chk6guardianadd":
					if (Data6 == null) {
						break;
					}
					if (!checkEdit.IsChecked.Value) {
						Data6.CNOMINEEADDRESS1 = null;
						Data6.CNOMINEEADDRESS2 = null;
						Data6.CNOMINEEADDRESS3 = null;
						Data6.CNOMINEECOUNTRY = null;
						Data6.CNOMINEECITY = null;
						Data6.CNOMINEESTATE = null;
						Data6.CNOMINEEPIN = null;
						Data6.CNOMINEEISDCODE = null;
						break;
					}
					Data6.BeginEdit();
					Data6.CNOMINEEADDRESS1 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS1;
					Data6.CNOMINEEADDRESS2 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS2;
					Data6.CNOMINEEADDRESS3 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS3;
					Data6.CNOMINEECOUNTRY = CurrParent.PrimaryDetail.Data.CCLIENTCOUNTRY;
					Data6.CNOMINEECITY = CurrParent.PrimaryDetail.Data.CCLIENTCITY;
					Data6.CNOMINEESTATE = CurrParent.PrimaryDetail.Data.CCLIENTSTATE;
					Data6.CNOMINEEPIN = CurrParent.PrimaryDetail.Data.CCLIENTPINCODE;
					Data6.CNOMINEEISDCODE = CurrParent.PrimaryDetail.Data.CISDCODE;
					break;
				// Guardian copy for Data6, sourced from Data6's own nominee fields.
				case "chk6guardianadd_False":
					if (Data6 == null) {
						break;
					}
					if (!checkEdit.IsChecked.Value) {
						Data6.CNMGUARDIANADDRESS1 = null;
						Data6.CNMGUARDIANADDRESS2 = null;
						Data6.CNMGUARDIANADDRESS3 = null;
						Data6.CNMGUARDIANCOUNTRY = null;
						Data6.CNMGUARDIANCITY = null;
						Data6.CNMGUARDIANSTATE = null;
						Data6.CNMGUARDIANPIN = null;
						Data6.CNMGUARDIANISDCODE = null;
						Data6.CNMGUARDIANPHONE = null;
						break;
					}
					Data6.BeginEdit();
					Data6.CNMGUARDIANADDRESS1 = Data6.CNOMINEEADDRESS1;
					Data6.CNMGUARDIANADDRESS2 = Data6.CNOMINEEADDRESS2;
					Data6.CNMGUARDIANADDRESS3 = Data6.CNOMINEEADDRESS3;
					Data6.CNMGUARDIANCOUNTRY = Data6.CNOMINEECOUNTRY;
					Data6.CNMGUARDIANCITY = Data6.CNOMINEECITY;
					Data6.CNMGUARDIANSTATE = Data6.CNOMINEESTATE;
					Data6.CNMGUARDIANPIN = Data6.CNOMINEEPIN;
					Data6.CNMGUARDIANISDCODE = Data6.CNOMINEEISDCODE;
					break;
				// Client-to-nominee copy for Data7.
				case "chk7guardianadd":
					if (Data7 == null) {
						break;
					}
					if (!checkEdit.IsChecked.Value) {
						Data7.CNOMINEEADDRESS1 = null;
						Data7.CNOMINEEADDRESS2 = null;
						Data7.CNOMINEEADDRESS3 = null;
						Data7.CNOMINEECOUNTRY = null;
						Data7.CNOMINEECITY = null;
						Data7.CNOMINEESTATE = null;
						Data7.CNOMINEEPIN = null;
						Data7.CNOMINEEISDCODE = null;
						break;
					}
					Data7.BeginEdit();
					Data7.CNOMINEEADDRESS1 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS1;
					Data7.CNOMINEEADDRESS2 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS2;
					Data7.CNOMINEEADDRESS3 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS3;
					Data7.CNOMINEECOUNTRY = CurrParent.PrimaryDetail.Data.CCLIENTCOUNTRY;
					Data7.CNOMINEECITY = CurrParent.PrimaryDetail.Data.CCLIENTCITY;
					Data7.CNOMINEESTATE = CurrParent.PrimaryDetail.Data.CCLIENTSTATE;
					Data7.CNOMINEEPIN = CurrParent.PrimaryDetail.Data.CCLIENTPINCODE;
					Data7.CNOMINEEISDCODE = CurrParent.PrimaryDetail.Data.CISDCODE;
					break;
				// Guardian copy for Data7, sourced from Data7's own nominee fields.
				case "chk7guardianadd_False":
					if (Data7 == null) {
						break;
					}
					if (!checkEdit.IsChecked.Value) {
						Data7.CNMGUARDIANADDRESS1 = null;
						Data7.CNMGUARDIANADDRESS2 = null;
						Data7.CNMGUARDIANADDRESS3 = null;
						Data7.CNMGUARDIANCOUNTRY = null;
						Data7.CNMGUARDIANCITY = null;
						Data7.CNMGUARDIANSTATE = null;
						Data7.CNMGUARDIANPIN = null;
						Data7.CNMGUARDIANISDCODE = null;
						Data7.CNMGUARDIANPHONE = null;
						break;
					}
					Data7.BeginEdit();
					Data7.CNMGUARDIANADDRESS1 = Data7.CNOMINEEADDRESS1;
					Data7.CNMGUARDIANADDRESS2 = Data7.CNOMINEEADDRESS2;
					Data7.CNMGUARDIANADDRESS3 = Data7.CNOMINEEADDRESS3;
					Data7.CNMGUARDIANCOUNTRY = Data7.CNOMINEECOUNTRY;
					Data7.CNMGUARDIANCITY = Data7.CNOMINEECITY;
					Data7.CNMGUARDIANSTATE = Data7.CNOMINEESTATE;
					Data7.CNMGUARDIANPIN = Data7.CNOMINEEPIN;
					Data7.CNMGUARDIANISDCODE = Data7.CNOMINEEISDCODE;
					break;
				// Client-to-nominee copy for Data8.
				case "chk8guardianadd":
					if (Data8 == null) {
						break;
					}
					if (!checkEdit.IsChecked.Value) {
						Data8.CNOMINEEADDRESS1 = null;
						Data8.CNOMINEEADDRESS2 = null;
						Data8.CNOMINEEADDRESS3 = null;
						Data8.CNOMINEECOUNTRY = null;
						Data8.CNOMINEECITY = null;
						Data8.CNOMINEESTATE = null;
						Data8.CNOMINEEPIN = null;
						Data8.CNOMINEEISDCODE = null;
						break;
					}
					Data8.BeginEdit();
					Data8.CNOMINEEADDRESS1 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS1;
					Data8.CNOMINEEADDRESS2 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS2;
					Data8.CNOMINEEADDRESS3 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS3;
					Data8.CNOMINEECOUNTRY = CurrParent.PrimaryDetail.Data.CCLIENTCOUNTRY;
					Data8.CNOMINEECITY = CurrParent.PrimaryDetail.Data.CCLIENTCITY;
					Data8.CNOMINEESTATE = CurrParent.PrimaryDetail.Data.CCLIENTSTATE;
					Data8.CNOMINEEPIN = CurrParent.PrimaryDetail.Data.CCLIENTPINCODE;
					Data8.CNOMINEEISDCODE = CurrParent.PrimaryDetail.Data.CISDCODE;
					break;
				// Guardian copy for Data8, sourced from Data8's own nominee fields.
				case "chk8guardianadd_False":
					if (Data8 == null) {
						break;
					}
					if (!checkEdit.IsChecked.Value) {
						Data8.CNMGUARDIANADDRESS1 = null;
						Data8.CNMGUARDIANADDRESS2 = null;
						Data8.CNMGUARDIANADDRESS3 = null;
						Data8.CNMGUARDIANCOUNTRY = null;
						Data8.CNMGUARDIANCITY = null;
						Data8.CNMGUARDIANSTATE = null;
						Data8.CNMGUARDIANPIN = null;
						Data8.CNMGUARDIANISDCODE = null;
						Data8.CNMGUARDIANPHONE = null;
						break;
					}
					Data8.BeginEdit();
					Data8.CNMGUARDIANADDRESS1 = Data8.CNOMINEEADDRESS1;
					Data8.CNMGUARDIANADDRESS2 = Data8.CNOMINEEADDRESS2;
					Data8.CNMGUARDIANADDRESS3 = Data8.CNOMINEEADDRESS3;
					Data8.CNMGUARDIANCOUNTRY = Data8.CNOMINEECOUNTRY;
					Data8.CNMGUARDIANCITY = Data8.CNOMINEECITY;
					Data8.CNMGUARDIANSTATE = Data8.CNOMINEESTATE;
					Data8.CNMGUARDIANPIN = Data8.CNOMINEEPIN;
					Data8.CNMGUARDIANISDCODE = Data8.CNOMINEEISDCODE;
					break;
				// Client-to-nominee copy for Data9.
				case "chk9guardianadd":
					if (Data9 == null) {
						break;
					}
					if (!checkEdit.IsChecked.Value) {
						Data9.CNOMINEEADDRESS1 = null;
						Data9.CNOMINEEADDRESS2 = null;
						Data9.CNOMINEEADDRESS3 = null;
						Data9.CNOMINEECOUNTRY = null;
						Data9.CNOMINEECITY = null;
						Data9.CNOMINEESTATE = null;
						Data9.CNOMINEEPIN = null;
						Data9.CNOMINEEISDCODE = null;
						break;
					}
					Data9.BeginEdit();
					Data9.CNOMINEEADDRESS1 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS1;
					Data9.CNOMINEEADDRESS2 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS2;
					Data9.CNOMINEEADDRESS3 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS3;
					Data9.CNOMINEECOUNTRY = CurrParent.PrimaryDetail.Data.CCLIENTCOUNTRY;
					Data9.CNOMINEECITY = CurrParent.PrimaryDetail.Data.CCLIENTCITY;
					Data9.CNOMINEESTATE = CurrParent.PrimaryDetail.Data.CCLIENTSTATE;
					Data9.CNOMINEEPIN = CurrParent.PrimaryDetail.Data.CCLIENTPINCODE;
					Data9.CNOMINEEISDCODE = CurrParent.PrimaryDetail.Data.CISDCODE;
					break;
				// Guardian copy for Data9, sourced from Data9's own nominee fields.
				case "chk9guardianadd_False":
					if (Data9 == null) {
						break;
					}
					if (!checkEdit.IsChecked.Value) {
						Data9.CNMGUARDIANADDRESS1 = null;
						Data9.CNMGUARDIANADDRESS2 = null;
						Data9.CNMGUARDIANADDRESS3 = null;
						Data9.CNMGUARDIANCOUNTRY = null;
						Data9.CNMGUARDIANCITY = null;
						Data9.CNMGUARDIANSTATE = null;
						Data9.CNMGUARDIANPIN = null;
						Data9.CNMGUARDIANISDCODE = null;
						Data9.CNMGUARDIANPHONE = null;
						break;
					}
					Data9.BeginEdit();
					Data9.CNMGUARDIANADDRESS1 = Data9.CNOMINEEADDRESS1;
					Data9.CNMGUARDIANADDRESS2 = Data9.CNOMINEEADDRESS2;
					Data9.CNMGUARDIANADDRESS3 = Data9.CNOMINEEADDRESS3;
					Data9.CNMGUARDIANCOUNTRY = Data9.CNOMINEECOUNTRY;
					Data9.CNMGUARDIANCITY = Data9.CNOMINEECITY;
					Data9.CNMGUARDIANSTATE = Data9.CNOMINEESTATE;
					Data9.CNMGUARDIANPIN = Data9.CNOMINEEPIN;
					Data9.CNMGUARDIANISDCODE = Data9.CNOMINEEISDCODE;
					break;
				// Data10 is named differently: chk10guardianadd_False, not chk10guardianadd,
				// copies the client address into its nominee fields, and a box named
				// chk10guardianadd matches no case.
				case "chk10guardianadd_False":
					if (Data10 == null) {
						break;
					}
					if (!checkEdit.IsChecked.Value) {
						Data10.CNOMINEEADDRESS1 = null;
						Data10.CNOMINEEADDRESS2 = null;
						Data10.CNOMINEEADDRESS3 = null;
						Data10.CNOMINEECOUNTRY = null;
						Data10.CNOMINEECITY = null;
						Data10.CNOMINEESTATE = null;
						Data10.CNOMINEEPIN = null;
						Data10.CNOMINEEISDCODE = null;
						break;
					}
					Data10.BeginEdit();
					Data10.CNOMINEEADDRESS1 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS1;
					Data10.CNOMINEEADDRESS2 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS2;
					Data10.CNOMINEEADDRESS3 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS3;
					Data10.CNOMINEECOUNTRY = CurrParent.PrimaryDetail.Data.CCLIENTCOUNTRY;
					Data10.CNOMINEECITY = CurrParent.PrimaryDetail.Data.CCLIENTCITY;
					Data10.CNOMINEESTATE = CurrParent.PrimaryDetail.Data.CCLIENTSTATE;
					Data10.CNOMINEEPIN = CurrParent.PrimaryDetail.Data.CCLIENTPINCODE;
					Data10.CNOMINEEISDCODE = CurrParent.PrimaryDetail.Data.CISDCODE;
					break;
				// chkguardianadd_False, with no digit, drives Data10's guardian copy.
				// chkguardianadd, with no suffix, drives Data1's nominee copy, so the two names
				// differ only by the suffix.
				case "chkguardianadd_False":
					if (Data10 == null) {
						break;
					}
					if (!checkEdit.IsChecked.Value) {
						Data10.CNMGUARDIANADDRESS1 = null;
						Data10.CNMGUARDIANADDRESS2 = null;
						Data10.CNMGUARDIANADDRESS3 = null;
						Data10.CNMGUARDIANCOUNTRY = null;
						Data10.CNMGUARDIANCITY = null;
						Data10.CNMGUARDIANSTATE = null;
						Data10.CNMGUARDIANPIN = null;
						Data10.CNMGUARDIANISDCODE = null;
						Data10.CNMGUARDIANPHONE = null;
						break;
					}
					// Reads Data10's nominee fields, so checking chk10guardianadd_False first
					// makes this copy carry the client address into the guardian block.
					Data10.BeginEdit();
					Data10.CNMGUARDIANADDRESS1 = Data10.CNOMINEEADDRESS1;
					Data10.CNMGUARDIANADDRESS2 = Data10.CNOMINEEADDRESS2;
					Data10.CNMGUARDIANADDRESS3 = Data10.CNOMINEEADDRESS3;
					Data10.CNMGUARDIANCOUNTRY = Data10.CNOMINEECOUNTRY;
					Data10.CNMGUARDIANCITY = Data10.CNOMINEECITY;
					Data10.CNMGUARDIANSTATE = Data10.CNOMINEESTATE;
					Data10.CNMGUARDIANPIN = Data10.CNOMINEEPIN;
					Data10.CNMGUARDIANISDCODE = Data10.CNOMINEEISDCODE;
					break;
			}
		}
	}
}
