using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Threading;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using AppControls;
using DevExpress.Xpf.Grid.Printing;
using DevExpress.Xpf.Grid;
using DevExpress.XtraPrinting;

namespace BelmeRa.Masters.Client
{
public partial class ClientBase : BaseControl
{
    #region Private Methods

    private void DisableEnableFieldsForICICINew1(ProductSC _item, SubStatusSC _itemClient)
    {
        // Only New and Edit states change anything; in any other state every control keeps
        // whatever enablement it last had.
        if (c0b3790dbc70f59f5abe6f7bbc194f46e.CurrFormState == FormStates.AddingNew || c0b3790dbc70f59f5abe6f7bbc194f46e.CurrFormState == FormStates.UpdatingPrevious)
        {
            // && binds tighter than ||, so this reads as (status is neither A nor ACTIVE) OR
            // back-office window. A back-office window therefore gets through even for an active
            // client. CCLIENTSTATUS must not be null, since ToUpper is called on it.
            if (Data.CCLIENTSTATUS.ToUpper() != "A" && Data.CCLIENTSTATUS.ToUpper() != "ACTIVE" || CurrWindowType == WindowType.BackOffice)
            {
                bool checkApply = false;
                var DPType1Type = new List<string> { "ICICI1", "ICICIDPT1", "ICICIDPT2", "ICICINEW", "ICC1", "ICICIMTF", "ICICINEWMTF", "ICICINEW_ACT", "ICICIMTF_ACT", "ICICINEW_REM", "ICICIDPT2", "ICICINEW", "ICC1", "ICICIMTF_REM", "ICICINEW_INV", "ICICI1_INV" };

                // List.Contains compares ordinally and is case-sensitive, so "icici1" does not
                // match. A null product number matches nothing, but a null _item throws.
                if (DPType1Type.Contains(_item.CCUSTOMERPRODUCTNO))
                {
                    checkApply = true;
                }

                // The sub-status check runs after the product check and can only turn checkApply
                // off. A listed product with, say, sub-status "CLND" still ends up disabled.
                if (_itemClient.CCUSTOMERSUBSTATUSCODE == "IASS" || _itemClient.CCUSTOMERSUBSTATUSCODE == "CLND" || _itemClient.CCUSTOMERSUBSTATUSCODE == "ICICINEWMTF" 
                    || _itemClient.CCUSTOMERSUBSTATUSCODE == "CLTL" || _itemClient.CCUSTOMERSUBSTATUSCODE == "CFSQ" || _itemClient.CCUSTOMERSUBSTATUSCODE == "CLDA" 
                    || _itemClient.CCUSTOMERSUBSTATUSCODE == "CFSM" || _itemClient.CCUSTOMERSUBSTATUSCODE == "CLSC" || _itemClient.CCUSTOMERSUBSTATUSCODE == "CFAM" 
                    || _itemClient.CCUSTOMERSUBSTATUSCODE == "CLOSAM" || _itemClient.CCUSTOMERSUBSTATUSCODE == "CLND" || _itemClient.CCUSTOMERSUBSTATUSCODE == "ICICINEWMTF" 
                    || _itemClient.CCUSTOMERSUBSTATUSCODE == "CLTL" || _itemClient.CCUSTOMERSUBSTATUSCODE == "CFSQ" || _itemClient.CCUSTOMERSUBSTATUSCODE == "CLDA" 
                    || _itemClient.CCUSTOMERSUBSTATUSCODE == "CLCOV" || _itemClient.CCUSTOMERSUBSTATUSCODE == "CFSQ_AUD" || _itemClient.CCUSTOMERSUBSTATUSCODE == "CLND_AUD"
                    || _itemClient.CCUSTOMERSUBSTATUSCODE == "CLTL_AUD")
                {
                    checkApply = false;
                }
                // The section receives the same flag before the per-nominee checkboxes below are
                // set.
                c04874857521e16636a48c88b71a17926.SetEnableDisable(checkApply);

                // Only nominees 2 to 10 are handled here, each by its own checkbox.
                if (checkApply)
                {
                    c04874857521e16636a48c88b71a17926.chkAppliedFor2.IsEnabled = true;
                    c04874857521e16636a48c88b71a17926.chkAppliedFor3.IsEnabled = true;
                    c04874857521e16636a48c88b71a17926.chkAppliedFor4.IsEnabled = true;
                    c04874857521e16636a48c88b71a17926.chkAppliedFor5.IsEnabled = true;
                    c04874857521e16636a48c88b71a17926.chkAppliedFor6.IsEnabled = true;
                    c04874857521e16636a48c88b71a17926.chkAppliedFor7.IsEnabled = true;
                    c04874857521e16636a48c88b71a17926.chkAppliedFor8.IsEnabled = true;
                    c04874857521e16636a48c88b71a17926.chkAppliedFor9.IsEnabled = true;
                    c04874857521e16636a48c88b71a17926.chkAppliedFor10.IsEnabled = true;

                    // IsChecked is a bool?, so an indeterminate (null) checkbox counts as
                    // unchecked and disables its detail section.
                    if (c04874857521e16636a48c88b71a17926.chkAppliedFor2.IsChecked == true)
                    {
                        c04874857521e16636a48c88b71a17926.SetNomineeDetails2Enabled(true);
                    }
                    else
                    {
                        c04874857521e16636a48c88b71a17926.SetNomineeDetails2Enabled(false);
                    }
                    if (c04874857521e16636a48c88b71a17926.chkAppliedFor3.IsChecked == true)
                    {
                        c04874857521e16636a48c88b71a17926.SetNomineeDetails3Enabled(true);
                    }
                    else
                    {
                        c04874857521e16636a48c88b71a17926.SetNomineeDetails3Enabled(false);
                    }
                    if (c04874857521e16636a48c88b71a17926.chkAppliedFor4.IsChecked == true)
                    {
                        c04874857521e16636a48c88b71a17926.SetNomineeDetails4Enabled(true);
                    }
                    else
                    {
                        c04874857521e16636a48c88b71a17926.SetNomineeDetails4Enabled(false);
                    }
                    if (c04874857521e16636a48c88b71a17926.chkAppliedFor5.IsChecked == true)
                    {
                        c04874857521e16636a48c88b71a17926.SetNomineeDetails5Enabled(true);
                    }
                    else
                    {
                        c04874857521e16636a48c88b71a17926.SetNomineeDetails5Enabled(false);
                    }
                    if (c04874857521e16636a48c88b71a17926.chkAppliedFor6.IsChecked == true)
                    {
                        c04874857521e16636a48c88b71a17926.SetNomineeDetails6Enabled(true);
                    }
                    else
                    {
                        c04874857521e16636a48c88b71a17926.SetNomineeDetails6Enabled(false);
                    }
                    if (c04874857521e16636a48c88b71a17926.chkAppliedFor7.IsChecked == true)
                    {
                        c04874857521e16636a48c88b71a17926.SetNomineeDetails7Enabled(true);
                    }
                    else
                    {
                        c04874857521e16636a48c88b71a17926.SetNomineeDetails7Enabled(false);
                    }
                    if (c04874857521e16636a48c88b71a17926.chkAppliedFor8.IsChecked == true)
                    {
                        c04874857521e16636a48c88b71a17926.SetNomineeDetails8Enabled(true);
                    }
                    else
                    {
                        c04874857521e16636a48c88b71a17926.SetNomineeDetails8Enabled(false);
                    }
                    if (c04874857521e16636a48c88b71a17926.chkAppliedFor9.IsChecked == true)
                    {
                        c04874857521e16636a48c88b71a17926.SetNomineeDetails9Enabled(true);
                    }
                    else
                    {
                        c04874857521e16636a48c88b71a17926.SetNomineeDetails9Enabled(false);
                    }
                    if (c04874857521e16636a48c88b71a17926.chkAppliedFor10.IsChecked == true)
                    {
                        c04874857521e16636a48c88b71a17926.SetNomineeDetails10Enabled(true);
                    }
                    else
                    {
                        c04874857521e16636a48c88b71a17926.SetNomineeDetails10Enabled(false);
                    }

                }
                else
                {
                    // This branch only disables the checkboxes. It leaves their IsChecked values
                    // and the nominee detail sections as they were.
                    c04874857521e16636a48c88b71a17926.chkAppliedFor2.IsEnabled = false;
                    c04874857521e16636a48c88b71a17926.chkAppliedFor3.IsEnabled = false;
                    c04874857521e16636a48c88b71a17926.chkAppliedFor4.IsEnabled = false;
                    c04874857521e16636a48c88b71a17926.chkAppliedFor5.IsEnabled = false;
                    c04874857521e16636a48c88b71a17926.chkAppliedFor6.IsEnabled = false;
                    c04874857521e16636a48c88b71a17926.chkAppliedFor7.IsEnabled = false;
                    c04874857521e16636a48c88b71a17926.chkAppliedFor8.IsEnabled = false;
                    c04874857521e16636a48c88b71a17926.chkAppliedFor9.IsEnabled = false;
                    c04874857521e16636a48c88b71a17926.chkAppliedFor10.IsEnabled = false;
                }

            }
        }
    }

