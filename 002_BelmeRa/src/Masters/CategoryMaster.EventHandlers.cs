/*
 * Event handlers for a master-data control whose behaviour switches on CurrWindowType, so one
 * screen serves many lookup tables. Two validators cap the text length of editor values. A
 * search-panel row pick enables Save and Delete, copies the key fields of the selected grid row
 * into the bound object for the current window type, and then calls ResetControl(false). Service
 * completion callbacks each detach themselves, unpack a ListContainer and store its lists in
 * fields or combo boxes. The product combo then narrows the status combo using the status list
 * loaded by the sub-status callback.
 */
using System;

using System.Collections.Generic;

using System.ComponentModel.DataAnnotations;

using System.Linq;

using System.Windows;

using System.Windows.Controls;

using System.Windows.Documents;



using System.Windows.Media.Animation;



using BelmeRa.Model;

using BelmeRa.Model.Masters;

using AppControls;

using BelmeRa.MastersRef;


using System.ServiceModel;

using System.ComponentModel;


using System.Runtime.Serialization.Json;


using Newtonsoft.Json;


using DevExpress.Xpf.Editors;

using System.Windows.Controls.Primitives;

using System.Windows.Threading;





namespace BelmeRa.Masters

{
	/// <summary>

	/// Interaction logic for CategoryMaster.xaml

	/// </summary>

	public partial class CategoryMaster : BaseControl, IBaseControl

	{



        #region Event Handlers



        /// <summary>
        /// Rejects a value longer than two characters. The value is measured by its
        /// Convert.ToString form, so any type the editor holds is checked by the length of its
        /// text.
        /// </summary>
        private void txtFeescode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)

        {

            // Only edits from value changes or user input are checked. Any other update source
            // leaves e.IsValid as it came in.
            if ((e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.UserInput))

            {

                // A null value skips the check and stays valid, so an empty editor passes this
                // rule.
                if (e.Value != null)

                {

                    // Example: "123" has length 3, which is greater than 2, so it fails. "12" has
                    // length 2 and passes.
                    if (Convert.ToString(e.Value).Length > 2)

                    {

                        // Both IsValid and ErrorContent are set together, so the editor shows this
                        // message as the reason for the failure.
                        e.IsValid = false;

                        e.ErrorContent = "Category should not exceed the length of 2 digit"; 

                    }

                }

            }

        }



