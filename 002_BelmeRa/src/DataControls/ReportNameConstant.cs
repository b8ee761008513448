namespace BelmeRa.DataControls
{
    /// <summary>
    /// Report names a BOIDEdit can be set to (its ReportName): the client report takes the BOID as typed.
    /// </summary>
    public static class ReportNameConstant
    {
        public const string Client = nameof(Client);
    }
}