    /// <summary>
    /// The SMS output fields use the reverse rule: listed products disable them, and every other
    /// product, including a null product number, enables them.
    /// </summary>
    private void DisableEnableSmsOutputFields(ProductSC _item)
    {
        if (c0b3790dbc70f59f5abe6f7bbc194f46e.CurrFormState == FormStates.AddingNew || c0b3790dbc70f59f5abe6f7bbc194f46e.CurrFormState == FormStates.UpdatingPrevious)
        {
            bool checkApply = true;
            var DPType1Type = new List<string> { "ICICI1", "ICICIDPT1", "ICICIDPT1_INV", "ICICIMTF", "ICICINEWMTF", "ICICINEW_ACT", "ICICIMTF_ACT", "ICICINEW_REM", "ICICIDPT2_INV", "ICICIMTF_REM", "ICICINEW_INV", "ICICI1_INV" };
            if (DPType1Type.Contains(_item.CCUSTOMERPRODUCTNO))
            {
                checkApply = false;
            }
            // The label and the combo are always given the same value.
            c5de161efe3226cfef942502acec71cc1.lblSmsOutput.IsEnabled = checkApply;
            c5de161efe3226cfef942502acec71cc1.cmbSmsOutput.IsEnabled = checkApply;
        }
    }

    /// <summary>
    /// Listed products get a read-only tariff. All other products get an enabled tariff that is
    /// also marked required.
    /// </summary>
    private void DisableEnableTariffField(ProductSC _item)
    {
        if (c0b3790dbc70f59f5abe6f7bbc194f46e.CurrFormState == FormStates.AddingNew || c0b3790dbc70f59f5abe6f7bbc194f46e.CurrFormState == FormStates.UpdatingPrevious)
        {
            var DPType1Type = new List<string> { "ICICI1", "ICICIDPT1", "ICICIMTF", "ICICINEWMTF", "ICICINEW_ACT", "ICICIMTF_ACT", "ICICINEW_REM", "ICICIMTF_REM", "ICICINEW_INV", "ICICI1_INV" };
            if (DPType1Type.Contains(_item.CCUSTOMERPRODUCTNO))
            {
                // This branch does not touch the required flag, so cmbTariff keeps whatever
                // SetIsRequired last set.
                c5de161efe3226cfef942502acec71cc1.cmbTariff.IsEnabled = false;
            }
            else
            {
                // DisableEnableFieldsForMandatoryField also writes this flag. When both run for
                // the same product, the later call decides whether the tariff is required.
                MyControlManager.SetIsRequired(c5de161efe3226cfef942502acec71cc1.cmbTariff, true);
                c5de161efe3226cfef942502acec71cc1.cmbTariff.IsEnabled = true;
            }
        }
    }

