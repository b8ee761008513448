/*
 * Starts server calls for instruction status, loose slips, scanned instructions, verification and
 * settlement details, returning nothing to the caller. Each method copies its arguments, the
 * caller's userState and the client itself into a request object of a matching type. It then
 * passes Extensions.Task a lambda that builds that request and calls Execute, along with
 * onBeginOpenDelegate. userState is stored on each request unchanged, and is null when omitted.
 */
namespace BelmeRa.TransactionsRef {
    using BelmeRa.Model;
    using BelmeRa.Model.Masters;
    using BelmeRa.Model.Transactions;

    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsSrv>, TransactionsSrv {
        
        /// <summary>
        /// The request is created inside the lambda, so none exists until Extensions.Task invokes
        /// it; ICUSER and ICFINYEAR go as separate request fields beside the criteria object.
        /// </summary>
        public void GetInstructionsStatusDetailsAsync(BelmeRa.Model.Transactions.InstructionStatusSC vInstructionStatusSC, string ICUSER, string ICFINYEAR, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => new GetInstructionsStatusDetailsRequest { Client = this, InstructionStatus = vInstructionStatusSC, ICUSER = ICUSER, ICFINYEAR = ICFINYEAR, UserState = userState }.Execute());
        }
        
        public void GetInstructionStatusGridAsync(BelmeRa.Model.Transactions.InstructionStatusDetailsSC vInstructionStatusDetailsSC, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => new GetInstructionStatusGridRequest { Client = this, InstructionStatusDetails = vInstructionStatusDetailsSC, UserState = userState }.Execute());
        }
        
        /// <summary>
        /// vIUACT goes to the request's IUACT field, while CheckSlipNoForLooseSlipAsync puts its
        /// string in UACT; both use the InstructionsSC criteria type.
        /// </summary>
        public void GetBOHoldingDetailsForLooseSlipAsync(BelmeRa.Model.Transactions.InstructionsSC vInstructionsSC, string vIUACT, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => new GetBOHoldingDetailsForLooseSlipRequest { Client = this, Instructions = vInstructionsSC, IUACT = vIUACT, UserState = userState }.Execute());
        }
        
        public void CheckSlipNoForLooseSlipAsync(BelmeRa.Model.Transactions.InstructionsSC vInstructionsSC, string vUACT, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => new CheckSlipNoForLooseSlipRequest { Client = this, Instructions = vInstructionsSC, UACT = vUACT, UserState = userState }.Execute());
        }
        
        public void GetScanInstructionDetailsAsync(BelmeRa.Model.Transactions.ScanInstructionParam vScanInstructionParam, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => new GetScanInstructionDetailsRequest { Client = this, ScanInstructionParam = vScanInstructionParam, UserState = userState }.Execute());
        }
        
        /// <summary>
        /// Unlike the other calls, this one takes the general ServiceRequest model rather than a
        /// transactions-specific criteria type, and passes it through as is.
        /// </summary>
        public void SaveScanInstructionDetailsAsync(BelmeRa.Model.ServiceRequest vServiceRequest, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => new SaveScanInstructionDetailsRequest { Client = this, ServiceRequest = vServiceRequest, UserState = userState }.Execute());
        }
        
        public void GetInstructionVerifyAsync(BelmeRa.Model.Transactions.InstructionVerifyParamSC vInstructionVerifyParam, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => new GetInstructionVerifyRequest { Client = this, InstructionVerifyParam = vInstructionVerifyParam, UserState = userState }.Execute());
        }
        
        /// <summary>
        /// The window type, exchange ID, file type and firm number are copied straight onto the
        /// request with no range checks here, so a zero ID is sent as zero.
        /// </summary>
        public void GetSettlementDetailsAsync(BelmeRa.Model.WindowType vWindowType, int vExchangeID, BelmeRa.Model.Masters.Instructions vFileType, int vFirmNumber, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => new GetSettlementDetailsRequest { Client = this, WindowType = vWindowType, ExchangeID = vExchangeID, FileType = vFileType, FirmNumber = vFirmNumber, UserState = userState }.Execute());
        }
        
        /// <summary>
        /// Takes the same four values as GetSettlementDetailsAsync plus an int SettlementType, so
        /// the two requests differ only in that field and their type.
        /// </summary>
        public void GetInstructionCMIDDetailsAsync(BelmeRa.Model.WindowType vWindowType, int vExchangeID, BelmeRa.Model.Masters.Instructions vFileType, int vFirmNumber, int vSettlementType, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => new GetInstructionCMIDDetailsRequest { Client = this, WindowType = vWindowType, ExchangeID = vExchangeID, FileType = vFileType, FirmNumber = vFirmNumber, SettlementType = vSettlementType, UserState = userState }.Execute());
        }
    }
}
