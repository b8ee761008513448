/*
 * Defines search kinds with implicit values 0 to 13, so All (0) is the default value. EARLYPAYIN
 * (5) and EarlyPayIn (6) are distinct members.
 */
namespace BelmeRa.Model
{
    public enum SearchType
    {
        All,
        BSDA_CHARGES,
        ClientSearch,
        ClientSearchByBranchLogin,
        CoBOWiseAccount,
        EARLYPAYIN,
        EarlyPayIn,
        EarlyPayInClients,
        GENERAL_ATTENDANCE_CODE,
        GENERAL_FEE_CODE,
        ISIN,
        InternalAllotEarlypayindetails,
        POASearch,
        Partial
    }
}
