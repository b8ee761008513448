using System;
using System.ComponentModel;
using System.Linq;

namespace BelmeRa.DataControls
{
    /// <summary>
    /// The menu entries DpComboEdit names: on these screens the firm selector stays enabled while
    /// a record is edited. A screen is recognised by its title, compared with the entry's
    /// description.
    /// </summary>
    public static class FunctionalityManager
    {
        public enum MenuIds
        {
            CIndividualDemat,
            CCommonDemateBOSlip,
            CNRI,
            CLockInRelease,
            CHandsOperationEntry
        }
    }

    public static class EnumDescriptionExtensions
    {
        /// <summary>
        /// The member's [Description] text, or its name when it has none.
        /// </summary>
        public static string ToEnumDescriptionString(this Enum vValue)
        {
            var field = vValue.GetType().GetField(vValue.ToString());
            var attribute = field == null ? null : field.GetCustomAttributes(typeof(DescriptionAttribute), false).OfType<DescriptionAttribute>().FirstOrDefault();
            return attribute == null ? vValue.ToString() : attribute.Description;
        }
    }
}
