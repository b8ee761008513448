namespace BelmeRa.TransactionsRef {
    using BelmeRa.Model;
    using BelmeRa.Model.Masters;
    using BelmeRa.Model.Transactions;

    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsSrv>, TransactionsSrv {
        
        /// <summary>
        /// Every ...Async method here hands the same shared field and a delegate over base.Channel
        /// to Extensions.Task, so all of them use the one channel this client owns. Under WCF, once
        /// that channel faults, later calls through it fail too, and a new client has to be
        /// created. These methods return void, so the service's result is not available from the
        /// method itself.
        /// </summary>
        public void SaveRestatVerifyUnverifyAsync(int vFirmnumber, BelmeRa.Model.Transactions.RestatVerifyUnverifyParamSC vRestatVerifyUnverifyParamSC, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            // base.Channel is read inside the lambda, not before it. Creating or opening the
            // channel, and any failure from that, happens when Extensions.Task invokes the
            // delegate rather than when this method is called. The lambda captures the parameters,
            // and object arguments are sent as they stand when the delegate runs. The caller
            // should not change them until the call has been made.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveRestatVerifyUnverify(vFirmnumber, vRestatVerifyUnverifyParamSC, vWindowType));
        }
        
        public void CheckInstructionEntryDateAsync(int vFirmNumber, System.DateTime vUserDate, string vCINTERDPEXECTIME, int vNFILETYPE, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.CheckInstructionEntryDate(vFirmNumber, vUserDate, vCINTERDPEXECTIME, vNFILETYPE));
        }
        
        /// <summary>
        /// vFileName is a byte array, so its whole content travels inside the request message. A
        /// large file is bounded by the binding's maximum message size, not by anything in this
        /// method.
        /// </summary>
        public void SaveInstructionAsync(BelmeRa.Model.Transactions.InstructionsParam vParam, string vIUACT, byte[] vFileName, object userState = null) {
            // Argument order must match the SaveInstruction contract operation. The arguments are
            // positional, and vIUACT and vFileName differ in type, so swapping them would not
            // compile. Swapping two strings elsewhere would compile.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveInstruction(vParam, vIUACT, vFileName));
        }
        
        public void GetInstructionDetailsAsync(BelmeRa.Model.Transactions.InstructionsSC vInstructionsSC, string vIUACT, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetInstructionDetails(vInstructionsSC, vIUACT));
        }
        
        public void GetPOAInstructionDetailsAsync(BelmeRa.Model.Transactions.POAInstructionSC vPOAInstructionSC, string vIUACT, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetPOAInstructionDetails(vPOAInstructionSC, vIUACT));
        }
        
        public void GetImportPOAInstCSVAsync(BelmeRa.Model.Transactions.POAInstructionSC vPOAInstructionSC, string vFilename, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetImportPOAInstCSV(vPOAInstructionSC, vFilename));
        }
        
        public void GetImportNormalInstCSVAsync(BelmeRa.Model.Transactions.InstructionsSC vInstructionsSC, string vFilename, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetImportNormalInstCSV(vInstructionsSC, vFilename));
        }
        
        public void GetNSDLDPNameAsync(string vNSDLDPID, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetNSDLDPName(vNSDLDPID));
        }
        
        public void GetCMIDNameAsync(BelmeRa.Model.CompanySC vCompanySC, string mBOID, string vHelpstring, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetCMIDName(vCompanySC, mBOID, vHelpstring));
        }
        
        /// <summary>
        /// vExchangeID is a string here and in CheckCMIDDetailsAsync. GetSettlementDetailsAsync and
        /// GetInstructionCMIDDetailsAsync take it as an int, so a caller moving between these
        /// screens has to convert it.
        /// </summary>
        public void GetEarlyPayInBOIDAndCMIDAsync(string vExchangeID, int vFirmNumber, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetEarlyPayInBOIDAndCMID(vExchangeID, vFirmNumber));
        }
        
        public void CheckCMIDDetailsAsync(string vCMID, string vExchangeID, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.CheckCMIDDetails(vCMID, vExchangeID));
        }
        
        public void CheckSettlementDetailsAsync(string vSettlement, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.CheckSettlementDetails(vSettlement));
        }
        
        public void CheckISINDetailsAsync(string vISINCode, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.CheckISINDetails(vISINCode));
        }
        
        public void GetSlipReconciliationAsync(BelmeRa.Model.Transactions.SlipReconciliationSC vSlipReconciliationSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetSlipReconciliation(vSlipReconciliationSC));
        }
        
        public void GetSlipGridDetailsAsync(BelmeRa.Model.Transactions.SlipDetailsSC vSlipDetailsSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetSlipGridDetails(vSlipDetailsSC));
        }
        
        public void SaveSlipRecoAsync(string vICUACT, string vICFILENAME, string vICFILEDIR, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveSlipReco(vICUACT, vICFILENAME, vICFILEDIR));
        }
        
        public void GetInstructionsStatusDetailsAsync(BelmeRa.Model.Transactions.InstructionStatusSC vInstructionStatusSC, string ICUSER, string ICFINYEAR, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetInstructionsStatusDetails(vInstructionStatusSC, ICUSER, ICFINYEAR));
        }
        
        public void GetInstructionStatusGridAsync(BelmeRa.Model.Transactions.InstructionStatusDetailsSC vInstructionStatusDetailsSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetInstructionStatusGrid(vInstructionStatusDetailsSC));
        }
        
        public void GetBOHoldingDetailsForLooseSlipAsync(BelmeRa.Model.Transactions.InstructionsSC vInstructionsSC, string vIUACT, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetBOHoldingDetailsForLooseSlip(vInstructionsSC, vIUACT));
        }
        
        public void CheckSlipNoForLooseSlipAsync(BelmeRa.Model.Transactions.InstructionsSC vInstructionsSC, string vUACT, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.CheckSlipNoForLooseSlip(vInstructionsSC, vUACT));
        }
        
        public void GetScanInstructionDetailsAsync(BelmeRa.Model.Transactions.ScanInstructionParam vScanInstructionParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetScanInstructionDetails(vScanInstructionParam));
        }
        
        public void SaveScanInstructionDetailsAsync(BelmeRa.Model.ServiceRequest vServiceRequest, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveScanInstructionDetails(vServiceRequest));
        }
        
        public void GetInstructionVerifyAsync(BelmeRa.Model.Transactions.InstructionVerifyParamSC vInstructionVerifyParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetInstructionVerify(vInstructionVerifyParam));
        }
        
        /// <summary>
        /// The exchange is an int here, unlike the string taken by CheckCMIDDetailsAsync. vFileType
        /// is an Instructions value from the Masters model, not the int file type taken by
        /// CheckInstructionEntryDateAsync.
        /// </summary>
        public void GetSettlementDetailsAsync(BelmeRa.Model.WindowType vWindowType, int vExchangeID, BelmeRa.Model.Masters.Instructions vFileType, int vFirmNumber, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetSettlementDetails(vWindowType, vExchangeID, vFileType, vFirmNumber));
        }
        
        /// <summary>
        /// Same arguments as GetSettlementDetailsAsync plus vSettlementType. The four shared
        /// arguments keep the same order, so both calls can be built from the same values.
        /// </summary>
        public void GetInstructionCMIDDetailsAsync(BelmeRa.Model.WindowType vWindowType, int vExchangeID, BelmeRa.Model.Masters.Instructions vFileType, int vFirmNumber, int vSettlementType, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetInstructionCMIDDetails(vWindowType, vExchangeID, vFileType, vFirmNumber, vSettlementType));
        }
        
        public void SaveInstructionVerifyAsync(BelmeRa.Model.ServiceRequest vServiceRequest, string vUACT, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveInstructionVerify(vServiceRequest, vUACT));
        }
        
        public void GetVerifyHoldingDetailsAsync(string vClientBOID, string vISINCode, int vFirmNumber, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetVerifyHoldingDetails(vClientBOID, vISINCode, vFirmNumber));
        }
        
        public void GetMarginHelpAsync(BelmeRa.Model.Transactions.MargineUnPledgeParam vMargineUnPledgeParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetMarginHelp(vMargineUnPledgeParam));
        }
        
        public void GetMargineUnPledgeDetailsAsync(BelmeRa.Model.Transactions.MargineUnPledgeParam vMargineUnPledgeParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetMargineUnPledgeDetails(vMargineUnPledgeParam));
        }
        
        /// <summary>
        /// SaveMargineUnPledgeAsync and SaveMargineUnPledgeDetailsAsync take identical arguments
        /// but call different operations. Choosing the wrong one still compiles.
        /// </summary>
        public void SaveMargineUnPledgeAsync(BelmeRa.Model.Transactions.MargineUnPledgeParam vMargineUnPledgeParam, string vUact, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveMargineUnPledge(vMargineUnPledgeParam, vUact));
        }
        
        public void SaveMargineUnPledgeDetailsAsync(BelmeRa.Model.Transactions.MargineUnPledgeParam vMargineUnPledgeParam, string vUact, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveMargineUnPledgeDetails(vMargineUnPledgeParam, vUact));
        }
        
        public void GetMarginPledgeDetailsAsync(BelmeRa.Model.Transactions.MarginPledgeParam vMarginPledgeParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetMarginPledgeDetails(vMarginPledgeParam));
        }
        
        /// <summary>
        /// Unlike SavePledgeDetailsAsync and the unpledge saves, this save takes no vUact argument.
        /// Anything it needs must travel inside vMarginPledgeParam.
        /// </summary>
        public void SaveMarginPledgeDetailsAsync(BelmeRa.Model.Transactions.MarginPledgeParam vMarginPledgeParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveMarginPledgeDetails(vMarginPledgeParam));
        }
        
        public void MPGetBONameAsync(int vNFirmnumber, string vClientBoid, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.MPGetBOName(vNFirmnumber, vClientBoid));
        }
        
        public void MPGetPledgeeNameAsync(int vNFirmnumber, string vClientBoid, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.MPGetPledgeeName(vNFirmnumber, vClientBoid));
        }
        
        public void GetPledgeDetailsAsync(BelmeRa.Model.Transactions.PledgeParam vPledgeParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetPledgeDetails(vPledgeParam));
        }
        
        public void SavePledgeDetailsAsync(BelmeRa.Model.Transactions.PledgeParam vPledgeParam, string vUact, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SavePledgeDetails(vPledgeParam, vUact));
        }
        
        /// <summary>
        /// vHoldingDate is a DateTime sent as given. The client does not trim its time part or
        /// convert it to another zone.
        /// </summary>
        public void GetHoldingDetailsAsync(int vNFirmnumber, string vClientBoid, string vcurrentyear, System.DateTime vHoldingDate, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetHoldingDetails(vNFirmnumber, vClientBoid, vcurrentyear, vHoldingDate));
        }
        
        public void CheckPRFNoAsync(int vPRFNo, int vFirmNumber, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.CheckPRFNo(vPRFNo, vFirmNumber));
        }
    }
}
