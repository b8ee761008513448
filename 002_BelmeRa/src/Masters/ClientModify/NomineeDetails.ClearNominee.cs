/*
 * Resets one numbered nominee slot, from 1 to 10, to fixed default values, both in that slot's
 * on-screen text boxes and in the matching data object. ClearNominee picks the slot by comparing
 * its integer argument with each number in turn. It writes a StringTable lookup into the slot's 21
 * nominee boxes, its 21 guardian boxes and two shared boxes, then resets the slot's data object
 * properties and zeros its two share amounts. Nothing is read beforehand, so the outcome never
 * depends on earlier values. The two shared boxes are the only state that every slot's clear
 * touches.
 */
using System.Windows;
using System.Windows.Controls;
using AppControls;
using BelmeRa.BLL;
using BelmeRa.Controls;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Docking.Platform;
using DevExpress.Xpf.Editors;
using BelmeRa.Model;
using System.Windows.Controls.Primitives;
using MsgBox = DevExpress.Xpf.Core.DXMessageBox;
using System.Windows.Threading;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for NomineeDetails.xaml
    /// </summary>
    public partial class NomineeDetails : BaseControl
    {
        /// <summary>
        /// Works as ten independent equality tests rather than an else-if chain, so all ten
        /// comparisons run on each call, but because the constants differ, at most one body
        /// executes. Each body has the same shape: 44 Text writes (Field01 to Field21 of the
        /// nominee and guardian groups, plus txtCommon1 and txtCommon2), then assignments to the
        /// slot's data object. The method returns nothing and signals no failure, so a caller can't
        /// tell whether the number matched a slot. Calling it twice in a row leaves the same state
        /// as calling it once, because every value comes from a constant key or literal.
        /// </summary>
        private void ClearNominee(int nomineeNo)
        {
            // Slot 1 maps to the unnumbered Data object and to the controls with 1 in their names.
            // For example, ClearNominee(1) touches txtNominee1Field01 through txtGuardian1Field21
            // and Data, and leaves Data2 to Data10 and every other slot's boxes as they were.
            if (nomineeNo == 1)
            {
                // Default text comes from StringTable.Get(7757) rather than a literal, so what a
                // box shows after clearing is whatever the table holds at that key. Changing that
                // one table entry changes the cleared text of every box and property below that
                // uses 7757.
                txtNominee1Field01.Text = StringTable.Get(7757);
                // txtCommon1 and txtCommon2 carry no slot number and are reset by every one of the
                // ten blocks. Clearing nominee 1 therefore also wipes whatever these boxes held
                // while another slot was being edited.
                txtCommon1.Text = StringTable.Get(7757);
                txtCommon2.Text = StringTable.Get(7757);
                // Field02 onward continue the nominee group in field-number order. Field01 is
                // written before the two shared boxes, but each write is independent, so this
                // order has no effect on the final text.
                txtNominee1Field02.Text = StringTable.Get(7757);
                txtNominee1Field03.Text = StringTable.Get(7757);
                txtNominee1Field04.Text = StringTable.Get(7757);
                txtNominee1Field05.Text = StringTable.Get(7757);
                txtNominee1Field06.Text = StringTable.Get(7757);
                txtNominee1Field07.Text = StringTable.Get(7757);
                txtNominee1Field08.Text = StringTable.Get(7757);
                txtNominee1Field09.Text = StringTable.Get(7757);
                txtNominee1Field10.Text = StringTable.Get(7757);
                txtNominee1Field11.Text = StringTable.Get(7757);
                txtNominee1Field12.Text = StringTable.Get(7757);
                // Field13 is one of four positions in each group (13, 19, 20 and 21) that take key
                // 8237 instead of 7757. The same four positions get 8237 in both the nominee and
                // guardian groups of all ten slots.
                txtNominee1Field13.Text = StringTable.Get(8237);
                txtNominee1Field14.Text = StringTable.Get(7757);
                txtNominee1Field15.Text = StringTable.Get(7757);
                txtNominee1Field16.Text = StringTable.Get(7757);
                txtNominee1Field17.Text = StringTable.Get(7757);
                txtNominee1Field18.Text = StringTable.Get(7757);
                // Field19 to Field21 close the nominee group with key 8237. Of the 21 nominee
                // boxes, 17 end with the 7757 text and 4 with the 8237 text.
                txtNominee1Field19.Text = StringTable.Get(8237);
                txtNominee1Field20.Text = StringTable.Get(8237);
                txtNominee1Field21.Text = StringTable.Get(8237);
                // The guardian boxes for slot 1 mirror the nominee boxes position by position,
                // from Field01 to Field21, with the same key at each position. After a clear, each
                // guardian box therefore holds the same text as the nominee box with the same
                // field number.
                txtGuardian1Field01.Text = StringTable.Get(7757);
                txtGuardian1Field02.Text = StringTable.Get(7757);
                txtGuardian1Field03.Text = StringTable.Get(7757);
                txtGuardian1Field04.Text = StringTable.Get(7757);
                txtGuardian1Field05.Text = StringTable.Get(7757);
                txtGuardian1Field06.Text = StringTable.Get(7757);
                txtGuardian1Field07.Text = StringTable.Get(7757);
                txtGuardian1Field08.Text = StringTable.Get(7757);
                txtGuardian1Field09.Text = StringTable.Get(7757);
                txtGuardian1Field10.Text = StringTable.Get(7757);
                txtGuardian1Field11.Text = StringTable.Get(7757);
                txtGuardian1Field12.Text = StringTable.Get(7757);
                // As in the nominee group, position 13 of the guardian group takes key 8237, which
                // breaks the run of 7757 values between Field12 and Field14.
                txtGuardian1Field13.Text = StringTable.Get(8237);
                txtGuardian1Field14.Text = StringTable.Get(7757);
                txtGuardian1Field15.Text = StringTable.Get(7757);
                txtGuardian1Field16.Text = StringTable.Get(7757);
                txtGuardian1Field17.Text = StringTable.Get(7757);
                txtGuardian1Field18.Text = StringTable.Get(7757);
                // Guardian Field19 to Field21 take 8237 as their nominee counterparts do, which
                // completes the 17-to-4 split for this group too.
                txtGuardian1Field19.Text = StringTable.Get(8237);
                txtGuardian1Field20.Text = StringTable.Get(8237);
                txtGuardian1Field21.Text = StringTable.Get(8237);
                // From here on, the data object is reset rather than the screen. The boxes above
                // and these properties are assigned separately, so the clear does not depend on
                // any link between a box and a property. CGUARDIANISDCODE here and CMINORUIDFLAG
                // below are written only in the slot-1 block. The blocks for Data2 to Data10 leave
                // those two properties as they were.
                Data.CGUARDIANISDCODE = StringTable.Get(8237);
                // The guardian address, contact, name and identity properties all take the 7757
                // text, the same key used for most of the text boxes.
                Data.CNMGUARDIANADDRESS1 = StringTable.Get(7757);
                Data.CNMGUARDIANADDRESS2 = StringTable.Get(7757);
                Data.CNMGUARDIANADDRESS3 = StringTable.Get(7757);
                Data.CNMGUARDIANCITY = StringTable.Get(7757);
                Data.CNMGUARDIANCOUNTRY = StringTable.Get(7757);
                Data.CNMGUARDIANEMAIL = StringTable.Get(7757);
                Data.CNMGUARDIANFAX = StringTable.Get(7757);
                Data.CNMGUARDIANFIRSTNAME = StringTable.Get(7757);
                Data.CNMGUARDIANLASTNAME = StringTable.Get(7757);
                Data.CNMGUARDIANMIDDLENAME = StringTable.Get(7757);
                Data.CNMGUARDIANMIDDLENAME = StringTable.Get(7757);
                Data.CNMGUARDIANPAN = StringTable.Get(7757);
                Data.CNMGUARDIANPHONE = StringTable.Get(7757);
                Data.CNMGUARDIANPIN = StringTable.Get(7757);
                Data.CNMGUARDIANSTATE = StringTable.Get(7757);
                Data.CNMGUARDIANSTATUS = StringTable.Get(7757);
                Data.CNMGUARDIANUID = StringTable.Get(7757);
                // CMINORUIDFLAG takes key 8237, the same key used for the ISD code properties and
                // for the UID status at the end of the block.
                Data.CMINORUIDFLAG = StringTable.Get(8237);
                // The guardian ISD code takes 8237, unlike the 7757 used for the other guardian
                // text properties. Both ISD code properties in each block get this key.
                Data.CNMGUARDIANISDCODE = StringTable.Get(8237);
                // The relationship property takes key 55052, which the method uses only for this
                // property in each of the ten blocks.
                Data.CNOMINEEGUARDIANRELATIONSHIP = StringTable.Get(55052);
                // Shares are doubles, and they are reset with the literal 0d rather than a table
                // lookup. A slot whose guardian share held 50 ends with 0 whatever it held before.
                Data.NNOMINEEGUARDIANSHARES = 0d;
                // The nominee ISD code takes 8237, matching the guardian ISD code above.
                Data.CNOMINEEISDCODE = StringTable.Get(8237);
                // The nominee address lines, city, country, contact, name, PAN, PIN, residual flag
                // and UID properties take the 7757 text, as their guardian counterparts do.
                Data.CNOMINEEADDRESS1 = StringTable.Get(7757);
                Data.CNOMINEEADDRESS2 = StringTable.Get(7757);
                Data.CNOMINEEADDRESS3 = StringTable.Get(7757);
                Data.CNOMINEECITY = StringTable.Get(7757);
                Data.CNOMINEECOUNTRY = StringTable.Get(7757);
                Data.CNOMINEEEMAIL = StringTable.Get(7757);
                Data.CNOMINEEFAX = StringTable.Get(7757);
                Data.CNOMINEELASTNAME = StringTable.Get(7757);
                Data.CNOMINEELASTNAME = StringTable.Get(7757);
                Data.CNOMINEEMIDDLENAME = StringTable.Get(7757);
                Data.CNOMINEENAME = StringTable.Get(7757);
                Data.CNOMINEEPAN = StringTable.Get(7757);
                Data.CNOMINEEPHONE = StringTable.Get(7757);
                Data.CNOMINEEPIN = StringTable.Get(7757);
                Data.CNOMINEERESIDUALFLAG = StringTable.Get(7757);
                // The nominee state property is the one property in each block set from key 10603.
                // Every other nominee text property takes 7757 or 8237, so the cleared state text
                // can differ from the other cleared fields.
                Data.CNOMINEESTATE = StringTable.Get(10603);
                Data.CNOMINEEUID = StringTable.Get(7757);
                Data.CNOMINEEGUARDIANRELATIONSHIP = StringTable.Get(55052);
                // The nominee share is reset to zero as well. After a clear, for example, a slot
                // that held 50 and 25 in its guardian and nominee shares reads 0 and 0.
                Data.NNOMINEESHARES = 0d;
                // The UID status ends the slot-1 block with 8237. The nine remaining tests are
                // still evaluated on a call for slot 1, but all of them fail.
                Data.CNOMINEEUIDSTATUS = StringTable.Get(8237);
            }
            // Slot 2 targets the controls with 2 in their names and the Data2 object. Its body is
            // slot 1's with the number changed, minus the two slot-1-only properties. A default
            // changed in one block stays different from the other nine until each is edited the
            // same way.
            if (nomineeNo == 2)
            {
                // Trace for ClearNominee(2): test 1 fails, this block runs 44 Text writes and then
                // 41 Data2 assignments, and tests 3 to 10 fail.
                txtNominee2Field01.Text = StringTable.Get(7757);
                // The shared boxes are reset here as in every slot. Each block writes the same
                // 7757 text into them, so their final content is the same whichever slot was
                // cleared last.
                txtCommon1.Text = StringTable.Get(7757);
                txtCommon2.Text = StringTable.Get(7757);
                txtNominee2Field02.Text = StringTable.Get(7757);
                txtNominee2Field03.Text = StringTable.Get(7757);
                txtNominee2Field04.Text = StringTable.Get(7757);
                txtNominee2Field05.Text = StringTable.Get(7757);
                txtNominee2Field06.Text = StringTable.Get(7757);
                txtNominee2Field07.Text = StringTable.Get(7757);
                txtNominee2Field08.Text = StringTable.Get(7757);
                txtNominee2Field09.Text = StringTable.Get(7757);
                txtNominee2Field10.Text = StringTable.Get(7757);
                txtNominee2Field11.Text = StringTable.Get(7757);
                txtNominee2Field12.Text = StringTable.Get(7757);
                // Position 13 again takes 8237, the same as in slot 1.
                txtNominee2Field13.Text = StringTable.Get(8237);
                txtNominee2Field14.Text = StringTable.Get(7757);
                txtNominee2Field15.Text = StringTable.Get(7757);
                txtNominee2Field16.Text = StringTable.Get(7757);
                txtNominee2Field17.Text = StringTable.Get(7757);
                txtNominee2Field18.Text = StringTable.Get(7757);
                txtNominee2Field19.Text = StringTable.Get(8237);
                txtNominee2Field20.Text = StringTable.Get(8237);
                txtNominee2Field21.Text = StringTable.Get(8237);
                // The slot-2 guardian boxes follow the same 21-position key pattern as the slot-2
                // nominee boxes above.
                txtGuardian2Field01.Text = StringTable.Get(7757);
                txtGuardian2Field02.Text = StringTable.Get(7757);
                txtGuardian2Field03.Text = StringTable.Get(7757);
                txtGuardian2Field04.Text = StringTable.Get(7757);
                txtGuardian2Field05.Text = StringTable.Get(7757);
                txtGuardian2Field06.Text = StringTable.Get(7757);
                txtGuardian2Field07.Text = StringTable.Get(7757);
                txtGuardian2Field08.Text = StringTable.Get(7757);
                txtGuardian2Field09.Text = StringTable.Get(7757);
                txtGuardian2Field10.Text = StringTable.Get(7757);
                txtGuardian2Field11.Text = StringTable.Get(7757);
                txtGuardian2Field12.Text = StringTable.Get(7757);
                txtGuardian2Field13.Text = StringTable.Get(8237);
                txtGuardian2Field14.Text = StringTable.Get(7757);
                txtGuardian2Field15.Text = StringTable.Get(7757);
                txtGuardian2Field16.Text = StringTable.Get(7757);
                txtGuardian2Field17.Text = StringTable.Get(7757);
                txtGuardian2Field18.Text = StringTable.Get(7757);
                txtGuardian2Field19.Text = StringTable.Get(8237);
                txtGuardian2Field20.Text = StringTable.Get(8237);
                txtGuardian2Field21.Text = StringTable.Get(8237);
                // Data2 gets its guardian properties first. Unlike Data, it has no
                // CGUARDIANISDCODE or CMINORUIDFLAG assignment, so those two properties keep their
                // values on a slot-2 clear.
                Data2.CNMGUARDIANADDRESS1 = StringTable.Get(7757);
                Data2.CNMGUARDIANADDRESS2 = StringTable.Get(7757);
                Data2.CNMGUARDIANADDRESS3 = StringTable.Get(7757);
                Data2.CNMGUARDIANCITY = StringTable.Get(7757);
                Data2.CNMGUARDIANCOUNTRY = StringTable.Get(7757);
                Data2.CNMGUARDIANEMAIL = StringTable.Get(7757);
                Data2.CNMGUARDIANFAX = StringTable.Get(7757);
                Data2.CNMGUARDIANFIRSTNAME = StringTable.Get(7757);
                Data2.CNMGUARDIANLASTNAME = StringTable.Get(7757);
                Data2.CNMGUARDIANMIDDLENAME = StringTable.Get(7757);
                Data2.CNMGUARDIANMIDDLENAME = StringTable.Get(7757);
                Data2.CNMGUARDIANPAN = StringTable.Get(7757);
                Data2.CNMGUARDIANPHONE = StringTable.Get(7757);
                Data2.CNMGUARDIANPIN = StringTable.Get(7757);
                Data2.CNMGUARDIANSTATE = StringTable.Get(7757);
                Data2.CNMGUARDIANSTATUS = StringTable.Get(7757);
                Data2.CNMGUARDIANUID = StringTable.Get(7757);
                // The guardian ISD code for slot 2 comes at the end of the guardian text group,
                // after UID. Because each property gets a constant, this ordering has no effect on
                // the final values.
                Data2.CNMGUARDIANISDCODE = StringTable.Get(8237);
                Data2.CNOMINEEGUARDIANRELATIONSHIP = StringTable.Get(55052);
                // The slot-2 guardian share returns to 0d, independent of any share held by Data
                // or Data3 to Data10.
                Data2.NNOMINEEGUARDIANSHARES = 0d;
                Data2.CNOMINEEISDCODE = StringTable.Get(8237);
                Data2.CNOMINEEADDRESS1 = StringTable.Get(7757);
                Data2.CNOMINEEADDRESS2 = StringTable.Get(7757);
                Data2.CNOMINEEADDRESS3 = StringTable.Get(7757);
                Data2.CNOMINEECITY = StringTable.Get(7757);
                Data2.CNOMINEECOUNTRY = StringTable.Get(7757);
                Data2.CNOMINEEEMAIL = StringTable.Get(7757);
                Data2.CNOMINEEFAX = StringTable.Get(7757);
                Data2.CNOMINEELASTNAME = StringTable.Get(7757);
                Data2.CNOMINEELASTNAME = StringTable.Get(7757);
                Data2.CNOMINEEMIDDLENAME = StringTable.Get(7757);
                Data2.CNOMINEENAME = StringTable.Get(7757);
                Data2.CNOMINEEPAN = StringTable.Get(7757);
                Data2.CNOMINEEPHONE = StringTable.Get(7757);
                Data2.CNOMINEEPIN = StringTable.Get(7757);
                Data2.CNOMINEERESIDUALFLAG = StringTable.Get(7757);
                // As in slot 1, the state property takes 10603 rather than 7757.
                Data2.CNOMINEESTATE = StringTable.Get(10603);
                Data2.CNOMINEEUID = StringTable.Get(7757);
                Data2.CNOMINEEGUARDIANRELATIONSHIP = StringTable.Get(55052);
                // The slot-2 nominee share is zeroed. Any total of shares across slots that is
                // computed elsewhere would see this slot's share as 0 after the clear.
                Data2.NNOMINEESHARES = 0d;
                Data2.CNOMINEEUIDSTATUS = StringTable.Get(8237);
            }
            // Slot 3 uses the controls with 3 in their names and Data3. For example,
            // ClearNominee(3) fails the first two tests, runs this block, and then fails the rest.
            if (nomineeNo == 3)
            {
                // Slot 3's nominee boxes start with Field01 and the 7757 text, as in the other
                // slots.
                txtNominee3Field01.Text = StringTable.Get(7757);
                // Clearing slot 3 resets the shared boxes again, even if slot 1 or 2 was cleared
                // moments before.
                txtCommon1.Text = StringTable.Get(7757);
                txtCommon2.Text = StringTable.Get(7757);
                txtNominee3Field02.Text = StringTable.Get(7757);
                txtNominee3Field03.Text = StringTable.Get(7757);
                txtNominee3Field04.Text = StringTable.Get(7757);
                txtNominee3Field05.Text = StringTable.Get(7757);
                txtNominee3Field06.Text = StringTable.Get(7757);
                txtNominee3Field07.Text = StringTable.Get(7757);
                txtNominee3Field08.Text = StringTable.Get(7757);
                txtNominee3Field09.Text = StringTable.Get(7757);
                txtNominee3Field10.Text = StringTable.Get(7757);
                txtNominee3Field11.Text = StringTable.Get(7757);
                txtNominee3Field12.Text = StringTable.Get(7757);
                // The 8237 text at position 13 recurs here, so slot 3 keeps the same four-position
                // split as slots 1 and 2.
                txtNominee3Field13.Text = StringTable.Get(8237);
                txtNominee3Field14.Text = StringTable.Get(7757);
                txtNominee3Field15.Text = StringTable.Get(7757);
                txtNominee3Field16.Text = StringTable.Get(7757);
                txtNominee3Field17.Text = StringTable.Get(7757);
                txtNominee3Field18.Text = StringTable.Get(7757);
                txtNominee3Field19.Text = StringTable.Get(8237);
                txtNominee3Field20.Text = StringTable.Get(8237);
                txtNominee3Field21.Text = StringTable.Get(8237);
                // The slot-3 guardian boxes are cleared with the same keys as the slot-3 nominee
                // boxes at each field number.
                txtGuardian3Field01.Text = StringTable.Get(7757);
                txtGuardian3Field02.Text = StringTable.Get(7757);
                txtGuardian3Field03.Text = StringTable.Get(7757);
                txtGuardian3Field04.Text = StringTable.Get(7757);
                txtGuardian3Field05.Text = StringTable.Get(7757);
                txtGuardian3Field06.Text = StringTable.Get(7757);
                txtGuardian3Field07.Text = StringTable.Get(7757);
                txtGuardian3Field08.Text = StringTable.Get(7757);
                txtGuardian3Field09.Text = StringTable.Get(7757);
                txtGuardian3Field10.Text = StringTable.Get(7757);
                txtGuardian3Field11.Text = StringTable.Get(7757);
                txtGuardian3Field12.Text = StringTable.Get(7757);
                txtGuardian3Field13.Text = StringTable.Get(8237);
                txtGuardian3Field14.Text = StringTable.Get(7757);
                txtGuardian3Field15.Text = StringTable.Get(7757);
                txtGuardian3Field16.Text = StringTable.Get(7757);
                txtGuardian3Field17.Text = StringTable.Get(7757);
                txtGuardian3Field18.Text = StringTable.Get(7757);
                txtGuardian3Field19.Text = StringTable.Get(8237);
                txtGuardian3Field20.Text = StringTable.Get(8237);
                txtGuardian3Field21.Text = StringTable.Get(8237);
                // Data3 receives the same 41 assignments as Data2, in the same order, with only
                // the object name changed.
                Data3.CNMGUARDIANADDRESS1 = StringTable.Get(7757);
                Data3.CNMGUARDIANADDRESS2 = StringTable.Get(7757);
                Data3.CNMGUARDIANADDRESS3 = StringTable.Get(7757);
                Data3.CNMGUARDIANCITY = StringTable.Get(7757);
                Data3.CNMGUARDIANCOUNTRY = StringTable.Get(7757);
                Data3.CNMGUARDIANEMAIL = StringTable.Get(7757);
                Data3.CNMGUARDIANFAX = StringTable.Get(7757);
                Data3.CNMGUARDIANFIRSTNAME = StringTable.Get(7757);
                Data3.CNMGUARDIANLASTNAME = StringTable.Get(7757);
                Data3.CNMGUARDIANMIDDLENAME = StringTable.Get(7757);
                Data3.CNMGUARDIANMIDDLENAME = StringTable.Get(7757);
                Data3.CNMGUARDIANPAN = StringTable.Get(7757);
                Data3.CNMGUARDIANPHONE = StringTable.Get(7757);
                Data3.CNMGUARDIANPIN = StringTable.Get(7757);
                Data3.CNMGUARDIANSTATE = StringTable.Get(7757);
                Data3.CNMGUARDIANSTATUS = StringTable.Get(7757);
                Data3.CNMGUARDIANUID = StringTable.Get(7757);
                // The guardian ISD code for slot 3 takes 8237, like those of slots 1 and 2.
                Data3.CNMGUARDIANISDCODE = StringTable.Get(8237);
                Data3.CNOMINEEGUARDIANRELATIONSHIP = StringTable.Get(55052);
                Data3.NNOMINEEGUARDIANSHARES = 0d;
                Data3.CNOMINEEISDCODE = StringTable.Get(8237);
                Data3.CNOMINEEADDRESS1 = StringTable.Get(7757);
                Data3.CNOMINEEADDRESS2 = StringTable.Get(7757);
                Data3.CNOMINEEADDRESS3 = StringTable.Get(7757);
                Data3.CNOMINEECITY = StringTable.Get(7757);
                Data3.CNOMINEECOUNTRY = StringTable.Get(7757);
                Data3.CNOMINEEEMAIL = StringTable.Get(7757);
                Data3.CNOMINEEFAX = StringTable.Get(7757);
                Data3.CNOMINEELASTNAME = StringTable.Get(7757);
                Data3.CNOMINEELASTNAME = StringTable.Get(7757);
                Data3.CNOMINEEMIDDLENAME = StringTable.Get(7757);
                Data3.CNOMINEENAME = StringTable.Get(7757);
                Data3.CNOMINEEPAN = StringTable.Get(7757);
                Data3.CNOMINEEPHONE = StringTable.Get(7757);
                Data3.CNOMINEEPIN = StringTable.Get(7757);
                Data3.CNOMINEERESIDUALFLAG = StringTable.Get(7757);
                // The slot-3 nominee state takes 10603.
                Data3.CNOMINEESTATE = StringTable.Get(10603);
                Data3.CNOMINEEUID = StringTable.Get(7757);
                Data3.CNOMINEEGUARDIANRELATIONSHIP = StringTable.Get(55052);
                Data3.NNOMINEESHARES = 0d;
                Data3.CNOMINEEUIDSTATUS = StringTable.Get(8237);
            }
            // Slot 4 maps to the controls with 4 in their names and Data4. Only an argument of
            // exactly 4 reaches this block, because the tests compare integers for equality.
            if (nomineeNo == 4)
            {
                txtNominee4Field01.Text = StringTable.Get(7757);
                // Shared boxes once more: a clear of any slot from 1 to 10 leaves txtCommon1 and
                // txtCommon2 showing the 7757 text.
                txtCommon1.Text = StringTable.Get(7757);
                txtCommon2.Text = StringTable.Get(7757);
                txtNominee4Field02.Text = StringTable.Get(7757);
                txtNominee4Field03.Text = StringTable.Get(7757);
                txtNominee4Field04.Text = StringTable.Get(7757);
                txtNominee4Field05.Text = StringTable.Get(7757);
                txtNominee4Field06.Text = StringTable.Get(7757);
                txtNominee4Field07.Text = StringTable.Get(7757);
                txtNominee4Field08.Text = StringTable.Get(7757);
                txtNominee4Field09.Text = StringTable.Get(7757);
                txtNominee4Field10.Text = StringTable.Get(7757);
                txtNominee4Field11.Text = StringTable.Get(7757);
                txtNominee4Field12.Text = StringTable.Get(7757);
                // Position 13 of the slot-4 nominee group takes 8237.
                txtNominee4Field13.Text = StringTable.Get(8237);
                txtNominee4Field14.Text = StringTable.Get(7757);
                txtNominee4Field15.Text = StringTable.Get(7757);
                txtNominee4Field16.Text = StringTable.Get(7757);
                txtNominee4Field17.Text = StringTable.Get(7757);
                txtNominee4Field18.Text = StringTable.Get(7757);
                txtNominee4Field19.Text = StringTable.Get(8237);
                txtNominee4Field20.Text = StringTable.Get(8237);
                txtNominee4Field21.Text = StringTable.Get(8237);
                // The slot-4 guardian group mirrors the slot-4 nominee group position by position.
                txtGuardian4Field01.Text = StringTable.Get(7757);
                txtGuardian4Field02.Text = StringTable.Get(7757);
                txtGuardian4Field03.Text = StringTable.Get(7757);
                txtGuardian4Field04.Text = StringTable.Get(7757);
                txtGuardian4Field05.Text = StringTable.Get(7757);
                txtGuardian4Field06.Text = StringTable.Get(7757);
                txtGuardian4Field07.Text = StringTable.Get(7757);
                txtGuardian4Field08.Text = StringTable.Get(7757);
                txtGuardian4Field09.Text = StringTable.Get(7757);
                txtGuardian4Field10.Text = StringTable.Get(7757);
                txtGuardian4Field11.Text = StringTable.Get(7757);
                txtGuardian4Field12.Text = StringTable.Get(7757);
                txtGuardian4Field13.Text = StringTable.Get(8237);
                txtGuardian4Field14.Text = StringTable.Get(7757);
                txtGuardian4Field15.Text = StringTable.Get(7757);
                txtGuardian4Field16.Text = StringTable.Get(7757);
                txtGuardian4Field17.Text = StringTable.Get(7757);
                txtGuardian4Field18.Text = StringTable.Get(7757);
                txtGuardian4Field19.Text = StringTable.Get(8237);
                txtGuardian4Field20.Text = StringTable.Get(8237);
                txtGuardian4Field21.Text = StringTable.Get(8237);
                // Data4 gets the same default set as Data2 and Data3: guardian text properties
                // first, then the relationship, the guardian share, the nominee properties and the
                // nominee share.
                Data4.CNMGUARDIANADDRESS1 = StringTable.Get(7757);
                Data4.CNMGUARDIANADDRESS2 = StringTable.Get(7757);
                Data4.CNMGUARDIANADDRESS3 = StringTable.Get(7757);
                Data4.CNMGUARDIANCITY = StringTable.Get(7757);
                Data4.CNMGUARDIANCOUNTRY = StringTable.Get(7757);
                Data4.CNMGUARDIANEMAIL = StringTable.Get(7757);
                Data4.CNMGUARDIANFAX = StringTable.Get(7757);
                Data4.CNMGUARDIANFIRSTNAME = StringTable.Get(7757);
                Data4.CNMGUARDIANLASTNAME = StringTable.Get(7757);
                Data4.CNMGUARDIANMIDDLENAME = StringTable.Get(7757);
                Data4.CNMGUARDIANMIDDLENAME = StringTable.Get(7757);
                Data4.CNMGUARDIANPAN = StringTable.Get(7757);
                Data4.CNMGUARDIANPHONE = StringTable.Get(7757);
                Data4.CNMGUARDIANPIN = StringTable.Get(7757);
                Data4.CNMGUARDIANSTATE = StringTable.Get(7757);
                Data4.CNMGUARDIANSTATUS = StringTable.Get(7757);
                Data4.CNMGUARDIANUID = StringTable.Get(7757);
                Data4.CNMGUARDIANISDCODE = StringTable.Get(8237);
                Data4.CNOMINEEGUARDIANRELATIONSHIP = StringTable.Get(55052);
                // The slot-4 guardian share is zeroed with the literal 0d, so the result doesn't
                // depend on the string table.
                Data4.NNOMINEEGUARDIANSHARES = 0d;
                Data4.CNOMINEEISDCODE = StringTable.Get(8237);
                Data4.CNOMINEEADDRESS1 = StringTable.Get(7757);
                Data4.CNOMINEEADDRESS2 = StringTable.Get(7757);
                Data4.CNOMINEEADDRESS3 = StringTable.Get(7757);
                Data4.CNOMINEECITY = StringTable.Get(7757);
                Data4.CNOMINEECOUNTRY = StringTable.Get(7757);
                Data4.CNOMINEEEMAIL = StringTable.Get(7757);
                Data4.CNOMINEEFAX = StringTable.Get(7757);
                Data4.CNOMINEELASTNAME = StringTable.Get(7757);
                Data4.CNOMINEELASTNAME = StringTable.Get(7757);
                Data4.CNOMINEEMIDDLENAME = StringTable.Get(7757);
                Data4.CNOMINEENAME = StringTable.Get(7757);
                Data4.CNOMINEEPAN = StringTable.Get(7757);
                Data4.CNOMINEEPHONE = StringTable.Get(7757);
                Data4.CNOMINEEPIN = StringTable.Get(7757);
                Data4.CNOMINEERESIDUALFLAG = StringTable.Get(7757);
                // The slot-4 nominee state takes 10603, as in every slot.
                Data4.CNOMINEESTATE = StringTable.Get(10603);
                Data4.CNOMINEEUID = StringTable.Get(7757);
                Data4.CNOMINEEGUARDIANRELATIONSHIP = StringTable.Get(55052);
                Data4.NNOMINEESHARES = 0d;
                Data4.CNOMINEEUIDSTATUS = StringTable.Get(8237);
            }
            // Slot 5, the middle of the range, uses the controls with 5 in their names and Data5.
            // Slots before and after it are left untouched.
            if (nomineeNo == 5)
            {
                txtNominee5Field01.Text = StringTable.Get(7757);
                // The shared boxes are reset here too. There are 10 blocks, so there are 10 places
                // where these two boxes are reset.
                txtCommon1.Text = StringTable.Get(7757);
                txtCommon2.Text = StringTable.Get(7757);
                txtNominee5Field02.Text = StringTable.Get(7757);
                txtNominee5Field03.Text = StringTable.Get(7757);
                txtNominee5Field04.Text = StringTable.Get(7757);
                txtNominee5Field05.Text = StringTable.Get(7757);
                txtNominee5Field06.Text = StringTable.Get(7757);
                txtNominee5Field07.Text = StringTable.Get(7757);
                txtNominee5Field08.Text = StringTable.Get(7757);
                txtNominee5Field09.Text = StringTable.Get(7757);
                txtNominee5Field10.Text = StringTable.Get(7757);
                txtNominee5Field11.Text = StringTable.Get(7757);
                txtNominee5Field12.Text = StringTable.Get(7757);
                // The slot-5 nominee Field13 takes 8237.
                txtNominee5Field13.Text = StringTable.Get(8237);
                txtNominee5Field14.Text = StringTable.Get(7757);
                txtNominee5Field15.Text = StringTable.Get(7757);
                txtNominee5Field16.Text = StringTable.Get(7757);
                txtNominee5Field17.Text = StringTable.Get(7757);
                txtNominee5Field18.Text = StringTable.Get(7757);
                txtNominee5Field19.Text = StringTable.Get(8237);
                txtNominee5Field20.Text = StringTable.Get(8237);
                txtNominee5Field21.Text = StringTable.Get(8237);
                // The slot-5 guardian boxes follow with the same key at each field number.
                txtGuardian5Field01.Text = StringTable.Get(7757);
                txtGuardian5Field02.Text = StringTable.Get(7757);
                txtGuardian5Field03.Text = StringTable.Get(7757);
                txtGuardian5Field04.Text = StringTable.Get(7757);
                txtGuardian5Field05.Text = StringTable.Get(7757);
                txtGuardian5Field06.Text = StringTable.Get(7757);
                txtGuardian5Field07.Text = StringTable.Get(7757);
                txtGuardian5Field08.Text = StringTable.Get(7757);
                txtGuardian5Field09.Text = StringTable.Get(7757);
                txtGuardian5Field10.Text = StringTable.Get(7757);
                txtGuardian5Field11.Text = StringTable.Get(7757);
                txtGuardian5Field12.Text = StringTable.Get(7757);
                txtGuardian5Field13.Text = StringTable.Get(8237);
                txtGuardian5Field14.Text = StringTable.Get(7757);
                txtGuardian5Field15.Text = StringTable.Get(7757);
                txtGuardian5Field16.Text = StringTable.Get(7757);
                txtGuardian5Field17.Text = StringTable.Get(7757);
                txtGuardian5Field18.Text = StringTable.Get(7757);
                txtGuardian5Field19.Text = StringTable.Get(8237);
                txtGuardian5Field20.Text = StringTable.Get(8237);
                txtGuardian5Field21.Text = StringTable.Get(8237);
                // Data5 begins its guardian resets with the address lines. Each assignment makes
                // its own StringTable.Get call, so a block performs one lookup per text
                // assignment.
                Data5.CNMGUARDIANADDRESS1 = StringTable.Get(7757);
                Data5.CNMGUARDIANADDRESS2 = StringTable.Get(7757);
                Data5.CNMGUARDIANADDRESS3 = StringTable.Get(7757);
                Data5.CNMGUARDIANCITY = StringTable.Get(7757);
                Data5.CNMGUARDIANCOUNTRY = StringTable.Get(7757);
                Data5.CNMGUARDIANEMAIL = StringTable.Get(7757);
                Data5.CNMGUARDIANFAX = StringTable.Get(7757);
                Data5.CNMGUARDIANFIRSTNAME = StringTable.Get(7757);
                Data5.CNMGUARDIANLASTNAME = StringTable.Get(7757);
                Data5.CNMGUARDIANMIDDLENAME = StringTable.Get(7757);
                Data5.CNMGUARDIANMIDDLENAME = StringTable.Get(7757);
                Data5.CNMGUARDIANPAN = StringTable.Get(7757);
                Data5.CNMGUARDIANPHONE = StringTable.Get(7757);
                Data5.CNMGUARDIANPIN = StringTable.Get(7757);
                Data5.CNMGUARDIANSTATE = StringTable.Get(7757);
                Data5.CNMGUARDIANSTATUS = StringTable.Get(7757);
                Data5.CNMGUARDIANUID = StringTable.Get(7757);
                // The slot-5 guardian ISD code takes 8237.
                Data5.CNMGUARDIANISDCODE = StringTable.Get(8237);
                Data5.CNOMINEEGUARDIANRELATIONSHIP = StringTable.Get(55052);
                Data5.NNOMINEEGUARDIANSHARES = 0d;
                Data5.CNOMINEEISDCODE = StringTable.Get(8237);
                Data5.CNOMINEEADDRESS1 = StringTable.Get(7757);
                Data5.CNOMINEEADDRESS2 = StringTable.Get(7757);
                Data5.CNOMINEEADDRESS3 = StringTable.Get(7757);
                Data5.CNOMINEECITY = StringTable.Get(7757);
                Data5.CNOMINEECOUNTRY = StringTable.Get(7757);
                Data5.CNOMINEEEMAIL = StringTable.Get(7757);
                Data5.CNOMINEEFAX = StringTable.Get(7757);
                Data5.CNOMINEELASTNAME = StringTable.Get(7757);
                Data5.CNOMINEELASTNAME = StringTable.Get(7757);
                Data5.CNOMINEEMIDDLENAME = StringTable.Get(7757);
                Data5.CNOMINEENAME = StringTable.Get(7757);
                Data5.CNOMINEEPAN = StringTable.Get(7757);
                Data5.CNOMINEEPHONE = StringTable.Get(7757);
                Data5.CNOMINEEPIN = StringTable.Get(7757);
                Data5.CNOMINEERESIDUALFLAG = StringTable.Get(7757);
                // The slot-5 nominee state takes 10603.
                Data5.CNOMINEESTATE = StringTable.Get(10603);
                Data5.CNOMINEEUID = StringTable.Get(7757);
                Data5.CNOMINEEGUARDIANRELATIONSHIP = StringTable.Get(55052);
                // The slot-5 nominee share drops to 0d.
                Data5.NNOMINEESHARES = 0d;
                Data5.CNOMINEEUIDSTATUS = StringTable.Get(8237);
            }
            // Slot 6 uses the controls with 6 in their names and Data6. For example,
            // ClearNominee(6) leaves slots 1 to 5 and 7 to 10 as they were, apart from the shared
            // boxes.
            if (nomineeNo == 6)
            {
                txtNominee6Field01.Text = StringTable.Get(7757);
                // The shared boxes are reset as part of the slot-6 clear.
                txtCommon1.Text = StringTable.Get(7757);
                txtCommon2.Text = StringTable.Get(7757);
                txtNominee6Field02.Text = StringTable.Get(7757);
                txtNominee6Field03.Text = StringTable.Get(7757);
                txtNominee6Field04.Text = StringTable.Get(7757);
                txtNominee6Field05.Text = StringTable.Get(7757);
                txtNominee6Field06.Text = StringTable.Get(7757);
                txtNominee6Field07.Text = StringTable.Get(7757);
                txtNominee6Field08.Text = StringTable.Get(7757);
                txtNominee6Field09.Text = StringTable.Get(7757);
                txtNominee6Field10.Text = StringTable.Get(7757);
                txtNominee6Field11.Text = StringTable.Get(7757);
                txtNominee6Field12.Text = StringTable.Get(7757);
                // Position 13 of the slot-6 nominee group takes 8237.
                txtNominee6Field13.Text = StringTable.Get(8237);
                txtNominee6Field14.Text = StringTable.Get(7757);
                txtNominee6Field15.Text = StringTable.Get(7757);
                txtNominee6Field16.Text = StringTable.Get(7757);
                txtNominee6Field17.Text = StringTable.Get(7757);
                txtNominee6Field18.Text = StringTable.Get(7757);
                txtNominee6Field19.Text = StringTable.Get(8237);
                txtNominee6Field20.Text = StringTable.Get(8237);
                txtNominee6Field21.Text = StringTable.Get(8237);
                // The slot-6 guardian boxes take the same 17 values from key 7757 and 4 from key
                // 8237.
                txtGuardian6Field01.Text = StringTable.Get(7757);
                txtGuardian6Field02.Text = StringTable.Get(7757);
                txtGuardian6Field03.Text = StringTable.Get(7757);
                txtGuardian6Field04.Text = StringTable.Get(7757);
                txtGuardian6Field05.Text = StringTable.Get(7757);
                txtGuardian6Field06.Text = StringTable.Get(7757);
                txtGuardian6Field07.Text = StringTable.Get(7757);
                txtGuardian6Field08.Text = StringTable.Get(7757);
                txtGuardian6Field09.Text = StringTable.Get(7757);
                txtGuardian6Field10.Text = StringTable.Get(7757);
                txtGuardian6Field11.Text = StringTable.Get(7757);
                txtGuardian6Field12.Text = StringTable.Get(7757);
                txtGuardian6Field13.Text = StringTable.Get(8237);
                txtGuardian6Field14.Text = StringTable.Get(7757);
                txtGuardian6Field15.Text = StringTable.Get(7757);
                txtGuardian6Field16.Text = StringTable.Get(7757);
                txtGuardian6Field17.Text = StringTable.Get(7757);
                txtGuardian6Field18.Text = StringTable.Get(7757);
                txtGuardian6Field19.Text = StringTable.Get(8237);
                txtGuardian6Field20.Text = StringTable.Get(8237);
                txtGuardian6Field21.Text = StringTable.Get(8237);
                // Data6 is reset with the same sequence as Data2. It leaves the two slot-1-only
                // properties alone, as the other numbered objects do.
                Data6.CNMGUARDIANADDRESS1 = StringTable.Get(7757);
                Data6.CNMGUARDIANADDRESS2 = StringTable.Get(7757);
                Data6.CNMGUARDIANADDRESS3 = StringTable.Get(7757);
                Data6.CNMGUARDIANCITY = StringTable.Get(7757);
                Data6.CNMGUARDIANCOUNTRY = StringTable.Get(7757);
                Data6.CNMGUARDIANEMAIL = StringTable.Get(7757);
                Data6.CNMGUARDIANFAX = StringTable.Get(7757);
                Data6.CNMGUARDIANFIRSTNAME = StringTable.Get(7757);
                Data6.CNMGUARDIANLASTNAME = StringTable.Get(7757);
                Data6.CNMGUARDIANMIDDLENAME = StringTable.Get(7757);
                Data6.CNMGUARDIANMIDDLENAME = StringTable.Get(7757);
                Data6.CNMGUARDIANPAN = StringTable.Get(7757);
                Data6.CNMGUARDIANPHONE = StringTable.Get(7757);
                Data6.CNMGUARDIANPIN = StringTable.Get(7757);
                Data6.CNMGUARDIANSTATE = StringTable.Get(7757);
                Data6.CNMGUARDIANSTATUS = StringTable.Get(7757);
                Data6.CNMGUARDIANUID = StringTable.Get(7757);
                // The slot-6 guardian ISD code takes 8237.
                Data6.CNMGUARDIANISDCODE = StringTable.Get(8237);
                Data6.CNOMINEEGUARDIANRELATIONSHIP = StringTable.Get(55052);
                Data6.NNOMINEEGUARDIANSHARES = 0d;
                Data6.CNOMINEEISDCODE = StringTable.Get(8237);
                Data6.CNOMINEEADDRESS1 = StringTable.Get(7757);
                Data6.CNOMINEEADDRESS2 = StringTable.Get(7757);
                Data6.CNOMINEEADDRESS3 = StringTable.Get(7757);
                Data6.CNOMINEECITY = StringTable.Get(7757);
                Data6.CNOMINEECOUNTRY = StringTable.Get(7757);
                Data6.CNOMINEEEMAIL = StringTable.Get(7757);
                Data6.CNOMINEEFAX = StringTable.Get(7757);
                Data6.CNOMINEELASTNAME = StringTable.Get(7757);
                Data6.CNOMINEELASTNAME = StringTable.Get(7757);
                Data6.CNOMINEEMIDDLENAME = StringTable.Get(7757);
                Data6.CNOMINEENAME = StringTable.Get(7757);
                Data6.CNOMINEEPAN = StringTable.Get(7757);
                Data6.CNOMINEEPHONE = StringTable.Get(7757);
                Data6.CNOMINEEPIN = StringTable.Get(7757);
                Data6.CNOMINEERESIDUALFLAG = StringTable.Get(7757);
                // The slot-6 nominee state takes 10603.
                Data6.CNOMINEESTATE = StringTable.Get(10603);
                Data6.CNOMINEEUID = StringTable.Get(7757);
                Data6.CNOMINEEGUARDIANRELATIONSHIP = StringTable.Get(55052);
                Data6.NNOMINEESHARES = 0d;
                Data6.CNOMINEEUIDSTATUS = StringTable.Get(8237);
            }
            // Slot 7 targets the controls with 7 in their names and Data7. The body repeats the
            // slot-2 layout line for line.
            if (nomineeNo == 7)
            {
                txtNominee7Field01.Text = StringTable.Get(7757);
                // The shared boxes are reset again in slot 7.
                txtCommon1.Text = StringTable.Get(7757);
                txtCommon2.Text = StringTable.Get(7757);
                txtNominee7Field02.Text = StringTable.Get(7757);
                txtNominee7Field03.Text = StringTable.Get(7757);
                txtNominee7Field04.Text = StringTable.Get(7757);
                txtNominee7Field05.Text = StringTable.Get(7757);
                txtNominee7Field06.Text = StringTable.Get(7757);
                txtNominee7Field07.Text = StringTable.Get(7757);
                txtNominee7Field08.Text = StringTable.Get(7757);
                txtNominee7Field09.Text = StringTable.Get(7757);
                txtNominee7Field10.Text = StringTable.Get(7757);
                txtNominee7Field11.Text = StringTable.Get(7757);
                txtNominee7Field12.Text = StringTable.Get(7757);
                // Position 13 of the slot-7 nominee group takes 8237.
                txtNominee7Field13.Text = StringTable.Get(8237);
                txtNominee7Field14.Text = StringTable.Get(7757);
                txtNominee7Field15.Text = StringTable.Get(7757);
                txtNominee7Field16.Text = StringTable.Get(7757);
                txtNominee7Field17.Text = StringTable.Get(7757);
                txtNominee7Field18.Text = StringTable.Get(7757);
                txtNominee7Field19.Text = StringTable.Get(8237);
                txtNominee7Field20.Text = StringTable.Get(8237);
                txtNominee7Field21.Text = StringTable.Get(8237);
                // The slot-7 guardian boxes mirror the slot-7 nominee boxes.
                txtGuardian7Field01.Text = StringTable.Get(7757);
                txtGuardian7Field02.Text = StringTable.Get(7757);
                txtGuardian7Field03.Text = StringTable.Get(7757);
                txtGuardian7Field04.Text = StringTable.Get(7757);
                txtGuardian7Field05.Text = StringTable.Get(7757);
                txtGuardian7Field06.Text = StringTable.Get(7757);
                txtGuardian7Field07.Text = StringTable.Get(7757);
                txtGuardian7Field08.Text = StringTable.Get(7757);
                txtGuardian7Field09.Text = StringTable.Get(7757);
                txtGuardian7Field10.Text = StringTable.Get(7757);
                txtGuardian7Field11.Text = StringTable.Get(7757);
                txtGuardian7Field12.Text = StringTable.Get(7757);
                txtGuardian7Field13.Text = StringTable.Get(8237);
                txtGuardian7Field14.Text = StringTable.Get(7757);
                txtGuardian7Field15.Text = StringTable.Get(7757);
                txtGuardian7Field16.Text = StringTable.Get(7757);
                txtGuardian7Field17.Text = StringTable.Get(7757);
                txtGuardian7Field18.Text = StringTable.Get(7757);
                txtGuardian7Field19.Text = StringTable.Get(8237);
                txtGuardian7Field20.Text = StringTable.Get(8237);
                txtGuardian7Field21.Text = StringTable.Get(8237);
                // Data7 is reset in the same order as the other numbered objects.
                Data7.CNMGUARDIANADDRESS1 = StringTable.Get(7757);
                Data7.CNMGUARDIANADDRESS2 = StringTable.Get(7757);
                Data7.CNMGUARDIANADDRESS3 = StringTable.Get(7757);
                Data7.CNMGUARDIANCITY = StringTable.Get(7757);
                Data7.CNMGUARDIANCOUNTRY = StringTable.Get(7757);
                Data7.CNMGUARDIANEMAIL = StringTable.Get(7757);
                Data7.CNMGUARDIANFAX = StringTable.Get(7757);
                Data7.CNMGUARDIANFIRSTNAME = StringTable.Get(7757);
                Data7.CNMGUARDIANLASTNAME = StringTable.Get(7757);
                Data7.CNMGUARDIANMIDDLENAME = StringTable.Get(7757);
                Data7.CNMGUARDIANMIDDLENAME = StringTable.Get(7757);
                Data7.CNMGUARDIANPAN = StringTable.Get(7757);
                Data7.CNMGUARDIANPHONE = StringTable.Get(7757);
                Data7.CNMGUARDIANPIN = StringTable.Get(7757);
                Data7.CNMGUARDIANSTATE = StringTable.Get(7757);
                Data7.CNMGUARDIANSTATUS = StringTable.Get(7757);
                Data7.CNMGUARDIANUID = StringTable.Get(7757);
                // The slot-7 guardian ISD code takes 8237.
                Data7.CNMGUARDIANISDCODE = StringTable.Get(8237);
                Data7.CNOMINEEGUARDIANRELATIONSHIP = StringTable.Get(55052);
                Data7.NNOMINEEGUARDIANSHARES = 0d;
                Data7.CNOMINEEISDCODE = StringTable.Get(8237);
                Data7.CNOMINEEADDRESS1 = StringTable.Get(7757);
                Data7.CNOMINEEADDRESS2 = StringTable.Get(7757);
                Data7.CNOMINEEADDRESS3 = StringTable.Get(7757);
                Data7.CNOMINEECITY = StringTable.Get(7757);
                Data7.CNOMINEECOUNTRY = StringTable.Get(7757);
                Data7.CNOMINEEEMAIL = StringTable.Get(7757);
                Data7.CNOMINEEFAX = StringTable.Get(7757);
                Data7.CNOMINEELASTNAME = StringTable.Get(7757);
                Data7.CNOMINEELASTNAME = StringTable.Get(7757);
                Data7.CNOMINEEMIDDLENAME = StringTable.Get(7757);
                Data7.CNOMINEENAME = StringTable.Get(7757);
                Data7.CNOMINEEPAN = StringTable.Get(7757);
                Data7.CNOMINEEPHONE = StringTable.Get(7757);
                Data7.CNOMINEEPIN = StringTable.Get(7757);
                Data7.CNOMINEERESIDUALFLAG = StringTable.Get(7757);
                // The slot-7 nominee state takes 10603.
                Data7.CNOMINEESTATE = StringTable.Get(10603);
                Data7.CNOMINEEUID = StringTable.Get(7757);
                Data7.CNOMINEEGUARDIANRELATIONSHIP = StringTable.Get(55052);
                Data7.NNOMINEESHARES = 0d;
                Data7.CNOMINEEUIDSTATUS = StringTable.Get(8237);
            }
            // Slot 8 uses the controls with 8 in their names and Data8.
            if (nomineeNo == 8)
            {
                txtNominee8Field01.Text = StringTable.Get(7757);
                // The shared boxes are reset for slot 8.
                txtCommon1.Text = StringTable.Get(7757);
                txtCommon2.Text = StringTable.Get(7757);
                txtNominee8Field02.Text = StringTable.Get(7757);
                txtNominee8Field03.Text = StringTable.Get(7757);
                txtNominee8Field04.Text = StringTable.Get(7757);
                txtNominee8Field05.Text = StringTable.Get(7757);
                txtNominee8Field06.Text = StringTable.Get(7757);
                txtNominee8Field07.Text = StringTable.Get(7757);
                txtNominee8Field08.Text = StringTable.Get(7757);
                txtNominee8Field09.Text = StringTable.Get(7757);
                txtNominee8Field10.Text = StringTable.Get(7757);
                txtNominee8Field11.Text = StringTable.Get(7757);
                txtNominee8Field12.Text = StringTable.Get(7757);
                // Position 13 of the slot-8 nominee group takes 8237.
                txtNominee8Field13.Text = StringTable.Get(8237);
                txtNominee8Field14.Text = StringTable.Get(7757);
                txtNominee8Field15.Text = StringTable.Get(7757);
                txtNominee8Field16.Text = StringTable.Get(7757);
                txtNominee8Field17.Text = StringTable.Get(7757);
                txtNominee8Field18.Text = StringTable.Get(7757);
                txtNominee8Field19.Text = StringTable.Get(8237);
                txtNominee8Field20.Text = StringTable.Get(8237);
                txtNominee8Field21.Text = StringTable.Get(8237);
                // The slot-8 guardian boxes are cleared with the same pattern.
                txtGuardian8Field01.Text = StringTable.Get(7757);
                txtGuardian8Field02.Text = StringTable.Get(7757);
                txtGuardian8Field03.Text = StringTable.Get(7757);
                txtGuardian8Field04.Text = StringTable.Get(7757);
                txtGuardian8Field05.Text = StringTable.Get(7757);
                txtGuardian8Field06.Text = StringTable.Get(7757);
                txtGuardian8Field07.Text = StringTable.Get(7757);
                txtGuardian8Field08.Text = StringTable.Get(7757);
                txtGuardian8Field09.Text = StringTable.Get(7757);
                txtGuardian8Field10.Text = StringTable.Get(7757);
                txtGuardian8Field11.Text = StringTable.Get(7757);
                txtGuardian8Field12.Text = StringTable.Get(7757);
                txtGuardian8Field13.Text = StringTable.Get(8237);
                txtGuardian8Field14.Text = StringTable.Get(7757);
                txtGuardian8Field15.Text = StringTable.Get(7757);
                txtGuardian8Field16.Text = StringTable.Get(7757);
                txtGuardian8Field17.Text = StringTable.Get(7757);
                txtGuardian8Field18.Text = StringTable.Get(7757);
                txtGuardian8Field19.Text = StringTable.Get(8237);
                txtGuardian8Field20.Text = StringTable.Get(8237);
                txtGuardian8Field21.Text = StringTable.Get(8237);
                // Data8 starts its guardian resets here. As in every slot, each call to
                // StringTable.Get fetches its own copy of the default text.
                Data8.CNMGUARDIANADDRESS1 = StringTable.Get(7757);
                Data8.CNMGUARDIANADDRESS2 = StringTable.Get(7757);
                Data8.CNMGUARDIANADDRESS3 = StringTable.Get(7757);
                Data8.CNMGUARDIANCITY = StringTable.Get(7757);
                Data8.CNMGUARDIANCOUNTRY = StringTable.Get(7757);
                Data8.CNMGUARDIANEMAIL = StringTable.Get(7757);
                Data8.CNMGUARDIANFAX = StringTable.Get(7757);
                Data8.CNMGUARDIANFIRSTNAME = StringTable.Get(7757);
                Data8.CNMGUARDIANLASTNAME = StringTable.Get(7757);
                Data8.CNMGUARDIANMIDDLENAME = StringTable.Get(7757);
                Data8.CNMGUARDIANMIDDLENAME = StringTable.Get(7757);
                Data8.CNMGUARDIANPAN = StringTable.Get(7757);
                Data8.CNMGUARDIANPHONE = StringTable.Get(7757);
                Data8.CNMGUARDIANPIN = StringTable.Get(7757);
                Data8.CNMGUARDIANSTATE = StringTable.Get(7757);
                Data8.CNMGUARDIANSTATUS = StringTable.Get(7757);
                Data8.CNMGUARDIANUID = StringTable.Get(7757);
                // The slot-8 guardian ISD code takes 8237.
                Data8.CNMGUARDIANISDCODE = StringTable.Get(8237);
                Data8.CNOMINEEGUARDIANRELATIONSHIP = StringTable.Get(55052);
                Data8.NNOMINEEGUARDIANSHARES = 0d;
                Data8.CNOMINEEISDCODE = StringTable.Get(8237);
                Data8.CNOMINEEADDRESS1 = StringTable.Get(7757);
                Data8.CNOMINEEADDRESS2 = StringTable.Get(7757);
                Data8.CNOMINEEADDRESS3 = StringTable.Get(7757);
                Data8.CNOMINEECITY = StringTable.Get(7757);
                Data8.CNOMINEECOUNTRY = StringTable.Get(7757);
                Data8.CNOMINEEEMAIL = StringTable.Get(7757);
                Data8.CNOMINEEFAX = StringTable.Get(7757);
                Data8.CNOMINEELASTNAME = StringTable.Get(7757);
                Data8.CNOMINEELASTNAME = StringTable.Get(7757);
                Data8.CNOMINEEMIDDLENAME = StringTable.Get(7757);
                Data8.CNOMINEENAME = StringTable.Get(7757);
                Data8.CNOMINEEPAN = StringTable.Get(7757);
                Data8.CNOMINEEPHONE = StringTable.Get(7757);
                Data8.CNOMINEEPIN = StringTable.Get(7757);
                Data8.CNOMINEERESIDUALFLAG = StringTable.Get(7757);
                // The slot-8 nominee state takes 10603.
                Data8.CNOMINEESTATE = StringTable.Get(10603);
                Data8.CNOMINEEUID = StringTable.Get(7757);
                Data8.CNOMINEEGUARDIANRELATIONSHIP = StringTable.Get(55052);
                Data8.NNOMINEESHARES = 0d;
                Data8.CNOMINEEUIDSTATUS = StringTable.Get(8237);
            }
            // Slot 9 maps to the controls with 9 in their names and Data9.
            if (nomineeNo == 9)
            {
                txtNominee9Field01.Text = StringTable.Get(7757);
                // The shared boxes are reset for slot 9.
                txtCommon1.Text = StringTable.Get(7757);
                txtCommon2.Text = StringTable.Get(7757);
                txtNominee9Field02.Text = StringTable.Get(7757);
                txtNominee9Field03.Text = StringTable.Get(7757);
                txtNominee9Field04.Text = StringTable.Get(7757);
                txtNominee9Field05.Text = StringTable.Get(7757);
                txtNominee9Field06.Text = StringTable.Get(7757);
                txtNominee9Field07.Text = StringTable.Get(7757);
                txtNominee9Field08.Text = StringTable.Get(7757);
                txtNominee9Field09.Text = StringTable.Get(7757);
                txtNominee9Field10.Text = StringTable.Get(7757);
                txtNominee9Field11.Text = StringTable.Get(7757);
                txtNominee9Field12.Text = StringTable.Get(7757);
                // Position 13 of the slot-9 nominee group takes 8237.
                txtNominee9Field13.Text = StringTable.Get(8237);
                txtNominee9Field14.Text = StringTable.Get(7757);
                txtNominee9Field15.Text = StringTable.Get(7757);
                txtNominee9Field16.Text = StringTable.Get(7757);
                txtNominee9Field17.Text = StringTable.Get(7757);
                txtNominee9Field18.Text = StringTable.Get(7757);
                txtNominee9Field19.Text = StringTable.Get(8237);
                txtNominee9Field20.Text = StringTable.Get(8237);
                txtNominee9Field21.Text = StringTable.Get(8237);
                // The slot-9 guardian boxes mirror the slot-9 nominee boxes.
                txtGuardian9Field01.Text = StringTable.Get(7757);
                txtGuardian9Field02.Text = StringTable.Get(7757);
                txtGuardian9Field03.Text = StringTable.Get(7757);
                txtGuardian9Field04.Text = StringTable.Get(7757);
                txtGuardian9Field05.Text = StringTable.Get(7757);
                txtGuardian9Field06.Text = StringTable.Get(7757);
                txtGuardian9Field07.Text = StringTable.Get(7757);
                txtGuardian9Field08.Text = StringTable.Get(7757);
                txtGuardian9Field09.Text = StringTable.Get(7757);
                txtGuardian9Field10.Text = StringTable.Get(7757);
                txtGuardian9Field11.Text = StringTable.Get(7757);
                txtGuardian9Field12.Text = StringTable.Get(7757);
                txtGuardian9Field13.Text = StringTable.Get(8237);
                txtGuardian9Field14.Text = StringTable.Get(7757);
                txtGuardian9Field15.Text = StringTable.Get(7757);
                txtGuardian9Field16.Text = StringTable.Get(7757);
                txtGuardian9Field17.Text = StringTable.Get(7757);
                txtGuardian9Field18.Text = StringTable.Get(7757);
                txtGuardian9Field19.Text = StringTable.Get(8237);
                txtGuardian9Field20.Text = StringTable.Get(8237);
                txtGuardian9Field21.Text = StringTable.Get(8237);
                // Data9 receives the standard 41 assignments.
                Data9.CNMGUARDIANADDRESS1 = StringTable.Get(7757);
                Data9.CNMGUARDIANADDRESS2 = StringTable.Get(7757);
                Data9.CNMGUARDIANADDRESS3 = StringTable.Get(7757);
                Data9.CNMGUARDIANCITY = StringTable.Get(7757);
                Data9.CNMGUARDIANCOUNTRY = StringTable.Get(7757);
                Data9.CNMGUARDIANEMAIL = StringTable.Get(7757);
                Data9.CNMGUARDIANFAX = StringTable.Get(7757);
                Data9.CNMGUARDIANFIRSTNAME = StringTable.Get(7757);
                Data9.CNMGUARDIANLASTNAME = StringTable.Get(7757);
                Data9.CNMGUARDIANMIDDLENAME = StringTable.Get(7757);
                Data9.CNMGUARDIANMIDDLENAME = StringTable.Get(7757);
                Data9.CNMGUARDIANPAN = StringTable.Get(7757);
                Data9.CNMGUARDIANPHONE = StringTable.Get(7757);
                Data9.CNMGUARDIANPIN = StringTable.Get(7757);
                Data9.CNMGUARDIANSTATE = StringTable.Get(7757);
                Data9.CNMGUARDIANSTATUS = StringTable.Get(7757);
                Data9.CNMGUARDIANUID = StringTable.Get(7757);
                // The slot-9 guardian ISD code takes 8237.
                Data9.CNMGUARDIANISDCODE = StringTable.Get(8237);
                Data9.CNOMINEEGUARDIANRELATIONSHIP = StringTable.Get(55052);
                Data9.NNOMINEEGUARDIANSHARES = 0d;
                Data9.CNOMINEEISDCODE = StringTable.Get(8237);
                Data9.CNOMINEEADDRESS1 = StringTable.Get(7757);
                Data9.CNOMINEEADDRESS2 = StringTable.Get(7757);
                Data9.CNOMINEEADDRESS3 = StringTable.Get(7757);
                Data9.CNOMINEECITY = StringTable.Get(7757);
                Data9.CNOMINEECOUNTRY = StringTable.Get(7757);
                Data9.CNOMINEEEMAIL = StringTable.Get(7757);
                Data9.CNOMINEEFAX = StringTable.Get(7757);
                Data9.CNOMINEELASTNAME = StringTable.Get(7757);
                Data9.CNOMINEELASTNAME = StringTable.Get(7757);
                Data9.CNOMINEEMIDDLENAME = StringTable.Get(7757);
                Data9.CNOMINEENAME = StringTable.Get(7757);
                Data9.CNOMINEEPAN = StringTable.Get(7757);
                Data9.CNOMINEEPHONE = StringTable.Get(7757);
                Data9.CNOMINEEPIN = StringTable.Get(7757);
                Data9.CNOMINEERESIDUALFLAG = StringTable.Get(7757);
                // The slot-9 nominee state takes 10603.
                Data9.CNOMINEESTATE = StringTable.Get(10603);
                Data9.CNOMINEEUID = StringTable.Get(7757);
                Data9.CNOMINEEGUARDIANRELATIONSHIP = StringTable.Get(55052);
                Data9.NNOMINEESHARES = 0d;
                Data9.CNOMINEEUIDSTATUS = StringTable.Get(8237);
            }
            // Slot 10 is the last case. Any other argument, such as 0, 11 or -1, matches no test,
            // so the method returns without changing any box, data object or shared box.
            if (nomineeNo == 10)
            {
                // The slot-10 controls use two-digit slot numbers in their names, for example
                // txtNominee10Field01, so the slot number and the field number run together in
                // each name.
                txtNominee10Field01.Text = StringTable.Get(7757);
                // The shared boxes are reset here for the tenth time in the method, again with the
                // 7757 text.
                txtCommon1.Text = StringTable.Get(7757);
                txtCommon2.Text = StringTable.Get(7757);
                txtNominee10Field02.Text = StringTable.Get(7757);
                txtNominee10Field03.Text = StringTable.Get(7757);
                txtNominee10Field04.Text = StringTable.Get(7757);
                txtNominee10Field05.Text = StringTable.Get(7757);
                txtNominee10Field06.Text = StringTable.Get(7757);
                txtNominee10Field07.Text = StringTable.Get(7757);
                txtNominee10Field08.Text = StringTable.Get(7757);
                txtNominee10Field09.Text = StringTable.Get(7757);
                txtNominee10Field10.Text = StringTable.Get(7757);
                txtNominee10Field11.Text = StringTable.Get(7757);
                txtNominee10Field12.Text = StringTable.Get(7757);
                // Position 13 of the slot-10 nominee group takes 8237.
                txtNominee10Field13.Text = StringTable.Get(8237);
                txtNominee10Field14.Text = StringTable.Get(7757);
                txtNominee10Field15.Text = StringTable.Get(7757);
                txtNominee10Field16.Text = StringTable.Get(7757);
                txtNominee10Field17.Text = StringTable.Get(7757);
                txtNominee10Field18.Text = StringTable.Get(7757);
                txtNominee10Field19.Text = StringTable.Get(8237);
                txtNominee10Field20.Text = StringTable.Get(8237);
                txtNominee10Field21.Text = StringTable.Get(8237);
                // The slot-10 guardian boxes are cleared with the same keys as the slot-10 nominee
                // boxes at each field number.
                txtGuardian10Field01.Text = StringTable.Get(7757);
                txtGuardian10Field02.Text = StringTable.Get(7757);
                txtGuardian10Field03.Text = StringTable.Get(7757);
                txtGuardian10Field04.Text = StringTable.Get(7757);
                txtGuardian10Field05.Text = StringTable.Get(7757);
                txtGuardian10Field06.Text = StringTable.Get(7757);
                txtGuardian10Field07.Text = StringTable.Get(7757);
                txtGuardian10Field08.Text = StringTable.Get(7757);
                txtGuardian10Field09.Text = StringTable.Get(7757);
                txtGuardian10Field10.Text = StringTable.Get(7757);
                txtGuardian10Field11.Text = StringTable.Get(7757);
                txtGuardian10Field12.Text = StringTable.Get(7757);
                txtGuardian10Field13.Text = StringTable.Get(8237);
                txtGuardian10Field14.Text = StringTable.Get(7757);
                txtGuardian10Field15.Text = StringTable.Get(7757);
                txtGuardian10Field16.Text = StringTable.Get(7757);
                txtGuardian10Field17.Text = StringTable.Get(7757);
                txtGuardian10Field18.Text = StringTable.Get(7757);
                txtGuardian10Field19.Text = StringTable.Get(8237);
                txtGuardian10Field20.Text = StringTable.Get(8237);
                txtGuardian10Field21.Text = StringTable.Get(8237);
                // Data10 is reset with the same sequence as Data2 to Data9.
                Data10.CNMGUARDIANADDRESS1 = StringTable.Get(7757);
                Data10.CNMGUARDIANADDRESS2 = StringTable.Get(7757);
                Data10.CNMGUARDIANADDRESS3 = StringTable.Get(7757);
                Data10.CNMGUARDIANCITY = StringTable.Get(7757);
                Data10.CNMGUARDIANCOUNTRY = StringTable.Get(7757);
                Data10.CNMGUARDIANEMAIL = StringTable.Get(7757);
                Data10.CNMGUARDIANFAX = StringTable.Get(7757);
                Data10.CNMGUARDIANFIRSTNAME = StringTable.Get(7757);
                Data10.CNMGUARDIANLASTNAME = StringTable.Get(7757);
                Data10.CNMGUARDIANMIDDLENAME = StringTable.Get(7757);
                Data10.CNMGUARDIANMIDDLENAME = StringTable.Get(7757);
                Data10.CNMGUARDIANPAN = StringTable.Get(7757);
                Data10.CNMGUARDIANPHONE = StringTable.Get(7757);
                Data10.CNMGUARDIANPIN = StringTable.Get(7757);
                Data10.CNMGUARDIANSTATE = StringTable.Get(7757);
                Data10.CNMGUARDIANSTATUS = StringTable.Get(7757);
                Data10.CNMGUARDIANUID = StringTable.Get(7757);
                // The slot-10 guardian ISD code takes 8237.
                Data10.CNMGUARDIANISDCODE = StringTable.Get(8237);
                Data10.CNOMINEEGUARDIANRELATIONSHIP = StringTable.Get(55052);
                // The slot-10 guardian share returns to 0d.
                Data10.NNOMINEEGUARDIANSHARES = 0d;
                Data10.CNOMINEEISDCODE = StringTable.Get(8237);
                Data10.CNOMINEEADDRESS1 = StringTable.Get(7757);
                Data10.CNOMINEEADDRESS2 = StringTable.Get(7757);
                Data10.CNOMINEEADDRESS3 = StringTable.Get(7757);
                Data10.CNOMINEECITY = StringTable.Get(7757);
                Data10.CNOMINEECOUNTRY = StringTable.Get(7757);
                Data10.CNOMINEEEMAIL = StringTable.Get(7757);
                Data10.CNOMINEEFAX = StringTable.Get(7757);
                Data10.CNOMINEELASTNAME = StringTable.Get(7757);
                Data10.CNOMINEELASTNAME = StringTable.Get(7757);
                Data10.CNOMINEEMIDDLENAME = StringTable.Get(7757);
                Data10.CNOMINEENAME = StringTable.Get(7757);
                Data10.CNOMINEEPAN = StringTable.Get(7757);
                Data10.CNOMINEEPHONE = StringTable.Get(7757);
                Data10.CNOMINEEPIN = StringTable.Get(7757);
                Data10.CNOMINEERESIDUALFLAG = StringTable.Get(7757);
                // The slot-10 nominee state takes 10603.
                Data10.CNOMINEESTATE = StringTable.Get(10603);
                Data10.CNOMINEEUID = StringTable.Get(7757);
                Data10.CNOMINEEGUARDIANRELATIONSHIP = StringTable.Get(55052);
                // The slot-10 nominee share is zeroed, matching what every other block does for
                // its own object.
                Data10.NNOMINEESHARES = 0d;
                // The UID status is the last assignment in the method. After it, slot 10's boxes
                // and Data10 hold only the constant defaults.
                Data10.CNOMINEEUIDSTATUS = StringTable.Get(8237);
            }
        }
    }
}
