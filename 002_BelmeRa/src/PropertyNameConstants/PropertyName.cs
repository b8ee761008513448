namespace PropertyNameConstants
{
    /// <summary>
    /// The names under which BOIDEdit registers its dependency properties: each is the name of
    /// the CLR property it backs, as WPF requires.
    /// </summary>
    public static class PropertyName
    {
        public const string BOID = nameof(BOID);
        public const string BOIDName = nameof(BOIDName);
        public const string CausesValidation = nameof(CausesValidation);
        public const string IsSearchEnabled = nameof(IsSearchEnabled);
        public const string ReportName = nameof(ReportName);
        public const string IsEnabled = nameof(IsEnabled);
        public const string FirmNumber = nameof(FirmNumber);
    }
}
