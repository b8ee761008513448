/*
 * One company type, FN, which is 0 and so the default value.
 */
namespace BelmeRa.Model.Enums
{
    public enum CompanyType
    {
        FN
    }
}
