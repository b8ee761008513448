namespace AppControls
{
    /// <summary>
    /// Fixed values the program's screens name on AppControls: the add-state code
    /// (MyStaticVariables.cAddNew, what GetCurrentFormState returns), the date format, the text-file
    /// suffix, and names that stand for themselves (the button panel's element name).
    /// </summary>
    public static class MyConstants
    {
        public const string CONST_FORMOPERATION_ADD = MyStaticVariables.cAddNew;
        public const string DateFormatString = MyStaticVariables.StringDateFormat;
        public const string CONST_FORM_BUTTON_PANEL_ID = nameof(CONST_FORM_BUTTON_PANEL_ID);
        public const string TextFileExtension = ".txt";

        // The model's C-flags hold "Y"/"N".
        public const string YESFLAG = "Y";
        public const string NOFLAG = "N";
        public const string MINOR = nameof(MINOR);
        public const string MINORPAN = nameof(MINORPAN);
        // The date that SpecificAMCCharges writes into an open "to date" cell and compares, in DateFormatString
        // form, with its rows' dates (the open end date, as POADetails' 9999-12-31).
        public const string InvalidDate = "31/12/9999";
        // The earliest date, as SpecificAMCCharges writes it into a new "from date" cell and its upload line
        // (DateTime.MinValue, in DateFormatString form as the upload's other rows).
        public const string MinDate = "01/01/0001";
    }
}
