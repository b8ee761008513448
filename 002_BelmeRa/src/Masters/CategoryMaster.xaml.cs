/*
 * CategoryMaster is a WPF control built on BaseControl that keeps its window type, a service
 * client and many typed lookup lists, and uses its DataContext as the current record. The
 * constructor loads the XAML, stores and applies the window type through Reset, and hooks the
 * search panel's row event. It then disables Approve and the inputs. Four private properties read
 * and write that one DataContext under different model types, so only the one matching the object
 * currently set returns a value.
 */
namespace BelmeRa.Masters
{
   using BelmeRa.BLL;
   using BelmeRa.Model;
   using BelmeRa.Model.Masters;
   using BelmeRa.MastersRef;
   using System.Collections.Generic;
   using System.Windows;
   using AppControls;
   using DevExpress.Xpf.Printing;
   using DevExpress.XtraReports.UI;
   using DevExpress.Xpf.Grid;
   using DevExpress.XtraPrinting;
   using DevExpress.Utils;
   using DevExpress.Xpf.RichEdit.Forms;
   using DevExpress.XtraRichEdit;
   using DevExpress.Xpf.RichEdit;
   using DevExpress.Xpf.DocumentViewer;

   /// <summary>
   /// Interaction logic for CategoryMaster.xaml
   /// </summary>
   public partial class CategoryMaster : AppControls.BaseControl, IBaseControl
   {
      #region Class Members

      /// <summary>
      /// Backing field for CurrWindowType, set by the constructor before Reset runs.
      /// </summary>
      private WindowType _WindowType;
      private MastersSrvClient _MastersSrvClient;
      /// <summary>
      /// Go by each list's element type, not its name, which often differs: the list named for
      /// sub-categories holds ProductMasterSC, and the one named for education categories holds
      /// StatusMasterSC.
      /// </summary>
      private List<CategoryMasterSC> _CboCategoryList;
      private List<ProductMasterSC> _CboSubCategoryList;
      private List<StatusMasterSC> _CboeducationCategoryList;
      private List<SubStatusMasterSC> _CboStateOfWorkList;
      private List<EducationMasterSC> _CboIncomeCategoryList;
      private List<NationalityMasterSC> _CboCurrencyLookupList;
      private List<LanguageLookupSC> _CboAccountTypeLookupList;
      private List<AnnualLookupSC> _CboPriorityCaseTagLookupList;
      private List<BillingFrequencyMasterSC> _CboCaseModeList;
      private List<CaseModeMasterSC> _CboTradingExperienceList;
      private List<PreferedDPMasterSC> _CboPreferedRoutingLookupList;
      private List<CaseFlagMasterSC> _CboCaseReasonList;
      private List<AMCDescriptionMasterSC> _CboCurrentModeOfPaymentList;
      private List<BonafiedFlagMasterSC> _CboBonafiedFlagMasterLookupList;
      private List<BOClosureBalanceMasterSC> _CboBOClosureBalanceList;
      private List<BOClosureTypeMasterSC> _CboBOClosureTypeLookupList;
      private List<BOClosureReasonMasterSC> _CboBOClosureReasonLookupList;
      private List<ChangeNameReasonMasterSC> _CboCNRUltimateReasonList;
      private List<DocumentTypeMasterSC> _CboCNRDocumentTypeList;
      private List<pledgetypeMasterSC> _CboPledgeTypeMasterList1;
      private List<pledgeSubtypeMasterSC> _CboPledgeTypeMasterList2;
      private List<ClientDocumentTypeMasterSC> _CboClientDocumentTypeList;
      private List<DISCancelMasterSC> _CboDISCancelReasonList;
      private List<DispatchModeMasterSC> _CboDispatchInstructionsModeLookupList;
      private List<DISStatusMasterSC> _CboDispatchInstructionStatusLocalLookupList;
      private List<FreezeActivationTypesSC> _CboFreezeActivationList;
      private List<FreezedForMasterSC> _CboFreezeActivationForMasterList;
      private List<FreezeInititatedBySC> _CboFreezeActivationModeHolder;
      private List<FreezeQuantityTypeSC> _CboFreezeActivationQuantityType;
      private List<InstructionPaymentModeSC> _CboFreezeActivationSettlementModeList;
      private List<InstructionModeSC> _CboFreezeActivationStatusList;
      private List<FreezeReasonMasterSC> _CboReasonMasterList;
      private List<FreezeSubOptionMasterSC> _CboReasonTypeMasterList;
      private List<GeographicalMasterSC> _CboGeographicalGroupMasterList;
      private List<StatementFrequencyMasterSC> _CboFrequencyOfStatementsLookupList;
      private List<AccountTypeMasterSC> _CboAccountTypeLookupList2;
      private List<InstructionTransferSC> _CboReasonForTransferToOtherBoidLookupList;
      private List<CdslPledgeTypeSC> _CboCdslPledgeTypeLookupList;
      private List<CdslPledgeSubTypeSC> _CboCdslPledgeSubTypeLookupList;
      private List<ConsentFlagSC> _CboConsentFlagList;
      private List<SegmentMasterSC> _CboSegmentMasterList;
      private List<BelmeRa.Model.Masters.Client.ProductSC> _CboProductList;
      private List<BelmeRa.Model.Masters.Client.StatusSC> _CboStatusList;

