/*
 * Copies a row picked in a shared search panel into one of ten nominee records. It also controls
 * whether a nominee's guardian field is required after that nominee's first name is edited. The
 * row-searched handler learns which list sent the pick from the event identity. It then uses the
 * name of the option held in mReasonCodeOption to choose the record: Data for slot 1, Data2 to
 * Data10 for the rest. The same name also decides whether the nominee fields or the guardian
 * fields get the values. That option must be set before the panel reports a pick; while it is
 * null, every pick is ignored.
 */
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using Newtonsoft.Json;
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for NomineeDetails.xaml
    /// </summary>
    public partial class NomineeDetails : BaseControl, IBaseControl
    {
        // Keys of the ten nominee slots and their guardians that the lookups compare option names with;
        // their values are not in the source, so each stands under its own name.
        private const string Name_1 = nameof(Name_1), Name_2 = nameof(Name_2), Name_3 = nameof(Name_3), Name_4 = nameof(Name_4), Name_5 = nameof(Name_5), Name_6 = nameof(Name_6), Name_7 = nameof(Name_7), Name_8 = nameof(Name_8), Name_9 = nameof(Name_9), Name_10 = nameof(Name_10);
        /// <summary>
        /// Guardian keys for the reason lookup only. The country and pin lookups use the
        /// GuardianName keys below, so guardian reason picks and guardian address picks come from
        /// options with different names.
        /// </summary>
        private const string NameGr_1 = nameof(NameGr_1), NameGr_2 = nameof(NameGr_2), NameGr_3 = nameof(NameGr_3), NameGr_4 = nameof(NameGr_4), NameGr_5 = nameof(NameGr_5), NameGr_6 = nameof(NameGr_6), NameGr_7 = nameof(NameGr_7), NameGr_8 = nameof(NameGr_8), NameGr_9 = nameof(NameGr_9), NameGr_10 = nameof(NameGr_10);
        /// <summary>
        /// Guardian keys for the country and pin lookups. A match writes the CNMGUARDIAN fields of
        /// the slot with the same number.
        /// </summary>
        private const string GuardianName_1 = nameof(GuardianName_1), GuardianName_2 = nameof(GuardianName_2), GuardianName_3 = nameof(GuardianName_3), GuardianName_4 = nameof(GuardianName_4), GuardianName_5 = nameof(GuardianName_5), GuardianName_6 = nameof(GuardianName_6), GuardianName_7 = nameof(GuardianName_7), GuardianName_8 = nameof(GuardianName_8), GuardianName_9 = nameof(GuardianName_9), GuardianName_10 = nameof(GuardianName_10);

        /// <summary>Identities of the search panel lists; their values are not in the source.</summary>
        private static class FormIdentity
        {
            /// <summary>
            /// Compared with the event identity turned into a string. A pick from this list fills a
            /// reason code and its description.
            /// </summary>
            public const string ReasonCode = nameof(ReasonCode);
            /// <summary>
            /// A pick from this list fills only a country name.
            /// </summary>
            public const string CountryCode = nameof(CountryCode);
            /// <summary>
            /// A pick from this list fills city, pin and state together.
            /// </summary>
            public const string PinCode = nameof(PinCode);
        }

        /// <summary>
        /// Handles a pick in a search panel. Three identity checks run one after another, but the
        /// three keys are different strings, so at most one block acts for an event. Inside that
        /// block, the nominee chain and the guardian chain are both checked. An option name that
        /// matches neither chain leaves every record untouched. The handler only writes record
        /// fields; it returns nothing and runs no validation.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // mReasonCodeOption selects the target slot for all three lookups, not only for the
            // reason list. While it is null, a pick is dropped silently even when a row is
            // selected.
            if (mReasonCodeOption != null)
            {
                #region
                // Convert.ToString accepts any identity object, so an identity that is not a
                // string is compared through its string form.
                if (Convert.ToString(e.Identity) == FormIdentity.ReasonCode)
                {
                    // With no row selected, nothing is written and the earlier values stay.
                    if (e.GridSelectedItem != null)
                    {
                        // Direct cast: the reason list must supply HolderDetailSC rows, or an
                        // InvalidCastException is thrown before any field is set.
                        HolderDetailSC pickedReason = (HolderDetailSC)e.GridSelectedItem;
                        // Slot 1 maps to Data, not Data1; slots 2 to 10 map to Data2 to Data10.
                        // Example: an option named by Name_4 writes the picked code and
                        // description into Data4.
                        if (mReasonCodeOption.Name == Name_1)
                        {
                            // Code and description are copied together, so after a pick the
                            // description belongs to the stored code.
                            Data.CREASONCODE = pickedReason.CREASONCODE;
                            Data.CREASONDESCRIPTION = pickedReason.CDESCRIPTION;
                        }
                        else if (mReasonCodeOption.Name == Name_2)
                        {
                            Data2.CREASONCODE = pickedReason.CREASONCODE;
                            Data2.CREASONDESCRIPTION = pickedReason.CDESCRIPTION;
                        }
                        else if (mReasonCodeOption.Name == Name_3)
                        {
                            Data3.CREASONCODE = pickedReason.CREASONCODE;
                            Data3.CREASONDESCRIPTION = pickedReason.CDESCRIPTION;
                        }
                        else if (mReasonCodeOption.Name == Name_4)
                        {
                            Data4.CREASONCODE = pickedReason.CREASONCODE;
                            Data4.CREASONDESCRIPTION = pickedReason.CDESCRIPTION;
                        }
                        else if (mReasonCodeOption.Name == Name_5)
                        {
                            Data5.CREASONCODE = pickedReason.CREASONCODE;
                            Data5.CREASONDESCRIPTION = pickedReason.CDESCRIPTION;
                        }
                        else if (mReasonCodeOption.Name == Name_6)
                        {
                            Data6.CREASONCODE = pickedReason.CREASONCODE;
                            Data6.CREASONDESCRIPTION = pickedReason.CDESCRIPTION;
                        }
                        else if (mReasonCodeOption.Name == Name_7)
                        {
                            Data7.CREASONCODE = pickedReason.CREASONCODE;
                            Data7.CREASONDESCRIPTION = pickedReason.CDESCRIPTION;
                        }
                        else if (mReasonCodeOption.Name == Name_8)
                        {
                            Data8.CREASONCODE = pickedReason.CREASONCODE;
                            Data8.CREASONDESCRIPTION = pickedReason.CDESCRIPTION;
                        }
                        else if (mReasonCodeOption.Name == Name_9)
                        {
                            Data9.CREASONCODE = pickedReason.CREASONCODE;
                            Data9.CREASONDESCRIPTION = pickedReason.CDESCRIPTION;
                        }
                        else if (mReasonCodeOption.Name == Name_10)
                        {
                            // Name_10 is the last nominee key. A name outside Name_1 to Name_10
                            // skips this chain and can still match a guardian key below.
                            Data10.CREASONCODE = pickedReason.CREASONCODE;
                            Data10.CREASONDESCRIPTION = pickedReason.CDESCRIPTION;
                        }


                        // A separate if chain, not an else of the nominee chain. It is checked
                        // even after a nominee branch has run, and it writes the slot's
                        // CGRREASONCODE and CGRREASONDESCRIPTION instead.
                        if (mReasonCodeOption.Name == NameGr_1)
                        {
                            // The guardian reason takes the same two columns of the picked row as
                            // the nominee reason; only the target fields differ.
                            Data.CGRREASONCODE = pickedReason.CREASONCODE;
                            Data.CGRREASONDESCRIPTION = pickedReason.CDESCRIPTION;
                        }
                        else if (mReasonCodeOption.Name == NameGr_2)
                        {
                            Data2.CGRREASONCODE = pickedReason.CREASONCODE;
                            Data2.CGRREASONDESCRIPTION = pickedReason.CDESCRIPTION;
                        }
                        else if (mReasonCodeOption.Name == NameGr_3)
                        {
                            Data3.CGRREASONCODE = pickedReason.CREASONCODE;
                            Data3.CGRREASONDESCRIPTION = pickedReason.CDESCRIPTION;
                        }
                        else if (mReasonCodeOption.Name == NameGr_4)
                        {
                            Data4.CGRREASONCODE = pickedReason.CREASONCODE;
                            Data4.CGRREASONDESCRIPTION = pickedReason.CDESCRIPTION;
                        }
                        else if (mReasonCodeOption.Name == NameGr_5)
                        {
                            Data5.CGRREASONCODE = pickedReason.CREASONCODE;
                            Data5.CGRREASONDESCRIPTION = pickedReason.CDESCRIPTION;
                        }
                        else if (mReasonCodeOption.Name == NameGr_6)
                        {
                            Data6.CGRREASONCODE = pickedReason.CREASONCODE;
                            Data6.CGRREASONDESCRIPTION = pickedReason.CDESCRIPTION;
                        }
                        else if (mReasonCodeOption.Name == NameGr_7)
                        {
                            Data7.CGRREASONCODE = pickedReason.CREASONCODE;
                            Data7.CGRREASONDESCRIPTION = pickedReason.CDESCRIPTION;
                        }
                        else if (mReasonCodeOption.Name == NameGr_8)
                        {
                            Data8.CGRREASONCODE = pickedReason.CREASONCODE;
                            Data8.CGRREASONDESCRIPTION = pickedReason.CDESCRIPTION;
                        }
                        else if (mReasonCodeOption.Name == NameGr_9)
                        {
                            Data9.CGRREASONCODE = pickedReason.CREASONCODE;
                            Data9.CGRREASONDESCRIPTION = pickedReason.CDESCRIPTION;
                        }
                        else if (mReasonCodeOption.Name == NameGr_10)
                        {
                            // After the tenth guardian key, nothing else is tried, so an unmatched
                            // name ends the reason block with no writes.
                            Data10.CGRREASONCODE = pickedReason.CREASONCODE;
                            Data10.CGRREASONDESCRIPTION = pickedReason.CDESCRIPTION;
                        }

                    }
                }
                #endregion
                #region
                // This check follows the reason block without an else, so the identity is compared
                // again; only the block whose key matches acts.
                if (Convert.ToString(e.Identity) == FormIdentity.CountryCode)
                {
                    if (e.GridSelectedItem != null)
                    {
                        // Direct cast to the help-list country row; any other row type throws
                        // before anything is written.
                        Model.HelpList.CountrySC pickedCountry = (Model.HelpList.CountrySC)e.GridSelectedItem;
                        // Same slot mapping as the reason block: Name_1 to Name_10 choose which
                        // record gets the nominee country.
                        if (mReasonCodeOption.Name == Name_1)
                        {
                            // Only the country name column is copied; nothing else from the picked
                            // row is stored.
                            Data.CNOMINEECOUNTRY = pickedCountry.CCOUNTRYNAME;
                        }
                        else if (mReasonCodeOption.Name == Name_2)
                        {
                            Data2.CNOMINEECOUNTRY = pickedCountry.CCOUNTRYNAME;
                        }
                        else if (mReasonCodeOption.Name == Name_3)
                        {
                            Data3.CNOMINEECOUNTRY = pickedCountry.CCOUNTRYNAME;
                        }
                        else if (mReasonCodeOption.Name == Name_4)
                        {
                            Data4.CNOMINEECOUNTRY = pickedCountry.CCOUNTRYNAME;
                        }
                        else if (mReasonCodeOption.Name == Name_5)
                        {
                            Data5.CNOMINEECOUNTRY = pickedCountry.CCOUNTRYNAME;
                        }
                        else if (mReasonCodeOption.Name == Name_6)
                        {
                            Data6.CNOMINEECOUNTRY = pickedCountry.CCOUNTRYNAME;
                        }
                        else if (mReasonCodeOption.Name == Name_7)
                        {
                            Data7.CNOMINEECOUNTRY = pickedCountry.CCOUNTRYNAME;
                        }
                        else if (mReasonCodeOption.Name == Name_8)
                        {
                            Data8.CNOMINEECOUNTRY = pickedCountry.CCOUNTRYNAME;
                        }
                        else if (mReasonCodeOption.Name == Name_9)
                        {
                            Data9.CNOMINEECOUNTRY = pickedCountry.CCOUNTRYNAME;
                        }
                        else if (mReasonCodeOption.Name == Name_10)
                        {
                            // The last nominee slot; the guardian chain below is checked whether
                            // or not one of these branches ran.
                            Data10.CNOMINEECOUNTRY = pickedCountry.CCOUNTRYNAME;
                        }
                        // Guardian
                        if (mReasonCodeOption.Name == GuardianName_1)
                        {
                            // This chain keys on GuardianName, not NameGr. An option named by
                            // NameGr_n sets a guardian reason but never a guardian country.
                            Data.CNMGUARDIANCOUNTRY = pickedCountry.CCOUNTRYNAME;
                        }
                        else if (mReasonCodeOption.Name == GuardianName_2)
                        {
                            Data2.CNMGUARDIANCOUNTRY = pickedCountry.CCOUNTRYNAME;
                        }
                        else if (mReasonCodeOption.Name == GuardianName_3)
                        {
                            Data3.CNMGUARDIANCOUNTRY = pickedCountry.CCOUNTRYNAME;
                        }
                        else if (mReasonCodeOption.Name == GuardianName_4)
                        {
                            Data4.CNMGUARDIANCOUNTRY = pickedCountry.CCOUNTRYNAME;
                        }
                        else if (mReasonCodeOption.Name == GuardianName_5)
                        {
                            Data5.CNMGUARDIANCOUNTRY = pickedCountry.CCOUNTRYNAME;
                        }
                        else if (mReasonCodeOption.Name == GuardianName_6)
                        {
                            Data6.CNMGUARDIANCOUNTRY = pickedCountry.CCOUNTRYNAME;
                        }
                        else if (mReasonCodeOption.Name == GuardianName_7)
                        {
                            Data7.CNMGUARDIANCOUNTRY = pickedCountry.CCOUNTRYNAME;
                        }
                        else if (mReasonCodeOption.Name == GuardianName_8)
                        {
                            Data8.CNMGUARDIANCOUNTRY = pickedCountry.CCOUNTRYNAME;
                        }
                        else if (mReasonCodeOption.Name == GuardianName_9)
                        {
                            Data9.CNMGUARDIANCOUNTRY = pickedCountry.CCOUNTRYNAME;
                        }
                        else if (mReasonCodeOption.Name == GuardianName_10)
                        {
                            // A name matching no GuardianName key leaves every guardian country
                            // unchanged.
                            Data10.CNMGUARDIANCOUNTRY = pickedCountry.CCOUNTRYNAME;
                        }
                    }
                }
                #endregion
                #region
                // Pin block: one pick fills three address fields at once, for either a nominee or
                // a guardian.
                if (Convert.ToString(e.Identity) == FormIdentity.PinCode)
                {
                    if (e.GridSelectedItem != null)
                    {
                        // Direct cast to the help-list pin row; other row types throw before any
                        // field is set.
                        Model.HelpList.PinCodeSC pickedPin = (Model.HelpList.PinCodeSC)e.GridSelectedItem;
                        // Example: with an option named by Name_2, Data2 gets the row's district
                        // name as city, its pin code as pin and its CSTATENAMEINBO value as state.
                        if (mReasonCodeOption.Name == Name_1)
                        {
                            // City is filled from the district name column of the picked row.
                            Data.CNOMINEECITY = pickedPin.CDISTRICTNAME;
                            Data.CNOMINEEPIN = pickedPin.CPINCODE;
                            // All three fields are set in one step, so city, pin and state come
                            // from the same row.
                            Data.CNOMINEESTATE = pickedPin.CSTATENAMEINBO;
                        }
                        else if (mReasonCodeOption.Name == Name_2)
                        {
                            Data2.CNOMINEECITY = pickedPin.CDISTRICTNAME;
                            Data2.CNOMINEEPIN = pickedPin.CPINCODE;
                            Data2.CNOMINEESTATE = pickedPin.CSTATENAMEINBO;
                        }
                        else if (mReasonCodeOption.Name == Name_3)
                        {
                            Data3.CNOMINEECITY = pickedPin.CDISTRICTNAME;
                            Data3.CNOMINEEPIN = pickedPin.CPINCODE;
                            Data3.CNOMINEESTATE = pickedPin.CSTATENAMEINBO;
                        }
                        else if (mReasonCodeOption.Name == Name_4)
                        {
                            Data4.CNOMINEECITY = pickedPin.CDISTRICTNAME;
                            Data4.CNOMINEEPIN = pickedPin.CPINCODE;
                            Data4.CNOMINEESTATE = pickedPin.CSTATENAMEINBO;
                        }
                        else if (mReasonCodeOption.Name == Name_5)
                        {
                            Data5.CNOMINEECITY = pickedPin.CDISTRICTNAME;
                            Data5.CNOMINEEPIN = pickedPin.CPINCODE;
                            Data5.CNOMINEESTATE = pickedPin.CSTATENAMEINBO;
                        }
                        else if (mReasonCodeOption.Name == Name_6)
                        {
                            Data6.CNOMINEECITY = pickedPin.CDISTRICTNAME;
                            Data6.CNOMINEEPIN = pickedPin.CPINCODE;
                            Data6.CNOMINEESTATE = pickedPin.CSTATENAMEINBO;
                        }
                        else if (mReasonCodeOption.Name == Name_7)
                        {
                            Data7.CNOMINEECITY = pickedPin.CDISTRICTNAME;
                            Data7.CNOMINEEPIN = pickedPin.CPINCODE;
                            Data7.CNOMINEESTATE = pickedPin.CSTATENAMEINBO;
                        }
                        else if (mReasonCodeOption.Name == Name_8)
                        {
                            Data8.CNOMINEECITY = pickedPin.CDISTRICTNAME;
                            Data8.CNOMINEEPIN = pickedPin.CPINCODE;
                            Data8.CNOMINEESTATE = pickedPin.CSTATENAMEINBO;
                        }
                        else if (mReasonCodeOption.Name == Name_9)
                        {
                            Data9.CNOMINEECITY = pickedPin.CDISTRICTNAME;
                            Data9.CNOMINEEPIN = pickedPin.CPINCODE;
                            Data9.CNOMINEESTATE = pickedPin.CSTATENAMEINBO;
                        }
                        else if (mReasonCodeOption.Name == Name_10)
                        {
                            Data10.CNOMINEECITY = pickedPin.CDISTRICTNAME;
                            Data10.CNOMINEEPIN = pickedPin.CPINCODE;
                            // Slot 10's nominee address; the guardian chain follows as its own if
                            // chain.
                            Data10.CNOMINEESTATE = pickedPin.CSTATENAMEINBO;
                        }

                        // Guardian
                        if (mReasonCodeOption.Name == GuardianName_1)
                        {
                            // The guardian address gets the same three columns in its CNMGUARDIAN
                            // fields. As in the country block, the keys are GuardianName rather
                            // than NameGr.
                            Data.CNMGUARDIANCITY = pickedPin.CDISTRICTNAME;
                            Data.CNMGUARDIANPIN = pickedPin.CPINCODE;
                            Data.CNMGUARDIANSTATE = pickedPin.CSTATENAMEINBO;
                        }
                        else if (mReasonCodeOption.Name == GuardianName_2)
                        {
                            Data2.CNMGUARDIANCITY = pickedPin.CDISTRICTNAME;
                            Data2.CNMGUARDIANPIN = pickedPin.CPINCODE;
                            Data2.CNMGUARDIANSTATE = pickedPin.CSTATENAMEINBO;
                        }
                        else if (mReasonCodeOption.Name == GuardianName_3)
                        {
                            Data3.CNMGUARDIANCITY = pickedPin.CDISTRICTNAME;
                            Data3.CNMGUARDIANPIN = pickedPin.CPINCODE;
                            Data3.CNMGUARDIANSTATE = pickedPin.CSTATENAMEINBO;
                        }
                        else if (mReasonCodeOption.Name == GuardianName_4)
                        {
                            Data4.CNMGUARDIANCITY = pickedPin.CDISTRICTNAME;
                            Data4.CNMGUARDIANPIN = pickedPin.CPINCODE;
                            Data4.CNMGUARDIANSTATE = pickedPin.CSTATENAMEINBO;
                        }
                        else if (mReasonCodeOption.Name == GuardianName_5)
                        {
                            Data5.CNMGUARDIANCITY = pickedPin.CDISTRICTNAME;
                            Data5.CNMGUARDIANPIN = pickedPin.CPINCODE;
                            Data5.CNMGUARDIANSTATE = pickedPin.CSTATENAMEINBO;
                        }
                        else if (mReasonCodeOption.Name == GuardianName_6)
                        {
                            Data6.CNMGUARDIANCITY = pickedPin.CDISTRICTNAME;
                            Data6.CNMGUARDIANPIN = pickedPin.CPINCODE;
                            Data6.CNMGUARDIANSTATE = pickedPin.CSTATENAMEINBO;
                        }
                        else if (mReasonCodeOption.Name == GuardianName_7)
                        {
                            Data7.CNMGUARDIANCITY = pickedPin.CDISTRICTNAME;
                            Data7.CNMGUARDIANPIN = pickedPin.CPINCODE;
                            Data7.CNMGUARDIANSTATE = pickedPin.CSTATENAMEINBO;
                        }
                        else if (mReasonCodeOption.Name == GuardianName_8)
                        {
                            Data8.CNMGUARDIANCITY = pickedPin.CDISTRICTNAME;
                            Data8.CNMGUARDIANPIN = pickedPin.CPINCODE;
                            Data8.CNMGUARDIANSTATE = pickedPin.CSTATENAMEINBO;
                        }
                        else if (mReasonCodeOption.Name == GuardianName_9)
                        {
                            Data9.CNMGUARDIANCITY = pickedPin.CDISTRICTNAME;
                            Data9.CNMGUARDIANPIN = pickedPin.CPINCODE;
                            Data9.CNMGUARDIANSTATE = pickedPin.CSTATENAMEINBO;
                        }
                        else if (mReasonCodeOption.Name == GuardianName_10)
                        {
                            Data10.CNMGUARDIANCITY = pickedPin.CDISTRICTNAME;
                            Data10.CNMGUARDIANPIN = pickedPin.CPINCODE;
                            // A name beyond these keys falls through, and no guardian address is
                            // written for the pick.
                            Data10.CNMGUARDIANSTATE = pickedPin.CSTATENAMEINBO;
                        }
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Handles validation for all ten new first-name boxes, which share this handler. It only
        /// decides whether the matching slot's guardian box is required. It never sets e.IsValid or
        /// an error text, so it leaves the validation result as it found it.
        /// </summary>
        private void cTxtFirstNameNew_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {

            // Other update sources skip the check. The required flag changes only when the edit
            // value is committed or text is typed.
            if(e.UpdateSource == UpdateEditorSource.EditValue || e.UpdateSource == UpdateEditorSource.TextInput) 
            {
                
                // sender must be a Control. With any other sender, control is null, and reading
                // its Name below throws a NullReferenceException.
                Control control = sender as Control;
                
                // These are plain ifs, not else-ifs, so every slot check runs. A control has one
                // name, so at most one slot acts.
                if (control.Name == cTxtFirstNameNew_1.Name)
                {
                    // The text comparison is ordinal and case-sensitive. Old text Abc and new text
                    // abc count as a change, and so does an added trailing space.
                    if (cTxtFirstNameOld_1.Text != cTxtFirstNameNew_1.Text)
                    {
                        // A status of "7" on the slot's record exempts it. If the name changed and
                        // the status is "7", neither branch runs and the required flag stays as it
                        // was.
                        if(this.Data.CNOMINEESTATUS != "7")
                        {
                            // The required flag stays on until a later validation finds the old
                            // and new text equal again.
                            MyControlManager.SetIsRequired(cTxtNomineeGurdianhide_1, true);
                        }
                    }
                    else
                    {
                        // Restoring the original name clears the requirement whatever the status
                        // is, because this branch does not read CNOMINEESTATUS.
                        MyControlManager.SetIsRequired(cTxtNomineeGurdianhide_1, false);
                    }
                }
                // Slots 2 to 10 read their status from Data2 to Data10, the same slot mapping the
                // search handler uses.
                if (control.Name == cTxtFirstNameNew_2.Name)
                {
                    if (cTxtFirstNameOld_2.Text != cTxtFirstNameNew_2.Text)
                    {
                        // As in slot 1, the requirement is set only for a status other than "7".
                        if (Data2.CNOMINEESTATUS != "7")
                        {
                            MyControlManager.SetIsRequired(cTxtNomineeGurdianHide_2, true);
                        }
                    }
                    else
                    {
                        // Equal old and new text clears slot 2's guardian requirement.
                        MyControlManager.SetIsRequired(cTxtNomineeGurdianHide_2, false);
                    }
                }
                // Slot 3 follows the same rule with its own boxes and Data3.
                if (control.Name == cTxtFirstNameNew_3.Name)
                {
                    if (cTxtFirstNameOld_3.Text != cTxtFirstNameNew_3.Text)
                    {
                        if (Data3.CNOMINEESTATUS != "7")
                        {
                            MyControlManager.SetIsRequired(cTxtNomineeGurdianHide_3, true);
                        }
                    }
                    else
                    {
                        MyControlManager.SetIsRequired(cTxtNomineeGurdianHide_3, false);
                    }
                }
                if (control.Name == cTxtFirstNameNew_4.Name)
                {
                    if (cTxtFirstNameOld_4.Text != cTxtFirstNameNew_4.Text)
                    {
                        if (Data4.CNOMINEESTATUS != "7")
                        {
                            MyControlManager.SetIsRequired(cTxtNomineeGurdianHide_4, true);
                        }
                    }
                    else
                    {
                        MyControlManager.SetIsRequired(cTxtNomineeGurdianHide_4, false);
                    }
                }
                // Slot 5: the new name is compared with its old name, and the status comes from
                // Data5.
                if (control.Name == cTxtFirstNameNew_5.Name)
                {
                    if (cTxtFirstNameOld_5.Text != cTxtFirstNameNew_5.Text)
                    {
                        if (Data5.CNOMINEESTATUS != "7")
                        {
                            MyControlManager.SetIsRequired(cTxtNomineeGurdianHide_5, true);
                        }
                    }
                    else
                    {
                        MyControlManager.SetIsRequired(cTxtNomineeGurdianHide_5, false);
                    }
                }
                if (control.Name == cTxtFirstNameNew_6.Name)
                {
                    if (cTxtFirstNameOld_6.Text != cTxtFirstNameNew_6.Text)
                    {
                        if (Data6.CNOMINEESTATUS != "7")
                        {
                            MyControlManager.SetIsRequired(cTxtNomineeGurdianHide_6, true);
                        }
                    }
                    else
                    {
                        MyControlManager.SetIsRequired(cTxtNomineeGurdianHide_6, false);
                    }
                }
                // Slot 7 follows the same rule with Data7.
                if (control.Name == cTxtFirstNameNew_7.Name)
                {
                    if (cTxtFirstNameOld_7.Text != cTxtFirstNameNew_7.Text)
                    {
                        if (Data7.CNOMINEESTATUS != "7")
                        {
                            MyControlManager.SetIsRequired(cTxtNomineeGurdianHide_7, true);
                        }
                    }
                    else
                    {
                        MyControlManager.SetIsRequired(cTxtNomineeGurdianHide_7, false);
                    }
                }
                if (control.Name == cTxtFirstNameNew_8.Name)
                {
                    if (cTxtFirstNameOld_8.Text != cTxtFirstNameNew_8.Text)
                    {
                        if (Data8.CNOMINEESTATUS != "7")
                        {
                            MyControlManager.SetIsRequired(cTxtNomineeGurdianHide_8, true);
                        }
                    }
                    else
                    {
                        MyControlManager.SetIsRequired(cTxtNomineeGurdianHide_8, false);
                    }
                }
                // Slot 9 follows the same rule with Data9.
                if (control.Name == cTxtFirstNameNew_9.Name)
                {
                    if (cTxtFirstNameOld_9.Text != cTxtFirstNameNew_9.Text)
                    {
                        if (Data9.CNOMINEESTATUS != "7")
                        {
                            MyControlManager.SetIsRequired(cTxtNomineeGurdianHide_9, true);
                        }
                    }
                    else
                    {
                        MyControlManager.SetIsRequired(cTxtNomineeGurdianHide_9, false);
                    }
                }
                if (control.Name == cTxtFirstNameNew_10.Name)
                {
                    // The same rule for the last slot. After this check the handler ends without
                    // touching e.
                    if (cTxtFirstNameOld_10.Text != cTxtFirstNameNew_10.Text)
                    {
                        // A changed name in slot 10 with a status of "7" leaves its guardian flag
                        // as it was.
                        if (Data10.CNOMINEESTATUS != "7")
                        {
                            MyControlManager.SetIsRequired(cTxtNomineeGurdianHide_10, true);
                        }
                    }
                    else
                    {
                        // Equal text in slot 10 clears its guardian requirement, as for every
                        // earlier slot.
                        MyControlManager.SetIsRequired(cTxtNomineeGurdianHide_10, false);
                    }
                }
            }
        }
    }
}
