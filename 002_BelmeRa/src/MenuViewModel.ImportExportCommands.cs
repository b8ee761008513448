/*
 * Declares part of MenuViewModel: a set of ICommand properties for import, export, slip-book and
 * client-master actions, with no logic of its own. Every property is an auto-property with a
 * private setter, so only code inside MenuViewModel, in this or another partial file, can assign
 * it. Any property never assigned stays null. Auto-property setters raise no change notification,
 * so a consumer that reads a property before it is assigned keeps the earlier null unless it reads
 * the property again.
 */
using System.Windows.Input;

namespace BelmeRa
{
    public partial class MenuViewModel
    {
        /// <summary>
        /// The private setter allows assignment from any part of the partial class, but not from
        /// outside it. If a new command is added here, it also has to be assigned somewhere in the
        /// class, or reading it returns null.
        /// </summary>
        public ICommand ICashBankExcelReport { get; private set; }

        public ICommand IImportFIUTransactions { get; private set; }

        /// <summary>
        /// These properties share no state, and none of them depends on another, so they can be
        /// assigned in any order.
        /// </summary>
        public ICommand IImportMpDP37 { get; private set; }
        public ICommand IEDISRegResponse { get; private set; }
        public ICommand IeInvoiceResponse { get; private set; }

        public ICommand IImportDPE6 { get; private set; }
        public ICommand IImportCdasMissingData { get; private set; }
        public ICommand IImportCAS { get; private set; }
        public ICommand IImportDPD1 { get; private set; }
        public ICommand IImportBOCloseResponseI1 { get; private set; }
        public ICommand IBoModifyFilesUsingAPI { get; private set; }
        public ICommand IImportBuyersDetails { get; private set; }
        public ICommand IImportDPU9 { get; private set; }

        // Harmonized
        public ICommand IImportISINHarmonized { get; private set; }
        /// <summary>
        /// The grouping under the comment above is for readers only. The compiler treats each
        /// property on its own, whatever its suffix or its place in the list.
        /// </summary>
        public ICommand IImportSettlementHarmonized { get; private set; }
        public ICommand IImportISINRateMastHarmonized { get; private set; }
        public ICommand IBenificiaryBuyerDetails { get; private set; }
        public ICommand IBenificiaryBuyerDetailsVerify { get; private set; }
        public ICommand IBenificiaryBuyerDetailsUnVerify { get; private set; }
        public ICommand IImportMemberMastHarmonized { get; private set; }
         /// <summary>
         /// This name has no leading I, unlike its neighbours. Code that refers to it, or that
         /// looks up properties by name, must use the name exactly as written here.
         /// </summary>
         public ICommand ImportNSDLDPMastHarmonized { get; private set; }
        public ICommand IImportHoldingDPK8Harmonized { get; private set; }
        public ICommand IImportCAHarmonized { get; private set; }
        public ICommand IImportHoldingDPK7Harmonized { get; private set; }
        public ICommand IImportTransactionsHarmonized { get; private set; }
        /// <summary>
        /// This name starts with a doubled I, and so does IIExportBoHarmonized below. Those
        /// spellings are the real identifiers, so references must match them exactly.
        /// </summary>
        public ICommand IICommonFileUploadHarmonized { get; private set; }
        public ICommand IImportClientMasterHarmonized { get; private set; }
        public ICommand IImportResponseBOHarmonized { get; private set; }
        public ICommand IImportClientMasterHarmonizedDPZ5 { get; private set; }
        public ICommand IImportClientMasterHarmonizedDPZ6 { get; private set; }
        public ICommand IImportResponseBOClosure { get; private set; }


        // Export
        public ICommand IExportModifiedAccount { get; private set; }

        /// <summary>
        /// Each command in the plain and Harmonized pairs is a separate property. Assigning one
        /// does nothing to its counterpart.
        /// </summary>
        public ICommand IExportBoModifiedAccount { get; private set; }

        public ICommand IExportODINFile { get; private set; }

        public ICommand IExportOtherFrontEndFile { get; private set; }

        public ICommand IExportBo { get; private set; }

