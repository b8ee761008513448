namespace BelmeRa
{
    /// <summary>
    /// The members of an enum type, for AppHelpers.FillComboBoxEnumItemSource.
    /// </summary>
    public static class EnumHelper
    {
        public static System.Array GetValues(System.Type vEnumType)
        {
            return System.Enum.GetValues(vEnumType);
        }
    }
}
