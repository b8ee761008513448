/*
 * Five yes/no spellings, valued 0 to 4 in declared order.
 */
namespace BelmeRa.Model
{
    public enum YesNo
    {
        N,
        NO,
        No,
        Y,
        Yes
    }
}
