/*
 * Handles the reply of the asynchronous GetRevertDetails service call by writing the returned
 * record back into one of ten data objects, Data through Data10. The handler first clears
 * IsLoading and then takes one of three paths. On a service error it shows the error and lowers
 * whichever revert status flag on Data is "Y". On a non-null record it copies either the nominee
 * fields or the guardian fields into the object chosen by CurrentTabName. On a null record it
 * resets that same group of fields to fixed blank values and unchecks a matching checkbox.
 */
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.MastersRef;
using System.Windows;

namespace BelmeRa.Masters.ClientModify
{
    public partial class NomineeDetails : BaseControl
    {
        /// <summary>
        /// The nominee and guardian tabs that a revert reply can be written to. Nothing in the
        /// source sets CurrentTabName, so it stays at its first value until something does.
        /// </summary>
        private enum C04_03_CLIDTL_Tabs
        {
            /// <summary>
            /// The first ten members choose a nominee slot. In the handler, member n of this group
            /// targets the object Data, Data2 … Data10 in that order, so ThreeNomineeDetails leads
            /// to Data3. The members have no explicit values, so NomineeDetails is 0 and
            /// TenNomineeDetails is 9.
            /// </summary>
            NomineeDetails, TwoNomineeDetails, ThreeNomineeDetails, FourNomineeDetails, FiveNomineeDetails,
            SixNomineeDetails, SevenNomineeDetails, EightNomineeDetails, NineNomineeDetails, TenNomineeDetails,
            /// <summary>
            /// The last ten members choose the guardian fields of the same slot, in the same order:
            /// GuardianDetails (value 10) targets Data, and TenNomineeGuardianDetails (value 19)
            /// targets Data10. A nominee member and its guardian partner, such as
            /// FourNomineeDetails and FourNomineeGuardianDetails, share one object but touch
            /// disjoint sets of its fields.
            /// </summary>
            GuardianDetails, TwoNomineeGuardianDetails, ThreeNomineeGuardianDetails, FourNomineeGuardianDetails,
            FiveNomineeGuardianDetails, SixNomineeGuardianDetails, SevenNomineeGuardianDetails,
            EightNomineeGuardianDetails, NineNomineeGuardianDetails, TenNomineeGuardianDetails
        }
        /// <summary>
        /// An enum field with no initializer starts at 0, which is NomineeDetails. A reply handled
        /// before any assignment therefore lands in Data's nominee fields. The handler reads this
        /// field when the reply arrives, not when the request was sent, so changing it while a call
        /// is in flight redirects that call's result.
        /// </summary>
        private C04_03_CLIDTL_Tabs CurrentTabName;

