using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
namespace BelmeRa
{
    public partial class MenuViewModel
    {
        /// <summary>
        /// Every menu command here follows one pattern: a public getter for XAML bindings and a
        /// private setter, so only code inside MenuViewModel can assign or replace a command. The
        /// setter raises no change notification. A command therefore has to be assigned before the
        /// menu binds to it. A control bound while the getter still returns null has no command to
        /// run, and a later assignment through this setter alone won't reach it.
        /// </summary>
        public ICommand IConfiscateUnverify { get { return c686ae29c6b25711d1a36fa4e565d4529; } private set { c686ae29c6b25711d1a36fa4e565d4529 = value; } }
        /// <summary>
        /// The accept/reject command and its Verify and Unverify companions below each return their
        /// own backing field. Assigning one never assigns the others, so all three have to be set
        /// up separately.
        /// </summary>
        public ICommand IExternalUnPledgorAcceptReject { get { return cd5b18c2257160f6824e0534cc3e2a1a6; } private set { cd5b18c2257160f6824e0534cc3e2a1a6 = value; } }
        public ICommand IExternalUnPledgorAcceptRejectVerify { get { return cf2a7d1ccad428b3ac7aee158e4763a48; } private set { cf2a7d1ccad428b3ac7aee158e4763a48 = value; } }
        public ICommand IExternalUnPledgorAcceptRejectUnverify { get { return c1ad5850b6fc0325adf881a9e6da85c8e; } private set { c1ad5850b6fc0325adf881a9e6da85c8e = value; } }
        public ICommand IUploadProgressBar { get { return c89583f9df6e8be8ce26d5a8557d22c02; } private set { c89583f9df6e8be8ce26d5a8557d22c02 = value; } }
        public ICommand IExternalConfiscateAcceptReject { get { return c9a6a133cc08d484176a2c53340d64e9f; } private set { c9a6a133cc08d484176a2c53340d64e9f = value; } }
        public ICommand IExternalConfiscateAcceptRejectVerify { get { return c1f0894d5b70276d2d83036db0093707a; } private set { c1f0894d5b70276d2d83036db0093707a = value; } }
        public ICommand IExternalConfiscateAcceptRejectUnverify { get { return ccc5b19ea08198975f245e85b162a702a; } private set { ccc5b19ea08198975f245e85b162a702a = value; } }
        public ICommand ISlipReconciliation { get { return ccdf9a5dd6173605e7bcd7099a07e4e77; } private set { ccdf9a5dd6173605e7bcd7099a07e4e77 = value; } }
        public ICommand IInstructionStatus { get { return c4ceef68febe7c698eb4c5276663f1523; } private set { c4ceef68febe7c698eb4c5276663f1523 = value; } }
        /// <summary>
        /// Reject and Revoke are separate commands for each instruction kind: BO setup,
        /// instruction, demat, pledge, remat, destat and restat. Each pair is grouped between blank
        /// lines, and each member is assigned on its own.
        /// </summary>
        public ICommand IInternalRejectBOSetup { get { return cb4513c0730f759db3101d0ae3fe5da5f; } private set { cb4513c0730f759db3101d0ae3fe5da5f = value; } }
        public ICommand IInternalRevokeBOSetup { get { return c04f5d025195b6e2dee900fa7cb02f585; } private set { c04f5d025195b6e2dee900fa7cb02f585 = value; } }

        public ICommand IInternalRejectInstruction { get { return c9aa320b0f23a2544e4c05c9b6162fddb; } private set { c9aa320b0f23a2544e4c05c9b6162fddb = value; } }
        public ICommand IInternalRevokeInstruction { get { return c87b92497ee3ed4bc84adf59d83cce3bf; } private set { c87b92497ee3ed4bc84adf59d83cce3bf = value; } }

        public ICommand IInternalRejectDemat { get { return c7c2b494284511422cc52d197c609b9c7; } private set { c7c2b494284511422cc52d197c609b9c7 = value; } }
        public ICommand IInternalRevokeDemat { get { return c5a1ecc5f90e1d2ed12845c1a6d5f9852; } private set { c5a1ecc5f90e1d2ed12845c1a6d5f9852 = value; } }

        public ICommand IInternalRejectPledge { get { return c0281173f898b52dd17ff06ca3f967b8d; } private set { c0281173f898b52dd17ff06ca3f967b8d = value; } }
        public ICommand IInternalRevokePledge { get { return c45756bf7c57ab91e8e39bc30d20400aa; } private set { c45756bf7c57ab91e8e39bc30d20400aa = value; } }

