namespace BelmeRa.Model
{
    /// <summary>
    /// Fixed choice lists that views take with {x:Static} (AddOnUtility/DeleteMarginInstructionImportedfromJallaLor.xaml).
    /// The entries of these lists are not in the source, so the lists start empty.
    /// </summary>
    public static class LdDropDownConstants
    {
        private static readonly ComboBoxSource _dcDeleteMarginInstruction = new ComboBoxSource();
        private static readonly ComboBoxSource _dcDeleteTypeMargin = new ComboBoxSource();

        public static ComboBoxSource dcDeleteMarginInstruction
        {
            get { return _dcDeleteMarginInstruction; }
        }

        public static ComboBoxSource dcDeleteTypeMargin
        {
            get { return _dcDeleteTypeMargin; }
        }
    }
}
