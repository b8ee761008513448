/*
 * Checks whether the current Client record may be edited and, if it may, switches the Client form
 * and its detail controls into edit mode. Guard checks on maker, client status, status flag,
 * window type and the logged-in user come first. The first failing check returns false, and all
 * but the empty-maker check show a message. After the checks pass, the main Data and the detail
 * controls' data enter edit mode, and controls, grid columns and add buttons are enabled from the
 * window type, client status and check-box values. The result tells the caller whether this first
 * step of editing succeeded.
 */
using AppControls;
using DevExpress.Utils;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using System;
using System.IO;
using System.Linq;
using System.Windows;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// This control represents the base form of Client.
    /// </summary>
    public partial class ClientBase : BaseControl
    {
        #region Methods

        /// <summary>
        /// We do edit the fields of Client and corresponding details here.
        /// </summary>
        /// <returns>This method returns whether the first step of edit operation is succeeded or not.</returns>
        private bool Edit()
        {
            // Both company parameters are copied into fields before any check, so they are
            // refreshed even when the method returns false.
            usingCcmSoftware = Company.Parameters.CUsingCcmSoftware;
            ccmCdslDataMerged = Company.Parameters.CCCMCDSLDataMerged;
            // A null or empty maker ends the edit silently, with no message shown.
            if (string.IsNullOrEmpty(Data.CMAKER))
            {
                return false;
            }
            // Only statuses IN, DE, IC and DD pass, and any other status stops here. The message
            // shows the status description rather than its code.
            if (Data.CCLIENTSTATUS != "IN" && Data.CCLIENTSTATUS != "DE" && Data.CCLIENTSTATUS != "IC" && Data.CCLIENTSTATUS != "DD")
            {
                ShowInformation("Only DEFINITIVE/INCOMPLETE CLIENT ALLOWED TO EDIT. CURRENTLY THE CLIENT IS IN " + Data.CDPSTATUSDESCRIPTION);
                return false;
            }
            if (Data.CSTATUSFLAG=="D")
            {
                ShowInformation("DEACTIVATED CLIENT CANNOT BE EDITED. ");
                return false;
            }
            if (CurrWindowType == WindowType.Amend)
            {
                if (Data.CSTATUSFLAG == "N")
                {
                    ShowInformation("NOMINEE CLIENT CANNOT BE AMENDED. ");
                    return false;
                }
            }
            // Independently of window type, a nominee-flagged client whose internal reference
            // number equals its BO ID is rejected too.
            if (Data.CSTATUSFLAG == "N")
            {
                if (Data.CDPINTERNALREFERENCENO== Data.CCLIENTBOID)
                {
                    ShowInformation("NOMINEE CLIENT CANNOT BE AMENDED. ");
                    return false;
                }
            }
            // The maker-only rule is skipped for the ONLINE login, for DBA users and for records
            // whose entry method is 2. The comparison is case-insensitive through ToUpper, so
            // maker "abc" matches login "ABC".
            if (!User.Current.LoginName.ToUpper().Equals("ONLINE")
                && !User.IsDBAUser)
            {
                if (Data.NENTRYMETHOD != 2)
                {
                    if (!Data.CMAKER.ToUpper().Equals(User.Current.LoginName.ToUpper()))
                    {
                        ShowInformation("This record can only be edited by its maker or by USER having DBA profile. ");
                        return false;
                    }
                }
            }
            // From here the checks have passed, so hold is enabled and the data objects begin
            // editing.
            EnableHold(true);
            if (CurrWindowType == WindowType.Amend)
            {
                Data.CINSTABOFLAG = "N";
            }
            Data.BeginEdit();
            PrimaryDetail.Data.BeginEdit();
            mdlCLFGSHSJOINT.Data.BeginEdit();
            mdlCLFGLHLJHOINT.Data.BeginEdit();
            mdlCLFGLHLJHOINT2.Data.BeginEdit();
            mdlCLFGLHLJHOINT3.Data.BeginEdit();
            mdlCLFGLHLJHOINT4.Data.BeginEdit();
            // All ten nomination data sets enter edit mode whether or not they hold a nominee.
            mdlCLFGNOMINATION.Data1.BeginEdit();
            mdlCLFGNOMINATION.Data2.BeginEdit();
            mdlCLFGNOMINATION.Data3.BeginEdit();
            mdlCLFGNOMINATION.Data4.BeginEdit();
            mdlCLFGNOMINATION.Data5.BeginEdit();
            mdlCLFGNOMINATION.Data6.BeginEdit();
            mdlCLFGNOMINATION.Data7.BeginEdit();
            mdlCLFGNOMINATION.Data8.BeginEdit();
            mdlCLFGNOMINATION.Data9.BeginEdit();
            mdlCLFGNOMINATION.Data10.BeginEdit();
            oclientBasePMSDetails.Data.BeginEdit();
            oclientbaseMarkForIncapaciication.Data.BeginEdit();
            oclientbaseBackofficeFirst.Data.BeginEdit();
            ucBackOfficeII.Data.BeginEdit();
            // The temporary permanent address is cleared before the third back-office data enters
            // edit mode.
            oclientbaseBackofficeThird.TempPermanentAddrsData = null;
            oclientbaseBackofficeThird.Data.BeginEdit();
            oclientbaseBackofficeThird.BOIIIAddressSameAsPermenantAddress.BeginEdit();
            ucBackOfficeII.BOIIngrp2.BeginEdit();
            ucBackOfficeII.BOIIbankgrp3.BeginEdit();
            ucBackOfficeII.BOIIDemographicgrp1.BeginEdit();
            ucPOADetails.BANKDetails1.BeginEdit();
            ucPOADetails.BANKDetails2.BeginEdit();
            ucPOADetails.BANKDetails3.BeginEdit();
            oclientbaseUserDefined.Data.BeginEdit();
            oclientbaseUserDefined.IsActive(true);
            // In Create the UCC details start from a new UCCSC object with one empty grid row.
            // Otherwise the existing UCC data is edited in place.
            if (CurrWindowType == WindowType.Create)
            {
                ucUCCDetails.UCCData = new UCCSC();

                ucUCCDetails.dgvUccDetailView.BeginEdit();
                ucUCCDetails.dgvUccDetailView.AddNewEmptyRow();
            }
            else
            {
                ucUCCDetails.UCCData.BeginEdit();
                ucUCCDetails.dgvUccDetailView.BeginEdit();
            }
            GeneratePassword(true);

            ValidateProductAndStatus();
            // The internal reference number is never editable here, and the insta BO ID is locked
            // in both Amend and Create.
            cTxtIntRefno.IsEnabled = false;
            if (CurrWindowType == WindowType.Amend)
            {
                cboInstaBOID.IsEnabled = false;
            }
            if (CurrWindowType == WindowType.Create)
            {
                cboInstaBOID.IsEnabled = false;
            }
            leProduct.IsEnabled = false;
            // Product is unlocked only when the trimmed BO ID equals the trimmed internal
            // reference number, so "1234" and "1234 " match.
            if (Data.CCLIENTBOID.Trim() == Data.CDPINTERNALREFERENCENO.Trim())
            {
                leProduct.IsEnabled = true;
            }
            bckStage.SelectedTabIndex = 0;
            AllowAmendments(false);
            //----------------------------------------- Call Individual Gridview Controls -------------------//
            ucPOADetails.SetGridColumns(DefaultBoolean.True,CurrWindowType == WindowType.Create ? "" : Data.CCLIENTSTATUS.ToUpper());
            ucBackOfficeII.SetGridColumns(DefaultBoolean.True);
            oclientbaseBackofficeThird.BankDetailsgrid.Columns["CBANKDEFAULT"].AllowEditing = DefaultBoolean.True;
            ucUCCDetails.BankDetailsgrid.Columns["CBANKDEFAULT"].AllowEditing = DefaultBoolean.True;
            ucUCCDetails.BankDetailsgrid.Columns["CINSTRUCTSET"].AllowEditing = DefaultBoolean.True;
            ucUCCDetails.BankDetailsgrid.Columns["CMANDATECODE"].AllowEditing = DefaultBoolean.True;
            ucUCCDetails.BankDetailsgrid.Columns["NMANDATESRLNO"].AllowEditing = DefaultBoolean.True;
            ucUCCDetails.BankDetailsgrid.Columns["CDEFAULTACCTYPE"].AllowEditing = DefaultBoolean.True;
            ucUCCDetails.BankDetailsgrid.Columns["NACCTYPESEQNO"].AllowEditing = DefaultBoolean.True;
            // Process popup buttons are disabled for these statuses, while IN and IC instead
            // disable the parent sub-holder and settlement cycle controls.
            if (Data.CCLIENTSTATUS == "DE" || Data.CCLIENTSTATUS == "DF" || Data.CCLIENTSTATUS == "DD" || Data.CCLIENTSTATUS == "RD")
            {
                PrimaryDetail.BackFormsEnableDisableOnProcessPopupButtons.IsEnabled = false;
            }
            if (Data.CCLIENTSTATUS == "IN" || Data.CCLIENTSTATUS == "IC")
            {
                PrimaryDetail.ParentSubHolder.IsEnabled = false;
                PrimaryDetail.SettlementCycle.IsEnabled = false;
            }
            // The length of the trimmed BO ID picks the account filter. For example, a
            // 16-character BO ID keeps accounts passing IsBseAICode, while an 8-character one
            // keeps those passing IsNotBseAICode.
            if (Data.CCLIENTBOID.Trim().Length == 16)
            {
                PrimaryDetail.ataCodeGrid.ItemsSource = copyAccounts.Where(IsBseAICode).ToList();
            }
            else
            {
                PrimaryDetail.ataCodeGrid.ItemsSource = copyAccounts.Where(IsNotBseAICode).ToList();
            }
            // Guardian details are enabled only when all three conditions hold: status DE or DD,
            // the form adding new, and parent sub-holder checked true.
            if (Data.CCLIENTSTATUS == "DE" || Data.CCLIENTSTATUS == "DD")
            {
                if (itemOperations.CurrFormState == FormStates.AddingNew)
                {
                    if (PrimaryDetail.ParentSubHolder.IsChecked == true)
                    {
                        mdlCLFGNOMINATION.SetGuardianDetailsEnableDisable(true);
                    }
                }
            }
            // Only an explicit false disables adding POA bank details. A null check state falls to
            // the else branch and enables the add button.
            if (PrimaryDetail.chkbosposi.IsChecked == false)
            {
                ucPOADetails.BANKDetails2.AllowAddButton = false;

            }
            else
            {
                ucPOADetails.BANKDetails2.AllowAddButton = true;
            }
            oclientbaseBackofficeThird.ForeignBankAuthorise.IsEnabled = true;
            // The PAN verified flags are only ever set to true here, and a blank PAN leaves the
            // existing flag unchanged.
            if (!string.IsNullOrWhiteSpace(Data.CITPANNUMBERFORMASK))
            {
                ucBackOfficeII.Pan1Verified = true;
            }
            if (!string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CSHITPANNUMBER))
            {
                ucBackOfficeII.Pan2Verified = true;
            }
            if (!string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CTHITPANNUMBER))
            {
                ucBackOfficeII.Pan3Verified = true;
            }
            // AMC fee and additional KYC details enter edit mode last, and adding additional KYC
            // rows is always allowed.
            ucAMCFeesDetails.Details.BeginEdit();
            ucAMCFeesDetails.SetGridColumns(DefaultBoolean.True, Data.CCLIENTSTATUS.ToUpper());
            ucAdditionalKYC.Details.BeginEdit();
            ucAdditionalKYC.SetGridColumns(DefaultBoolean.True);
            ucAdditionalKYC.Details.AllowAddButton = true;
            return true;
        }

        #endregion Methods
    }
}