        public ICommand IInternalRejectRemat { get { return cec4d4eb98a66fc38766c99d944ea7044; } private set { cec4d4eb98a66fc38766c99d944ea7044 = value; } }
        public ICommand IInternalRevokeRemat { get { return c6571da6aefb94dfbcc429f0e2b05e5d0; } private set { c6571da6aefb94dfbcc429f0e2b05e5d0 = value; } }

        public ICommand IInternalRejectDestat { get { return c7fae2d5e951f95b1e73d22ed623bb5b2; } private set { c7fae2d5e951f95b1e73d22ed623bb5b2 = value; } }
        public ICommand IInternalRevokeDestat { get { return c197ab219dbb409cd058fea8a060555f8; } private set { c197ab219dbb409cd058fea8a060555f8 = value; } }

        public ICommand IInternalRejectRestat { get { return c3767940cdc4d375097da960f2c1ba179; } private set { c3767940cdc4d375097da960f2c1ba179 = value; } }
        public ICommand IInternalRevokeRestat { get { return c27e3e74a72e7b07233411c4f08d5d1d4; } private set { c27e3e74a72e7b07233411c4f08d5d1d4 = value; } }

        public ICommand IInwardTransactionProcessing { get { return c7cdc93b8c8ea509351bca51a30867a44; } private set { c7cdc93b8c8ea509351bca51a30867a44 = value; } }
        public ICommand IClientAccountOpening { get { return c3d082f87ff7add98d6c50e4acb9ea7e2; } private set { c3d082f87ff7add98d6c50e4acb9ea7e2 = value; } }
        public ICommand IBankAutoReconciliation { get { return c4a852476eaa33e226efc63f1ae6f70d9; } private set { c4a852476eaa33e226efc63f1ae6f70d9 = value; } }
        public ICommand IManualBankReconciliation { get { return ced54c18056b720ca7f1e66035afedea0; } private set { ced54c18056b720ca7f1e66035afedea0 = value; } }
        public ICommand IBankStmtDeletion { get { return cbafb414580bf2328419d84fae9a72af0; } private set { cbafb414580bf2328419d84fae9a72af0 = value; } }
        public ICommand ICourierDocDetails { get { return c6083e6831e2bf7e2cc853ebe23716b2d; } private set { c6083e6831e2bf7e2cc853ebe23716b2d = value; } }
        public ICommand IPOAInstructions { get { return cd772623f644cc1d78c194274c6a3b9c3; } private set { cd772623f644cc1d78c194274c6a3b9c3 = value; } }

        public ICommand ICorpActionInstructions { get { return c0c1d17fa219745d5117b9a66e04feacc; } private set { c0c1d17fa219745d5117b9a66e04feacc = value; } }
        public ICommand IAdditionalCharges { get { return cf1b466ee6bda50841dafd41d4286423a; } private set { cf1b466ee6bda50841dafd41d4286423a = value; } }
        public ICommand IBulkAdditionalCharges { get { return c88d7e2d56dba196fa053968a844c0e4e; } private set { c88d7e2d56dba196fa053968a844c0e4e = value; } }
        public ICommand IBillGeneration { get { return cd0b2425bcd14d30962915eafc493d253; } private set { cd0b2425bcd14d30962915eafc493d253 = value; } }
        public ICommand IBillRegeneration { get { return cf7a2f1d5ff8aed9c2887b9283ef39661; } private set { cf7a2f1d5ff8aed9c2887b9283ef39661 = value; } }
        public ICommand IObligationBill { get { return cf68236d9134ddb87e560bbeaf3e41cbd; } private set { cf68236d9134ddb87e560bbeaf3e41cbd = value; } }
        public ICommand IClientBillGeneration { get { return ca64efae93e4e8702071a76abd4a24bff; } private set { ca64efae93e4e8702071a76abd4a24bff = value; } }
        public ICommand IManualBillAmendments { get { return c8e4b8b302a7bcc5675540b2be5ce5edf; } private set { c8e4b8b302a7bcc5675540b2be5ce5edf = value; } }
        public ICommand IScanInstruction { get { return cd3224f4a0a57750f3f892633c9718590; } private set { cd3224f4a0a57750f3f892633c9718590 = value; } }
        /// <summary>
        /// Verify, ReVerify and IUnVerifyBoCloseInst further down are three distinct commands
        /// backed by three distinct fields. These accessors share no state between them.
        /// </summary>
        public ICommand IVerifyBOClosureInstructions { get { return c5e8aa375ea61fae82e727d38d167ed1f; } private set { c5e8aa375ea61fae82e727d38d167ed1f = value; } }
        public ICommand IReVerifyBOClosureInstructions { get { return cbcd844e9fe3bb060abb6cc21b0e60b68; } private set { cbcd844e9fe3bb060abb6cc21b0e60b68 = value; } }
        public ICommand IEasiInstructionVerify { get { return c24f0067e9ca83c966ff9b1d1042a483d; } private set { c24f0067e9ca83c966ff9b1d1042a483d = value; } }
        public ICommand IEasiInstructionUnVerify { get { return ccb16152492eaf568eeb87cf024e44709; } private set { ccb16152492eaf568eeb87cf024e44709 = value; } }
        public ICommand ISwitchInOutSetup { get { return c0dd58b289f840f794602906ed05f9cfd; } private set { c0dd58b289f840f794602906ed05f9cfd = value; } }
        public ICommand ISwitchInOutSetupVerify { get { return c675da598ad073ee74b27d24a800b9991; } private set { c675da598ad073ee74b27d24a800b9991 = value; } }
        public ICommand ISwitchInOutSetupUnverify { get { return c62a79f4d379da485d984fc433beef5d8; } private set { c62a79f4d379da485d984fc433beef5d8 = value; } }
        public ICommand IExternalMarginPledge { get { return c20d59d7bbb4a3e9740471c267688be0e; } private set { c20d59d7bbb4a3e9740471c267688be0e = value; } }
        public ICommand IExternalMarginUnPledge { get { return c2686c20ab7a0858c43213d110615addd; } private set { c2686c20ab7a0858c43213d110615addd = value; } }
        public ICommand IExternalMarginConfiscate { get { return c44748a3e6d97db748398df25f9e01204; } private set { c44748a3e6d97db748398df25f9e01204 = value; } }
        /// <summary>
        /// Pledge, RePledge, UnPledge and Conf each get their own Verify/UnVerify pair. WPF
        /// resolves binding paths by property name at runtime, so renaming any of these properties
        /// breaks the matching XAML binding without a compile error.
        /// </summary>
        public ICommand IExternalMarginePledgeVerify { get { return c62c5114dca06cb1d3703ddd0f90d6df9; } private set { c62c5114dca06cb1d3703ddd0f90d6df9 = value; } }
        public ICommand IExternalMarginePledgeUnVerify { get { return cfbdab9253e812d368eefa8f98b810af5; } private set { cfbdab9253e812d368eefa8f98b810af5 = value; } }

