/*
 * Lists twelve client information kinds with no explicit values, so OBIOC is 0 and ucc is 11;
 * reordering the members changes those numbers.
 */
namespace BelmeRa.Model.Masters
{
    public enum ClientInfoType
    {
        OBIOC,
        POAHolder,
        demat,
        dis,
        extpledge,
        feesDetails,
        financialstst,
        freeze,
        helding,
        pledge,
        transaction,
        ucc
    }
}
