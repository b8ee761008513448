namespace BelmeRa.BLL.Enums
{
    /// <summary>
    /// A company parameter's switch, as MenuMaster reads it: the number of TRUE, in text.
    /// </summary>
    public enum CApplicationCharge
    {
        FALSE,
        TRUE
    }
}
