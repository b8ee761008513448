// The program's string table is not in the source. This class only stands for it: a string is its
// key "#" + number, never the text behind it.
namespace BelmeRa.Utilities.DOSFile
{
    /// <summary>Numbered strings of MailingLabelsDOSFile.</summary>
    public static class CommonFunctions
    {
        public static string GetResourceStringValue(int vNumber)
        {
            return "#" + vNumber;
        }
    }
}
