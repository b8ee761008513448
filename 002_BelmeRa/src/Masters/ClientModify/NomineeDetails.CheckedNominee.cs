/*
 * Copies address details between sections of a client's nominee form when one of twenty
 * same-address check boxes is toggled. A single handler reads the box's name to pick one of ten
 * nominee records (Data, Data2 through Data10) and one of two targets: that nominee's own address,
 * or that nominee's guardian address. Checking a nominee box copies the first holder's address
 * from CurrParent.ucHolderOne.Data. Checking a guardian box copies the same nominee's current
 * address, so the guardian result depends on what the nominee fields hold at that moment.
 * Unchecking clears the target's seven address fields to null and sets its ISD code to "+91".
 * Values are copied once per click, and nothing here keeps them in step afterwards.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Mvvm.Native;
using System.Windows;
using DevExpress.Xpf.LayoutControl;
using System.Windows.Controls;
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for NomineeDetails.xaml
    /// </summary>
    public partial class NomineeDetails : AppControls.BaseControl, AppControls.IBaseControl
    {
        
        /// <summary>
        /// Handles a toggle of any of the twenty same-address boxes. The box's Name string is the
        /// only thing that selects a branch, and the switch has no default case, so a box whose
        /// name is not listed here gets no copy or clear. Preconditions: sender must be a
        /// CheckEdit, and its IsChecked must hold true or false, because the cast and .Value both
        /// throw otherwise.
        /// </summary>
        private void checkedNominee(object sender)
        {
            // A sender of any other type makes this cast throw InvalidCastException; it is not
            // ignored.
            var cb = (CheckEdit)sender;

            // A null Data stops every branch, including those that only touch Data2 to Data10.
            // While the first nominee record is missing, no box has any effect.
            if (Data == null)
                return;

            // Runs for every checked box before the switch, so Data.BeginEdit is called even when
            // the box belongs to nominees 2 to 10. Unchecking never reaches this call. IsChecked
            // is a nullable bool, so .Value throws InvalidOperationException if the editor is in
            // its indeterminate state.
            if (cb.IsChecked.Value)
                Data.BeginEdit();

            // Matching is an exact, case-sensitive comparison on the control's name. A name that
            // matches no case leaves the switch with nothing changed, apart from the BeginEdit
            // call above when the box is checked.
            switch (cb.Name)
            {
                //Nominee1-based Control
                case "chkSameNomineeCorr":
                    // Unchecked path: clears the first nominee's own address so a different one
                    // can be entered. The break inside the if leaves the switch before the copy
                    // below runs.
                    if (!cb.IsChecked.Value)
                    {
                        Data.CNOMINEEADDRESS1 = null;
                        Data.CNOMINEEADDRESS2 = null;
                        Data.CNOMINEEADDRESS3 = null;
                        Data.CNOMINEECOUNTRY = null;
                        Data.CNOMINEECITY = null;
                        Data.CNOMINEESTATE = null;
                        Data.CNOMINEEPIN = null;
                        // The ISD code is set to the literal "+91" instead of null, so after
                        // unchecking, this is the only field of the group that still holds a
                        // value.
                        Data.CNOMINEEISDCODE = "+91";
                        break;
                    }


                    // Copies the first holder's address into nominee 1, one field at a time.
                    // CurrParent.ucHolderOne.Data must be non-null here, or the first read throws
                    // NullReferenceException. Example: a holder city "Pune" and pincode "411001"
                    // give CNOMINEECITY "Pune" and CNOMINEEPIN "411001".
                    Data.CNOMINEEADDRESS1 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS1;
                    Data.CNOMINEEADDRESS2 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS2;
                    Data.CNOMINEEADDRESS3 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS3;
                    Data.CNOMINEECOUNTRY = CurrParent.ucHolderOne.Data.CCLIENTCOUNTRY;
                    Data.CNOMINEECITY = CurrParent.ucHolderOne.Data.CCLIENTCITY;
                    Data.CNOMINEESTATE = CurrParent.ucHolderOne.Data.CCLIENTSTATE;
                    // Source and target names differ on this line: the holder's CCLIENTPINCODE
                    // feeds the nominee's CNOMINEEPIN.
                    Data.CNOMINEEPIN = CurrParent.ucHolderOne.Data.CCLIENTPINCODE;
                    // The holder's CISDCODE is copied as it is. If it is null, the nominee's ISD
                    // code becomes null, unlike the "+91" set when the box is unchecked.
                    Data.CNOMINEEISDCODE = CurrParent.ucHolderOne.Data.CISDCODE;
                    break;

                // Guardian box for nominee 1. The source here is nominee 1's own address fields,
                // not the holder's.
                case "chkSameNomineeGuard":
                    // Unchecked: clears only the guardian fields and leaves nominee 1's own
                    // address untouched.
                    if (!cb.IsChecked.Value)
                    {
                        Data.CNMGUARDIANADDRESS1 = null;
                        Data.CNMGUARDIANADDRESS2 = null;
                        Data.CNMGUARDIANADDRESS3 = null;
                        Data.CNMGUARDIANCOUNTRY = null;
                        Data.CNMGUARDIANCITY = null;
                        Data.CNMGUARDIANSTATE = null;
                        Data.CNMGUARDIANPIN = null;
                        Data.CNMGUARDIANISDCODE = "+91";
                        break;
                    }


                    // Copies whatever the nominee address holds right now. Example: if
                    // chkSameNomineeCorr was checked first, the holder's city "Pune" passes from
                    // holder to nominee to guardian. If the nominee fields were just cleared by
                    // unchecking that box, the guardian receives nulls. A later change to the
                    // nominee address is not passed on to the guardian by this code.
                    Data.CNMGUARDIANADDRESS1 = Data.CNOMINEEADDRESS1;
                    Data.CNMGUARDIANADDRESS2 = Data.CNOMINEEADDRESS2;
                    Data.CNMGUARDIANADDRESS3 = Data.CNOMINEEADDRESS3;
                    Data.CNMGUARDIANCOUNTRY = Data.CNOMINEECOUNTRY;
                    Data.CNMGUARDIANCITY = Data.CNOMINEECITY;
                    Data.CNMGUARDIANSTATE = Data.CNOMINEESTATE;
                    Data.CNMGUARDIANPIN = Data.CNOMINEEPIN;
                    // The ISD code is copied as well, so the guardian takes the nominee's current
                    // code, including a "+91" left by an earlier uncheck.
                    Data.CNMGUARDIANISDCODE = Data.CNOMINEEISDCODE;

                    break;

                //Nominee2-based Control
                case "chkSameNomineeCorr2":
                    // From this case on, each nominee slot has its own null guard. A missing Data2
                    // returns from the method, which also skips Data2.BeginEdit.
                    if (Data2 == null)
                        return;

                    // Data2 is cleared without Data2.BeginEdit being called first; only the
                    // checked path below calls it.
                    if (!cb.IsChecked.Value)
                    {
                        Data2.CNOMINEEADDRESS1 = null;
                        Data2.CNOMINEEADDRESS2 = null;
                        Data2.CNOMINEEADDRESS3 = null;
                        Data2.CNOMINEECOUNTRY = null;
                        Data2.CNOMINEECITY = null;
                        Data2.CNOMINEESTATE = null;
                        Data2.CNOMINEEPIN = null;
                        Data2.CNOMINEEISDCODE = "+91";
                        break;
                    }

                    // Data2.BeginEdit runs after the null guard and before any write, so all eight
                    // assignments below come after it.
                    Data2.BeginEdit();

                    // The same holder-to-nominee copy as for nominee 1. The holder is always
                    // ucHolderOne, whichever nominee slot is being filled.
                    Data2.CNOMINEEADDRESS1 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS1;
                    Data2.CNOMINEEADDRESS2 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS2;
                    Data2.CNOMINEEADDRESS3 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS3;
                    Data2.CNOMINEECOUNTRY = CurrParent.ucHolderOne.Data.CCLIENTCOUNTRY;
                    Data2.CNOMINEECITY = CurrParent.ucHolderOne.Data.CCLIENTCITY;
                    Data2.CNOMINEESTATE = CurrParent.ucHolderOne.Data.CCLIENTSTATE;
                    Data2.CNOMINEEPIN = CurrParent.ucHolderOne.Data.CCLIENTPINCODE;
                    Data2.CNOMINEEISDCODE = CurrParent.ucHolderOne.Data.CISDCODE;
                    break;

                // The guardian copy for nominee 2 reads Data2's own nominee fields and never
                // Data's, so each guardian mirrors only its own nominee.
                case "chkSameNomineeGuard2":
                    if (Data2 == null)
                        return;

                    // Clears the eight guardian fields of Data2 in the same order they are filled
                    // below. The nominee fields of Data2 keep their values.
                    if (!cb.IsChecked.Value)
                    {
                        Data2.CNMGUARDIANADDRESS1 = null;
                        Data2.CNMGUARDIANADDRESS2 = null;
                        Data2.CNMGUARDIANADDRESS3 = null;
                        Data2.CNMGUARDIANCOUNTRY = null;
                        Data2.CNMGUARDIANCITY = null;
                        Data2.CNMGUARDIANSTATE = null;
                        Data2.CNMGUARDIANPIN = null;
                        Data2.CNMGUARDIANISDCODE = "+91";
                        break;
                    }

                    // Data2.BeginEdit is called, and then each guardian field takes the value of
                    // the matching nominee field.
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

                //Nominee3-based Control
                case "chkSameNomineeCorr3":
                    // Nominee 3 follows the nominee 2 pattern: the null guard returns, unchecking
                    // clears without BeginEdit, and checking calls BeginEdit and then copies from
                    // the first holder.
                    if (Data3 == null)
                        return;

                    // The uncheck branch writes to Data3 only, so the holder record and other
                    // nominees are unaffected.
                    if (!cb.IsChecked.Value)
                    {
                        Data3.CNOMINEEADDRESS1 = null;
                        Data3.CNOMINEEADDRESS2 = null;
                        Data3.CNOMINEEADDRESS3 = null;
                        Data3.CNOMINEECOUNTRY = null;
                        Data3.CNOMINEECITY = null;
                        Data3.CNOMINEESTATE = null;
                        Data3.CNOMINEEPIN = null;
                        Data3.CNOMINEEISDCODE = "+91";
                        break;
                    }

                    // Because BeginEdit comes after the uncheck branch, only the filling path
                    // calls it on Data3.
                    Data3.BeginEdit();

                    // The holder source is read again for each field rather than cached. Every
                    // line therefore dereferences CurrParent.ucHolderOne.Data, which must stay
                    // non-null throughout.
                    Data3.CNOMINEEADDRESS1 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS1;
                    Data3.CNOMINEEADDRESS2 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS2;
                    Data3.CNOMINEEADDRESS3 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS3;
                    Data3.CNOMINEECOUNTRY = CurrParent.ucHolderOne.Data.CCLIENTCOUNTRY;
                    Data3.CNOMINEECITY = CurrParent.ucHolderOne.Data.CCLIENTCITY;
                    Data3.CNOMINEESTATE = CurrParent.ucHolderOne.Data.CCLIENTSTATE;
                    Data3.CNOMINEEPIN = CurrParent.ucHolderOne.Data.CCLIENTPINCODE;
                    Data3.CNOMINEEISDCODE = CurrParent.ucHolderOne.Data.CISDCODE;
                    break;

                // A null Data3 returns here, so the guardian box of a missing third nominee does
                // nothing beyond the Data.BeginEdit call made above the switch.
                case "chkSameNomineeGuard3":
                    if (Data3 == null)
                        return;

                    // Unchecking leaves a guardian ISD code of "+91" and nulls elsewhere, which a
                    // later check of this box overwrites with the nominee values.
                    if (!cb.IsChecked.Value)
                    {
                        Data3.CNMGUARDIANADDRESS1 = null;
                        Data3.CNMGUARDIANADDRESS2 = null;
                        Data3.CNMGUARDIANADDRESS3 = null;
                        Data3.CNMGUARDIANCOUNTRY = null;
                        Data3.CNMGUARDIANCITY = null;
                        Data3.CNMGUARDIANSTATE = null;
                        Data3.CNMGUARDIANPIN = null;
                        Data3.CNMGUARDIANISDCODE = "+91";
                        break;
                    }

                    Data3.BeginEdit();
                    // Example: with Data3.CNOMINEESTATE "Kerala" and CNOMINEEPIN null, the
                    // guardian gets "Kerala" and a null PIN. Null or empty source values are
                    // copied without any check.
                    Data3.CNMGUARDIANADDRESS1 = Data3.CNOMINEEADDRESS1;
                    Data3.CNMGUARDIANADDRESS2 = Data3.CNOMINEEADDRESS2;
                    Data3.CNMGUARDIANADDRESS3 = Data3.CNOMINEEADDRESS3;
                    Data3.CNMGUARDIANCOUNTRY = Data3.CNOMINEECOUNTRY;
                    Data3.CNMGUARDIANCITY = Data3.CNOMINEECITY;
                    Data3.CNMGUARDIANSTATE = Data3.CNOMINEESTATE;
                    Data3.CNMGUARDIANPIN = Data3.CNOMINEEPIN;
                    Data3.CNMGUARDIANISDCODE = Data3.CNOMINEEISDCODE;

                    break;

                //Nominee4-based Control
                case "chkSameNomineeCorr4":
                    // Nominee 4 uses the same branch shape; a null Data4 ends the handler.
                    if (Data4 == null)
                        return;

                    if (!cb.IsChecked.Value)
                    {
                        Data4.CNOMINEEADDRESS1 = null;
                        Data4.CNOMINEEADDRESS2 = null;
                        Data4.CNOMINEEADDRESS3 = null;
                        Data4.CNOMINEECOUNTRY = null;
                        Data4.CNOMINEECITY = null;
                        Data4.CNOMINEESTATE = null;
                        Data4.CNOMINEEPIN = null;
                        // This value is the same in every uncheck branch, so all twenty clears
                        // leave the same "+91" in their ISD field.
                        Data4.CNOMINEEISDCODE = "+91";
                        break;
                    }

                    // Called only when the box is checked and Data4 exists, just before the
                    // holder's values are written.
                    Data4.BeginEdit();

                    // This assignment order matches the order used by the clear above, covering
                    // three address lines, country, city, state, pin and ISD code.
                    Data4.CNOMINEEADDRESS1 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS1;
                    Data4.CNOMINEEADDRESS2 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS2;
                    Data4.CNOMINEEADDRESS3 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS3;
                    Data4.CNOMINEECOUNTRY = CurrParent.ucHolderOne.Data.CCLIENTCOUNTRY;
                    Data4.CNOMINEECITY = CurrParent.ucHolderOne.Data.CCLIENTCITY;
                    Data4.CNOMINEESTATE = CurrParent.ucHolderOne.Data.CCLIENTSTATE;
                    Data4.CNOMINEEPIN = CurrParent.ucHolderOne.Data.CCLIENTPINCODE;
                    Data4.CNOMINEEISDCODE = CurrParent.ucHolderOne.Data.CISDCODE;
                    break;

                // Guardian box for nominee 4. It reads Data4's nominee fields, so checking it
                // before chkSameNomineeCorr4 copies whatever was typed, or the nulls left by a
                // clear.
                case "chkSameNomineeGuard4":
                    if (Data4 == null)
                        return;

                    // Clears only the guardian group of Data4.
                    if (!cb.IsChecked.Value)
                    {
                        Data4.CNMGUARDIANADDRESS1 = null;
                        Data4.CNMGUARDIANADDRESS2 = null;
                        Data4.CNMGUARDIANADDRESS3 = null;
                        Data4.CNMGUARDIANCOUNTRY = null;
                        Data4.CNMGUARDIANCITY = null;
                        Data4.CNMGUARDIANSTATE = null;
                        Data4.CNMGUARDIANPIN = null;
                        Data4.CNMGUARDIANISDCODE = "+91";
                        break;
                    }

                    // BeginEdit on Data4 comes before the guardian fields are overwritten from the
                    // nominee fields of the same record.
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

                //Nominee5-based Control
                case "chkSameNomineeCorr5":
                    // Nominee 5: a null Data5 returns from the whole method, not just from this
                    // case.
                    if (Data5 == null)
                        return;

                    // Unchecking wipes the holder-derived address from Data5 and resets its ISD
                    // code.
                    if (!cb.IsChecked.Value)
                    {
                        Data5.CNOMINEEADDRESS1 = null;
                        Data5.CNOMINEEADDRESS2 = null;
                        Data5.CNOMINEEADDRESS3 = null;
                        Data5.CNOMINEECOUNTRY = null;
                        Data5.CNOMINEECITY = null;
                        Data5.CNOMINEESTATE = null;
                        Data5.CNOMINEEPIN = null;
                        Data5.CNOMINEEISDCODE = "+91";
                        break;
                    }

                    // Only the checked path reaches this BeginEdit on Data5.
                    Data5.BeginEdit();

                    // Copies from the first holder. The pincode-to-pin and CISDCODE-to-ISD name
                    // pairs are the same as for nominee 1.
                    Data5.CNOMINEEADDRESS1 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS1;
                    Data5.CNOMINEEADDRESS2 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS2;
                    Data5.CNOMINEEADDRESS3 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS3;
                    Data5.CNOMINEECOUNTRY = CurrParent.ucHolderOne.Data.CCLIENTCOUNTRY;
                    Data5.CNOMINEECITY = CurrParent.ucHolderOne.Data.CCLIENTCITY;
                    Data5.CNOMINEESTATE = CurrParent.ucHolderOne.Data.CCLIENTSTATE;
                    Data5.CNOMINEEPIN = CurrParent.ucHolderOne.Data.CCLIENTPINCODE;
                    Data5.CNOMINEEISDCODE = CurrParent.ucHolderOne.Data.CISDCODE;
                    break;

                // A missing Data5 makes this guardian box a no-op apart from the earlier
                // Data.BeginEdit.
                case "chkSameNomineeGuard5":
                    if (Data5 == null)
                        return;

                    // The guardian fields of Data5 go back to null and "+91".
                    if (!cb.IsChecked.Value)
                    {
                        Data5.CNMGUARDIANADDRESS1 = null;
                        Data5.CNMGUARDIANADDRESS2 = null;
                        Data5.CNMGUARDIANADDRESS3 = null;
                        Data5.CNMGUARDIANCOUNTRY = null;
                        Data5.CNMGUARDIANCITY = null;
                        Data5.CNMGUARDIANSTATE = null;
                        Data5.CNMGUARDIANPIN = null;
                        Data5.CNMGUARDIANISDCODE = "+91";
                        break;
                    }

                    // The copy that follows is within one record: Data5's guardian fields take
                    // Data5's nominee values.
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

                //Nominee6-based Control
                case "chkSameNomineeCorr6":
                    // Nominee 6: the same guard, clear and copy structure as the earlier slots.
                    if (Data6 == null)
                        return;

                    // Unchecked: clears Data6's nominee address without calling BeginEdit on
                    // Data6.
                    if (!cb.IsChecked.Value)
                    {
                        Data6.CNOMINEEADDRESS1 = null;
                        Data6.CNOMINEEADDRESS2 = null;
                        Data6.CNOMINEEADDRESS3 = null;
                        Data6.CNOMINEECOUNTRY = null;
                        Data6.CNOMINEECITY = null;
                        Data6.CNOMINEESTATE = null;
                        Data6.CNOMINEEPIN = null;
                        Data6.CNOMINEEISDCODE = "+91";
                        break;
                    }

                    // BeginEdit on Data6 runs before the holder's values are written.
                    Data6.BeginEdit();

                    Data6.CNOMINEEADDRESS1 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS1;
                    Data6.CNOMINEEADDRESS2 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS2;
                    Data6.CNOMINEEADDRESS3 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS3;
                    Data6.CNOMINEECOUNTRY = CurrParent.ucHolderOne.Data.CCLIENTCOUNTRY;
                    Data6.CNOMINEECITY = CurrParent.ucHolderOne.Data.CCLIENTCITY;
                    Data6.CNOMINEESTATE = CurrParent.ucHolderOne.Data.CCLIENTSTATE;
                    Data6.CNOMINEEPIN = CurrParent.ucHolderOne.Data.CCLIENTPINCODE;
                    Data6.CNOMINEEISDCODE = CurrParent.ucHolderOne.Data.CISDCODE;
                    break;

                // Guardian box for nominee 6; it returns early when Data6 is null.
                case "chkSameNomineeGuard6":
                    if (Data6 == null)
                        return;

                    // Only the guardian group is cleared, so Data6's nominee address survives an
                    // uncheck here.
                    if (!cb.IsChecked.Value)
                    {
                        Data6.CNMGUARDIANADDRESS1 = null;
                        Data6.CNMGUARDIANADDRESS2 = null;
                        Data6.CNMGUARDIANADDRESS3 = null;
                        Data6.CNMGUARDIANCOUNTRY = null;
                        Data6.CNMGUARDIANCITY = null;
                        Data6.CNMGUARDIANSTATE = null;
                        Data6.CNMGUARDIANPIN = null;
                        Data6.CNMGUARDIANISDCODE = "+91";
                        break;
                    }

                    // Copies Data6's current nominee values. If the nominee box is later
                    // unchecked, these guardian values stay as they were.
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

                //Nominee7-based Control
                case "chkSameNomineeCorr7":
                    // Nominee 7: a null Data7 returns before any field is touched.
                    if (Data7 == null)
                        return;

                    // Unchecked: resets Data7's nominee address group.
                    if (!cb.IsChecked.Value)
                    {
                        Data7.CNOMINEEADDRESS1 = null;
                        Data7.CNOMINEEADDRESS2 = null;
                        Data7.CNOMINEEADDRESS3 = null;
                        Data7.CNOMINEECOUNTRY = null;
                        Data7.CNOMINEECITY = null;
                        Data7.CNOMINEESTATE = null;
                        Data7.CNOMINEEPIN = null;
                        Data7.CNOMINEEISDCODE = "+91";
                        break;
                    }

                    // Reached only with Data7 present and the box checked.
                    Data7.BeginEdit();

                    // Copies the first holder's address into Data7 field by field, with no null or
                    // empty checks on the source values.
                    Data7.CNOMINEEADDRESS1 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS1;
                    Data7.CNOMINEEADDRESS2 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS2;
                    Data7.CNOMINEEADDRESS3 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS3;
                    Data7.CNOMINEECOUNTRY = CurrParent.ucHolderOne.Data.CCLIENTCOUNTRY;
                    Data7.CNOMINEECITY = CurrParent.ucHolderOne.Data.CCLIENTCITY;
                    Data7.CNOMINEESTATE = CurrParent.ucHolderOne.Data.CCLIENTSTATE;
                    Data7.CNOMINEEPIN = CurrParent.ucHolderOne.Data.CCLIENTPINCODE;
                    Data7.CNOMINEEISDCODE = CurrParent.ucHolderOne.Data.CISDCODE;
                    break;

                // Guardian box for nominee 7.
                case "chkSameNomineeGuard7":
                    if (Data7 == null)
                        return;

                    // Clears Data7's guardian fields and sets their ISD code to "+91".
                    if (!cb.IsChecked.Value)
                    {
                        Data7.CNMGUARDIANADDRESS1 = null;
                        Data7.CNMGUARDIANADDRESS2 = null;
                        Data7.CNMGUARDIANADDRESS3 = null;
                        Data7.CNMGUARDIANCOUNTRY = null;
                        Data7.CNMGUARDIANCITY = null;
                        Data7.CNMGUARDIANSTATE = null;
                        Data7.CNMGUARDIANPIN = null;
                        Data7.CNMGUARDIANISDCODE = "+91";
                        break;
                    }

                    // BeginEdit on Data7 comes first, then its guardian fields take its nominee
                    // fields.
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

                //Nominee8-based Control
                case "chkSameNomineeCorr8":
                    // Nominee 8: same handling, keyed on the name ending in "8".
                    if (Data8 == null)
                        return;

                    // Unchecked: clears Data8's nominee address.
                    if (!cb.IsChecked.Value)
                    {
                        Data8.CNOMINEEADDRESS1 = null;
                        Data8.CNOMINEEADDRESS2 = null;
                        Data8.CNOMINEEADDRESS3 = null;
                        Data8.CNOMINEECOUNTRY = null;
                        Data8.CNOMINEECITY = null;
                        Data8.CNOMINEESTATE = null;
                        Data8.CNOMINEEPIN = null;
                        Data8.CNOMINEEISDCODE = "+91";
                        break;
                    }

                    // BeginEdit on Data8 runs before the holder copy.
                    Data8.BeginEdit();

                    // Copies from the first holder. Example: holder country "India" sets
                    // Data8.CNOMINEECOUNTRY to "India".
                    Data8.CNOMINEEADDRESS1 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS1;
                    Data8.CNOMINEEADDRESS2 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS2;
                    Data8.CNOMINEEADDRESS3 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS3;
                    Data8.CNOMINEECOUNTRY = CurrParent.ucHolderOne.Data.CCLIENTCOUNTRY;
                    Data8.CNOMINEECITY = CurrParent.ucHolderOne.Data.CCLIENTCITY;
                    Data8.CNOMINEESTATE = CurrParent.ucHolderOne.Data.CCLIENTSTATE;
                    Data8.CNOMINEEPIN = CurrParent.ucHolderOne.Data.CCLIENTPINCODE;
                    Data8.CNOMINEEISDCODE = CurrParent.ucHolderOne.Data.CISDCODE;
                    break;

                // Guardian box for nominee 8; a null Data8 ends the method.
                case "chkSameNomineeGuard8":
                    if (Data8 == null)
                        return;

                    // Clears only Data8's guardian group.
                    if (!cb.IsChecked.Value)
                    {
                        Data8.CNMGUARDIANADDRESS1 = null;
                        Data8.CNMGUARDIANADDRESS2 = null;
                        Data8.CNMGUARDIANADDRESS3 = null;
                        Data8.CNMGUARDIANCOUNTRY = null;
                        Data8.CNMGUARDIANCITY = null;
                        Data8.CNMGUARDIANSTATE = null;
                        Data8.CNMGUARDIANPIN = null;
                        Data8.CNMGUARDIANISDCODE = "+91";
                        break;
                    }

                    // Guardian values come from Data8's own nominee fields, which may hold holder
                    // values, typed values or nulls.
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

                //Nominee9-based Control
                case "chkSameNomineeCorr9":
                    // Nominee 9: the null guard on Data9 returns early.
                    if (Data9 == null)
                        return;

                    // Unchecked: resets Data9's nominee address to null and "+91".
                    if (!cb.IsChecked.Value)
                    {
                        Data9.CNOMINEEADDRESS1 = null;
                        Data9.CNOMINEEADDRESS2 = null;
                        Data9.CNOMINEEADDRESS3 = null;
                        Data9.CNOMINEECOUNTRY = null;
                        Data9.CNOMINEECITY = null;
                        Data9.CNOMINEESTATE = null;
                        Data9.CNOMINEEPIN = null;
                        Data9.CNOMINEEISDCODE = "+91";
                        break;
                    }

                    // BeginEdit on Data9 runs only when the box is checked.
                    Data9.BeginEdit();

                    // Data9's nominee fields take the first holder's values.
                    Data9.CNOMINEEADDRESS1 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS1;
                    Data9.CNOMINEEADDRESS2 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS2;
                    Data9.CNOMINEEADDRESS3 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS3;
                    Data9.CNOMINEECOUNTRY = CurrParent.ucHolderOne.Data.CCLIENTCOUNTRY;
                    Data9.CNOMINEECITY = CurrParent.ucHolderOne.Data.CCLIENTCITY;
                    Data9.CNOMINEESTATE = CurrParent.ucHolderOne.Data.CCLIENTSTATE;
                    Data9.CNOMINEEPIN = CurrParent.ucHolderOne.Data.CCLIENTPINCODE;
                    Data9.CNOMINEEISDCODE = CurrParent.ucHolderOne.Data.CISDCODE;
                    break;

                // Guardian box for nominee 9.
                case "chkSameNomineeGuard9":
                    if (Data9 == null)
                        return;

                    // Clears Data9's guardian fields.
                    if (!cb.IsChecked.Value)
                    {
                        Data9.CNMGUARDIANADDRESS1 = null;
                        Data9.CNMGUARDIANADDRESS2 = null;
                        Data9.CNMGUARDIANADDRESS3 = null;
                        Data9.CNMGUARDIANCOUNTRY = null;
                        Data9.CNMGUARDIANCITY = null;
                        Data9.CNMGUARDIANSTATE = null;
                        Data9.CNMGUARDIANPIN = null;
                        Data9.CNMGUARDIANISDCODE = "+91";
                        break;
                    }

                    // Copies Data9's nominee fields into its guardian fields, after BeginEdit.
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

                //Nominee10-based Control
                case "chkSameNomineeCorr10":
                    // Nominee 10, the last slot handled. The "chkSameNomineeCorr10" name also
                    // shows that matching is on the whole string, not a prefix, since
                    // "chkSameNomineeCorr1" is not a case.
                    if (Data10 == null)
                        return;

                    // Unchecked: clears Data10's nominee address group.
                    if (!cb.IsChecked.Value)
                    {
                        Data10.CNOMINEEADDRESS1 = null;
                        Data10.CNOMINEEADDRESS2 = null;
                        Data10.CNOMINEEADDRESS3 = null;
                        Data10.CNOMINEECOUNTRY = null;
                        Data10.CNOMINEECITY = null;
                        Data10.CNOMINEESTATE = null;
                        Data10.CNOMINEEPIN = null;
                        Data10.CNOMINEEISDCODE = "+91";
                        break;
                    }

                    // BeginEdit on Data10 runs before the holder copy.
                    Data10.BeginEdit();

                    // Copies the first holder's address into Data10 in the same field order as
                    // every other slot.
                    Data10.CNOMINEEADDRESS1 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS1;
                    Data10.CNOMINEEADDRESS2 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS2;
                    Data10.CNOMINEEADDRESS3 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS3;
                    Data10.CNOMINEECOUNTRY = CurrParent.ucHolderOne.Data.CCLIENTCOUNTRY;
                    Data10.CNOMINEECITY = CurrParent.ucHolderOne.Data.CCLIENTCITY;
                    Data10.CNOMINEESTATE = CurrParent.ucHolderOne.Data.CCLIENTSTATE;
                    Data10.CNOMINEEPIN = CurrParent.ucHolderOne.Data.CCLIENTPINCODE;
                    Data10.CNOMINEEISDCODE = CurrParent.ucHolderOne.Data.CISDCODE;
                    break;

                // Guardian box for nominee 10; a null Data10 returns.
                case "chkSameNomineeGuard10":
                    if (Data10 == null)
                        return;

                    // Clears Data10's guardian fields and resets their ISD code.
                    if (!cb.IsChecked.Value)
                    {
                        Data10.CNMGUARDIANADDRESS1 = null;
                        Data10.CNMGUARDIANADDRESS2 = null;
                        Data10.CNMGUARDIANADDRESS3 = null;
                        Data10.CNMGUARDIANCOUNTRY = null;
                        Data10.CNMGUARDIANCITY = null;
                        Data10.CNMGUARDIANSTATE = null;
                        Data10.CNMGUARDIANPIN = null;
                        Data10.CNMGUARDIANISDCODE = "+91";
                        break;
                    }

                    // BeginEdit on Data10 is called, and then its guardian fields mirror its
                    // current nominee fields.
                    Data10.BeginEdit();
                    Data10.CNMGUARDIANADDRESS1 = Data10.CNOMINEEADDRESS1;
                    Data10.CNMGUARDIANADDRESS2 = Data10.CNOMINEEADDRESS2;
                    Data10.CNMGUARDIANADDRESS3 = Data10.CNOMINEEADDRESS3;
                    Data10.CNMGUARDIANCOUNTRY = Data10.CNOMINEECOUNTRY;
                    Data10.CNMGUARDIANCITY = Data10.CNOMINEECITY;
                    Data10.CNMGUARDIANSTATE = Data10.CNOMINEESTATE;
                    Data10.CNMGUARDIANPIN = Data10.CNOMINEEPIN;
                    Data10.CNMGUARDIANISDCODE = Data10.CNOMINEEISDCODE;
                    // Leaves the switch. Every case ends in break or return, so no case ever runs
                    // into the next.
                    break;
            }

        }

    }
}