      #endregion

      #region Constructor
      public CategoryMaster(WindowType vWindowType)
      {
         // This must run first, because the lines below reach SearchPanel, operations and the
         // form's input controls, which the XAML sets up.
         InitializeComponent();
         // Set before Reset, so anything Reset reaches that reads CurrWindowType already sees the
         // new value.
         this.CurrWindowType = vWindowType;
         Reset(vWindowType);

         // Hooked only after Reset, so a row event raised while Reset runs would not reach
         // SearchPanel_RowSearchedClicked.
         SearchPanel.RowSearchedClicked += new AppControls.MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
         // Done after Reset, so Approve starts disabled even if Reset enabled it.
         this.operations.SetEnable(ButtonType.Approve, false);
         // Runs last, so the inputs open disabled whatever state Reset left them in.
         EnabledControl(false);
      }
      #endregion

      #region Properties

      public WindowType CurrWindowType { get => _WindowType; set => _WindowType = value; }
      /// <summary>
      /// These two have no access modifier, so C# makes them private.
      /// </summary>
      List<BelmeRa.Model.Masters.Client.ProductSC> CboProductList { get => _CboProductList; set => _CboProductList = value; }
      List<BelmeRa.Model.Masters.Client.StatusSC> CboStatusList { get => _CboStatusList; set => _CboStatusList = value; }
      /// <summary>
      /// This property and the three below share one DataContext. The `as` cast gives null when it
      /// holds another type or nothing, so after vProductMasterSC is set, vCategoryMasterSC returns
      /// null. Setting any one of them replaces the object the XAML bindings read.
      /// </summary>
      private CategoryMasterSC vCategoryMasterSC
      {
         get { return this.DataContext as CategoryMasterSC; }
         set { this.DataContext = value; }
      }
      /// <summary>
      /// Returns null unless the DataContext is a ProductMasterSC.
      /// </summary>
      private ProductMasterSC vProductMasterSC
      {
         get { return this.DataContext as ProductMasterSC; }
         set { this.DataContext = value; }
      }
      /// <summary>
      /// Returns null unless the DataContext is a StatusMasterSC.
      /// </summary>
      private StatusMasterSC vStatusMasterSC
      {
         get { return this.DataContext as StatusMasterSC; }
         set { this.DataContext = value; }
      }
      /// <summary>
      /// The Client namespace's StatusSC, a different type from StatusMasterSC, so the two never
      /// both return a value for the same object.
      /// </summary>
      private BelmeRa.Model.Masters.Client.StatusSC vStatus
      {
         get { return this.DataContext as BelmeRa.Model.Masters.Client.StatusSC; }
         set { this.DataContext = value; }
      }
      #endregion
   }
}