        public ICommand IExportEDis { get; private set; }

        public ICommand IExportModifyBo { get; private set; }

        public ICommand IExportBoCloser { get; private set; }
        /// <summary>
        /// The Approved and Cancelled variants that follow are likewise separate properties, each
        /// assigned on its own.
        /// </summary>
        public ICommand IExportBoCloserHarmonized { get; private set; }

        public ICommand IExportBoCloserApproved { get; private set; }
        public ICommand IExportBoCloserCancelled { get; private set; }
        public ICommand IExportBoCloserApprovedHarmonized { get; private set; }
        public ICommand IExportBoCloserCancelledHarmonized { get; private set; }

        public ICommand IExportMasterPoaDetails { get; private set; }

        public ICommand IExportBOPOASingnature { get; private set; }
        public ICommand IExportBSDAPANDetails { get; private set; }

        public ICommand IExportNatch { get; private set; }

        public ICommand IExportIndividualFiles { get; private set; }

        public ICommand IExportInstructionsBOClosure { get; private set; }

        public ICommand IExportODINFileNew { get; private set; }

        public ICommand IExportMilesTransaction { get; private set; }

        public ICommand IExportMilesHolding { get; private set; }

        public ICommand IExportInstaBo { get; private set; }

        public ICommand IExportMultiBSDA { get; private set; }

        //export for AldeRia
        public ICommand IExportAldeRiaOffMktLTCG { get; private set; }

        /// <summary>
        /// This property sits under the AldeRia export comment, but that comment has no effect on
        /// the code.
        /// </summary>
        public ICommand IFHDeleteUpload { get; private set; }

        public ICommand IExportAldeRiaRightsLTCG { get; private set; }

        public ICommand IExportBuyersDetails { get; private set; }

        public ICommand IIExportBoHarmonized { get; private set; }

        public ICommand IExportBoModifiedAccountHarmonized { get; private set; }

        public ICommand IBranchMaster { get; private set; }

        public ICommand IChargesMaster { get; private set; }

        public ICommand ICDSLIncrementalCharges { get; private set; }

        #region SlipBook functions

        /// <summary>
        /// The region markers around this group only fold code in the editor. They change neither
        /// access nor compilation.
        /// </summary>
        public ICommand IInstSlipBook { get; private set; }

        public ICommand ISlipInformation { get; private set; }

        public ICommand IIssueClientSlipBook { get; private set; }

        public ICommand IImpDISBookCourierResponse { get; private set; }

        public ICommand IIssueDISBookVrify { get; private set; }

        /// <summary>
        /// The Verify and Unverify properties, with or without Dormant, are four separate
        /// properties. None is derived from another.
        /// </summary>
        public ICommand IIssueDISBookVerifyDormant { get; private set; }

        public ICommand IIssueDISBookUnverifyDormant { get; private set; }

        public ICommand IIssueDISBookUnverify { get; private set; }

        public ICommand IPrintDISBook { get; private set; }

        public ICommand IPrintDISBookPOA { get; private set; }

        public ICommand IAutoManualDisReqBookPrint { get; private set; }

        public ICommand IAutoManualDisReqBookPrintPOA { get; private set; }

        public ICommand IIssuePOASlipBook { get; private set; }

        public ICommand IIssueBranchSlipBook { get; private set; }

        #endregion SlipBook functions

        #region BO Client Master

        /// <summary>
        /// Like every property in this file, this client-master command has a private setter and is
        /// null until the class assigns it.
        /// </summary>
        public ICommand IClientMaster { get; private set; }

        public ICommand IClientVerify { get; private set; }

        public ICommand IClientUnVerify { get; private set; }

        public ICommand IFatcaDetails { get; private set; }


        public ICommand IModifiedClientMaster { get; private set; }

        public ICommand IModifiedClientVerify { get; private set; }

        public ICommand IModifiedClientUnVerify { get; private set; }

        /// <summary>
        /// This is the last command property in this part of the class. Any property added after it
        /// follows the same private-setter rule.
        /// </summary>
        public ICommand IFamilyMaster { get; private set; }
        #endregion BO Client Master
    }
}
