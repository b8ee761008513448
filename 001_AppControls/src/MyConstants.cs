namespace AppControls
{
    /// <summary>
    /// Fixed values the program's screens name on AppControls: the add-state code
    /// (MyStaticVariables.cAddNew, what GetCurrentFormState returns), the date format, and names
    /// that stand for themselves (the button panel's element name, the text-file suffix key).
    /// </summary>
    public static class MyConstants
    {
        public const string CONST_FORMOPERATION_ADD = MyStaticVariables.cAddNew;
        public const string DateFormatString = MyStaticVariables.StringDateFormat;
        public const string CONST_FORM_BUTTON_PANEL_ID = nameof(CONST_FORM_BUTTON_PANEL_ID);
        public const string TextFileExtension = nameof(TextFileExtension);

        // The model's C-flags hold "Y"/"N".
        public const string YESFLAG = "Y";
        public const string NOFLAG = "N";
        public const string MINOR = nameof(MINOR);
        public const string MINORPAN = nameof(MINORPAN);
        // The date that SpecificAMCCharges writes into an open "to date" cell; its text is not in the source.
        public const string InvalidDate = nameof(InvalidDate);
        // The earliest date, as SpecificAMCCharges writes it into a new "from date" cell and its upload line (DateTime.MinValue, ISO form).
        public const string MinDate = "0001-01-01";
    }
}
