/*
 * Sets which client-form controls are enabled or required, based on the selected product code, the
 * customer sub-status, the client status and the window type, and resets the child controls' data
 * to empty objects. Each DisableEnable method acts only while itemOperations.CurrFormState is
 * AddingNew or UpdatingPrevious; in any other state it returns without touching the controls, so
 * they keep whatever state they had. The product tests use List.Contains, an exact, case-sensitive
 * string match against a fixed list built on each call. The methods read shared form state
 * (itemOperations, Data, CurrWindowType) and write to the nomination and back-office child
 * controls. CreateInstance replaces the child controls' data objects and bound collections with
 * new empty ones.
 */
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

    /// <summary>
    /// Decides whether nominee slots 2 to 10 can be edited. A product in the list turns them on,
    /// and a sub-status in the second list turns them off again. Each enabled slot's detail fields
    /// then follow its checkbox.
    /// </summary>
    private void DisableEnableFieldsForICICINew1(ProductSC _item, SubStatusSC _itemClient)
    {
        if (itemOperations.CurrFormState == FormStates.AddingNew || itemOperations.CurrFormState == FormStates.UpdatingPrevious)
        {
            // Because && binds tighter than ||, this reads as (status is neither "A" nor "ACTIVE")
            // or BackOffice window. So in the BackOffice window the block runs even for an active
            // client. CCLIENTSTATUS must not be null, since ToUpper is called on it before the
            // window type is checked.
            if (Data.CCLIENTSTATUS.ToUpper() != "A" && Data.CCLIENTSTATUS.ToUpper() != "ACTIVE" || CurrWindowType == WindowType.BackOffice)
            {
                bool checkApply = false;
                // Repeated entries in this list do not change the Contains result.
                var DPType1Type = new List<string> { "ICICI1", "ICICIDPT1", "ICICIDPT2", "ICICINEW", "ICC1", "ICICIMTF", "ICICINEWMTF", "ICICINEW_ACT", "ICICIMTF_ACT", "ICICINEW_REM", "ICICIDPT2", "ICICINEW", "ICC1", "ICICIMTF_REM", "ICICINEW_INV", "ICICI1_INV" };

                if (DPType1Type.Contains(_item.CCUSTOMERPRODUCTNO))
                {
                    checkApply = true;
                }

                // The sub-status check runs after the product check and overrides it. For example,
                // product "ICICI1" sets checkApply to true, but sub-status "CFSQ" then sets it
                // back to false. A sub-status code not in this list leaves the product result
                // unchanged.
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
                // The per-checkbox IsEnabled assignments below run after this call, so for
                // chkAppliedFor2 to chkAppliedFor10 they have the last word on IsEnabled.
                mdlCLFGNOMINATION.SetEnableDisable(checkApply);

                if (checkApply)
                {
                    mdlCLFGNOMINATION.chkAppliedFor2.IsEnabled = true;
                    mdlCLFGNOMINATION.chkAppliedFor3.IsEnabled = true;
                    mdlCLFGNOMINATION.chkAppliedFor4.IsEnabled = true;
                    mdlCLFGNOMINATION.chkAppliedFor5.IsEnabled = true;
                    mdlCLFGNOMINATION.chkAppliedFor6.IsEnabled = true;
                    mdlCLFGNOMINATION.chkAppliedFor7.IsEnabled = true;
                    mdlCLFGNOMINATION.chkAppliedFor8.IsEnabled = true;
                    mdlCLFGNOMINATION.chkAppliedFor9.IsEnabled = true;
                    mdlCLFGNOMINATION.chkAppliedFor10.IsEnabled = true;

                    // IsChecked is a nullable bool, so == true treats both unchecked and
                    // indeterminate (null) as false, and the matching nominee details are
                    // disabled.
                    if (mdlCLFGNOMINATION.chkAppliedFor2.IsChecked == true)
                    {
                        mdlCLFGNOMINATION.SetNomineeDetails2Enabled(true);
                    }
                    else
                    {
                        mdlCLFGNOMINATION.SetNomineeDetails2Enabled(false);
                    }
                    if (mdlCLFGNOMINATION.chkAppliedFor3.IsChecked == true)
                    {
                        mdlCLFGNOMINATION.SetNomineeDetails3Enabled(true);
                    }
                    else
                    {
                        mdlCLFGNOMINATION.SetNomineeDetails3Enabled(false);
                    }
                    if (mdlCLFGNOMINATION.chkAppliedFor4.IsChecked == true)
                    {
                        mdlCLFGNOMINATION.SetNomineeDetails4Enabled(true);
                    }
                    else
                    {
                        mdlCLFGNOMINATION.SetNomineeDetails4Enabled(false);
                    }
                    if (mdlCLFGNOMINATION.chkAppliedFor5.IsChecked == true)
                    {
                        mdlCLFGNOMINATION.SetNomineeDetails5Enabled(true);
                    }
                    else
                    {
                        mdlCLFGNOMINATION.SetNomineeDetails5Enabled(false);
                    }
                    if (mdlCLFGNOMINATION.chkAppliedFor6.IsChecked == true)
                    {
                        mdlCLFGNOMINATION.SetNomineeDetails6Enabled(true);
                    }
                    else
                    {
                        mdlCLFGNOMINATION.SetNomineeDetails6Enabled(false);
                    }
                    if (mdlCLFGNOMINATION.chkAppliedFor7.IsChecked == true)
                    {
                        mdlCLFGNOMINATION.SetNomineeDetails7Enabled(true);
                    }
                    else
                    {
                        mdlCLFGNOMINATION.SetNomineeDetails7Enabled(false);
                    }
                    if (mdlCLFGNOMINATION.chkAppliedFor8.IsChecked == true)
                    {
                        mdlCLFGNOMINATION.SetNomineeDetails8Enabled(true);
                    }
                    else
                    {
                        mdlCLFGNOMINATION.SetNomineeDetails8Enabled(false);
                    }
                    if (mdlCLFGNOMINATION.chkAppliedFor9.IsChecked == true)
                    {
                        mdlCLFGNOMINATION.SetNomineeDetails9Enabled(true);
                    }
                    else
                    {
                        mdlCLFGNOMINATION.SetNomineeDetails9Enabled(false);
                    }
                    if (mdlCLFGNOMINATION.chkAppliedFor10.IsChecked == true)
                    {
                        mdlCLFGNOMINATION.SetNomineeDetails10Enabled(true);
                    }
                    else
                    {
                        mdlCLFGNOMINATION.SetNomineeDetails10Enabled(false);
                    }

                }
                else
                {
                    // Only the checkboxes are disabled in this branch; no
                    // SetNomineeDetailsNEnabled call is made, so the detail fields are left as
                    // SetEnableDisable(false) and earlier calls left them.
                    mdlCLFGNOMINATION.chkAppliedFor2.IsEnabled = false;
                    mdlCLFGNOMINATION.chkAppliedFor3.IsEnabled = false;
                    mdlCLFGNOMINATION.chkAppliedFor4.IsEnabled = false;
                    mdlCLFGNOMINATION.chkAppliedFor5.IsEnabled = false;
                    mdlCLFGNOMINATION.chkAppliedFor6.IsEnabled = false;
                    mdlCLFGNOMINATION.chkAppliedFor7.IsEnabled = false;
                    mdlCLFGNOMINATION.chkAppliedFor8.IsEnabled = false;
                    mdlCLFGNOMINATION.chkAppliedFor9.IsEnabled = false;
                    mdlCLFGNOMINATION.chkAppliedFor10.IsEnabled = false;
                }

            }
        }
    }

    /// <summary>
    /// Unlike the other product checks, this one starts from enabled, and a listed product disables
    /// the SMS output label and combo. For example, "ICICIMTF" disables them, while "ICICIDPT2",
    /// which is absent from this list, leaves them enabled.
    /// </summary>
    private void DisableEnableSmsOutputFields(ProductSC _item)
    {
        if (itemOperations.CurrFormState == FormStates.AddingNew || itemOperations.CurrFormState == FormStates.UpdatingPrevious)
        {
            bool checkApply = true;
            // This list differs from the ones in the other methods (it holds "ICICIDPT1_INV" and
            // "ICICIDPT2_INV", for instance), so a product can be gated differently field by
            // field.
            var DPType1Type = new List<string> { "ICICI1", "ICICIDPT1", "ICICIDPT1_INV", "ICICIMTF", "ICICINEWMTF", "ICICINEW_ACT", "ICICIMTF_ACT", "ICICINEW_REM", "ICICIDPT2_INV", "ICICIMTF_REM", "ICICINEW_INV", "ICICI1_INV" };
            if (DPType1Type.Contains(_item.CCUSTOMERPRODUCTNO))
            {
                checkApply = false;
            }
            oclientbaseBackofficeFirst.lblSmsOutput.IsEnabled = checkApply;
            oclientbaseBackofficeFirst.cmbSmsOutput.IsEnabled = checkApply;
        }
    }

    /// <summary>
    /// A listed product only disables the tariff combo and leaves its required flag as it was. Any
    /// other product both marks it required and enables it.
    /// </summary>
    private void DisableEnableTariffField(ProductSC _item)
    {
        if (itemOperations.CurrFormState == FormStates.AddingNew || itemOperations.CurrFormState == FormStates.UpdatingPrevious)
        {
            var DPType1Type = new List<string> { "ICICI1", "ICICIDPT1", "ICICIMTF", "ICICINEWMTF", "ICICINEW_ACT", "ICICIMTF_ACT", "ICICINEW_REM", "ICICIMTF_REM", "ICICINEW_INV", "ICICI1_INV" };
            if (DPType1Type.Contains(_item.CCUSTOMERPRODUCTNO))
            {
                oclientbaseBackofficeFirst.cmbTariff.IsEnabled = false;
            }
            else
            {
                // DisableEnableFieldsForMandatoryField also writes the required flag of cmbTariff,
                // so when both run, whichever runs last decides it.
                MyControlManager.SetIsRequired(oclientbaseBackofficeFirst.cmbTariff, true);
                oclientbaseBackofficeFirst.cmbTariff.IsEnabled = true;
            }
        }
    }

    /// <summary>
    /// Enables a fixed set of account-type, ledger-balance, supplementary-scheme, NRI-segregation,
    /// PAN-flag and FTF controls on the first and third back-office panels only for listed
    /// products. Every other product disables them all.
    /// </summary>
    private void DisableEnableFieldA(ProductSC _item)
    {
        if (itemOperations.CurrFormState == FormStates.AddingNew || itemOperations.CurrFormState == FormStates.UpdatingPrevious)
        {
            bool checkApply = false;
            // The comparison is against the product number, so "CLTL" here matches only a product
            // coded "CLTL", not the sub-status of that name. The repeated "ALEDPIPOTM" has no
            // effect on the match.
            var DPType1Type = new List<string> { "ICICIDPT1", "ALEDPIPO", "ALEDPIPOTM", "ALEDP", "ICICIMTF_INV", "ICICINEWMTF", "CLTL", "ICICINEW_ACT", "ICICINEW_REM", "ICICINEWMTF_INV", "ALEDPIPOTM", "ICICIMTFNEW", "ICICI1PLUS", "ICICINEW_INV", "ICICI1PLUS_ACT", "ICICI1_INV" };

            if (DPType1Type.Contains(_item.CCUSTOMERPRODUCTNO))
            {
                checkApply = true;
            }
            oclientbaseBackofficeThird.lblAccountsType.IsEnabled = checkApply;
            oclientbaseBackofficeThird.cmbAccountsType.IsEnabled = checkApply;
            oclientbaseBackofficeThird.LedgerBalReq.IsEnabled = checkApply;
            oclientbaseBackofficeThird.cmbLedgerBalReq.IsEnabled = checkApply;
            oclientbaseBackofficeThird.lblSupplementarySchemeReq.IsEnabled = checkApply;
            oclientbaseBackofficeThird.cmbSupplementarySchemeReq.IsEnabled = checkApply;
            oclientbaseBackofficeThird.lblPreFreezeNRISeg.IsEnabled = checkApply;
            oclientbaseBackofficeThird.cmbPreFreezeNRISegregation.IsEnabled = checkApply;
            oclientbaseBackofficeThird.cmbPANUpdatedFlag.IsEnabled = checkApply;
            // This sets the same label already set two lines above, with the same value, so the
            // result does not change.
            oclientbaseBackofficeThird.lblPreFreezeNRISeg.IsEnabled = checkApply;
            oclientbaseBackofficeFirst.lblFTF.IsEnabled = checkApply;
            oclientbaseBackofficeFirst.cmbFTF.IsEnabled = checkApply;
            oclientbaseBackofficeFirst.lblAccountsType.IsEnabled = checkApply;
            oclientbaseBackofficeFirst.cmbAccountsType.IsEnabled = checkApply;
            oclientbaseBackofficeFirst.LedgerBalReq.IsEnabled = checkApply;
            oclientbaseBackofficeFirst.cmbLedgerBalanceReq.IsEnabled = checkApply;
            oclientbaseBackofficeFirst.lblPreFreezeNRISeg.IsEnabled = checkApply;
            oclientbaseBackofficeFirst.cmbSupplementarySchemeReq.IsEnabled = checkApply;
            oclientbaseBackofficeFirst.cmbPreFreezeNRISegregation.IsEnabled = checkApply;
            oclientbaseBackofficeFirst.cmbPANUpdatedFlag.IsEnabled = checkApply;
        }

    }

    /// <summary>
    /// Marks the tariff combo as required only for product numbers "19" and "457721", and clears
    /// the required flag for every other product. It touches only the required flag, not IsEnabled.
    /// </summary>
    private void DisableEnableFieldsForMandatoryField(ProductSC _item)
    {
        if (itemOperations.CurrFormState == FormStates.AddingNew || itemOperations.CurrFormState == FormStates.UpdatingPrevious)
        {
            bool checkApply = false;
            // The match is exact on the string, so for example "019" or " 19" would not count as
            // "19".
            var DPType1Type = new List<string> { "19", "457721" };

            if (DPType1Type.Contains(_item.CCUSTOMERPRODUCTNO))
            {
                checkApply = true;
            }         
            // Because this also passes false, it can undo the required flag set by
            // DisableEnableTariffField for a product in neither list.
            MyControlManager.SetIsRequired(this.oclientbaseBackofficeFirst.cmbTariff, checkApply);

          
        }
    }
    
    /// <summary>
    /// Resets the client form's child controls to an empty record by assigning new data objects and
    /// new empty collections. It does not check the form state. Calling it drops the references to
    /// whatever data the controls held before.
    /// </summary>
    private void CreateInstance()
    {
        // The holder controls get one data object per pair of holders (2–3, 4–5, 6–7, 8–9) plus
        // one for the tenth holder.
        mdlCLFGSHSJOINT.Data = new SecondThirdHolderSC();
        mdlCLFGLHLJHOINT.Data = new FourthFifthHolderSC();
        mdlCLFGLHLJHOINT2.Data = new SixthSeventhHolderSC();
        mdlCLFGLHLJHOINT3.Data = new EighthNinethHolderSC();
        mdlCLFGLHLJHOINT4.Data = new TenthHolderSC();
        // The nomination control gets ten nominee objects plus a minor object in Data11, each
        // assigned separately.
        mdlCLFGNOMINATION.Data1 = new NomineeSC();
        mdlCLFGNOMINATION.Data2 = new NomineeSC2();
        mdlCLFGNOMINATION.Data3 = new NomineeSC3();
        mdlCLFGNOMINATION.Data4 = new NomineeSC4();
        mdlCLFGNOMINATION.Data5 = new NomineeSC5();
        mdlCLFGNOMINATION.Data6 = new NomineeSC6();
        mdlCLFGNOMINATION.Data7 = new NomineeSC7();
        mdlCLFGNOMINATION.Data8 = new NomineeSC8();
        mdlCLFGNOMINATION.Data9 = new NomineeSC9();
        mdlCLFGNOMINATION.Data10 = new NomineeSC10();
        mdlCLFGNOMINATION.Data11 = new MinorSC();
        oclientbaseBackofficeFirst.Data = new BackOfficeFirstSC();
        ucBackOfficeII.Data = new BackOfficeSecondSC();
        oclientbaseBackofficeThird.Data = new BackOfficeThirdSC();
        oclientbaseBackofficeFourth.Data = new BackOfficeFourthSC();
        ucUCCDetails.UCCData = new UCCSC();

        // New collection instances are assigned rather than clearing the existing ones. Anything
        // still holding a previous collection keeps its old contents, while the controls get empty
        // lists.
        ucBackOfficeII.Remissier = new System.Collections.ObjectModel.ObservableCollection<RemissierSC>();
        ucBackOfficeII.SMSOutput = new System.Collections.ObjectModel.ObservableCollection<SMSOutputSC>();
        ucBackOfficeII.RemissierIndividual = new System.Collections.ObjectModel.ObservableCollection<RemissierIndividualSC>();
        ucPOADetails.FeesMainCode = new System.Collections.ObjectModel.ObservableCollection<FeesMainCodeSC>();
        ucPOADetails.BOPOAHolders = new System.Collections.ObjectModel.ObservableCollection<BOPOAHolderSC>();
        ucPOADetails.SendEmail = new System.Collections.ObjectModel.ObservableCollection<SendEmailSC>();

        oclientbaseBackofficeThird.BOAutorisedSignatory = new System.Collections.ObjectModel.ObservableCollection<BOAutorisedSignatorySC>();

        oclientbaseBackofficeFourth.FreezeSCList = new System.Collections.ObjectModel.ObservableCollection<FreezeSC>();
        oclientbaseBackofficeFourth.TrustSCList = new System.Collections.ObjectModel.ObservableCollection<TrustSC>();
        // The POA signature image is cleared both through the image source and through
        // SetPOASignature(null), so no earlier client's signature stays on screen.
        ucPOADetails.boPoaControl.image1.ImageSource = null;
        ucPOADetails.boPoaControl.SetPOASignature(null);
        ucUCCDetails.UCCSCList = new System.Collections.ObjectModel.ObservableCollection<UCCSC>();

        ucAMCFeesDetails.ClientAMCFees = new System.Collections.ObjectModel.ObservableCollection<CLIENTAMCFEESSC>();
        ucAdditionalKYC.ocAdditionalKYCSC = new System.Collections.ObjectModel.ObservableCollection<AdditionalKYCSC>();
        
    }

    #endregion Private Methods
}
}
