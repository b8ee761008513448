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

        /// <summary>The text of the value's [Description] attribute, or the value's name when it has none.</summary>
        public static string GetEnumDesc(System.Enum value)
        {
            System.Reflection.FieldInfo field = value.GetType().GetField(value.ToString());
            System.ComponentModel.DescriptionAttribute description = field == null ? null : (System.ComponentModel.DescriptionAttribute)System.Attribute.GetCustomAttribute(field, typeof(System.ComponentModel.DescriptionAttribute));
            return description == null ? value.ToString() : description.Description;
        }
    }
}
