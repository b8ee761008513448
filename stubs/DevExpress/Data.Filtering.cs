// Stand-in for DevExpress 23.2: DevExpress.Data.Filtering: the filter criteria that grids hold, kept as the text they were parsed from.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.
using System;

namespace DevExpress.Data.Filtering
{
    public class CriteriaOperator
    {
        protected CriteriaOperator(string text) { Text = text; }
        public string Text { get; }
        /// <summary>Keeps the criteria text; a blank text gives no criteria.</summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters) { return string.IsNullOrWhiteSpace(criteria) ? null : new CriteriaOperator(parameters == null || parameters.Length == 0 ? criteria : criteria + " " + string.Join(",", parameters)); }
        public override string ToString() { return Text; }
    }
}
