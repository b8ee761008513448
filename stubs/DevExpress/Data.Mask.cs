// Stand-in for DevExpress 23.2: DevExpress.Data.Mask: the mask auto-complete modes and the regular-expression mask manager that checks whether a text completes a mask.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.Data.Mask
{
    public class RegExpMaskManager
    {
        public RegExpMaskManager(string regExp, bool reverseDfa, bool isAutoComplete, bool isOptimistic, bool showPlaceHolders, char anySymbolPlaceHolder, CultureInfo managerCultureInfo, object owner) { Mask = regExp; }
        public string Mask { get; }
        public string DisplayText { get; set; }
        public void SetInitialEditText(string initialEditText) { DisplayText = initialEditText; }
        /// <summary>Whether the whole text matches the mask's regular expression.</summary>
        public bool IsMatch { get { return DisplayText != null && Regex.IsMatch(DisplayText, "^(?:" + Mask + ")$"); } }
    }
}
