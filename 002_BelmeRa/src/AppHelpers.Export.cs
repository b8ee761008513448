using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;

namespace BelmeRa
{
    // Members that AppHelpers.ExportFiles, .BOExportToNDP and .WPFDownloads use.
    public partial class AppHelpers
    {
        private static readonly JSSPreloadingLdC _JSSPreloadingLdC = new JSSPreloadingLdC();

        /// <summary>
        /// The encryptor process started for one export file.
        /// </summary>
        public class ProcessFile
        {
            public Process ProcessId;

            public void ProcessId_Exited(object sender, EventArgs e)
            {
                ProcessId.Dispose();
            }
        }

        /// <summary>
        /// The three filters that pick the files of an export folder for the encrypted zip: no zip
        /// archive, only the encryptor's outputs, no empty file. Each counts what it lets through.
        /// </summary>
        public class ExeFolderFilter
        {
            public int fFirstChk;
            public int fSecondChk;
            public int fThirdChk;

            public bool FirstFilter(string vFilePath)
            {
                bool included = !vFilePath.EndsWith(".zip", StringComparison.OrdinalIgnoreCase);
                if (included) fFirstChk++;
                return included;
            }

            public bool SecondFilter(string vFilePath)
            {
                bool included = Path.GetFileName(vFilePath).Contains(".upbo_file");
                if (included) fSecondChk++;
                return included;
            }

            public bool ThirdFilter(string vFilePath)
            {
                bool included = new FileInfo(vFilePath).Length > 0;
                if (included) fThirdChk++;
                return included;
            }
        }

        /// <summary>
        /// Picks the encryptor's outputs ("name.ext.upbo_file"): files whose name carries at least
        /// fMultiplechk extensions, of which the last is upbo_file.
        /// </summary>
        public class ExeFolderEmpty
        {
            public int fMultiplechk;

            public bool IsIncluded(string vFilePath)
            {
                string[] parts = Path.GetFileName(vFilePath).Split('.');
                return parts.Length - 1 >= fMultiplechk && parts[parts.Length - 1] == "upbo_file";
            }
        }
    }

    /// <summary>
    /// Writes the text files that a JSON download carries (every string value, in document order)
    /// into one export file. A download that is not JSON throws, as the caller expects.
    /// </summary>
    public class JSSPreloadingLdC
    {
        public void JSSPRELOADING_CollectAppTxtFilesFromJson(byte[] vJson, string vTargetFile, bool vOverwrite, Encoding vEncoding, out string vSuccess, out string vError)
        {
            Encoding encoding = vEncoding ?? Encoding.UTF8;
            List<string> texts = JToken.Parse(encoding.GetString(vJson))
                .SelectTokens("$..*").Where(t => t.Type == JTokenType.String).Select(t => (string)t).ToList();
            if (vOverwrite)
                System.IO.File.WriteAllLines(vTargetFile, texts, encoding);
            else
                System.IO.File.AppendAllLines(vTargetFile, texts, encoding);
            vSuccess = texts.Count.ToString();
            vError = string.Empty;
        }
    }

    /// <summary>
    /// The data the running application holds; FilesData is the last file downloaded as a whole.
    /// </summary>
    public class MyRuntime
    {
        public static MyRuntime Current { get; } = new MyRuntime();

        public RuntimeApplicationData ApplicationData { get; } = new RuntimeApplicationData();

        public class RuntimeApplicationData
        {
            public Stream FilesData { get; set; }
        }
    }
}