        /// <summary>
        /// Completion handler for GetRevertDetails. Its effects are all side effects: IsLoading,
        /// the revert status flags on Data, the fields of Data..Data10, one checkbox, and an
        /// on-screen error. It sets IsChecked on WPF controls directly, so it has to run on the
        /// thread that owns those controls. A CurrentTabName value outside the twenty declared
        /// members, which a cast could produce, matches no branch, and a successful reply is then
        /// dropped without any change.
        /// </summary>
        void MastersSrvClient_GetRevertDetailsCompleted(object sender, GetRevertDetailsCompletedEventArgs e)
        {
            // Cleared before any branch is taken, so the busy state ends whether the call failed,
            // returned a record or returned nothing.
            IsLoading = false;
            // e.Result is read only when Error is null. On the error path no data object is
            // written, and the fields keep whatever they held before the revert was requested.
            if (e.Error != null)
            {
                // The two flags are tested in order with ordinal string equality, so only an exact
                // "Y" matches. For example, if the nominee flag is "N" and the guardian flag is
                // "Y", the first test fails, the second passes, the error is shown and the
                // guardian flag becomes "N". If both are "Y", only the nominee flag is lowered. If
                // neither is "Y", nothing is shown and no state changes.
                if (Data.CNomineeDetailsRevertStatus == "Y")
                {
                    // The error is displayed with this control passed as the owner. The display
                    // happens before the flag is lowered.
                    var excptType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                    // After this the nominee flag no longer reads "Y". A second failing reply
                    // would then fall through to the guardian test, or be ignored if that flag is
                    // not "Y" either.
                    Data.CNomineeDetailsRevertStatus = "N";
                }
                else if (Data.CNomineeGuardianDetailsRevertStatus == "Y")
                {
                    // Reached only when the nominee flag is not "Y". Both revert status flags are
                    // read from Data alone, even when CurrentTabName points at Data2..Data10, so
                    // the error path does not depend on which slot was being reverted.
                    var excptType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                    // Lowering the guardian flag mirrors the nominee case: a later error reply no
                    // longer enters this branch unless something sets the flag back to "Y".
                    Data.CNomineeGuardianDetailsRevertStatus = "N";
                }
            }
            else
            {
                // The compressed result is deserialized and the NomineeSC entry at index 0 is
                // taken as the single record for this reply. A null here is not treated as an
                // error. It selects the reset branch below, which blanks the targeted fields
                // instead of copying.
                var _Nominee = Decompressor.DeSerialize(e.Result).GetSourceOfType<NomineeSC>(0);
                // With a record present, exactly one of the twenty branches below can match,
                // because they form one else-if chain over CurrentTabName. Each nominee branch
                // copies the same 23 properties, and each guardian branch copies the same 21.
                if (_Nominee != null)
                {
                    // Slot one, nominee group. The 23 nominee properties of the reply are copied
                    // onto Data one by one. Guardian properties on Data, such as
                    // CNMGUARDIANFIRSTNAME, are not touched here, so a nominee revert leaves an
                    // existing guardian entry as it was.
                    if (CurrentTabName == C04_03_CLIDTL_Tabs.NomineeDetails)
                    {
                        // NREGNO is taken from the reply along with the rest. This differs from
                        // the reset branch, which forces it to 0.
                        Data.NREGNO = _Nominee.NREGNO;
                        Data.DNOMINEEDOB = _Nominee.DNOMINEEDOB;
                        Data.CNOMINEENAME = _Nominee.CNOMINEENAME;
                        Data.CNOMINEEMIDDLENAME = _Nominee.CNOMINEEMIDDLENAME;
                        Data.CNOMINEELASTNAME = _Nominee.CNOMINEELASTNAME;
                        Data.CNOMINEEADDRESS1 = _Nominee.CNOMINEEADDRESS1;
                        Data.CNOMINEEADDRESS2 = _Nominee.CNOMINEEADDRESS2;
                        Data.CNOMINEEADDRESS3 = _Nominee.CNOMINEEADDRESS3;
                        Data.CNOMINEECITY = _Nominee.CNOMINEECITY;
                        Data.CNOMINEESTATE = _Nominee.CNOMINEESTATE;
                        Data.CNOMINEECOUNTRY = _Nominee.CNOMINEECOUNTRY;
                        Data.CNOMINEEPIN = _Nominee.CNOMINEEPIN;
                        Data.CNOMINEEPAN = _Nominee.CNOMINEEPAN;
                        Data.CNOMINEEEMAIL = _Nominee.CNOMINEEEMAIL;
                        Data.CNOMINEEPHONE = _Nominee.CNOMINEEPHONE;
                        Data.CNOMINEERELATIONSHIP = _Nominee.CNOMINEERELATIONSHIP;
                        Data.CNOMINEERESIDUALFLAG = _Nominee.CNOMINEERESIDUALFLAG;
                        // The share count is copied as received. No range check or cross-slot
                        // total is computed in this handler, so the values in Data..Data10 are
                        // whatever the service returned for each slot.
                        Data.NNOMINEESHARES = _Nominee.NNOMINEESHARES;
                        Data.CNOMINEEISDCODE = _Nominee.CNOMINEEISDCODE;
                        Data.CNOMINEEFAX = _Nominee.CNOMINEEFAX;
                        Data.CNOMINEEUID = _Nominee.CNOMINEEUID;
                        Data.CNOMINEEUIDSTATUS = _Nominee.CNOMINEEUIDSTATUS;
                        // The status is copied from the reply. Compare the reset branch, which
                        // sets CNOMINEESTATUS to "I" rather than leaving it to the service.
                        Data.CNOMINEESTATUS = _Nominee.CNOMINEESTATUS;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.TwoNomineeDetails)
                    {
                        // Slot two, reached when CurrentTabName is TwoNomineeDetails (value 1).
                        // The same 23 assignments as the Data block are repeated against Data2. A
                        // property added to the reply has to be added to each of the ten nominee
                        // copy blocks to reach every slot.
                        Data2.NREGNO = _Nominee.NREGNO;
                        Data2.DNOMINEEDOB = _Nominee.DNOMINEEDOB;
                        Data2.CNOMINEENAME = _Nominee.CNOMINEENAME;
                        Data2.CNOMINEEMIDDLENAME = _Nominee.CNOMINEEMIDDLENAME;
                        Data2.CNOMINEELASTNAME = _Nominee.CNOMINEELASTNAME;
                        Data2.CNOMINEEADDRESS1 = _Nominee.CNOMINEEADDRESS1;
                        Data2.CNOMINEEADDRESS2 = _Nominee.CNOMINEEADDRESS2;
                        Data2.CNOMINEEADDRESS3 = _Nominee.CNOMINEEADDRESS3;
                        Data2.CNOMINEECITY = _Nominee.CNOMINEECITY;
                        Data2.CNOMINEESTATE = _Nominee.CNOMINEESTATE;
                        Data2.CNOMINEECOUNTRY = _Nominee.CNOMINEECOUNTRY;
                        Data2.CNOMINEEPIN = _Nominee.CNOMINEEPIN;
                        Data2.CNOMINEEPAN = _Nominee.CNOMINEEPAN;
                        Data2.CNOMINEEEMAIL = _Nominee.CNOMINEEEMAIL;
                        Data2.CNOMINEEPHONE = _Nominee.CNOMINEEPHONE;
                        Data2.CNOMINEERELATIONSHIP = _Nominee.CNOMINEERELATIONSHIP;
                        Data2.CNOMINEERESIDUALFLAG = _Nominee.CNOMINEERESIDUALFLAG;
                        Data2.NNOMINEESHARES = _Nominee.NNOMINEESHARES;
                        Data2.CNOMINEEISDCODE = _Nominee.CNOMINEEISDCODE;
                        Data2.CNOMINEEFAX = _Nominee.CNOMINEEFAX;
                        Data2.CNOMINEEUID = _Nominee.CNOMINEEUID;
                        Data2.CNOMINEEUIDSTATUS = _Nominee.CNOMINEEUIDSTATUS;
                        Data2.CNOMINEESTATUS = _Nominee.CNOMINEESTATUS;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.ThreeNomineeDetails)
                    {
                        // Slot three (ThreeNomineeDetails, value 2). The 23 nominee properties go
                        // onto Data3. Its guardian properties and those of every other slot are
                        // left unchanged.
                        Data3.NREGNO = _Nominee.NREGNO;
                        Data3.DNOMINEEDOB = _Nominee.DNOMINEEDOB;
                        Data3.CNOMINEENAME = _Nominee.CNOMINEENAME;
                        Data3.CNOMINEEMIDDLENAME = _Nominee.CNOMINEEMIDDLENAME;
                        Data3.CNOMINEELASTNAME = _Nominee.CNOMINEELASTNAME;
                        Data3.CNOMINEEADDRESS1 = _Nominee.CNOMINEEADDRESS1;
                        Data3.CNOMINEEADDRESS2 = _Nominee.CNOMINEEADDRESS2;
                        Data3.CNOMINEEADDRESS3 = _Nominee.CNOMINEEADDRESS3;
                        Data3.CNOMINEECITY = _Nominee.CNOMINEECITY;
                        Data3.CNOMINEESTATE = _Nominee.CNOMINEESTATE;
                        Data3.CNOMINEECOUNTRY = _Nominee.CNOMINEECOUNTRY;
                        Data3.CNOMINEEPIN = _Nominee.CNOMINEEPIN;
                        Data3.CNOMINEEPAN = _Nominee.CNOMINEEPAN;
                        Data3.CNOMINEEEMAIL = _Nominee.CNOMINEEEMAIL;
                        Data3.CNOMINEEPHONE = _Nominee.CNOMINEEPHONE;
                        Data3.CNOMINEERELATIONSHIP = _Nominee.CNOMINEERELATIONSHIP;
                        Data3.CNOMINEERESIDUALFLAG = _Nominee.CNOMINEERESIDUALFLAG;
                        Data3.NNOMINEESHARES = _Nominee.NNOMINEESHARES;
                        Data3.CNOMINEEISDCODE = _Nominee.CNOMINEEISDCODE;
                        Data3.CNOMINEEFAX = _Nominee.CNOMINEEFAX;
                        Data3.CNOMINEEUID = _Nominee.CNOMINEEUID;
                        Data3.CNOMINEEUIDSTATUS = _Nominee.CNOMINEEUIDSTATUS;
                        Data3.CNOMINEESTATUS = _Nominee.CNOMINEESTATUS;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.FourNomineeDetails)
                    {
                        // Slot four (FourNomineeDetails, value 3). The same field-by-field copy is
                        // applied to Data4. The order of assignments matches the Data block, so a
                        // reply affects every slot identically.
                        Data4.NREGNO = _Nominee.NREGNO;
                        Data4.DNOMINEEDOB = _Nominee.DNOMINEEDOB;
                        Data4.CNOMINEENAME = _Nominee.CNOMINEENAME;
                        Data4.CNOMINEEMIDDLENAME = _Nominee.CNOMINEEMIDDLENAME;
                        Data4.CNOMINEELASTNAME = _Nominee.CNOMINEELASTNAME;
                        Data4.CNOMINEEADDRESS1 = _Nominee.CNOMINEEADDRESS1;
                        Data4.CNOMINEEADDRESS2 = _Nominee.CNOMINEEADDRESS2;
                        Data4.CNOMINEEADDRESS3 = _Nominee.CNOMINEEADDRESS3;
                        Data4.CNOMINEECITY = _Nominee.CNOMINEECITY;
                        Data4.CNOMINEESTATE = _Nominee.CNOMINEESTATE;
                        Data4.CNOMINEECOUNTRY = _Nominee.CNOMINEECOUNTRY;
                        Data4.CNOMINEEPIN = _Nominee.CNOMINEEPIN;
                        Data4.CNOMINEEPAN = _Nominee.CNOMINEEPAN;
                        Data4.CNOMINEEEMAIL = _Nominee.CNOMINEEEMAIL;
                        Data4.CNOMINEEPHONE = _Nominee.CNOMINEEPHONE;
                        Data4.CNOMINEERELATIONSHIP = _Nominee.CNOMINEERELATIONSHIP;
                        Data4.CNOMINEERESIDUALFLAG = _Nominee.CNOMINEERESIDUALFLAG;
                        Data4.NNOMINEESHARES = _Nominee.NNOMINEESHARES;
                        Data4.CNOMINEEISDCODE = _Nominee.CNOMINEEISDCODE;
                        Data4.CNOMINEEFAX = _Nominee.CNOMINEEFAX;
                        Data4.CNOMINEEUID = _Nominee.CNOMINEEUID;
                        Data4.CNOMINEEUIDSTATUS = _Nominee.CNOMINEEUIDSTATUS;
                        Data4.CNOMINEESTATUS = _Nominee.CNOMINEESTATUS;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.FiveNomineeDetails)
                    {
                        // Slot five (FourNomineeDetails' successor, FiveNomineeDetails, value 4).
                        // The 23 nominee properties are copied onto Data5, and its guardian group
                        // is untouched.
                        Data5.NREGNO = _Nominee.NREGNO;
                        Data5.DNOMINEEDOB = _Nominee.DNOMINEEDOB;
                        Data5.CNOMINEENAME = _Nominee.CNOMINEENAME;
                        Data5.CNOMINEEMIDDLENAME = _Nominee.CNOMINEEMIDDLENAME;
                        Data5.CNOMINEELASTNAME = _Nominee.CNOMINEELASTNAME;
                        Data5.CNOMINEEADDRESS1 = _Nominee.CNOMINEEADDRESS1;
                        Data5.CNOMINEEADDRESS2 = _Nominee.CNOMINEEADDRESS2;
                        Data5.CNOMINEEADDRESS3 = _Nominee.CNOMINEEADDRESS3;
                        Data5.CNOMINEECITY = _Nominee.CNOMINEECITY;
                        Data5.CNOMINEESTATE = _Nominee.CNOMINEESTATE;
                        Data5.CNOMINEECOUNTRY = _Nominee.CNOMINEECOUNTRY;
                        Data5.CNOMINEEPIN = _Nominee.CNOMINEEPIN;
                        Data5.CNOMINEEPAN = _Nominee.CNOMINEEPAN;
                        Data5.CNOMINEEEMAIL = _Nominee.CNOMINEEEMAIL;
                        Data5.CNOMINEEPHONE = _Nominee.CNOMINEEPHONE;
                        Data5.CNOMINEERELATIONSHIP = _Nominee.CNOMINEERELATIONSHIP;
                        Data5.CNOMINEERESIDUALFLAG = _Nominee.CNOMINEERESIDUALFLAG;
                        Data5.NNOMINEESHARES = _Nominee.NNOMINEESHARES;
                        Data5.CNOMINEEISDCODE = _Nominee.CNOMINEEISDCODE;
                        Data5.CNOMINEEFAX = _Nominee.CNOMINEEFAX;
                        Data5.CNOMINEEUID = _Nominee.CNOMINEEUID;
                        Data5.CNOMINEEUIDSTATUS = _Nominee.CNOMINEEUIDSTATUS;
                        Data5.CNOMINEESTATUS = _Nominee.CNOMINEESTATUS;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.SixNomineeDetails)
                    {
                        // Slot six (SixNomineeDetails, value 5). The copy goes to Data6. As in
                        // every nominee block, DNOMINEEDOB and NNOMINEESHARES are copied as
                        // received, with no conversion.
                        Data6.NREGNO = _Nominee.NREGNO;
                        Data6.DNOMINEEDOB = _Nominee.DNOMINEEDOB;
                        Data6.CNOMINEENAME = _Nominee.CNOMINEENAME;
                        Data6.CNOMINEEMIDDLENAME = _Nominee.CNOMINEEMIDDLENAME;
                        Data6.CNOMINEELASTNAME = _Nominee.CNOMINEELASTNAME;
                        Data6.CNOMINEEADDRESS1 = _Nominee.CNOMINEEADDRESS1;
                        Data6.CNOMINEEADDRESS2 = _Nominee.CNOMINEEADDRESS2;
                        Data6.CNOMINEEADDRESS3 = _Nominee.CNOMINEEADDRESS3;
                        Data6.CNOMINEECITY = _Nominee.CNOMINEECITY;
                        Data6.CNOMINEESTATE = _Nominee.CNOMINEESTATE;
                        Data6.CNOMINEECOUNTRY = _Nominee.CNOMINEECOUNTRY;
                        Data6.CNOMINEEPIN = _Nominee.CNOMINEEPIN;
                        Data6.CNOMINEEPAN = _Nominee.CNOMINEEPAN;
                        Data6.CNOMINEEEMAIL = _Nominee.CNOMINEEEMAIL;
                        Data6.CNOMINEEPHONE = _Nominee.CNOMINEEPHONE;
                        Data6.CNOMINEERELATIONSHIP = _Nominee.CNOMINEERELATIONSHIP;
                        Data6.CNOMINEERESIDUALFLAG = _Nominee.CNOMINEERESIDUALFLAG;
                        Data6.NNOMINEESHARES = _Nominee.NNOMINEESHARES;
                        Data6.CNOMINEEISDCODE = _Nominee.CNOMINEEISDCODE;
                        Data6.CNOMINEEFAX = _Nominee.CNOMINEEFAX;
                        Data6.CNOMINEEUID = _Nominee.CNOMINEEUID;
                        Data6.CNOMINEEUIDSTATUS = _Nominee.CNOMINEEUIDSTATUS;
                        Data6.CNOMINEESTATUS = _Nominee.CNOMINEESTATUS;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.SevenNomineeDetails)
                    {
                        // Slot seven (SevenNomineeDetails, value 6). The 23 nominee properties are
                        // copied onto Data7.
                        Data7.NREGNO = _Nominee.NREGNO;
                        Data7.DNOMINEEDOB = _Nominee.DNOMINEEDOB;
                        Data7.CNOMINEENAME = _Nominee.CNOMINEENAME;
                        Data7.CNOMINEEMIDDLENAME = _Nominee.CNOMINEEMIDDLENAME;
                        Data7.CNOMINEELASTNAME = _Nominee.CNOMINEELASTNAME;
                        Data7.CNOMINEEADDRESS1 = _Nominee.CNOMINEEADDRESS1;
                        Data7.CNOMINEEADDRESS2 = _Nominee.CNOMINEEADDRESS2;
                        Data7.CNOMINEEADDRESS3 = _Nominee.CNOMINEEADDRESS3;
                        Data7.CNOMINEECITY = _Nominee.CNOMINEECITY;
                        Data7.CNOMINEESTATE = _Nominee.CNOMINEESTATE;
                        Data7.CNOMINEECOUNTRY = _Nominee.CNOMINEECOUNTRY;
                        Data7.CNOMINEEPIN = _Nominee.CNOMINEEPIN;
                        Data7.CNOMINEEPAN = _Nominee.CNOMINEEPAN;
                        Data7.CNOMINEEEMAIL = _Nominee.CNOMINEEEMAIL;
                        Data7.CNOMINEEPHONE = _Nominee.CNOMINEEPHONE;
                        Data7.CNOMINEERELATIONSHIP = _Nominee.CNOMINEERELATIONSHIP;
                        Data7.CNOMINEERESIDUALFLAG = _Nominee.CNOMINEERESIDUALFLAG;
                        Data7.NNOMINEESHARES = _Nominee.NNOMINEESHARES;
                        Data7.CNOMINEEISDCODE = _Nominee.CNOMINEEISDCODE;
                        Data7.CNOMINEEFAX = _Nominee.CNOMINEEFAX;
                        Data7.CNOMINEEUID = _Nominee.CNOMINEEUID;
                        Data7.CNOMINEEUIDSTATUS = _Nominee.CNOMINEEUIDSTATUS;
                        Data7.CNOMINEESTATUS = _Nominee.CNOMINEESTATUS;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.EightNomineeDetails)
                    {
                        // Slot eight (EightNomineeDetails, value 7). The 23 nominee properties are
                        // copied onto Data8, and its guardian fields are left as they were.
                        Data8.NREGNO = _Nominee.NREGNO;
                        Data8.DNOMINEEDOB = _Nominee.DNOMINEEDOB;
                        Data8.CNOMINEENAME = _Nominee.CNOMINEENAME;
                        Data8.CNOMINEEMIDDLENAME = _Nominee.CNOMINEEMIDDLENAME;
                        Data8.CNOMINEELASTNAME = _Nominee.CNOMINEELASTNAME;
                        Data8.CNOMINEEADDRESS1 = _Nominee.CNOMINEEADDRESS1;
                        Data8.CNOMINEEADDRESS2 = _Nominee.CNOMINEEADDRESS2;
                        Data8.CNOMINEEADDRESS3 = _Nominee.CNOMINEEADDRESS3;
                        Data8.CNOMINEECITY = _Nominee.CNOMINEECITY;
                        Data8.CNOMINEESTATE = _Nominee.CNOMINEESTATE;
                        Data8.CNOMINEECOUNTRY = _Nominee.CNOMINEECOUNTRY;
                        Data8.CNOMINEEPIN = _Nominee.CNOMINEEPIN;
                        Data8.CNOMINEEPAN = _Nominee.CNOMINEEPAN;
                        Data8.CNOMINEEEMAIL = _Nominee.CNOMINEEEMAIL;
                        Data8.CNOMINEEPHONE = _Nominee.CNOMINEEPHONE;
                        Data8.CNOMINEERELATIONSHIP = _Nominee.CNOMINEERELATIONSHIP;
                        Data8.CNOMINEERESIDUALFLAG = _Nominee.CNOMINEERESIDUALFLAG;
                        Data8.NNOMINEESHARES = _Nominee.NNOMINEESHARES;
                        Data8.CNOMINEEISDCODE = _Nominee.CNOMINEEISDCODE;
                        Data8.CNOMINEEFAX = _Nominee.CNOMINEEFAX;
                        Data8.CNOMINEEUID = _Nominee.CNOMINEEUID;
                        Data8.CNOMINEEUIDSTATUS = _Nominee.CNOMINEEUIDSTATUS;
                        Data8.CNOMINEESTATUS = _Nominee.CNOMINEESTATUS;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.NineNomineeDetails)
                    {
                        // Slot nine (NineNomineeDetails, value 8). The 23 nominee properties are
                        // copied onto Data9.
                        Data9.NREGNO = _Nominee.NREGNO;
                        Data9.DNOMINEEDOB = _Nominee.DNOMINEEDOB;
                        Data9.CNOMINEENAME = _Nominee.CNOMINEENAME;
                        Data9.CNOMINEEMIDDLENAME = _Nominee.CNOMINEEMIDDLENAME;
                        Data9.CNOMINEELASTNAME = _Nominee.CNOMINEELASTNAME;
                        Data9.CNOMINEEADDRESS1 = _Nominee.CNOMINEEADDRESS1;
                        Data9.CNOMINEEADDRESS2 = _Nominee.CNOMINEEADDRESS2;
                        Data9.CNOMINEEADDRESS3 = _Nominee.CNOMINEEADDRESS3;
                        Data9.CNOMINEECITY = _Nominee.CNOMINEECITY;
                        Data9.CNOMINEESTATE = _Nominee.CNOMINEESTATE;
                        Data9.CNOMINEECOUNTRY = _Nominee.CNOMINEECOUNTRY;
                        Data9.CNOMINEEPIN = _Nominee.CNOMINEEPIN;
                        Data9.CNOMINEEPAN = _Nominee.CNOMINEEPAN;
                        Data9.CNOMINEEEMAIL = _Nominee.CNOMINEEEMAIL;
                        Data9.CNOMINEEPHONE = _Nominee.CNOMINEEPHONE;
                        Data9.CNOMINEERELATIONSHIP = _Nominee.CNOMINEERELATIONSHIP;
                        Data9.CNOMINEERESIDUALFLAG = _Nominee.CNOMINEERESIDUALFLAG;
                        Data9.NNOMINEESHARES = _Nominee.NNOMINEESHARES;
                        Data9.CNOMINEEISDCODE = _Nominee.CNOMINEEISDCODE;
                        Data9.CNOMINEEFAX = _Nominee.CNOMINEEFAX;
                        Data9.CNOMINEEUID = _Nominee.CNOMINEEUID;
                        Data9.CNOMINEEUIDSTATUS = _Nominee.CNOMINEEUIDSTATUS;
                        Data9.CNOMINEESTATUS = _Nominee.CNOMINEESTATUS;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.TenNomineeDetails)
                    {
                        // Slot ten (TenNomineeDetails, value 9) is the last nominee branch. After
                        // it the chain moves to the guardian members, which start at value 10.
                        Data10.NREGNO = _Nominee.NREGNO;
                        Data10.DNOMINEEDOB = _Nominee.DNOMINEEDOB;
                        Data10.CNOMINEENAME = _Nominee.CNOMINEENAME;
                        Data10.CNOMINEEMIDDLENAME = _Nominee.CNOMINEEMIDDLENAME;
                        Data10.CNOMINEELASTNAME = _Nominee.CNOMINEELASTNAME;
                        Data10.CNOMINEEADDRESS1 = _Nominee.CNOMINEEADDRESS1;
                        Data10.CNOMINEEADDRESS2 = _Nominee.CNOMINEEADDRESS2;
                        Data10.CNOMINEEADDRESS3 = _Nominee.CNOMINEEADDRESS3;
                        Data10.CNOMINEECITY = _Nominee.CNOMINEECITY;
                        Data10.CNOMINEESTATE = _Nominee.CNOMINEESTATE;
                        Data10.CNOMINEECOUNTRY = _Nominee.CNOMINEECOUNTRY;
                        Data10.CNOMINEEPIN = _Nominee.CNOMINEEPIN;
                        Data10.CNOMINEEPAN = _Nominee.CNOMINEEPAN;
                        Data10.CNOMINEEEMAIL = _Nominee.CNOMINEEEMAIL;
                        Data10.CNOMINEEPHONE = _Nominee.CNOMINEEPHONE;
                        Data10.CNOMINEERELATIONSHIP = _Nominee.CNOMINEERELATIONSHIP;
                        Data10.CNOMINEERESIDUALFLAG = _Nominee.CNOMINEERESIDUALFLAG;
                        Data10.NNOMINEESHARES = _Nominee.NNOMINEESHARES;
                        Data10.CNOMINEEISDCODE = _Nominee.CNOMINEEISDCODE;
                        Data10.CNOMINEEFAX = _Nominee.CNOMINEEFAX;
                        Data10.CNOMINEEUID = _Nominee.CNOMINEEUID;
                        Data10.CNOMINEEUIDSTATUS = _Nominee.CNOMINEEUIDSTATUS;
                        Data10.CNOMINEESTATUS = _Nominee.CNOMINEESTATUS;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.GuardianDetails)
                    {
                        // Guardian group for slot one. The 21 guardian properties of the reply are
                        // copied onto Data, and Data's nominee properties stay as they are. The
                        // reply object is the same NomineeSC type used for nominees; only the
                        // properties read differ.
                        Data.CNMGUARDIANFIRSTNAME = _Nominee.CNMGUARDIANFIRSTNAME;
                        Data.CNMGUARDIANMIDDLENAME = _Nominee.CNMGUARDIANMIDDLENAME;
                        Data.CNMGUARDIANLASTNAME = _Nominee.CNMGUARDIANLASTNAME;
                        Data.CNMGUARDIANADDRESS1 = _Nominee.CNMGUARDIANADDRESS1;
                        Data.CNMGUARDIANADDRESS2 = _Nominee.CNMGUARDIANADDRESS2;
                        Data.CNMGUARDIANADDRESS3 = _Nominee.CNMGUARDIANADDRESS3;
                        Data.CNMGUARDIANCITY = _Nominee.CNMGUARDIANCITY;
                        Data.CNMGUARDIANSTATE = _Nominee.CNMGUARDIANSTATE;
                        Data.CNMGUARDIANCOUNTRY = _Nominee.CNMGUARDIANCOUNTRY;
                        Data.CNMGUARDIANPIN = _Nominee.CNMGUARDIANPIN;
                        Data.CNMGUARDIANISDCODE = _Nominee.CNMGUARDIANISDCODE;
                        Data.CNMGUARDIANPHONE = _Nominee.CNMGUARDIANPHONE;
                        Data.CNMGUARDIANPAN = _Nominee.CNMGUARDIANPAN;
                        Data.CNMGUARDIANUID = _Nominee.CNMGUARDIANUID;
                        // CUIDFLAG belongs to the guardian group here, even though its name has no
                        // guardian prefix. It is copied in every guardian block and blanked to ""
                        // in every guardian reset, while the nominee blocks do not touch it.
                        Data.CUIDFLAG = _Nominee.CUIDFLAG;
                        Data.CNMGUARDIANEMAIL = _Nominee.CNMGUARDIANEMAIL;
                        Data.CNMGUARDIANFAX = _Nominee.CNMGUARDIANFAX;
                        // The guardian residual flag, the share count and the relationship are
                        // copied straight from the reply. The reset path instead sets them to "N",
                        // 0 and "O".
                        Data.CNOMINEEGUARDIANRESIDUALFLAG = _Nominee.CNOMINEEGUARDIANRESIDUALFLAG;
                        Data.NNOMINEEGUARDIANSHARES = _Nominee.NNOMINEEGUARDIANSHARES;
                        Data.CNOMINEEGUARDIANRELATIONSHIP = _Nominee.CNOMINEEGUARDIANRELATIONSHIP;
                        // The guardian status is copied from the reply. Compare the reset branch,
                        // which forces CNMGUARDIANSTATUS to "I".
                        Data.CNMGUARDIANSTATUS = _Nominee.CNMGUARDIANSTATUS;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.TwoNomineeGuardianDetails)
                    {
                        // Guardian group for slot two (TwoNomineeGuardianDetails, value 11). The
                        // same 21 assignments as the Data guardian block are repeated against
                        // Data2.
                        Data2.CNMGUARDIANFIRSTNAME = _Nominee.CNMGUARDIANFIRSTNAME;
                        Data2.CNMGUARDIANMIDDLENAME = _Nominee.CNMGUARDIANMIDDLENAME;
                        Data2.CNMGUARDIANLASTNAME = _Nominee.CNMGUARDIANLASTNAME;
                        Data2.CNMGUARDIANADDRESS1 = _Nominee.CNMGUARDIANADDRESS1;
                        Data2.CNMGUARDIANADDRESS2 = _Nominee.CNMGUARDIANADDRESS2;
                        Data2.CNMGUARDIANADDRESS3 = _Nominee.CNMGUARDIANADDRESS3;
                        Data2.CNMGUARDIANCITY = _Nominee.CNMGUARDIANCITY;
                        Data2.CNMGUARDIANSTATE = _Nominee.CNMGUARDIANSTATE;
                        Data2.CNMGUARDIANCOUNTRY = _Nominee.CNMGUARDIANCOUNTRY;
                        Data2.CNMGUARDIANPIN = _Nominee.CNMGUARDIANPIN;
                        Data2.CNMGUARDIANISDCODE = _Nominee.CNMGUARDIANISDCODE;
                        Data2.CNMGUARDIANPHONE = _Nominee.CNMGUARDIANPHONE;
                        Data2.CNMGUARDIANPAN = _Nominee.CNMGUARDIANPAN;
                        Data2.CNMGUARDIANUID = _Nominee.CNMGUARDIANUID;
                        Data2.CUIDFLAG = _Nominee.CUIDFLAG;
                        Data2.CNMGUARDIANEMAIL = _Nominee.CNMGUARDIANEMAIL;
                        Data2.CNMGUARDIANFAX = _Nominee.CNMGUARDIANFAX;
                        Data2.CNOMINEEGUARDIANRESIDUALFLAG = _Nominee.CNOMINEEGUARDIANRESIDUALFLAG;
                        Data2.NNOMINEEGUARDIANSHARES = _Nominee.NNOMINEEGUARDIANSHARES;
                        Data2.CNOMINEEGUARDIANRELATIONSHIP = _Nominee.CNOMINEEGUARDIANRELATIONSHIP;
                        Data2.CNMGUARDIANSTATUS = _Nominee.CNMGUARDIANSTATUS;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.ThreeNomineeGuardianDetails)
                    {
                        // Guardian group for slot three (value 12). The 21 guardian properties are
                        // copied onto Data3, and Data3's nominee properties are left alone.
                        Data3.CNMGUARDIANFIRSTNAME = _Nominee.CNMGUARDIANFIRSTNAME;
                        Data3.CNMGUARDIANMIDDLENAME = _Nominee.CNMGUARDIANMIDDLENAME;
                        Data3.CNMGUARDIANLASTNAME = _Nominee.CNMGUARDIANLASTNAME;
                        Data3.CNMGUARDIANADDRESS1 = _Nominee.CNMGUARDIANADDRESS1;
                        Data3.CNMGUARDIANADDRESS2 = _Nominee.CNMGUARDIANADDRESS2;
                        Data3.CNMGUARDIANADDRESS3 = _Nominee.CNMGUARDIANADDRESS3;
                        Data3.CNMGUARDIANCITY = _Nominee.CNMGUARDIANCITY;
                        Data3.CNMGUARDIANSTATE = _Nominee.CNMGUARDIANSTATE;
                        Data3.CNMGUARDIANCOUNTRY = _Nominee.CNMGUARDIANCOUNTRY;
                        Data3.CNMGUARDIANPIN = _Nominee.CNMGUARDIANPIN;
                        Data3.CNMGUARDIANISDCODE = _Nominee.CNMGUARDIANISDCODE;
                        Data3.CNMGUARDIANPHONE = _Nominee.CNMGUARDIANPHONE;
                        Data3.CNMGUARDIANPAN = _Nominee.CNMGUARDIANPAN;
                        Data3.CNMGUARDIANUID = _Nominee.CNMGUARDIANUID;
                        Data3.CUIDFLAG = _Nominee.CUIDFLAG;
                        Data3.CNMGUARDIANEMAIL = _Nominee.CNMGUARDIANEMAIL;
                        Data3.CNMGUARDIANFAX = _Nominee.CNMGUARDIANFAX;
                        Data3.CNOMINEEGUARDIANRESIDUALFLAG = _Nominee.CNOMINEEGUARDIANRESIDUALFLAG;
                        Data3.NNOMINEEGUARDIANSHARES = _Nominee.NNOMINEEGUARDIANSHARES;
                        Data3.CNOMINEEGUARDIANRELATIONSHIP = _Nominee.CNOMINEEGUARDIANRELATIONSHIP;
                        Data3.CNMGUARDIANSTATUS = _Nominee.CNMGUARDIANSTATUS;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.FourNomineeGuardianDetails)
                    {
                        // Guardian group for slot four (value 13). The 21 guardian properties are
                        // copied onto Data4.
                        Data4.CNMGUARDIANFIRSTNAME = _Nominee.CNMGUARDIANFIRSTNAME;
                        Data4.CNMGUARDIANMIDDLENAME = _Nominee.CNMGUARDIANMIDDLENAME;
                        Data4.CNMGUARDIANLASTNAME = _Nominee.CNMGUARDIANLASTNAME;
                        Data4.CNMGUARDIANADDRESS1 = _Nominee.CNMGUARDIANADDRESS1;
                        Data4.CNMGUARDIANADDRESS2 = _Nominee.CNMGUARDIANADDRESS2;
                        Data4.CNMGUARDIANADDRESS3 = _Nominee.CNMGUARDIANADDRESS3;
                        Data4.CNMGUARDIANCITY = _Nominee.CNMGUARDIANCITY;
                        Data4.CNMGUARDIANSTATE = _Nominee.CNMGUARDIANSTATE;
                        Data4.CNMGUARDIANCOUNTRY = _Nominee.CNMGUARDIANCOUNTRY;
                        Data4.CNMGUARDIANPIN = _Nominee.CNMGUARDIANPIN;
                        Data4.CNMGUARDIANISDCODE = _Nominee.CNMGUARDIANISDCODE;
                        Data4.CNMGUARDIANPHONE = _Nominee.CNMGUARDIANPHONE;
                        Data4.CNMGUARDIANPAN = _Nominee.CNMGUARDIANPAN;
                        Data4.CNMGUARDIANUID = _Nominee.CNMGUARDIANUID;
                        Data4.CUIDFLAG = _Nominee.CUIDFLAG;
                        Data4.CNMGUARDIANEMAIL = _Nominee.CNMGUARDIANEMAIL;
                        Data4.CNMGUARDIANFAX = _Nominee.CNMGUARDIANFAX;
                        Data4.CNOMINEEGUARDIANRESIDUALFLAG = _Nominee.CNOMINEEGUARDIANRESIDUALFLAG;
                        Data4.NNOMINEEGUARDIANSHARES = _Nominee.NNOMINEEGUARDIANSHARES;
                        Data4.CNOMINEEGUARDIANRELATIONSHIP = _Nominee.CNOMINEEGUARDIANRELATIONSHIP;
                        Data4.CNMGUARDIANSTATUS = _Nominee.CNMGUARDIANSTATUS;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.FiveNomineeGuardianDetails)
                    {
                        // Guardian group for slot five (value 14). The 21 guardian properties are
                        // copied onto Data5.
                        Data5.CNMGUARDIANFIRSTNAME = _Nominee.CNMGUARDIANFIRSTNAME;
                        Data5.CNMGUARDIANMIDDLENAME = _Nominee.CNMGUARDIANMIDDLENAME;
                        Data5.CNMGUARDIANLASTNAME = _Nominee.CNMGUARDIANLASTNAME;
                        Data5.CNMGUARDIANADDRESS1 = _Nominee.CNMGUARDIANADDRESS1;
                        Data5.CNMGUARDIANADDRESS2 = _Nominee.CNMGUARDIANADDRESS2;
                        Data5.CNMGUARDIANADDRESS3 = _Nominee.CNMGUARDIANADDRESS3;
                        Data5.CNMGUARDIANCITY = _Nominee.CNMGUARDIANCITY;
                        Data5.CNMGUARDIANSTATE = _Nominee.CNMGUARDIANSTATE;
                        Data5.CNMGUARDIANCOUNTRY = _Nominee.CNMGUARDIANCOUNTRY;
                        Data5.CNMGUARDIANPIN = _Nominee.CNMGUARDIANPIN;
                        Data5.CNMGUARDIANISDCODE = _Nominee.CNMGUARDIANISDCODE;
                        Data5.CNMGUARDIANPHONE = _Nominee.CNMGUARDIANPHONE;
                        Data5.CNMGUARDIANPAN = _Nominee.CNMGUARDIANPAN;
                        Data5.CNMGUARDIANUID = _Nominee.CNMGUARDIANUID;
                        Data5.CUIDFLAG = _Nominee.CUIDFLAG;
                        Data5.CNMGUARDIANEMAIL = _Nominee.CNMGUARDIANEMAIL;
                        Data5.CNMGUARDIANFAX = _Nominee.CNMGUARDIANFAX;
                        Data5.CNOMINEEGUARDIANRESIDUALFLAG = _Nominee.CNOMINEEGUARDIANRESIDUALFLAG;
                        Data5.NNOMINEEGUARDIANSHARES = _Nominee.NNOMINEEGUARDIANSHARES;
                        Data5.CNOMINEEGUARDIANRELATIONSHIP = _Nominee.CNOMINEEGUARDIANRELATIONSHIP;
                        Data5.CNMGUARDIANSTATUS = _Nominee.CNMGUARDIANSTATUS;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.SixNomineeGuardianDetails)
                    {
                        // Guardian group for slot six (value 15). The 21 guardian properties are
                        // copied onto Data6.
                        Data6.CNMGUARDIANFIRSTNAME = _Nominee.CNMGUARDIANFIRSTNAME;
                        Data6.CNMGUARDIANMIDDLENAME = _Nominee.CNMGUARDIANMIDDLENAME;
                        Data6.CNMGUARDIANLASTNAME = _Nominee.CNMGUARDIANLASTNAME;
                        Data6.CNMGUARDIANADDRESS1 = _Nominee.CNMGUARDIANADDRESS1;
                        Data6.CNMGUARDIANADDRESS2 = _Nominee.CNMGUARDIANADDRESS2;
                        Data6.CNMGUARDIANADDRESS3 = _Nominee.CNMGUARDIANADDRESS3;
                        Data6.CNMGUARDIANCITY = _Nominee.CNMGUARDIANCITY;
                        Data6.CNMGUARDIANSTATE = _Nominee.CNMGUARDIANSTATE;
                        Data6.CNMGUARDIANCOUNTRY = _Nominee.CNMGUARDIANCOUNTRY;
                        Data6.CNMGUARDIANPIN = _Nominee.CNMGUARDIANPIN;
                        Data6.CNMGUARDIANISDCODE = _Nominee.CNMGUARDIANISDCODE;
                        Data6.CNMGUARDIANPHONE = _Nominee.CNMGUARDIANPHONE;
                        Data6.CNMGUARDIANPAN = _Nominee.CNMGUARDIANPAN;
                        Data6.CNMGUARDIANUID = _Nominee.CNMGUARDIANUID;
                        Data6.CUIDFLAG = _Nominee.CUIDFLAG;
                        Data6.CNMGUARDIANEMAIL = _Nominee.CNMGUARDIANEMAIL;
                        Data6.CNMGUARDIANFAX = _Nominee.CNMGUARDIANFAX;
                        Data6.CNOMINEEGUARDIANRESIDUALFLAG = _Nominee.CNOMINEEGUARDIANRESIDUALFLAG;
                        Data6.NNOMINEEGUARDIANSHARES = _Nominee.NNOMINEEGUARDIANSHARES;
                        Data6.CNOMINEEGUARDIANRELATIONSHIP = _Nominee.CNOMINEEGUARDIANRELATIONSHIP;
                        Data6.CNMGUARDIANSTATUS = _Nominee.CNMGUARDIANSTATUS;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.SevenNomineeGuardianDetails)
                    {
                        // Guardian group for slot seven (value 16). The 21 guardian properties are
                        // copied onto Data7.
                        Data7.CNMGUARDIANFIRSTNAME = _Nominee.CNMGUARDIANFIRSTNAME;
                        Data7.CNMGUARDIANMIDDLENAME = _Nominee.CNMGUARDIANMIDDLENAME;
                        Data7.CNMGUARDIANLASTNAME = _Nominee.CNMGUARDIANLASTNAME;
                        Data7.CNMGUARDIANADDRESS1 = _Nominee.CNMGUARDIANADDRESS1;
                        Data7.CNMGUARDIANADDRESS2 = _Nominee.CNMGUARDIANADDRESS2;
                        Data7.CNMGUARDIANADDRESS3 = _Nominee.CNMGUARDIANADDRESS3;
                        Data7.CNMGUARDIANCITY = _Nominee.CNMGUARDIANCITY;
                        Data7.CNMGUARDIANSTATE = _Nominee.CNMGUARDIANSTATE;
                        Data7.CNMGUARDIANCOUNTRY = _Nominee.CNMGUARDIANCOUNTRY;
                        Data7.CNMGUARDIANPIN = _Nominee.CNMGUARDIANPIN;
                        Data7.CNMGUARDIANISDCODE = _Nominee.CNMGUARDIANISDCODE;
                        Data7.CNMGUARDIANPHONE = _Nominee.CNMGUARDIANPHONE;
                        Data7.CNMGUARDIANPAN = _Nominee.CNMGUARDIANPAN;
                        Data7.CNMGUARDIANUID = _Nominee.CNMGUARDIANUID;
                        Data7.CUIDFLAG = _Nominee.CUIDFLAG;
                        Data7.CNMGUARDIANEMAIL = _Nominee.CNMGUARDIANEMAIL;
                        Data7.CNMGUARDIANFAX = _Nominee.CNMGUARDIANFAX;
                        Data7.CNOMINEEGUARDIANRESIDUALFLAG = _Nominee.CNOMINEEGUARDIANRESIDUALFLAG;
                        Data7.NNOMINEEGUARDIANSHARES = _Nominee.NNOMINEEGUARDIANSHARES;
                        Data7.CNOMINEEGUARDIANRELATIONSHIP = _Nominee.CNOMINEEGUARDIANRELATIONSHIP;
                        Data7.CNMGUARDIANSTATUS = _Nominee.CNMGUARDIANSTATUS;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.EightNomineeGuardianDetails)
                    {
                        // Guardian group for slot eight (value 17). The 21 guardian properties are
                        // copied onto Data8.
                        Data8.CNMGUARDIANFIRSTNAME = _Nominee.CNMGUARDIANFIRSTNAME;
                        Data8.CNMGUARDIANMIDDLENAME = _Nominee.CNMGUARDIANMIDDLENAME;
                        Data8.CNMGUARDIANLASTNAME = _Nominee.CNMGUARDIANLASTNAME;
                        Data8.CNMGUARDIANADDRESS1 = _Nominee.CNMGUARDIANADDRESS1;
                        Data8.CNMGUARDIANADDRESS2 = _Nominee.CNMGUARDIANADDRESS2;
                        Data8.CNMGUARDIANADDRESS3 = _Nominee.CNMGUARDIANADDRESS3;
                        Data8.CNMGUARDIANCITY = _Nominee.CNMGUARDIANCITY;
                        Data8.CNMGUARDIANSTATE = _Nominee.CNMGUARDIANSTATE;
                        Data8.CNMGUARDIANCOUNTRY = _Nominee.CNMGUARDIANCOUNTRY;
                        Data8.CNMGUARDIANPIN = _Nominee.CNMGUARDIANPIN;
                        Data8.CNMGUARDIANISDCODE = _Nominee.CNMGUARDIANISDCODE;
                        Data8.CNMGUARDIANPHONE = _Nominee.CNMGUARDIANPHONE;
                        Data8.CNMGUARDIANPAN = _Nominee.CNMGUARDIANPAN;
                        Data8.CNMGUARDIANUID = _Nominee.CNMGUARDIANUID;
                        Data8.CUIDFLAG = _Nominee.CUIDFLAG;
                        Data8.CNMGUARDIANEMAIL = _Nominee.CNMGUARDIANEMAIL;
                        Data8.CNMGUARDIANFAX = _Nominee.CNMGUARDIANFAX;
                        Data8.CNOMINEEGUARDIANRESIDUALFLAG = _Nominee.CNOMINEEGUARDIANRESIDUALFLAG;
                        Data8.NNOMINEEGUARDIANSHARES = _Nominee.NNOMINEEGUARDIANSHARES;
                        Data8.CNOMINEEGUARDIANRELATIONSHIP = _Nominee.CNOMINEEGUARDIANRELATIONSHIP;
                        Data8.CNMGUARDIANSTATUS = _Nominee.CNMGUARDIANSTATUS;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.NineNomineeGuardianDetails)
                    {
                        // Guardian group for slot nine (value 18). The 21 guardian properties are
                        // copied onto Data9.
                        Data9.CNMGUARDIANFIRSTNAME = _Nominee.CNMGUARDIANFIRSTNAME;
                        Data9.CNMGUARDIANMIDDLENAME = _Nominee.CNMGUARDIANMIDDLENAME;
                        Data9.CNMGUARDIANLASTNAME = _Nominee.CNMGUARDIANLASTNAME;
                        Data9.CNMGUARDIANADDRESS1 = _Nominee.CNMGUARDIANADDRESS1;
                        Data9.CNMGUARDIANADDRESS2 = _Nominee.CNMGUARDIANADDRESS2;
                        Data9.CNMGUARDIANADDRESS3 = _Nominee.CNMGUARDIANADDRESS3;
                        Data9.CNMGUARDIANCITY = _Nominee.CNMGUARDIANCITY;
                        Data9.CNMGUARDIANSTATE = _Nominee.CNMGUARDIANSTATE;
                        Data9.CNMGUARDIANCOUNTRY = _Nominee.CNMGUARDIANCOUNTRY;
                        Data9.CNMGUARDIANPIN = _Nominee.CNMGUARDIANPIN;
                        Data9.CNMGUARDIANISDCODE = _Nominee.CNMGUARDIANISDCODE;
                        Data9.CNMGUARDIANPHONE = _Nominee.CNMGUARDIANPHONE;
                        Data9.CNMGUARDIANPAN = _Nominee.CNMGUARDIANPAN;
                        Data9.CNMGUARDIANUID = _Nominee.CNMGUARDIANUID;
                        Data9.CUIDFLAG = _Nominee.CUIDFLAG;
                        Data9.CNMGUARDIANEMAIL = _Nominee.CNMGUARDIANEMAIL;
                        Data9.CNMGUARDIANFAX = _Nominee.CNMGUARDIANFAX;
                        Data9.CNOMINEEGUARDIANRESIDUALFLAG = _Nominee.CNOMINEEGUARDIANRESIDUALFLAG;
                        Data9.NNOMINEEGUARDIANSHARES = _Nominee.NNOMINEEGUARDIANSHARES;
                        Data9.CNOMINEEGUARDIANRELATIONSHIP = _Nominee.CNOMINEEGUARDIANRELATIONSHIP;
                        Data9.CNMGUARDIANSTATUS = _Nominee.CNMGUARDIANSTATUS;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.TenNomineeGuardianDetails)
                    {
                        // Guardian group for slot ten (value 19) is the final branch. Any other
                        // CurrentTabName value leaves the record unused.
                        Data10.CNMGUARDIANFIRSTNAME = _Nominee.CNMGUARDIANFIRSTNAME;
                        Data10.CNMGUARDIANMIDDLENAME = _Nominee.CNMGUARDIANMIDDLENAME;
                        Data10.CNMGUARDIANLASTNAME = _Nominee.CNMGUARDIANLASTNAME;
                        Data10.CNMGUARDIANADDRESS1 = _Nominee.CNMGUARDIANADDRESS1;
                        Data10.CNMGUARDIANADDRESS2 = _Nominee.CNMGUARDIANADDRESS2;
                        Data10.CNMGUARDIANADDRESS3 = _Nominee.CNMGUARDIANADDRESS3;
                        Data10.CNMGUARDIANCITY = _Nominee.CNMGUARDIANCITY;
                        Data10.CNMGUARDIANSTATE = _Nominee.CNMGUARDIANSTATE;
                        Data10.CNMGUARDIANCOUNTRY = _Nominee.CNMGUARDIANCOUNTRY;
                        Data10.CNMGUARDIANPIN = _Nominee.CNMGUARDIANPIN;
                        Data10.CNMGUARDIANISDCODE = _Nominee.CNMGUARDIANISDCODE;
                        Data10.CNMGUARDIANPHONE = _Nominee.CNMGUARDIANPHONE;
                        Data10.CNMGUARDIANPAN = _Nominee.CNMGUARDIANPAN;
                        Data10.CNMGUARDIANUID = _Nominee.CNMGUARDIANUID;
                        Data10.CUIDFLAG = _Nominee.CUIDFLAG;
                        Data10.CNMGUARDIANEMAIL = _Nominee.CNMGUARDIANEMAIL;
                        Data10.CNMGUARDIANFAX = _Nominee.CNMGUARDIANFAX;
                        Data10.CNOMINEEGUARDIANRESIDUALFLAG = _Nominee.CNOMINEEGUARDIANRESIDUALFLAG;
                        Data10.NNOMINEEGUARDIANSHARES = _Nominee.NNOMINEEGUARDIANSHARES;
                        Data10.CNOMINEEGUARDIANRELATIONSHIP = _Nominee.CNOMINEEGUARDIANRELATIONSHIP;
                        Data10.CNMGUARDIANSTATUS = _Nominee.CNMGUARDIANSTATUS;
                    }
                }
                else
                {
                    // Null record: the fields chosen by CurrentTabName are reset instead of
                    // copied. This branch is split into two separate if chains, one for nominee
                    // members and one for guardian members. CurrentTabName holds a single value,
                    // so at most one block across both chains runs for a given reply.
                    if (CurrentTabName == C04_03_CLIDTL_Tabs.NomineeDetails)
                    {
                        // The status is set to "I" first, and the other nominee properties are
                        // then blanked. Not every property becomes null: NREGNO and NNOMINEESHARES
                        // become 0, CNOMINEEISDCODE and CNOMINEEUIDSTATUS become "", and
                        // CNOMINEERELATIONSHIP becomes "O".
                        Data.CNOMINEESTATUS = "I";
                        // NREGNO is numeric, so it is reset to 0 rather than null.
                        Data.NREGNO = 0;
                        // The date of birth is set to null, so the property on Data accepts a null
                        // date.
                        Data.DNOMINEEDOB = null;
                        Data.CNOMINEENAME = null;
                        Data.CNOMINEEMIDDLENAME = null;
                        Data.CNOMINEELASTNAME = null;
                        Data.CNOMINEEADDRESS1 = null;
                        Data.CNOMINEEADDRESS2 = null;
                        Data.CNOMINEEADDRESS3 = null;
                        Data.CNOMINEECITY = null;
                        Data.CNOMINEESTATE = null;
                        Data.CNOMINEECOUNTRY = null;
                        Data.CNOMINEEPIN = null;
                        Data.CNOMINEEPAN = null;
                        Data.CNOMINEEEMAIL = null;
                        // The ISD code is reset to an empty string, not null. Code that compares
                        // it with null will see a non-null value after a reset.
                        Data.CNOMINEEISDCODE = "";
                        Data.CNOMINEEPHONE = null;
                        // The relationship is reset to "O", not to null. After a reset the slot
                        // therefore still carries a relationship code.
                        Data.CNOMINEERELATIONSHIP = "O";
                        // The nominee residual flag is reset to null, whereas the guardian reset
                        // sets its own residual flag to "N". The two groups end in different
                        // states after a reset.
                        Data.CNOMINEERESIDUALFLAG = null;
                        // The share count is reset to 0 for this slot. Other slots keep their
                        // shares, so the total across Data..Data10 drops by this slot's former
                        // value.
                        Data.NNOMINEESHARES = 0;
                        Data.CNOMINEEFAX = null;
                        Data.CNOMINEEUID = null;
                        // The UID status is reset to "" rather than null, like the ISD code above.
                        Data.CNOMINEEUIDSTATUS = "";
                        // The nominee reset ends by unchecking
                        // chk_NomineeGuardianDetailsToBeApplied for this slot. Each numbered slot
                        // unchecks its own numbered checkbox, so slot one uses the unsuffixed name
                        // and slot two uses the name ending in 2.
                        chk_NomineeGuardianDetailsToBeApplied.IsChecked = false;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.TwoNomineeDetails)
                    {
                        // Slot two nominee reset (TwoNomineeDetails). The same 23 values as the
                        // Data block are written to Data2, and then
                        // chk_NomineeGuardianDetailsToBeApplied2 is unchecked.
                        Data2.CNOMINEESTATUS = "I";
                        Data2.NREGNO = 0;
                        Data2.DNOMINEEDOB = null;
                        Data2.CNOMINEENAME = null;
                        Data2.CNOMINEEMIDDLENAME = null;
                        Data2.CNOMINEELASTNAME = null;
                        Data2.CNOMINEEADDRESS1 = null;
                        Data2.CNOMINEEADDRESS2 = null;
                        Data2.CNOMINEEADDRESS3 = null;
                        Data2.CNOMINEECITY = null;
                        Data2.CNOMINEESTATE = null;
                        Data2.CNOMINEECOUNTRY = null;
                        Data2.CNOMINEEPIN = null;
                        Data2.CNOMINEEPAN = null;
                        Data2.CNOMINEEEMAIL = null;
                        Data2.CNOMINEEISDCODE = "";
                        Data2.CNOMINEEPHONE = null;
                        Data2.CNOMINEERELATIONSHIP = "O";
                        Data2.CNOMINEERESIDUALFLAG = null;
                        Data2.NNOMINEESHARES = 0;
                        Data2.CNOMINEEFAX = null;
                        Data2.CNOMINEEUID = null;
                        Data2.CNOMINEEUIDSTATUS = "";
                        chk_NomineeGuardianDetailsToBeApplied2.IsChecked = false;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.ThreeNomineeDetails)
                    {
                        // Slot three nominee reset. Data3 receives status "I", NREGNO 0,
                        // relationship "O", shares 0, "" for ISD code and UID status, and null
                        // elsewhere.
                        Data3.CNOMINEESTATUS = "I";
                        Data3.NREGNO = 0;
                        Data3.DNOMINEEDOB = null;
                        Data3.CNOMINEENAME = null;
                        Data3.CNOMINEEMIDDLENAME = null;
                        Data3.CNOMINEELASTNAME = null;
                        Data3.CNOMINEEADDRESS1 = null;
                        Data3.CNOMINEEADDRESS2 = null;
                        Data3.CNOMINEEADDRESS3 = null;
                        Data3.CNOMINEECITY = null;
                        Data3.CNOMINEESTATE = null;
                        Data3.CNOMINEECOUNTRY = null;
                        Data3.CNOMINEEPIN = null;
                        Data3.CNOMINEEPAN = null;
                        Data3.CNOMINEEEMAIL = null;
                        Data3.CNOMINEEISDCODE = "";
                        Data3.CNOMINEEPHONE = null;
                        Data3.CNOMINEERELATIONSHIP = "O";
                        Data3.CNOMINEERESIDUALFLAG = null;
                        Data3.NNOMINEESHARES = 0;
                        Data3.CNOMINEEFAX = null;
                        Data3.CNOMINEEUID = null;
                        Data3.CNOMINEEUIDSTATUS = "";
                        chk_NomineeGuardianDetailsToBeApplied3.IsChecked = false;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.FourNomineeDetails)
                    {
                        // Slot four nominee reset. It writes the same values to Data4 and unchecks
                        // chk_NomineeGuardianDetailsToBeApplied4.
                        Data4.CNOMINEESTATUS = "I";
                        Data4.NREGNO = 0;
                        Data4.DNOMINEEDOB = null;
                        Data4.CNOMINEENAME = null;
                        Data4.CNOMINEEMIDDLENAME = null;
                        Data4.CNOMINEELASTNAME = null;
                        Data4.CNOMINEEADDRESS1 = null;
                        Data4.CNOMINEEADDRESS2 = null;
                        Data4.CNOMINEEADDRESS3 = null;
                        Data4.CNOMINEECITY = null;
                        Data4.CNOMINEESTATE = null;
                        Data4.CNOMINEECOUNTRY = null;
                        Data4.CNOMINEEPIN = null;
                        Data4.CNOMINEEPAN = null;
                        Data4.CNOMINEEEMAIL = null;
                        Data4.CNOMINEEISDCODE = "";
                        Data4.CNOMINEEPHONE = null;
                        Data4.CNOMINEERELATIONSHIP = "O";
                        Data4.CNOMINEERESIDUALFLAG = null;
                        Data4.NNOMINEESHARES = 0;
                        Data4.CNOMINEEFAX = null;
                        Data4.CNOMINEEUID = null;
                        Data4.CNOMINEEUIDSTATUS = "";
                        chk_NomineeGuardianDetailsToBeApplied4.IsChecked = false;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.FiveNomineeDetails)
                    {
                        // Slot five nominee reset. It writes the same values to Data5 and unchecks
                        // chk_NomineeGuardianDetailsToBeApplied5.
                        Data5.CNOMINEESTATUS = "I";
                        Data5.NREGNO = 0;
                        Data5.DNOMINEEDOB = null;
                        Data5.CNOMINEENAME = null;
                        Data5.CNOMINEEMIDDLENAME = null;
                        Data5.CNOMINEELASTNAME = null;
                        Data5.CNOMINEEADDRESS1 = null;
                        Data5.CNOMINEEADDRESS2 = null;
                        Data5.CNOMINEEADDRESS3 = null;
                        Data5.CNOMINEECITY = null;
                        Data5.CNOMINEESTATE = null;
                        Data5.CNOMINEECOUNTRY = null;
                        Data5.CNOMINEEPIN = null;
                        Data5.CNOMINEEPAN = null;
                        Data5.CNOMINEEEMAIL = null;
                        Data5.CNOMINEEISDCODE = "";
                        Data5.CNOMINEEPHONE = null;
                        Data5.CNOMINEERELATIONSHIP = "O";
                        Data5.CNOMINEERESIDUALFLAG = null;
                        Data5.NNOMINEESHARES = 0;
                        Data5.CNOMINEEFAX = null;
                        Data5.CNOMINEEUID = null;
                        Data5.CNOMINEEUIDSTATUS = "";
                        chk_NomineeGuardianDetailsToBeApplied5.IsChecked = false;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.SixNomineeDetails)
                    {
                        // Slot six nominee reset. It writes the same values to Data6 and unchecks
                        // chk_NomineeGuardianDetailsToBeApplied6.
                        Data6.CNOMINEESTATUS = "I";
                        Data6.NREGNO = 0;
                        Data6.DNOMINEEDOB = null;
                        Data6.CNOMINEENAME = null;
                        Data6.CNOMINEEMIDDLENAME = null;
                        Data6.CNOMINEELASTNAME = null;
                        Data6.CNOMINEEADDRESS1 = null;
                        Data6.CNOMINEEADDRESS2 = null;
                        Data6.CNOMINEEADDRESS3 = null;
                        Data6.CNOMINEECITY = null;
                        Data6.CNOMINEESTATE = null;
                        Data6.CNOMINEECOUNTRY = null;
                        Data6.CNOMINEEPIN = null;
                        Data6.CNOMINEEPAN = null;
                        Data6.CNOMINEEEMAIL = null;
                        Data6.CNOMINEEISDCODE = "";
                        Data6.CNOMINEEPHONE = null;
                        Data6.CNOMINEERELATIONSHIP = "O";
                        Data6.CNOMINEERESIDUALFLAG = null;
                        Data6.NNOMINEESHARES = 0;
                        Data6.CNOMINEEFAX = null;
                        Data6.CNOMINEEUID = null;
                        Data6.CNOMINEEUIDSTATUS = "";
                        chk_NomineeGuardianDetailsToBeApplied6.IsChecked = false;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.SevenNomineeDetails)
                    {
                        // Slot seven nominee reset. It writes the same values to Data7 and
                        // unchecks chk_NomineeGuardianDetailsToBeApplied7.
                        Data7.CNOMINEESTATUS = "I";
                        Data7.NREGNO = 0;
                        Data7.DNOMINEEDOB = null;
                        Data7.CNOMINEENAME = null;
                        Data7.CNOMINEEMIDDLENAME = null;
                        Data7.CNOMINEELASTNAME = null;
                        Data7.CNOMINEEADDRESS1 = null;
                        Data7.CNOMINEEADDRESS2 = null;
                        Data7.CNOMINEEADDRESS3 = null;
                        Data7.CNOMINEECITY = null;
                        Data7.CNOMINEESTATE = null;
                        Data7.CNOMINEECOUNTRY = null;
                        Data7.CNOMINEEPIN = null;
                        Data7.CNOMINEEPAN = null;
                        Data7.CNOMINEEEMAIL = null;
                        Data7.CNOMINEEISDCODE = "";
                        Data7.CNOMINEEPHONE = null;
                        Data7.CNOMINEERELATIONSHIP = "O";
                        Data7.CNOMINEERESIDUALFLAG = null;
                        Data7.NNOMINEESHARES = 0;
                        Data7.CNOMINEEFAX = null;
                        Data7.CNOMINEEUID = null;
                        Data7.CNOMINEEUIDSTATUS = "";
                        chk_NomineeGuardianDetailsToBeApplied7.IsChecked = false;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.EightNomineeDetails)
                    {
                        // Slot eight nominee reset. It writes the same values to Data8 and
                        // unchecks chk_NomineeGuardianDetailsToBeApplied8.
                        Data8.CNOMINEESTATUS = "I";
                        Data8.NREGNO = 0;
                        Data8.DNOMINEEDOB = null;
                        Data8.CNOMINEENAME = null;
                        Data8.CNOMINEEMIDDLENAME = null;
                        Data8.CNOMINEELASTNAME = null;
                        Data8.CNOMINEEADDRESS1 = null;
                        Data8.CNOMINEEADDRESS2 = null;
                        Data8.CNOMINEEADDRESS3 = null;
                        Data8.CNOMINEECITY = null;
                        Data8.CNOMINEESTATE = null;
                        Data8.CNOMINEECOUNTRY = null;
                        Data8.CNOMINEEPIN = null;
                        Data8.CNOMINEEPAN = null;
                        Data8.CNOMINEEEMAIL = null;
                        Data8.CNOMINEEISDCODE = "";
                        Data8.CNOMINEEPHONE = null;
                        Data8.CNOMINEERELATIONSHIP = "O";
                        Data8.CNOMINEERESIDUALFLAG = null;
                        Data8.NNOMINEESHARES = 0;
                        Data8.CNOMINEEFAX = null;
                        Data8.CNOMINEEUID = null;
                        Data8.CNOMINEEUIDSTATUS = "";
                        chk_NomineeGuardianDetailsToBeApplied8.IsChecked = false;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.NineNomineeDetails)
                    {
                        // Slot nine nominee reset. It writes the same values to Data9 and unchecks
                        // chk_NomineeGuardianDetailsToBeApplied9.
                        Data9.CNOMINEESTATUS = "I";
                        Data9.NREGNO = 0;
                        Data9.DNOMINEEDOB = null;
                        Data9.CNOMINEENAME = null;
                        Data9.CNOMINEEMIDDLENAME = null;
                        Data9.CNOMINEELASTNAME = null;
                        Data9.CNOMINEEADDRESS1 = null;
                        Data9.CNOMINEEADDRESS2 = null;
                        Data9.CNOMINEEADDRESS3 = null;
                        Data9.CNOMINEECITY = null;
                        Data9.CNOMINEESTATE = null;
                        Data9.CNOMINEECOUNTRY = null;
                        Data9.CNOMINEEPIN = null;
                        Data9.CNOMINEEPAN = null;
                        Data9.CNOMINEEEMAIL = null;
                        Data9.CNOMINEEISDCODE = "";
                        Data9.CNOMINEEPHONE = null;
                        Data9.CNOMINEERELATIONSHIP = "O";
                        Data9.CNOMINEERESIDUALFLAG = null;
                        Data9.NNOMINEESHARES = 0;
                        Data9.CNOMINEEFAX = null;
                        Data9.CNOMINEEUID = null;
                        Data9.CNOMINEEUIDSTATUS = "";
                        chk_NomineeGuardianDetailsToBeApplied9.IsChecked = false;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.TenNomineeDetails)
                    {
                        // Slot ten nominee reset. It writes the same values to Data10 and unchecks
                        // chk_NomineeGuardianDetailsToBeApplied10. This is the last nominee member
                        // tested.
                        Data10.CNOMINEESTATUS = "I";
                        Data10.NREGNO = 0;
                        Data10.DNOMINEEDOB = null;
                        Data10.CNOMINEENAME = null;
                        Data10.CNOMINEEMIDDLENAME = null;
                        Data10.CNOMINEELASTNAME = null;
                        Data10.CNOMINEEADDRESS1 = null;
                        Data10.CNOMINEEADDRESS2 = null;
                        Data10.CNOMINEEADDRESS3 = null;
                        Data10.CNOMINEECITY = null;
                        Data10.CNOMINEESTATE = null;
                        Data10.CNOMINEECOUNTRY = null;
                        Data10.CNOMINEEPIN = null;
                        Data10.CNOMINEEPAN = null;
                        Data10.CNOMINEEEMAIL = null;
                        Data10.CNOMINEEISDCODE = "";
                        Data10.CNOMINEEPHONE = null;
                        Data10.CNOMINEERELATIONSHIP = "O";
                        Data10.CNOMINEERESIDUALFLAG = null;
                        Data10.NNOMINEESHARES = 0;
                        Data10.CNOMINEEFAX = null;
                        Data10.CNOMINEEUID = null;
                        Data10.CNOMINEEUIDSTATUS = "";
                        chk_NomineeGuardianDetailsToBeApplied10.IsChecked = false;
                    }

                    // A fresh if, not an else of the nominee chain. When a nominee block above has
                    // already run, every test here fails, because CurrentTabName cannot equal a
                    // guardian member at the same time.
                    if (CurrentTabName == C04_03_CLIDTL_Tabs.GuardianDetails)
                    {
                        // The guardian status is set to "I" first, and the other 20 guardian
                        // properties are then reset. Nominee properties on the same object are not
                        // touched.
                        Data.CNMGUARDIANSTATUS = "I";
                        Data.CNMGUARDIANFIRSTNAME = null;
                        Data.CNMGUARDIANMIDDLENAME = null;
                        Data.CNMGUARDIANLASTNAME = null;
                        Data.CNMGUARDIANADDRESS1 = null;
                        Data.CNMGUARDIANADDRESS2 = null;
                        Data.CNMGUARDIANADDRESS3 = null;
                        Data.CNMGUARDIANCITY = null;
                        Data.CNMGUARDIANSTATE = null;
                        Data.CNMGUARDIANCOUNTRY = null;
                        Data.CNMGUARDIANPIN = null;
                        // The guardian relationship becomes "O" and the residual flag becomes "N".
                        // Unlike the nominee reset, the residual flag here is given a value rather
                        // than null.
                        Data.CNOMINEEGUARDIANRELATIONSHIP = "O";
                        Data.CNOMINEEGUARDIANRESIDUALFLAG = "N";
                        // The guardian share count is reset to 0 for this slot only.
                        Data.NNOMINEEGUARDIANSHARES = 0;
                        // The ISD code and, a few lines below, CUIDFLAG are reset to "" rather
                        // than null. The remaining text properties become null.
                        Data.CNMGUARDIANISDCODE = "";
                        Data.CNMGUARDIANPHONE = null;
                        Data.CNMGUARDIANPAN = null;
                        Data.CNMGUARDIANUID = null;
                        Data.CUIDFLAG = "";
                        Data.CNMGUARDIANEMAIL = null;
                        Data.CNMGUARDIANFAX = null;
                        // The guardian reset ends by unchecking chk_NomineeDetailsToBeApplied for
                        // this slot. This is the counterpart of the checkbox cleared by the
                        // nominee reset, and the same numbering by slot applies.
                        chk_NomineeDetailsToBeApplied.IsChecked = false;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.TwoNomineeGuardianDetails)
                    {
                        // Slot two guardian reset (TwoNomineeGuardianDetails). The same 21 values
                        // are written to Data2, and then chk_NomineeDetailsToBeApplied2 is
                        // unchecked.
                        Data2.CNMGUARDIANSTATUS = "I";
                        Data2.CNMGUARDIANFIRSTNAME = null;
                        Data2.CNMGUARDIANMIDDLENAME = null;
                        Data2.CNMGUARDIANLASTNAME = null;
                        Data2.CNMGUARDIANADDRESS1 = null;
                        Data2.CNMGUARDIANADDRESS2 = null;
                        Data2.CNMGUARDIANADDRESS3 = null;
                        Data2.CNMGUARDIANCITY = null;
                        Data2.CNMGUARDIANSTATE = null;
                        Data2.CNMGUARDIANCOUNTRY = null;
                        Data2.CNMGUARDIANPIN = null;
                        Data2.CNOMINEEGUARDIANRELATIONSHIP = "O";
                        Data2.CNOMINEEGUARDIANRESIDUALFLAG = "N";
                        Data2.NNOMINEEGUARDIANSHARES = 0;
                        Data2.CNMGUARDIANISDCODE = "";
                        Data2.CNMGUARDIANPHONE = null;
                        Data2.CNMGUARDIANPAN = null;
                        Data2.CNMGUARDIANUID = null;
                        Data2.CUIDFLAG = "";
                        Data2.CNMGUARDIANEMAIL = null;
                        Data2.CNMGUARDIANFAX = null;
                        chk_NomineeDetailsToBeApplied2.IsChecked = false;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.ThreeNomineeGuardianDetails)
                    {
                        // Slot three guardian reset. Data3 receives status "I", relationship "O",
                        // residual flag "N", shares 0, "" for ISD code and CUIDFLAG, and null
                        // elsewhere.
                        Data3.CNMGUARDIANSTATUS = "I";
                        Data3.CNMGUARDIANFIRSTNAME = null;
                        Data3.CNMGUARDIANMIDDLENAME = null;
                        Data3.CNMGUARDIANLASTNAME = null;
                        Data3.CNMGUARDIANADDRESS1 = null;
                        Data3.CNMGUARDIANADDRESS2 = null;
                        Data3.CNMGUARDIANADDRESS3 = null;
                        Data3.CNMGUARDIANCITY = null;
                        Data3.CNMGUARDIANSTATE = null;
                        Data3.CNMGUARDIANCOUNTRY = null;
                        Data3.CNMGUARDIANPIN = null;
                        Data3.CNOMINEEGUARDIANRELATIONSHIP = "O";
                        Data3.CNOMINEEGUARDIANRESIDUALFLAG = "N";
                        Data3.NNOMINEEGUARDIANSHARES = 0;
                        Data3.CNMGUARDIANISDCODE = "";
                        Data3.CNMGUARDIANPHONE = null;
                        Data3.CNMGUARDIANPAN = null;
                        Data3.CNMGUARDIANUID = null;
                        Data3.CUIDFLAG = "";
                        Data3.CNMGUARDIANEMAIL = null;
                        Data3.CNMGUARDIANFAX = null;
                        chk_NomineeDetailsToBeApplied3.IsChecked = false;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.FourNomineeGuardianDetails)
                    {
                        // Slot four guardian reset. It writes the same values to Data4 and
                        // unchecks chk_NomineeDetailsToBeApplied4.
                        Data4.CNMGUARDIANSTATUS = "I";
                        Data4.CNMGUARDIANFIRSTNAME = null;
                        Data4.CNMGUARDIANMIDDLENAME = null;
                        Data4.CNMGUARDIANLASTNAME = null;
                        Data4.CNMGUARDIANADDRESS1 = null;
                        Data4.CNMGUARDIANADDRESS2 = null;
                        Data4.CNMGUARDIANADDRESS3 = null;
                        Data4.CNMGUARDIANCITY = null;
                        Data4.CNMGUARDIANSTATE = null;
                        Data4.CNMGUARDIANCOUNTRY = null;
                        Data4.CNMGUARDIANPIN = null;
                        Data4.CNOMINEEGUARDIANRELATIONSHIP = "O";
                        Data4.CNOMINEEGUARDIANRESIDUALFLAG = "N";
                        Data4.NNOMINEEGUARDIANSHARES = 0;
                        Data4.CNMGUARDIANISDCODE = "";
                        Data4.CNMGUARDIANPHONE = null;
                        Data4.CNMGUARDIANPAN = null;
                        Data4.CNMGUARDIANUID = null;
                        Data4.CUIDFLAG = "";
                        Data4.CNMGUARDIANEMAIL = null;
                        Data4.CNMGUARDIANFAX = null;
                        chk_NomineeDetailsToBeApplied4.IsChecked = false;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.FiveNomineeGuardianDetails)
                    {
                        // Slot five guardian reset. It writes the same values to Data5 and
                        // unchecks chk_NomineeDetailsToBeApplied5.
                        Data5.CNMGUARDIANSTATUS = "I";
                        Data5.CNMGUARDIANFIRSTNAME = null;
                        Data5.CNMGUARDIANMIDDLENAME = null;
                        Data5.CNMGUARDIANLASTNAME = null;
                        Data5.CNMGUARDIANADDRESS1 = null;
                        Data5.CNMGUARDIANADDRESS2 = null;
                        Data5.CNMGUARDIANADDRESS3 = null;
                        Data5.CNMGUARDIANCITY = null;
                        Data5.CNMGUARDIANSTATE = null;
                        Data5.CNMGUARDIANCOUNTRY = null;
                        Data5.CNMGUARDIANPIN = null;
                        Data5.CNOMINEEGUARDIANRELATIONSHIP = "O";
                        Data5.CNOMINEEGUARDIANRESIDUALFLAG = "N";
                        Data5.NNOMINEEGUARDIANSHARES = 0;
                        Data5.CNMGUARDIANISDCODE = "";
                        Data5.CNMGUARDIANPHONE = null;
                        Data5.CNMGUARDIANPAN = null;
                        Data5.CNMGUARDIANUID = null;
                        Data5.CUIDFLAG = "";
                        Data5.CNMGUARDIANEMAIL = null;
                        Data5.CNMGUARDIANFAX = null;
                        chk_NomineeDetailsToBeApplied5.IsChecked = false;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.SixNomineeGuardianDetails)
                    {
                        // Slot six guardian reset. It writes the same values to Data6 and unchecks
                        // chk_NomineeDetailsToBeApplied6.
                        Data6.CNMGUARDIANSTATUS = "I";
                        Data6.CNMGUARDIANFIRSTNAME = null;
                        Data6.CNMGUARDIANMIDDLENAME = null;
                        Data6.CNMGUARDIANLASTNAME = null;
                        Data6.CNMGUARDIANADDRESS1 = null;
                        Data6.CNMGUARDIANADDRESS2 = null;
                        Data6.CNMGUARDIANADDRESS3 = null;
                        Data6.CNMGUARDIANCITY = null;
                        Data6.CNMGUARDIANSTATE = null;
                        Data6.CNMGUARDIANCOUNTRY = null;
                        Data6.CNMGUARDIANPIN = null;
                        Data6.CNOMINEEGUARDIANRELATIONSHIP = "O";
                        Data6.CNOMINEEGUARDIANRESIDUALFLAG = "N";
                        Data6.NNOMINEEGUARDIANSHARES = 0;
                        Data6.CNMGUARDIANISDCODE = "";
                        Data6.CNMGUARDIANPHONE = null;
                        Data6.CNMGUARDIANPAN = null;
                        Data6.CNMGUARDIANUID = null;
                        Data6.CUIDFLAG = "";
                        Data6.CNMGUARDIANEMAIL = null;
                        Data6.CNMGUARDIANFAX = null;
                        chk_NomineeDetailsToBeApplied6.IsChecked = false;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.SevenNomineeGuardianDetails)
                    {
                        // Slot seven guardian reset. It writes the same values to Data7 and
                        // unchecks chk_NomineeDetailsToBeApplied7.
                        Data7.CNMGUARDIANSTATUS = "I";
                        Data7.CNMGUARDIANFIRSTNAME = null;
                        Data7.CNMGUARDIANMIDDLENAME = null;
                        Data7.CNMGUARDIANLASTNAME = null;
                        Data7.CNMGUARDIANADDRESS1 = null;
                        Data7.CNMGUARDIANADDRESS2 = null;
                        Data7.CNMGUARDIANADDRESS3 = null;
                        Data7.CNMGUARDIANCITY = null;
                        Data7.CNMGUARDIANSTATE = null;
                        Data7.CNMGUARDIANCOUNTRY = null;
                        Data7.CNMGUARDIANPIN = null;
                        Data7.CNOMINEEGUARDIANRELATIONSHIP = "O";
                        Data7.CNOMINEEGUARDIANRESIDUALFLAG = "N";
                        Data7.NNOMINEEGUARDIANSHARES = 0;
                        Data7.CNMGUARDIANISDCODE = "";
                        Data7.CNMGUARDIANPHONE = null;
                        Data7.CNMGUARDIANPAN = null;
                        Data7.CNMGUARDIANUID = null;
                        Data7.CUIDFLAG = "";
                        Data7.CNMGUARDIANEMAIL = null;
                        Data7.CNMGUARDIANFAX = null;
                        chk_NomineeDetailsToBeApplied7.IsChecked = false;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.EightNomineeGuardianDetails)
                    {
                        // Slot eight guardian reset. It writes the same values to Data8 and
                        // unchecks chk_NomineeDetailsToBeApplied8.
                        Data8.CNMGUARDIANSTATUS = "I";
                        Data8.CNMGUARDIANFIRSTNAME = null;
                        Data8.CNMGUARDIANMIDDLENAME = null;
                        Data8.CNMGUARDIANLASTNAME = null;
                        Data8.CNMGUARDIANADDRESS1 = null;
                        Data8.CNMGUARDIANADDRESS2 = null;
                        Data8.CNMGUARDIANADDRESS3 = null;
                        Data8.CNMGUARDIANCITY = null;
                        Data8.CNMGUARDIANSTATE = null;
                        Data8.CNMGUARDIANCOUNTRY = null;
                        Data8.CNMGUARDIANPIN = null;
                        Data8.CNOMINEEGUARDIANRELATIONSHIP = "O";
                        Data8.CNOMINEEGUARDIANRESIDUALFLAG = "N";
                        Data8.NNOMINEEGUARDIANSHARES = 0;
                        Data8.CNMGUARDIANISDCODE = "";
                        Data8.CNMGUARDIANPHONE = null;
                        Data8.CNMGUARDIANPAN = null;
                        Data8.CNMGUARDIANUID = null;
                        Data8.CUIDFLAG = "";
                        Data8.CNMGUARDIANEMAIL = null;
                        Data8.CNMGUARDIANFAX = null;
                        chk_NomineeDetailsToBeApplied8.IsChecked = false;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.NineNomineeGuardianDetails)
                    {
                        // Slot nine guardian reset. It writes the same values to Data9 and
                        // unchecks chk_NomineeDetailsToBeApplied9.
                        Data9.CNMGUARDIANSTATUS = "I";
                        Data9.CNMGUARDIANFIRSTNAME = null;
                        Data9.CNMGUARDIANMIDDLENAME = null;
                        Data9.CNMGUARDIANLASTNAME = null;
                        Data9.CNMGUARDIANADDRESS1 = null;
                        Data9.CNMGUARDIANADDRESS2 = null;
                        Data9.CNMGUARDIANADDRESS3 = null;
                        Data9.CNMGUARDIANCITY = null;
                        Data9.CNMGUARDIANSTATE = null;
                        Data9.CNMGUARDIANCOUNTRY = null;
                        Data9.CNMGUARDIANPIN = null;
                        Data9.CNOMINEEGUARDIANRELATIONSHIP = "O";
                        Data9.CNOMINEEGUARDIANRESIDUALFLAG = "N";
                        Data9.NNOMINEEGUARDIANSHARES = 0;
                        Data9.CNMGUARDIANISDCODE = "";
                        Data9.CNMGUARDIANPHONE = null;
                        Data9.CNMGUARDIANPAN = null;
                        Data9.CNMGUARDIANUID = null;
                        Data9.CUIDFLAG = "";
                        Data9.CNMGUARDIANEMAIL = null;
                        Data9.CNMGUARDIANFAX = null;
                        chk_NomineeDetailsToBeApplied9.IsChecked = false;
                    }
                    else if (CurrentTabName == C04_03_CLIDTL_Tabs.TenNomineeGuardianDetails)
                    {
                        // Slot ten guardian reset, the last branch of the handler. It writes the
                        // same values to Data10 and unchecks chk_NomineeDetailsToBeApplied10. A
                        // CurrentTabName matching neither chain leaves every object unchanged on a
                        // null reply.
                        Data10.CNMGUARDIANSTATUS = "I";
                        Data10.CNMGUARDIANFIRSTNAME = null;
                        Data10.CNMGUARDIANMIDDLENAME = null;
                        Data10.CNMGUARDIANLASTNAME = null;
                        Data10.CNMGUARDIANADDRESS1 = null;
                        Data10.CNMGUARDIANADDRESS2 = null;
                        Data10.CNMGUARDIANADDRESS3 = null;
                        Data10.CNMGUARDIANCITY = null;
                        Data10.CNMGUARDIANSTATE = null;
                        Data10.CNMGUARDIANCOUNTRY = null;
                        Data10.CNMGUARDIANPIN = null;
                        Data10.CNOMINEEGUARDIANRELATIONSHIP = "O";
                        Data10.CNOMINEEGUARDIANRESIDUALFLAG = "N";
                        Data10.NNOMINEEGUARDIANSHARES = 0;
                        Data10.CNMGUARDIANISDCODE = "";
                        Data10.CNMGUARDIANPHONE = null;
                        Data10.CNMGUARDIANPAN = null;
                        Data10.CNMGUARDIANUID = null;
                        Data10.CUIDFLAG = "";
                        Data10.CNMGUARDIANEMAIL = null;
                        Data10.CNMGUARDIANFAX = null;
                        chk_NomineeDetailsToBeApplied10.IsChecked = false;
                    }
                }
            }
        }
    }
}
