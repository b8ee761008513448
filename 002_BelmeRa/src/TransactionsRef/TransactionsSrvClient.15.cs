namespace BelmeRa.TransactionsRef {
    using BelmeRa.Model;
    using BelmeRa.Model.Masters;
    using BelmeRa.Model.Transactions;

    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsSrv>, TransactionsSrv {
        
        public void GetInstructionsStatusDetailsAsync(BelmeRa.Model.Transactions.InstructionStatusSC vInstructionStatusSC, string ICUSER, string ICFINYEAR, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => base.Channel.GetInstructionsStatusDetails(vInstructionStatusSC, ICUSER, ICFINYEAR));
        }
        
        public void GetInstructionStatusGridAsync(BelmeRa.Model.Transactions.InstructionStatusDetailsSC vInstructionStatusDetailsSC, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => base.Channel.GetInstructionStatusGrid(vInstructionStatusDetailsSC));
        }
        
        public void GetBOHoldingDetailsForLooseSlipAsync(BelmeRa.Model.Transactions.InstructionsSC vInstructionsSC, string vIUACT, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => base.Channel.GetBOHoldingDetailsForLooseSlip(vInstructionsSC, vIUACT));
        }
        
        public void CheckSlipNoForLooseSlipAsync(BelmeRa.Model.Transactions.InstructionsSC vInstructionsSC, string vUACT, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => base.Channel.CheckSlipNoForLooseSlip(vInstructionsSC, vUACT));
        }
        
        public void GetScanInstructionDetailsAsync(BelmeRa.Model.Transactions.ScanInstructionParam vScanInstructionParam, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => base.Channel.GetScanInstructionDetails(vScanInstructionParam));
        }
        
        public void SaveScanInstructionDetailsAsync(BelmeRa.Model.ServiceRequest vServiceRequest, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => base.Channel.SaveScanInstructionDetails(vServiceRequest));
        }
        
        public void GetInstructionVerifyAsync(BelmeRa.Model.Transactions.InstructionVerifyParamSC vInstructionVerifyParam, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => base.Channel.GetInstructionVerify(vInstructionVerifyParam));
        }
        
        /// <summary>
        /// The exchange is an int here, unlike the string taken by CheckCMIDDetailsAsync. vFileType
        /// is an Instructions value from the Masters model, not the int file type taken by
        /// CheckInstructionEntryDateAsync.
        /// </summary>
        public void GetSettlementDetailsAsync(BelmeRa.Model.WindowType vWindowType, int vExchangeID, BelmeRa.Model.Masters.Instructions vFileType, int vFirmNumber, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => base.Channel.GetSettlementDetails(vWindowType, vExchangeID, vFileType, vFirmNumber));
        }
        
        /// <summary>
        /// Same arguments as GetSettlementDetailsAsync plus vSettlementType. The four shared
        /// arguments keep the same order, so both calls can be built from the same values.
        /// </summary>
        public void GetInstructionCMIDDetailsAsync(BelmeRa.Model.WindowType vWindowType, int vExchangeID, BelmeRa.Model.Masters.Instructions vFileType, int vFirmNumber, int vSettlementType, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => base.Channel.GetInstructionCMIDDetails(vWindowType, vExchangeID, vFileType, vFirmNumber, vSettlementType));
        }
    }
}
