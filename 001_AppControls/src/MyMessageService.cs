// The program's message texts are not in the source: GetMessage stands for the lookup and returns
// the key it is given, never a text behind it.
namespace AppControls
{
    /// <summary>
    /// Message lookup by key (MyMessageHelper.DefaultMessageService).
    /// </summary>
    public class MyMessageService
    {
        public string GetMessage(string vKey)
        {
            return vKey;
        }
    }
}