        /// <summary>
        /// Same pattern as the fees code validator, but with a one-character limit. It also checks
        /// only value-change and user-input updates, and it also lets a null value through.
        /// </summary>
        private void txtEntitycode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)

        {

            if ((e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.UserInput))

            {

                if (e.Value != null)

                {

                    // Example: "A" has length 1 and passes. "AB" has length 2, which is greater
                    // than 1, so it is rejected with the message below.
                    if (Convert.ToString(e.Value).Length > 1)

                    {

                        e.IsValid = false;

                        e.ErrorContent = "Entitycode should not exceed the length of 1 digit";

                    }

                }

            }

        }

        #endregion Event Handlers



        /// <summary>
        /// Runs when a row is chosen in the search panel. Save and Delete are enabled before any
        /// type check, so they turn on even when no branch below matches. Precondition:
        /// e.GridSelectedItem must be of the model type that pairs with CurrWindowType. Each branch
        /// casts with "as" and then reads properties straight away, so an item of another type
        /// gives null and the property read throws a NullReferenceException.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)

        {

            operations.SetEnable(ButtonType.Save, true);

            operations.SetEnable(ButtonType.Delete, true);

            // Two window types share one branch, the same model type and the same bound object
            // vCategoryMasterSC.
            if (CurrWindowType == WindowType.CategoryMaster || CurrWindowType == WindowType.FeesCategoryWindow)

            {

                // Fields are copied onto the existing vCategoryMasterSC instance rather than
                // replacing it. Anything holding a reference to that instance sees the new code
                // and category text.
                var CategoryMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.CategoryMasterSC;

                this.vCategoryMasterSC.CCUSTOMERCATEGORY = CategoryMasterSC.CCUSTOMERCATEGORY;

                this.vCategoryMasterSC.CCUSTOMERCATEGORYCODE = CategoryMasterSC.CCUSTOMERCATEGORYCODE;

            }

            else if (CurrWindowType == WindowType.ProductMaster)

            {

                // Product rows carry three keys: product number, status and the category code that
                // ties the product to a category.
                var ProductMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.ProductMasterSC;

                this.vProductMasterSC.CCUSTOMERPRODUCTNO = ProductMasterSC.CCUSTOMERPRODUCTNO;

                this.vProductMasterSC.CCUSTOMERPRODUCTSTATUS = ProductMasterSC.CCUSTOMERPRODUCTSTATUS;

                this.vProductMasterSC.CCUSTOMERCATEGORYCODE = ProductMasterSC.CCUSTOMERCATEGORYCODE;

            }

            else if (CurrWindowType == WindowType.StatusMaster)

            {

                // Status rows copy four values, including the fees category and entity code
                // alongside the status code and text.
                var StatusMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.StatusMasterSC;

                this.vStatusMasterSC.NCUSTOMERSTATUSCODE = StatusMasterSC.NCUSTOMERSTATUSCODE;

                this.vStatusMasterSC.CCUSTOMERSTATUS = StatusMasterSC.CCUSTOMERSTATUS;

                this.vStatusMasterSC.CFEESCATEGORY = StatusMasterSC.CFEESCATEGORY;

                this.vStatusMasterSC.CENTITYCODE = StatusMasterSC.CENTITYCODE;

            }

            else if (CurrWindowType == WindowType.SubStatusWindow)

            {

                // A sub-status is keyed by both the status code and its own sub-status code, and
                // it also carries the status text and product number.
                var SubStatusMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.SubStatusMasterSC;

                this.vSubStatusMasterSC.NCUSTOMERSTATUSCODE = SubStatusMasterSC.NCUSTOMERSTATUSCODE;

                this.vSubStatusMasterSC.NCUSTOMERSUBSTATUSCODE = SubStatusMasterSC.NCUSTOMERSUBSTATUSCODE;

                this.vSubStatusMasterSC.CCUSTOMERSTATUS = SubStatusMasterSC.CCUSTOMERSTATUS;

                this.vSubStatusMasterSC.NCUSTOMERPRODUCTNO = SubStatusMasterSC.NCUSTOMERPRODUCTNO;

            }

            else if (CurrWindowType == WindowType.EducationMaster)

            {

                var EducationMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.EducationMasterSC;

                this.vEducationMasterSC.CCUSTOMEREDUCATION = EducationMasterSC.CCUSTOMEREDUCATION;

                this.vEducationMasterSC.CCUSTOMEREDUCATIONCODE = EducationMasterSC.CCUSTOMEREDUCATIONCODE;

            }

            else if (CurrWindowType == WindowType.Nationality)

            {

                var NationalitySC = e.GridSelectedItem as BelmeRa.Model.Masters.NationalityMasterSC;

                this.vNationalityMasterSC.CNATIONALITYCODE = NationalitySC.CNATIONALITYCODE;

                this.vNationalityMasterSC.CNATIONDESCRIPTION = NationalitySC.CNATIONDESCRIPTION;

            }

            else if (CurrWindowType == WindowType.Language)

            {

                var LanguageLookupSC = e.GridSelectedItem as BelmeRa.Model.Masters.LanguageLookupSC;

                this.vLanguageLookupSC.NLANGUAGECODE = LanguageLookupSC.NLANGUAGECODE;

                this.vLanguageLookupSC.CLANGUAGEDESCRIPTION = LanguageLookupSC.CLANGUAGEDESCRIPTION;

            }

            else if (CurrWindowType == WindowType.BillingFrequency)

            {

                var BillingFrequencyMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.BillingFrequencyMasterSC;

                this.vBillingFrequencyMasterSC.NBILLINGFREQUENCY = BillingFrequencyMasterSC.NBILLINGFREQUENCY;

                this.vBillingFrequencyMasterSC.CBILLINGDESCRIPTION = BillingFrequencyMasterSC.CBILLINGDESCRIPTION;

            }

            else if (CurrWindowType == WindowType.CaseMode)

            {

                var CaseModeMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.CaseModeMasterSC;

                this.vCaseModeMasterSC.CCASMODE = CaseModeMasterSC.CCASMODE;

                this.vCaseModeMasterSC.CCASDESC = CaseModeMasterSC.CCASDESC;

            }

            else if (CurrWindowType == WindowType.PreferedDPType)

            {

                var PreferedDPMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.PreferedDPMasterSC;

                this.vPreferedDPMasterSC.CPREFEREDDP = PreferedDPMasterSC.CPREFEREDDP;

                this.vPreferedDPMasterSC.CPREFEREDDPDESC = PreferedDPMasterSC.CPREFEREDDPDESC;

            }

            else if (CurrWindowType == WindowType.CaseFlag)

            {

                var CaseFlagMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.CaseFlagMasterSC;

                this.vCaseFlagMasterSC.CCASFLAG = CaseFlagMasterSC.CCASFLAG;

                this.vCaseFlagMasterSC.CCASDESC = CaseFlagMasterSC.CCASDESC;

            }

            else if (CurrWindowType == WindowType.AMCDescription)

            {

                var AMCDescriptionMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.AMCDescriptionMasterSC;

                this.vAMCDescriptionMasterSC.NAMCCODE = AMCDescriptionMasterSC.NAMCCODE;

                this.vAMCDescriptionMasterSC.CFEESDESC = AMCDescriptionMasterSC.CFEESDESC;

            }

            else if (CurrWindowType == WindowType.BonafiedFlag)

            {

                var BonafiedFlagMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.BonafiedFlagMasterSC;

                this.vBonafiedFlagMasterSC.CBONAFIDEFLAG = BonafiedFlagMasterSC.CBONAFIDEFLAG;

                this.vBonafiedFlagMasterSC.CBONAFIDEDESC = BonafiedFlagMasterSC.CBONAFIDEDESC;

            }

            else if (CurrWindowType == WindowType.BOClosureBalance)

            {

                var BOClosureBalanceMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.BOClosureBalanceMasterSC;

                this.vBOClosureBalanceMasterSC.CCLOSUREBALANCE = BOClosureBalanceMasterSC.CCLOSUREBALANCE;

                this.vBOClosureBalanceMasterSC.CCLOSUREDESC = BOClosureBalanceMasterSC.CCLOSUREDESC;

            }

            else if (CurrWindowType == WindowType.BOClosureType)

            {

                var BOClosureTypeMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.BOClosureTypeMasterSC;

                this.vBOClosureTypeMasterSC.CCLOSURETYPE = BOClosureTypeMasterSC.CCLOSURETYPE;

                this.vBOClosureTypeMasterSC.CCLOSUREDESC = BOClosureTypeMasterSC.CCLOSUREDESC;

            }

            else if (CurrWindowType == WindowType.BOClosureReason)

            {

                var BOClosureReasonMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.BOClosureReasonMasterSC;

                // From this branch on, the targets are the fields ending in SCP. This one also
                // copies CSTATUS with the closure code and description.
                this.vBOClosureReasonMasterSCP.NCLOSURECODE = BOClosureReasonMasterSC.NCLOSURECODE;

                this.vBOClosureReasonMasterSCP.CCLOSUREDESC = BOClosureReasonMasterSC.CCLOSUREDESC;

                this.vBOClosureReasonMasterSCP.CSTATUS = BOClosureReasonMasterSC.CSTATUS;

            }

            else if (CurrWindowType == WindowType.ChangeNameReason)

            {

                var ChangeNameReasonMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.ChangeNameReasonMasterSC;

                // Only the reason code and description are copied. Other properties of the bound
                // object keep whatever they held before.
                this.vChangeNameReasonMasterSCP.CREASONCODE = ChangeNameReasonMasterSC.CREASONCODE;

                this.vChangeNameReasonMasterSCP.CDESCRIPTION = ChangeNameReasonMasterSC.CDESCRIPTION;

            }

            else if (CurrWindowType == WindowType.DocumentType)

            {

                var DocumentTypeMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.DocumentTypeMasterSC;

                this.vDocumentTypeMasterSCP.NDOCUMENTCODE = DocumentTypeMasterSC.NDOCUMENTCODE;

                this.vDocumentTypeMasterSCP.CDOCUMENTDESC = DocumentTypeMasterSC.CDOCUMENTDESC;

            }

            else if (CurrWindowType == WindowType.pleadgeType)

            {

                // The window type is spelled pleadgeType while the model type is
                // pledgetypeMasterSC. The pairing goes by these exact names.
                var pledgetypeMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.pledgetypeMasterSC;

                this.vpledgetypeMasterSCP.CPLEDGECODE = pledgetypeMasterSC.CPLEDGECODE;

                this.vpledgetypeMasterSCP.CPLEDGETYPE = pledgetypeMasterSC.CPLEDGETYPE;

            }

            else if (CurrWindowType == WindowType.pledgeSubType)

            {

                var pledgeSubtypeMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.pledgeSubtypeMasterSC;

                // Sub-types copy the parent pledge code as well as the sub code and sub-type text.
                this.vpledgeSubtypeMasterSCP.CPLEDGECODE = pledgeSubtypeMasterSC.CPLEDGECODE;

                this.vpledgeSubtypeMasterSCP.CPLEDGESUBCODE = pledgeSubtypeMasterSC.CPLEDGESUBCODE;

                this.vpledgeSubtypeMasterSCP.CPLEDGESUBTYPE = pledgeSubtypeMasterSC.CPLEDGESUBTYPE;

            }

            else if (CurrWindowType == WindowType.ClientDocumentType)

            {

                var ClientDocumentTypeMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.ClientDocumentTypeMasterSC;

                // The client document type is keyed by NDOCNUMBER. This differs from the
                // DocumentType branch above, which uses NDOCUMENTCODE.
                this.vClientDocumentTypeMasterSCP.NDOCNUMBER = ClientDocumentTypeMasterSC.NDOCNUMBER;

                this.vClientDocumentTypeMasterSCP.CDOCUMENTDESC = ClientDocumentTypeMasterSC.CDOCUMENTDESC;

            }

            else if (CurrWindowType == WindowType.DISCancel)

            {

                var DISCancelMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.DISCancelMasterSC;

                this.vDISCancelMasterSCP.NDISSTATUS = DISCancelMasterSC.NDISSTATUS;

                this.vDISCancelMasterSCP.CDISSTATUSDESC = DISCancelMasterSC.CDISSTATUSDESC;

            }

            else if (CurrWindowType == WindowType.DispatchMode)

            {

                var DispatchModeMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.DispatchModeMasterSC;

                this.vDispatchModeMasterSCP.NDISPATCHCODE = DispatchModeMasterSC.NDISPATCHCODE;

                this.vDispatchModeMasterSCP.CDESPATCHDESC = DispatchModeMasterSC.CDESPATCHDESC;

            }

            else if (CurrWindowType == WindowType.DISStatus)

            {

                var DISStatusMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.DISStatusMasterSC;

                this.vDISStatusMasterSCP.CDISSTATUS = DISStatusMasterSC.CDISSTATUS;

                this.vDISStatusMasterSCP.CDISSTATUSDESC = DISStatusMasterSC.CDISSTATUSDESC;

            }

            else if (CurrWindowType == WindowType.FreezeActivationTypes)

            {

                var FreezeActivationTypesSC = e.GridSelectedItem as BelmeRa.Model.Masters.FreezeActivationTypesSC;

                // Each freeze-related window type has its own model type and bound object. A new
                // freeze window type needs its own branch.
                this.vFreezeActivationTypesSCP.NFREEZEACTIVATIONTYPECODE = FreezeActivationTypesSC.NFREEZEACTIVATIONTYPECODE;

                this.vFreezeActivationTypesSCP.CFREEZEACTIVATIONTYPE = FreezeActivationTypesSC.CFREEZEACTIVATIONTYPE;

            }

            else if (CurrWindowType == WindowType.FreezedFor)

            {

                var FreezedForMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.FreezedForMasterSC;

                this.vFreezedForMasterSCP.CFREEZEDFORCODE = FreezedForMasterSC.CFREEZEDFORCODE;

                this.vFreezedForMasterSCP.CFREEZEDFOR = FreezedForMasterSC.CFREEZEDFOR;

            }

            else if (CurrWindowType == WindowType.FreezeInitiatedby)

            {

                var FreezeInititatedBySC = e.GridSelectedItem as BelmeRa.Model.Masters.FreezeInititatedBySC;

                this.vFreezeInititatedBySCP.NFREEZEINITIATEDBYCODE = FreezeInititatedBySC.NFREEZEINITIATEDBYCODE;

                this.vFreezeInititatedBySCP.CFREEZEINITIATEDBY = FreezeInititatedBySC.CFREEZEINITIATEDBY;

            }

            else if (CurrWindowType == WindowType.FreezeQuantityType)

            {

                var FreezeQuantityTypeSC = e.GridSelectedItem as BelmeRa.Model.Masters.FreezeQuantityTypeSC;

                this.vFreezeQuantityTypeSCP.CFREEZEQTYTYPECODE = FreezeQuantityTypeSC.CFREEZEQTYTYPECODE;

                this.vFreezeQuantityTypeSCP.CFREEZEQTYTYPE = FreezeQuantityTypeSC.CFREEZEQTYTYPE;

            }

            else if (CurrWindowType == WindowType.InstructionPaymentMode)

            {

                var InstructionPaymentModeSC = e.GridSelectedItem as BelmeRa.Model.Masters.InstructionPaymentModeSC;

                this.vInstructionPaymentModeSCP.CINSTPAYMENTMODE = InstructionPaymentModeSC.CINSTPAYMENTMODE;

                this.vInstructionPaymentModeSCP.CINSTPAYMENTDESC = InstructionPaymentModeSC.CINSTPAYMENTDESC;

            }

            else if (CurrWindowType == WindowType.InstructionMode)

            {

                var InstructionModeSC = e.GridSelectedItem as BelmeRa.Model.Masters.InstructionModeSC;

                this.vInstructionModeSCP.NINSTMODE = InstructionModeSC.NINSTMODE;

                this.vInstructionModeSCP.CINSTMODEDESC = InstructionModeSC.CINSTMODEDESC;

            }

            else if (CurrWindowType == WindowType.FreezeReason)

            {

                var FreezeReasonMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.FreezeReasonMasterSC;

                this.vFreezeReasonMasterSCP.NFREEZEREASONCODE = FreezeReasonMasterSC.NFREEZEREASONCODE;

                this.vFreezeReasonMasterSCP.CFREEZEREASON = FreezeReasonMasterSC.CFREEZEREASON;

            }

            else if (CurrWindowType == WindowType.FreezeSubOption)

            {

                var FreezeSubOptionMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.FreezeSubOptionMasterSC;

                this.vFreezeSubOptionMasterSCP.NFREEZESUBOPTIONCODE = FreezeSubOptionMasterSC.NFREEZESUBOPTIONCODE;

                this.vFreezeSubOptionMasterSCP.CFREEZESUBOPTION = FreezeSubOptionMasterSC.CFREEZESUBOPTION;

            }

            else if (CurrWindowType == WindowType.BankBranch)

            {

                // The BankBranch window type is paired with GeographicalMasterSC and copies the
                // geo code and description, not bank-specific fields.
                var GeographicalMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.GeographicalMasterSC;

                this.vGeographicalMasterSCP.CGEOCODE = GeographicalMasterSC.CGEOCODE;

                this.vGeographicalMasterSCP.CGEODESCRIPTION = GeographicalMasterSC.CGEODESCRIPTION;

            }

            else if (CurrWindowType == WindowType.StatementFrequency)

            {

                var StatementFrequencyMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.StatementFrequencyMasterSC;

                this.vStatementFrequencyMasterSCP.CSTATEMENTFREQUENCY = StatementFrequencyMasterSC.CSTATEMENTFREQUENCY;

                this.vStatementFrequencyMasterSCP.CSTATEMENTDESCRIPTION = StatementFrequencyMasterSC.CSTATEMENTDESCRIPTION;

                // Statement frequency rows copy a third value, CCDSLSTATEMENTFREQUENCT, as well as
                // the code and description.
                this.vStatementFrequencyMasterSCP.CCDSLSTATEMENTFREQUENCT = StatementFrequencyMasterSC.CCDSLSTATEMENTFREQUENCT;

            }

            else if (CurrWindowType == WindowType.BankAccountType)

            {

                var AccountTypeMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.AccountTypeMasterSC;

                this.vAccountTypeMasterSCP.CBANKACCOUNTTYPE = AccountTypeMasterSC.CBANKACCOUNTTYPE;

                this.vAccountTypeMasterSCP.CBANKACCOUNTTYPEDESC = AccountTypeMasterSC.CBANKACCOUNTTYPEDESC;

            }

            else if (CurrWindowType == WindowType.InstructionTransfer)

            {

                var InstructionTransferSC = e.GridSelectedItem as BelmeRa.Model.Masters.InstructionTransferSC;

                this.vInstructionTransferSCP.NTRANSFERCODE = InstructionTransferSC.NTRANSFERCODE;

                this.vInstructionTransferSCP.CDESCRIPTION = InstructionTransferSC.CDESCRIPTION;

                // IsActive is copied here too, so the bound transfer object also takes on the
                // row's active flag.
                this.vInstructionTransferSCP.IsActive = InstructionTransferSC.IsActive;

            }

            else if (CurrWindowType == WindowType.CDSLpledgeType)

            {

                var cdslPledgeTypeSC = e.GridSelectedItem as BelmeRa.Model.Masters.CdslPledgeTypeSC;

                this.vCdslPledgeTypeSCP.CCDSLPLEDGECODE = cdslPledgeTypeSC.CCDSLPLEDGECODE;

                this.vCdslPledgeTypeSCP.CCDSLPLEDGETYPE = cdslPledgeTypeSC.CCDSLPLEDGETYPE;

            }

            else if (CurrWindowType == WindowType.BOpledgeSubType)

            {

                // The BOpledgeSubType window type maps to CdslPledgeSubTypeSC and copies the
                // parent code, sub code and sub-type text.
                var CdslPledgeSubTypeSC = e.GridSelectedItem as BelmeRa.Model.Masters.CdslPledgeSubTypeSC;

                this.vCdslPledgeSubTypeSCP.CCDSLPLEDGECODE = CdslPledgeSubTypeSC.CCDSLPLEDGECODE;

                this.vCdslPledgeSubTypeSCP.CCDSLPLEDGESUBCODE = CdslPledgeSubTypeSC.CCDSLPLEDGESUBCODE;

                this.vCdslPledgeSubTypeSCP.CCDSLPLEDGESUBTYPE = CdslPledgeSubTypeSC.CCDSLPLEDGESUBTYPE;

            }

            else if (CurrWindowType == WindowType.ConsentFlag)

            {

                var ConsentFlagSC = e.GridSelectedItem as BelmeRa.Model.Masters.ConsentFlagSC;

                this.vConsentFlagSCP.NCONSENTFLAG = ConsentFlagSC.NCONSENTFLAG;

                this.vConsentFlagSCP.CCONSENTDESC = ConsentFlagSC.CCONSENTDESC;

            }

            else if (CurrWindowType == WindowType.SegmentCode)

            {

                var SegmentMasterSC = e.GridSelectedItem as BelmeRa.Model.Masters.SegmentMasterSC;

                this.vSegmentMasterSCP.CSEGMENTCODE = SegmentMasterSC.CSEGMENTCODE;

                this.vSegmentMasterSCP.CSEGMENTDESC = SegmentMasterSC.CSEGMENTDESC;

                // Segment rows copy CLDSEGMENT in addition to the segment code and description.
                this.vSegmentMasterSCP.CLDSEGMENT = SegmentMasterSC.CLDSEGMENT;

            }

            // Called last, after the branch has copied its fields. It runs whichever branch ran,
            // including when CurrWindowType matched none of them.
            ResetControl(false);  

        }

        /// <summary>
        /// Narrows the status combo to the statuses of the chosen product and selects the first
        /// one. It reads CboStatusList, which the sub-status completion callback fills, so that
        /// list must be loaded before a product is chosen.
        /// </summary>
        private void cboproductcode_SelectedIndexChanged(object sender, RoutedEventArgs e)

        {

            if (cboproductcode.SelectedItem != null)

            {

                // Items that are not ComboBoxData give null here and are ignored, so the status
                // combo keeps its current list.
                ComboBoxData cbdata = cboproductcode.SelectedItem as ComboBoxData;

                if (cbdata != null)

                {

                    // Matches StatusSC.CCUSTOMERPRODUCTNO against the combo item's Code. ToList
                    // stores a List, which the cast on the next line depends on.
                    cboStatus.ItemsSource = CboStatusList.Where(status => status.CCUSTOMERPRODUCTNO == cbdata.Code).ToList();

                    // The cast to List<StatusSC> holds only because the line above assigned a List
                    // of that type.
                    BelmeRa.Model.Masters.Client.StatusSC c1 = ((List<BelmeRa.Model.Masters.Client.StatusSC>)cboStatus.ItemsSource).FirstOrDefault();

                    // Example: with product code P1 and statuses for P1, P1 and P2, the list holds
                    // the two P1 entries and the first is selected. If there is no match,
                    // FirstOrDefault gives null and the selection is cleared.
                    cboStatus.SelectedItem = c1;

                }

            }

        }

        /// <summary>
        /// Detaches itself before anything else, so each subscription handles a single response.
        /// The caller must attach the handler again before every new call to the service.
        /// </summary>
        private void _MastersSrvClient_GetCategoryMasterDetailsCompleted(object sender, GetCategoryMasterDetailsCompletedEventArgs e)
        {
            _MastersSrvClient.GetCategoryMasterDetailsCompleted -= _MastersSrvClient_GetCategoryMasterDetailsCompleted;
            if (e.Error == null)
            {
                // e.Result is passed to Decompressor.DeSerialize to rebuild the ListContainer sent
                // by the service.
                ListContainer LC = Decompressor.DeSerialize<BelmeRa.Model.ListContainer>(e.Result);
                // The category list is only stored in the field here. No control is bound in this
                // callback.
                _CboCategoryList = LC.GetSourceOfType<List<CategoryMasterSC>>(0);
            }
            else
            {
                // The service error is shown to the user. The returned ExceptionType is not used,
                // and no field is changed on failure.
                ExceptionType? ExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }

        /// <summary>
        /// Same detach-then-unpack pattern, but this callback fills a combo box as well as a field.
        /// </summary>
        private void _MastersSrvClient_GetProductMasterDetailsCompleted(object sender, GetProductMasterDetailsCompletedEventArgs e)
        {
            _MastersSrvClient.GetProductMasterDetailsCompleted -= _MastersSrvClient_GetProductMasterDetailsCompleted;
            if (e.Error == null)
            {
                ListContainer LC = Decompressor.DeSerialize<BelmeRa.Model.ListContainer>(e.Result);
                // Both reads pass index 0 but ask for different types: the category combo gets a
                // ComboBoxSource, and the field gets List<ProductMasterSC>.
                cboCategorycode.ItemsSource = LC.GetSourceOfType<ComboBoxSource>(0);
                _CboSubCategoryList = LC.GetSourceOfType<List<ProductMasterSC>>(0);
            }
            else
            {
                ExceptionType? ExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }
        /// <summary>
        /// On success the status list is stored. On error the service error is shown and nothing is
        /// loaded.
        /// </summary>
        private void _MastersSrvClient_GetStatusMasterDetailsCompleted(object sender, GetStatusMasterDetailsCompletedEventArgs e)
        {
            _MastersSrvClient.GetStatusMasterDetailsCompleted -= _MastersSrvClient_GetStatusMasterDetailsCompleted;
            if (e.Error == null)
            {
                ListContainer LC = Decompressor.DeSerialize<BelmeRa.Model.ListContainer>(e.Result);
                // StatusMasterSC items go into _CboeducationCategoryList, so code reading that
                // field gets status rows.
                _CboeducationCategoryList = LC.GetSourceOfType<List<StatusMasterSC>>(0);
            }
            else
            {
                ExceptionType? ExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }

        /// <summary>
        /// Unlike the other callbacks, this one has no error branch. A failed call shows nothing
        /// and leaves CboStatusList and both combo sources as they were.
        /// </summary>
        private void _MastersSrvClient_GetSubStatusMasterDetailsCompleted(object sender, GetSubStatusMasterDetailsCompletedEventArgs e)
        {
            _MastersSrvClient.GetSubStatusMasterDetailsCompleted -= _MastersSrvClient_GetSubStatusMasterDetailsCompleted;
            if (e.Error == null)
            {
                ListContainer LC = Decompressor.DeSerialize<BelmeRa.Model.ListContainer>(e.Result);
                // Sub-status rows are stored in _CboStateOfWorkList.
                _CboStateOfWorkList = LC.GetSourceOfType<List<SubStatusMasterSC>>(0);
                // CboStatusList is kept as the full, unfiltered set.
                // cboproductcode_SelectedIndexChanged filters this field, not the combo's current
                // items.
                CboStatusList = LC.GetSourceOfType<List<BelmeRa.Model.Masters.Client.StatusSC>>(0);
                // The status combo first shows every status. Choosing a product later replaces
                // this source with a filtered list.
                cboStatus.ItemsSource = CboStatusList;
                // The product combo is filled through the container's indexer at position 2, not
                // through GetSourceOfType.
                cboproductcode.ItemsSource = LC[2];
            }
        }

        /// <summary>
        /// Education lookup rows are loaded once per subscription, and errors go to the shared
        /// service-error display.
        /// </summary>
        private void _MastersSrvClient_GetEducationMasterDetailsCompleted(object sender, GetEducationMasterDetailsCompletedEventArgs e)
        {
            _MastersSrvClient.GetEducationMasterDetailsCompleted -= _MastersSrvClient_GetEducationMasterDetailsCompleted;
            if (e.Error == null)
            {
                ListContainer LC = Decompressor.DeSerialize<BelmeRa.Model.ListContainer>(e.Result);
                // EducationMasterSC items are stored in _CboIncomeCategoryList.
                _CboIncomeCategoryList = LC.GetSourceOfType<List<EducationMasterSC>>(0);
            }
            else
            {
                ExceptionType? ExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }

        private void _MastersSrvClient_GetNationalityMasterDetailsCompleted(object sender, GetNationalityMasterDetailsCompletedEventArgs e)
        {
            _MastersSrvClient.GetNationalityMasterDetailsCompleted -= _MastersSrvClient_GetNationalityMasterDetailsCompleted;
            if (e.Error == null)
            {
                ListContainer LC = Decompressor.DeSerialize<BelmeRa.Model.ListContainer>(e.Result);
                // NationalityMasterSC items are stored in _CboCurrencyLookupList.
                _CboCurrencyLookupList = LC.GetSourceOfType<List<NationalityMasterSC>>(0);
            }
            else
            {
                ExceptionType? ExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }

        private void _MastersSrvClient_GetLanguageLookupCompleted(object sender, GetLanguageLookupCompletedEventArgs e)
        {
            _MastersSrvClient.GetLanguageLookupCompleted -= _MastersSrvClient_GetLanguageLookupCompleted;
            if (e.Error == null)
            {
                ListContainer LC = Decompressor.DeSerialize<BelmeRa.Model.ListContainer>(e.Result);
                // LanguageLookupSC items are stored in _CboAccountTypeLookupList.
                _CboAccountTypeLookupList = LC.GetSourceOfType<List<LanguageLookupSC>>(0);
            }
            else
            {
                ExceptionType? ExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }

        /// <summary>
        /// Follows the same pattern: detach, deserialize, then store the first AnnualLookupSC list,
        /// or show the service error.
        /// </summary>
        private void _MastersSrvClient_GetAnnualLookupCompleted(object sender, GetAnnualLookupCompletedEventArgs e)
        {
            _MastersSrvClient.GetAnnualLookupCompleted -= _MastersSrvClient_GetAnnualLookupCompleted;
            if (e.Error == null)
            {
                ListContainer LC = Decompressor.DeSerialize<BelmeRa.Model.ListContainer>(e.Result);
                // AnnualLookupSC items are stored in _CboPriorityCaseTagLookupList.
                _CboPriorityCaseTagLookupList = LC.GetSourceOfType<List<AnnualLookupSC>>(0);
            }
            else
            {
                ExceptionType? ExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }
    }

}
