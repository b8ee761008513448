using System.Collections.Generic;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;

namespace BelmeRa
{
    /// <summary>
    /// The menu map that the server authorised for the current user, keyed by menu name.
    /// </summary>
    public static class MenuStructure
    {
        public static Dictionary<string, MenuSC> Current { get; set; }

        public static List<string> BranchMenuList { get; } = new List<string>();
    }
}
