// ResolveConstant: stands for the program's table of encoded report literals (RptStatusofTransactions.2.cs passes
// each literal in its stored form). The table is not in the source; Explode returns a key of its own form.
namespace BelmeRa.Report
{
    public static class ResolveConstant
    {
        public static string Explode(string value)
        {
            return "#" + value;
        }
    }
}
