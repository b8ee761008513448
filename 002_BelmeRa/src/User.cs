using System.Collections.Generic;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;

namespace BelmeRa
{
    /// <summary>
    /// The signed-in user of this session: set by the login screens, read everywhere else.
    /// </summary>
    public static class User
    {
        public static UserSC Current { get; set; }

        /// <summary>
        /// The user's saved settings (theme, font, grid layouts …), as the server returned them at login.
        /// </summary>
        public static Dictionary<string, object> Configuration { get; set; } = new Dictionary<string, object>();

        public static bool IsDBAUser { get; set; }

        /// <summary>How this session enters instructions (the entry-method column of the instruction exports).</summary>
        public static string EntryMethod { get; set; }

        /// <summary>
        /// Drops what an earlier sign-in left behind when the login screen opens again: a fresh
        /// UserSC that keeps only the login name and the data string, no configuration, no DBA rights.
        /// </summary>
        public static void ReInitialize()
        {
            Current = new UserSC { LoginName = Current?.LoginName, DataString = Current?.DataString };
            Configuration = new Dictionary<string, object>();
            IsDBAUser = false;
        }
    }
}
