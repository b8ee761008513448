namespace BelmeRa.Model
{
    /// <summary>
    /// The text that a YesNo value stands for in the data ("Y" or "N"): the flag columns (CSELECTED,
    /// CREJECTED, CRESTRICT …) hold one letter.
    /// </summary>
    public static class YesNoText
    {
        extension(YesNo vValue)
        {
            public string DisplayText
            {
                get
                {
                    switch (vValue)
                    {
                        case YesNo.Y:
                        case YesNo.Yes:
                            return "Y";
                        default:
                            return "N";
                    }
                }
            }
        }
    }
}
