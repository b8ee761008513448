/*
 * Five named view kinds, valued 0 to 4 in declared order.
 */
namespace BelmeRa.Model
{
    public enum ViewType
    {
        CropMasterReport,
        DpInformation,
        ExchangeInformationMaster,
        SettlementMaster,
        PROC_ADD
    }
}
