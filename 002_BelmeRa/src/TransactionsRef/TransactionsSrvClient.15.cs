namespace BelmeRa.TransactionsRef {
    using BelmeRa.Model;
    using BelmeRa.Model.Masters;
    using BelmeRa.Model.Transactions;

    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsSrv>, TransactionsSrv {
        
        public void GetInstructionsStatusDetailsAsync(BelmeRa.Model.Transactions.InstructionStatusSC vInstructionStatusSC, string ICUSER, string ICFINYEAR, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => new c962fcdaa8f8748e0419f09311c0a2467 { c4dd10d732a11c82fb9c8c3d13f0a358a = this, c27051ca455230e634b59c3555bdb30f0 = vInstructionStatusSC, c2844912b3331e2c5a05eb68588cb6df5 = ICUSER, c0b0d966ac58baa8f2cd3c8a7c3bc1fc0 = ICFINYEAR, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.c919da9ef8dc9ad139e86af1fee628ea8());
        }
        
        public void GetInstructionStatusGridAsync(BelmeRa.Model.Transactions.InstructionStatusDetailsSC vInstructionStatusDetailsSC, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => new cb6e2a928b1478d7b09985a8adc608cfd { c4dd10d732a11c82fb9c8c3d13f0a358a = this, cd3ebba347aa9a082639b92a2f926f980 = vInstructionStatusDetailsSC, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.c5c3ab2983bd3704f0f6f94128b0bc48f());
        }
        
        public void GetBOHoldingDetailsForLooseSlipAsync(BelmeRa.Model.Transactions.InstructionsSC vInstructionsSC, string vIUACT, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => new ce6a872d4e319958861e8877a6d6d183c { c4dd10d732a11c82fb9c8c3d13f0a358a = this, ca7344769298b60a91190666025fb96b1 = vInstructionsSC, c113bef2addca25acbc4c69a4f8ab81c4 = vIUACT, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.cae973948781bec08bdb42c5387585ea7());
        }
        
        public void CheckSlipNoForLooseSlipAsync(BelmeRa.Model.Transactions.InstructionsSC vInstructionsSC, string vUACT, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => new ced0e02dec0c910a0010873d562150054 { c4dd10d732a11c82fb9c8c3d13f0a358a = this, ca7344769298b60a91190666025fb96b1 = vInstructionsSC, c5fdd8f795dbed8165297e78297a5e7bd = vUACT, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.c27b6a13478fb8db8ddb450391f25098a());
        }
        
        public void GetScanInstructionDetailsAsync(BelmeRa.Model.Transactions.ScanInstructionParam vScanInstructionParam, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => new c738a770c9c9ae09ae443557ceaece15b { c4dd10d732a11c82fb9c8c3d13f0a358a = this, c7b7a589c96bda8ce2bf2166ff55c0a88 = vScanInstructionParam, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.cbebc534711e2d91fced4c90027bda14f());
        }
        
        public void SaveScanInstructionDetailsAsync(BelmeRa.Model.ServiceRequest vServiceRequest, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => new c7a1de37cdde354ff655b78b3ced0f2c7 { c4dd10d732a11c82fb9c8c3d13f0a358a = this, ca581ffce1dff5ba5cf83bf718e78ce91 = vServiceRequest, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.cf9395cb8975712e99539f19f2c8a3d7e());
        }
        
        public void GetInstructionVerifyAsync(BelmeRa.Model.Transactions.InstructionVerifyParamSC vInstructionVerifyParam, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => new c66d154c2546ee21b559dfb7012e9caf8 { c4dd10d732a11c82fb9c8c3d13f0a358a = this, c82009c6c7db06fbe2d1bf16ae7f10e5e = vInstructionVerifyParam, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.c38d5a067a694ad596da9fb36fa2d6f03());
        }
        
        /// <summary>
        /// The exchange is an int here, unlike the string taken by CheckCMIDDetailsAsync. vFileType
        /// is an Instructions value from the Masters model, not the int file type taken by
        /// CheckInstructionEntryDateAsync.
        /// </summary>
        public void GetSettlementDetailsAsync(BelmeRa.Model.WindowType vWindowType, int vExchangeID, BelmeRa.Model.Masters.Instructions vFileType, int vFirmNumber, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => new c23a612a3b75c0c5ffbeb5a7daef638ff { c4dd10d732a11c82fb9c8c3d13f0a358a = this, ca29ddabd6587c9bc31d0f1e82916ca29 = vWindowType, ce0f3bae522c08304d21626c99b2029d3 = vExchangeID, c373579e47ea27c5bd99fc603782d2261 = vFileType, c0644522edede8559891175b2eb37d0b0 = vFirmNumber, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.c121eb205ab73d08933fe1bc67b97ba1f());
        }
        
        /// <summary>
        /// Same arguments as GetSettlementDetailsAsync plus vSettlementType. The four shared
        /// arguments keep the same order, so both calls can be built from the same values.
        /// </summary>
        public void GetInstructionCMIDDetailsAsync(BelmeRa.Model.WindowType vWindowType, int vExchangeID, BelmeRa.Model.Masters.Instructions vFileType, int vFirmNumber, int vSettlementType, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => new cb8b10c161a611f4a961b38bcd67b655f { c4dd10d732a11c82fb9c8c3d13f0a358a = this, ca29ddabd6587c9bc31d0f1e82916ca29 = vWindowType, ce0f3bae522c08304d21626c99b2029d3 = vExchangeID, c373579e47ea27c5bd99fc603782d2261 = vFileType, c0644522edede8559891175b2eb37d0b0 = vFirmNumber, cc478d1b0a0f034a917a6fb3708c4b78d = vSettlementType, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.c55cf71fe5d5d11e71e6111472a6c80aa());
        }
    }
}
