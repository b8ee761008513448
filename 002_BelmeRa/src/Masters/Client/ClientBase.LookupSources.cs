/*
 * Distributes the lookup lists held in a ListContainer across the client form. Each list is
 * fetched from the container by key or by type and assigned in one of three ways: as an editor's
 * ItemsSource, parked in an editor's Tag, or handed to a property of a child control. A few lists
 * are also kept in fields of this class, and the product, status and sub-status editors get their
 * selection handlers here. The rest of the class can read those fields and editors once
 * DoSetSources has run. doClientMargin is called partway through, and the filter list is bound
 * only for one window type.
 */
using System.Collections;
using System.Collections.Generic;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using DevExpress.Xpf.Grid;
using Newtonsoft.Json;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using DevExpress.Xpf.DocumentViewer;
using System.Windows.Documents.Serialization;
using DevExpress.Xpf.Printing;
using System.Drawing.Printing;
using System.ServiceModel;
using System.Windows.Markup;
using System.Windows.Resources;
using AppControls;
    
#pragma warning disable 1591

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for ClientBase.xaml
    /// </summary>
    public partial class ClientBase : AppControls.BaseControl, AppControls.IBaseControl, System.Windows.Markup.IComponentConnector {
        
        /// <summary>
        /// Runs top to bottom with no branches except the window-type check, so every editor below
        /// ends up bound whatever the container holds. Each GetSourceOfKey call is made separately,
        /// including repeated keys, and the result goes straight into the editor. The type argument
        /// states what the receiving member expects: IEnumerable where an editor only needs a
        /// sequence, and a concrete List or ComboBoxSource where a typed field or property receives
        /// it. Because the handler subscriptions below use +=, each extra call on the same instance
        /// adds another subscription to those three events.
        /// </summary>
        void DoSetSources(BelmeRa.Model.ListContainer DefaultSources) {
            // These five lists are kept in fields of the class rather than only in editors, so
            // other members can reach them by index or value. Only the first three are bound to
            // editors in this method.
            _ProductSC = DefaultSources.GetSourceOfKey<List<ProductSC>>(AppSources.ProductList.ToString());
            _StatusSC = DefaultSources.GetSourceOfKey<List<StatusSC>>(AppSources.MasterStatusList.ToString());
            _SubStatusSC = DefaultSources.GetSourceOfKey<List<SubStatusSC>>(AppSources.MasterSubStatusList.ToString());
            _AICODESC = DefaultSources.GetSourceOfKey<List<AICODESC>>(AppSources.MasterAiCodeList.ToString());
            _OPERATIONMODESC = DefaultSources.GetSourceOfKey<List<ACOPERATIONMODESC>>(AppSources.MasterOperationModeList.ToString());
            // The product, status and sub-status editors are bound from the fields just filled.
            // The fields and the editors therefore refer to whatever object the container returned
            // for those keys.
            this.leProduct.ItemsSource = _ProductSC;
            this.leStatus.ItemsSource = _StatusSC;
            this.leSubStatus.ItemsSource = _SubStatusSC;
            // The handlers are attached after the three ItemsSource assignments above. Any
            // selection change raised while those sources were being set happened before the
            // subscription, so it does not reach these handlers.
            this.leProduct.SelectedIndexChanged += new System.Windows.RoutedEventHandler(leProduct_SelectedIndexChanged);
            this.leStatus.SelectedIndexChanged += new System.Windows.RoutedEventHandler(leStatus_SelectedIndexChanged);
            this.leSubStatus.SelectedIndexChanged += new System.Windows.RoutedEventHandler(leSubStatus_SelectedIndexChanged);
            // From here on, most editors are bound directly, without a field. The key is the
            // ToString() of the named AppSources member, so it must match the key the container
            // was filled under.
            this.leClientGroup.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientGroupMasterList.ToString());
            // clientDetailsPro is a child control. Its editors are reached through its members, so
            // those members must already exist when this method runs.
            this.clientDetailsPro.leCategory.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientCaList.ToString());
            // The branch and family lists go into Tag, not ItemsSource, so neither editor shows
            // items from them at this point. Whatever code reads Tag decides when and how they are
            // used.
            this.clientDetailsPro.leClientDealing.Tag = DefaultSources.GetSourceOfKey<List<BranchMasterSC>>(AppSources.BranchListSC.ToString());
            this.clientDetailsPro.leFamily.Tag = DefaultSources.GetSourceOfKey<List<FamilyMasterSC>>(AppSources.FamilyListSC.ToString());
            // Both employee editors get the result of ClientDealingEmployee, called once for each
            // editor instead of fetched from the container.
            this.clientDetailsPro.leDealingEmployee.ItemsSource = ClientDealingEmployee();
            this.clientDetailsPro.leRefClientEmployee.ItemsSource = ClientDealingEmployee();
            // The user list key is fetched again for each editor that needs it, here and in the
            // details panels below. Each editor is given the result of its own lookup.
            this.clientDetailsPro.leCreatedBy.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.UserMasterList.ToString());
            this.jointHolderDetails.leUser.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.UserMasterList.ToString());
            // Occupation, nationality, title, gender, marital status, residency, trading
            // preference, source, cheque details, demat eligibility, FATCA and income range each
            // come from their own key.
            this.clientDetailsPro.leClientOccupation.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientOccupationMasterList.ToString());
            this.clientDetailsPro.leNationality.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.CountryMasterList.ToString());
            this.clientDetailsPro.leTitle.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.TitleMasterList.ToString());
            this.clientDetailsPro.leGender.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.GenderMasterList.ToString());
            this.clientDetailsPro.leMaratialStatus.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.MaritalStatusMasterList.ToString());
            this.clientDetailsPro.leResidencyStatus.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ResidenceStatusMasterList.ToString());
            this.clientDetailsPro.leTradingPrefrence.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.TradingPreferenceMasterList.ToString());
            this.clientDetailsPro.leClientSource.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientSourceMasterList.ToString());
            this.clientDetailsPro.leChequeAndEcs.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ChequeDpetailsMasterList.ToString());
            this.clientDetailsPro.leDematEligibility.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientCDSLDPTypeMasterList.ToString());
            this.clientDetailsPro.leFatcaStatus.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientFatcaMasterList.ToString());
            this.clientDetailsPro.leIncomeRange.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientIncomeRangeMasterList.ToString());
            // The state list is bound in both clientDetailsPro and jointHolderDetails, and again
            // in the five details panels further down.
            this.clientDetailsPro.leState.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.StateMasterList.ToString());
            this.jointHolderDetails.leState.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.StateMasterList.ToString());
            // pODUpdationDetails gets the same bifillication key that
            // dealingDetails.leBifillication receives later in the method.
            this.pODUpdationDetails.leBifillication.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.MasterBifillicationCommonMasterList.ToString());
            // cb_pod_updatedate is bound from its own key in the same way as the lookup editors.
            this.pODUpdationDetails.cb_pod_updatedate.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientsignupdateCommonMasterList.ToString());
            // leStatusType is the only CelientStatus editor above the flag pairs that has a key of
            // its own.
            this.CelientStatus.leStatusType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientStatusTypeMasterList.ToString());
            // The CelientStatus flags come in pairs: each xxxFlag editor gets the
            // ClientYesNoMasterList key and the matching xxxFlagType editor gets
            // ClientFlagTypeMasterList. A new flag pair needs both lines. Its main editor (xxx
            // without the suffix) is bound separately with its own key further down.
            this.CelientStatus.leMarginModeFlag.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientYesNoMasterList.ToString());
            this.CelientStatus.leMarginModeFlagType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientFlagTypeMasterList.ToString());
            this.CelientStatus.leSettlementModeFlag.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientYesNoMasterList.ToString());
            this.CelientStatus.leSettlementModeFlagType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientFlagTypeMasterList.ToString());
            this.CelientStatus.leBillingCycleFlag.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientYesNoMasterList.ToString());
            this.CelientStatus.leBillingCycleFlagType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientFlagTypeMasterList.ToString());
            this.CelientStatus.leDormantFlag.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientYesNoMasterList.ToString());
            this.CelientStatus.leDormantFlagType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientFlagTypeMasterList.ToString());
            this.CelientStatus.leSuspendedFlag.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientYesNoMasterList.ToString());
            this.CelientStatus.leSuspendedFlagType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientFlagTypeMasterList.ToString());
            this.CelientStatus.leActiveTradingFlag.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientYesNoMasterList.ToString());
            this.CelientStatus.leActiveTradingFlagType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientFlagTypeMasterList.ToString());
            this.CelientStatus.leDematStatusFlag.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientYesNoMasterList.ToString());
            this.CelientStatus.leDematStatusFlagType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientFlagTypeMasterList.ToString());
            this.CelientStatus.leClientDematFlag.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientYesNoMasterList.ToString());
            this.CelientStatus.leClientDematFlagType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientFlagTypeMasterList.ToString());
            this.CelientStatus.leTradingRestrictionFlag.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientYesNoMasterList.ToString());
            this.CelientStatus.leTradingRestrictionFlagType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientFlagTypeMasterList.ToString());
            this.CelientStatus.leDematPositionFlag.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientYesNoMasterList.ToString());
            this.CelientStatus.leDematPositionFlagType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientFlagTypeMasterList.ToString());
            this.CelientStatus.leDPPositionTypeFlag.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientYesNoMasterList.ToString());
            this.CelientStatus.leDPPositionTypeFlagType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientFlagTypeMasterList.ToString());
            this.CelientStatus.leCommissionFlag.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientYesNoMasterList.ToString());
            this.CelientStatus.leCommissionFlagType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientFlagTypeMasterList.ToString());
            this.CelientStatus.leProportionateFlag.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientYesNoMasterList.ToString());
            this.CelientStatus.leProportionateFlagType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientFlagTypeMasterList.ToString());
            this.CelientStatus.leMtfSomFlag.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientYesNoMasterList.ToString());
            this.CelientStatus.leMtfSomFlagType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientFlagTypeMasterList.ToString());
            this.CelientStatus.leSurveillanceFlag.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientYesNoMasterList.ToString());
            this.CelientStatus.leSurveillanceFlagType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientFlagTypeMasterList.ToString());
            this.CelientStatus.leAccountingFlag.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientYesNoMasterList.ToString());
            this.CelientStatus.leAccountingFlagType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientFlagTypeMasterList.ToString());
            this.CelientStatus.leRedemptionPayoutFlag.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientYesNoMasterList.ToString());
            this.CelientStatus.leRedemptionPayoutFlagType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientFlagTypeMasterList.ToString());
            this.CelientStatus.leAssetManagementServicesFlag.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientYesNoMasterList.ToString());
            this.CelientStatus.leAssetManagementServicesFlagType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientFlagTypeMasterList.ToString());
            this.CelientStatus.leRestrictionFlag.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientYesNoMasterList.ToString());
            this.CelientStatus.leRestrictionFlagType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientFlagTypeMasterList.ToString());
            this.CelientStatus.leTradeSettlementFlag.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientYesNoMasterList.ToString());
            this.CelientStatus.leTradeSettlementFlagType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientFlagTypeMasterList.ToString());
            // Panels one to four each have a first and a second user editor, and panel five has a
            // single one. That makes nine editors bound from the user list key in this block.
            this.detailsPanelOne.leFirstUser.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.UserMasterList.ToString());
            this.detailsPanelOne.leSecondUser.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.UserMasterList.ToString());
            this.detailsPanelTwo.leFirstUser.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.UserMasterList.ToString());
            this.detailsPanelTwo.leSecondUser.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.UserMasterList.ToString());
            this.detailsPanelThree.leFirstUser.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.UserMasterList.ToString());
            this.detailsPanelThree.leSecondUser.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.UserMasterList.ToString());
            this.detailsPanelFour.leFirstUser.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.UserMasterList.ToString());
            this.detailsPanelFour.leSecondUser.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.UserMasterList.ToString());
            this.detailsPanelFive.leUser.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.UserMasterList.ToString());
            // The state editors follow the same layout as the user editors: two for each of panels
            // one to four and one for panel five.
            this.detailsPanelOne.leFirstState.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.StateMasterList.ToString());
            this.detailsPanelOne.leSecondState.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.StateMasterList.ToString());
            this.detailsPanelTwo.leFirstState.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.StateMasterList.ToString());
            this.detailsPanelTwo.leSecondState.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.StateMasterList.ToString());
            this.detailsPanelThree.leFirstState.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.StateMasterList.ToString());
            this.detailsPanelThree.leSecondState.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.StateMasterList.ToString());
            this.detailsPanelFour.leFirstState.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.StateMasterList.ToString());
            this.detailsPanelFour.leSecondState.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.StateMasterList.ToString());
            this.detailsPanelFive.leState.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.StateMasterList.ToString());
            // ucBackOfficeII and ucPOADetails receive typed lists through their own properties
            // rather than through an editor's ItemsSource. The control that owns each property
            // decides how the list is shown or filtered.
            ucBackOfficeII.RemisserCode = DefaultSources.GetSourceOfKey<List<RemissierCodeSC>>(AppSources.ClientRemissierType.ToString());
            // Two ucBackOfficeII editors get ComboBoxSource values directly, keyed by the common
            // master and bank common master entries.
            ucBackOfficeII.leRemisserCodeType.ItemsSource = DefaultSources.GetSourceOfKey<ComboBoxSource>(AppSources.CommonMasterList.ToString());
            ucBackOfficeII.leBankCode.ItemsSource = DefaultSources.GetSourceOfKey<ComboBoxSource>(AppSources.BankCommonMasterList.ToString());
            // The POA id, fees code and POA flag lists are each fetched as a concrete List type. A
            // mismatch between the type argument and the stored object would surface at this
            // point.
            ucPOADetails.MasterPoaID = DefaultSources.GetSourceOfKey<List<MasterPOASC>>(AppSources.MasterPOACommonMasterList.ToString());
            ucPOADetails.FeesCodeMaster = DefaultSources.GetSourceOfKey<List<FeesMasterSC>>(AppSources.MasterFeesCommonMasterList.ToString());
            ucPOADetails.CdslPoaFlagMaster = DefaultSources.GetSourceOfKey<List<CDSLPOAFLAGSC>>(AppSources.MasterPoaFlag.ToString());
            // dealingDetails gets its executive list, dealing type and dealing mode as plain
            // sequences. The dealing code below is typed as ComboBoxSource.
            this.dealingDetails.ExcutiveIdList.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientDealingExcutive.ToString());
            this.dealingDetails.leDealingType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientDealingTypeMasterList.ToString());
            this.dealingDetails.leDealingMode.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientDealingModeMasterList.ToString());
            this.dealingDetails.leDealingCode.ItemsSource = DefaultSources.GetSourceOfKey<ComboBoxSource>(AppSources.DealingCodeCommonMasterList.ToString());
            // These two lists are fetched by type with argument 0, not by key string. The result
            // therefore depends on the container's order of stored lists of that type, not on a
            // name.
            this.pODUpdationDetails._RemissierCodeSC = DefaultSources.GetSourceOfType<List<RemissierCodeSC>>(0);
            this.pODUpdationDetails._RemiFeesCodeSC = DefaultSources.GetSourceOfType<List<RemiFeesSchemeSC>>(0);
            // leRemisserFreesCodeType is bound by key in the usual way, next to the two type-based
            // lookups above that feed the same child control.
            this.pODUpdationDetails.leRemisserFreesCodeType.ItemsSource = DefaultSources.GetSourceOfKey<ComboBoxSource>(AppSources.MasterRemiFeesRemisser.ToString());

            // The key here is nameof(SMSOutputSC), the literal text "SMSOutputSC", rather than an
            // AppSources member. The list is converted with ToObservableCollection before it is
            // assigned, so adding or removing items through SMSOutput raises collection-change
            // notifications that a List would not.
            this.ucBackOfficeII.SMSOutput = DefaultSources.GetSourceOfKey<List<SMSOutputSC>>(nameof(SMSOutputSC)).ToObservableCollection();
            // The operation mode key was already read into _OPERATIONMODESC at the top. It is
            // fetched again here for the DematEdit editor instead of reusing the field.
            this.DematEdit.leOperationMode.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.MasterOperationModeList.ToString());
            this.dealingDetails.leBifillication.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.MasterBifillicationCommonMasterList.ToString());
            // leBoSegment is bound from the BO segment key in the same way as the other
            // back-office editors.
            this.ucBackOfficeII.leBoSegment.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientBOSegmentCommonMasterList.ToString());
            // The search-type source is kept in a field instead of being bound here. It is
            // available to other members of the class once this line has run.
            _ComboBoxSource = DefaultSources.GetSourceOfKey<ComboBoxSource>(AppSources.SearchTypeCommonMasterList.ToString());
            // doClientMargin runs at this point, after all the assignments above and before the
            // filter list and the later panel and status sources. Moving the call changes which of
            // these sources are already set when it executes.
            doClientMargin();
            // The filter list is bound only when CurrWindowType equals
            // AppSources.ClientModuleWindowType. For any other window type, cb_Filter keeps
            // whatever ItemsSource it already had.
            if (CurrWindowType == AppSources.ClientModuleWindowType)
            {
                // Unlike the editors above, cb_Filter receives a List<string>, so its items are
                // plain strings.
                this.cb_Filter.ItemsSource = DefaultSources.GetSourceOfKey<List<string>>(AppSources.ClientFilterCommonMasterList.ToString());
            }

            // The payment preference dropdown in clientDetailsPro is bound by key like the other
            // lookups.
            this.clientDetailsPro.ddlpaymentPreference.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientOnDemandPaymentCommonMasterList.ToString());
            // Each type editor in the details panels has a key of its own, named after its panel
            // and position: first and second for panels one to four, a single type editor for
            // panel five.
            this.detailsPanelOne.leFirstType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.PanelOneFirstTypeMasterList.ToString());
            this.detailsPanelOne.leSecondType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.PanelOneSecondTypeMasterList.ToString());
            this.detailsPanelTwo.leFirstType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.PanelTwoFirstTypeMasterList.ToString());
            this.detailsPanelTwo.leSecondType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.PanelTwoSecondTypeMasterList.ToString());
            this.detailsPanelThree.leFirstType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.PanelThreeFirstTypeMasterList.ToString());
            this.detailsPanelThree.leSecondType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.PanelThreeSecondTypeMasterList.ToString());
            this.detailsPanelFour.leFirstType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.PanelFourFirstTypeMasterList.ToString());
            this.detailsPanelFour.leSecondType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.PanelFourSecondTypeMasterList.ToString());
            this.detailsPanelFive.leType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.PanelFiveTypeMasterList.ToString());
            // These are the main CelientStatus editors that pair with the Flag and FlagType
            // editors bound earlier. Each has its own master-list key.
            this.CelientStatus.leMarginMode.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientMarginMasterList.ToString());
            this.CelientStatus.leSettlementMode.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientSettlementMasterList.ToString());
            this.CelientStatus.leBillingCycle.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientBillingMasterList.ToString());
            this.CelientStatus.leDormant.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientDormantMasterList.ToString());
            this.CelientStatus.leSuspended.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientSuspendedMasterList.ToString());
            this.CelientStatus.leActiveTrading.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientActiveMasterList.ToString());
            this.CelientStatus.leDematStatus.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientDprestrictionMasterList.ToString());
            this.CelientStatus.leClientDemat.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientDPMasterList.ToString());
            this.CelientStatus.leTradingRestriction.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientTredingRestrictionMasterList.ToString());
            this.CelientStatus.leDematPosition.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientDPPositiontMasterList.ToString());
            this.CelientStatus.leDPPositionType.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientDPPOSITIONTYPEMasterList.ToString());
            this.CelientStatus.leCommission.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientCommissionMasterList.ToString());
            this.CelientStatus.leProportionate.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientProportionateMasterList.ToString());
            this.CelientStatus.leMtfSom.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientMTFSOMMasterList.ToString());
            this.CelientStatus.leSurveillance.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientSURVEILLANCEMasterList.ToString());
            this.CelientStatus.leAccounting.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientAccountingMasterList.ToString());
            this.CelientStatus.leRedemptionPayout.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientREDEMPTIONPAYOUTMasterList.ToString());
            this.CelientStatus.leAssetManagementServices.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientASSETMANAGEMENTSERVICESMasterList.ToString());
            this.CelientStatus.leRestriction.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientRescrtictionMasterList.ToString());
            this.CelientStatus.leTradeSettlement.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientTradeSettlementMasterList.ToString());
            // All ten reason editors in CelientStatus share the reason list key, which is fetched
            // once for each editor.
            this.CelientStatus.leReasonOne.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientReasonMasterList.ToString());
            this.CelientStatus.leReasonTwo.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientReasonMasterList.ToString());
            this.CelientStatus.leReasonThree.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientReasonMasterList.ToString());
            this.CelientStatus.leReasonFour.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientReasonMasterList.ToString());
            this.CelientStatus.leReasonFive.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientReasonMasterList.ToString());
            this.CelientStatus.leReasonSix.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientReasonMasterList.ToString());
            this.CelientStatus.leReasonSeven.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientReasonMasterList.ToString());
            this.CelientStatus.leReasonEight.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientReasonMasterList.ToString());
            this.CelientStatus.leReasonNine.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientReasonMasterList.ToString());
            this.CelientStatus.leReasonTen.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientReasonMasterList.ToString());
            // The remarks reason editor uses the same reason key as the ten status reason editors.
            // It is the last assignment, so every source in the method is set when DoSetSources
            // returns.
            this.clientRemarks.leReason.ItemsSource = DefaultSources.GetSourceOfKey<System.Collections.IEnumerable>(AppSources.ClientReasonMasterList.ToString());

        }
    }
}