        public ICommand IExternalMargineRePledgeVerify { get { return c8020eb128d752bdf6143a9fe5930326f; } private set { c8020eb128d752bdf6143a9fe5930326f = value; } }
        public ICommand IExternalMargineRePledgeUnVerify { get { return c75a49cc0a52c7153f6b5589b5b1411cc; } private set { c75a49cc0a52c7153f6b5589b5b1411cc = value; } }

        public ICommand IExternalMargineUnPledgeVerify { get { return c04c385c0fda86e0075bd305e8812c092; } private set { c04c385c0fda86e0075bd305e8812c092 = value; } }
        public ICommand IExternalMargineUnPledgeUnVerify { get { return ce155dd3cf8be6ac7aa2043dbdd5d1473; } private set { ce155dd3cf8be6ac7aa2043dbdd5d1473 = value; } }

        public ICommand IExternalMargineConfVerify { get { return c0d03344ac55b5a05256373617f5438ae; } private set { c0d03344ac55b5a05256373617f5438ae = value; } }
        public ICommand IExternalMargineConfUnVerify { get { return c3bed36804e0f912f5f4fcd939ac6a382; } private set { c3bed36804e0f912f5f4fcd939ac6a382 = value; } }

        public ICommand IFIUEntry { get { return c548415918d8e725532001acda6c36f40; } private set { c548415918d8e725532001acda6c36f40 = value; } }
        /// <summary>
        /// This is not an alias of IInwardTransactionProcessing because it returns a different
        /// field. The two commands can be bound to different menu items, and each must be assigned
        /// separately.
        /// </summary>
        public ICommand IInwardTransactionProcessingg { get { return c1ee1fbffbff369ebac25ebd21174d982; } private set { c1ee1fbffbff369ebac25ebd21174d982 = value; } }
        public ICommand IUnVerifyBoCloseInst { get { return cd2b85d29ed6d54417a490a80fa6e5fe6; } private set { cd2b85d29ed6d54417a490a80fa6e5fe6 = value; } }
        public ICommand IAdvStampDutyCheck { get { return c61cd9b7d8bc22d40cba333dc41367ea6; } private set { c61cd9b7d8bc22d40cba333dc41367ea6 = value; } }
        public ICommand IChangeFeesDescription { get { return cb5f1c8f1eda3fbe990f8d15b10af02ec; } private set { cb5f1c8f1eda3fbe990f8d15b10af02ec = value; } }
        /// <summary>
        /// Each Set…Flag command has a matching Remove…Flag command with its own field, so setting
        /// and removing a flag are two commands rather than one toggle.
        /// </summary>
        public ICommand ISetDigitalFlag { get { return cbcd494074c27435caf82f367b0c9bd45; } private set { cbcd494074c27435caf82f367b0c9bd45 = value; } }
        public ICommand ISetGSTFlag { get { return cdad50902917a898ebb0b9bacadc551d0; } private set { cdad50902917a898ebb0b9bacadc551d0 = value; } }
        public ICommand IRemoveGSTFlag { get { return cb792ca21bc53417b8b35d9977c87562c; } private set { cb792ca21bc53417b8b35d9977c87562c = value; } }
        public ICommand IRemoveDigitalFlag { get { return ce319b867d6081ed310c50286e9bde478; } private set { ce319b867d6081ed310c50286e9bde478 = value; } }
        public ICommand ISetInternetClientFlag { get { return cc40c46bcec3ffdf19e84a901a80e2ca6; } private set { cc40c46bcec3ffdf19e84a901a80e2ca6 = value; } }
        public ICommand IRemoveInternetClientFlag { get { return c7196e4c9702b8b8b414477cca33eb527; } private set { c7196e4c9702b8b8b414477cca33eb527 = value; } }
        public ICommand ISetFinanceTransferFlag { get { return c0c185034837d0c6a330f2bfbe0e92e58; } private set { c0c185034837d0c6a330f2bfbe0e92e58 = value; } }
        public ICommand IRemoveFinanceTransferFlag { get { return ceb5fcde2eec80a8c59495bc130c46277; } private set { ceb5fcde2eec80a8c59495bc130c46277 = value; } }
        public ICommand IReimportSignature { get { return ce345aed5bddfb0f3d001689ea8c6e5fa; } private set { ce345aed5bddfb0f3d001689ea8c6e5fa = value; } }
        public ICommand IBulkJVImport { get { return cfbb20a2bf0f62aa311d6a8f1be015f2c; } private set { cfbb20a2bf0f62aa311d6a8f1be015f2c = value; } }
        public ICommand IBulkJVDelete { get { return c7cafb17f5a69ee67b952d41c990fe560; } private set { c7cafb17f5a69ee67b952d41c990fe560 = value; } }
        public ICommand ICashBankDelete { get { return c8c78ebb39ea8fea4073512572d91f7f8; } private set { c8c78ebb39ea8fea4073512572d91f7f8 = value; } }
        public ICommand ICashBankImport { get { return c3cfcf036ae89836aefaaaab2d3c71cc7; } private set { c3cfcf036ae89836aefaaaab2d3c71cc7 = value; } }
        public ICommand IClientPasswordGeneration { get { return c82c7919e06baa870579d66c4d6574499; } private set { c82c7919e06baa870579d66c4d6574499 = value; } }
        public ICommand IChangeExecutionDate { get { return c3516b7364f98babba94070db62b695d8; } private set { c3516b7364f98babba94070db62b695d8 = value; } }
        public ICommand IIntrestCalculationJV { get { return c51570cfdbeb37e3968e0aeaa8079c9c6; } private set { c51570cfdbeb37e3968e0aeaa8079c9c6 = value; } }
        public ICommand IAppSettings { get { return c68022daad70454efb3f7c85e261f26a2; } private set { c68022daad70454efb3f7c85e261f26a2 = value; } }
        public ICommand IBilldeletion { get { return c2bd874447a76c8cb0772a44bbc9c512a; } private set { c2bd874447a76c8cb0772a44bbc9c512a = value; } }
        public ICommand IPrintAuthorisedSignReport { get { return cd948e81a507bb4a5e6ecaf445ad1f108; } private set { cd948e81a507bb4a5e6ecaf445ad1f108 = value; } }
        public ICommand IRemoveInactiveClient { get { return cad03fc3ec054bbd59d296cd92aa42d82; } private set { cad03fc3ec054bbd59d296cd92aa42d82 = value; } }
        public ICommand ICASFileDeletion { get { return c635783e84a5ce983b2b59957a1613919; } private set { c635783e84a5ce983b2b59957a1613919 = value; } }
        public ICommand IResetScanInstruction { get { return c6f4992cf1e2f34ecbe624d17af16544e; } private set { c6f4992cf1e2f34ecbe624d17af16544e = value; } }
        public ICommand ICDSLAPISettings { get { return c8e08f83dff022ab40aa7c5185b11190e; } private set { c8e08f83dff022ab40aa7c5185b11190e = value; } }
        public ICommand IClientStatusOpenClose { get { return c073faaf7d19b1a66786875137f49c297; } private set { c073faaf7d19b1a66786875137f49c297 = value; } }
    }
}
