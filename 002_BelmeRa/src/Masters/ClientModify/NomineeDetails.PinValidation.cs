/*
 * Validates PIN codes typed into twenty editors: ten nominee PIN boxes and ten minor-guardian PIN
 * boxes, spread across the ten record objects Data through Data10. The handler uses the editor's
 * Name to pick the matching record and reads that record's country. Only when the country is "IN"
 * does it check the typed value. When the PinCodeData list is loaded, the check runs against that
 * list at once, and a single match writes the PIN, state and district back into the same record.
 * When the list is not loaded yet, the handler starts an asynchronous GetPinCodelist request on
 * svcHelpers and accepts the value for now.
 */
#nullable disable
namespace BelmeRa.Masters.ClientModify
{
    using System;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.ServiceModel;
    using System.Windows;
    using System.Windows.Controls;
    using AppControls;
    using DevExpress.Mvvm;
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.LayoutControl;
    using BelmeRa.HelpersRef;
    using BelmeRa.Model.HelpList;

    public partial class NomineeDetails : BaseControl, IBaseControl
    {
        /// <summary>
        /// The sender must be a Control. Otherwise mReasonCodeOption becomes null and the later
        /// Name lookups throw. The handler is keyed to editor names through nameof, so renaming an
        /// editor without updating both switches silently disables validation and write-back for
        /// it.
        /// </summary>
        private void cTxtNomineePinNew_Validate(object sender, ValidationEventArgs e)
        {
            // The sending editor is kept in the field mReasonCodeOption rather than a local, so it
            // stays available after this call returns. Both switches below read its Name to decide
            // which record slot is involved.
            mReasonCodeOption = sender as Control;

            // Convert.ToString turns a null value into an empty string, so null, empty and
            // whitespace-only input all skip validation entirely. The event arguments are left as
            // they arrived.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                // Only validation raised immediately on a value change is handled. Validation
                // triggered by any other update source falls through and changes nothing.
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ImmediatelyOnValueChanged)
                {
                    mReasonCodeOption = sender as Control;
                    // The typed PIN is taken as-is, without trimming, and compared exactly against
                    // CPINCODE. A value with a stray space such as "560001 " will therefore find
                    // no match.
                    var ReasonCodeStr = string.Empty;

                    ReasonCodeStr = e.Value.ToString();
                    // sName starts empty, so an editor name not listed in the switch leaves it
                    // empty and skips the lookup below.
                    var sName = string.Empty;
                    // Nominee editors read CNOMINEECOUNTRY and minor editors read
                    // CNMGUARDIANCOUNTRY, from the record whose suffix matches the editor. For
                    // example, cTxtNomineeMinorPinNewIII reads Data3.CNMGUARDIANCOUNTRY. The value
                    // is null-guarded, trimmed and upper-cased, so " in " becomes "IN".
                    switch (mReasonCodeOption.Name)
                    {
                        case nameof(cTxtNomineePinNew):
                            sName = (Data.CNOMINEECOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case nameof(cTxtNomineePinNewII):
                            sName = (Data2.CNOMINEECOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case nameof(cTxtNomineePinNewIII):
                            sName = (Data3.CNOMINEECOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case nameof(cTxtNomineePinNewIV):
                            sName = (Data4.CNOMINEECOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case nameof(cTxtNomineePinNewV):
                            sName = (Data5.CNOMINEECOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case nameof(cTxtNomineePinNewVI):
                            sName = (Data6.CNOMINEECOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case nameof(cTxtNomineePinNewVII):
                            sName = (Data7.CNOMINEECOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case nameof(cTxtNomineePinNewVIII):
                            sName = (Data8.CNOMINEECOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case nameof(cTxtNomineePinNewIX):
                            sName = (Data9.CNOMINEECOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case nameof(cTxtNomineePinNewX):
                            sName = (Data10.CNOMINEECOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case nameof(cTxtNomineeMinorPinNew):
                            sName = (Data.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case nameof(cTxtNomineeMinorPinNewII):
                            sName = (Data2.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case nameof(cTxtNomineeMinorPinNewIII):
                            sName = (Data3.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case nameof(cTxtNomineeMinorPinNewIV):
                            sName = (Data4.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case nameof(cTxtNomineeMinorPinNewV):
                            sName = (Data5.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case nameof(cTxtNomineeMinorPinNewVI):
                            sName = (Data6.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case nameof(cTxtNomineeMinorPinNewVII):
                            sName = (Data7.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case nameof(cTxtNomineeMinorPinNewVIII):
                            sName = (Data8.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case nameof(cTxtNomineeMinorPinNewIX):
                            sName = (Data9.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case nameof(cTxtNomineeMinorPinNewX):
                            sName = (Data10.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                    }

                    // Any country other than "IN", including an empty one, ends the handler
                    // without changing e. PIN validation applies only to that country code.
                    if (sName == "IN")
                    {
                        // When the PIN list is present it is searched locally. When it is null,
                        // control drops to the asynchronous request at the end of this block.
                        if (PinCodeData != null)
                        {
                            // All rows whose CPINCODE equals the typed text are collected. The
                            // three outcomes are no rows (rejected), several rows (accepted with a
                            // notice) and exactly one row (checked for a state code, then written
                            // back).
                            var stateResult = PinCodeData.Where(val => val.CPINCODE == ReasonCodeStr).ToList();
                            if (stateResult == null)
                            {
                                e.IsValid = false;
                                e.ErrorContent =
                                    "The specified pincode is not valid, Please enter correct pin code !";
                                return;
                            }

                            // No matching row means the PIN is unknown. The editor is marked
                            // invalid with the error text and no record field is touched.
                            if (stateResult.Count() == 0)
                            {
                                e.IsValid = false;
                                e.ErrorContent =
                                    "The specified pincode is not valid, Please enter correct pin code !";
                                return;
                            }

                            // A PIN shared by several rows is accepted but not resolved. For
                            // example, if two rows carry the same PIN, CurrParent shows the
                            // information message and returns before the write-back switch. The
                            // record's PIN, state and city fields keep whatever values they
                            // already had.
                            if (stateResult.Count() > 1)
                            {
                                e.IsValid = true;
                                e.ErrorContent = null;

                                CurrParent.ShowInformation(
                                    "Pincode returned results for more than one City/State, employee has to select specific City/State from the options given !");
                                return;
                            }

                            // Exactly one row reaches this point. It is rejected when it has no
                            // state code, and the message names the state from CSTATENAMEINBO,
                            // which is trimmed here and may be null.
                            if (string.IsNullOrWhiteSpace(stateResult.FirstOrDefault().CSTATECODEINBO))
                            {
                                // The message is set before IsValid is cleared. Both take effect
                                // when the handler returns, so the order does not change the
                                // result.
                                e.ErrorContent = "The state code for the state : " +
                                                 (stateResult.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim() +
                                                 " is not specified !";
                                e.IsValid = false;
                                return;
                            }
                            else
                            {
                                // Only exactly one row reaches here, so FirstOrDefault always
                                // returns that row. Nominee editors fill CNOMINEEPIN,
                                // CNOMINEESTATE and CNOMINEECITY, and minor editors fill
                                // CNMGUARDIANPIN, CNMGUARDIANSTATE and CNMGUARDIANCITY, in the
                                // record matching the editor's suffix. The city field receives the
                                // row's CDISTRICTNAME and the state field its CSTATENAMEINBO. An
                                // editor name not in this switch still passes validation with no
                                // record updated.
                                var sEidtorName = mReasonCodeOption.Name;
                                switch (sEidtorName)
                                {
                                    // Each case below assigns the same three row values. The only
                                    // differences are the target record (Data through Data10) and
                                    // the field group (nominee or guardian).
                                    case nameof(cTxtNomineePinNew):
                                        Data.CNOMINEEPIN = stateResult.FirstOrDefault().CPINCODE;
                                        Data.CNOMINEESTATE = stateResult.FirstOrDefault().CSTATENAMEINBO;
                                        Data.CNOMINEECITY = stateResult.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case nameof(cTxtNomineePinNewII):
                                        Data2.CNOMINEEPIN = stateResult.FirstOrDefault().CPINCODE;
                                        Data2.CNOMINEESTATE = stateResult.FirstOrDefault().CSTATENAMEINBO;
                                        Data2.CNOMINEECITY = stateResult.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case nameof(cTxtNomineePinNewIII):
                                        Data3.CNOMINEEPIN = stateResult.FirstOrDefault().CPINCODE;
                                        Data3.CNOMINEESTATE = stateResult.FirstOrDefault().CSTATENAMEINBO;
                                        Data3.CNOMINEECITY = stateResult.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case nameof(cTxtNomineePinNewIV):
                                        Data4.CNOMINEEPIN = stateResult.FirstOrDefault().CPINCODE;
                                        Data4.CNOMINEESTATE = stateResult.FirstOrDefault().CSTATENAMEINBO;
                                        Data4.CNOMINEECITY = stateResult.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case nameof(cTxtNomineePinNewV):
                                        Data5.CNOMINEEPIN = stateResult.FirstOrDefault().CPINCODE;
                                        Data5.CNOMINEESTATE = stateResult.FirstOrDefault().CSTATENAMEINBO;
                                        Data5.CNOMINEECITY = stateResult.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case nameof(cTxtNomineePinNewVI):
                                        Data6.CNOMINEEPIN = stateResult.FirstOrDefault().CPINCODE;
                                        Data6.CNOMINEESTATE = stateResult.FirstOrDefault().CSTATENAMEINBO;
                                        Data6.CNOMINEECITY = stateResult.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case nameof(cTxtNomineePinNewVII):
                                        Data7.CNOMINEEPIN = stateResult.FirstOrDefault().CPINCODE;
                                        Data7.CNOMINEESTATE = stateResult.FirstOrDefault().CSTATENAMEINBO;
                                        Data7.CNOMINEECITY = stateResult.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case nameof(cTxtNomineePinNewVIII):
                                        Data8.CNOMINEEPIN = stateResult.FirstOrDefault().CPINCODE;
                                        Data8.CNOMINEESTATE = stateResult.FirstOrDefault().CSTATENAMEINBO;
                                        Data8.CNOMINEECITY = stateResult.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case nameof(cTxtNomineePinNewIX):
                                        Data9.CNOMINEEPIN = stateResult.FirstOrDefault().CPINCODE;
                                        Data9.CNOMINEESTATE = stateResult.FirstOrDefault().CSTATENAMEINBO;
                                        Data9.CNOMINEECITY = stateResult.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case nameof(cTxtNomineePinNewX):
                                        Data10.CNOMINEEPIN = stateResult.FirstOrDefault().CPINCODE;
                                        Data10.CNOMINEESTATE = stateResult.FirstOrDefault().CSTATENAMEINBO;
                                        Data10.CNOMINEECITY = stateResult.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    // The minor cases write into the guardian fields of the same
                                    // numbered record whose CNMGUARDIANCOUNTRY was read in the
                                    // first switch. The country check and the write-back therefore
                                    // always concern one person.
                                    case nameof(cTxtNomineeMinorPinNew):
                                        Data.CNMGUARDIANPIN = stateResult.FirstOrDefault().CPINCODE;
                                        Data.CNMGUARDIANSTATE = stateResult.FirstOrDefault().CSTATENAMEINBO;
                                        Data.CNMGUARDIANCITY = stateResult.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case nameof(cTxtNomineeMinorPinNewII):
                                        Data2.CNMGUARDIANPIN = stateResult.FirstOrDefault().CPINCODE;
                                        Data2.CNMGUARDIANSTATE = stateResult.FirstOrDefault().CSTATENAMEINBO;
                                        Data2.CNMGUARDIANCITY = stateResult.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case nameof(cTxtNomineeMinorPinNewIII):
                                        Data3.CNMGUARDIANPIN = stateResult.FirstOrDefault().CPINCODE;
                                        Data3.CNMGUARDIANSTATE = stateResult.FirstOrDefault().CSTATENAMEINBO;
                                        Data3.CNMGUARDIANCITY = stateResult.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case nameof(cTxtNomineeMinorPinNewIV):
                                        Data4.CNMGUARDIANPIN = stateResult.FirstOrDefault().CPINCODE;
                                        Data4.CNMGUARDIANSTATE = stateResult.FirstOrDefault().CSTATENAMEINBO;
                                        Data4.CNMGUARDIANCITY = stateResult.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case nameof(cTxtNomineeMinorPinNewV):
                                        Data5.CNMGUARDIANPIN = stateResult.FirstOrDefault().CPINCODE;
                                        Data5.CNMGUARDIANSTATE = stateResult.FirstOrDefault().CSTATENAMEINBO;
                                        Data5.CNMGUARDIANCITY = stateResult.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case nameof(cTxtNomineeMinorPinNewVI):
                                        Data6.CNMGUARDIANPIN = stateResult.FirstOrDefault().CPINCODE;
                                        Data6.CNMGUARDIANSTATE = stateResult.FirstOrDefault().CSTATENAMEINBO;
                                        Data6.CNMGUARDIANCITY = stateResult.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case nameof(cTxtNomineeMinorPinNewVII):
                                        Data7.CNMGUARDIANPIN = stateResult.FirstOrDefault().CPINCODE;
                                        Data7.CNMGUARDIANSTATE = stateResult.FirstOrDefault().CSTATENAMEINBO;
                                        Data7.CNMGUARDIANCITY = stateResult.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case nameof(cTxtNomineeMinorPinNewVIII):
                                        Data8.CNMGUARDIANPIN = stateResult.FirstOrDefault().CPINCODE;
                                        Data8.CNMGUARDIANSTATE = stateResult.FirstOrDefault().CSTATENAMEINBO;
                                        Data8.CNMGUARDIANCITY = stateResult.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case nameof(cTxtNomineeMinorPinNewIX):
                                        Data9.CNMGUARDIANPIN = stateResult.FirstOrDefault().CPINCODE;
                                        Data9.CNMGUARDIANSTATE = stateResult.FirstOrDefault().CSTATENAMEINBO;
                                        Data9.CNMGUARDIANCITY = stateResult.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case nameof(cTxtNomineeMinorPinNewX):
                                        Data10.CNMGUARDIANPIN = stateResult.FirstOrDefault().CPINCODE;
                                        Data10.CNMGUARDIANSTATE = stateResult.FirstOrDefault().CSTATENAMEINBO;
                                        Data10.CNMGUARDIANCITY = stateResult.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                }

                                // The single matched row had a state code and its values have been
                                // copied, so any earlier error on the editor is cleared.
                                e.IsValid = true;
                                e.ErrorContent = null;
                                return;
                            }
                        }

                        // This is reached only when PinCodeData is null and the country is "IN".
                        // The lookup is handed to the service, and its result arrives later
                        // through HelpersSrvClient_GetPinCodelistCompleted.
                        svcHelpers.GetPinCodelistCompleted +=
                            HelpersSrvClient_GetPinCodelistCompleted;
                        // The typed PIN goes to the service along with the flag true. The call
                        // returns before any result is available.
                        svcHelpers.GetPinCodelistAsync(Convert.ToString(ReasonCodeStr), true);
                        // The editor is reported valid straight away, without waiting for the
                        // service reply. Any rejection or record update must come from the
                        // completion handler, not from this validation pass.
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }
        }
    }
}
