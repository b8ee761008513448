/*
 * Opens a search panel over the collection that matches the control's current window type.
 * SearchControl reads CurrWindowType and walks one else-if chain over it; the first branch whose
 * window type matches checks its own collection field of the class. If that collection is non-null
 * and holds at least one item, the branch calls SearchPanel.Initialize, then SetColumnVisiblity,
 * then ShowSearchPanel. The Search button setting through operations happens first, whatever the
 * window type, and the method returns true once the chain has run.
 */
using AppControls;
using BelmeRa.Model;

namespace BelmeRa.Masters
{
    public partial class CategoryMaster : BaseControl, IBaseControl
    {
        /// <summary>
        /// Has no parameters; every input comes from instance state: CurrWindowType, SearchPanel,
        /// operations and one collection field per window type. The return value does not depend on
        /// any of these, so callers learn nothing from it about whether a panel was shown.
        /// </summary>
        private bool SearchControl()
        {
            // Runs before any window type is tested, so this call is made for every window type,
            // including types with no branch below and branches whose collection is null or empty.
            operations.SetEnable(ButtonType.Search, true);
            // Color and VendorColor are the only two window types that share one branch, and both
            // read the same vendorColor collection. Every other branch tests one window type.
            // Because this is an else-if chain, at most one branch body runs per call, and a
            // window type with no branch falls through to the return with nothing shown.
            if (CurrWindowType == WindowType.Color || CurrWindowType == WindowType.VendorColor)
            {
                // The null test comes before Count, so a null vendorColor is skipped without
                // reading Count. An empty list is skipped too; then no panel is initialized or
                // shown, but the method still returns true.
                if (vendorColor != null && vendorColor.Count > 0)
                {
                    // The list goes to the panel together with one value from the lookup call.
                    // That same value is also the first argument of the next call; most branches
                    // below repeat this pairing.
                    SearchPanel.Initialize(vendorColor, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437073));
                    // Takes two arguments here. Across the branches this call takes two, three or
                    // four, so the count differs with the window type.
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437073), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(219733));
                    // Comes last, after Initialize and SetColumnVisiblity. Every branch keeps this
                    // same order of three calls, so a new branch can copy it as it stands.
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.VendorSize)
            {
                // VendorSize reads vendorSize under the same null-then-empty guard. For example,
                // with three items the three calls run; with zero items or null, none of them do.
                if (vendorSize != null && vendorSize.Count > 0)
                {
                    SearchPanel.Initialize(vendorSize, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(291985));
                    // Passes three lookup values. The first is the value also given to Initialize,
                    // and the SubUOM branch below reuses it as well.
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(291985), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437116), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437161));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.UOM)
            {
                // Example for the UOM window type: if uom holds five entries, Count is 5, the test
                // passes, and the panel is set up with uom and then shown. If uom is null, the &&
                // stops before Count.
                if (uom != null && uom.Count > 0)
                {
                    SearchPanel.Initialize(uom, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437204));
                    // Takes four lookup values, the most any branch passes, and the first matches
                    // the Initialize argument.
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437204), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(330105), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437243), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437270));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.SubUOM)
            {
                // SubUOM reads subuom, so it shares neither the list nor the guard with the UOM
                // branch above.
                if (subuom != null && subuom.Count > 0)
                {
                    // The value passed here also appears in the following call, but as the fourth
                    // argument rather than the first. This branch is the only one where the
                    // Initialize value is not the first visibility argument.
                    SearchPanel.Initialize(subuom, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437293));
                    // Three of these four lookup values also appear in the UOM and VendorSize
                    // branches above: 330105, 291985 and 437204. Changing what the lookup yields
                    // for those keys affects those branches too.
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(330105), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(291985), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437204), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437293));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.MainCategory)
            {
                // MainCategory reads Maincategory. Its capital M sets it apart from
                // mainsubcategory, which the MaincategoryandSubcategory branch uses further down.
                if (Maincategory != null && Maincategory.Count > 0)
                {
                    SearchPanel.Initialize(Maincategory, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437338));
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437338), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437383));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.Subcategory1)
            {
                // Subcategory1 reads objsubcategory1 and follows the usual pattern of two
                // visibility arguments.
                if (objsubcategory1 != null && objsubcategory1.Count > 0)
                {
                    SearchPanel.Initialize(objsubcategory1, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437420));
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437420), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437453));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.RMQCAttributeGroup)
            {
                // RMQCAttributeGroup reads RMQcgroup. The later RMQCAttributeDetails branch reads
                // a separate field, RMQcgroupdetails.
                if (RMQcgroup != null && RMQcgroup.Count > 0)
                {
                    SearchPanel.Initialize(RMQcgroup, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437490));
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437490), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437517));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.RMQCGroupDetails)
            {
                // RMQCGroupDetails reads _RMQCGrpDetails, a field different from the
                // RMQcgroupdetails field that RMQCAttributeDetails uses.
                if (_RMQCGrpDetails != null && _RMQCGrpDetails.Count > 0)
                {
                    SearchPanel.Initialize(_RMQCGrpDetails, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437558));
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437558), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437593));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.FGQCAttributeGroup)
            {
                // FGQCAttributeGroup reads FGQCGroup, a field named differently from its window
                // type. Its second visibility argument is shared with FGQCGroupDetails.
                if (FGQCGroup != null && FGQCGroup.Count > 0)
                {
                    SearchPanel.Initialize(FGQCGroup, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437632));
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437632), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437649));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.FGQCCode)
            {
                // FGQCCode reads a field with the same name as the window type value.
                if (FGQCCode != null && FGQCCode.Count > 0)
                {
                    SearchPanel.Initialize(FGQCCode, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437666));
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437666), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437689));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.FGQCGroupDetails)
            {
                // FGQCGroupDetails reads _FGQCGrpDetails, and shows the panel only when that list
                // is non-null and non-empty.
                if (_FGQCGrpDetails != null && _FGQCGrpDetails.Count > 0)
                {
                    SearchPanel.Initialize(_FGQCGrpDetails, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437720));
                    // The second argument, 437649, is the same one the FGQCAttributeGroup branch
                    // passes.
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437720), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437649));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.SizeGroup)
            {
                // SizeGroup reads a field named like its window type.
                if (SizeGroup != null && SizeGroup.Count > 0)
                {
                    SearchPanel.Initialize(SizeGroup, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437737));
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437737), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437754));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.Size)
            {
                // Size reads the field named Size. Within this class the bare name refers to that
                // member, which is a collection with a Count.
                if (Size != null && Size.Count > 0)
                {
                    SearchPanel.Initialize(Size, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437773));
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437773), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437800));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.MainStyle)
            {
                // MainStyle reads the MainStyle field. Its second visibility argument, 437858, is
                // reused by the SubStyle and MaincategoryandSubcategory branches.
                if (MainStyle != null && MainStyle.Count > 0)
                {
                    SearchPanel.Initialize(MainStyle, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437827));
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437827), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437858));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.SubStyle)
            {
                // SubStyle reads the SubStyle field under the same guard.
                if (SubStyle != null && SubStyle.Count > 0)
                {
                    SearchPanel.Initialize(SubStyle, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437883));
                    // Shares its second argument with the MainStyle branch, so both pass the same
                    // second value.
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437883), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437858));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.MaincategoryandSubcategory)
            {
                // MaincategoryandSubcategory reads mainsubcategory, not Maincategory.
                if (mainsubcategory != null && mainsubcategory.Count > 0)
                {
                    SearchPanel.Initialize(mainsubcategory, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437908));
                    // Takes three values: the Initialize value first, the 437858 value shared with
                    // the style branches, then 60282.
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437908), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437858), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(60282));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.Quality)
            {
                // Quality reads quality. Its second visibility argument, 82115, also appears in
                // the SizeMatrix branch.
                if (quality != null && quality.Count > 0)
                {
                    SearchPanel.Initialize(quality, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437933));
                    // Passes two values, the second being 82115.
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437933), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(82115));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.Category)
            {
                // Category reads mastercategory. The MasterCategory window type below reads a
                // different field, objmastercategory.
                if (mastercategory != null && mastercategory.Count > 0)
                {
                    SearchPanel.Initialize(mastercategory, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437956));
                    // The second argument, 40211, is also passed by the Department branch.
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437956), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(40211));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.SourcingStatus)
            {
                // SourcingStatus reads Sourcing. The value 437983 it gives to Initialize is passed
                // again by the DevelopmentCategory branch.
                if (Sourcing != null && Sourcing.Count > 0)
                {
                    SearchPanel.Initialize(Sourcing, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437983));
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437983), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438006));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.DevelopmentCategory)
            {
                // DevelopmentCategory reads the DevelopmentCategory field, but its lookup values
                // are not all its own.
                if (DevelopmentCategory != null && DevelopmentCategory.Count > 0)
                {
                    // Uses the same lookup value, 437983, as the SourcingStatus branch for both
                    // Initialize and the first visibility argument. Changing what that key yields
                    // affects both window types.
                    SearchPanel.Initialize(DevelopmentCategory, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437983));
                    // Adds two more values after the shared first one, three in all.
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(437983), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438029), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(352775));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.Department)
            {
                // Department reads the Department field.
                if (Department != null && Department.Count > 0)
                {
                    SearchPanel.Initialize(Department, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438058));
                    // Shares its second argument, 40211, with the Category branch.
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438058), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(40211));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.QualityBrand)
            {
                // QualityBrand reads the QualityBrand field. Its second visibility value, 438100,
                // is also used by QualityUsage.
                if (QualityBrand != null && QualityBrand.Count > 0)
                {
                    SearchPanel.Initialize(QualityBrand, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438079));
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438079), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438100));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.QualityType)
            {
                // QualityType reads the QualityType field, with two visibility values.
                if (QualityType != null && QualityType.Count > 0)
                {
                    SearchPanel.Initialize(QualityType, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438129));
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438129), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438156));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.QualityUsage)
            {
                // QualityUsage reads the QualityUsage field.
                if (QualityUsage != null && QualityUsage.Count > 0)
                {
                    SearchPanel.Initialize(QualityUsage, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438183));
                    // The second argument is the same 438100 value that the QualityBrand branch
                    // passes.
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438183), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438100));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.QualityComposition)
            {
                // QualityComposition reads the QualityComposition field.
                if (QualityComposition != null && QualityComposition.Count > 0)
                {
                    SearchPanel.Initialize(QualityComposition, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438204));
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438204), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438255));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.QualityCompositionDetail)
            {
                // The QualityCompositionDetail window type, singular, reads the plural
                // QualityCompositionDetails field.
                if (QualityCompositionDetails != null && QualityCompositionDetails.Count > 0)
                {
                    SearchPanel.Initialize(QualityCompositionDetails, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438298));
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438298), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(303064));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.QualityWeave)
            {
                // QualityWeave reads the QualityWeave field, with two visibility values.
                if (QualityWeave != null && QualityWeave.Count > 0)
                {
                    SearchPanel.Initialize(QualityWeave, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438329));
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438329), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(303688));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.QualityPattern)
            {
                // QualityPattern reads the QualityPattern field, with two visibility values.
                if (QualityPattern != null && QualityPattern.Count > 0)
                {
                    SearchPanel.Initialize(QualityPattern, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438374));
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438374), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438411));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.MasterCategory)
            {
                // MasterCategory reads objmastercategory, separate from the mastercategory field
                // behind the Category window type.
                if (objmastercategory != null && objmastercategory.Count > 0)
                {
                    SearchPanel.Initialize(objmastercategory, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(60687));
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(60687), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(86481));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.AttributeGroup)
            {
                // AttributeGroup reads objagroup. SourcingAttributeGroup below reads sagroup
                // instead.
                if (objagroup != null && objagroup.Count > 0)
                {
                    SearchPanel.Initialize(objagroup, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438440));
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438440), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438459));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.FGQCValue)
            {
                // FGQCValue reads the FGQCValue field.
                if (FGQCValue != null && FGQCValue.Count > 0)
                {
                    SearchPanel.Initialize(FGQCValue, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438486));
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438486), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(303499));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.FGQCType)
            {
                // FGQCType reads the FGQCType field.
                if (FGQCType != null && FGQCType.Count > 0)
                {
                    SearchPanel.Initialize(FGQCType, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438521));
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438521), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438562));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.SourcingAttributeGroup)
            {
                // SourcingAttributeGroup reads sagroup under the usual guard.
                if (sagroup != null && sagroup.Count > 0)
                {
                    SearchPanel.Initialize(sagroup, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438595));
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438595), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438612));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.FGQualityControlType)
            {
                // FGQualityControlType reads a field of the same name. It is one of the few
                // branches here that passes three visibility values.
                if (FGQualityControlType != null && FGQualityControlType.Count > 0)
                {
                    SearchPanel.Initialize(FGQualityControlType, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438643));
                    // Passes three values: the Initialize value first, then two that no other
                    // branch uses.
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438643), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438682), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438725));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.FGQualityControlCode)
            {
                // FGQualityControlCode reads a field of the same name, with two visibility values.
                if (FGQualityControlCode != null && FGQualityControlCode.Count > 0)
                {
                    SearchPanel.Initialize(FGQualityControlCode, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438772));
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438772), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438805));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.SizeMatrix)
            {
                // SizeMatrix reads the SizeMatrix field.
                if (SizeMatrix != null && SizeMatrix.Count > 0)
                {
                    SearchPanel.Initialize(SizeMatrix, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438846));
                    // The middle value, 82115, is shared with the Quality branch, and a third
                    // value follows it.
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438846), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(82115), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438873));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.SizeMatrixDetails)
            {
                // SizeMatrixDetails reads the SizeMatrixDetails field. The value 438890 it gives
                // to Initialize is passed again by RMQCAttributeDetails.
                if (SizeMatrixDetails != null && SizeMatrixDetails.Count > 0)
                {
                    SearchPanel.Initialize(SizeMatrixDetails, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438890));
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438890), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438921));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.RMQCAttributeDetails)
            {
                // RMQCAttributeDetails reads RMQcgroupdetails.
                if (RMQcgroupdetails != null && RMQcgroupdetails.Count > 0)
                {
                    // Uses the same 438890 value as the SizeMatrixDetails branch for both
                    // Initialize and the first visibility argument, while reading a different
                    // list.
                    SearchPanel.Initialize(RMQcgroupdetails, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438890));
                    // After the shared first value, adds two values of its own.
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438890), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438952), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(438989));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.DevelopmentSubcategory)
            {
                // The DevelopmentSubcategory window type, with a lowercase c, reads
                // DevelopmentSubCategory, with an uppercase C.
                if (DevelopmentSubCategory != null && DevelopmentSubCategory.Count > 0)
                {
                    // The value given here, 55006, is also the first visibility argument.
                    SearchPanel.Initialize(DevelopmentSubCategory, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(55006));
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(55006), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(439026));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else if (CurrWindowType == WindowType.DevelopmentSourcing)
            {
                // DevelopmentSourcing reads the DevelopmentSourcing field, the last branch in the
                // chain. A window type not handled above reaches the return with only the Search
                // button call made.
                if (DevelopmentSourcing != null && DevelopmentSourcing.Count > 0)
                {
                    SearchPanel.Initialize(DevelopmentSourcing, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(38227));
                    // Passes three values, starting with the same 38227 value given to Initialize.
                    SearchPanel.SetColumnVisiblity(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(38227), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(439051), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(439076));
                    SearchPanel.ShowSearchPanel();
                }
            }

            // This is the only return in the method. It gives true whichever branch ran, whether
            // no branch matched, and whether the list was empty.
            return true;
        }
    }
}
