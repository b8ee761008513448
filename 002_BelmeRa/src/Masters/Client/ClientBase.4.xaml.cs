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
            cd42a5f80d56956b0752eccd6bec112b6 = Company.Parameters.CUsingCcmSoftware;
            c2e0ec3b83881de73bc4fb0f1981a781a = Company.Parameters.CCCMCDSLDataMerged;
            // A record with no maker is refused silently, with no message; this also keeps the
            // later maker comparison from calling ToUpper on a null value.
            if (string.IsNullOrEmpty(Data.CMAKER))
            {
                return false;
            }
            // Only statuses IN, DE, IC and DD may be edited; any other status is refused and its
            // description is shown to the user.
            if (Data.CCLIENTSTATUS != "IN" && Data.CCLIENTSTATUS != "DE" && Data.CCLIENTSTATUS != "IC" && Data.CCLIENTSTATUS != "DD")
            {
                ShowInformation("Only DEFINITIVE/INCOMPLETE CLIENT ALLOWED TO EDIT. CURRENTLY THE CLIENT IS IN " + Data.CDPSTATUSDESCRIPTION);
                return false;
            }
            // A status flag of D is refused in every window type.
            if (Data.CSTATUSFLAG=="D")
            {
                ShowInformation("DEACTIVATED CLIENT CANNOT BE EDITED. ");
                return false;
            }
            // In Amend mode every nominee client is refused.
            if (CurrWindowType == WindowType.Amend)
            {
                if (Data.CSTATUSFLAG == "N")
                {
                    ShowInformation("NOMINEE CLIENT CANNOT BE AMENDED. ");
                    return false;
                }
            }
            // In other modes a nominee is refused only when its internal reference number equals
            // its BO ID.
            if (Data.CSTATUSFLAG == "N")
            {
                if (Data.CDPINTERNALREFERENCENO== Data.CCLIENTBOID)
                {
                    ShowInformation("NOMINEE CLIENT CANNOT BE AMENDED. ");
                    return false;
                }
            }
            // The maker check is skipped for the ONLINE login, for DBA users and for records with
            // entry method 2. Login names are compared without regard to case.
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
            // All refusals happen before this point, so a refused edit changes neither the record
            // nor the form.
            EnableHold(true);
            if (CurrWindowType == WindowType.Amend)
            {
                // In Amend mode the flag is reset to N before the record enters edit mode.
                Data.CINSTABOFLAG = "N";
            }
            Data.BeginEdit();
            c28343591e44b0cbd20567c275d98ebee.Data.BeginEdit();
            cef6a1be9396983013935e725763000aa.Data.BeginEdit();
            c04281c90dc4e036dac021ed8a4805566.Data.BeginEdit();
            cc4fb28cd2b4b281d30e573bda8aa7ead.Data.BeginEdit();
            cb78ac1d120de62bb157b8287ca2b33ae.Data.BeginEdit();
            c0ffa0e8e244534e3729e862dacd661f0.Data.BeginEdit();
            c04874857521e16636a48c88b71a17926.Data1.BeginEdit();
            c04874857521e16636a48c88b71a17926.Data2.BeginEdit();
            c04874857521e16636a48c88b71a17926.Data3.BeginEdit();
            c04874857521e16636a48c88b71a17926.Data4.BeginEdit();
            c04874857521e16636a48c88b71a17926.Data5.BeginEdit();
            c04874857521e16636a48c88b71a17926.Data6.BeginEdit();
            c04874857521e16636a48c88b71a17926.Data7.BeginEdit();
            c04874857521e16636a48c88b71a17926.Data8.BeginEdit();
            c04874857521e16636a48c88b71a17926.Data9.BeginEdit();
            c04874857521e16636a48c88b71a17926.Data10.BeginEdit();
            c66ecbde178b24dc37a58b2893cde1a37.Data.BeginEdit();
            cec6ba4e3758c70e44d91fc23b54f16ec.Data.BeginEdit();
            c5de161efe3226cfef942502acec71cc1.Data.BeginEdit();
            c688a24871231673ab399e9bd89b97d61.Data.BeginEdit();
            c381050a2d39a309855a077d0a7763174.TempPermanentAddrsData = null;
            c381050a2d39a309855a077d0a7763174.Data.BeginEdit();
            c381050a2d39a309855a077d0a7763174.BOIIIAddressSameAsPermenantAddress.BeginEdit();
            c688a24871231673ab399e9bd89b97d61.BOIIngrp2.BeginEdit();
            c688a24871231673ab399e9bd89b97d61.BOIIbankgrp3.BeginEdit();
            c688a24871231673ab399e9bd89b97d61.BOIIDemographicgrp1.BeginEdit();
            c967a480c794fc0f258f0d2b2153d9a39.BANKDetails1.BeginEdit();
            c967a480c794fc0f258f0d2b2153d9a39.BANKDetails2.BeginEdit();
            c967a480c794fc0f258f0d2b2153d9a39.BANKDetails3.BeginEdit();
            c94923678b0cbb5275ea4db74da9c0743.Data.BeginEdit();
            c94923678b0cbb5275ea4db74da9c0743.IsActive(true);
            // Create starts with a new UCCSC object and one empty row. Other modes edit the
            // existing UCC data.
            if (CurrWindowType == WindowType.Create)
            {
                c3101e53d0fe5fca5880a9aa6ea25b57d.UCCData = new UCCSC();

                c3101e53d0fe5fca5880a9aa6ea25b57d.UCCDetailsView.BeginEdit();
                c3101e53d0fe5fca5880a9aa6ea25b57d.UCCDetailsView.AddNewEmptyRow();
            }
            else
            {
                c3101e53d0fe5fca5880a9aa6ea25b57d.UCCData.BeginEdit();
                c3101e53d0fe5fca5880a9aa6ea25b57d.UCCDetailsView.BeginEdit();
            }
            GeneratePassword(true);

            ValidateProductAndStatus();
            c4c43cd7468ddc937eecbb0d2b782b225.IsEnabled = false;
            // This control stays disabled in Amend and Create; other window types leave it
            // unchanged.
            if (CurrWindowType == WindowType.Amend)
            {
                c8badffa73603ac4d8afe9c7c7cfac639.IsEnabled = false;
            }
            if (CurrWindowType == WindowType.Create)
            {
                c8badffa73603ac4d8afe9c7c7cfac639.IsEnabled = false;
            }
            cf531098334d706d8f2cdff32986ed195.IsEnabled = false;
            // This control is enabled only when the BO ID and the internal reference number match
            // after trimming.
            if (Data.CCLIENTBOID.Trim() == Data.CDPINTERNALREFERENCENO.Trim())
            {
                cf531098334d706d8f2cdff32986ed195.IsEnabled = true;
            }
            cc8dbf66907889097764b0c569354da2c.SelectedTabIndex = 0;
            AllowAmendments(false);
            //----------------------------------------- Call Individual Gridview Controls -------------------//
            c967a480c794fc0f258f0d2b2153d9a39.SetGridColumns(DefaultBoolean.True,CurrWindowType == WindowType.Create ? "" : Data.CCLIENTSTATUS.ToUpper());
            c688a24871231673ab399e9bd89b97d61.SetGridColumns(DefaultBoolean.True);
            c381050a2d39a309855a077d0a7763174.BankDetailsgrid.Columns["CBANKDEFAULT"].AllowEditing = DefaultBoolean.True;
            c3101e53d0fe5fca5880a9aa6ea25b57d.BankDetailsgrid.Columns["CBANKDEFAULT"].AllowEditing = DefaultBoolean.True;
            c3101e53d0fe5fca5880a9aa6ea25b57d.BankDetailsgrid.Columns["CINSTRUCTSET"].AllowEditing = DefaultBoolean.True;
            c3101e53d0fe5fca5880a9aa6ea25b57d.BankDetailsgrid.Columns["CMANDATECODE"].AllowEditing = DefaultBoolean.True;
            c3101e53d0fe5fca5880a9aa6ea25b57d.BankDetailsgrid.Columns["NMANDATESRLNO"].AllowEditing = DefaultBoolean.True;
            c3101e53d0fe5fca5880a9aa6ea25b57d.BankDetailsgrid.Columns["CDEFAULTACCTYPE"].AllowEditing = DefaultBoolean.True;
            c3101e53d0fe5fca5880a9aa6ea25b57d.BankDetailsgrid.Columns["NACCTYPESEQNO"].AllowEditing = DefaultBoolean.True;
            // These statuses disable the popup buttons for processing.
            if (Data.CCLIENTSTATUS == "DE" || Data.CCLIENTSTATUS == "DF" || Data.CCLIENTSTATUS == "DD" || Data.CCLIENTSTATUS == "RD")
            {
                c28343591e44b0cbd20567c275d98ebee.BackFormsEnableDisableOnProcessPopupButtons.IsEnabled = false;
            }
            // For incomplete statuses, the parent/sub-holder and settlement-cycle fields stay
            // locked.
            if (Data.CCLIENTSTATUS == "IN" || Data.CCLIENTSTATUS == "IC")
            {
                c28343591e44b0cbd20567c275d98ebee.ParentSubHolder.IsEnabled = false;
                c28343591e44b0cbd20567c275d98ebee.SettlementCycle.IsEnabled = false;
            }
            // A BO ID of exactly 16 characters after trimming lists the codes that IsBseAICode
            // accepts. Any other length lists the rest.
            if (Data.CCLIENTBOID.Trim().Length == 16)
            {
                c28343591e44b0cbd20567c275d98ebee.ataCodeGrid.ItemsSource = ca632a8ef50cce1816dacf84db9a7be64.Where(IsBseAICode).ToList();
            }
            else
            {
                c28343591e44b0cbd20567c275d98ebee.ataCodeGrid.ItemsSource = ca632a8ef50cce1816dacf84db9a7be64.Where(IsNotBseAICode).ToList();
            }
            // Guardian details are unlocked only when all three hold: status is DE or DD, the form
            // state is New, and the parent/sub-holder box is checked.
            if (Data.CCLIENTSTATUS == "DE" || Data.CCLIENTSTATUS == "DD")
            {
                if (c0b3790dbc70f59f5abe6f7bbc194f46e.CurrFormState == FormStates.AddingNew)
                {
                    if (c28343591e44b0cbd20567c275d98ebee.ParentSubHolder.IsChecked == true)
                    {
                        c04874857521e16636a48c88b71a17926.SetGuardianDetailsEnableDisable(true);
                    }
                }
            }
            // Only an explicit false hides the add button. An unchecked-indeterminate (null) state
            // still allows adding.
            if (c28343591e44b0cbd20567c275d98ebee.chkbosposi.IsChecked == false)
            {
                c967a480c794fc0f258f0d2b2153d9a39.BANKDetails2.AllowAddButton = false;

            }
            else
            {
                c967a480c794fc0f258f0d2b2153d9a39.BANKDetails2.AllowAddButton = true;
            }
            c381050a2d39a309855a077d0a7763174.ForeignBankAuthorise.IsEnabled = true;
            // Each non-blank PAN field sets its matching verified flag. The flags are only set
            // here and are never cleared.
            if (!string.IsNullOrWhiteSpace(Data.CITPANNUMBERFORMASK))
            {
                c688a24871231673ab399e9bd89b97d61.Pan1Verified = true;
            }
            if (!string.IsNullOrWhiteSpace(cef6a1be9396983013935e725763000aa.Data.CSHITPANNUMBER))
            {
                c688a24871231673ab399e9bd89b97d61.Pan2Verified = true;
            }
            if (!string.IsNullOrWhiteSpace(cef6a1be9396983013935e725763000aa.Data.CTHITPANNUMBER))
            {
                c688a24871231673ab399e9bd89b97d61.Pan3Verified = true;
            }
            c464611d73b4b0e57c54026242cc2eddc.Details.BeginEdit();
            c464611d73b4b0e57c54026242cc2eddc.SetGridColumns(DefaultBoolean.True, Data.CCLIENTSTATUS.ToUpper());
            c203c0da6e4cd14773586a2b81586c531.Details.BeginEdit();
            c203c0da6e4cd14773586a2b81586c531.SetGridColumns(DefaultBoolean.True);
            c203c0da6e4cd14773586a2b81586c531.Details.AllowAddButton = true;
            // True means every section is now in edit mode. Every refusal above returns false.
            return true;
        }

        #endregion Methods
    }
}
