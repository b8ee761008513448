// The program's script arguments are not in the source. These members only stand for them: a
// string returns its own name as its key; the switch takes its type's default.
namespace BelmeRa
{
    public static class HelpersConstants
    {
        public const string PythonArgument = nameof(PythonArgument);
        public const string ScriptArgumentEncryptFile = nameof(ScriptArgumentEncryptFile);
        public const char Enable_INST_Files = default(char);
    }
}