    /// <summary>
    /// Listed products enable the account-type, ledger-balance, supplementary-scheme,
    /// NRI-segregation, PAN-flag and FTF fields across two back-office sections. Every other
    /// product disables all of them.
    /// </summary>
    private void DisableEnableFieldA(ProductSC _item)
    {
        if (c0b3790dbc70f59f5abe6f7bbc194f46e.CurrFormState == FormStates.AddingNew || c0b3790dbc70f59f5abe6f7bbc194f46e.CurrFormState == FormStates.UpdatingPrevious)
        {
            bool checkApply = false;
            var DPType1Type = new List<string> { "ICICIDPT1", "ALEDPIPO", "ALEDPIPOTM", "ALEDP", "ICICIMTF_INV", "ICICINEWMTF", "CLTL", "ICICINEW_ACT", "ICICINEW_REM", "ICICINEWMTF_INV", "ALEDPIPOTM", "ICICIMTFNEW", "ICICI1PLUS", "ICICINEW_INV", "ICICI1PLUS_ACT", "ICICI1_INV" };

            if (DPType1Type.Contains(_item.CCUSTOMERPRODUCTNO))
            {
                checkApply = true;
            }
            // Every control in both sections takes the same value, so a product cannot enable one
            // section without the other.
            c381050a2d39a309855a077d0a7763174.lblAccountsType.IsEnabled = checkApply;
            c381050a2d39a309855a077d0a7763174.cmbAccountsType.IsEnabled = checkApply;
            c381050a2d39a309855a077d0a7763174.LedgerBalReq.IsEnabled = checkApply;
            c381050a2d39a309855a077d0a7763174.cmbLedgerBalReq.IsEnabled = checkApply;
            c381050a2d39a309855a077d0a7763174.lblSupplementarySchemeReq.IsEnabled = checkApply;
            c381050a2d39a309855a077d0a7763174.cmbSupplementarySchemeReq.IsEnabled = checkApply;
            c381050a2d39a309855a077d0a7763174.lblPreFreezeNRISeg.IsEnabled = checkApply;
            c381050a2d39a309855a077d0a7763174.cmbPreFreezeNRISegregation.IsEnabled = checkApply;
            c381050a2d39a309855a077d0a7763174.cmbPANUpdatedFlag.IsEnabled = checkApply;
            c381050a2d39a309855a077d0a7763174.lblPreFreezeNRISeg.IsEnabled = checkApply;
            c5de161efe3226cfef942502acec71cc1.lblFTF.IsEnabled = checkApply;
            c5de161efe3226cfef942502acec71cc1.cmbFTF.IsEnabled = checkApply;
            c5de161efe3226cfef942502acec71cc1.lblAccountsType.IsEnabled = checkApply;
            c5de161efe3226cfef942502acec71cc1.cmbAccountsType.IsEnabled = checkApply;
            c5de161efe3226cfef942502acec71cc1.LedgerBalReq.IsEnabled = checkApply;
            c5de161efe3226cfef942502acec71cc1.cmbLedgerBalanceReq.IsEnabled = checkApply;
            c5de161efe3226cfef942502acec71cc1.lblPreFreezeNRISeg.IsEnabled = checkApply;
            c5de161efe3226cfef942502acec71cc1.cmbSupplementarySchemeReq.IsEnabled = checkApply;
            c5de161efe3226cfef942502acec71cc1.cmbPreFreezeNRISegregation.IsEnabled = checkApply;
            c5de161efe3226cfef942502acec71cc1.cmbPANUpdatedFlag.IsEnabled = checkApply;
        }

    }

