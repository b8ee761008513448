namespace AppControls
{
    /// <summary>
    /// Fixed values the program shares: the date format it shows and the form-state codes it
    /// sends to the services with an add, update or delete.
    /// </summary>
    public static class MyStaticVariables
    {
        public const string StringDateFormat = "dd/MM/yyyy";

        public const string cAddNew = "A";
        public const string cUpdate = "U";
        public const string cDelete = "D";
    }
}
