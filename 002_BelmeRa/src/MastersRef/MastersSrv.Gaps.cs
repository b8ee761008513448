namespace BelmeRa.MastersRef {
    using BelmeRa.Model;

    // Operations that the screens call and the contract did not hold (SpecificCharges asks for the charge
    // list of a charge type, SpecificDiscountCharges for the team list of a charge); written from their
    // callers, in the contract's own form.
    public partial interface MastersSrv {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetListOfLd_ChargesSC", ReplyAction="http://tempuri.org/MastersSrv/GetListOfLd_ChargesSCResponse")]
        ServiceResponse GetListOfLd_ChargesSC(int vUserID, string vChargeID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/LoadTeam", ReplyAction="http://tempuri.org/MastersSrv/LoadTeamResponse")]
        ServiceResponse LoadTeam(int vCompanyId, string vChargeName);
    }
}