    /// <summary>
    /// Here the product number is compared against numeric-looking codes rather than the names used
    /// in the other lists. The required flag is set to true only for those two codes and is set to
    /// false otherwise.
    /// </summary>
    private void DisableEnableFieldsForMandatoryField(ProductSC _item)
    {
        if (c0b3790dbc70f59f5abe6f7bbc194f46e.CurrFormState == FormStates.AddingNew || c0b3790dbc70f59f5abe6f7bbc194f46e.CurrFormState == FormStates.UpdatingPrevious)
        {
            bool checkApply = false;
            var DPType1Type = new List<string> { "19", "457721" };

            if (DPType1Type.Contains(_item.CCUSTOMERPRODUCTNO))
            {
                checkApply = true;
            }         
            // The required flag is always written, in both directions, but IsEnabled is never
            // changed here.
            MyControlManager.SetIsRequired(this.c5de161efe3226cfef942502acec71cc1.cmbTariff, checkApply);

          
        }
    }
    
    /// <summary>
    /// Resets every section of the client record to new empty objects: holders 2 to 10, nominees 1
    /// to 10 and the minor, the four back-office sections, UCC, POA, freeze/trust, AMC fees and
    /// additional KYC.
    /// </summary>
    private void CreateInstance()
    {
        // Each Data property is replaced with a new instance rather than cleared. Code still
        // holding the previous object keeps its old values.
        cef6a1be9396983013935e725763000aa.Data = new SecondThirdHolderSC();
        c04281c90dc4e036dac021ed8a4805566.Data = new FourthFifthHolderSC();
        cc4fb28cd2b4b281d30e573bda8aa7ead.Data = new SixthSeventhHolderSC();
        cb78ac1d120de62bb157b8287ca2b33ae.Data = new EighthNinethHolderSC();
        c0ffa0e8e244534e3729e862dacd661f0.Data = new TenthHolderSC();
        // Nominee slots 1 to 10 and the minor (Data11) all live on the same control, so each must
        // be reset separately.
        c04874857521e16636a48c88b71a17926.Data1 = new NomineeSC();
        c04874857521e16636a48c88b71a17926.Data2 = new NomineeSC2();
        c04874857521e16636a48c88b71a17926.Data3 = new NomineeSC3();
        c04874857521e16636a48c88b71a17926.Data4 = new NomineeSC4();
        c04874857521e16636a48c88b71a17926.Data5 = new NomineeSC5();
        c04874857521e16636a48c88b71a17926.Data6 = new NomineeSC6();
        c04874857521e16636a48c88b71a17926.Data7 = new NomineeSC7();
        c04874857521e16636a48c88b71a17926.Data8 = new NomineeSC8();
        c04874857521e16636a48c88b71a17926.Data9 = new NomineeSC9();
        c04874857521e16636a48c88b71a17926.Data10 = new NomineeSC10();
        c04874857521e16636a48c88b71a17926.Data11 = new MinorSC();
        c5de161efe3226cfef942502acec71cc1.Data = new BackOfficeFirstSC();
        c688a24871231673ab399e9bd89b97d61.Data = new BackOfficeSecondSC();
        c381050a2d39a309855a077d0a7763174.Data = new BackOfficeThirdSC();
        c09dfbca46c11c30bc79ca80637d7660c.Data = new BackOfficeFourthSC();
        c3101e53d0fe5fca5880a9aa6ea25b57d.UCCData = new UCCSC();

        // The collections are replaced, not cleared. Bindings to the property pick up the new
        // empty list, but references to the old collection still see the old items.
        c688a24871231673ab399e9bd89b97d61.Remissier = new System.Collections.ObjectModel.ObservableCollection<RemissierSC>();
        c688a24871231673ab399e9bd89b97d61.SMSOutput = new System.Collections.ObjectModel.ObservableCollection<SMSOutputSC>();
        c688a24871231673ab399e9bd89b97d61.RemissierIndividual = new System.Collections.ObjectModel.ObservableCollection<RemissierIndividualSC>();
        c967a480c794fc0f258f0d2b2153d9a39.FeesMainCode = new System.Collections.ObjectModel.ObservableCollection<FeesMainCodeSC>();
        c967a480c794fc0f258f0d2b2153d9a39.BOPOAHolders = new System.Collections.ObjectModel.ObservableCollection<BOPOAHolderSC>();
        c967a480c794fc0f258f0d2b2153d9a39.SendEmail = new System.Collections.ObjectModel.ObservableCollection<SendEmailSC>();

        c381050a2d39a309855a077d0a7763174.BOAutorisedSignatory = new System.Collections.ObjectModel.ObservableCollection<BOAutorisedSignatorySC>();

        c09dfbca46c11c30bc79ca80637d7660c.FreezeSCList = new System.Collections.ObjectModel.ObservableCollection<FreezeSC>();
        c09dfbca46c11c30bc79ca80637d7660c.TrustSCList = new System.Collections.ObjectModel.ObservableCollection<TrustSC>();
        // The POA image is cleared in two places, the ImageSource and the stored signature, so no
        // signature from the previous client remains on display.
        c967a480c794fc0f258f0d2b2153d9a39.boPoaControl.image1.ImageSource = null;
        c967a480c794fc0f258f0d2b2153d9a39.boPoaControl.SetPOASignature(null);
        c3101e53d0fe5fca5880a9aa6ea25b57d.UCCSCList = new System.Collections.ObjectModel.ObservableCollection<UCCSC>();

        c464611d73b4b0e57c54026242cc2eddc.ClientAMCFees = new System.Collections.ObjectModel.ObservableCollection<CLIENTAMCFEESSC>();
        c203c0da6e4cd14773586a2b81586c531.ocAdditionalKYCSC = new System.Collections.ObjectModel.ObservableCollection<AdditionalKYCSC>();
        
    }

    #endregion Private Methods
}
}
