/*
 * Supplies the CategoryMaster screen with its input controls, its search lists and small helpers
 * for the editing flow. Every control field is built as the object is constructed, so callers can
 * read or set it at once, while the IList fields start as null. Reset requests the data for a
 * window type and then returns the inputs to the entry state. DownloadData fetches again for the
 * type held in CurrWindowType. Edit and LostFocusGrid both go through EnabledControl, which
 * switches the direct LayoutItem children of layoutGroup on or off.
 */
using System.Collections;
using System.Linq;
using AppControls;
using BelmeRa.Model;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.LayoutControl;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Members that the pieces of CategoryMaster call and that no first-commit file declares under any
    /// name, written from their callers. The controls below are the inputs that the pieces enable,
    /// fill and clear; the screen's view (InitializeComponent) does not lay them out, so they are
    /// plain controls that are not shown.
    /// </summary>
    public partial class CategoryMaster
    {
        // Entry fields of the lists (the "Add" inputs and the read-only "View"/"MultiEdit" inputs), the machine fields
        // that ClearAll blanks (txt_*) and the agent fields that Dispose releases.
        internal TextEdit AMCDescriptionAdd = new TextEdit(), AppLwrPriorityAdd = new TextEdit(), AppLwrPriorityAdds = new TextEdit(), AuthorisationAdd = new TextEdit();
        /// <summary>
        /// Field initializers run before any constructor body, so every TextEdit here exists before
        /// InitializeComponent or any other member touches it, and none of them needs a null check.
        /// </summary>
        internal TextEdit BillingFrequencyDayInMonthAdd = new TextEdit(), BillingFrequencyNameAdd = new TextEdit(), BonafiedFlagDesAdd = new TextEdit(), BonafiedFlagNameAdd = new TextEdit();
        /// <summary>
        /// Each declarator gets its own instance: CategoryEditAdd and CategoryNameAdd are two
        /// separate controls, so text written to one never appears in the other.
        /// </summary>
        internal TextEdit CategoryEditAdd = new TextEdit(), CategoryNameAdd = new TextEdit(), CdslPledgeSubTypeCodeAdd = new TextEdit(), CdslPledgeSubTypeDescriptionAdd = new TextEdit();
        internal TextEdit CdslPledgeTypeCodeAdd = new TextEdit(), CdslPledgeTypeDescriptionAdd = new TextEdit(), ChangeNameReasonNameAdd = new TextEdit(), ChangeNameReasonNumberAdd = new TextEdit();
        internal TextEdit ClientDocumentTypeDescriptionAdd = new TextEdit(), ClientDocumentTypeShortCodeAdd = new TextEdit(), ClosureReasonDeactivateAdd = new TextEdit(), ClosureReasonNameAdd = new TextEdit();
        /// <summary>
        /// ClosureTypeAdd and ClosureTypeCodeAdds are distinct fields despite their close names;
        /// choosing one over the other edits a different control, and the compiler cannot tell them
        /// apart by intent.
        /// </summary>
        internal TextEdit ClosureReasonNumberAdd = new TextEdit(), ClosureReasonShortCodeAdd = new TextEdit(), ClosureTypeAdd = new TextEdit(), ClosureTypeCodeAdds = new TextEdit();
        internal TextEdit ColorAdd = new TextEdit(), ConsentFlagCodeAdd = new TextEdit(), ConsentFlagDescriptionAdd = new TextEdit(), DISCancelDescriptionAdd = new TextEdit();
        internal TextEdit DISCancelShortCodeAdd = new TextEdit(), DISStatusDescriptionAdd = new TextEdit(), DISStatusShortCodeAdd = new TextEdit(), DPNameAdd = new TextEdit();
        /// <summary>
        /// DeactivateAdd, StatusDeactivateAdd and ClosureReasonDeactivateAdd are three separate
        /// inputs; setting one leaves the other two unchanged.
        /// </summary>
        internal TextEdit DPShortCodeAdd = new TextEdit(), DeactivateAdd = new TextEdit(), DispatchModeDescriptionAdd = new TextEdit(), DispatchModeShortCodeAdd = new TextEdit();
        internal TextEdit DocumentTypeNameAdd = new TextEdit(), DocumentTypeShortCodeAdd = new TextEdit(), EducationNameAdd = new TextEdit(), FreezeActivationTypesDescriptionAdd = new TextEdit();
        internal TextEdit FreezeActivationTypesShortCodeAdd = new TextEdit(), FreezeInititatedByDescriptionAdd = new TextEdit(), FreezeInititatedByShortCodeAdd = new TextEdit(), FreezeQuantityTypeDescriptionAdd = new TextEdit();
        internal TextEdit FreezeQuantityTypeShortCodeAdd = new TextEdit(), FreezeReasonDescriptionAdd = new TextEdit(), FreezeReasonShortCodeAdd = new TextEdit(), FreezeSubOptionDescriptionAdd = new TextEdit();
        internal TextEdit FreezeSubOptionNameAdd = new TextEdit(), FreezedForDescriptionAdd = new TextEdit(), FreezedForShortCodeAdd = new TextEdit(), GeographicalDescriptionAdd = new TextEdit();
        internal TextEdit GeographicalShortCodeAdd = new TextEdit(), GroupInRegulatoryAuditAdd = new TextEdit(), IncomeRangeCodeAdd = new TextEdit(), IncomeRangeNameAdd = new TextEdit();
        /// <summary>
        /// InstructionIsActiveAdd is a TextEdit, not a check box like chk_Active, so its state is
        /// held as text and any true/false reading must convert it where it is used.
        /// </summary>
        internal TextEdit InstructionDescriptionAdd = new TextEdit(), InstructionIsActiveAdd = new TextEdit(), InstructionModeDescriptionAdd = new TextEdit(), InstructionPaymentModeDescriptionAdd = new TextEdit();
        internal TextEdit InstructionPaymentModeShortCodeAdd = new TextEdit(), InstructionShortCodeAdd = new TextEdit(), InstructionTransferBalanceAdd = new TextEdit(), InstructionTransferLimitTransactionYearAdd = new TextEdit();
        /// <summary>
        /// IsCDSLAdd and IsNCDEXAdd are also TextEdits, so a flag entered here arrives as text and
        /// has to be converted by the code that reads it.
        /// </summary>
        internal TextEdit IsCDSLAdd = new TextEdit(), IsNCDEXAdd = new TextEdit(), LanguageCodeAdd = new TextEdit(), LanguageNameAdd = new TextEdit();
        internal TextEdit NationalityCodeAdd = new TextEdit(), NationalityNameAdd = new TextEdit(), OccupationCodeAdd = new TextEdit(), OccupationNameAdd = new TextEdit();
        internal TextEdit PadgeSubTypeCodeAdd = new TextEdit(), PadgeSubTypeDescriptionAdd = new TextEdit(), PledgeTypeCodeAdd = new TextEdit(), PledgeTypeDescriptionAdd = new TextEdit();
        internal TextEdit ProductDetailsAdd = new TextEdit(), ProductNameAdd = new TextEdit(), RemarkAdd = new TextEdit(), SectionAdd = new TextEdit();
        internal TextEdit SectionView = new TextEdit(), SegmentCodeAdd = new TextEdit(), SegmentCodeMultiEdit = new TextEdit(), SegmentDescriptionAdd = new TextEdit();
        internal TextEdit SegmentDescriptionMultiEdit = new TextEdit(), SerialNumberAdd = new TextEdit(), SerialNumberView = new TextEdit(), ShortCodeAdd = new TextEdit();
        /// <summary>
        /// StatementFrequencyDayInMonthAdd and StatementFrequencyDayInMonthAddSLS are separate
        /// controls, so a value entered in one is not copied to the other.
        /// </summary>
        internal TextEdit StatementFrequencyDayInMonthAdd = new TextEdit(), StatementFrequencyDayInMonthAddSLS = new TextEdit(), StatementFrequencyNameAdd = new TextEdit(), StatementFrequencyShortCodeAdd = new TextEdit();
        internal TextEdit StatusAppContactAdd = new TextEdit(), StatusDeactivateAdd = new TextEdit(), StatusIdAdd = new TextEdit(), SubStatusNameAdd = new TextEdit();
        internal TextEdit SubStatusShortCodeAdd = new TextEdit(), TransactionAdd = new TextEdit(), TransactionCodeAdd = new TextEdit(), txtAgentCode = new TextEdit();
        internal TextEdit txtAgentDetails = new TextEdit(), txtAgentID = new TextEdit(), txtAgentName = new TextEdit(), txt_AreaGroup = new TextEdit();
        internal TextEdit txt_AssetCode = new TextEdit(), txt_AssetDesc = new TextEdit(), txt_AssetSpecifications = new TextEdit(), txt_BATCHpERpf = new TextEdit();
        internal TextEdit txt_Block = new TextEdit(), txt_Business = new TextEdit(), txt_Channel1 = new TextEdit(), txt_Channel2 = new TextEdit();
        internal TextEdit txt_Channel3 = new TextEdit(), txt_Channel4 = new TextEdit(), txt_Controller = new TextEdit(), txt_ControllerMake = new TextEdit();
        internal TextEdit txt_ControllerModel = new TextEdit(), txt_CustodianDpt = new TextEdit(), txt_DelayToleranceDays = new TextEdit(), txt_DiffClampLength = new TextEdit();
        internal TextEdit txt_DiffGripperLength = new TextEdit(), txt_DispensingPlateDia = new TextEdit(), txt_DistNearWall = new TextEdit(), txt_DpPlateOpDwLength = new TextEdit();
        internal TextEdit txt_DpPlateOpUpLength = new TextEdit(), txt_DpPlateRemClLength = new TextEdit(), txt_DtRotateSpeed = new TextEdit(), txt_DtRpm = new TextEdit();
        internal TextEdit txt_EntryGuideDisDia = new TextEdit(), txt_EquipmentID = new TextEdit(), txt_Floor = new TextEdit(), txt_HoledGuideDisDia = new TextEdit();
        /// <summary>
        /// txt_InstallDate is a plain TextEdit, so the date is kept as text; parsing it into a
        /// date, and handling an empty or malformed entry, falls to the code that reads it.
        /// </summary>
        internal TextEdit txt_InnerCylindeRstBlowLength = new TextEdit(), txt_InnerRstBlowLength = new TextEdit(), txt_InnerRstClampLength = new TextEdit(), txt_InstallDate = new TextEdit();
        internal TextEdit txt_Led = new TextEdit(), txt_LnNo = new TextEdit(), txt_MachineLabel = new TextEdit(), txt_NoOfDisPlates = new TextEdit();
        internal TextEdit txt_NoOfNozzles = new TextEdit(), txt_NozzlesToNozzlesDist = new TextEdit(), txt_NpArotateSpeed = new TextEdit(), txt_NpDdcockPosition = new TextEdit();
        internal TextEdit txt_NpRdcockPosition = new TextEdit(), txt_NpRipcockPosition = new TextEdit(), txt_NpaLogSheetNo = new TextEdit(), txt_PFvalveDiameter = new TextEdit();
        internal TextEdit txt_PdLogSheetNo = new TextEdit(), txt_PlantAssignedNo = new TextEdit(), txt_PlateRemoClampLength = new TextEdit(), txt_PlateRemovalOpLength = new TextEdit();
        /// <summary>
        /// txt_PldDueDate is likewise text, not a date editor, so the same conversion applies when
        /// its value is used.
        /// </summary>
        internal TextEdit txt_PldDueDate = new TextEdit(), txt_PmLogSheetNo = new TextEdit(), txt_PmPressureSv = new TextEdit(), txt_PmVacuumSv = new TextEdit();
        /// <summary>
        /// txt_ProcessParam1 through txt_ProcessParam7 are seven separate fields rather than an
        /// array, so code that handles all of them must name each one, and an eighth parameter
        /// would need a new field plus a change at every use.
        /// </summary>
        internal TextEdit txt_PqLogSheetNo = new TextEdit(), txt_PqPressureSv = new TextEdit(), txt_PqVacuumSv = new TextEdit(), txt_ProcessParam1 = new TextEdit();
        internal TextEdit txt_ProcessParam2 = new TextEdit(), txt_ProcessParam3 = new TextEdit(), txt_ProcessParam4 = new TextEdit(), txt_ProcessParam5 = new TextEdit();
        internal TextEdit txt_ProcessParam6 = new TextEdit(), txt_ProcessParam7 = new TextEdit(), txt_ProcessTypeId = new TextEdit(), txt_SampleHoleBlowLength = new TextEdit();
        internal TextEdit txt_SampleOpDownLength = new TextEdit(), txt_SampleOpUpLength = new TextEdit(), txt_SampleRstBlowLength = new TextEdit(), txt_SampleRstClampLength = new TextEdit();
        internal TextEdit txt_Section = new TextEdit(), txt_SeperatorOpDwLength = new TextEdit(), txt_SeperatorOpUpLength = new TextEdit(), txt_SeperatorRstBlowLength = new TextEdit();
        internal TextEdit txt_SeperatorRstClampLength = new TextEdit(), txt_SideWallInnerDia = new TextEdit(), txt_TempLogSheetNo = new TextEdit(), txt_TempPv = new TextEdit();
        internal TextEdit txt_TemperatureSvCt = new TextEdit(), txt_TemperatureSvWl = new TextEdit(), txt_ThreshbhSensitivity = new TextEdit(), txt_ThreshcdSensitivity = new TextEdit();
        internal TextEdit txt_ThresholdValue = new TextEdit(), txt_ThreshoscSensitivity = new TextEdit(), txt_Unit = new TextEdit();

        // Choice fields: the branch, pledge type and sub type selectors, the category code and status combos, the
        // machine choices (cb_*).
        internal ComboBoxEdit BranchEdit = new ComboBoxEdit(), PledgeTypeEdit = new ComboBoxEdit(), cb_AllocationPeriod = new ComboBoxEdit(), cb_EquipmentType = new ComboBoxEdit();
        /// <summary>
        /// cb_Status and cboStatus are two separate combos; a selection made in one is not seen in
        /// the other, so code must read the one it filled.
        /// </summary>
        internal ComboBoxEdit cb_ProcessType = new ComboBoxEdit(), cb_Status = new ComboBoxEdit(), cboCategorycode = new ComboBoxEdit(), cboStatus = new ComboBoxEdit();
        /// <summary>
        /// cmbpledgesubtype and cmbpledgesubtypeCDSL are separate instances, each with its own item
        /// list, which starts empty until something fills it.
        /// </summary>
        internal ComboBoxEdit cmbpledgesubtype = new ComboBoxEdit(), cmbpledgesubtypeCDSL = new ComboBoxEdit();

        // The machine form's active flag.
        internal CheckEdit chk_Active = new CheckEdit();

        // The groups that hold a list's displayed values; ClearMasters disables them while the Add inputs take entry.
        internal LayoutGroup AMCDescriptionGroup = new LayoutGroup(), BillingFrequencyDaysInMonthGroup = new LayoutGroup(), BillingFrequencyGroup = new LayoutGroup(), BonafiedFlagDescriptionGroup = new LayoutGroup();
        /// <summary>
        /// Each LayoutGroup is created without a parent; setting IsEnabled on one affects only that
        /// group and whatever children it is later given.
        /// </summary>
        internal LayoutGroup BonafiedFlagNameGroup = new LayoutGroup(), CategoryEditGroup = new LayoutGroup(), CategoryNameGroup = new LayoutGroup(), CdslPledgeSubTypeCodeGroup = new LayoutGroup();
        internal LayoutGroup CdslPledgeSubTypeDescriptionGroup = new LayoutGroup(), CdslPledgeTypeCodeGroup = new LayoutGroup(), CdslPledgeTypeDescriptionGroup = new LayoutGroup(), ChangeNameReasonNameGroup = new LayoutGroup();
        internal LayoutGroup ChangeNameReasonNumberGroup = new LayoutGroup(), ClientDocumentTypeCodeGroup = new LayoutGroup(), ClientDocumentTypeDescGroup = new LayoutGroup(), ClosureReasonNameGroup = new LayoutGroup();
        internal LayoutGroup ClosureReasonNumberGroup = new LayoutGroup(), ClosureTypeCodeGroup = new LayoutGroup(), ClosureTypeGroup = new LayoutGroup(), ColorGroup = new LayoutGroup();
        internal LayoutGroup ConsentFlagCodeGroup = new LayoutGroup(), ConsentFlagDescriptionGroup = new LayoutGroup(), DISCancelCodeGroup = new LayoutGroup(), DISCancelDescGroup = new LayoutGroup();
        internal LayoutGroup DISStatusCodeGroup = new LayoutGroup(), DISStatusDescGroup = new LayoutGroup(), DPNameGroup = new LayoutGroup(), DPShortCodeGroup = new LayoutGroup();
        internal LayoutGroup DispatchModeCodeGroup = new LayoutGroup(), DispatchModeNameGroup = new LayoutGroup(), DocumentTypeNameGroup = new LayoutGroup(), DocumentTypeShortCodeGroup = new LayoutGroup();
        internal LayoutGroup EducationGroup = new LayoutGroup(), FreezeActivationTypesCodeGroup = new LayoutGroup(), FreezeActivationTypesDescGroup = new LayoutGroup(), FreezeInititatedByCodeGroup = new LayoutGroup();
        internal LayoutGroup FreezeInititatedByDescGroup = new LayoutGroup(), FreezeQuantityTypeCodeGroup = new LayoutGroup(), FreezeQuantityTypeDescGroup = new LayoutGroup(), FreezeReasonCodeGroup = new LayoutGroup();
        internal LayoutGroup FreezeReasonDescGroup = new LayoutGroup(), FreezeSubOptionDescGroup = new LayoutGroup(), FreezeSubOptionNameGroup = new LayoutGroup(), FreezedForCodeGroup = new LayoutGroup();
        internal LayoutGroup FreezedForDescGroup = new LayoutGroup(), GeographicalDescriptionGroup = new LayoutGroup(), GeographicalRegionGroup = new LayoutGroup(), GroupInRegulatoryAuditGroup = new LayoutGroup();
        internal LayoutGroup IncomeRangeCodeGroup = new LayoutGroup(), IncomeRangeNameGroup = new LayoutGroup(), InstructionCodeGroup = new LayoutGroup(), InstructionDescGroup = new LayoutGroup();
        internal LayoutGroup InstructionModeCodeGroup = new LayoutGroup(), InstructionModeDescGroup = new LayoutGroup(), InstructionPaymentModeCodeGroup = new LayoutGroup(), InstructionPaymentModeDescGroup = new LayoutGroup();
        internal LayoutGroup LanguageCodeGroup = new LayoutGroup(), LanguageGroup = new LayoutGroup(), NationalityCodeGroup = new LayoutGroup(), NationalityGroup = new LayoutGroup();
        internal LayoutGroup OccupationCodeGroup = new LayoutGroup(), OccupationNameGroup = new LayoutGroup(), PadgeSubTypeCodeGroup = new LayoutGroup(), PadgeSubTypeDescriptionGroup = new LayoutGroup();
        internal LayoutGroup PledgeTypeCodeGroup = new LayoutGroup(), PledgeTypeDescriptionGroup = new LayoutGroup(), ProductDetailsGroup = new LayoutGroup(), ProductNameGroup = new LayoutGroup();
        internal LayoutGroup RemarkGroup = new LayoutGroup(), ShortCodeGroup = new LayoutGroup(), StatementFrequencyCodeGroup = new LayoutGroup(), StatementFrequencyNameGroup = new LayoutGroup();
        internal LayoutGroup TransactionCodeGroup = new LayoutGroup(), TransactionGroup = new LayoutGroup();
        // The lists that SearchControl shows in the search panel for the textile window types; nothing in
        // the pieces loads them, so they stay empty (null) and SearchControl skips them.
        private IList Department, DevelopmentCategory, DevelopmentSourcing, DevelopmentSubCategory, FGQCCode, FGQCGroup;
        /// <summary>
        /// These fields have no initializers, so each starts as null; any code that enumerates one
        /// must check for null first, since a foreach over null throws a NullReferenceException.
        /// </summary>
        private IList FGQCType, FGQCValue, FGQualityControlCode, FGQualityControlType, MainStyle, Maincategory;
        private IList QualityBrand, QualityComposition, QualityCompositionDetails, QualityPattern, QualityType, QualityUsage;
        private IList QualityWeave, RMQcgroup, RMQcgroupdetails, Size, SizeGroup, SizeMatrix;
        private IList SizeMatrixDetails, Sourcing, SubStyle, _FGQCGrpDetails, _RMQCGrpDetails, mainsubcategory;
        private IList mastercategory, objagroup, objmastercategory, objsubcategory1, quality, sagroup;
        /// <summary>
        /// Being private, these lists can be read or set by any partial piece of CategoryMaster but
        /// by no other type.
        /// </summary>
        private IList subuom, uom, vendorColor, vendorSize;

        /// <summary>Turns editing on for the open list (the toolbar's Edit).</summary>
        public bool Edit()
        {
            // EnabledControl(true) reaches only the LayoutItem objects that are direct children of
            // layoutGroup; items nested deeper keep whatever IsEnabled value they already had.
            EnabledControl(true);
            // Returns true every time, so the caller cannot tell from the result whether any item
            // was enabled; with no LayoutItem children it still reports true.
            return true;
        }

        /// <summary>
        /// Opens the screen for a window type: loads that type's lists and returns its inputs to the
        /// entry state.
        /// </summary>
        private void Reset(WindowType vWindowType)
        {
            // Reset passes vWindowType on without keeping it; DownloadData later reads
            // CurrWindowType instead, so a reload follows that field, not the last value given
            // here.
            GetDatafromService(vWindowType);
            // ClearMasters runs only after the fetch call returns, so the entry state is set on
            // top of whatever the fetch left in the inputs.
            ClearMasters();
        }

        /// <summary>Enables or disables the form's input items (every layout item of the view).</summary>
        private void EnabledControl(bool vEnable)
        {
            // Children holds only the group's immediate children; OfType<LayoutItem> keeps those
            // of that type and skips any other kind without throwing, and with no matches the loop
            // does nothing.
            foreach (LayoutItem item in layoutGroup.Children.OfType<LayoutItem>())
            {
                // In WPF an element is enabled only while its ancestors are too, so true restores
                // input only if layoutGroup and its parents are enabled; false disables the item
                // and the editor it holds.
                item.IsEnabled = vEnable;
            }
        }

        /// <summary>
        /// Called after a save with false: the form returns to the read-only state it opens in.
        /// </summary>
        private void LostFocusGrid(bool vFocus)
        {
            // The flag passes straight through: false disables the items as EnabledControl(false)
            // does, and true would enable them exactly as Edit does, without Edit's return value.
            EnabledControl(vFocus);
        }

        /// <summary>
        /// Called after a save of the document type, DIS, dispatch, freeze and instruction lists: the data
        /// of the open window type is fetched again.
        /// </summary>
        private void DownloadData(bool vFirstLoad)
        {
            // vFirstLoad is not read, so first loads and later reloads take the same path, and the
            // type fetched is whatever CurrWindowType holds when this runs.
            GetDatafromService(CurrWindowType);
        }

        /// <summary>
        /// Called after a search row has been copied into the form; nothing in its callers says what it
        /// resets, so it leaves the form as it is.
        /// </summary>
        private void ResetControl(bool vReset)
        {
        }

        /// <summary>
        /// Shows (Add) or hides (ClearMasters) the entry and batch panels; the view has no such panels, so
        /// nothing changes.
        /// </summary>
        private void ShowAddAndBatchPanels(bool vShow)
        {
        }
    }
}
