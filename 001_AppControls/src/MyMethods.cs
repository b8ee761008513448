/*
 * Static helpers for colour strings, enum names and descriptions, percentages, CSV lines, word
 * case, streams and images. The colour methods tell #RRGGBB from #AARRGGBB by string length alone.
 * The two enum description helpers share GetEnumDescription, which falls back to the member name,
 * and split its text on commas.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Windows.Media;

namespace AppControls
{
    public class MyMethods
    {
        public static string ConvertColorToRGB(System.Windows.Media.Color? vColor)
        {
            // Drops alpha and writes each channel as two uppercase hex digits, so R 255, G 128, B
            // 0 gives #FF8000. A null argument throws InvalidOperationException from Value.
            return "#" + vColor.Value.R.ToString("X2") + vColor.Value.G.ToString("X2") + vColor.Value.B.ToString("X2");
        }
        public static string ConvertColorToRGB(string vHexaColor)
        {
            string cnvrtClr = string.Empty;
            if (string.IsNullOrEmpty(vHexaColor))
            {
                return "#000000";
            }
            // Only a nine-character #AARRGGBB string is accepted, and its alpha pair is skipped,
            // so #80FF8000 gives #FF8000. Any other length, #RRGGBB included, gives #000000.
            if (vHexaColor.Length == 9)
            {
                cnvrtClr = "#" + vHexaColor.Substring(3, 6);
            }
            else
            {
                return "#000000";
            }
            return cnvrtClr;
        }
        public static System.Windows.Media.SolidColorBrush HexaCodeToSolidColor(string vColor)
        {
            return new System.Windows.Media.SolidColorBrush(HexaCodeToColor(vColor));
        }
        public static System.Windows.Media.Color HexaCodeToColor(string vHexaColor)
        {
            if (string.IsNullOrEmpty(vHexaColor))
            {
                return Colors.Transparent;
            }
            if (vHexaColor.Length == 9)
            {
                // For #AARRGGBB, the pairs are read as alpha, red, green and blue, each in base
                // 16; a non-hex pair throws FormatException.
                return System.Windows.Media.Color.FromArgb(
                    Convert.ToByte(vHexaColor.Substring(1, 2), 16),
                    Convert.ToByte(vHexaColor.Substring(3, 2), 16),
                    Convert.ToByte(vHexaColor.Substring(5, 2), 16),
                    Convert.ToByte(vHexaColor.Substring(7, 2), 16));
            }
            else if(vHexaColor.Length == 7 )
            {
                // A #RRGGBB string gets full alpha, so #FF8000 gives A 255, R 255, G 128, B 0.
                return System.Windows.Media.Color.FromArgb(
                    Convert.ToByte("FF", 16),
                    Convert.ToByte(vHexaColor.Substring(1, 2), 16),
                    Convert.ToByte(vHexaColor.Substring(3, 2), 16),
                    Convert.ToByte(vHexaColor.Substring(5, 2), 16));
            }
            else
            {
                return Colors.Transparent;
            }
            

        }

        public static void GetFilesOTA(string vPath,OpenReadCompletedEventHandler vEvent)
        {
            var webClient = new WebClient();
            webClient.OpenReadCompleted += vEvent;
            // The path must be absolute, or the Uri constructor throws; vEvent receives the result
            // when the read completes.
            webClient.OpenReadAsync(new Uri(vPath, UriKind.Absolute));
        }
        /// <summary>
        /// The program's shared folder, "Share" in the program's folder: its Outgoing folder (made
        /// here) takes the export files, and cutting its five last characters gives the program's
        /// folder, where AccountClosingTrfOnetoMany puts its dated folders.
        /// </summary>
        public static string GetSharedPath()
        {
            string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Share");
            // Also creates Share itself when needed, and does nothing when both folders exist.
            Directory.CreateDirectory(System.IO.Path.Combine(path, "Outgoing"));
            return path;
        }
        public static string GetCSV(params object[] args)
        {
            string formatString = "{0}";

            for (int cnt = 1; cnt < args.Length; cnt++)
                formatString = string.Format("{0},{{{1}}}", formatString, cnt);

            return string.Format(formatString, args);

        }
        public static string GetFirstEnumDescription(Enum value)
        {
            // With the Description "Open,O", this returns Open and the second-description helper
            // returns O; the pieces are not trimmed.
            string[] valString = GetEnumDescription(value).Split(',');
            if (valString.Length == 0)
            {
                return string.Empty;
            }
            else
            {
                return valString[0];
            }
        }

        public static Stream ConvertToStream(string str)
        {
            MemoryStream stream = new MemoryStream();
            // The writer is flushed but not disposed, since disposing it would close the returned
            // stream; rewinding lets a reader start at the first byte.
            StreamWriter writer = new StreamWriter(stream);
            writer.Write(str);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }
        public static string GetSecondEnumDescription(Enum value)
        {
            string[] valString = GetEnumDescription(value).Split(',');
            if (valString.Length <= 1)
            {
                return string.Empty;
            }
            else
            {
                return valString[1];
            }
        }
        public static T ToEnum<T>(object vValue)
        {
            string enumName = Convert.ToString(vValue);
            // Case is ignored. A name that is not a member throws ArgumentException, and null
            // becomes an empty string, which also throws.
            return (T)Enum.Parse(typeof(T), enumName, true);
        }
        private static string GetEnumDescription(Enum value)
        {
            DescriptionAttribute attribute = value.GetType()
                .GetField(value.ToString())
                .GetCustomAttributes(typeof(DescriptionAttribute), false)
                .SingleOrDefault() as DescriptionAttribute;
            // Uses the member's Description attribute when it has one, and the member name
            // otherwise.
            return attribute == null ? value.ToString() : attribute.Description;
        }
        public static double GetPercent(int vValue, int vSum)
        {
            if (vSum <= 0)
            {
                return 0;
            }
            else
            {
                // For example, 1 of 3 gives 33.33; multiplying by 100.0 keeps the arithmetic in
                // double.
                return Math.Round((vValue * 100.0) / vSum, 2);
            }
        }
        public static int GetFailedPercent(int vValue, int vSum)
        {
            // Truncates instead of rounding, so 2 of 3 gives 66. A zero value with a non-zero sum
            // gives 100, and a zero sum gives 0.
            if (vValue != 0 && vSum != 0)
                return (short)((vValue * 100.0) / vSum);
            else if (vValue == 0 && vSum != 0)
                return 100;
            else
                return 0;
        }
        public static string ToProperCase(string vStr)
        {
            MatchEvaluator me = new MatchEvaluator(MatchHandler);
            string replaceString = vStr;
            // Uppercases the first character of each word and leaves the rest unchanged, so hello
            // wORLD becomes Hello WORLD.
            Regex r = new Regex(@"\b(\w)(\w+)?\b", RegexOptions.IgnoreCase |
            RegexOptions.Multiline);
            replaceString = r.Replace(replaceString, me);
            return replaceString;
        }
        static string MatchHandler(Match m)
        {
            return m.Groups[1].Value.ToUpper() + m.Groups[2].Value;
        }
        public static T ConvertToEnum<T>(object vValue)
        {
            // Hyphens and spaces are removed before parsing, so Sub-Total Due matches a member
            // named SubTotalDue.
            string enumName = Convert.ToString(vValue).Replace("-", "").Replace(" ", "");
            return (T)Enum.Parse(typeof(T), enumName, true);
        }
        public static ImageSource ConvertByteToImageSource(byte[] imageBytes)
        {
            BitmapImage biImg = null;
            if (imageBytes != null)
            {
                biImg = new BitmapImage();
                using (MemoryStream memStream = new MemoryStream(imageBytes, 0, imageBytes.Length))
                {
                    biImg.BeginInit();
                    // OnLoad decodes the whole image during EndInit, so the stream can be disposed
                    // when the using block ends.
                    biImg.CacheOption = BitmapCacheOption.OnLoad;
                    biImg.StreamSource = memStream;
                    biImg.EndInit();
                }
            }
            // Null bytes give a null image.
            return biImg;
        }
    }
}
