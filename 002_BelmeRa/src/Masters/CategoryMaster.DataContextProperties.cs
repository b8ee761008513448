/*
 * These properties let one control hold many kinds of master record through the single DataContext
 * slot it inherits from BaseControl. Each getter reads DataContext with an `as` cast, and each
 * setter writes the value straight back into DataContext. No property has a backing field, so
 * DataContext is the only state they share. Assigning through any one property replaces whatever
 * another property had put there. Callers must assign the matching property before reading it, and
 * must null-check what they read, because a getter returns null whenever the current DataContext
 * is not of its type.
 */
#region Using namespaces.
using System.Windows;
using System.Windows.Controls;
using DevExpress.Charts.Model;
using AppControls;
using BelmeRa.BLL;
using BelmeRa.Model.Masters;
using DevExpress.Xpf.Grid;
using System.Windows.Markup;
using BelmeRa.Model;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Bars;
using DevExpress.XtraReports.UI;
using DevExpress.Xpf.Grid.Native;
using System.ComponentModel.DataAnnotations;

#endregion Using namespaces.

namespace BelmeRa.Masters
{
    /// <summary>
    /// This class is used to define all the category master code & its details.
    /// </summary>
    public partial class CategoryMaster : BaseControl, IBaseControl
    {
        #region Properties
        /// <summary>
        /// Views DataContext as the ProductSC type from the Client namespace; the fully qualified
        /// name fixes which ProductSC type the cast uses. If DataContext holds anything else, or
        /// nothing, the `as` cast yields null instead of throwing.
        /// </summary>
        BelmeRa.Model.Masters.Client.ProductSC vProduct
        {
            // Reading does not change DataContext, so any number of these getters can be called in
            // any order without side effects.
            get { return this.DataContext as BelmeRa.Model.Masters.Client.ProductSC; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// With no access modifier this property is private, the same as the explicitly private
        /// ones below.
        /// </summary>
        SubStatusMasterSC vSubStatusMasterSC
        {
            get { return this.DataContext as SubStatusMasterSC; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Example: after setting this property to an EducationMasterSC instance x, this getter
        /// returns x. vNationalityMasterSC then returns null, unless x is also a
        /// NationalityMasterSC.
        /// </summary>
        private EducationMasterSC vEducationMasterSC
        {
            get
            {
                return this.DataContext as EducationMasterSC;
            }
            set
            {
                // The setter parameter is typed, so only an EducationMasterSC or null can reach
                // DataContext through this path. Assigning null clears DataContext, and every
                // getter in this class then returns null.
                this.DataContext = value;
            }
        }

        private NationalityMasterSC vNationalityMasterSC
        {
            get
            {
                return this.DataContext as NationalityMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// Nothing is cached: each read casts the live DataContext again. Code that sets
        /// DataContext directly, without these properties, is seen at once by every getter.
        /// </summary>
        private LanguageLookupSC vLanguageLookupSC
        {
            get
            {
                return this.DataContext as LanguageLookupSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        private AnnualLookupSC vAnnualLookupSC
        {
            get
            {
                return this.DataContext as AnnualLookupSC;
            }
            set
            {
                this.DataContext = value;
            }

        }
        /// <summary>
        /// Same pattern as the others: the cast result depends only on the runtime type of the
        /// object currently in DataContext.
        /// </summary>
        private BillingFrequencyMasterSC vBillingFrequencyMasterSC
        {
            get
            {
                return this.DataContext as BillingFrequencyMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        private CaseModeMasterSC vCaseModeMasterSC
        {
            get
            {
                return this.DataContext as CaseModeMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        private PreferedDPMasterSC vPreferedDPMasterSC
        {
            get
            {
                return this.DataContext as PreferedDPMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// Reading this property while another type is loaded gives null rather than stale data
        /// from an earlier assignment, because the earlier object was overwritten.
        /// </summary>
        private CaseFlagMasterSC vCaseFlagMasterSC
        {
            get
            {
                return this.DataContext as CaseFlagMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        private AMCDescriptionMasterSC vAMCDescriptionMasterSC
        {
            get
            {
                return this.DataContext as AMCDescriptionMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        private BonafiedFlagMasterSC vBonafiedFlagMasterSC
        {
            get
            {
                return this.DataContext as BonafiedFlagMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        private BOClosureBalanceMasterSC vBOClosureBalanceMasterSC
        {
            get
            {
                return this.DataContext as BOClosureBalanceMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        private BOClosureTypeMasterSC vBOClosureTypeMasterSC
        {
            get
            {
                return this.DataContext as BOClosureTypeMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        /// <summary>
        /// The property name ends in SCP while the type it returns is BOClosureReasonMasterSC.
        /// Search by the type name when looking for uses of this view.
        /// </summary>
        private BOClosureReasonMasterSC vBOClosureReasonMasterSCP
        {
            get
            {
                return this.DataContext as BOClosureReasonMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        private ChangeNameReasonMasterSC vChangeNameReasonMasterSCP
        {
            get
            {
                return this.DataContext as ChangeNameReasonMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        /// <summary>
        /// Setting this property discards whichever record was in DataContext before; the previous
        /// object is not kept anywhere in this class.
        /// </summary>
        private DocumentTypeMasterSC vDocumentTypeMasterSCP
        {
            get
            {
                return this.DataContext as DocumentTypeMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        /// <summary>
        /// The type name pledgetypeMasterSC is used exactly as written; the cast uses that
        /// lowercase-led type name, which is distinct from CdslPledgeTypeSC further down.
        /// </summary>
        private pledgetypeMasterSC vpledgetypeMasterSCP
        {
            get
            {
                return this.DataContext as pledgetypeMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        /// <summary>
        /// The same holds for pledgeSubtypeMasterSC, which is a separate type from
        /// CdslPledgeSubTypeSC; the two getters can never both return the same non-null object
        /// unless one type derives from the other.
        /// </summary>
        private pledgeSubtypeMasterSC vpledgeSubtypeMasterSCP
        {
            get
            {
                return this.DataContext as pledgeSubtypeMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        private ClientDocumentTypeMasterSC vClientDocumentTypeMasterSCP
        {
            get
            {
                return this.DataContext as ClientDocumentTypeMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        private DISCancelMasterSC vDISCancelMasterSCP
        {
            get
            {
                return this.DataContext as DISCancelMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        private DispatchModeMasterSC vDispatchModeMasterSCP
        {
            get
            {
                return this.DataContext as DispatchModeMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        private DISStatusMasterSC vDISStatusMasterSCP
        {
            get
            {
                return this.DataContext as DISStatusMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// Freeze-related views continue here. Each is an independent cast of the one DataContext,
        /// so only the getter whose type matches returns non-null.
        /// </summary>
        private FreezeActivationTypesSC vFreezeActivationTypesSCP
        {
            get
            {
                return this.DataContext as FreezeActivationTypesSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        private FreezedForMasterSC vFreezedForMasterSCP
        {
            get
            {
                return this.DataContext as FreezedForMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        private FreezeInititatedBySC vFreezeInititatedBySCP
        {
            get
            {
                return this.DataContext as FreezeInititatedBySC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        private FreezeQuantityTypeSC vFreezeQuantityTypeSCP
        {
            get
            {
                return this.DataContext as FreezeQuantityTypeSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        /// <summary>
        /// Both instruction views read the same slot. A caller switching between payment mode and
        /// mode records must reassign DataContext through the wanted property before reading it.
        /// </summary>
        private InstructionPaymentModeSC vInstructionPaymentModeSCP
        {
            get
            {
                return this.DataContext as InstructionPaymentModeSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        private InstructionModeSC vInstructionModeSCP
        {
            get
            {
                return this.DataContext as InstructionModeSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        private FreezeReasonMasterSC vFreezeReasonMasterSCP
        {
            get
            {
                return this.DataContext as FreezeReasonMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        private FreezeSubOptionMasterSC vFreezeSubOptionMasterSCP
        {
            get
            {
                return this.DataContext as FreezeSubOptionMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        /// <summary>
        /// The getter is safe to call at any time. A null result only means DataContext currently
        /// holds a different type or is empty.
        /// </summary>
        private GeographicalMasterSC vGeographicalMasterSCP
        {
            get
            {
                return this.DataContext as GeographicalMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        private StatementFrequencyMasterSC vStatementFrequencyMasterSCP
        {
            get
            {
                return this.DataContext as StatementFrequencyMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        private AccountTypeMasterSC vAccountTypeMasterSCP
        {
            get
            {
                return this.DataContext as AccountTypeMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        /// <summary>
        /// Writes go straight through to DataContext with no validation or copy, so later changes
        /// made through the getter affect the very object stored there.
        /// </summary>
        private InstructionTransferSC vInstructionTransferSCP
        {
            get
            {
                return this.DataContext as InstructionTransferSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        private CdslPledgeTypeSC vCdslPledgeTypeSCP
        {
            get
            {
                return this.DataContext as CdslPledgeTypeSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        private CdslPledgeSubTypeSC vCdslPledgeSubTypeSCP
        {
            get
            {
                return this.DataContext as CdslPledgeSubTypeSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        /// <summary>
        /// The cast follows the runtime type only: if some type derived from ConsentFlagSC is
        /// loaded, this getter still returns it.
        /// </summary>
        private ConsentFlagSC vConsentFlagSCP
        {
            get
            {
                return this.DataContext as ConsentFlagSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        /// <summary>
        /// The last view follows the same rule as all the others. Adding a new record type means
        /// adding one more property of this same shape, and no existing property needs to change.
        /// </summary>
        private SegmentMasterSC vSegmentMasterSCP
        {
            get
            {
                return this.DataContext as SegmentMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        #endregion Properties.
    }
}
