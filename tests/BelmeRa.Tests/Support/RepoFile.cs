using System;
using System.IO;

namespace BelmeRa.Tests.Support
{
    /// <summary>Files of the repository that tests read as written (views, App.config).</summary>
    internal static class RepoFile
    {
        /// <summary>The path of parts under the folder that holds BelmeRa.sln, found upwards from the test output.</summary>
        public static string Of(params string[] parts)
        {
            string root = AppContext.BaseDirectory;
            while (!System.IO.File.Exists(Path.Combine(root, "BelmeRa.sln")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            return Path.Combine(root, Path.Combine(parts));
        }
    }
}
