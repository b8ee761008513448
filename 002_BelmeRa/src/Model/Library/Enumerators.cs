namespace BelmeRa.Model.Library
{
    /// <summary>Names that screens pass on as text (the key names of the file encryption, handler names).</summary>
    public static class Enumerators
    {
        public enum TripleDESakeys
        {
            KEY,
            PASSWORD
        }

        public enum AppcontrolsEnums
        {
            LdDialogHandler
        }
    }
}
