namespace BelmeRa.Model.Masters.Client
{
    /// <summary>
    /// The code stored for a ClientBaseSC status and the text shown for it. The code table is not in
    /// the source: both return a key of the value's own form (its name).
    /// </summary>
    public static class ClientBaseSCTexts
    {
        public static string ToCode(this ClientBaseSC.StatusType vValue)
        {
            return vValue.ToString();
        }

        public static string ToValue(this ClientBaseSC.StatusType vValue)
        {
            return vValue.ToString();
        }

        public static string ToCode(this ClientBaseSC.RevertLog vValue)
        {
            return vValue.ToString();
        }

        public static string ToValue(this ClientBaseSC.RevertLog vValue)
        {
            return vValue.ToString();
        }
    }
}
