/*
 * Gives one multi-purpose master-data screen its "add" behaviour and its reset-to-add layout,
 * switching on CurrWindowType to pick which of its many master types is active. Add replaces the
 * per-type SC field with a new instance, calls _SaveDocument, then shows the add and batch panels.
 * ClearMasters hides those panels, turns off the per-type grouping and multi-edit controls, and
 * turns on the per-type "Add" input controls, so only the entry fields for the active master can
 * be used. Both methods read the shared CurrWindowType and the SC fields and controls declared on
 * the partial class, and both return true.
 */
using System.Windows;
using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Masters;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for CategoryMaster.xaml
    /// </summary>
    public partial class CategoryMaster : BaseControl
    {

        #region Button Events

        /// <summary>
        /// Prepares a blank record for whichever master screen is showing: the matching SC field is
        /// replaced by a freshly constructed object, so nothing from a previously viewed or edited
        /// row carries over into the new entry. Only the branch whose WindowType equals
        /// CurrWindowType runs. If CurrWindowType matches none of them, for example
        /// OccupationMaster or IncomeRangeMaster, no field is replaced. _SaveDocument and the panel
        /// call still run, and the method still returns true.
        /// </summary>
        public bool Add()
        {
            // The else-if chain stops at the first match, so at most one SC field is replaced per
            // call.
            if (CurrWindowType == WindowType.CategoryMaster)
            {
                // A new instance starts from the SC type's own default values. Any edits held in
                // the old object are no longer referenced through this field.
                vCategoryMasterSC = new CategoryMasterSC();
            }
            else if (CurrWindowType == WindowType.ProductMaster)
            {
                // Product entries also reset the branch selector. Alongside the new SC object the
                // form therefore opens on a defined branch rather than on whatever was last
                // picked.
                vProductMasterSC = new ProductMasterSC();
                // Index 0 selects the first item in BranchEdit's list. It runs after the SC field
                // is replaced, so the branch editor ends up on the first entry for the new
                // product.
                BranchEdit.SelectedIndex = 0;
            }
            else if (CurrWindowType == WindowType.StatusMaster)
            {
                vStatusMasterSC = new StatusMasterSC();
            }
            else if (CurrWindowType == WindowType.SubStatusMaster)
            {
                vSubStatusMasterSC = new SubStatusMasterSC();
            }
            else if (CurrWindowType == WindowType.EducationMaster)
            {
                vEducationMasterSC = new EducationMasterSC();
            }
            else if (CurrWindowType == WindowType.NationalityMaster)
            {
                vNationalityMasterSC = new NationalityMasterSC();
            }
            else if (CurrWindowType == WindowType.LanguageMaster)
            {
                vLanguageLookupSC = new LanguageLookupSC();
            }
            else if (CurrWindowType == WindowType.BillingFrequencyMaster)
            {
                vBillingFrequencyMasterSC = new BillingFrequencyMasterSC();
            }
            else if (CurrWindowType == WindowType.PreferedDPMaster)
            {
                vPreferedDPMasterSC = new PreferedDPMasterSC();
            }
            else if (CurrWindowType == WindowType.CaseFlagMaster)
            {
                vCaseFlagMasterSC = new CaseFlagMasterSC();
            }
            else if (CurrWindowType == WindowType.AMCDescriptionMaster)
            {
                vAMCDescriptionMasterSC = new AMCDescriptionMasterSC();
            }
            else if (CurrWindowType == WindowType.BonafiedFlagMaster)
            {
                vBonafiedFlagMasterSC = new BonafiedFlagMasterSC();
            }
            else if (CurrWindowType == WindowType.BOClosureBalanceMaster)
            {
                vBOClosureBalanceMasterSC = new BOClosureBalanceMasterSC();
            }
            else if (CurrWindowType == WindowType.BOClosureTypeMaster)
            {
                vBOClosureTypeMasterSC = new BOClosureTypeMasterSC();
            }
            else if (CurrWindowType == WindowType.BOClosureReasonMaster)
            {
                // From here on several fields carry an SCP suffix while their types end in SC.
                // Keep the field name and the type as written when adding or changing a branch.
                vBOClosureReasonMasterSCP = new BOClosureReasonMasterSC();
            }
            else if (CurrWindowType == WindowType.ChangeNameReasonMaster)
            {
                vChangeNameReasonMasterSCP = new ChangeNameReasonMasterSC();
            }
            else if (CurrWindowType == WindowType.DocumentTypeMaster)
            {
                vDocumentTypeMasterSCP = new DocumentTypeMasterSC();
            }
            else if (CurrWindowType == WindowType.PledgeTypeMaster)
            {
                // The field and type names here use lower-case "pledgetype" exactly as declared.
                // Renaming one without the other would break the assignment.
                vpledgetypeMasterSCP = new pledgetypeMasterSC();
            }
            else if (CurrWindowType == WindowType.PledgeSubTypeMaster)
            {
                // As with ProductMaster, this branch both replaces the SC object and sets a
                // selector.
                vpledgeSubtypeMasterSCP = new pledgeSubtypeMasterSC();
                // Pledge sub-type entries start on the first item of PledgeTypeEdit, index 0. For
                // example, choosing PledgeSubTypeMaster yields a new pledgeSubtypeMasterSC plus a
                // pledge type selector reset to its first entry.
                PledgeTypeEdit.SelectedIndex = 0;
            }
            else if (CurrWindowType == WindowType.ClientDocumentTypeMaster)
            {
                vClientDocumentTypeMasterSCP = new ClientDocumentTypeMasterSC();
            }
            else if (CurrWindowType == WindowType.DISCancelMaster)
            {
                vDISCancelMasterSCP = new DISCancelMasterSC();
            }
            else if (CurrWindowType == WindowType.DispatchModeMaster)
            {
                vDispatchModeMasterSCP = new DispatchModeMasterSC();
            }
            else if (CurrWindowType == WindowType.DISStatusMaster)
            {
                vDISStatusMasterSCP = new DISStatusMasterSC();
            }
            else if (CurrWindowType == WindowType.FreezeActivationTypesMaster)
            {
                vFreezeActivationTypesSCP = new FreezeActivationTypesSC();
            }
            else if (CurrWindowType == WindowType.FreezedForMaster)
            {
                vFreezedForMasterSCP = new FreezedForMasterSC();
            }
            else if (CurrWindowType == WindowType.FreezeInititatedByMaster)
            {
                vFreezeInititatedBySCP = new FreezeInititatedBySC();
            }
            else if (CurrWindowType == WindowType.FreezeQuantityTypeMaster)
            {
                vFreezeQuantityTypeSCP = new FreezeQuantityTypeSC();
            }
            else if (CurrWindowType == WindowType.InstructionPaymentModeMaster)
            {
                vInstructionPaymentModeSCP = new InstructionPaymentModeSC();
            }
            else if (CurrWindowType == WindowType.InstructionModeMaster)
            {
                vInstructionModeSCP = new InstructionModeSC();
            }
            else if (CurrWindowType == WindowType.FreezeReasonMaster)
            {
                vFreezeReasonMasterSCP = new FreezeReasonMasterSC();
            }
            else if (CurrWindowType == WindowType.FreezeSubOptionMaster)
            {
                vFreezeSubOptionMasterSCP = new FreezeSubOptionMasterSC();
            }
            else if (CurrWindowType == WindowType.GeographicalMaster)
            {
                vGeographicalMasterSCP = new GeographicalMasterSC();
            }
            else if (CurrWindowType == WindowType.StatementFrequencyMaster)
            {
                vStatementFrequencyMasterSCP = new StatementFrequencyMasterSC();
            }
            else if (CurrWindowType == WindowType.InstructionTransferMode)
            {
                vInstructionTransferSCP = new InstructionTransferSC();
            }
            else if (CurrWindowType == WindowType.CdslPledgeTypeMaster)
            {
                vCdslPledgeTypeSCP = new CdslPledgeTypeSC();
            }
            else if (CurrWindowType == WindowType.CdslPledgeSubTypeMaster)
            {
                vCdslPledgeSubTypeSCP = new CdslPledgeSubTypeSC();
            }
            else if (CurrWindowType == WindowType.ConsentFlagMaster)
            {
                vConsentFlagSCP = new ConsentFlagSC();
            }
            else if (CurrWindowType == WindowType.SegmentMaster)
            {
                // SegmentMaster is the last branch in the chain. A new master type needs its own
                // branch here and a matching block in ClearMasters to get a fresh SC object and
                // the correct enabled controls.
                vSegmentMasterSCP = new SegmentMasterSC();
            }
            // _SaveDocument runs after the SC field has been replaced, whichever branch ran or if
            // none did. Its boolean result is stored in status.
            bool status = _SaveDocument();
            // Passing true shows the add and batch panels. ClearMasters passes false to the same
            // method, so the two calls switch the same panels on and off.
            ShowAddAndBatchPanels(true);
            // The method returns true on every path, independent of status. Callers therefore
            // cannot use this value to tell which branch ran or what _SaveDocument returned.
            return true;
        }
        #endregion
        #region Utilities
        /// <summary>
        /// Returns the screen to its add layout for the active master. Grouping and view controls
        /// for that type are disabled and its Add input controls are enabled. Unlike Add, it uses a
        /// sequence of separate if statements that all test CurrWindowType, so every test is
        /// evaluated.
        /// </summary>
        private bool ClearMasters()
        {

            // Hides the add and batch panels before the per-type controls are switched. This is
            // the opposite of the final step in Add.
            ShowAddAndBatchPanels(false);

            // For most types the pattern is two Group controls disabled and two Add controls
            // enabled. For example, CategoryMaster disables CategoryNameGroup and
            // CategoryEditGroup and enables CategoryNameAdd and CategoryEditAdd.
            if (CurrWindowType == WindowType.CategoryMaster)
            {
                CategoryNameGroup.IsEnabled = false;
                CategoryEditGroup.IsEnabled = false;
                CategoryNameAdd.IsEnabled = true;
                CategoryEditAdd.IsEnabled = true;
            }
            // The product block enables four Add-side controls. One of them is BranchEdit, the
            // selector that Add sets to index 0.
            if (CurrWindowType == WindowType.ProductMaster)
            {
                ProductNameGroup.IsEnabled = false;
                ProductDetailsGroup.IsEnabled = false;
                ProductNameAdd.IsEnabled = true;
                ProductDetailsAdd.IsEnabled = true;
                AuthorisationAdd.IsEnabled = true;
                BranchEdit.IsEnabled = true;
            }
            // The status block disables no Group controls. It enables six Add controls and
            // disables only SerialNumberView.
            if (CurrWindowType == WindowType.StatusMaster)
            {
                StatusIdAdd.IsEnabled = true;
                SectionAdd.IsEnabled = true;
                StatusAppContactAdd.IsEnabled = true;
                AppLwrPriorityAdd.IsEnabled = true;
                SerialNumberAdd.IsEnabled = true;
                SerialNumberView.IsEnabled = false;
                StatusDeactivateAdd.IsEnabled = true;

            }
            // Like StatusMaster, sub-status disables one view control, SectionView, and enables
            // four Add controls.
            if (CurrWindowType == WindowType.SubStatusMaster)
            {
                SectionView.IsEnabled = false;
                SubStatusNameAdd.IsEnabled = true;
                SubStatusShortCodeAdd.IsEnabled = true;
                AppLwrPriorityAdds.IsEnabled = true;
                DeactivateAdd.IsEnabled = true;

            }
            if (CurrWindowType == WindowType.EducationMaster)
            {
                EducationGroup.IsEnabled = false;
                ShortCodeGroup.IsEnabled = false;
                EducationNameAdd.IsEnabled = true;
                ShortCodeAdd.IsEnabled = true;
            }
            if (CurrWindowType == WindowType.NationalityMaster)
            {
                NationalityGroup.IsEnabled = false;
                NationalityCodeGroup.IsEnabled = false;
                NationalityNameAdd.IsEnabled = true;
                NationalityCodeAdd.IsEnabled = true;
            }
            if (CurrWindowType == WindowType.LanguageMaster)
            {
                LanguageGroup.IsEnabled = false;
                LanguageCodeGroup.IsEnabled = false;
                LanguageNameAdd.IsEnabled = true;
                LanguageCodeAdd.IsEnabled = true;
            }
            if (CurrWindowType == WindowType.BillingFrequencyMaster)
            {
                BillingFrequencyGroup.IsEnabled = false;
                BillingFrequencyDaysInMonthGroup.IsEnabled = false;
                BillingFrequencyNameAdd.IsEnabled = true;
                BillingFrequencyDayInMonthAdd.IsEnabled = true;
            }
            // OccupationMaster has a block here but no branch in Add. For that type only the
            // enabled states change, and no SC object is replaced.
            if (CurrWindowType == WindowType.OccupationMaster)
            {
                OccupationNameGroup.IsEnabled = false;
                OccupationCodeGroup.IsEnabled = false;
                OccupationNameAdd.IsEnabled = true;
                OccupationCodeAdd.IsEnabled = true;
            }
            if (CurrWindowType == WindowType.PreferedDPMaster)
            {
                DPNameGroup.IsEnabled = false;
                DPShortCodeGroup.IsEnabled = false;
                DPNameAdd.IsEnabled = true;
                DPShortCodeAdd.IsEnabled = true;
            }
            if (CurrWindowType == WindowType.CaseFlagMaster)
            {
                RemarkGroup.IsEnabled = false;
                ColorGroup.IsEnabled = false;
                RemarkAdd.IsEnabled = true;
                ColorAdd.IsEnabled = true;
            }
            if (CurrWindowType == WindowType.AMCDescriptionMaster)
            {
                AMCDescriptionGroup.IsEnabled = false;
                GroupInRegulatoryAuditGroup.IsEnabled = false;
                AMCDescriptionAdd.IsEnabled = true;
                GroupInRegulatoryAuditAdd.IsEnabled = true;
            }
            if (CurrWindowType == WindowType.BonafiedFlagMaster)
            {
                BonafiedFlagNameGroup.IsEnabled = false;
                BonafiedFlagDescriptionGroup.IsEnabled = false;
                BonafiedFlagNameAdd.IsEnabled = true;
                BonafiedFlagDesAdd.IsEnabled = true;
            }
            if (CurrWindowType == WindowType.BOClosureBalanceMaster)
            {
                TransactionGroup.IsEnabled = false;
                TransactionCodeGroup.IsEnabled = false;
                TransactionAdd.IsEnabled = true;
                TransactionCodeAdd.IsEnabled = true;
            }
            if (CurrWindowType == WindowType.BOClosureTypeMaster)
            {
                ClosureTypeGroup.IsEnabled = false;
                ClosureTypeCodeGroup.IsEnabled = false;
                ClosureTypeAdd.IsEnabled = true;
                ClosureTypeCodeAdds.IsEnabled = true;
            }
            // The closure-reason block enables four Add controls, including a short-code and a
            // deactivate control, while disabling only the name and number groups.
            if (CurrWindowType == WindowType.BOClosureReasonMaster)
            {
                ClosureReasonNameGroup.IsEnabled = false;
                ClosureReasonNumberGroup.IsEnabled = false;
                ClosureReasonNameAdd.IsEnabled = true;
                ClosureReasonNumberAdd.IsEnabled = true;
                ClosureReasonShortCodeAdd.IsEnabled = true;
                ClosureReasonDeactivateAdd.IsEnabled = true;

            }
            if (CurrWindowType == WindowType.ChangeNameReasonMaster)
            {
                ChangeNameReasonNameGroup.IsEnabled = false;
                ChangeNameReasonNumberGroup.IsEnabled = false;
                ChangeNameReasonNameAdd.IsEnabled = true;
                ChangeNameReasonNumberAdd.IsEnabled = true;

            }
            if (CurrWindowType == WindowType.DocumentTypeMaster)
            {
                DocumentTypeNameGroup.IsEnabled = false;
                DocumentTypeShortCodeGroup.IsEnabled = false;
                DocumentTypeNameAdd.IsEnabled = true;
                DocumentTypeShortCodeAdd.IsEnabled = true;

            }
            // PledgeTypeCodeGroup and PledgeTypeDescriptionGroup are disabled here and again in
            // the PledgeSubTypeMaster block. The pledge-type groups are switched off on both
            // screens.
            if (CurrWindowType == WindowType.PledgeTypeMaster)
            {
                PledgeTypeCodeGroup.IsEnabled = false;
                PledgeTypeDescriptionGroup.IsEnabled = false;
                PledgeTypeCodeAdd.IsEnabled = true;
                PledgeTypeDescriptionAdd.IsEnabled = true;

            }
            // The sub-type block disables four Group controls: the two pledge-type groups and its
            // own two sub-type groups. It enables only the two sub-type Add controls.
            if (CurrWindowType == WindowType.PledgeSubTypeMaster)
            {
                PledgeTypeCodeGroup.IsEnabled = false;
                PledgeTypeDescriptionGroup.IsEnabled = false;
                PadgeSubTypeCodeGroup.IsEnabled = false;
                PadgeSubTypeDescriptionGroup.IsEnabled = false;
                PadgeSubTypeCodeAdd.IsEnabled = true;
                PadgeSubTypeDescriptionAdd.IsEnabled = true;

            }
            if (CurrWindowType == WindowType.ClientDocumentTypeMaster)
            {
                ClientDocumentTypeDescGroup.IsEnabled = false;
                ClientDocumentTypeCodeGroup.IsEnabled = false;
                ClientDocumentTypeDescriptionAdd.IsEnabled = true;
                ClientDocumentTypeShortCodeAdd.IsEnabled = true;

            }
            if (CurrWindowType == WindowType.DISCancelMaster)
            {
                DISCancelDescGroup.IsEnabled = false;
                DISCancelCodeGroup.IsEnabled = false;
                DISCancelDescriptionAdd.IsEnabled = true;
                DISCancelShortCodeAdd.IsEnabled = true;

            }
            if (CurrWindowType == WindowType.DispatchModeMaster)
            {
                DispatchModeNameGroup.IsEnabled = false;
                DispatchModeCodeGroup.IsEnabled = false;
                DispatchModeDescriptionAdd.IsEnabled = true;
                DispatchModeShortCodeAdd.IsEnabled = true;

            }
            if (CurrWindowType == WindowType.DISStatusMaster)
            {
                DISStatusDescGroup.IsEnabled = false;
                DISStatusCodeGroup.IsEnabled = false;
                DISStatusDescriptionAdd.IsEnabled = true;
                DISStatusShortCodeAdd.IsEnabled = true;

            }
            if (CurrWindowType == WindowType.FreezeActivationTypesMaster)
            {
                FreezeActivationTypesDescGroup.IsEnabled = false;
                FreezeActivationTypesCodeGroup.IsEnabled = false;
                FreezeActivationTypesDescriptionAdd.IsEnabled = true;
                FreezeActivationTypesShortCodeAdd.IsEnabled = true;

            }
            if (CurrWindowType == WindowType.FreezedForMaster)
            {
                FreezedForDescGroup.IsEnabled = false;
                FreezedForCodeGroup.IsEnabled = false;
                FreezedForDescriptionAdd.IsEnabled = true;
                FreezedForShortCodeAdd.IsEnabled = true;

            }
            if (CurrWindowType == WindowType.FreezeInititatedByMaster)
            {
                FreezeInititatedByDescGroup.IsEnabled = false;
                FreezeInititatedByCodeGroup.IsEnabled = false;
                FreezeInititatedByDescriptionAdd.IsEnabled = true;
                FreezeInititatedByShortCodeAdd.IsEnabled = true;

            }
            if (CurrWindowType == WindowType.FreezeQuantityTypeMaster)
            {
                FreezeQuantityTypeDescGroup.IsEnabled = false;
                FreezeQuantityTypeCodeGroup.IsEnabled = false;
                FreezeQuantityTypeDescriptionAdd.IsEnabled = true;
                FreezeQuantityTypeShortCodeAdd.IsEnabled = true;

            }
            if (CurrWindowType == WindowType.InstructionPaymentModeMaster)
            {
                InstructionPaymentModeDescGroup.IsEnabled = false;
                InstructionPaymentModeCodeGroup.IsEnabled = false;
                InstructionPaymentModeDescriptionAdd.IsEnabled = true;
                InstructionPaymentModeShortCodeAdd.IsEnabled = true;

            }
            if (CurrWindowType == WindowType.InstructionModeMaster)
            {
                InstructionModeDescGroup.IsEnabled = false;
                InstructionModeCodeGroup.IsEnabled = false;
                // The short-code control enabled for InstructionModeMaster is named
                // InstructionShortCodeAdd, without "Mode". Keep that exact name when editing this
                // block.
                InstructionModeDescriptionAdd.IsEnabled = true;
                InstructionShortCodeAdd.IsEnabled = true;

            }
            if (CurrWindowType == WindowType.FreezeReasonMaster)
            {
                FreezeReasonDescGroup.IsEnabled = false;
                FreezeReasonCodeGroup.IsEnabled = false;
                FreezeReasonDescriptionAdd.IsEnabled = true;
                FreezeReasonShortCodeAdd.IsEnabled = true;

            }
            if (CurrWindowType == WindowType.FreezeSubOptionMaster)
            {
                FreezeSubOptionDescGroup.IsEnabled = false;
                FreezeSubOptionNameGroup.IsEnabled = false;
                FreezeSubOptionDescriptionAdd.IsEnabled = true;
                FreezeSubOptionNameAdd.IsEnabled = true;

            }
            if (CurrWindowType == WindowType.GeographicalMaster)
            {
                GeographicalDescriptionGroup.IsEnabled = false;
                GeographicalRegionGroup.IsEnabled = false;
                GeographicalDescriptionAdd.IsEnabled = true;
                GeographicalShortCodeAdd.IsEnabled = true;

            }
            // Statement frequency enables four Add controls, including two day-in-month inputs,
            // StatementFrequencyDayInMonthAdd and StatementFrequencyDayInMonthAddSLS.
            if (CurrWindowType == WindowType.StatementFrequencyMaster)
            {
                StatementFrequencyNameGroup.IsEnabled = false;
                StatementFrequencyCodeGroup.IsEnabled = false;
                StatementFrequencyNameAdd.IsEnabled = true;
                StatementFrequencyShortCodeAdd.IsEnabled = true;
                StatementFrequencyDayInMonthAdd.IsEnabled = true;
                StatementFrequencyDayInMonthAddSLS.IsEnabled = true;

            }
            // IncomeRangeMaster, like OccupationMaster, appears only in this method. Add has no
            // matching branch for it.
            if (CurrWindowType == WindowType.IncomeRangeMaster)
            {
                IncomeRangeNameGroup.IsEnabled = false;
                IncomeRangeCodeGroup.IsEnabled = false;
                IncomeRangeNameAdd.IsEnabled = true;
                IncomeRangeCodeAdd.IsEnabled = true;

            }
            // This block enables four Add controls, including an is-active flag and transfer-limit
            // and balance inputs, alongside disabling the description and code groups.
            if (CurrWindowType == WindowType.InstructionTransferMode)
            {
                InstructionDescGroup.IsEnabled = false;
                InstructionCodeGroup.IsEnabled = false;
                InstructionDescriptionAdd.IsEnabled = true;
                InstructionIsActiveAdd.IsEnabled = true;
                InstructionTransferLimitTransactionYearAdd.IsEnabled = true;
                InstructionTransferBalanceAdd.IsEnabled = true;
            }
            if (CurrWindowType == WindowType.CdslPledgeTypeMaster)
            {
                CdslPledgeTypeCodeGroup.IsEnabled = false;
                CdslPledgeTypeDescriptionGroup.IsEnabled = false;
                CdslPledgeTypeCodeAdd.IsEnabled = true;
                CdslPledgeTypeDescriptionAdd.IsEnabled = true;

            }

            if (CurrWindowType == WindowType.CdslPledgeSubTypeMaster)
            {
                CdslPledgeSubTypeCodeGroup.IsEnabled = false;
                CdslPledgeSubTypeDescriptionGroup.IsEnabled = false;
                CdslPledgeSubTypeCodeAdd.IsEnabled = true;
                CdslPledgeSubTypeDescriptionAdd.IsEnabled = true;

            }
            if (CurrWindowType == WindowType.ConsentFlagMaster)
            {
                ConsentFlagCodeGroup.IsEnabled = false;
                ConsentFlagDescriptionGroup.IsEnabled = false;
                ConsentFlagCodeAdd.IsEnabled = true;
                ConsentFlagDescriptionAdd.IsEnabled = true;

            }
            // SegmentMaster switches multi-edit controls rather than Group controls. Both
            // SegmentCodeMultiEdit and SegmentDescriptionMultiEdit are disabled, and four Add
            // controls, including the IsNCDEXAdd and IsCDSLAdd flags, are enabled.
            if (CurrWindowType == WindowType.SegmentMaster)
            {

                SegmentCodeMultiEdit.IsEnabled = false;
                SegmentDescriptionMultiEdit.IsEnabled = false;
                SegmentCodeAdd.IsEnabled = true;
                SegmentDescriptionAdd.IsEnabled = true;
                IsNCDEXAdd.IsEnabled = true;
                IsCDSLAdd.IsEnabled = true;

            }
            // Returns true for every window type, including types that match none of the blocks
            // above, in which case only the panels are hidden.
            return true;
        }
        #endregion
    }
}
