/*
 * Builds the save request for the client-modify screen, checks the sections the user ticked, and
 * cancels or leaves an edit. ModifyClientDetailSC collects the data of the holder, nominee, bank,
 * address, POA, signature and UCC controls into SaveParamSC, filters their editable lists, and
 * flattens chosen rows into pipe-joined strings. ClientDetailCheckedChanged walks the CheckEdit
 * boxes under grdDetail and, for the ticked sections it knows, records a failure in
 * strErrorMessage and strErrorFrom and uses SelectTab to bring the tab forward. ExecuteUndoDetail
 * cancels pending edits and resets the buttons and boxes, and ExecuteGoBack leaves the decision to
 * a confirmation dialog.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace BelmeRa.Masters.ClientModify
{
    public partial class ClModifyMain : BaseControl
    {
        /// <summary>
        /// Joined into iCImportFileName2 at the end of ModifyClientDetailSC; reset to a new empty
        /// list on every call of that method.
        /// </summary>
        private List<string> customHolderName;
        // Nothing in the source sets the client type this check compares.
        private string ClientType;

        /// <summary>
        /// Read by the nominee check, which compares it with "Y" and "N"; a null value would throw
        /// there.
        /// </summary>
        private string OptionFlag;

        /// <summary>
        /// Brings forward the tab of tabMainControl whose caption is the given text; no match changes
        /// nothing.
        /// </summary>
        private void SelectTab(string vCaption)
        {
            // Equals(object, object) is the static form, so a null caption is compared without
            // throwing; the first matching tab wins and the loop stops.
            for (int i = 0; i < tabMainControl.Items.Count; i++)
            {
                if (Equals(tabMainControl.Items[i].Caption, vCaption))
                {
                    tabMainControl.SelectedTabIndex = i;
                    return;
                }
            }
        }

        // The input date that marks a signature row as newly added; nothing in the source sets it.
        private DateTime milOfDate;

        /// <summary>
        /// Holds the request built by the most recent ModifyClientDetailSC call, which is also its
        /// return value.
        /// </summary>
        private ClientParamSC SaveParamSC;
        // Set by the section checks to the failure text and the name of the field it concerns.
        private string strErrorMessage;
        private string strErrorFrom;

        #region"Modify Client SC & Call Method"
        /// <summary>
        /// Makes a new ClientParamSC and fills it from the child controls. It also changes those
        /// controls' own lists: signatures with ID 0, POA rows with a blank CHOLDER, UCC rows with
        /// a blank CUCC, and temporary POA and UCC rows are removed, and new signature rows get
        /// their SerialNumber cleared. Calling it twice works on the already filtered lists.
        /// </summary>
        private ClientParamSC ModifyClientDetailSC()
        {
            // Stays null when there is no BOSignatureNew list; ModifyBOSingnatureImages is then
            // never assigned.
            System.Collections.Generic.Dictionary<string, byte[]> lstSignature=null;

            SaveParamSC = new ClientParamSC();
            SaveParamSC.ClientBaseSC = Data;
            SaveParamSC.ModifySecondHolderSC = Holder2.Data;
            SaveParamSC.ModifyThirdHolderSC = Holder3.Data;
            SaveParamSC.ModifyFourthHolderSC = Holder4.Data;
            SaveParamSC.ModifyFifthHolderSC = Holder5.Data;
            SaveParamSC.ModifySixthHolderSC = Holder6.Data;
            SaveParamSC.ModifySeventhHolderSC = Holder7.Data;
            SaveParamSC.ModifyEighthHolderSC = Holder8.Data;
            SaveParamSC.ModifyNinethHolderSC = Holder9.Data;
            SaveParamSC.ModifyTenthHolderSC = Holder10.Data;

            SaveParamSC.ModifyBankDetails = BankDetails.Data;

            SaveParamSC.NomineeSC = NomineeDetails.Data;
            SaveParamSC.NomineeSC2 = NomineeDetails.Data2;

            SaveParamSC.NomineeSC3 = NomineeDetails.Data3;
            SaveParamSC.NomineeSC4 = NomineeDetails.Data4;
            SaveParamSC.NomineeSC5 = NomineeDetails.Data5;
            SaveParamSC.NomineeSC6 = NomineeDetails.Data6;
            SaveParamSC.NomineeSC7 = NomineeDetails.Data7;
            SaveParamSC.NomineeSC8 = NomineeDetails.Data8;
            SaveParamSC.NomineeSC9 = NomineeDetails.Data9;
            SaveParamSC.NomineeSC10 = NomineeDetails.Data10;
            SaveParamSC.MinorDetailSC = MinorDetails.Data;
            SaveParamSC.ModifyOtherDetails = OtherDetails.Data;
            SaveParamSC.ModifyPermanentSC = PermanentAddress.Data;
            SaveParamSC.BackOfficeSecondSC = OtherDetails2.Data;
            SaveParamSC.ModifyAuthorisedSignatory = AuthorisedSignatory.Data;

            SaveParamSC.BOPOAHolderSC = POAHolderDetails.Data;
            SaveParamSC.ModifyBOSignatureSC = BOSignatureDetails.Data;
            SaveParamSC.ModifyUCCHolderSC = MUCCDetails.Data;
            SaveParamSC.PMSDetailsSC = ucPMSDetails.Data;
            SaveParamSC.MarkForIncapacitationSC = ucMarkForIncapModify.Data;

            // With no new signature list, iCImportFileName1 is left unset.
            if (AuthorisedSignatory.AuthSignatureNewList != null)
            {
                // Removes from the control's own list, so rows with ID 0 are gone from the screen
                // as well as from the string.
                AuthorisedSignatory.AuthSignatureNewList.RemoveAll(a => a.ID.Equals(0L));
                // Each row becomes ID|TRXTYPE|CDPID|HOLDER. An empty CDPID falls back to FH_CDPID.
                // An empty HOLDER falls back to FUNCTION_DESC1, or to HOLDER_DESC when that is
                // also empty.
                SaveParamSC.iCImportFileName1 = AuthorisedSignatory.AuthSignatureNewList.CSV(p => p.ID.ToString() + "|" + p.TRXTYPE.ToString() + "|" + (string.IsNullOrEmpty(p.CDPID) ? p.FH_CDPID : p.CDPID) + "|" + (string.IsNullOrEmpty(p.HOLDER) ? (!string.IsNullOrEmpty(p.FUNCTION_DESC1) ? p.FUNCTION_DESC1 : p.HOLDER_DESC) : p.HOLDER));

                // A newline and one further value follow the rows, the same tail used for the POA,
                // signature and UCC strings.
                SaveParamSC.iCImportFileName1 = SaveParamSC.iCImportFileName1 + System.Environment.NewLine + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(511388);
            }

            if (POAHolderDetails.BOPOAHoldersNew != null)
            {
                // Removal goes through a copy because removing from the collection being
                // enumerated would throw InvalidOperationException.
                var newResult = POAHolderDetails.BOPOAHoldersNew.ToList();

                foreach (var item in POAHolderDetails.BOPOAHoldersNew)
                {
                    if (string.IsNullOrWhiteSpace(item.CHOLDER))
                    {
                        _ = newResult.Remove(item);
                    }
                }

                // Replaces the control's collection with the filtered copy, so blank-holder rows
                // drop out before serialization.
                POAHolderDetails.BOPOAHoldersNew = newResult.ToObservableCollection();
            }
            if (POAHolderDetails.BOPOAHoldersNew != null)
            {
                // Only rows flagged IsBOPOAHolderPerm are written, as ID|TRXTYPE|CDPID|CHOLDER.
                SaveParamSC.iCImportFileName3 = POAHolderDetails.BOPOAHoldersNew.Where(x => x.IsBOPOAHolderPerm).ToList().CSV(x => x.ID.ToString() + "|" + x.TRXTYPE.ToString() + "|" + x.CDPID + "|" + x.CHOLDER);

                SaveParamSC.iCImportFileName3 = SaveParamSC.iCImportFileName3 + System.Environment.NewLine + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(511388);

                // Temporary rows are removed only after the permanent ones are serialized. The
                // ToList snapshot lets the loop remove from the live collection without breaking
                // its own enumeration.
                foreach (var item in POAHolderDetails.BOPOAHoldersNew.Where(x => x.IsBOPOAHolderTemp).ToList().ToObservableCollection())
                {
                    _ = POAHolderDetails.BOPOAHoldersNew.Remove(item);
                }

            }

            if (BOSignatureDetails.BOSignatureNew != null)
            {
                // The string is built only when at least one row carries the marker date. Rows
                // with other input dates are then written as ID|TRXTYPE|FolioNo|SeqNo. With no
                // marked rows, iCImportFileName4 is left unset.
                if (BOSignatureDetails.BOSignatureNew.Any(a => a.InputDate.Equals(milOfDate)))
                {
                    SaveParamSC.iCImportFileName4 = BOSignatureDetails.BOSignatureNew.Where(a => !a.InputDate.Equals(milOfDate)).ToList().CSV(p => p.ID.ToString() + "|" + p.TRXTYPE.ToString() + "|" + p.FolioNo + "|" + p.SeqNo);

                    SaveParamSC.iCImportFileName4 = SaveParamSC.iCImportFileName4 + System.Environment.NewLine + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(511388);
                }

                // Rows with the marker date count as new; they go into the image dictionary
                // instead of the string.
                var tempList = BOSignatureDetails.BOSignatureNew.Where(a => a.InputDate.Equals(milOfDate)).ToList();

                tempList.ForEach(a => a.SerialNumber = "");

                // Keyed by the TempGUID text, so two new rows with distinct GUIDs give two
                // entries; a repeated GUID makes ToDictionary throw ArgumentException.
                lstSignature = tempList.ToDictionary(a => a.TempGUID.ToString(), x => x.ImgPath);
                SaveParamSC.ModifyBOSingnatureImages = lstSignature;
            }


            if (MUCCDetails.UCCSCNew != null)
            {
                var newResult = MUCCDetails.UCCSCNew.ToList();

                foreach (var item in MUCCDetails.UCCSCNew)
                {
                    if (string.IsNullOrWhiteSpace(item.CUCC))
                    {
                        newResult.Remove(item);
                    }
                }

                // Same filtering as the POA list: rows with a blank CUCC are dropped through a
                // copy, and the copy replaces the collection.
                MUCCDetails.UCCSCNew = newResult.ToObservableCollection();
            }
            if (MUCCDetails.UCCSCNew != null)
            {
                // Only IsUCCHolderPerm rows are written, as ID|TRXTYPE|CUCC|SinceWhen;
                // IsUCCHolderTemp rows are then removed from the live collection.
                SaveParamSC.iCImportFileName10 = MUCCDetails.UCCSCNew.Where(x => x.IsUCCHolderPerm).ToList().CSV(x => x.ID.ToString() + "|" + x.TRXTYPE.ToString() + "|" + x.CUCC + "|" + x.SinceWhen);

                SaveParamSC.iCImportFileName10 = SaveParamSC.iCImportFileName10 + System.Environment.NewLine + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(511388);

                foreach (UCCSC item in MUCCDetails.UCCSCNew.Where(x => x.IsUCCHolderTemp).ToList().ToObservableCollection())
                {
                    _ = MUCCDetails.UCCSCNew.Remove(item);
                }
            }


            var checkEdits = grdDetail.FindAllChildren<CheckEdit>();
            customHolderName = new List<string>();

            string strChecked = string.Empty;
            string strUnchecked = string.Empty;
            // Each box's name loses its first three characters, so "chkMandateDetailss" becomes
            // "MandateDetailss"; a name shorter than three characters would throw. Checked names
            // get a leading and a trailing value, unchecked names only the trailing one.
            checkEdits.ForEach(checkEdit =>
            {
                if (checkEdit.IsChecked == true)
                {
                    strChecked = strChecked + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(13410) + checkEdit.Name.Substring(3) + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(12415);
                }
                else
                {
                    strUnchecked = strUnchecked + checkEdit.Name.Substring(3) + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(12415);
                }
            });

            // The separator is the same value that precedes each checked name in strChecked.
            string iCImportFileName2 = string.Join(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(13410), customHolderName.ToArray());

            SaveParamSC.iCImportFileName2 = iCImportFileName2;

            return SaveParamSC;
        }

        #endregion

        #region "Validate Client(ISSSICL2)" 
        /// <summary>
        /// Returns true when every ticked section passes its rules. Within a section, the first
        /// failed rule sets strErrorMessage and strErrorFrom, selects a tab, focuses the field, and
        /// ends that section through break. Ticked boxes whose names match neither case are not
        /// checked.
        /// </summary>
        private bool ClientDetailCheckedChanged()
        {
            string strHolderName = string.Empty;
            string strHolderAssociateName = string.Empty;
            string strHolderPanPOA = string.Empty;
            string strHolderAssocCorporate = string.Empty;
            string strHolderPanBOSign = string.Empty;
            string strHolderPanUCC = string.Empty;
            string strHolderAssociateBO = string.Empty;
            string strGuardianAssociate = string.Empty;
            string strPanNo_BankMandate = string.Empty;
            string strPANNo_POA_BOSignAuthotisedSign = string.Empty;
            string strPANNo_BankMandate = string.Empty;
            string strPPANNo_AssociatesAuthBank = string.Empty;
            string strAssociates_AuthBank_Mandate = string.Empty;
            string strHolder_Associate = string.Empty;

            double popCode2_POA = 0;
            double popCode3_POA = 0;
            double popCode4_POA = 0;
            double popCode5_POA = 0;
            double popCode2_BOSG = 0;
            double popCode3_BOSG = 0;
            double popCode4_BOSG = 0;
            double popCode5_BOSG = 0;
            double popCode2_BOAUTH = 0;
            double popCode3_BOAUTH = 0;

            bool isValidationSuccessful = true;

            // isValidationSuccessful is captured by the lambda; once set to false nothing sets it
            // back.
            grdDetail.FindAllChildren<CheckEdit>().ForEach(checkEdit =>
            {
                if (checkEdit.IsChecked == true)
                {
                    switch (checkEdit.Name)
                    {
                        // Needs at least one of account, MICR, NEFT or RTGS number; all four blank
                        // fails.
                        case "chkMandateDetailss":

                            if (string.IsNullOrWhiteSpace(BankDetails.tbBankAcNo.Text) && string.IsNullOrWhiteSpace(BankDetails.tbMicrNo.Text) && string.IsNullOrWhiteSpace(BankDetails.tbNEFTNo.Text) && string.IsNullOrWhiteSpace(BankDetails.tbRTGSNo.Text))
                            {
                                strErrorMessage = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(528917);
                                SelectTab("Mandate Details");
                                BankDetails.tbBankAcNo.Focus();
                                strErrorFrom = "tbBankAcNo";
                                isValidationSuccessful = false;
                                break;
                            }
                            // For the client type tested here, a PAN is required once an account
                            // number is given. ClientType must be set beforehand, or Equals
                            // throws.
                            if (ClientType.Equals(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(16000)) && string.IsNullOrWhiteSpace(BankDetails.txtHolderPANNo.Text) && !string.IsNullOrWhiteSpace(BankDetails.tbBankAcNo.Text))
                            {
                                strErrorMessage = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(537184);
                                SelectTab("Mandate Details");
                                BankDetails.tbBankAcNo.Focus();
                                strErrorFrom = "tbBankAcNo";
                                isValidationSuccessful = false;
                                break;
                            }
                            // ValidateFlag receives the PAN and the three address lines and writes
                            // its own failure text into strErrorMessage through ref, so no message
                            // is set in this branch.
                            if (BelmeRa.Enums.General.ValidateFlag("Y", BankDetails.txtHolderPANNo.Text, this.CDPId, ref strErrorMessage, BankDetails.tbAddressLine1.Text, BankDetails.tbAddressLine2.Text, BankDetails.tbAddressLine3.Text) == false)
                            {
                                SelectTab("Mandate Details");
                                BankDetails.txtHolderPANNo.Focus();
                                strErrorFrom = "txtHolderPANNo";
                                isValidationSuccessful = false;

                                break;
                            }

                            // When FATCA is ticked, the nation name, tax ID, foreign address, TIN
                            // and nation fields must all be filled.
                            if (BankDetails.chkFatca.IsChecked == true)
                            {
                                if (string.IsNullOrWhiteSpace(BankDetails.txtFornationName.Text) || string.IsNullOrWhiteSpace(BankDetails.txtTaxIDNo.Text) || string.IsNullOrWhiteSpace(BankDetails.txtForignAddress.Text) || string.IsNullOrWhiteSpace(BankDetails.txtTinNo.Text) || string.IsNullOrWhiteSpace(BankDetails.txtNation.Text) || string.IsNullOrWhiteSpace(BankDetails.txtTaxIDNo.Text))
                                {
                                    strErrorMessage = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(528920);
                                    SelectTab("Mandate Details");
                                    BankDetails.txtForignAddress.Focus();
                                    strErrorFrom = "txtForignAddress";
                                    isValidationSuccessful = false;
                                    break;
                                }

                                if (BankDetails.tbfatcaApplicable.IsChecked == true)
                                {
                                    if (string.IsNullOrWhiteSpace(BankDetails.txtFornationName.Text))
                                    {
                                        strErrorMessage = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(535459);
                                        SelectTab("FornationName");
                                        BankDetails.txtFornationName.Focus();
                                        strErrorFrom = "FornationName";
                                        isValidationSuccessful = false;
                                        break;
                                    }
                                    if (string.IsNullOrWhiteSpace(BankDetails.txtForignAddress.Text))
                                    {
                                        strErrorMessage = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(535458);
                                        SelectTab("Mandate Details");
                                        BankDetails.txtForignAddress.Focus();
                                        strErrorFrom = "txtForignAddress";
                                        isValidationSuccessful = false;
                                        break;
                                    }
                                }
                            }

                            break;


                        // The ticked nominee section is checked against the nominee fields and
                        // OptionFlag.
                        case "OpNomineecse":
                            if (OptionFlag.Equals("Y") && OptionFlag.Equals("N"))
                            {
                                strErrorMessage = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(539357);
                                SelectTab("Nominee");
                                NomineeDetails.txtNomHolderPanNo.Focus();
                                strErrorFrom = "txtNomHolderPanNo";
                                isValidationSuccessful = false;
                                break;
                            }

                            // Fails if the holder name, holder type, guardian or relation is
                            // blank, or if the percentage is blank while OptionFlag is "N" or "Y".
                            if (string.IsNullOrWhiteSpace(NomineeDetails.txtHolderNameNom.Text) || string.IsNullOrWhiteSpace(NomineeDetails.cmbHolderTypeNom.Text) || (string.IsNullOrWhiteSpace(NomineeDetails.txtPercentageNominee11.Text) && OptionFlag.Equals("N")) || (string.IsNullOrWhiteSpace(NomineeDetails.txtPercentageNominee11.Text) && OptionFlag.Equals("Y")) || string.IsNullOrWhiteSpace(NomineeDetails.cmdHOldGardianSlctNom.Text) || string.IsNullOrWhiteSpace(NomineeDetails.cmdRelSlctNom.Text))
                            {
                                strErrorMessage = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(539725);
                                SelectTab("Nominee");
                                NomineeDetails.txtNomHolderPanNo.Focus();
                                strErrorFrom = "txtNomHolderPanNo";
                                isValidationSuccessful = false;
                                break;
                            }

                            break;

                    }
                }
                // This return ends only the current ForEach callback; the remaining boxes are
                // still visited.
                if (isValidationSuccessful == false)
                {
                    return;
                }

            });

            return isValidationSuccessful;
        }
        #endregion

        #region "UnDo Modify"
        /// <summary>
        /// Returns true in every path that completes. NomineeDetails, OtherDetails, OtherDetails2,
        /// MinorDetails, PermanentAddress, EmailPhoneDetails, POAHolderDetails, BOSignatureDetails
        /// and MUCCDetails must have non-null Data, because they are called without a null check.
        /// </summary>
        private bool ExecuteUndoDetail()
        {
            Data.CancelEdit();
            HolderSectionVisibility(false);
            VisibilityFlags(false);
            // The null-conditional calls skip a holder whose Data is null.
            if (Holder2.Data != null || Holder3.Data != null || Holder4.Data != null || Holder5.Data != null || Holder6.Data != null || Holder7.Data != null || Holder8.Data != null || Holder9.Data != null || Holder10.Data != null)
            {
                Holder2.Data?.CancelEdit();
                Holder3.Data?.CancelEdit();
            }
            // Bank data is the only section here guarded by an explicit null test.
            if (BankDetails.Data != null)
            {
                BankDetails.Data.CancelEdit();
            }


            NomineeDetails.Data.CancelEdit();
            OtherDetails.Data.CancelEdit();
            OtherDetails2.Data.CancelEdit();
            MinorDetails.Data.CancelEdit();
            PermanentAddress.Data.CancelEdit();
            EmailPhoneDetails.Data.CancelEdit();

            POAHolderDetails.Data.CancelEdit();
            POAHolderDetails.tblBOPOADetail.CancelEdit();

            AuthorisedSignatory.tblAuthSignDetail.CancelEdit();

            BOSignatureDetails.Data.CancelEdit();
            BOSignatureDetails.tblBOSignDetail.CancelEdit();

            MUCCDetails.Data.CancelEdit();
            MUCCDetails.tblUCCDetail.CancelEdit();

            // Unticking every box means a later ClientDetailCheckedChanged call finds no section
            // to validate until the user ticks one again.
            grdDetail.FindAllChildren<CheckEdit>().ForEach(checkEdit => { checkEdit.IsChecked = false; });
            // Restores the edit, view-data and sale buttons and disables miView;
            // ClearModifyExtraControl(false) then resets the extra modify controls.
            btnEdit.IsEnabled = true;
            btnViewData.IsEnabled = true;
            btnSale.IsEnabled = true;
            miView.IsEnabled = false;
            ClearModifyExtraControl(false);



            return true;
        }
        #endregion

        #region"GoBack" 
        /// <summary>
        /// Returns true as soon as the dialog is shown, before the user answers; the actual going
        /// back depends on OnGoBackConfirmationClosed.
        /// </summary>
        private bool ExecuteGoBack()
        {
            var confirmation = MyMessageHelper.ShowConfirmation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(511393));
            // The lambda captures the dialog so the handler can read the answer from the same
            // instance that raised Closed.
            confirmation.Closed += (sender, e) => OnGoBackConfirmationClosed(confirmation);
            return true;
        }
        #endregion

    }
}
