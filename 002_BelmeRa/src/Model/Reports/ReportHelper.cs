namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// Path and text patterns of the report output. The patterns are not in the source: each member
    /// returns a key of its own form (its name).
    /// </summary>
    public static class ReportHelper
    {
        public const string PdfPathFormat = nameof(PdfPathFormat);
        public const string ClientPdfPathFormat = nameof(ClientPdfPathFormat);
        public const string DigitalFileSuffix = nameof(DigitalFileSuffix);
        public const string WatermarkImagePathFormat = nameof(WatermarkImagePathFormat);
        public const string WatermarkTextPrefix = nameof(WatermarkTextPrefix);
        public const string WatermarkTextSuffix = nameof(WatermarkTextSuffix);
        public const string FaultMessagePrefix = nameof(FaultMessagePrefix);
    }
}
