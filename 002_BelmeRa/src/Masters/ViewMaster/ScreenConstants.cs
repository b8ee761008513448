// The program's constants and string table are not in the source. These classes only stand for the
// ones that the screens of this namespace name: each string member returns its own name as its key,
// never the text behind it; any other member takes its type's default.
namespace BelmeRa.Masters.ViewMaster
{
    /// <summary>Constants of NarrationMaster; their values are not in the source.</summary>
    public static class ServiceMethodNames
    {
        public const string DeleteNarrationMasterDetailsAction = nameof(DeleteNarrationMasterDetailsAction);
        public const string SaveNarrationMasterDetailsAction = nameof(SaveNarrationMasterDetailsAction);
    }
}
