// The program's message texts are not in the source. These members only stand for them:
// each returns its own name as its key, never the text behind it.
namespace BelmeRa.Resources.Reports
{
    public static class UIMessages
    {
        public const string Opps_there_is_a_problem_while_COMMUNICATING_to_our_Server = nameof(Opps_there_is_a_problem_while_COMMUNICATING_to_our_Server);
    }
}
